/*
 * Plain settings holder with a ModeloTeclado string and a ColunasDisplayTeclado count, and no
 * behaviour.
 */
namespace OBTETIX.Model.Configuracao
{
    public class ParametrosAutomacao
    {
        public string ModeloTeclado { get; set; }
        public int ColunasDisplayTeclado { get; set; }
    }
}
