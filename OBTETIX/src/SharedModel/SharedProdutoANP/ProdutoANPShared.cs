/*
 * Pairs a CodigoANP with its Descricao and id.
 */
namespace OBTETIX.SharedModel.SharedProdutoANP
{
    public class ProdutoANPShared
    {
        public string idProdutoANP { get; set; }
        public string CodigoANP { get; set; }
        public string Descricao { get; set; }
    }
}
