/*
 * Carries just a manufacturer's id and description as a minimal lookup pair.
 */
namespace OBTETIX.Model.Produto.ModelNoDB
{
    public class ProdutoFabricanteCurto
    {
        public string idFabricante { get; set; }
        public string Descricao { get; set; }
    }
}
