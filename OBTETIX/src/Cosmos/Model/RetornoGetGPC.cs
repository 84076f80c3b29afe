/*
 * GetGpc's result: the category fields, a list of products and the paging counters. parent_id is
 * untyped, so whatever JSON value arrives is kept as it is.
 */
using System.Collections.Generic;

namespace OBTETIX.Cosmos.Model
{
    public class RetornoGetGPC
    {
        public int id { get; set; }
        public string code { get; set; }
        public int level { get; set; }
        public string english_description { get; set; }
        public string portuguese { get; set; }
        public object parent_id { get; set; }
        public List<Product> products { get; set; }
        public int current_page { get; set; }
        public int per_page { get; set; }
        public int total_pages { get; set; }
        public int total_count { get; set; }
        public string next_page { get; set; }
    }
}
