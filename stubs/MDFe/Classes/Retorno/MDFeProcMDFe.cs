// Stands in for the processed manifest and its authorisation protocol of the MDFe library (mdfeProc, protMDFe, infProt).
using System;
using System.Globalization;
using System.Xml.Serialization;
using TipoAmbiente = DFe.Classes.Flags.TipoAmbiente;
using MDFe.Utils.Flags;

namespace MDFe.Classes.Retorno
{
    [XmlRoot("mdfeProc", Namespace = Informacoes.MDFe.Namespace)]
    public class MDFeProcMDFe
    {
        [XmlAttribute("versao")] public VersaoServico Versao { get; set; }
        [XmlElement("MDFe")] public Informacoes.MDFe MDFe { get; set; }
        [XmlElement("protMDFe")] public MDFeProtMDFe ProtMDFe { get; set; }
    }

    public class MDFeProtMDFe
    {
        [XmlAttribute("versao")] public string Versao { get; set; }
        [XmlElement("infProt")] public MDFeInfProtMDFe InfProt { get; set; }
    }

    public class MDFeInfProtMDFe
    {
        [XmlAttribute("Id")] public string Id { get; set; }
        [XmlElement("tpAmb")] public TipoAmbiente TpAmb { get; set; }
        [XmlElement("verAplic")] public string VerAplic { get; set; }
        [XmlElement("chMDFe")] public string ChMDFe { get; set; }
        [XmlIgnore] public DateTime DhRecbto { get; set; }
        [XmlElement("dhRecbto")]
        public string ProxyDhRecbto
        {
            get => new DateTimeOffset(DhRecbto).ToString("yyyy-MM-ddTHH:mm:sszzz", CultureInfo.InvariantCulture);
            set => DhRecbto = DateTimeOffset.Parse(value, CultureInfo.InvariantCulture).DateTime;
        }
        [XmlElement("nProt")] public string NProt { get; set; }
        [XmlElement("digVal")] public string DigVal { get; set; }
        [XmlElement("cStat")] public int CStat { get; set; }
        [XmlElement("xMotivo")] public string XMotivo { get; set; }
    }
}
