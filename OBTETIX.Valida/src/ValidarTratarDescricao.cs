using System.Linq;
using System.Text.RegularExpressions;

namespace OBTETIX.Valida
{
    public static class ValidarTratarDescricao
    {
        /// <summary>
        /// A product description as a fiscal document takes it (xProd): control characters out,
        /// runs of blanks made one, trimmed, at most 120 characters.
        /// </summary>
        public static string ValidarDescricao(string descricao)
        {
            var texto = new string((descricao ?? string.Empty).Where(c => !char.IsControl(c)).ToArray());
            texto = Regex.Replace(texto, @"\s+", " ").Trim();
            return texto.Length > 120 ? texto.Substring(0, 120).Trim() : texto;
        }
    }
}
