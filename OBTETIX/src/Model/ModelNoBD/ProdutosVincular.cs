/*
 * Plain data holder with no behavior. It pairs an NF-e item detail (det) and its code,
 * description, EAN and quantity with a local product id and description, flags for Cadastrar or
 * Reativar, and an item number.
 */
using NFe.Classes.Informacoes.Detalhe;

namespace OBTETIX.Model.ModelNoBD
{
    public class ProdutosVincular
    {
        public string cProd { get; set; }
        public string Descricao { get; set; }
        public string EAN { get; set; }
        public decimal Qtd { get; set; }
        public string idProduto { get; set; }
        public string DescricaoProdutoVinculado { get; set; }
        public det prod { get; set; }
        public bool Cadastrar { get; set; }
        public bool Reativar { get; set; }
        public int nItem { get; set; }
    }
}
