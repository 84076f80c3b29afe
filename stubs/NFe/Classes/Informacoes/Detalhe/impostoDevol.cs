// Stands in for the returned-tax group of an item (impostoDevol, IPIDevolvido) of the NFe library's invoice model, layout 4.00.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DFe.Utils;

namespace NFe.Classes.Informacoes.Detalhe
{
    public class impostoDevol
    {
        [XmlIgnore] public decimal pDevol { get; set; }
        [XmlElement("pDevol")] public string ProxypDevol { get => FormatoXml.Decimal(pDevol, "0.00"); set => pDevol = FormatoXml.DecimalNulo(value) ?? 0; }
        [XmlElement("IPI")] public IPIDevolvido IPI { get; set; }
    }

    public class IPIDevolvido
    {
        [XmlIgnore] public decimal vIPIDevol { get; set; }
        [XmlElement("vIPIDevol")] public string ProxyvIPIDevol { get => FormatoXml.Decimal(vIPIDevol, "0.00"); set => vIPIDevol = FormatoXml.DecimalNulo(value) ?? 0; }
    }

}
