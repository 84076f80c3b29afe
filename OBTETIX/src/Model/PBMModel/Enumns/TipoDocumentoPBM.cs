/*
 * Receita is 0, the default, and Cupom is 1.
 */
namespace OBTETIX.Model.PBMModel.Enumns
{
    public enum TipoDocumentoPBM
    {
        Receita = 0,
        Cupom = 1
    }
}
