// Stands in for the item group (det, prod) of the NFe library's invoice model, layout 4.00.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DFe.Utils;
using NFe.Classes.Informacoes.Detalhe.ProdEspecifico;
using NFe.Classes.Informacoes.Detalhe.Tributacao;

namespace NFe.Classes.Informacoes.Detalhe
{
    public class det
    {
        [XmlAttribute("nItem")] public int nItem { get; set; }
        [XmlElement("prod")] public prod prod { get; set; }
        [XmlElement("imposto")] public imposto imposto { get; set; }
        [XmlElement("impostoDevol")] public impostoDevol impostoDevol { get; set; }
        [XmlElement("infAdProd")] public string infAdProd { get; set; }
    }

    public class prod
    {
        [XmlElement("cProd")] public string cProd { get; set; }
        [XmlElement("cEAN")] public string cEAN { get; set; }
        [XmlElement("xProd")] public string xProd { get; set; }
        [XmlElement("NCM")] public string NCM { get; set; }
        [XmlElement("CEST")] public string CEST { get; set; }
        [XmlElement("indEscala")] public indEscala? indEscala { get; set; }
        public bool ShouldSerializeindEscala() => indEscala.HasValue;
        [XmlElement("cBenef")] public string cBenef { get; set; }
        [XmlElement("EXTIPI")] public string EXTIPI { get; set; }
        [XmlElement("CFOP")] public int CFOP { get; set; }
        [XmlElement("uCom")] public string uCom { get; set; }
        [XmlIgnore] public decimal qCom { get; set; }
        [XmlElement("qCom")] public string ProxyqCom { get => FormatoXml.Decimal(qCom, "0.0000"); set => qCom = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal vUnCom { get; set; }
        [XmlElement("vUnCom")] public string ProxyvUnCom { get => FormatoXml.Decimal(vUnCom, "0.##########"); set => vUnCom = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal vProd { get; set; }
        [XmlElement("vProd")] public string ProxyvProd { get => FormatoXml.Decimal(vProd, "0.00"); set => vProd = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlElement("cEANTrib")] public string cEANTrib { get; set; }
        [XmlElement("uTrib")] public string uTrib { get; set; }
        [XmlIgnore] public decimal qTrib { get; set; }
        [XmlElement("qTrib")] public string ProxyqTrib { get => FormatoXml.Decimal(qTrib, "0.0000"); set => qTrib = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal vUnTrib { get; set; }
        [XmlElement("vUnTrib")] public string ProxyvUnTrib { get => FormatoXml.Decimal(vUnTrib, "0.##########"); set => vUnTrib = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal? vFrete { get; set; }
        [XmlElement("vFrete")] public string ProxyvFrete { get => FormatoXml.Decimal(vFrete, "0.00"); set => vFrete = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vSeg { get; set; }
        [XmlElement("vSeg")] public string ProxyvSeg { get => FormatoXml.Decimal(vSeg, "0.00"); set => vSeg = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vDesc { get; set; }
        [XmlElement("vDesc")] public string ProxyvDesc { get => FormatoXml.Decimal(vDesc, "0.00"); set => vDesc = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vOutro { get; set; }
        [XmlElement("vOutro")] public string ProxyvOutro { get => FormatoXml.Decimal(vOutro, "0.00"); set => vOutro = FormatoXml.DecimalNulo(value); }
        [XmlElement("indTot")] public IndicadorTotal indTot { get; set; }
        [XmlElement("xPed")] public string xPed { get; set; }
        [XmlElement("nItemPed")] public int? nItemPed { get; set; }
        public bool ShouldSerializenItemPed() => nItemPed.HasValue;
        [XmlElement("nFCI")] public string nFCI { get; set; }
        [XmlElement("rastro")] public List<rastro> rastro { get; set; }
        /// <summary>The product-specific group: medicine, weapon or fuel.</summary>
        [XmlElement("med", typeof(med))]
        [XmlElement("arma", typeof(arma))]
        [XmlElement("comb", typeof(comb))]
        public List<ProdutoEspecifico> ProdutoEspecifico { get; set; }
    }

    public class rastro
    {
        [XmlElement("nLote")] public string nLote { get; set; }
        [XmlIgnore] public decimal qLote { get; set; }
        [XmlElement("qLote")] public string ProxyqLote { get => FormatoXml.Decimal(qLote, "0.000"); set => qLote = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public DateTime dFab { get; set; }
        [XmlElement("dFab")] public string ProxydFab { get => FormatoXml.Data(dFab); set => dFab = FormatoXml.DataNula(value) ?? default(DateTime); }
        [XmlIgnore] public DateTime dVal { get; set; }
        [XmlElement("dVal")] public string ProxydVal { get => FormatoXml.Data(dVal); set => dVal = FormatoXml.DataNula(value) ?? default(DateTime); }
        [XmlElement("cAgreg")] public string cAgreg { get; set; }
    }

    public enum IndicadorTotal
    {
        [XmlEnum("0")] ValorDoItemNaoCompoeTotalNF = 0,
        [XmlEnum("1")] ValorDoItemCompoeTotalNF = 1
    }

    public enum indEscala
    {
        [XmlEnum("S")] S,
        [XmlEnum("N")] N
    }

}
