// Stands in for the answers of the MDFe library's services: reception (retEnviMDFe), receipt (retConsReciMDFe), protocol
// consultation (retConsSitMDFe), events (retEventoMDFe, procEventoMDFe) and the manifests not yet closed (retConsMDFeNaoEnc).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;
using DFe.Classes.Entidades;
using DFe.Classes.Flags;
using MDFe.Classes.Flags;
using MDFe.Classes.Retorno.MDFeEvento;
using MDFe.Classes.Retorno.MDFeRetornoConsulta;
using MDFe.Classes.Servicos.Evento;

namespace MDFe.Classes.Retorno.MDFeRecepcao
{
    [XmlRoot("retEnviMDFe", Namespace = Informacoes.MDFe.Namespace)]
    public class MDFeRetEnviMDFe
    {
        [XmlAttribute("versao")] public string Versao { get; set; }
        [XmlElement("tpAmb")] public TipoAmbiente TpAmb { get; set; }
        [XmlElement("cUF")] public Estado CUF { get; set; }
        [XmlElement("verAplic")] public string VerAplic { get; set; }
        [XmlElement("cStat")] public int CStat { get; set; }
        [XmlElement("xMotivo")] public string XMotivo { get; set; }
        [XmlElement("infRec")] public MDFeInfRec InfRec { get; set; }
    }

    public class MDFeInfRec
    {
        [XmlElement("nRec")] public string NRec { get; set; }
        [XmlElement("tMed")] public int TMed { get; set; }
    }
}

namespace MDFe.Classes.Retorno.MDFeRetRecepcao
{
    [XmlRoot("retConsReciMDFe", Namespace = Informacoes.MDFe.Namespace)]
    public class MDFeRetConsReciMDFe
    {
        [XmlAttribute("versao")] public string Versao { get; set; }
        [XmlElement("tpAmb")] public TipoAmbiente TpAmb { get; set; }
        [XmlElement("verAplic")] public string VerAplic { get; set; }
        [XmlElement("nRec")] public string NRec { get; set; }
        [XmlElement("cStat")] public int CStat { get; set; }
        [XmlElement("xMotivo")] public string XMotivo { get; set; }
        [XmlElement("cUF")] public Estado CUF { get; set; }
        [XmlElement("protMDFe")] public MDFeProtMDFe ProtMdFe { get; set; }
    }
}

namespace MDFe.Classes.Retorno.MDFeConsultaProtocolo
{
    [XmlRoot("retConsSitMDFe", Namespace = Informacoes.MDFe.Namespace)]
    public class MDFeRetConsSitMDFe
    {
        [XmlAttribute("versao")] public string Versao { get; set; }
        [XmlElement("tpAmb")] public TipoAmbiente TpAmb { get; set; }
        [XmlElement("verAplic")] public string VerAplic { get; set; }
        [XmlElement("cStat")] public int CStat { get; set; }
        [XmlElement("xMotivo")] public string XMotivo { get; set; }
        [XmlElement("cUF")] public Estado CUF { get; set; }
        [XmlElement("protMDFe")] public MDFeProtMDFe ProtMDFe { get; set; }
        [XmlElement("procEventoMDFe")] public List<MDFeProcEventoMDFe> ProcEventoMDFe { get; set; }
    }
}

namespace MDFe.Classes.Retorno.MDFeEvento
{
    [XmlRoot("retEventoMDFe", Namespace = Informacoes.MDFe.Namespace)]
    public class MDFeRetEventoMDFe
    {
        [XmlAttribute("versao")] public string Versao { get; set; }
        [XmlElement("infEvento")] public MDFeRetInfEvento InfEvento { get; set; }
    }

    public class MDFeRetInfEvento
    {
        [XmlAttribute("Id")] public string Id { get; set; }
        [XmlElement("tpAmb")] public TipoAmbiente TpAmb { get; set; }
        [XmlElement("verAplic")] public string VerAplic { get; set; }
        [XmlElement("cOrgao")] public Estado COrgao { get; set; }
        [XmlElement("cStat")] public int CStat { get; set; }
        [XmlElement("xMotivo")] public string XMotivo { get; set; }
        [XmlElement("chMDFe")] public string ChMDFe { get; set; }
        [XmlElement("tpEvento")] public MDFeTipoEvento TpEvento { get; set; }
        [XmlElement("xEvento")] public string XEvento { get; set; }
        [XmlElement("nSeqEvento")] public byte NSeqEvento { get; set; }
        [XmlIgnore] public DateTime? DhRegEvento { get; set; }
        [XmlElement("dhRegEvento")]
        public string ProxyDhRegEvento
        {
            get => DhRegEvento.HasValue ? new DateTimeOffset(DhRegEvento.Value).ToString("yyyy-MM-ddTHH:mm:sszzz", CultureInfo.InvariantCulture) : null;
            set => DhRegEvento = string.IsNullOrEmpty(value) ? (DateTime?)null : DateTimeOffset.Parse(value, CultureInfo.InvariantCulture).DateTime;
        }
        [XmlElement("nProt")] public string NProt { get; set; }
    }

    /// <summary>An event with the authority's answer.</summary>
    [XmlRoot("procEventoMDFe", Namespace = Informacoes.MDFe.Namespace)]
    public class MDFeProcEventoMDFe
    {
        [XmlAttribute("versao")] public string Versao { get; set; }
        [XmlElement("eventoMDFe")] public MDFeEventoMDFe EventoMDFe { get; set; }
        [XmlElement("retEventoMDFe")] public MDFeRetEventoMDFe RetEventoMDFe { get; set; }
    }
}

namespace MDFe.Classes.Retorno.MDFeConsultaNaoEncerrado
{
    [XmlRoot("retConsMDFeNaoEnc", Namespace = Informacoes.MDFe.Namespace)]
    public class MDFeRetConsMDFeNao
    {
        [XmlAttribute("versao")] public string Versao { get; set; }
        [XmlElement("tpAmb")] public TipoAmbiente TpAmb { get; set; }
        [XmlElement("verAplic")] public string VerAplic { get; set; }
        [XmlElement("cStat")] public int CStat { get; set; }
        [XmlElement("xMotivo")] public string XMotivo { get; set; }
        [XmlElement("cUF")] public Estado CUF { get; set; }
        [XmlElement("infMDFe")] public List<MDFeNaoEncerradaInfMDFe> InfMDFe { get; set; }
    }
}

namespace MDFe.Classes.Retorno.MDFeRetornoConsulta
{
    public class MDFeNaoEncerradaInfMDFe
    {
        [XmlElement("chMDFe")] public string ChMDFe { get; set; }
        [XmlElement("nProt")] public string NProt { get; set; }
    }
}
