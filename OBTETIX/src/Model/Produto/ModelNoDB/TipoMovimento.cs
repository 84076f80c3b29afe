/*
 * Saida is 0, the default value, and Entrada is 1.
 */
namespace OBTETIX.Model.Produto.ModelNoDB
{
    public enum TipoMovimento
    {
        Saida,
        Entrada
    }
}
