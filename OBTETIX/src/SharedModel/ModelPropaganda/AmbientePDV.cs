/*
 * Producao is 0, so an unset value reads as Producao, not Homologacao.
 */
using System.ComponentModel;

namespace OBTETIX.SharedModel.ModelPropaganda
{
    public enum AmbientePDV
    {
        [Description("Produção")]
        Producao = 0,
        [Description("Homologação")]
        Homologacao = 1
    }
}
