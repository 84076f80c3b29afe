// Stands in for the road modal of the MDFe library's manifest (infModal, rodo, infANTT, infCIOT, valePed, disp, infContratante,
// veicTracao, veicReboque, prop, condutor), layout 3.00.
using System.Collections.Generic;
using System.Xml.Serialization;
using DFe.Classes.Entidades;
using DFe.Classes.Extensoes;
using MDFe.Classes.Flags;
using MDFe.Utils.Flags;

namespace MDFe.Classes.Informacoes
{
    public class MDFeInfModal
    {
        public MDFeInfModal()
        {
            VersaoModal = VersaoServico.Versao300;
        }

        [XmlAttribute("versaoModal")] public VersaoServico VersaoModal { get; set; }
        /// <summary>The group of the modal (rodo).</summary>
        [XmlElement("rodo", typeof(MDFeRodo))] public object Modal { get; set; }
    }

    public class MDFeRodo
    {
        [XmlElement("infANTT")] public MDFeInfANTT infANTT { get; set; }
        [XmlElement("veicTracao")] public MDFeVeicTracao VeicTracao { get; set; }
        [XmlElement("veicReboque")] public List<MDFeVeicReboque> VeicReboque { get; set; }
        [XmlElement("codAgPorto")] public string CodAgPorto { get; set; }
        [XmlElement("lacRodo")] public List<MDFeLacre> lacRodo { get; set; }
    }

    public class MDFeInfANTT
    {
        [XmlElement("RNTRC")] public string RNTRC { get; set; }
        [XmlElement("infCIOT")] public List<infCIOT> infCIOT { get; set; }
        [XmlElement("valePed")] public MDFeValePed valePed { get; set; }
        [XmlElement("infContratante")] public List<infContratante> infContratante { get; set; }
    }

    public class infCIOT
    {
        [XmlElement("CIOT")] public string CIOT { get; set; }
        [XmlElement("CPF")] public string CPF { get; set; }
        [XmlElement("CNPJ")] public string CNPJ { get; set; }
    }

    public class infContratante
    {
        [XmlElement("CPF")] public string CPF { get; set; }
        [XmlElement("CNPJ")] public string CNPJ { get; set; }
    }

    public class MDFeValePed
    {
        [XmlElement("disp")] public List<MDFeDisp> Disp { get; set; }
    }

    public class MDFeDisp
    {
        [XmlElement("CNPJForn")] public string CNPJForn { get; set; }
        [XmlElement("CNPJPg")] public string CNPJPg { get; set; }
        [XmlElement("CPFPg")] public string CPFPg { get; set; }
        [XmlElement("nCompra")] public string NCompra { get; set; }
        [XmlElement("vValePed")] public decimal vValePed { get; set; }
    }

    public class MDFeVeicTracao
    {
        [XmlElement("cInt")] public string CInt { get; set; }
        [XmlElement("placa")] public string Placa { get; set; }
        [XmlElement("RENAVAM")] public string RENAVAM { get; set; }
        [XmlElement("tara")] public int? Tara { get; set; }
        public bool ShouldSerializeTara() => Tara.HasValue;
        [XmlElement("capKG")] public int? CapKG { get; set; }
        public bool ShouldSerializeCapKG() => CapKG.HasValue;
        [XmlElement("capM3")] public int? CapM3 { get; set; }
        public bool ShouldSerializeCapM3() => CapM3.HasValue;
        [XmlElement("prop")] public MDFeProp Prop { get; set; }
        [XmlElement("condutor")] public List<MDFeCondutor> Condutor { get; set; }
        [XmlElement("tpRod")] public MDFeTpRod TpRod { get; set; }
        [XmlElement("tpCar")] public MDFeTpCar TpCar { get; set; }
        [XmlIgnore] public Estado UF { get; set; }
        [XmlElement("UF")] public string ProxyUF { get => UF.GetSiglaUfString(); set => UF = UF.SiglaParaEstado(value); }
    }

    public class MDFeVeicReboque
    {
        [XmlElement("cInt")] public string CInt { get; set; }
        [XmlElement("placa")] public string Placa { get; set; }
        [XmlElement("RENAVAM")] public string RENAVAM { get; set; }
        [XmlElement("tara")] public int? Tara { get; set; }
        public bool ShouldSerializeTara() => Tara.HasValue;
        [XmlElement("capKG")] public int? CapKG { get; set; }
        public bool ShouldSerializeCapKG() => CapKG.HasValue;
        [XmlElement("capM3")] public int? CapM3 { get; set; }
        public bool ShouldSerializeCapM3() => CapM3.HasValue;
        [XmlElement("prop")] public MDFeProp Prop { get; set; }
        [XmlElement("tpCar")] public MDFeTpCar TpCar { get; set; }
        [XmlIgnore] public Estado UF { get; set; }
        [XmlElement("UF")] public string ProxyUF { get => UF.GetSiglaUfString(); set => UF = UF.SiglaParaEstado(value); }
    }

    public class MDFeProp
    {
        [XmlElement("CPF")] public string CPF { get; set; }
        [XmlElement("CNPJ")] public string CNPJ { get; set; }
        [XmlElement("RNTRC")] public string RNTRC { get; set; }
        [XmlElement("xNome")] public string XNome { get; set; }
        [XmlElement("IE")] public string IE { get; set; }
        [XmlIgnore] public Estado UF { get; set; }
        [XmlElement("UF")] public string ProxyUF { get => UF.GetSiglaUfString(); set => UF = UF.SiglaParaEstado(value); }
        [XmlElement("tpProp")] public MDFeTpProp MDFeTpProp { get; set; }
    }

    public class MDFeCondutor
    {
        [XmlElement("xNome")] public string XNome { get; set; }
        [XmlElement("CPF")] public string CPF { get; set; }
    }
}
