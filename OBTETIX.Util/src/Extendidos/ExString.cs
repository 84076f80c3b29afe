using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace OBTETIX.Util.Extendidos
{
    /// <summary>
    /// Text helpers used by the screens: keeping only some characters, accents, capitals, and the
    /// Key/Value lists that fill combos from enum names.
    /// </summary>
    public static class ExString
    {
        /// <summary>
        /// Only the digits; null gives an empty text.
        /// </summary>
        public static string ApenasNumero(this string texto)
        {
            return new string((texto ?? string.Empty).Where(c => c >= '0' && c <= '9').ToArray());
        }

        /// <summary>
        /// Only letters and digits (a document such as "12.345.678/0001-90" or an IE "ISENTO").
        /// </summary>
        public static string ApenasLetrasENumeros(this string texto)
        {
            return new string((texto ?? string.Empty).Where(char.IsLetterOrDigit).ToArray());
        }

        /// <summary>
        /// Only letters and the blanks between words, trimmed: "Pago (3)" gives "Pago".
        /// </summary>
        public static string ApenasLetra(this string texto)
        {
            return new string((texto ?? string.Empty).Where(c => char.IsLetter(c) || c == ' ').ToArray()).Trim();
        }

        /// <summary>
        /// True for null, empty or blanks only.
        /// </summary>
        public static bool IsEmpty(this string texto) => string.IsNullOrWhiteSpace(texto);

        /// <summary>
        /// True for null or empty (blanks count as text).
        /// </summary>
        public static bool IsNullOrEmpty(this string texto) => string.IsNullOrEmpty(texto);

        public static string RemoveAccents(this string texto)
        {
            if (texto == null) return null;
            var sb = new StringBuilder();
            foreach (var c in texto.Normalize(NormalizationForm.FormD))
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark) sb.Append(c);
            return sb.ToString().Normalize(NormalizationForm.FormC);
        }

        /// <summary>
        /// The first character in capital, the rest as it was.
        /// </summary>
        public static string ToUpperFirstLetter(this string texto)
        {
            if (string.IsNullOrEmpty(texto)) return texto;
            return char.ToUpper(texto[0]) + texto.Substring(1);
        }

        /// <summary>
        /// Every word with its first letter in capital and the others in small letters.
        /// </summary>
        public static string ToUpperFirst(this string texto)
        {
            if (string.IsNullOrEmpty(texto)) return texto;
            return string.Join(" ", texto.Split(' ').Select(p => p.Length == 0 ? p : char.ToUpper(p[0]) + p.Substring(1).ToLower()));
        }

        /// <summary>
        /// A blank before each capital that follows a small letter: "GoogleMaps" gives "Google Maps".
        /// </summary>
        public static string SepararLetrasMaiuculas(this string texto)
        {
            if (string.IsNullOrEmpty(texto)) return texto;
            var sb = new StringBuilder();
            for (int i = 0; i < texto.Length; i++)
            {
                if (i > 0 && char.IsUpper(texto[i]) && char.IsLower(texto[i - 1])) sb.Append(' ');
                sb.Append(texto[i]);
            }
            return sb.ToString();
        }

        public static bool ContainsInsensitive(this string texto, string parte)
        {
            if (texto == null || parte == null) return false;
            return texto.IndexOf(parte, StringComparison.CurrentCultureIgnoreCase) >= 0;
        }

        /// <summary>
        /// True when the text has anything other than letters and digits (blanks count).
        /// </summary>
        public static bool ContemCaracterEspecial(this string texto)
        {
            return (texto ?? string.Empty).Any(c => !char.IsLetterOrDigit(c));
        }

        /// <summary>
        /// Enum names as Key, and as Value the name without its prefix, split into words:
        /// "mfContaEmitente" with the prefix "mf" gives Value "Conta Emitente". The order is the
        /// order of the names.
        /// </summary>
        public static Dictionary<object, string> EnumToComboboxD(this string[] nomes, string prefixo)
        {
            var lista = new Dictionary<object, string>();
            foreach (var nome in nomes ?? new string[0])
            {
                var texto = !string.IsNullOrEmpty(prefixo) && nome.StartsWith(prefixo) ? nome.Substring(prefixo.Length) : nome;
                lista.Add(nome, SepararLetrasMaiuculas(texto).ToUpperFirstLetter());
            }
            return lista;
        }

        /// <summary>
        /// Only the texts of EnumToComboboxD, in the order of the names, so the position in the
        /// list is the enum's value.
        /// </summary>
        public static List<string> EnumToCombobox(this string[] nomes, string prefixo)
        {
            return EnumToComboboxD(nomes, prefixo).Values.ToList();
        }

        /// <summary>
        /// The text as a UTF-8 stream at position 0 (layouts saved as text).
        /// </summary>
        public static Stream ToStream(this string texto)
        {
            return new MemoryStream(Encoding.UTF8.GetBytes(texto ?? string.Empty));
        }

        /// <summary>
        /// The whole stream as UTF-8 text, read from its start.
        /// </summary>
        public static string LerString(this Stream stream)
        {
            if (stream == null) return null;
            if (stream.CanSeek) stream.Position = 0;
            using (var leitor = new StreamReader(stream, Encoding.UTF8, true, 1024, true))
                return leitor.ReadToEnd();
        }
    }
}
