/*
 * Data holder pairing a hint's type with its text.
 */
namespace OBTETIX.Model.GeoLocalizacaoModel
{
    public class Hint
    {
        public string HintType { get; set; }
        public string Text { get; set; }
    }
}
