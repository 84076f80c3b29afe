using System.Collections.Generic;

namespace OBTETIX.Cosmos.Model
{
    /// <summary>
    /// NCM lookup result: the NCM and one page of its products, with the paging fields of the
    /// response.
    /// </summary>
    public class RetornoGetNCM
    {
        public Ncm ncm { get; set; }
        public List<Product> products { get; set; }
        public int current_page { get; set; }
        public int per_page { get; set; }
        public int total_pages { get; set; }
        public int total_count { get; set; }
        public string next_page { get; set; }
    }
}
