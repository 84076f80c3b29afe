// Stands in for the totals group (total, ICMSTot) of the NFe library's invoice model, layout 4.00.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DFe.Utils;

namespace NFe.Classes.Informacoes.Total
{
    public class total
    {
        [XmlElement("ICMSTot")] public ICMSTot ICMSTot { get; set; }
    }

    public class ICMSTot
    {
        [XmlIgnore] public decimal vBC { get; set; }
        [XmlElement("vBC")] public string ProxyvBC { get => FormatoXml.Decimal(vBC, "0.00"); set => vBC = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal vICMS { get; set; }
        [XmlElement("vICMS")] public string ProxyvICMS { get => FormatoXml.Decimal(vICMS, "0.00"); set => vICMS = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal? vICMSDeson { get; set; }
        [XmlElement("vICMSDeson")] public string ProxyvICMSDeson { get => FormatoXml.Decimal(vICMSDeson, "0.00"); set => vICMSDeson = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vFCPUFDest { get; set; }
        [XmlElement("vFCPUFDest")] public string ProxyvFCPUFDest { get => FormatoXml.Decimal(vFCPUFDest, "0.00"); set => vFCPUFDest = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vICMSUFDest { get; set; }
        [XmlElement("vICMSUFDest")] public string ProxyvICMSUFDest { get => FormatoXml.Decimal(vICMSUFDest, "0.00"); set => vICMSUFDest = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vICMSUFRemet { get; set; }
        [XmlElement("vICMSUFRemet")] public string ProxyvICMSUFRemet { get => FormatoXml.Decimal(vICMSUFRemet, "0.00"); set => vICMSUFRemet = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vFCP { get; set; }
        [XmlElement("vFCP")] public string ProxyvFCP { get => FormatoXml.Decimal(vFCP, "0.00"); set => vFCP = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal vBCST { get; set; }
        [XmlElement("vBCST")] public string ProxyvBCST { get => FormatoXml.Decimal(vBCST, "0.00"); set => vBCST = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal vST { get; set; }
        [XmlElement("vST")] public string ProxyvST { get => FormatoXml.Decimal(vST, "0.00"); set => vST = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal? vFCPST { get; set; }
        [XmlElement("vFCPST")] public string ProxyvFCPST { get => FormatoXml.Decimal(vFCPST, "0.00"); set => vFCPST = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vFCPSTRet { get; set; }
        [XmlElement("vFCPSTRet")] public string ProxyvFCPSTRet { get => FormatoXml.Decimal(vFCPSTRet, "0.00"); set => vFCPSTRet = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal vProd { get; set; }
        [XmlElement("vProd")] public string ProxyvProd { get => FormatoXml.Decimal(vProd, "0.00"); set => vProd = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal vFrete { get; set; }
        [XmlElement("vFrete")] public string ProxyvFrete { get => FormatoXml.Decimal(vFrete, "0.00"); set => vFrete = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal vSeg { get; set; }
        [XmlElement("vSeg")] public string ProxyvSeg { get => FormatoXml.Decimal(vSeg, "0.00"); set => vSeg = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal vDesc { get; set; }
        [XmlElement("vDesc")] public string ProxyvDesc { get => FormatoXml.Decimal(vDesc, "0.00"); set => vDesc = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal vII { get; set; }
        [XmlElement("vII")] public string ProxyvII { get => FormatoXml.Decimal(vII, "0.00"); set => vII = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal vIPI { get; set; }
        [XmlElement("vIPI")] public string ProxyvIPI { get => FormatoXml.Decimal(vIPI, "0.00"); set => vIPI = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal? vIPIDevol { get; set; }
        [XmlElement("vIPIDevol")] public string ProxyvIPIDevol { get => FormatoXml.Decimal(vIPIDevol, "0.00"); set => vIPIDevol = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal vPIS { get; set; }
        [XmlElement("vPIS")] public string ProxyvPIS { get => FormatoXml.Decimal(vPIS, "0.00"); set => vPIS = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal vCOFINS { get; set; }
        [XmlElement("vCOFINS")] public string ProxyvCOFINS { get => FormatoXml.Decimal(vCOFINS, "0.00"); set => vCOFINS = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal vOutro { get; set; }
        [XmlElement("vOutro")] public string ProxyvOutro { get => FormatoXml.Decimal(vOutro, "0.00"); set => vOutro = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal vNF { get; set; }
        [XmlElement("vNF")] public string ProxyvNF { get => FormatoXml.Decimal(vNF, "0.00"); set => vNF = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlIgnore] public decimal vTotTrib { get; set; }
        [XmlElement("vTotTrib")] public string ProxyvTotTrib { get => FormatoXml.Decimal(vTotTrib, "0.00"); set => vTotTrib = FormatoXml.DecimalNulo(value) ?? 0; }
    }

}
