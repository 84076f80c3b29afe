// Stands in for the invoice, its supplement and the processed invoice (NFe, infNFeSupl, nfeProc) of the NFe library's invoice model, layout 4.00.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DFe.Utils;
using DFe.Classes.Assinatura;
using NFe.Classes.Informacoes;
using NFe.Classes.Protocolo;
using NFe.Utils.InformacoesSuplementares;
using NFe.Utils;

namespace NFe.Classes
{
    [XmlRoot("NFe", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class NFe
    {
        [XmlElement("infNFe")] public infNFe infNFe { get; set; }
        [XmlElement("infNFeSupl")] public infNFeSupl infNFeSupl { get; set; }
        [XmlElement(Namespace = Signature.Namespace)] public Signature Signature { get; set; }
    }

    public class infNFeSupl
    {
        [XmlElement("qrCode")] public string qrCode { get; set; }
        [XmlElement("urlChave")] public string urlChave { get; set; }
        public string ObterUrlConsulta(NFe nfe, VersaoQrCode versaoQrCode) => ExtinfNFeSupl.ObterUrlConsulta(this, nfe, versaoQrCode);
        public string ObterUrlQrCode(NFe nfe, VersaoQrCode versaoQrCode, string cIdToken, string csc) => ExtinfNFeSupl.ObterUrlQrCode(this, nfe, versaoQrCode, cIdToken, csc);
    }

    [XmlRoot("nfeProc", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class nfeProc
    {
        [XmlAttribute("versao")] public string versao { get; set; }
        [XmlElement("NFe")] public NFe NFe { get; set; }
        [XmlElement("protNFe")] public protNFe protNFe { get; set; }
    }

}
