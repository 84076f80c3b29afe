// Stands in for the event request of the MDFe library (eventoMDFe, infEvento, detEvento and the cancellation, closing and
// driver-inclusion groups evCancMDFe, evEncMDFe, evIncCondutorMDFe).
using System;
using System.Globalization;
using System.Xml.Serialization;
using DFe.Classes.Assinatura;
using DFe.Classes.Entidades;
using DFe.Classes.Flags;
using MDFe.Classes.Flags;
using MDFe.Classes.Informacoes;

namespace MDFe.Classes.Servicos.Evento
{
    [XmlRoot("eventoMDFe", Namespace = Informacoes.MDFe.Namespace)]
    public class MDFeEventoMDFe
    {
        [XmlAttribute("versao")] public string Versao { get; set; }
        [XmlElement("infEvento")] public MDFeInfEvento InfEvento { get; set; }
        [XmlElement(Namespace = Signature.Namespace)] public Signature Signature { get; set; }
    }

    public class MDFeInfEvento
    {
        /// <summary>"ID" + event type + key + sequence (3 digits).</summary>
        [XmlAttribute("Id")] public string Id { get; set; }
        [XmlElement("cOrgao")] public Estado COrgao { get; set; }
        [XmlElement("tpAmb")] public TipoAmbiente TpAmb { get; set; }
        [XmlElement("CNPJ")] public string CNPJ { get; set; }
        [XmlElement("chMDFe")] public string ChMDFe { get; set; }
        [XmlIgnore] public DateTime DhEvento { get; set; }
        [XmlElement("dhEvento")]
        public string ProxyDhEvento
        {
            get => new DateTimeOffset(DhEvento).ToString("yyyy-MM-ddTHH:mm:sszzz", CultureInfo.InvariantCulture);
            set => DhEvento = DateTimeOffset.Parse(value, CultureInfo.InvariantCulture).DateTime;
        }
        [XmlElement("tpEvento")] public MDFeTipoEvento TpEvento { get; set; }
        [XmlElement("nSeqEvento")] public byte NSeqEvento { get; set; }
        [XmlElement("detEvento")] public MDFeDetEvento DetEvento { get; set; }
    }

    public class MDFeDetEvento
    {
        [XmlAttribute("versaoEvento")] public string VersaoEvento { get; set; }
        [XmlElement("evCancMDFe", typeof(MDFeEvCancMDFe))]
        [XmlElement("evEncMDFe", typeof(MDFeEvEncMDFe))]
        [XmlElement("evIncCondutorMDFe", typeof(MDFeEvIncCondutorMDFe))]
        public object EventoContainer { get; set; }
    }

    public class MDFeEvCancMDFe
    {
        [XmlElement("descEvento")] public string DescEvento { get; set; }
        [XmlElement("nProt")] public string NProt { get; set; }
        [XmlElement("xJust")] public string XJust { get; set; }
    }

    public class MDFeEvEncMDFe
    {
        [XmlElement("descEvento")] public string DescEvento { get; set; }
        [XmlElement("nProt")] public string NProt { get; set; }
        [XmlIgnore] public DateTime DtEnc { get; set; }
        [XmlElement("dtEnc")] public string ProxyDtEnc { get => DtEnc.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture); set => DtEnc = DateTime.Parse(value, CultureInfo.InvariantCulture); }
        [XmlElement("cUF")] public Estado CUF { get; set; }
        [XmlElement("cMun")] public long CMun { get; set; }
    }

    public class MDFeEvIncCondutorMDFe
    {
        [XmlElement("descEvento")] public string DescEvento { get; set; }
        [XmlElement("condutor")] public MDFeCondutor Condutor { get; set; }
    }
}
