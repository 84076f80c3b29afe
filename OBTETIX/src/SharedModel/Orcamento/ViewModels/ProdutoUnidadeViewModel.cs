/*
 * Pairs a Unidade name with its integer CasasDecimais.
 */
namespace OBTETIX.SharedModel.Orcamento.ViewModels
{
    public class ProdutoUnidadeViewModel
    {
        public string Unidade { get; set; }

        public int CasasDecimais { get; set; }
    }
}
