/*
 * Fixed values for the Cellcard XML integration: three endpoint addresses, a version string, and
 * integer states 0 to 4.
 */
namespace OBTETIX.Recargas
{
    public static class DadosCellcard
    {
        #region Constantes Cellcard

        public const string Producao_IpDinamico = "https://www.cellcard.com.br:4443/integracao_xml.php";
        public const string Producao_IpFixo = "https://xml.cellcard.com.br/integracao_xml.php";
        public const string Homologacao = "https://teste.cellcard.com.br/integracao_xml.php";
        public const string Versao = "4.30";

        /// <summary>
        /// These five values follow the XMLHttpRequest readyState numbering, from Unsent through
        /// Done.
        /// </summary>
        public const int Unsent = 0;
        public const int Opened = 1;
        public const int Received = 2;
        public const int Loading = 3;
        public const int Done = 4;

        #endregion
    }
}
