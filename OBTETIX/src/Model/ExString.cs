/*
 * String extension helpers that strip characters, keeping only digits, only ASCII letters and
 * digits, or the text without accents.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
namespace OBTETIX.Model
{
    internal static class ExString
    {
        public static string ApNumero(this string str)
        {
            if (string.IsNullOrEmpty(str))
                return string.Empty;
            return Regex.Replace(str, "[^0-9]", string.Empty);
        }

        /// <summary>
        /// Unlike ApNumero, this returns null for null or empty input. Each run of characters
        /// outside 0-9, a-z and A-Z becomes one space, so "São Paulo-SP" gives "S o Paulo SP".
        /// </summary>
        public static string ApLetrasENumerosEspaco(this string str)
        {
            if (String.IsNullOrEmpty(str))
                return null;
            else
                return Regex.Replace(str, "[^0-9a-zA-Z]+", " ");
        }
        public static string RemoveAcentuacao(this string text)
        {
            StringBuilder retorno = new StringBuilder();
            // FormD splits an accented letter into its base letter plus a combining mark, and the
            // loop drops the marks, so "São" gives "Sao". Null text throws.
            var textFormatted = text.Normalize(NormalizationForm.FormD).ToCharArray();

            foreach (char letra in textFormatted)
            {
                UnicodeCategory categoria = CharUnicodeInfo.GetUnicodeCategory(letra);
                if (categoria != UnicodeCategory.NonSpacingMark)
                {
                    retorno.Append(letra);
                }
            }
            return retorno.ToString();
        }
    }


}
