/*
 * Adds a DescricaoEmpresa string and an Alterado flag to ProdutoImpostoEmpresa.
 */
namespace OBTETIX.Model.Produto.ModelNoDB.ManutencaoCadastro
{
    public class ProdutoManutencaoImposto : ProdutoImpostoEmpresa
    {
        public string DescricaoEmpresa { get; set; }
        public bool Alterado { get; set; }
    }
}
