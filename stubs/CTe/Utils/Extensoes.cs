// Stands in for CTe.Utils.CTe and CTe.Utils.Extencoes of the CTe library: the access key, signature, QR code and XML of a
// transport document, and the consultation request as the web service takes it.
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using DFe.Utils;
using DFe.Utils.Assinatura;
using CTe.Classes;
using CTe.Classes.Informacoes;
using CTe.Classes.Informacoes.Tipos;
using CTe.Classes.Servicos.Consulta;

namespace CTe.Utils.CTe
{
    public static class ExtCTe
    {
        /// <summary>Composes the access key from ide and the issuer (infCte.Id and ide.cDV), then signs infCte with the certificate
        /// that the configuration names.</summary>
        public static void Assina(this global::CTe.Classes.CTe cte, ConfiguracaoServico configuracaoServico = null)
        {
            var configuracao = configuracaoServico ?? ConfiguracaoServico.Instancia;
            var ide = cte.infCte.ide;
            var chave = ChaveFiscal.ObterChave(ide.cUF, ide.dhEmi.DateTime, cte.infCte.emit?.CNPJ, ide.mod, ide.serie, ide.nCT, (int)ide.tpEmis, ide.cCT);
            cte.infCte.Id = "CTe" + chave.Chave;
            ide.cDV = chave.DigitoVerificador;
            cte.Signature = null;
            cte.Signature = AssinaturaDigital.ObterAssinatura(cte, cte.infCte.Id, configuracao.X509Certificate2);
        }

        /// <summary>The QR code of the document at url: key and environment; in contingency (EPEC, FSDA) also the key signed
        /// (RSA-SHA1, base 64) with the certificate. Null when no QR code is to be added.</summary>
        public static infCTeSupl QrCode(this global::CTe.Classes.CTe cte, X509Certificate2 certificado, Encoding encoding, bool isAdicionaQrCode, string url)
        {
            if (!isAdicionaQrCode)
                return null;
            var chave = cte.infCte.Id.Substring(3);
            var qrCode = $"{url}?chCTe={chave}&tpAmb={(int)cte.infCte.ide.tpAmb}";
            if (cte.infCte.ide.tpEmis == tpEmis.teEPEC || cte.infCte.ide.tpEmis == tpEmis.teFSDA)
            {
                var assinatura = certificado.GetRSAPrivateKey().SignData(encoding.GetBytes(chave), HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1);
                qrCode += "&sign=" + Convert.ToBase64String(assinatura);
            }
            return new infCTeSupl { qrCodCTe = qrCode };
        }
    }

    public static class ExtCteProc
    {
        public static string ObterXmlString(this cteProc cteProc)
        {
            return FuncoesXml.ClasseParaXmlString(cteProc);
        }
    }
}

namespace CTe.Utils.Extencoes
{
    public static class ExtconsSitCTe
    {
        /// <summary>The request as the consultation web service takes it.</summary>
        public static XmlDocument CriaRequestWs(this consSitCTe consSitCTe)
        {
            var documento = new XmlDocument();
            documento.LoadXml(FuncoesXml.ClasseParaXmlString(consSitCTe));
            return documento;
        }
    }
}
