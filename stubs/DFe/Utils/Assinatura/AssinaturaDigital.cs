// Stands in for the XML signing of the DFe library (DFe.Utils.Assinatura): enveloped RSA-SHA1 signature over the element with the given Id, as the fiscal layouts ask.
using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using System.Xml.Serialization;
using DFe.Classes.Assinatura;
using Signature = DFe.Classes.Assinatura.Signature;

namespace DFe.Utils.Assinatura
{
    public static class AssinaturaDigital
    {
        private const string RsaSha1 = "http://www.w3.org/2000/09/xmldsig#rsa-sha1";
        private const string Sha1 = "http://www.w3.org/2000/09/xmldsig#sha1";

        /// <summary>Signs the element whose Id attribute is id inside the serialized objeto.</summary>
        public static Signature ObterAssinatura<T>(T objeto, string id, X509Certificate2 certificado)
        {
            if (string.IsNullOrEmpty(id))
                throw new ArgumentException("Id do elemento a assinar não informado");
            if (certificado == null || !certificado.HasPrivateKey)
                throw new ArgumentException("Certificado digital sem chave privada");

            var documento = new XmlDocument { PreserveWhitespace = true };
            documento.LoadXml(FuncoesXml.ClasseParaXmlString(objeto));

            var signedXml = new SignedXml(documento) { SigningKey = certificado.GetRSAPrivateKey() };
            signedXml.SignedInfo.SignatureMethod = RsaSha1;
            signedXml.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigC14NTransformUrl;
            var referencia = new System.Security.Cryptography.Xml.Reference("#" + id) { DigestMethod = Sha1 };
            referencia.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            referencia.AddTransform(new XmlDsigC14NTransform());
            signedXml.AddReference(referencia);
            var keyInfo = new System.Security.Cryptography.Xml.KeyInfo();
            keyInfo.AddClause(new KeyInfoX509Data(certificado));
            signedXml.KeyInfo = keyInfo;
            signedXml.ComputeSignature();

            using (var leitor = new XmlNodeReader(signedXml.GetXml()))
                return (Signature)new XmlSerializer(typeof(Signature)).Deserialize(leitor);
        }

        /// <summary>Checks the signature of a signed document: it must reference the element with the given Id
        /// and verify with the certificate that it carries. Returns that certificate, or null when it doesn't verify.</summary>
        public static X509Certificate2 VerificarAssinatura(string xmlAssinado, string id)
        {
            var documento = new XmlDocument { PreserveWhitespace = true };
            documento.LoadXml(xmlAssinado);
            var assinaturas = documento.GetElementsByTagName("Signature", Signature.Namespace);
            if (assinaturas.Count != 1)
                return null;
            var signedXml = new SignedXml(documento);
            signedXml.LoadXml((XmlElement)assinaturas[0]);
            var referencias = signedXml.SignedInfo.References.Cast<System.Security.Cryptography.Xml.Reference>().ToList();
            if (referencias.Count != 1 || referencias[0].Uri != "#" + id)
                return null;
            var certificado = signedXml.KeyInfo.OfType<KeyInfoX509Data>().SelectMany(d => d.Certificates.Cast<X509Certificate2>()).FirstOrDefault();
            if (certificado == null)
                return null;
            try
            {
                return signedXml.CheckSignature(certificado, true) ? certificado : null;
            }
            catch (System.Security.Cryptography.CryptographicException)
            {
                return null;
            }
        }
    }
}
