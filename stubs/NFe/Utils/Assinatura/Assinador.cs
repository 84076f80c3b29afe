// Stands in for NFe.Utils.Assinatura.Assinador of the NFe library: the XML signature of a part of an invoice.
using DFe.Classes.Assinatura;
using DFe.Utils.Assinatura;

namespace NFe.Utils.Assinatura
{
    public static class Assinador
    {
        /// <summary>Signs the element of objeto whose Id is id with the certificate that the configuration names.</summary>
        public static Signature ObterAssinatura<T>(T objeto, string id, ConfiguracaoServico cfgServico = null) where T : class
        {
            var certificado = CertificadoDigital.ObterCertificado((cfgServico ?? ConfiguracaoServico.Instancia).Certificado);
            return AssinaturaDigital.ObterAssinatura(objeto, id, certificado);
        }
    }
}
