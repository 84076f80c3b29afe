namespace OBTETIX.Cosmos.Model
{
    /// <summary>
    /// CEST code of a product; names match the JSON keys.
    /// </summary>
    public class Cest
    {
        public int id { get; set; }
        public string code { get; set; }
        public string description { get; set; }
        public object parent_id { get; set; }
    }
}
