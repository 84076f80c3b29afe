// Stands in for the intermediary and technical-responsible groups (infIntermed, infRespTec) of the NFe library's invoice model, layout 4.00.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DFe.Utils;

namespace Shared.NFe.Classes.Informacoes.Intermediador
{
    public class infIntermed
    {
        [XmlElement("CNPJ")] public string CNPJ { get; set; }
        [XmlElement("idCadIntTran")] public string idCadIntTran { get; set; }
    }

}

namespace Shared.NFe.Classes.Informacoes.InfRespTec
{
    public class infRespTec
    {
        [XmlElement("CNPJ")] public string CNPJ { get; set; }
        [XmlElement("xContato")] public string xContato { get; set; }
        [XmlElement("email")] public string email { get; set; }
        [XmlElement("fone")] public string fone { get; set; }
        [XmlIgnore] public int? idCSRT { get; set; }
        [XmlElement("idCSRT")] public string ProxyidCSRT { get => idCSRT?.ToString("D2"); set => idCSRT = string.IsNullOrEmpty(value) ? (int?)null : int.Parse(value); }
        [XmlElement("hashCSRT")] public string hashCSRT { get; set; }
    }

}
