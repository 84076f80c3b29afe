/*
 * Holds a single boolean setting, QuantidadeEstoque, and nothing else.
 */
namespace OBTETIX.Model.Configuracao
{
    public class ParametrosEtiqueta
    {
        public bool QuantidadeEstoque { get; set; }
    }
}
