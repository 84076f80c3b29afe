namespace OBTETIX.Cosmos.Model
{
    /// <summary>
    /// NCM code of a product with its short and full descriptions; names match the JSON keys.
    /// </summary>
    public class Ncm
    {
        public string code { get; set; }
        public string description { get; set; }
        public string full_description { get; set; }
    }
}
