// Stands in for the cargo manifest of the MDFe library (MDFe, infMDFe, infMDFeSupl), layout 3.00: a new manifest comes with its
// groups made, ready to be filled.
using System.Collections.Generic;
using System.Xml.Serialization;
using DFe.Classes.Assinatura;
using MDFe.Utils.Flags;

namespace MDFe.Classes.Informacoes
{
    [XmlRoot("MDFe", Namespace = MDFe.Namespace)]
    public class MDFe
    {
        public const string Namespace = "http://www.portalfiscal.inf.br/mdfe";

        public MDFe()
        {
            InfMDFe = new MDFeInfMDFe();
        }

        [XmlElement("infMDFe")] public MDFeInfMDFe InfMDFe { get; set; }
        [XmlElement("infMDFeSupl")] public MDFeInfMDFeSupl InfMDFeSupl { get; set; }
        [XmlElement(Namespace = Signature.Namespace)] public Signature Signature { get; set; }
    }

    public class MDFeInfMDFe
    {
        public MDFeInfMDFe()
        {
            Versao = VersaoServico.Versao300;
            Ide = new MDFeIde();
            Emit = new MDFeEmit();
            InfModal = new MDFeInfModal();
            InfDoc = new MDFeInfDoc();
            Tot = new MDFeTot();
        }

        [XmlAttribute("versao")] public VersaoServico Versao { get; set; }
        /// <summary>"MDFe" followed by the 44-digit access key.</summary>
        [XmlAttribute("Id")] public string Id { get; set; }
        [XmlElement("ide")] public MDFeIde Ide { get; set; }
        [XmlElement("emit")] public MDFeEmit Emit { get; set; }
        [XmlElement("infModal")] public MDFeInfModal InfModal { get; set; }
        [XmlElement("infDoc")] public MDFeInfDoc InfDoc { get; set; }
        [XmlElement("seg")] public List<MDFeSeg> Seg { get; set; }
        [XmlElement("prodPred")] public prodPred prodPred { get; set; }
        [XmlElement("tot")] public MDFeTot Tot { get; set; }
        [XmlElement("lacres")] public List<MDFeLacre> Lacres { get; set; }
        [XmlElement("autXML")] public List<MDFeAutXML> AutXml { get; set; }
        [XmlElement("infAdic")] public MDFeInfAdic InfAdic { get; set; }
    }

    public class MDFeInfMDFeSupl
    {
        [XmlElement("qrCodMDFe")] public string QrCodMDFe { get; set; }
    }

    public class MDFeInfAdic
    {
        [XmlElement("infAdFisco")] public string InfAdFisco { get; set; }
        [XmlElement("infCpl")] public string InfCpl { get; set; }
    }

    public class MDFeLacre
    {
        [XmlElement("nLacre")] public string NLacre { get; set; }
    }

    public class MDFeAutXML
    {
        [XmlElement("CNPJ")] public string CNPJ { get; set; }
        [XmlElement("CPF")] public string CPF { get; set; }
    }
}
