/*
 * Kinds of recharge; the numeric values are implicit, so Celular is zero.
 */
namespace OBTETIX.Recargas.Enums
{
    public enum TipoRecarga
    {
        Celular,
        TV,
        Pin,
        Telesena
    }
}
