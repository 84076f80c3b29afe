// Stands in for the identification and issuer groups of the MDFe library's manifest (ide, infMunCarrega, infPercurso, emit,
// enderEmit), layout 3.00: states of loading, unloading and route as the layout writes them (abbreviations), the issuing state by code.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;
using DFe.Classes.Entidades;
using DFe.Classes.Extensoes;
using DFe.Classes.Flags;
using MDFe.Classes.Flags;

namespace MDFe.Classes.Informacoes
{
    public class MDFeIde
    {
        public MDFeIde()
        {
            Mod = ModeloDocumento.MDFe;
            InfMunCarrega = new List<MDFeInfMunCarrega>();
            InfPercurso = new List<MDFeInfPercurso>();
        }

        [XmlElement("cUF")] public Estado CUF { get; set; }
        [XmlElement("tpAmb")] public TipoAmbiente TpAmb { get; set; }
        [XmlElement("tpEmit")] public MDFeTipoEmitente TpEmit { get; set; }
        [XmlElement("tpTransp")] public MDFeTpTransp? TpTransp { get; set; }
        public bool ShouldSerializeTpTransp() => TpTransp.HasValue;
        [XmlElement("mod")] public ModeloDocumento Mod { get; set; }
        [XmlElement("serie")] public short Serie { get; set; }
        [XmlElement("nMDF")] public long NMDF { get; set; }
        [XmlIgnore] public int CMDF { get; set; }
        [XmlElement("cMDF")] public string ProxyCMDF { get => CMDF.ToString("D8"); set => CMDF = int.Parse(value); }
        [XmlElement("cDV")] public byte CDV { get; set; }
        [XmlElement("modal")] public MDFeModal Modal { get; set; }
        [XmlIgnore] public DateTime DhEmi { get; set; }
        [XmlElement("dhEmi")]
        public string ProxyDhEmi
        {
            get => new DateTimeOffset(DhEmi).ToString("yyyy-MM-ddTHH:mm:sszzz", CultureInfo.InvariantCulture);
            set => DhEmi = DateTimeOffset.Parse(value, CultureInfo.InvariantCulture).DateTime;
        }
        [XmlElement("tpEmis")] public MDFeTipoEmissao TpEmis { get; set; }
        [XmlElement("procEmi")] public MDFeIdentificacaoProcessoEmissao ProcEmi { get; set; }
        [XmlElement("verProc")] public string VerProc { get; set; }
        [XmlIgnore] public Estado UFIni { get; set; }
        [XmlElement("UFIni")] public string ProxyUFIni { get => UFIni.GetSiglaUfString(); set => UFIni = UFIni.SiglaParaEstado(value); }
        [XmlIgnore] public Estado UFFim { get; set; }
        [XmlElement("UFFim")] public string ProxyUFFim { get => UFFim.GetSiglaUfString(); set => UFFim = UFFim.SiglaParaEstado(value); }
        [XmlElement("infMunCarrega")] public List<MDFeInfMunCarrega> InfMunCarrega { get; set; }
        [XmlElement("infPercurso")] public List<MDFeInfPercurso> InfPercurso { get; set; }
    }

    public class MDFeInfMunCarrega
    {
        [XmlElement("cMunCarrega")] public string CMunCarrega { get; set; }
        [XmlElement("xMunCarrega")] public string XMunCarrega { get; set; }
    }

    public class MDFeInfPercurso
    {
        [XmlIgnore] public Estado UFPer { get; set; }
        [XmlElement("UFPer")] public string ProxyUFPer { get => UFPer.GetSiglaUfString(); set => UFPer = UFPer.SiglaParaEstado(value); }
    }

    public class MDFeEmit
    {
        public MDFeEmit()
        {
            EnderEmit = new MDFeEnderEmit();
        }

        [XmlElement("CNPJ")] public string CNPJ { get; set; }
        [XmlElement("IE")] public string IE { get; set; }
        [XmlElement("xNome")] public string XNome { get; set; }
        [XmlElement("xFant")] public string XFant { get; set; }
        [XmlElement("enderEmit")] public MDFeEnderEmit EnderEmit { get; set; }
    }

    public class MDFeEnderEmit
    {
        [XmlElement("xLgr")] public string XLgr { get; set; }
        [XmlElement("nro")] public string Nro { get; set; }
        [XmlElement("xBairro")] public string XBairro { get; set; }
        [XmlElement("cMun")] public long CMun { get; set; }
        [XmlElement("xMun")] public string XMun { get; set; }
        [XmlIgnore] public long CEP { get; set; }
        [XmlElement("CEP")] public string ProxyCEP { get => CEP.ToString("D8"); set => CEP = long.Parse(value); }
        [XmlIgnore] public Estado UF { get; set; }
        [XmlElement("UF")] public string ProxyUF { get => UF.GetSiglaUfString(); set => UF = UF.SiglaParaEstado(value); }
        [XmlElement("fone")] public string Fone { get; set; }
        [XmlElement("email")] public string Email { get; set; }
    }
}
