/*
 * Cancelar is 0, so a default-initialized field reads as Cancelar.
 */
namespace OBTETIX.Model.Woocommerce.Models
{
    public enum TipoSincronizacaoWoo
    {
        Cancelar = 0,
        Individual = 1,
        Lote = 2,
    }
}
