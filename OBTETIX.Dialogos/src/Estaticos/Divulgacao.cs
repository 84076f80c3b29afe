/*
 * Holds public, mutable static link strings for product pages and partner sites that the dialogs
 * can point to.
 */
namespace OBTETIX.Dialogos.Estaticos
{
   public static class Divulgacao
    {
        public  static string UrlPdvIxbetia = "https://www.fornecedor.example/produto/pdv-pro/";

        /// <summary>
        /// Copies UrlPdvIxbetia when the class is initialised. Changing UrlPdvIxbetia later does
        /// not change this field.
        /// </summary>
        public static string UrlPRO = UrlPdvIxbetia;

        public static string UrlPrincipal = "https://www.produto-pdv.example";
        /// <summary>
        /// Static initializers run in textual order, so these are built once from UrlPrincipal's
        /// value at type initialisation. UrlPrincipal must stay declared above them, and later
        /// changes to UrlPrincipal do not change them.
        /// </summary>
        public static string UrlProdRecarga = $"{UrlPrincipal}/recarga";
        public static string UrlProdTef = $"{UrlPrincipal}/tef";
        public static string UrlProdTransporte = $"{UrlPrincipal}/transporte";
        public static string UrlProdDivulgue = $"{UrlPrincipal}/divulgue";
        public static string UrlProdPro = $"{UrlPrincipal}/pro";
        public static string UrlAudittar = "https://www.audittar.com.br/";
        public static string UrlAlertaFiscal = "https://www.alertafiscal.com.br/";
        public static string UrlAcertoFiscal = "https://acertofiscal.com.br";
        public static string UrlImendes = "http://grupoimendes.com.br/";
    }
}
