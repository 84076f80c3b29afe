// Stands in for the IPI, PIS and COFINS groups of the NFe library's invoice model, layout 4.00.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DFe.Utils;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.Tipos;

namespace NFe.Classes.Informacoes.Detalhe.Tributacao.Federal
{
    public class IPI
    {
        /// <summary>Legal framing code, written with three digits.</summary>
        [XmlIgnore] public int? cEnq { get; set; }
        [XmlElement("cEnq")] public string ProxycEnq { get => cEnq?.ToString("D3"); set => cEnq = string.IsNullOrEmpty(value) ? (int?)null : int.Parse(value); }
        [XmlElement("IPITrib", typeof(IPITrib))]
        [XmlElement("IPINT", typeof(IPINT))]
        public IPIBasico TipoIPI { get; set; }
    }

    public class IPITrib : IPIBasico
    {
        [XmlElement("CST")] public CSTIPI CST { get; set; }
        [XmlIgnore] public decimal? vBC { get; set; }
        [XmlElement("vBC")] public string ProxyvBC { get => FormatoXml.Decimal(vBC, "0.00"); set => vBC = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? pIPI { get; set; }
        [XmlElement("pIPI")] public string ProxypIPI { get => FormatoXml.Decimal(pIPI, "0.00##"); set => pIPI = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vIPI { get; set; }
        [XmlElement("vIPI")] public string ProxyvIPI { get => FormatoXml.Decimal(vIPI, "0.00"); set => vIPI = FormatoXml.DecimalNulo(value); }
    }

    public class IPINT : IPIBasico
    {
        [XmlElement("CST")] public CSTIPI CST { get; set; }
    }

    public class PIS
    {
        [XmlElement("PISAliq", typeof(PISAliq))]
        [XmlElement("PISQtde", typeof(PISQtde))]
        [XmlElement("PISNT", typeof(PISNT))]
        [XmlElement("PISOutr", typeof(PISOutr))]
        public PISBasico TipoPIS { get; set; }
    }

    public class PISAliq : PISBasico
    {
        [XmlElement("CST")] public CSTPIS CST { get; set; }
        [XmlIgnore] public decimal vBC { get; set; }
        [XmlElement("vBC")] public string ProxyvBC { get => FormatoXml.Decimal(vBC, "0.00"); set => vBC = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal pPIS { get; set; }
        [XmlElement("pPIS")] public string ProxypPIS { get => FormatoXml.Decimal(pPIS, "0.00##"); set => pPIS = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal vPIS { get; set; }
        [XmlElement("vPIS")] public string ProxyvPIS { get => FormatoXml.Decimal(vPIS, "0.00"); set => vPIS = FormatoXml.DecimalNulo(value) ?? 0; }
    }

    public class PISQtde : PISBasico
    {
        [XmlElement("CST")] public CSTPIS CST { get; set; }
        [XmlIgnore] public decimal qBCProd { get; set; }
        [XmlElement("qBCProd")] public string ProxyqBCProd { get => FormatoXml.Decimal(qBCProd, "0.0000"); set => qBCProd = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal vAliqProd { get; set; }
        [XmlElement("vAliqProd")] public string ProxyvAliqProd { get => FormatoXml.Decimal(vAliqProd, "0.0000"); set => vAliqProd = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal vPIS { get; set; }
        [XmlElement("vPIS")] public string ProxyvPIS { get => FormatoXml.Decimal(vPIS, "0.00"); set => vPIS = FormatoXml.DecimalNulo(value) ?? 0; }
    }

    public class PISNT : PISBasico
    {
        [XmlElement("CST")] public CSTPIS CST { get; set; }
    }

    public class PISOutr : PISBasico
    {
        [XmlElement("CST")] public CSTPIS CST { get; set; }
        [XmlIgnore] public decimal? vBC { get; set; }
        [XmlElement("vBC")] public string ProxyvBC { get => FormatoXml.Decimal(vBC, "0.00"); set => vBC = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? pPIS { get; set; }
        [XmlElement("pPIS")] public string ProxypPIS { get => FormatoXml.Decimal(pPIS, "0.00##"); set => pPIS = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? qBCProd { get; set; }
        [XmlElement("qBCProd")] public string ProxyqBCProd { get => FormatoXml.Decimal(qBCProd, "0.0000"); set => qBCProd = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vAliqProd { get; set; }
        [XmlElement("vAliqProd")] public string ProxyvAliqProd { get => FormatoXml.Decimal(vAliqProd, "0.0000"); set => vAliqProd = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vPIS { get; set; }
        [XmlElement("vPIS")] public string ProxyvPIS { get => FormatoXml.Decimal(vPIS, "0.00"); set => vPIS = FormatoXml.DecimalNulo(value); }
    }

    public class COFINS
    {
        [XmlElement("COFINSAliq", typeof(COFINSAliq))]
        [XmlElement("COFINSQtde", typeof(COFINSQtde))]
        [XmlElement("COFINSNT", typeof(COFINSNT))]
        [XmlElement("COFINSOutr", typeof(COFINSOutr))]
        public COFINSBasico TipoCOFINS { get; set; }
    }

    public class COFINSAliq : COFINSBasico
    {
        [XmlElement("CST")] public CSTCOFINS CST { get; set; }
        [XmlIgnore] public decimal vBC { get; set; }
        [XmlElement("vBC")] public string ProxyvBC { get => FormatoXml.Decimal(vBC, "0.00"); set => vBC = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal pCOFINS { get; set; }
        [XmlElement("pCOFINS")] public string ProxypCOFINS { get => FormatoXml.Decimal(pCOFINS, "0.00##"); set => pCOFINS = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal vCOFINS { get; set; }
        [XmlElement("vCOFINS")] public string ProxyvCOFINS { get => FormatoXml.Decimal(vCOFINS, "0.00"); set => vCOFINS = FormatoXml.DecimalNulo(value) ?? 0; }
    }

    public class COFINSQtde : COFINSBasico
    {
        [XmlElement("CST")] public CSTCOFINS CST { get; set; }
        [XmlIgnore] public decimal qBCProd { get; set; }
        [XmlElement("qBCProd")] public string ProxyqBCProd { get => FormatoXml.Decimal(qBCProd, "0.0000"); set => qBCProd = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal vAliqProd { get; set; }
        [XmlElement("vAliqProd")] public string ProxyvAliqProd { get => FormatoXml.Decimal(vAliqProd, "0.0000"); set => vAliqProd = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal vCOFINS { get; set; }
        [XmlElement("vCOFINS")] public string ProxyvCOFINS { get => FormatoXml.Decimal(vCOFINS, "0.00"); set => vCOFINS = FormatoXml.DecimalNulo(value) ?? 0; }
    }

    public class COFINSNT : COFINSBasico
    {
        [XmlElement("CST")] public CSTCOFINS CST { get; set; }
    }

    public class COFINSOutr : COFINSBasico
    {
        [XmlElement("CST")] public CSTCOFINS CST { get; set; }
        [XmlIgnore] public decimal? vBC { get; set; }
        [XmlElement("vBC")] public string ProxyvBC { get => FormatoXml.Decimal(vBC, "0.00"); set => vBC = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? pCOFINS { get; set; }
        [XmlElement("pCOFINS")] public string ProxypCOFINS { get => FormatoXml.Decimal(pCOFINS, "0.00##"); set => pCOFINS = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? qBCProd { get; set; }
        [XmlElement("qBCProd")] public string ProxyqBCProd { get => FormatoXml.Decimal(qBCProd, "0.0000"); set => qBCProd = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vAliqProd { get; set; }
        [XmlElement("vAliqProd")] public string ProxyvAliqProd { get => FormatoXml.Decimal(vAliqProd, "0.0000"); set => vAliqProd = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vCOFINS { get; set; }
        [XmlElement("vCOFINS")] public string ProxyvCOFINS { get => FormatoXml.Decimal(vCOFINS, "0.00"); set => vCOFINS = FormatoXml.DecimalNulo(value); }
    }

}
