/*
 * Pairs a tag identifier with the name shown for it.
 */
namespace PrireLor.Models
{
    public class TagModel
    {
        public string Id { get; set; }
        public string Nome { get; set; }
    }
}
