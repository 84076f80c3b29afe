// Stands in for MDFe.Classes.Extencoes of the MDFe library: the access key, signature and QR code of a manifest.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using DFe.Utils;
using DFe.Utils.Assinatura;
using MDFe.Classes.Flags;
using MDFe.Classes.Informacoes;
using MDFe.Servicos;
using MDFe.Utils.Configuracoes;

namespace MDFe.Classes.Extencoes
{
    public static class ExtMDFe
    {
        /// <summary>Composes the access key from ide and the issuer (infMDFe.Id and ide.cDV), then signs infMDFe with the configured
        /// certificate.</summary>
        public static Informacoes.MDFe Assina(this Informacoes.MDFe mdfe)
        {
            var ide = mdfe.InfMDFe.Ide;
            var chave = ChaveFiscal.ObterChave(ide.CUF, ide.DhEmi, mdfe.InfMDFe.Emit.CNPJ, ide.Mod, ide.Serie, ide.NMDF, (int)ide.TpEmis, ide.CMDF);
            mdfe.InfMDFe.Id = "MDFe" + chave.Chave;
            ide.CDV = chave.DigitoVerificador;
            mdfe.Signature = null;
            mdfe.Signature = AssinaturaDigital.ObterAssinatura(mdfe, mdfe.InfMDFe.Id, MDFeConfiguracao.X509Certificate2);
            return mdfe;
        }

        /// <summary>The QR code of the manifest: the consultation address with key and environment; in contingency also the key
        /// signed (RSA-SHA1, base 64) with the certificate.</summary>
        public static MDFeInfMDFeSupl QrCode(this Informacoes.MDFe mdfe, X509Certificate2 certificado)
        {
            var chave = mdfe.InfMDFe.Id.Substring(4);
            var url = $"{new Uri(Path.GetFullPath(SefazLocalMDFe.Pasta())).AbsoluteUri}/qrCode?chMDFe={chave}&tpAmb={(int)mdfe.InfMDFe.Ide.TpAmb}";
            if (mdfe.InfMDFe.Ide.TpEmis == MDFeTipoEmissao.Contingencia)
            {
                var assinatura = certificado.GetRSAPrivateKey().SignData(Encoding.UTF8.GetBytes(chave), HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1);
                url += "&sign=" + Convert.ToBase64String(assinatura);
            }
            mdfe.InfMDFeSupl = new MDFeInfMDFeSupl { QrCodMDFe = url };
            return mdfe.InfMDFeSupl;
        }
    }
}
