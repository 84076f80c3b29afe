using System.ComponentModel;

namespace OBTETIX.Model.ModelSugestaoCompra
{
    /// <summary>
    /// Numbering starts at 1, so a default value of 0 matches no named member.
    /// </summary>
    public enum TipoSugestaoCompra
    {
        [Description("Mínimo")]
        Minimo = 1,
        [Description("Máximo")]
        Maximo = 2,
        [Description("Venda no Periodo")]
        VendaNoPeriodo = 3,
        [Description("Média de Venda")]
        MediaDeVenda = 4

    }
}
