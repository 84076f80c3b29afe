/*
 * Card kinds with fixed integer values, from Credito 0 to Voucher 3.
 */
namespace OBTETIX.Tef
{
    public enum TipoCartaoTef : int
    {
        Credito = 0,
        Debito = 1,
        Gift = 2,
        Voucher = 3,
    }
}
