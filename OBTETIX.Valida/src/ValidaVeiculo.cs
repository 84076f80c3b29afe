using System.Linq;
using System.Text.RegularExpressions;

namespace OBTETIX.Valida
{
    public static class ValidaVeiculo
    {
        /// <summary>
        /// A plate in one of the formats the screens list: XXX9999, XXX999, XX9999 or XXXX999
        /// (letters, then digits); a dash or blanks between them are ignored.
        /// </summary>
        public static bool Placa(string placa)
        {
            var p = (placa ?? string.Empty).Replace("-", string.Empty).Replace(" ", string.Empty).ToUpperInvariant();
            return Regex.IsMatch(p, "^([A-Z]{3}[0-9]{4}|[A-Z]{3}[0-9]{3}|[A-Z]{2}[0-9]{4}|[A-Z]{4}[0-9]{3})$");
        }

        /// <summary>
        /// A Renavam of 11 digits (shorter old numbers are filled with zeros on the left) whose last
        /// digit is its check digit: the other ten, from the right, weighted 2..9 then 2, 3; the
        /// sum times 10 modulo 11, with 10 counting as 0.
        /// </summary>
        public static bool Renavam(string renavam)
        {
            var d = (renavam ?? string.Empty).Trim();
            if (d.Length == 0 || d.Length > 11 || !d.All(char.IsDigit)) return false;
            d = d.PadLeft(11, '0');
            int soma = 0;
            for (int i = 9, peso = 2; i >= 0; i--, peso = peso == 9 ? 2 : peso + 1)
                soma += (d[i] - '0') * peso;
            int digito = soma * 10 % 11;
            if (digito == 10) digito = 0;
            return digito == d[10] - '0';
        }
    }
}
