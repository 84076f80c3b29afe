// Stands in for the recipient group (dest) of the NFe library's invoice model, layout 4.00.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DFe.Utils;
using DFe.Classes.Flags;

namespace NFe.Classes.Informacoes.Destinatario
{
    public class dest
    {
        public dest()
        {
        }
        public dest(VersaoServico versaoServico)
        {
        }
        [XmlElement("CNPJ")] public string CNPJ { get; set; }
        [XmlElement("CPF")] public string CPF { get; set; }
        [XmlElement("xNome")] public string xNome { get; set; }
        [XmlElement("enderDest")] public enderDest enderDest { get; set; }
        [XmlElement("indIEDest")] public indIEDest? indIEDest { get; set; }
        public bool ShouldSerializeindIEDest() => indIEDest.HasValue;
        [XmlElement("IE")] public string IE { get; set; }
        [XmlElement("ISUF")] public string ISUF { get; set; }
        [XmlElement("email")] public string email { get; set; }
    }

    public class enderDest
    {
        [XmlElement("xLgr")] public string xLgr { get; set; }
        [XmlElement("nro")] public string nro { get; set; }
        [XmlElement("xCpl")] public string xCpl { get; set; }
        [XmlElement("xBairro")] public string xBairro { get; set; }
        [XmlElement("cMun")] public long cMun { get; set; }
        [XmlElement("xMun")] public string xMun { get; set; }
        [XmlElement("UF")] public string UF { get; set; }
        [XmlElement("CEP")] public string CEP { get; set; }
        [XmlElement("cPais")] public int? cPais { get; set; }
        public bool ShouldSerializecPais() => cPais.HasValue;
        [XmlElement("xPais")] public string xPais { get; set; }
        [XmlElement("fone")] public long? fone { get; set; }
        public bool ShouldSerializefone() => fone.HasValue;
    }

    public enum indIEDest
    {
        [XmlEnum("1")] ContribuinteICMS = 1,
        [XmlEnum("2")] Isento = 2,
        [XmlEnum("9")] NaoContribuinte = 9
    }

}
