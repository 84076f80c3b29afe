// Stands in for the authorisation protocol (protNFe, infProt) of the NFe library.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DFe.Utils;
using DFe.Classes.Flags;

namespace NFe.Classes.Protocolo
{
    [XmlRoot("protNFe", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class protNFe
    {
        [XmlAttribute("versao")] public string versao { get; set; }
        [XmlElement("infProt")] public infProt infProt { get; set; }
    }

    public class infProt
    {
        [XmlAttribute("Id")] public string Id { get; set; }
        [XmlElement("tpAmb")] public TipoAmbiente tpAmb { get; set; }
        [XmlElement("verAplic")] public string verAplic { get; set; }
        [XmlElement("chNFe")] public string chNFe { get; set; }
        [XmlIgnore] public DateTimeOffset dhRecbto { get; set; }
        [XmlElement("dhRecbto")] public string ProxydhRecbto { get => FormatoXml.DataHora(dhRecbto); set => dhRecbto = FormatoXml.DataHoraNula(value) ?? default(DateTimeOffset); }
        [XmlElement("nProt")] public string nProt { get; set; }
        [XmlElement("digVal")] public string digVal { get; set; }
        [XmlElement("cStat")] public int cStat { get; set; }
        [XmlElement("xMotivo")] public string xMotivo { get; set; }
    }

}
