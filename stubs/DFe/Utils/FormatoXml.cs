// Stands in for the value formatting of the DFe library's XML classes: decimals and dates as the fiscal layouts write them (shared by the NFe, MDFe and CTe stand-ins).
using System;
using System.Globalization;

namespace DFe.Utils
{
    public static class FormatoXml
    {
        public static string Decimal(decimal valor, string formato)
        {
            return valor.ToString(formato, CultureInfo.InvariantCulture);
        }

        public static string Decimal(decimal? valor, string formato)
        {
            return valor?.ToString(formato, CultureInfo.InvariantCulture);
        }

        public static decimal? DecimalNulo(string valor)
        {
            return string.IsNullOrWhiteSpace(valor) ? (decimal?)null : decimal.Parse(valor.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture);
        }

        /// <summary>UTC offset date and time, e.g. 2024-05-10T14:30:00-03:00.</summary>
        public static string DataHora(DateTimeOffset? valor)
        {
            return valor?.ToString("yyyy-MM-ddTHH:mm:sszzz", CultureInfo.InvariantCulture);
        }

        public static DateTimeOffset? DataHoraNula(string valor)
        {
            return string.IsNullOrWhiteSpace(valor) ? (DateTimeOffset?)null : DateTimeOffset.Parse(valor.Trim(), CultureInfo.InvariantCulture);
        }

        public static string Data(DateTime? valor)
        {
            return valor?.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        public static DateTime? DataNula(string valor)
        {
            return string.IsNullOrWhiteSpace(valor) ? (DateTime?)null : DateTime.Parse(valor.Trim(), CultureInfo.InvariantCulture);
        }
    }
}
