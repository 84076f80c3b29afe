/*
 * Holds a brand's name and picture, as nested in a barcode lookup result.
 */
namespace OBTETIX.Cosmos.Model
{
    public class Brand
    {
        public string name { get; set; }
        public string picture { get; set; }
    }
}
