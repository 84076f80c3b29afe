// Stands in for the answer to the protocol query (retConsSitNFe) and the processed event (procEventoNFe) of the NFe library.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DFe.Utils;
using DFe.Classes.Entidades;
using DFe.Classes.Flags;
using NFe.Classes.Protocolo;
using NFe.Classes.Servicos.Evento;

namespace NFe.Classes.Servicos.Consulta
{
    [XmlRoot("retConsSitNFe", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class retConsSitNFe
    {
        [XmlAttribute("versao")] public string versao { get; set; }
        [XmlElement("tpAmb")] public TipoAmbiente tpAmb { get; set; }
        [XmlElement("verAplic")] public string verAplic { get; set; }
        [XmlElement("cStat")] public int cStat { get; set; }
        [XmlElement("xMotivo")] public string xMotivo { get; set; }
        [XmlElement("cUF")] public Estado cUF { get; set; }
        [XmlIgnore] public DateTimeOffset dhRecbto { get; set; }
        [XmlElement("dhRecbto")] public string ProxydhRecbto { get => FormatoXml.DataHora(dhRecbto); set => dhRecbto = FormatoXml.DataHoraNula(value) ?? default(DateTimeOffset); }
        [XmlElement("chNFe")] public string chNFe { get; set; }
        [XmlElement("protNFe")] public protNFe protNFe { get; set; }
        [XmlElement("procEventoNFe")] public List<procEventoNFe> procEventoNFe { get; set; }
    }

    [XmlRoot("procEventoNFe", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class procEventoNFe
    {
        [XmlAttribute("versao")] public string versao { get; set; }
        [XmlElement("evento")] public evento evento { get; set; }
        [XmlElement("retEvento")] public retEvento retEvento { get; set; }
    }

}
