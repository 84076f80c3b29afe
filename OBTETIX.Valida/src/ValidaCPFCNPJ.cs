using System.Linq;

namespace OBTETIX.Valida
{
    /// <summary>
    /// CPF and CNPJ check digits. Every check accepts the number with or without its mask
    /// (000.000.000-00, 00.000.000/0000-00).
    /// </summary>
    public static class ValidaCPFCNPJ
    {
        /// <summary>
        /// The digits of a masked document; null gives an empty text.
        /// </summary>
        public static string RetiraMascara(this string documento)
        {
            return new string((documento ?? string.Empty).Where(char.IsDigit).ToArray());
        }

        public static bool ValidaCPF(this string cpf)
        {
            var d = RetiraMascara(cpf);
            if (d.Length != 11 || d.Distinct().Count() == 1) return false;
            return d[9] - '0' == Digito(d, 9, 10) && d[10] - '0' == Digito(d, 10, 11);
        }

        public static bool ValidaCNPJ(this string cnpj)
        {
            var d = RetiraMascara(cnpj);
            if (d.Length != 14 || d.Distinct().Count() == 1) return false;
            return d[12] - '0' == DigitoCNPJ(d, 12) && d[13] - '0' == DigitoCNPJ(d, 13);
        }

        /// <summary>
        /// True for a valid CPF or a valid CNPJ.
        /// </summary>
        public static bool CPFouCNPJ(string documento)
        {
            return ValidaCPF(documento) || ValidaCNPJ(documento);
        }

        // CPF: the first n digits weighted from pesoInicial down to 2.
        private static int Digito(string d, int n, int pesoInicial)
        {
            int soma = 0;
            for (int i = 0; i < n; i++) soma += (d[i] - '0') * (pesoInicial - i);
            int resto = soma % 11;
            return resto < 2 ? 0 : 11 - resto;
        }

        // CNPJ: the first n digits weighted 2..9 from the right, starting over after 9.
        private static int DigitoCNPJ(string d, int n)
        {
            int soma = 0, peso = 2;
            for (int i = n - 1; i >= 0; i--)
            {
                soma += (d[i] - '0') * peso;
                peso = peso == 9 ? 2 : peso + 1;
            }
            int resto = soma % 11;
            return resto < 2 ? 0 : 11 - resto;
        }
    }
}
