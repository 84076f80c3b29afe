// Stands in for the requests and answers of the CTe library's services: reception (retEnviCte, retConsReciCTe), protocol
// consultation (consSitCTe, retConsSitCTe) and events (eventoCTe, evCancCTe, retEventoCTe, procEventoCTe).
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DFe.Classes.Assinatura;
using DFe.Classes.Entidades;
using DFe.Classes.Flags;
using DFe.Utils;
using CTe.Classes.Protocolo;
using CTe.Classes.Servicos.Evento;
using CTe.Classes.Servicos.Tipos;

namespace CTe.Classes.Servicos.Recepcao.Retorno
{
    [XmlRoot("retEnviCte", Namespace = CTe.Namespace)]
    public class retEnviCte
    {
        [XmlAttribute("versao")] public versao versao { get; set; }
        [XmlElement("tpAmb")] public TipoAmbiente tpAmb { get; set; }
        [XmlElement("cUF")] public Estado cUF { get; set; }
        [XmlElement("verAplic")] public string verAplic { get; set; }
        [XmlElement("cStat")] public int cStat { get; set; }
        [XmlElement("xMotivo")] public string xMotivo { get; set; }
        [XmlElement("infRec")] public infRecEnviCTe infRec { get; set; }
    }

    public class infRecEnviCTe
    {
        [XmlElement("nRec")] public string nRec { get; set; }
        [XmlElement("tMed")] public int tMed { get; set; }
    }

    [XmlRoot("retConsReciCTe", Namespace = CTe.Namespace)]
    public class retConsReciCTe
    {
        [XmlAttribute("versao")] public versao versao { get; set; }
        [XmlElement("tpAmb")] public TipoAmbiente tpAmb { get; set; }
        [XmlElement("verAplic")] public string verAplic { get; set; }
        [XmlElement("nRec")] public string nRec { get; set; }
        [XmlElement("cStat")] public int cStat { get; set; }
        [XmlElement("xMotivo")] public string xMotivo { get; set; }
        [XmlElement("cUF")] public Estado cUF { get; set; }
        [XmlElement("protCTe")] public List<protCTe> protCTe { get; set; }
    }
}

namespace CTe.Classes.Servicos.Consulta
{
    [XmlRoot("consSitCTe", Namespace = CTe.Namespace)]
    public class consSitCTe
    {
        [XmlAttribute("versao")] public versao versao { get; set; }
        [XmlElement("tpAmb")] public TipoAmbiente tpAmb { get; set; }
        [XmlElement("xServ")] public string xServ { get; set; }
        [XmlElement("chCTe")] public string chCTe { get; set; }
    }

    [XmlRoot("retConsSitCTe", Namespace = CTe.Namespace)]
    public class retConsSitCTe
    {
        [XmlAttribute("versao")] public versao versao { get; set; }
        [XmlElement("tpAmb")] public TipoAmbiente tpAmb { get; set; }
        [XmlElement("verAplic")] public string verAplic { get; set; }
        [XmlElement("cStat")] public int cStat { get; set; }
        [XmlElement("xMotivo")] public string xMotivo { get; set; }
        [XmlElement("cUF")] public Estado cUF { get; set; }
        [XmlElement("protCTe")] public protCTe protCTe { get; set; }
        [XmlElement("procEventoCTe")] public List<procEventoCTe> procEventoCTe { get; set; }

        /// <summary>Reads the authority's answer to the consultation envio.</summary>
        public static retConsSitCTe LoadXml(string xml, consSitCTe envio)
        {
            return FuncoesXml.XmlStringParaClasse<retConsSitCTe>(xml);
        }
    }
}

namespace CTe.Classes.Servicos.Evento
{
    [XmlRoot("eventoCTe", Namespace = CTe.Namespace)]
    public class eventoCTe
    {
        [XmlAttribute("versao")] public versao versao { get; set; }
        [XmlElement("infEvento")] public infEventoEnv infEvento { get; set; }
        [XmlElement(Namespace = Signature.Namespace)] public Signature Signature { get; set; }
    }

    public class infEventoEnv
    {
        /// <summary>"ID" + event type + key + sequence (3 digits).</summary>
        [XmlAttribute("Id")] public string Id { get; set; }
        [XmlElement("cOrgao")] public Estado cOrgao { get; set; }
        [XmlElement("tpAmb")] public TipoAmbiente tpAmb { get; set; }
        [XmlElement("CNPJ")] public string CNPJ { get; set; }
        [XmlElement("chCTe")] public string chCTe { get; set; }
        [XmlIgnore] public DateTimeOffset dhEvento { get; set; }
        [XmlElement("dhEvento")] public string ProxydhEvento { get => FormatoXml.DataHora(dhEvento); set => dhEvento = FormatoXml.DataHoraNula(value) ?? default(DateTimeOffset); }
        [XmlElement("tpEvento")] public CTeTipoEvento tpEvento { get; set; }
        [XmlElement("nSeqEvento")] public int nSeqEvento { get; set; }
        [XmlElement("detEvento")] public detEvento detEvento { get; set; }
    }

    public class detEvento
    {
        [XmlAttribute("versaoEvento")] public versao versaoEvento { get; set; }
        [XmlElement("evCancCTe")] public evCancCTe evCancCTe { get; set; }
    }

    public class evCancCTe
    {
        [XmlElement("descEvento")] public string descEvento { get; set; }
        [XmlElement("nProt")] public string nProt { get; set; }
        [XmlElement("xJust")] public string xJust { get; set; }
    }

    [XmlRoot("retEventoCTe", Namespace = CTe.Namespace)]
    public class retEventoCTe
    {
        [XmlAttribute("versao")] public versao versao { get; set; }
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
        [XmlElement("chCTe")] public string chCTe { get; set; }
        [XmlElement("tpEvento")] public CTeTipoEvento tpEvento { get; set; }
        [XmlElement("xEvento")] public string xEvento { get; set; }
        [XmlElement("nSeqEvento")] public int nSeqEvento { get; set; }
        [XmlIgnore] public DateTimeOffset? dhRegEvento { get; set; }
        [XmlElement("dhRegEvento")] public string ProxydhRegEvento { get => FormatoXml.DataHora(dhRegEvento); set => dhRegEvento = FormatoXml.DataHoraNula(value); }
        [XmlElement("nProt")] public string nProt { get; set; }
    }

    /// <summary>An event with the authority's answer.</summary>
    [XmlRoot("procEventoCTe", Namespace = CTe.Namespace)]
    public class procEventoCTe
    {
        [XmlAttribute("versao")] public versao versao { get; set; }
        [XmlElement("eventoCTe")] public eventoCTe eventoCTe { get; set; }
        [XmlElement("retEventoCTe")] public retEventoCTe retEventoCTe { get; set; }
    }
}
