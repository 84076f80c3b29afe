/*
 * Values start at 1, so the default 0 matches no member; aliases repeat the Description of their
 * target.
 */
using System.ComponentModel;

namespace OBTETIX.Model.ModelSugestaoCompra
{
    public enum TipoSugestaoCompra
    {
        [Description("Mínimo")]
        Minimo = 1,
        [Description("Máximo")]
        Maximo = 2,
        [Description("Venda no Periodo")]
        VendaNoPeriodo = 3,
        [Description("Média de Venda")]
        MediaDeVenda = 4,

        // Names other screens use for the same kinds.
        [Description("Mínimo")]
        EstoqueMinimo = Minimo,
        /// <summary>
        /// Since each alias carries the same Description as its target, reading that text by value
        /// gives one result whichever name is picked.
        /// </summary>
        [Description("Mínimo")]
        MenorEstoque = Minimo,
        [Description("Máximo")]
        EstoqueMaximo = Maximo,
        [Description("Máximo")]
        MaiorEstoque = Maximo,
        [Description("Venda no Periodo")]
        MaisVendidos = VendaNoPeriodo,
        [Description("Média de Venda")]
        Media = MediaDeVenda,
        [Description("Média de Venda")]
        MenosVendidos = MediaDeVenda

    }
}
