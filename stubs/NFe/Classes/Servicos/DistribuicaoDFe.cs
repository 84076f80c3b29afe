// Stands in for the distribution of documents of interest (retDistDFeInt, loteDistDFeInt, resNFe) of the NFe library.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DFe.Utils;
using DFe.Classes.Flags;
using NFe.Classes.Informacoes.Identificacao.Tipos;

namespace NFe.Classes.Servicos.DistribuicaoDFe
{
    [XmlRoot("retDistDFeInt", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class retDistDFeInt
    {
        [XmlAttribute("versao")] public string versao { get; set; }
        [XmlElement("tpAmb")] public TipoAmbiente tpAmb { get; set; }
        [XmlElement("verAplic")] public string verAplic { get; set; }
        [XmlElement("cStat")] public int cStat { get; set; }
        [XmlElement("xMotivo")] public string xMotivo { get; set; }
        [XmlIgnore] public DateTimeOffset dhResp { get; set; }
        [XmlElement("dhResp")] public string ProxydhResp { get => FormatoXml.DataHora(dhResp); set => dhResp = FormatoXml.DataHoraNula(value) ?? default(DateTimeOffset); }
        [XmlElement("ultNSU")] public long ultNSU { get; set; }
        [XmlElement("maxNSU")] public long maxNSU { get; set; }
        /// <summary>The documents found; each is written as a docZip with its NSU.</summary>
        [XmlArray("loteDistDFeInt"), XmlArrayItem("docZip")] public List<loteDistDFeInt> loteDistDFeInt { get; set; }
    }

    public class loteDistDFeInt
    {
        [XmlAttribute("NSU")] public long NSU { get; set; }
        [XmlAttribute("schema")] public string schema { get; set; }
        /// <summary>The document's XML, gzip-compressed and in Base64.</summary>
        [XmlText] public string docZip { get; set; }
        /// <summary>The summary, when the document is a resNFe.</summary>
        [XmlIgnore] public resNFe ResNFe { get; set; }
        /// <summary>The full processed invoice, when the document is a procNFe.</summary>
        [XmlIgnore] public nfeProc NfeProc { get; set; }
        /// <summary>The event summary, when the document is a resEvento.</summary>
        [XmlIgnore] public resEvento ResEvento { get; set; }
        /// <summary>The processed event, when the document is a procEventoNFe.</summary>
        [XmlIgnore] public Consulta.procEventoNFe ProcEventoNFe { get; set; }
    }

    [XmlRoot("resEvento", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class resEvento
    {
        [XmlAttribute("versao")] public string versao { get; set; }
        [XmlElement("chNFe")] public string chNFe { get; set; }
    }

    [XmlRoot("resNFe", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class resNFe
    {
        [XmlAttribute("versao")] public string versao { get; set; }
        [XmlElement("chNFe")] public string chNFe { get; set; }
        [XmlElement("CNPJ")] public string CNPJ { get; set; }
        [XmlElement("CPF")] public string CPF { get; set; }
        [XmlElement("xNome")] public string xNome { get; set; }
        [XmlElement("IE")] public string IE { get; set; }
        [XmlIgnore] public DateTimeOffset dhEmi { get; set; }
        [XmlElement("dhEmi")] public string ProxydhEmi { get => FormatoXml.DataHora(dhEmi); set => dhEmi = FormatoXml.DataHoraNula(value) ?? default(DateTimeOffset); }
        [XmlElement("tpNF")] public TipoNFe tpNF { get; set; }
        [XmlIgnore] public decimal vNF { get; set; }
        [XmlElement("vNF")] public string ProxyvNF { get => FormatoXml.Decimal(vNF, "0.00"); set => vNF = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlElement("digVal")] public string digVal { get; set; }
        [XmlIgnore] public DateTimeOffset dhRecbto { get; set; }
        [XmlElement("dhRecbto")] public string ProxydhRecbto { get => FormatoXml.DataHora(dhRecbto); set => dhRecbto = FormatoXml.DataHoraNula(value) ?? default(DateTimeOffset); }
        [XmlElement("nProt")] public long nProt { get; set; }
        [XmlElement("cSitNFe")] public int cSitNFe { get; set; }
    }

}
