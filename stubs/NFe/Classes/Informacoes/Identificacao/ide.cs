// Stands in for the identification group (ide) of the NFe library's invoice model, layout 4.00.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DFe.Utils;
using DFe.Classes.Entidades;
using DFe.Classes.Flags;
using NFe.Classes.Informacoes.Identificacao.Tipos;

namespace NFe.Classes.Informacoes.Identificacao
{
    public class ide
    {
        [XmlElement("cUF")] public Estado cUF { get; set; }
        [XmlElement("cNF")] public string cNF { get; set; }
        [XmlElement("natOp")] public string natOp { get; set; }
        [XmlElement("indPag")] public IndicadorPagamento? indPag { get; set; }
        public bool ShouldSerializeindPag() => indPag.HasValue;
        [XmlElement("mod")] public ModeloDocumento mod { get; set; }
        [XmlElement("serie")] public int serie { get; set; }
        [XmlElement("nNF")] public long nNF { get; set; }
        [XmlIgnore] public DateTime? dEmi { get; set; }
        [XmlElement("dEmi")] public string ProxydEmi { get => FormatoXml.Data(dEmi); set => dEmi = FormatoXml.DataNula(value); }
        [XmlIgnore] public DateTimeOffset dhEmi { get; set; }
        [XmlElement("dhEmi")] public string ProxydhEmi { get => FormatoXml.DataHora(dhEmi); set => dhEmi = FormatoXml.DataHoraNula(value) ?? default(DateTimeOffset); }
        [XmlIgnore] public DateTime? dSaiEnt { get; set; }
        [XmlElement("dSaiEnt")] public string ProxydSaiEnt { get => FormatoXml.Data(dSaiEnt); set => dSaiEnt = FormatoXml.DataNula(value); }
        [XmlIgnore] public DateTimeOffset? dhSaiEnt { get; set; }
        [XmlElement("dhSaiEnt")] public string ProxydhSaiEnt { get => FormatoXml.DataHora(dhSaiEnt); set => dhSaiEnt = FormatoXml.DataHoraNula(value); }
        [XmlElement("tpNF")] public TipoNFe tpNF { get; set; }
        [XmlElement("idDest")] public DestinoOperacao? idDest { get; set; }
        public bool ShouldSerializeidDest() => idDest.HasValue;
        [XmlElement("cMunFG")] public long cMunFG { get; set; }
        [XmlElement("tpImp")] public TipoImpressao tpImp { get; set; }
        [XmlElement("tpEmis")] public TipoEmissao tpEmis { get; set; }
        [XmlElement("cDV")] public int cDV { get; set; }
        [XmlElement("tpAmb")] public TipoAmbiente tpAmb { get; set; }
        [XmlElement("finNFe")] public FinalidadeNFe finNFe { get; set; }
        [XmlElement("indFinal")] public ConsumidorFinal indFinal { get; set; }
        [XmlElement("indPres")] public PresencaComprador indPres { get; set; }
        [XmlElement("indIntermed")] public IndicadorIntermediador? indIntermed { get; set; }
        public bool ShouldSerializeindIntermed() => indIntermed.HasValue;
        [XmlElement("procEmi")] public ProcessoEmissao procEmi { get; set; }
        [XmlElement("verProc")] public string verProc { get; set; }
        [XmlIgnore] public DateTimeOffset? dhCont { get; set; }
        [XmlElement("dhCont")] public string ProxydhCont { get => FormatoXml.DataHora(dhCont); set => dhCont = FormatoXml.DataHoraNula(value); }
        [XmlElement("xJust")] public string xJust { get; set; }
        [XmlElement("NFref")] public List<NFref> NFref { get; set; }
    }

    public class NFref
    {
        [XmlElement("refNFe")] public string refNFe { get; set; }
    }

}
