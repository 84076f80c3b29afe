// Stands in for the answers to the authorisation batch and to the receipt query (retEnviNFe, infRec, retConsReciNFe) of the NFe library.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DFe.Utils;
using DFe.Classes.Entidades;
using DFe.Classes.Flags;
using NFe.Classes.Protocolo;

namespace NFe.Classes.Servicos.Autorizacao
{
    [XmlRoot("retEnviNFe", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class retEnviNFe
    {
        [XmlAttribute("versao")] public string versao { get; set; }
        [XmlElement("tpAmb")] public TipoAmbiente tpAmb { get; set; }
        [XmlElement("verAplic")] public string verAplic { get; set; }
        [XmlElement("cStat")] public int cStat { get; set; }
        [XmlElement("xMotivo")] public string xMotivo { get; set; }
        [XmlElement("cUF")] public Estado cUF { get; set; }
        [XmlIgnore] public DateTimeOffset dhRecbto { get; set; }
        [XmlElement("dhRecbto")] public string ProxydhRecbto { get => FormatoXml.DataHora(dhRecbto); set => dhRecbto = FormatoXml.DataHoraNula(value) ?? default(DateTimeOffset); }
        [XmlElement("infRec")] public infRec infRec { get; set; }
        [XmlElement("protNFe")] public protNFe protNFe { get; set; }
    }

    public class infRec
    {
        [XmlElement("nRec")] public string nRec { get; set; }
        [XmlElement("tMed")] public int? tMed { get; set; }
        public bool ShouldSerializetMed() => tMed.HasValue;
    }

    [XmlRoot("retConsReciNFe", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class retConsReciNFe
    {
        [XmlAttribute("versao")] public string versao { get; set; }
        [XmlElement("tpAmb")] public TipoAmbiente tpAmb { get; set; }
        [XmlElement("verAplic")] public string verAplic { get; set; }
        [XmlElement("nRec")] public string nRec { get; set; }
        [XmlElement("cStat")] public int cStat { get; set; }
        [XmlElement("xMotivo")] public string xMotivo { get; set; }
        [XmlElement("cUF")] public Estado cUF { get; set; }
        [XmlIgnore] public DateTimeOffset dhRecbto { get; set; }
        [XmlElement("dhRecbto")] public string ProxydhRecbto { get => FormatoXml.DataHora(dhRecbto); set => dhRecbto = FormatoXml.DataHoraNula(value) ?? default(DateTimeOffset); }
        [XmlElement("protNFe")] public List<protNFe> protNFe { get; set; }
    }

}
