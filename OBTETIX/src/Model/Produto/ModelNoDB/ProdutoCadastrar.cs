/*
 * Plain holder of a product's registration data. Purchase and discount prices are nullable so they
 * may be absent, while cost price and quantity default to zero.
 */
namespace OBTETIX.Model.Produto.ModelNoDB
{
    public class ProdutoCadastrar
    {
        public string cProd { get; set; }
        public int nItem { get; set; }
        public string Descricao { get; set; }
        public string EAN { get; set; }
        public decimal? PrecoCompra { get; set; }
        public decimal PrecoCusto { get; set; }
        public decimal? PrecoDesconto { get; set; }
        public decimal Qtd { get; set; }
        public string idProduto { get; set; }
        public string NCM { get; set; }
        public string CEST { get; set; }
    }
}
