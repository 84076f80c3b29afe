// Stands in for the identification, remarks and parties of the CTe library's transport document (ide, toma3, toma4, enderToma,
// compl, emit, rem, exped, receb, dest and their addresses), layout 3.00: the states of the places as the layout writes them
// (abbreviations), the issuing state by code.
using System;
using System.Xml.Serialization;
using DFe.Classes.Entidades;
using DFe.Classes.Extensoes;
using DFe.Classes.Flags;
using DFe.Utils;
using CTe.Classes.Informacoes.Tipos;

namespace CTe.Classes.Informacoes.Identificacao
{
    public class ide
    {
        [XmlElement("cUF")] public Estado cUF { get; set; }
        [XmlIgnore] public int cCT { get; set; }
        [XmlElement("cCT")] public string ProxycCT { get => cCT.ToString("D8"); set => cCT = int.Parse(value); }
        [XmlElement("CFOP")] public int CFOP { get; set; }
        [XmlElement("natOp")] public string natOp { get; set; }
        [XmlElement("mod")] public ModeloDocumento mod { get; set; }
        [XmlElement("serie")] public short serie { get; set; }
        [XmlElement("nCT")] public long nCT { get; set; }
        [XmlIgnore] public DateTimeOffset dhEmi { get; set; }
        [XmlElement("dhEmi")] public string ProxydhEmi { get => FormatoXml.DataHora(dhEmi); set => dhEmi = FormatoXml.DataHoraNula(value) ?? default(DateTimeOffset); }
        [XmlElement("tpImp")] public tpImp tpImp { get; set; }
        [XmlElement("tpEmis")] public tpEmis tpEmis { get; set; }
        [XmlElement("cDV")] public byte cDV { get; set; }
        [XmlElement("tpAmb")] public TipoAmbiente tpAmb { get; set; }
        [XmlElement("tpCTe")] public tpCTe tpCTe { get; set; }
        [XmlElement("procEmi")] public procEmi procEmi { get; set; }
        [XmlElement("verProc")] public string verProc { get; set; }
        [XmlElement("cMunEnv")] public long cMunEnv { get; set; }
        [XmlElement("xMunEnv")] public string xMunEnv { get; set; }
        [XmlIgnore] public Estado UFEnv { get; set; }
        [XmlElement("UFEnv")] public string ProxyUFEnv { get => UFEnv.GetSiglaUfString(); set => UFEnv = UFEnv.SiglaParaEstado(value); }
        [XmlElement("modal")] public modal modal { get; set; }
        [XmlElement("tpServ")] public tpServ tpServ { get; set; }
        [XmlElement("cMunIni")] public long cMunIni { get; set; }
        [XmlElement("xMunIni")] public string xMunIni { get; set; }
        [XmlIgnore] public Estado UFIni { get; set; }
        [XmlElement("UFIni")] public string ProxyUFIni { get => UFIni.GetSiglaUfString(); set => UFIni = UFIni.SiglaParaEstado(value); }
        [XmlElement("cMunFim")] public long cMunFim { get; set; }
        [XmlElement("xMunFim")] public string xMunFim { get; set; }
        [XmlIgnore] public Estado UFFim { get; set; }
        [XmlElement("UFFim")] public string ProxyUFFim { get => UFFim.GetSiglaUfString(); set => UFFim = UFFim.SiglaParaEstado(value); }
        [XmlElement("retira")] public retira retira { get; set; }
        [XmlElement("indIEToma")] public indIEToma? indIEToma { get; set; }
        public bool ShouldSerializeindIEToma() => indIEToma.HasValue;
        [XmlElement("toma3")] public toma3 tomaBase3 { get; set; }
        [XmlElement("toma4")] public toma4 toma4 { get; set; }
    }

    public class toma3
    {
        [XmlElement("toma")] public toma toma { get; set; }
    }

