using System.Text.RegularExpressions;

namespace OBTETIX.Valida
{
    public static class ValidaEmail
    {
        /// <summary>
        /// True for one address of the form nome@dominio.tld, without blanks.
        /// </summary>
        public static bool Validar(string email)
        {
            return !string.IsNullOrWhiteSpace(email) && Regex.IsMatch(email.Trim(), @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }
    }
}
