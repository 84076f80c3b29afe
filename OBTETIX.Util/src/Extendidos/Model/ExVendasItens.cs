using System.Collections.Generic;
using System.Linq;
using OBTETIX.Model.Venda;

namespace OBTETIX.Util.Extendidos.Model
{
    /// <summary>
    /// Totals of the stored lines of a sale; cancelled lines never count.
    /// </summary>
    public static class ExVendasItens
    {
        private static IEnumerable<VendasItens> Ativos(List<VendasItens> itens) => (itens ?? new List<VendasItens>()).Where(i => i != null && !i.Cancelado);

        /// <summary>
        /// Price times quantity, before discounts and charges, rounded to 2 places.
        /// </summary>
        public static decimal TotalBruto(this List<VendasItens> itens) => decimal.Round(Ativos(itens).Sum(i => i.PrecoVenda * i.Quantidade), 2);

        /// <summary>
        /// What the lines come to: price times quantity, plus surcharge, freight and other
        /// charges, minus the discount, rounded to 2 places.
        /// </summary>
        public static decimal TotalLiquido(this List<VendasItens> itens) => decimal.Round(Ativos(itens).Sum(i => i.PrecoVenda * i.Quantidade + (i.ValorAcrescimo ?? 0) + (i.ValorFrete ?? 0) + (i.ValorOutro ?? 0) - (i.ValorDesconto ?? 0)), 2);

        public static decimal TotalDesconto(this List<VendasItens> itens) => decimal.Round(Ativos(itens).Sum(i => i.ValorDesconto ?? 0), 3);
        public static decimal TotalAcrescimo(this List<VendasItens> itens) => decimal.Round(Ativos(itens).Sum(i => i.ValorAcrescimo ?? 0), 3);
        public static decimal TotalFrete(this List<VendasItens> itens) => decimal.Round(Ativos(itens).Sum(i => i.ValorFrete ?? 0), 3);
        public static decimal TotalVOutros(this List<VendasItens> itens) => decimal.Round(Ativos(itens).Sum(i => i.ValorOutro ?? 0), 3);
    }
}
