using System.Linq;

namespace OBTETIX.Valida
{
    /// <summary>
    /// Bar codes of the GTIN family (EAN-8, UPC-A, EAN-13, GTIN-14): length and check digit.
    /// </summary>
    public static class ValidaEAN
    {
        public enum TipoCodigoBarras
        {
            /// <summary>
            /// Not a valid code; asked for, it restricts nothing, like EAN.
            /// </summary>
            Erro,
            /// <summary>
            /// Any of the lengths below.
            /// </summary>
            EAN,
            EAN_8,
            GTIN_12,
            EAN_13,
            EAN13 = EAN_13,
            GTIN_14,
        }

        /// <summary>
        /// True when the code is all digits, has the length of the type asked for (any GTIN length
        /// for EAN or Erro) and its last digit is the right check digit.
        /// </summary>
        public static bool Validar(string codigo, TipoCodigoBarras tipo = TipoCodigoBarras.EAN)
        {
            var tipoDoCodigo = Tipo(codigo);
            if (tipoDoCodigo == TipoCodigoBarras.Erro) return false;
            return tipo == TipoCodigoBarras.EAN || tipo == TipoCodigoBarras.Erro || tipo == tipoDoCodigo;
        }

        /// <summary>
        /// The type of a valid code, or Erro when it isn't one.
        /// </summary>
        public static TipoCodigoBarras Tipo(string codigo)
        {
            codigo = codigo?.Trim();
            if (string.IsNullOrEmpty(codigo) || !codigo.All(c => c >= '0' && c <= '9')) return TipoCodigoBarras.Erro;
            TipoCodigoBarras tipo;
            switch (codigo.Length)
            {
                case 8: tipo = TipoCodigoBarras.EAN_8; break;
                case 12: tipo = TipoCodigoBarras.GTIN_12; break;
                case 13: tipo = TipoCodigoBarras.EAN_13; break;
                case 14: tipo = TipoCodigoBarras.GTIN_14; break;
                default: return TipoCodigoBarras.Erro;
            }
            return DigitoVerificador(codigo.Substring(0, codigo.Length - 1)) == codigo[codigo.Length - 1] - '0' ? tipo : TipoCodigoBarras.Erro;
        }

        /// <summary>
        /// The check digit of the digits given (the code without its last digit): from the right,
        /// weights 3, 1, 3, ...; the digit brings the sum to a multiple of ten.
        /// </summary>
        public static int DigitoVerificador(string semDigito)
        {
            int soma = 0;
            for (int i = semDigito.Length - 1, peso = 3; i >= 0; i--, peso = 4 - peso)
                soma += (semDigito[i] - '0') * peso;
            return (10 - soma % 10) % 10;
        }
    }
}
