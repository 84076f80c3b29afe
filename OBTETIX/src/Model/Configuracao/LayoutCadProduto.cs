/*
 * Carries two string settings, GridPreco and GridPesquisa, with no logic of its own.
 */
namespace OBTETIX.Model.Configuracao
{
    public class LayoutCadProduto
    {
        public string GridPreco { get; set; }
        public string GridPesquisa { get; set; }
    }
}
