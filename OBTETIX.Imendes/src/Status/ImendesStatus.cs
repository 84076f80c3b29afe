/*
 * Success flag and message, with Sucesso starting as false.
 */
namespace OBTETIX.Imendes.Model.Status
{
    public class ImendesStatus
    {
        public bool Sucesso { get; set; } = false;

        public string mensagem { get; set; }
    }
}
