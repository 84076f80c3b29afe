/*
 * States numbered 0 to 5; Finalizado is an alias of Finalizada, so both hold 2.
 */
namespace OBTETIX.Model.ConsultaEntrega
{
    public enum StatusEntrega
    {
        Aberta = 0,
        EmAndamento = 1,
        Finalizada = 2,
        Cancelada = 3,
        EmUso = 4,
        EmRota = 5,
        Finalizado = Finalizada,
    }
}
