/*
 * Pairs a description with a value of any runtime type.
 */
namespace OBTETIX.Model.ModelNoBD
{
    public class DescValor
    {
        public string Descricao { get; set; }
        public dynamic Valor { get; set; }
    }
}
