/*
 * Exception for a key that was inserted before; its message ends with that key.
 */
namespace OBTETIX.MDFeUtil.Exceptions
{
    public class MDFeChaveJaExistente : System.Exception
    {
        public MDFeChaveJaExistente(string chave) : base("Chave em questão ja foi inserida anteriormente: " + chave)
        {
        }
    }
}
