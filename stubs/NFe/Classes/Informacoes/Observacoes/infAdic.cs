// Stands in for the additional information group (infAdic) of the NFe library's invoice model, layout 4.00.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DFe.Utils;

namespace NFe.Classes.Informacoes.Observacoes
{
    public class infAdic
    {
        [XmlElement("infCpl")] public string infCpl { get; set; }
        [XmlElement("obsCont")] public List<obsCont> obsCont { get; set; }
    }

    public class obsCont
    {
        [XmlAttribute("xCampo")] public string xCampo { get; set; }
        [XmlElement("xTexto")] public string xTexto { get; set; }
    }

}
