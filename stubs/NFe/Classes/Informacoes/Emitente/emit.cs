// Stands in for the issuer group (emit) of the NFe library's invoice model, layout 4.00.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DFe.Utils;
using DFe.Classes.Entidades;
using DFe.Classes.Extensoes;

namespace NFe.Classes.Informacoes.Emitente
{
    public class emit
    {
        [XmlElement("CNPJ")] public string CNPJ { get; set; }
        [XmlElement("CPF")] public string CPF { get; set; }
        [XmlElement("xNome")] public string xNome { get; set; }
        [XmlElement("xFant")] public string xFant { get; set; }
        [XmlElement("enderEmit")] public enderEmit enderEmit { get; set; }
        [XmlElement("IE")] public string IE { get; set; }
        [XmlElement("IEST")] public string IEST { get; set; }
        [XmlElement("IM")] public string IM { get; set; }
        [XmlElement("CNAE")] public string CNAE { get; set; }
        [XmlElement("CRT")] public CRT CRT { get; set; }
    }

    public class enderEmit
    {
        [XmlElement("xLgr")] public string xLgr { get; set; }
        [XmlElement("nro")] public string nro { get; set; }
        [XmlElement("xCpl")] public string xCpl { get; set; }
        [XmlElement("xBairro")] public string xBairro { get; set; }
        [XmlElement("cMun")] public long cMun { get; set; }
        [XmlElement("xMun")] public string xMun { get; set; }
        /// <summary>State of the issuer; written as its abbreviation.</summary>
        [XmlIgnore] public Estado UF { get; set; }
        [XmlElement("UF")] public string ProxyUF { get => UF.GetSiglaUfString(); set => UF = UF.SiglaParaEstado(value); }
        [XmlElement("CEP")] public string CEP { get; set; }
        [XmlElement("cPais")] public int? cPais { get; set; }
        public bool ShouldSerializecPais() => cPais.HasValue;
        [XmlElement("xPais")] public string xPais { get; set; }
        [XmlElement("fone")] public long? fone { get; set; }
        public bool ShouldSerializefone() => fone.HasValue;
    }

    public enum CRT
    {
        [XmlEnum("1")] SimplesNacional = 1,
        [XmlEnum("2")] SimplesNacionalExcessoSublimite = 2,
        [XmlEnum("3")] RegimeNormal = 3
    }

}
