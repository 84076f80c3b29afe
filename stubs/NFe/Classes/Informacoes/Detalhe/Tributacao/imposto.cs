// Stands in for the tax groups of an item (imposto) of the NFe library's invoice model, layout 4.00.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DFe.Utils;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal;

namespace NFe.Classes.Informacoes.Detalhe.Tributacao
{
    public class imposto
    {
        [XmlIgnore] public decimal? vTotTrib { get; set; }
        [XmlElement("vTotTrib")] public string ProxyvTotTrib { get => FormatoXml.Decimal(vTotTrib, "0.00"); set => vTotTrib = FormatoXml.DecimalNulo(value); }
        [XmlElement("ICMS")] public ICMS ICMS { get; set; }
        [XmlElement("IPI")] public IPI IPI { get; set; }
        [XmlElement("PIS")] public PIS PIS { get; set; }
        [XmlElement("COFINS")] public COFINS COFINS { get; set; }
        [XmlElement("ICMSUFDest")] public ICMSUFDest ICMSUFDest { get; set; }
    }

}
