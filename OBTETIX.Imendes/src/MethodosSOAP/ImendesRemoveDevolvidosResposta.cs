/*
 * Result of a remove call; Sucesso stays false until it is set.
 */
namespace OBTETIX.Imendes.Model.MethodosSOAP
{
    public class ImendesRemoveDevolvidosResposta
    {
        public bool Sucesso { get; set; }

        public string Mensagem { get; set; }
    }
}