    public class toma4
    {
        [XmlElement("toma")] public toma toma { get; set; }
        [XmlElement("CNPJ")] public string CNPJ { get; set; }
        [XmlElement("CPF")] public string CPF { get; set; }
        [XmlElement("IE")] public string IE { get; set; }
        [XmlElement("xNome")] public string xNome { get; set; }
        [XmlElement("xFant")] public string xFant { get; set; }
        [XmlElement("enderToma")] public enderToma enderToma { get; set; }
    }

    public class enderToma : Endereco { }

    /// <summary>The address group shared by the parties of the document.</summary>
    public abstract class Endereco
    {
        [XmlElement("xLgr")] public string xLgr { get; set; }
        [XmlElement("nro")] public string nro { get; set; }
        [XmlElement("xBairro")] public string xBairro { get; set; }
        [XmlElement("cMun")] public long cMun { get; set; }
        [XmlElement("xMun")] public string xMun { get; set; }
        [XmlIgnore] public long CEP { get; set; }
        [XmlElement("CEP")] public string ProxyCEP { get => CEP.ToString("D8"); set => CEP = long.Parse(value); }
        [XmlIgnore] public Estado UF { get; set; }
        [XmlElement("UF")] public string ProxyUF { get => UF.GetSiglaUfString(); set => UF = UF.SiglaParaEstado(value); }
    }
}

namespace CTe.Classes.Informacoes.Complemento
{
    public class compl
    {
        [XmlElement("xObs")] public string xObs { get; set; }
    }
}

namespace CTe.Classes.Informacoes.Emitente
{
    public class emit
    {
        [XmlElement("CNPJ")] public string CNPJ { get; set; }
        [XmlElement("IE")] public string IE { get; set; }
        [XmlElement("xNome")] public string xNome { get; set; }
        [XmlElement("xFant")] public string xFant { get; set; }
        [XmlElement("enderEmit")] public enderEmit enderEmit { get; set; }
    }

    public class enderEmit : Identificacao.Endereco
    {
        [XmlElement("fone")] public string fone { get; set; }
    }
}

namespace CTe.Classes.Informacoes.Remetente
{
    public class rem
    {
        [XmlElement("CNPJ")] public string CNPJ { get; set; }
        [XmlElement("CPF")] public string CPF { get; set; }
        [XmlElement("IE")] public string IE { get; set; }
        [XmlElement("xNome")] public string xNome { get; set; }
        [XmlElement("xFant")] public string xFant { get; set; }
        [XmlElement("fone")] public string fone { get; set; }
        [XmlElement("enderReme")] public enderReme enderReme { get; set; }
    }

    public class enderReme : Identificacao.Endereco { }
}

namespace CTe.Classes.Informacoes.Expedidor
{
    public class exped
    {
        [XmlElement("CNPJ")] public string CNPJ { get; set; }
        [XmlElement("CPF")] public string CPF { get; set; }
        [XmlElement("IE")] public string IE { get; set; }
        [XmlElement("xNome")] public string xNome { get; set; }
        [XmlElement("fone")] public string fone { get; set; }
        [XmlElement("enderExped")] public enderExped enderExped { get; set; }
    }

    public class enderExped : Identificacao.Endereco { }
}

namespace CTe.Classes.Informacoes.Recebedor
{
    public class receb
    {
        [XmlElement("CNPJ")] public string CNPJ { get; set; }
        [XmlElement("CPF")] public string CPF { get; set; }
        [XmlElement("IE")] public string IE { get; set; }
        [XmlElement("xNome")] public string xNome { get; set; }
        [XmlElement("enderReceb")] public enderReceb enderReceb { get; set; }
    }

    public class enderReceb : Identificacao.Endereco { }
}

namespace CTe.Classes.Informacoes.Destinatario
{
    public class dest
    {
        [XmlElement("CNPJ")] public string CNPJ { get; set; }
        [XmlElement("CPF")] public string CPF { get; set; }
        [XmlElement("IE")] public string IE { get; set; }
        [XmlElement("xNome")] public string xNome { get; set; }
        [XmlElement("fone")] public string fone { get; set; }
        [XmlElement("enderDest")] public enderDest enderDest { get; set; }
    }

    public class enderDest : Identificacao.Endereco { }
}
