// Stands in for the event request and answer (envEvento, evento, retEnvEvento, retEvento) of the NFe library.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DFe.Utils;
using DFe.Classes.Assinatura;
using DFe.Classes.Entidades;
using DFe.Classes.Flags;
using NFe.Classes.Servicos.Tipos;

namespace NFe.Classes.Servicos.Evento
{
    [XmlRoot("envEvento", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class envEvento
    {
        [XmlAttribute("versao")] public string versao { get; set; }
        [XmlElement("idLote")] public long idLote { get; set; }
        [XmlElement("evento")] public List<evento> evento { get; set; }
    }

    [XmlRoot("evento", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class evento
    {
        [XmlAttribute("versao")] public string versao { get; set; }
        [XmlElement("infEvento")] public infEventoEnv infEvento { get; set; }
        [XmlElement(Namespace = Signature.Namespace)] public Signature Signature { get; set; }
    }

    public class infEventoEnv
    {
        [XmlAttribute("Id")] public string Id { get; set; }
        [XmlElement("cOrgao")] public Estado cOrgao { get; set; }
        [XmlElement("tpAmb")] public TipoAmbiente tpAmb { get; set; }
        [XmlElement("CNPJ")] public string CNPJ { get; set; }
        [XmlElement("CPF")] public string CPF { get; set; }
        [XmlElement("chNFe")] public string chNFe { get; set; }
        [XmlIgnore] public DateTimeOffset dhEvento { get; set; }
        [XmlElement("dhEvento")] public string ProxydhEvento { get => FormatoXml.DataHora(dhEvento); set => dhEvento = FormatoXml.DataHoraNula(value) ?? default(DateTimeOffset); }
        [XmlElement("tpEvento")] public NFeTipoEvento tpEvento { get; set; }
        [XmlElement("nSeqEvento")] public int nSeqEvento { get; set; }
        [XmlElement("verEvento")] public string verEvento { get; set; }
        [XmlElement("detEvento")] public detEvento detEvento { get; set; }
    }

    public class detEvento
    {
        [XmlAttribute("versao")] public string versao { get; set; }
        [XmlElement("descEvento")] public string descEvento { get; set; }
        [XmlElement("nProt")] public string nProt { get; set; }
        [XmlElement("xJust")] public string xJust { get; set; }
        [XmlElement("xCorrecao")] public string xCorrecao { get; set; }
        [XmlElement("xCondUso")] public string xCondUso { get; set; }
    }

    [XmlRoot("retEnvEvento", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class retEnvEvento
    {
        [XmlAttribute("versao")] public string versao { get; set; }
        [XmlElement("idLote")] public long idLote { get; set; }
        [XmlElement("tpAmb")] public TipoAmbiente tpAmb { get; set; }
        [XmlElement("verAplic")] public string verAplic { get; set; }
        [XmlElement("cOrgao")] public Estado cOrgao { get; set; }
        [XmlElement("cStat")] public int cStat { get; set; }
        [XmlElement("xMotivo")] public string xMotivo { get; set; }
        [XmlElement("retEvento")] public List<retEvento> retEvento { get; set; }
    }

    [XmlRoot("retEvento", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class retEvento
    {
        [XmlAttribute("versao")] public string versao { get; set; }
        [XmlElement("infEvento")] public infEventoRet infEvento { get; set; }
    }

    public class infEventoRet
    {
        [XmlAttribute("Id")] public string Id { get; set; }
        [XmlElement("tpAmb")] public TipoAmbiente tpAmb { get; set; }
        [XmlElement("verAplic")] public string verAplic { get; set; }
        [XmlElement("cOrgao")] public Estado cOrgao { get; set; }
        [XmlElement("cStat")] public int cStat { get; set; }
        [XmlElement("xMotivo")] public string xMotivo { get; set; }
        [XmlElement("chNFe")] public string chNFe { get; set; }
        [XmlElement("tpEvento")] public NFeTipoEvento? tpEvento { get; set; }
        public bool ShouldSerializetpEvento() => tpEvento.HasValue;
        [XmlElement("xEvento")] public string xEvento { get; set; }
        [XmlElement("nSeqEvento")] public int? nSeqEvento { get; set; }
        public bool ShouldSerializenSeqEvento() => nSeqEvento.HasValue;
        [XmlElement("CNPJDest")] public string CNPJDest { get; set; }
        [XmlElement("CPFDest")] public string CPFDest { get; set; }
        [XmlIgnore] public DateTimeOffset dhRegEvento { get; set; }
        [XmlElement("dhRegEvento")] public string ProxydhRegEvento { get => FormatoXml.DataHora(dhRegEvento); set => dhRegEvento = FormatoXml.DataHoraNula(value) ?? default(DateTimeOffset); }
        [XmlElement("nProt")] public string nProt { get; set; }
    }

}
