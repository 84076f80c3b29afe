// Stands in for the billing group (cobr, fat, dup) of the NFe library's invoice model, layout 4.00.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DFe.Utils;

namespace NFe.Classes.Informacoes.Cobranca
{
    public class cobr
    {
        [XmlElement("fat")] public fat fat { get; set; }
        [XmlElement("dup")] public List<dup> dup { get; set; }
    }

    public class fat
    {
        [XmlElement("nFat")] public string nFat { get; set; }
        [XmlIgnore] public decimal? vOrig { get; set; }
        [XmlElement("vOrig")] public string ProxyvOrig { get => FormatoXml.Decimal(vOrig, "0.00"); set => vOrig = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vDesc { get; set; }
        [XmlElement("vDesc")] public string ProxyvDesc { get => FormatoXml.Decimal(vDesc, "0.00"); set => vDesc = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? vLiq { get; set; }
        [XmlElement("vLiq")] public string ProxyvLiq { get => FormatoXml.Decimal(vLiq, "0.00"); set => vLiq = FormatoXml.DecimalNulo(value); }
    }

    public class dup
    {
        [XmlElement("nDup")] public string nDup { get; set; }
        [XmlIgnore] public DateTime? dVenc { get; set; }
        [XmlElement("dVenc")] public string ProxydVenc { get => FormatoXml.Data(dVenc); set => dVenc = FormatoXml.DataNula(value); }
        [XmlIgnore] public decimal vDup { get; set; }
        [XmlElement("vDup")] public string ProxyvDup { get => FormatoXml.Decimal(vDup, "0.00"); set => vDup = FormatoXml.DecimalNulo(value) ?? 0; }
    }

}
