// Stands in for NFe.Utils.NFe.ExtNFe of the NFe library: access key, signature and XML of an invoice.
using System.Security.Cryptography.X509Certificates;
using DFe.Utils;
using DFe.Utils.Assinatura;

namespace NFe.Utils.NFe
{
    public static class ExtNFe
    {
        /// <summary>Composes the access key from ide and the issuer (infNFe.Id and ide.cDV), then signs infNFe with the
        /// given certificate, or the one the configuration names. A new invoice without its code (cNF) yet counts it as 0.</summary>
        public static Classes.NFe Assina(this Classes.NFe nfe, ConfiguracaoServico cfgServico = null, X509Certificate2 certificadoDigital = null)
        {
            var configuracao = cfgServico ?? ConfiguracaoServico.Instancia;
            var ide = nfe.infNFe.ide;
            var chave = ChaveFiscal.ObterChave(ide.cUF, ide.dhEmi.DateTime, nfe.infNFe.emit?.CNPJ ?? nfe.infNFe.emit?.CPF, ide.mod,
                ide.serie, ide.nNF, (int)ide.tpEmis, System.Convert.ToInt32(ide.cNF));
            nfe.infNFe.Id = "NFe" + chave.Chave;
            ide.cDV = chave.DigitoVerificador;

            var certificado = certificadoDigital ?? CertificadoDigital.ObterCertificado(configuracao.Certificado);
            nfe.Signature = null;
            nfe.Signature = AssinaturaDigital.ObterAssinatura(nfe, nfe.infNFe.Id, certificado);
            return nfe;
        }

        public static string ObterXmlString(this Classes.NFe nfe)
        {
            return FuncoesXml.ClasseParaXmlString(nfe);
        }

        public static Classes.NFe CarregarDeXmlString(this Classes.NFe nfe, string xmlString)
        {
            return FuncoesXml.XmlStringParaClasse<Classes.NFe>(xmlString);
        }
    }
}
