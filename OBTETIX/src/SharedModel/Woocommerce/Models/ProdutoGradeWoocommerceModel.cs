/*
 * Property bag for one grade variant of a product among the Woocommerce models: ids, Descricao,
 * EAN, a decimal Qtd and Preco, and Linha and Coluna values with their descriptions.
 */
namespace OBTETIX.SharedModel.Woocommerce.Models
{
    public class ProdutoGradeWoocommerceModel
    {
        public string IdProduto { get; set; }
        public string Descricao { get; set; }
        public string idProdutoGrade { get; set; }
        public string EAN { get; set; }
        public decimal Qtd { get; set; }
        public decimal Preco { get; set; }
        public string DescricaoLinha { get; set; }
        public string DescricaoColuna { get; set; }
        public string Linha { get; set; }
        public string Coluna { get; set; }
    }
}
