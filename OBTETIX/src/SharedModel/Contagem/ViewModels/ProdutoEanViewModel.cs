/*
 * Property bag pairing an IdProduto with one EAN code, its id and an Inativo flag.
 */
namespace OBTETIX.SharedModel.Contagem.ViewModels
{
    public class ProdutoEanViewModel
    {
        public string IdProduto { get; set; }
        public string IdProdutoEan { get; set; }
        public string EAN { get; set; }
        public bool Inativo { get; set; }
    }
}
