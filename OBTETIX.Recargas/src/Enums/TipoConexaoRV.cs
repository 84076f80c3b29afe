/*
 * Connection modes, each with a Description attribute holding its display text; the numeric values
 * are implicit and start at zero.
 */
using System.ComponentModel;

namespace OBTETIX.Recargas.Enums
{
    public enum TipoConexaoRV
    {
        [Description("IP Dinânico")]
        IpDinamico,
        [Description("IP Fixo")]
        IpFixo,
        [Description("Homologação")]
        Homologacao,
        [Description("Não Definido")]
        NaoDefinido
    }
}
