/*
 * One product entry in a suggestion's display list, keyed by product plus grade.
 */
namespace OBTETIX.Model.ModelSugestaoCompra.NoDb
{
    public class SugestaoProdutos : SugestaoCompraItens
    {
        public string Chave => this.idProduto + this.idProdutoGrade;
        public bool Salvar { get; set; }
    }
}
