namespace OBTETIX.Cosmos.Model
{
    /// <summary>
    /// One product of a list answer (search, NCM or category page); names match the JSON keys.
    /// </summary>
    public class Product
    {
        public string description { get; set; }
        public string gtin { get; set; }
        public string thumbnail { get; set; }
        public double? avg_price { get; set; }
        public double? max_price { get; set; }
        public double? min_price { get; set; }
        public Brand brand { get; set; }
        public Gpc gpc { get; set; }
        public Ncm ncm { get; set; }
        public Cest cest { get; set; }
    }
}
