/*
 * A GPC code paired with its description, as the lookup service returns it.
 */
namespace OBTETIX.Cosmos.Model
{
    public class Gpc
    {
        public string code { get; set; }
        public string description { get; set; }
    }
}
