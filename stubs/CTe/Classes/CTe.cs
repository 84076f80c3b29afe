// Stands in for the transport document of the CTe library (CTe, infCte, infCTeSupl, cteProc, protCTe, infProt) and its service
// configuration (CTe.Classes.ConfiguracaoServico), layout 3.00.
using System;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Serialization;
using DFe.Classes.Assinatura;
using DFe.Classes.Entidades;
using DFe.Classes.Flags;
using DFe.Utils;
using DFe.Utils.Assinatura;
using CTe.Classes.Informacoes;
using CTe.Classes.Protocolo;
using CTe.Classes.Servicos.Tipos;

namespace CTe.Classes
{
    [XmlRoot("CTe", Namespace = Namespace)]
    public class CTe
    {
        public const string Namespace = "http://www.portalfiscal.inf.br/cte";

        [XmlElement("infCte")] public infCte infCte { get; set; }
        [XmlElement("infCTeSupl")] public infCTeSupl infCTeSupl { get; set; }
        [XmlElement(Namespace = Signature.Namespace)] public Signature Signature { get; set; }
    }

    [XmlRoot("cteProc", Namespace = CTe.Namespace)]
    public class cteProc
    {
        [XmlAttribute("versao")] public versao versao { get; set; }
        [XmlElement("CTe")] public CTe CTe { get; set; }
        [XmlElement("protCTe")] public protCTe protCTe { get; set; }
    }

    public class ConfiguracaoServico
    {
        private static ConfiguracaoServico _instancia;

        /// <summary>The configuration that the services, signing and QR code use.</summary>
        public static ConfiguracaoServico Instancia => _instancia ?? (_instancia = new ConfiguracaoServico());

        public ConfiguracaoCertificado ConfiguracaoCertificado { get; set; } = new ConfiguracaoCertificado();
        /// <summary>Milliseconds.</summary>
        public int TimeOut { get; set; }
        public Estado cUF { get; set; }
        public TipoAmbiente tpAmb { get; set; }
        public versao VersaoLayout { get; set; } = versao.ve300;
        public string DiretorioSchemas { get; set; }
        public bool IsSalvarXml { get; set; }
        /// <summary>When set, a document sent for authorisation gets its QR code (infCTeSupl).</summary>
        public bool IsAdicionaQrCode { get; set; }
        /// <summary>Where the exchanged XML is saved; the local stand-in of the tax authority keeps its records under it.</summary>
        public string DiretorioSalvarXml { get; set; }

        /// <summary>The certificate that ConfiguracaoCertificado names, from the user's store.</summary>
        public X509Certificate2 X509Certificate2 => CertificadoDigital.ObterCertificado(ConfiguracaoCertificado);
    }
}

namespace CTe.Classes.Informacoes
{
    using Identificacao;
    using Complemento;
    using Emitente;
    using Remetente;
    using Expedidor;
    using Recebedor;
    using Destinatario;
    using Valores;
    using Impostos;

    public class infCte
    {
        [XmlAttribute("versao")] public versao versao { get; set; }
        /// <summary>"CTe" followed by the 44-digit access key.</summary>
        [XmlAttribute("Id")] public string Id { get; set; }
        [XmlElement("ide")] public ide ide { get; set; }
        [XmlElement("compl")] public compl compl { get; set; }
        [XmlElement("emit")] public emit emit { get; set; }
        [XmlElement("rem")] public rem rem { get; set; }
        [XmlElement("exped")] public exped exped { get; set; }
        [XmlElement("receb")] public receb receb { get; set; }
        [XmlElement("dest")] public dest dest { get; set; }
        [XmlElement("vPrest")] public vPrest vPrest { get; set; }
        [XmlElement("imp")] public imp imp { get; set; }
        [XmlElement("infCTeNorm")] public infCTeNormal.infCTeNorm infCTeNorm { get; set; }
    }

    public class infCTeSupl
    {
        [XmlElement("qrCodCTe")] public string qrCodCTe { get; set; }
    }
}

namespace CTe.Classes.Protocolo
{
    public class protCTe
    {
        [XmlAttribute("versao")] public versao versao { get; set; }
        [XmlElement("infProt")] public infProt infProt { get; set; }
    }

    public class infProt
    {
        [XmlAttribute("Id")] public string Id { get; set; }
        [XmlElement("tpAmb")] public TipoAmbiente tpAmb { get; set; }
        [XmlElement("verAplic")] public string verAplic { get; set; }
        [XmlElement("chCTe")] public string chCTe { get; set; }
        [XmlIgnore] public DateTimeOffset dhRecbto { get; set; }
        [XmlElement("dhRecbto")] public string ProxydhRecbto { get => FormatoXml.DataHora(dhRecbto); set => dhRecbto = FormatoXml.DataHoraNula(value) ?? default(DateTimeOffset); }
        [XmlElement("nProt")] public string nProt { get; set; }
        [XmlElement("digVal")] public string digVal { get; set; }
        [XmlElement("cStat")] public int cStat { get; set; }
        [XmlElement("xMotivo")] public string xMotivo { get; set; }
    }
}
