// Stands in for the normal transport document group of the CTe library (infCTeNorm, infCarga, infQ, infDoc, infNFe, seg,
// infModal, rodo, occ), layout 3.00.
using System.Collections.Generic;
using System.Xml.Serialization;
using CTe.Classes.Informacoes.infCTeNormal.infCargas;
using CTe.Classes.Informacoes.infCTeNormal.infDocumentos;
using CTe.Classes.Informacoes.infCTeNormal.infModals;
using CTe.Classes.Informacoes.infCTeNormal.infModals.rodoviario;
using CTe.Classes.Informacoes.Tipos;

namespace CTe.Classes.Informacoes.infCTeNormal
{
    public class infCTeNorm
    {
        [XmlElement("infCarga")] public infCarga infCarga { get; set; }
        [XmlElement("infDoc")] public infDoc infDoc { get; set; }
        [XmlElement("seg")] public List<seg> seg { get; set; }
        [XmlElement("infModal")] public infModal infModal { get; set; }
    }

    public class infCarga
    {
        [XmlElement("vCarga")] public decimal? vCarga { get; set; }
        public bool ShouldSerializevCarga() => vCarga.HasValue;
        [XmlElement("proPred")] public string proPred { get; set; }
        [XmlElement("xOutCat")] public string xOutCat { get; set; }
        [XmlElement("infQ")] public List<infQ> infQ { get; set; }
    }

    public class infDoc
    {
        [XmlElement("infNFe")] public List<infNFe> infNFe { get; set; }
    }

    /// <summary>Insurance of the cargo.</summary>
    public class seg
    {
    }

    public class infModal
    {
        [XmlAttribute("versaoModal")] public versaoModal versaoModal { get; set; }
        /// <summary>The group of the modal (rodo).</summary>
        [XmlElement("rodo", typeof(rodo))] public object ContainerModal { get; set; }
    }
}

namespace CTe.Classes.Informacoes.infCTeNormal.infCargas
{
    public class infQ
    {
        [XmlElement("cUnid")] public cUnid cUnid { get; set; }
        [XmlElement("tpMed")] public string tpMed { get; set; }
        [XmlElement("qCarga")] public decimal qCarga { get; set; }
    }
}

namespace CTe.Classes.Informacoes.infCTeNormal.infDocumentos
{
    public class infNFe
    {
        [XmlElement("chave")] public string chave { get; set; }
    }
}

namespace CTe.Classes.Informacoes.infCTeNormal.infModals
{
    public class rodo
    {
        [XmlElement("RNTRC")] public string RNTRC { get; set; }
        [XmlElement("occ")] public List<occ> occ { get; set; }
    }
}

namespace CTe.Classes.Informacoes.infCTeNormal.infModals.rodoviario
{
    /// <summary>Freight order of the road modal.</summary>
    public class occ
    {
    }
}
