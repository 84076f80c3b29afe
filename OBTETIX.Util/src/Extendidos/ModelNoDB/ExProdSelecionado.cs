using System.Collections.Generic;
using System.Linq;
using OBTETIX.Model.ModelNoBD;

namespace OBTETIX.Util.Extendidos.ModelNoDB
{
    /// <summary>
    /// Totals of the products of a sale being made, the same as VendaCompleta's; cancelled
    /// products never count.
    /// </summary>
    public static class ExProdSelecionado
    {
        private static IEnumerable<ProdutoSelecionado> Ativos(List<ProdutoSelecionado> produtos) => (produtos ?? new List<ProdutoSelecionado>()).Where(p => p != null && !p.Cancelado);

        public static decimal TotalBruto(this List<ProdutoSelecionado> produtos) => decimal.Round(Ativos(produtos).Sum(p => p.TotalBrutoProduto), 2);

        /// <summary>
        /// The products' TotalProduto (price times quantity plus charges minus discount) summed.
        /// </summary>
        public static decimal TotalLiquido(this List<ProdutoSelecionado> produtos) => decimal.Round(Ativos(produtos).Sum(p => p.TotalProduto), 2);

        public static decimal TotalDesconto(this List<ProdutoSelecionado> produtos) => decimal.Round(Ativos(produtos).Sum(p => p.ValorDesconto), 3);
        public static decimal TotalAcrescimo(this List<ProdutoSelecionado> produtos) => decimal.Round(Ativos(produtos).Sum(p => p.ValorAcrescimo), 3);
        public static decimal TotalFrete(this List<ProdutoSelecionado> produtos) => decimal.Round(Ativos(produtos).Sum(p => p.ValorFrete), 3);
        public static decimal TotalVOutros(this List<ProdutoSelecionado> produtos) => decimal.Round(Ativos(produtos).Sum(p => p.ValorOutro), 3);
    }
}
