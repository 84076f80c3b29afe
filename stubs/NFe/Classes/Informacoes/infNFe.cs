// Stands in for the invoice information group (infNFe, autXML) of the NFe library's invoice model, layout 4.00.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DFe.Utils;
using NFe.Classes.Informacoes.Cobranca;
using NFe.Classes.Informacoes.Destinatario;
using NFe.Classes.Informacoes.Detalhe;
using NFe.Classes.Informacoes.Emitente;
using NFe.Classes.Informacoes.Identificacao;
using NFe.Classes.Informacoes.Observacoes;
using NFe.Classes.Informacoes.Pagamento;
using NFe.Classes.Informacoes.Total;
using NFe.Classes.Informacoes.Transporte;
using Shared.NFe.Classes.Informacoes.InfRespTec;
using Shared.NFe.Classes.Informacoes.Intermediador;

namespace NFe.Classes.Informacoes
{
    public class infNFe
    {
        [XmlAttribute("versao")] public string versao { get; set; }
        [XmlAttribute("Id")] public string Id { get; set; }
        [XmlElement("ide")] public ide ide { get; set; }
        [XmlElement("emit")] public emit emit { get; set; }
        [XmlElement("dest")] public dest dest { get; set; }
        [XmlElement("entrega")] public entrega entrega { get; set; }
        [XmlElement("autXML")] public List<autXML> autXML { get; set; }
        [XmlElement("det")] public List<det> det { get; set; } = new List<det>();
        [XmlElement("total")] public total total { get; set; }
        [XmlElement("transp")] public transp transp { get; set; }
        [XmlElement("cobr")] public cobr cobr { get; set; }
        [XmlElement("pag")] public List<pag> pag { get; set; }
        [XmlElement("infIntermed")] public infIntermed infIntermed { get; set; }
        [XmlElement("infAdic")] public infAdic infAdic { get; set; }
        [XmlElement("infRespTec")] public infRespTec infRespTec { get; set; }
    }

    public class autXML
    {
        [XmlElement("CNPJ")] public string CNPJ { get; set; }
        [XmlElement("CPF")] public string CPF { get; set; }
    }

    public class entrega
    {
        [XmlElement("CNPJ")] public string CNPJ { get; set; }
        [XmlElement("xLgr")] public string xLgr { get; set; }
        [XmlElement("nro")] public string nro { get; set; }
        [XmlElement("xBairro")] public string xBairro { get; set; }
        [XmlElement("cMun")] public long cMun { get; set; }
        [XmlElement("xMun")] public string xMun { get; set; }
        [XmlElement("UF")] public string UF { get; set; }
    }

}
