// Stands in for the service status answer (retConsStatServ) of the NFe library.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DFe.Utils;
using DFe.Classes.Entidades;
using DFe.Classes.Flags;

namespace NFe.Classes.Servicos.Status
{
    [XmlRoot("retConsStatServ", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class retConsStatServ
    {
        [XmlAttribute("versao")] public string versao { get; set; }
        [XmlElement("tpAmb")] public TipoAmbiente tpAmb { get; set; }
        [XmlElement("verAplic")] public string verAplic { get; set; }
        [XmlElement("cStat")] public int cStat { get; set; }
        [XmlElement("xMotivo")] public string xMotivo { get; set; }
        [XmlElement("cUF")] public Estado cUF { get; set; }
        [XmlIgnore] public DateTimeOffset dhRecbto { get; set; }
        [XmlElement("dhRecbto")] public string ProxydhRecbto { get => FormatoXml.DataHora(dhRecbto); set => dhRecbto = FormatoXml.DataHoraNula(value) ?? default(DateTimeOffset); }
        [XmlElement("tMed")] public int? tMed { get; set; }
        public bool ShouldSerializetMed() => tMed.HasValue;
    }

}
