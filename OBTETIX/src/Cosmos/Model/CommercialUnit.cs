/*
 * Packaging type and quantity for one GTIN. Ballast and layer are untyped and keep whatever JSON
 * value arrives.
 */
namespace OBTETIX.Cosmos.Model
{
    public class CommercialUnit
    {
        public string type_packaging { get; set; }
        public int quantity_packaging { get; set; }
        public object ballast { get; set; }
        public object layer { get; set; }
    }
}
