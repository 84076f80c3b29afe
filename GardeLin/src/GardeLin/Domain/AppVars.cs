/*
 * Holds application-wide settings as mutable public static fields: a remote integration server
 * address, the company and user limits and prices of three numbered plans, plan keys including a
 * custom one, and subscription period names, plus a fixed-name check in CustomConceito.
 */
namespace GardeLin.Domain
{
    public class AppVars
    {
        public static string PathSrvIntegracaoRemoto = "203.0.113.10,4509";

        /// <summary>
        /// The suffix pairs each company limit with a user limit; all three plans allow one company
        /// and differ only in users (3, 6, 99).
        /// </summary>
        public static int LimiteEmpresas1 = 1;
        public static int LimiteUsuarios1 = 3;

        public static int LimiteEmpresas2 = 1;
        public static int LimiteUsuarios2 = 6;

        public static int LimiteEmpresas3 = 1;
        public static int LimiteUsuarios3 = 99;

        public static string plano1 = "plano1";
        public static string plano2 = "plano2";
        public static string plano3 = "plano3";

        public static string planoCustom = "custom";

        public static string periodoAssinatura = "Assinatura";
        public static string periodoMensal = "Mensal";
        public static string periodoSemestral = "Semestral";
        public static string periodoAnual = "Anual";

        /// <summary>
        /// Each semiannual price equals six monthly prices less 10% and each annual price twelve
        /// less 15%, e.g. 90 × 6 × 0.9 = 486 and 90 × 12 × 0.85 = 918; nothing recomputes these, so
        /// changing a monthly value leaves the others as they are.
        /// </summary>
        public static decimal vlPlano1Mensal = 90;
        public static decimal vlPlano1Semestral = 486;
        public static decimal vlPlano1Anual = 918;

        public static decimal vlPlano2Mensal = 210;
        public static decimal vlPlano2Semestral = 1134;
        public static decimal vlPlano2Anual = 2142;

        public static decimal vlPlano3Mensal = 360;
        public static decimal vlPlano3Semestral = 1944;
        public static decimal vlPlano3Anual = 3672;
    }

    public class CustomConceito
    {
        /// <summary>
        /// Matching is exact, ordinal and case-sensitive, so lowercase or padded input returns
        /// false, and a null argument also returns false.
        /// </summary>
        public static bool IsFabricante(string p)
        {
            if (p == "APIARIO DA SERRA"
            || p == "ARCOM"
            || p == "ARCOM DIVERSOS"
            || p == "CARTA FABRIL"
            || p == "CIFARMA"
            || p == "CIMED"
            || p == "COLGATE"
            || p == "EMBELLEZE"
            || p == "GERMED"
            || p == "GERMED PHARMA"
            || p == "HASKELL"
            || p == "HYPERMARCAS"
            || p == "HYPERMARCAS PERFUMARIA"
            || p == "LINEA"
            || p == "MEDLEY"
            || p == "NIELY"
            || p == "TEUTO"
            || p == "CIMED"
            || p == "DAMONE"
            || p == "LONDON PERFUMARIA"
            || p == "PRUDENCE"
            || p == "SKAFE"
            || p == "SALON LINE"
            || p == "VALDA")
                return true;
            else
                return false;
        }
    }
}
