// Stands in for the transport group (transp) of the NFe library's invoice model, layout 4.00.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DFe.Utils;

namespace NFe.Classes.Informacoes.Transporte
{
    public class transp
    {
        [XmlElement("modFrete")] public ModalidadeFrete? modFrete { get; set; }
        public bool ShouldSerializemodFrete() => modFrete.HasValue;
        [XmlElement("transporta")] public transporta transporta { get; set; }
        [XmlElement("veicTransp")] public veicTransp veicTransp { get; set; }
        [XmlElement("vol")] public List<vol> vol { get; set; }
    }

    public class transporta
    {
        [XmlElement("CNPJ")] public string CNPJ { get; set; }
        [XmlElement("CPF")] public string CPF { get; set; }
        [XmlElement("xNome")] public string xNome { get; set; }
        [XmlElement("IE")] public string IE { get; set; }
        [XmlElement("xEnder")] public string xEnder { get; set; }
        [XmlElement("xMun")] public string xMun { get; set; }
        [XmlElement("UF")] public string UF { get; set; }
    }

    public class veicTransp
    {
        [XmlElement("placa")] public string placa { get; set; }
        [XmlElement("UF")] public string UF { get; set; }
        [XmlElement("RNTC")] public string RNTC { get; set; }
    }

    public class vol
    {
        [XmlElement("qVol")] public int? qVol { get; set; }
        public bool ShouldSerializeqVol() => qVol.HasValue;
        [XmlElement("esp")] public string esp { get; set; }
        [XmlElement("marca")] public string marca { get; set; }
        [XmlElement("nVol")] public string nVol { get; set; }
        [XmlIgnore] public decimal? pesoL { get; set; }
        [XmlElement("pesoL")] public string ProxypesoL { get => FormatoXml.Decimal(pesoL, "0.000"); set => pesoL = FormatoXml.DecimalNulo(value); }
        [XmlIgnore] public decimal? pesoB { get; set; }
        [XmlElement("pesoB")] public string ProxypesoB { get => FormatoXml.Decimal(pesoB, "0.000"); set => pesoB = FormatoXml.DecimalNulo(value); }
        [XmlElement("lacres")] public List<lacres> lacres { get; set; }
    }

    public class lacres
    {
        [XmlElement("nLacre")] public string nLacre { get; set; }
    }

    public enum ModalidadeFrete
    {
        [XmlEnum("0")] mfContaEmitenteOumfContaRemetente = 0,
        [XmlEnum("1")] mfContaDestinatario = 1,
        [XmlEnum("2")] mfContaTerceiros = 2,
        [XmlEnum("3")] mfProprioContaRemetente = 3,
        [XmlEnum("4")] mfProprioContaDestinatario = 4,
        [XmlEnum("9")] mfSemFrete = 9
    }

}
