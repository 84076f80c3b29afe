// Stands in for the documents, insurance, main product and totals of the MDFe library's manifest (infDoc, infMunDescarga, infCTe,
// infNFe, seg, infResp, infSeg, prodPred, infLotacao, tot), layout 3.00.
using System.Collections.Generic;
using System.Xml.Serialization;
using MDFe.Classes.Flags;

namespace MDFe.Classes.Informacoes
{
    public class MDFeInfDoc
    {
        public MDFeInfDoc()
        {
            InfMunDescarga = new List<MDFeInfMunDescarga>();
        }

        [XmlElement("infMunDescarga")] public List<MDFeInfMunDescarga> InfMunDescarga { get; set; }
    }

    public class MDFeInfMunDescarga
    {
        [XmlElement("cMunDescarga")] public string CMunDescarga { get; set; }
        [XmlElement("xMunDescarga")] public string XMunDescarga { get; set; }
        [XmlElement("infCTe")] public List<MDFeInfCTe> InfCTe { get; set; }
        [XmlElement("infNFe")] public List<MDFeInfNFe> InfNFe { get; set; }
    }

    public class MDFeInfCTe
    {
        [XmlElement("chCTe")] public string ChCTe { get; set; }
    }

    public class MDFeInfNFe
    {
        [XmlElement("chNFe")] public string ChNFe { get; set; }
    }

    public class MDFeSeg
    {
        [XmlElement("infResp")] public MDFeInfResp InfResp { get; set; }
        [XmlElement("infSeg")] public MDFeInfSeg InfSeg { get; set; }
        [XmlElement("nApol")] public string NApol { get; set; }
        [XmlElement("nAver")] public List<string> NAver { get; set; }
    }

    public class MDFeInfResp
    {
        [XmlElement("respSeg")] public MDFeRespSeg RespSeg { get; set; }
        [XmlElement("CNPJ")] public string CNPJ { get; set; }
        [XmlElement("CPF")] public string CPF { get; set; }
    }

    public class MDFeInfSeg
    {
        [XmlElement("xSeg")] public string XSeg { get; set; }
        [XmlElement("CNPJ")] public string CNPJ { get; set; }
    }

    public enum tpCarga
    {
        [XmlEnum("01")] GranelSolido = 1,
        [XmlEnum("02")] GranelLiquido = 2,
        [XmlEnum("03")] Frigorificada = 3,
        [XmlEnum("04")] Conteinerizada = 4,
        [XmlEnum("05")] CargaGeral = 5,
        [XmlEnum("06")] Neogranel = 6,
        [XmlEnum("07")] PerigosaGranelSolido = 7,
        [XmlEnum("08")] PerigosaGranelLiquido = 8,
        [XmlEnum("09")] PerigosaCargaFrigorificada = 9,
        [XmlEnum("10")] PerigosaConteinerizada = 10,
        [XmlEnum("11")] PerigosaCargaGeral = 11
    }

    public class prodPred
    {
        [XmlElement("tpCarga")] public tpCarga tpCarga { get; set; }
        [XmlElement("xProd")] public string xProd { get; set; }
        [XmlElement("cEAN")] public string cEAN { get; set; }
        [XmlElement("NCM")] public string NCM { get; set; }
        [XmlElement("infLotacao")] public infLotacao infLotacao { get; set; }
    }

    public class infLotacao
    {
        [XmlElement("infLocalCarrega")] public infLocalCarrega infLocalCarrega { get; set; }
        [XmlElement("infLocalDescarrega")] public infLocalDescarrega infLocalDescarrega { get; set; }
    }

    public class infLocalCarrega
    {
        [XmlElement("CEP")] public string CEP { get; set; }
    }

    public class infLocalDescarrega
    {
        [XmlElement("CEP")] public string CEP { get; set; }
    }

    public class MDFeTot
    {
        [XmlElement("qCTe")] public int? QCTe { get; set; }
        public bool ShouldSerializeQCTe() => QCTe.HasValue;
        [XmlElement("qNFe")] public int? QNFe { get; set; }
        public bool ShouldSerializeQNFe() => QNFe.HasValue;
        [XmlElement("qMDFe")] public int? QMDFe { get; set; }
        public bool ShouldSerializeQMDFe() => QMDFe.HasValue;
        [XmlElement("vCarga")] public decimal vCarga { get; set; }
        [XmlElement("cUnid")] public MDFeCUnid CUnid { get; set; }
        [XmlElement("qCarga")] public decimal QCarga { get; set; }
    }
}
