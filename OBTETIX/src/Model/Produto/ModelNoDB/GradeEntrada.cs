/*
 * Adds a position index and a product description to the inherited ProdutoGrade data.
 */
using OBTETIX.ImageUtil;
using OBTETIX.Model.ModelNoBD;

namespace OBTETIX.Model.Produto.ModelNoDB
{
    public class GradeEntrada : ProdutoGrade
    {
        public int Indice { get; set; }
        public string DescricaoProduto { get; set; }
    }
}
