using System.Collections.Generic;
using System.Linq;
using OBTETIX.Model.ModelNoBD;

namespace OBTETIX.Util.Extendidos.ModelNoDB
{
    /// <summary>
    /// Totals of the lines of a sale being returned.
    /// </summary>
    public static class ExProdutoVenda
    {
        /// <summary>
        /// What the return gives back: each line's net unit price times the quantity to return.
        /// </summary>
        public static decimal TotalDevolver(this List<ProdutoVenda> produtos) => (produtos ?? new List<ProdutoVenda>()).Sum(p => p.TotalLiquidoUnitario * p.QuantidadeDevolver);
    }
}
