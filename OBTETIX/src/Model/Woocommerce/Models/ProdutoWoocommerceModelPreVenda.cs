/*
 * Holds one product line of a pre-sale: product and variant ids, description, price, stock and
 * quantity.
 */
namespace OBTETIX.Model.Woocommerce.Models
{
    public class ProdutoWoocommerceModelPreVenda
    {
        public string IdProduto { get; set; }
        public string IdProdutoGrade { get; set; }
        public string Descricao { get; set; }
        public decimal Preco { get; set; }
        public decimal Estoque { get; set; }
        public decimal Quantidade { get; set; }
    }
}
