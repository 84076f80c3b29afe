/*
 * One barcode of a product together with its packaging unit.
 */
namespace OBTETIX.Cosmos.Model
{
    public class Gtin
    {
        public string gtin { get; set; }
        public CommercialUnit commercial_unit { get; set; }
    }
}
