// Stands in for the number voiding request and answer (inutNFe, retInutNFe) of the NFe library.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DFe.Utils;
using DFe.Classes.Assinatura;
using DFe.Classes.Entidades;
using DFe.Classes.Flags;

namespace NFe.Classes.Servicos.Inutilizacao
{
    [XmlRoot("inutNFe", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class inutNFe
    {
        [XmlAttribute("versao")] public string versao { get; set; }
        [XmlElement("infInut")] public infInutEnv infInut { get; set; }
        [XmlElement(Namespace = Signature.Namespace)] public Signature Signature { get; set; }
    }

    public class infInutEnv
    {
        [XmlAttribute("Id")] public string Id { get; set; }
        [XmlElement("tpAmb")] public TipoAmbiente tpAmb { get; set; }
        [XmlElement("xServ")] public string xServ { get; set; }
        [XmlElement("cUF")] public Estado cUF { get; set; }
        [XmlElement("ano")] public int ano { get; set; }
        [XmlElement("CNPJ")] public string CNPJ { get; set; }
        [XmlElement("mod")] public ModeloDocumento mod { get; set; }
        [XmlElement("serie")] public int serie { get; set; }
        [XmlElement("nNFIni")] public int nNFIni { get; set; }
        [XmlElement("nNFFin")] public int nNFFin { get; set; }
        [XmlElement("xJust")] public string xJust { get; set; }
    }

    [XmlRoot("retInutNFe", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class retInutNFe
    {
        [XmlAttribute("versao")] public string versao { get; set; }
        [XmlElement("infInut")] public infInut infInut { get; set; }
    }

    public class infInut
    {
        [XmlAttribute("Id")] public string Id { get; set; }
        [XmlElement("tpAmb")] public TipoAmbiente tpAmb { get; set; }
        [XmlElement("verAplic")] public string verAplic { get; set; }
        [XmlElement("cStat")] public int cStat { get; set; }
        [XmlElement("xMotivo")] public string xMotivo { get; set; }
        [XmlElement("cUF")] public Estado cUF { get; set; }
        [XmlElement("ano")] public int? ano { get; set; }
        public bool ShouldSerializeano() => ano.HasValue;
        [XmlElement("CNPJ")] public string CNPJ { get; set; }
        [XmlElement("mod")] public ModeloDocumento? mod { get; set; }
        public bool ShouldSerializemod() => mod.HasValue;
        [XmlElement("serie")] public int? serie { get; set; }
        public bool ShouldSerializeserie() => serie.HasValue;
        [XmlElement("nNFIni")] public int? nNFIni { get; set; }
        public bool ShouldSerializenNFIni() => nNFIni.HasValue;
        [XmlElement("nNFFin")] public int? nNFFin { get; set; }
        public bool ShouldSerializenNFFin() => nNFFin.HasValue;
        [XmlIgnore] public DateTimeOffset dhRecbto { get; set; }
        [XmlElement("dhRecbto")] public string ProxydhRecbto { get => FormatoXml.DataHora(dhRecbto); set => dhRecbto = FormatoXml.DataHoraNula(value) ?? default(DateTimeOffset); }
        [XmlElement("nProt")] public string nProt { get; set; }
    }

}
