using System.Linq;
using System.Text.RegularExpressions;
using OBTETIX.Util.Extendidos;

namespace OBTETIX.Util.Acentuacao
{
    public static class Acentuacao
    {
        /// <summary>
        /// A product description as the tax-classification service takes it: no accents, only
        /// letters, digits and single blanks: "Pão Francês  (kg)" gives "Pao Frances kg".
        /// </summary>
        public static string TratarDescricaoIMendes(this string descricao)
        {
            var texto = new string((descricao ?? string.Empty).RemoveAccents().Select(c => char.IsLetterOrDigit(c) ? c : ' ').ToArray());
            return Regex.Replace(texto, " +", " ").Trim();
        }
    }
}
