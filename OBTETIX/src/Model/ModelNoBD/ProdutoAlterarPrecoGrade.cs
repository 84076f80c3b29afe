/*
 * Plain data holder with no behaviour for one grid variant of a product: its ids, description,
 * EAN, and optional sale, purchase, cost and current sale prices.
 */
namespace OBTETIX.Model.ModelNoBD
{
    public class ProdutoAlterarPrecoGrade
    {
        public string idProdutoGrade { get; set; }
        public string idProduto { get; set; }
        public string idProdutoGradeLinha { get; set; }
        public string idProdutoGradeColuna { get; set; }
        public string Descricao { get; set; }
        public string EAN { get; set; }
        public decimal? PrecoVenda { get; set; }
        public decimal? PrecoCompra { get; set; }
        public decimal? PrecoCusto { get; set; }
        public decimal? PrecoVendaAtual { get; set; }
    }
}
