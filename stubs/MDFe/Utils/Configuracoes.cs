// Stands in for MDFe.Utils.Configuracoes of the MDFe library: the static configuration of the manifest services (certificate,
// environment, issuing state, layout version, QR code).
using System.Security.Cryptography.X509Certificates;
using DFe.Classes.Entidades;
using TipoAmbiente = DFe.Classes.Flags.TipoAmbiente;
using DFe.Utils;
using DFe.Utils.Assinatura;
using MDFe.Utils.Flags;

namespace MDFe.Utils.Configuracoes
{
    public class MDFeVersaoWebService
    {
        public VersaoServico VersaoLayout { get; set; } = VersaoServico.Versao300;
        /// <summary>Milliseconds.</summary>
        public int TimeOut { get; set; }
        public TipoAmbiente TipoAmbiente { get; set; }
        public Estado UfEmitente { get; set; }
    }

    public static class MDFeConfiguracao
    {
        public static ConfiguracaoCertificado ConfiguracaoCertificado { get; set; } = new ConfiguracaoCertificado();
        public static MDFeVersaoWebService VersaoWebService { get; set; } = new MDFeVersaoWebService();
        public static string CaminhoSchemas { get; set; }
        /// <summary>When set, a manifest sent for authorisation gets its QR code (infMDFeSupl).</summary>
        public static bool IsAdicionaQrCode { get; set; }
        public static bool IsSalvarXml { get; set; }

        /// <summary>The certificate that ConfiguracaoCertificado names, from the user's store.</summary>
        public static X509Certificate2 X509Certificate2 => CertificadoDigital.ObterCertificado(ConfiguracaoCertificado);

        /// <summary>Turns off the saving of the exchanged XML files.</summary>
        public static void NaoSalvarXml()
        {
            IsSalvarXml = false;
        }
    }
}
