/*
 * Property bag for a product promotion: Descricao, the payment-form text, Quantidade, PrecoVenda
 * against PrecoPromocao, and a separately stored Desconto.
 */
namespace OBTETIX.SharedModel.Orcamento.ViewModels
{
    public class ProdutoPromocaoViewModel
    {
        public string idPromocao { get; set; }
        public string Descricao { get; set; }
        public string DescricaoFormaPagamento { get; set; }
        public decimal Quantidade { get; set; }
        public decimal PrecoVenda { get; set; }
        public decimal PrecoPromocao { get; set; }
        public decimal Desconto { get; set; }
    }
}
