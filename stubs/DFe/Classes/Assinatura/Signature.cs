// Stands in for DFe.Classes.Assinatura of the DFe library: the XML-DSig Signature element of a signed document.
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DFe.Classes.Assinatura
{
    [XmlType(Namespace = Signature.Namespace)]
    [XmlRoot(Namespace = Signature.Namespace)]
    public class Signature
    {
        public const string Namespace = "http://www.w3.org/2000/09/xmldsig#";

        public SignedInfo SignedInfo { get; set; }
        public string SignatureValue { get; set; }
        public KeyInfo KeyInfo { get; set; }
    }

    [XmlType(Namespace = Signature.Namespace)]
    public class SignedInfo
    {
        public CanonicalizationMethod CanonicalizationMethod { get; set; }
        public SignatureMethod SignatureMethod { get; set; }
        public Reference Reference { get; set; }
    }

    [XmlType(Namespace = Signature.Namespace)]
    public class CanonicalizationMethod
    {
        [XmlAttribute] public string Algorithm { get; set; }
    }

    [XmlType(Namespace = Signature.Namespace)]
    public class SignatureMethod
    {
        [XmlAttribute] public string Algorithm { get; set; }
    }

    [XmlType(Namespace = Signature.Namespace)]
    public class Reference
    {
        [XmlAttribute] public string URI { get; set; }
        [XmlArrayItem("Transform")] public List<Transform> Transforms { get; set; }
        public DigestMethod DigestMethod { get; set; }
        public string DigestValue { get; set; }
    }

    [XmlType(Namespace = Signature.Namespace)]
    public class Transform
    {
        [XmlAttribute] public string Algorithm { get; set; }
    }

    [XmlType(Namespace = Signature.Namespace)]
    public class DigestMethod
    {
        [XmlAttribute] public string Algorithm { get; set; }
    }

    [XmlType(Namespace = Signature.Namespace)]
    public class KeyInfo
    {
        public X509Data X509Data { get; set; }
    }

    [XmlType(Namespace = Signature.Namespace)]
    public class X509Data
    {
        public string X509Certificate { get; set; }
    }
}
