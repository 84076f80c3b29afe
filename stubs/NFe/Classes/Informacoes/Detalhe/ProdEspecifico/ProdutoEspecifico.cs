// Stands in for the product-specific groups (med, arma, comb) of the NFe library's invoice model, layout 4.00.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DFe.Utils;

namespace NFe.Classes.Informacoes.Detalhe.ProdEspecifico
{
    public abstract class ProdutoEspecifico
    {
    }

    public class med : ProdutoEspecifico
    {
        [XmlElement("cProdANVISA")] public string cProdANVISA { get; set; }
        [XmlElement("nLote")] public string nLote { get; set; }
        [XmlIgnore] public decimal? qLote { get; set; }
        [XmlElement("qLote")] public string ProxyqLote { get => FormatoXml.Decimal(qLote, "0.000"); set => qLote = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public DateTime? dFab { get; set; }
        [XmlElement("dFab")] public string ProxydFab { get => FormatoXml.Data(dFab); set => dFab = FormatoXml.DataNula(value); }
        [XmlIgnore] public DateTime? dVal { get; set; }
        [XmlElement("dVal")] public string ProxydVal { get => FormatoXml.Data(dVal); set => dVal = FormatoXml.DataNula(value); }
        [XmlIgnore] public decimal vPMC { get; set; }
        [XmlElement("vPMC")] public string ProxyvPMC { get => FormatoXml.Decimal(vPMC, "0.00"); set => vPMC = FormatoXml.DecimalNulo(value) ?? 0; }
    }

    public class arma : ProdutoEspecifico
    {
    }

    public class comb : ProdutoEspecifico
    {
        [XmlElement("cProdANP")] public string cProdANP { get; set; }
        [XmlElement("descANP")] public string descANP { get; set; }
        [XmlIgnore] public decimal? pGLP { get; set; }
        [XmlElement("pGLP")] public string ProxypGLP { get => FormatoXml.Decimal(pGLP, "0.00##"); set => pGLP = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vPart { get; set; }
        [XmlElement("vPart")] public string ProxyvPart { get => FormatoXml.Decimal(vPart, "0.00"); set => vPart = FormatoXml.DecimalNulo(value); }
        [XmlElement("UFCons")] public string UFCons { get; set; }
    }

}
