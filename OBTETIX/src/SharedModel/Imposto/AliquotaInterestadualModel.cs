/*
 * Property bag holding an Icms decimal rate for an Origem and Destino pair.
 */
namespace OBTETIX.SharedModel.Imposto
{
    public class AliquotainterestadualModel
    {
        public string idaliquotainterestadual { get; set; }
        public string Origem { get; set; }
        public string Destino { get; set; }
        public decimal Icms { get; set; }
    }
}
