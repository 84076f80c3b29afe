/*
 * Holds one received command: a sequence number, an SQL command text and a serialized object.
 */
namespace OBTETIX.ConexoesSignalrCore.DominioIntegracao
{
    public class IntegracaoComandosRecebidos
    {
        public long Numero { get; set; }
        public string ComandoSQL { get; set; }
        public string ObjSerializado { get; set; }
    }
}
