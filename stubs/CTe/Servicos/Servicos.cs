// Stands in for the services of the CTe library (CTe.Servicos.*): sending a document and reading its receipt, the receipt and
// protocol consultations, the cancellation event, the service addresses and the factories of requests and web service clients,
// all answered by the local authority (SefazLocalCTe).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using DFe.Utils;
using DFe.Utils.Assinatura;
using CTe.Classes;
using CTe.Classes.Servicos.Consulta;
using CTe.Classes.Servicos.Evento;
using CTe.Classes.Servicos.Recepcao.Retorno;
using CTe.Classes.Servicos.Tipos;
using CTe.Servicos.Enderecos.Helpers;
using CTe.Utils.CTe;

namespace CTe.Servicos.EnviarCte
{
    public class RetornoEnviarCte
    {
        public retEnviCte RetEnviCte { get; set; }
        /// <summary>The receipt's consultation, when the batch was received.</summary>
        public retConsReciCTe RetConsReciCTe { get; set; }
        /// <summary>The document with the protocol (or rejection) of the receipt.</summary>
        public cteProc CteProc { get; set; }
    }

    public class ServicoEnviarCte
    {
        /// <summary>Sends the signed document (with its QR code when the configuration asks), then reads the receipt.</summary>
        public RetornoEnviarCte Enviar(int lote, Classes.CTe cte)
        {
            var cfg = ConfiguracaoServico.Instancia;
            if (cfg.IsAdicionaQrCode && cte.infCTeSupl == null)
                cte.infCTeSupl = cte.QrCode(cfg.X509Certificate2, Encoding.UTF8, true, UrlHelper.ObterUrlServico(cfg).QrCode);
            var sefaz = new SefazLocalCTe(cfg);
            var retorno = new RetornoEnviarCte { RetEnviCte = sefaz.Autorizar(new List<Classes.CTe> { cte }) };
            if (retorno.RetEnviCte.cStat != 103)
                return retorno;
            retorno.RetConsReciCTe = sefaz.ConsultarRecibo(retorno.RetEnviCte.infRec.nRec);
            retorno.CteProc = new cteProc { versao = cfg.VersaoLayout, CTe = cte, protCTe = retorno.RetConsReciCTe.protCTe?.FirstOrDefault() };
            return retorno;
        }
    }
}

namespace CTe.Servicos.ConsultaRecibo
{
    public class ConsultaReciboServico
    {
        private readonly string _recibo;

        public ConsultaReciboServico(string recibo)
        {
            _recibo = recibo;
        }

        public retConsReciCTe Consultar()
        {
            return new SefazLocalCTe(ConfiguracaoServico.Instancia).ConsultarRecibo(_recibo);
        }
    }
}

namespace CTe.Servicos.Eventos
{
    public class EventoCancelamento
    {
        private readonly Classes.CTe _cte;
        private readonly int _sequenciaEvento;
        private readonly string _protocolo;
        private readonly string _justificativa;

        public EventoCancelamento(Classes.CTe cte, int sequenciaEvento, string protocolo, string justificativa)
        {
            _cte = cte;
            _sequenciaEvento = sequenciaEvento;
            _protocolo = protocolo;
            _justificativa = justificativa;
        }

        /// <summary>Builds the issuer's cancellation event, signs it with the configured certificate and sends it.</summary>
        public retEventoCTe Cancelar()
        {
            var cfg = ConfiguracaoServico.Instancia;
            var chave = _cte.infCte.Id.Replace("CTe", string.Empty);
            var evento = new eventoCTe
            {
                versao = cfg.VersaoLayout,
                infEvento = new infEventoEnv
                {
                    Id = $"ID{(int)CTeTipoEvento.Cancelamento}{chave}{_sequenciaEvento:D3}",
                    cOrgao = _cte.infCte.ide.cUF,
                    tpAmb = cfg.tpAmb,
                    CNPJ = _cte.infCte.emit.CNPJ,
                    chCTe = chave,
                    dhEvento = DateTimeOffset.Now,
                    tpEvento = CTeTipoEvento.Cancelamento,
                    nSeqEvento = _sequenciaEvento,
                    detEvento = new detEvento
                    {
                        versaoEvento = cfg.VersaoLayout,
                        evCancCTe = new evCancCTe { descEvento = "Cancelamento", nProt = _protocolo, xJust = _justificativa }
                    }
                }
            };
            evento.Signature = AssinaturaDigital.ObterAssinatura(evento, evento.infEvento.Id, cfg.X509Certificate2);
            return new SefazLocalCTe(cfg).RegistrarEvento(evento);
        }
    }
}

namespace CTe.Servicos.Factory
{
    public static class ClassesFactory
    {
        public static consSitCTe CriarconsSitCTe(string chave)
        {
            var cfg = ConfiguracaoServico.Instancia;
            return new consSitCTe { versao = cfg.VersaoLayout, tpAmb = cfg.tpAmb, xServ = "CONSULTAR", chCTe = chave };
        }
    }

    public static class WsdlFactory
    {
        public static CteConsulta CriaWsdlConsultaProtocolo()
        {
            return new CteConsulta(ConfiguracaoServico.Instancia);
        }
    }

    /// <summary>The client of the protocol consultation web service.</summary>
    public class CteConsulta
    {
        private readonly ConfiguracaoServico _cfg;

        public CteConsulta(ConfiguracaoServico cfg)
        {
            _cfg = cfg;
        }

        /// <summary>Answers a consSitCTe request with a retConsSitCTe.</summary>
        public XmlNode cteConsultaCT(XmlDocument mensagem)
        {
            var consulta = FuncoesXml.XmlStringParaClasse<consSitCTe>(mensagem.OuterXml);
            var resposta = new XmlDocument();
            resposta.LoadXml(FuncoesXml.ClasseParaXmlString(new SefazLocalCTe(_cfg).ConsultarProtocolo(consulta)));
            return resposta.DocumentElement;
        }
    }
}

namespace CTe.Servicos.Enderecos.Helpers
{
    public class UrlCTe
    {
        public string QrCode { get; set; }
    }

    public static class UrlHelper
    {
        /// <summary>With no tax authority to be had, the addresses are those of the local stand-in, the folder where it keeps its records.</summary>
        public static UrlCTe ObterUrlServico(ConfiguracaoServico cfg)
        {
            return new UrlCTe { QrCode = new Uri(Path.GetFullPath(SefazLocalCTe.Pasta(cfg))).AbsoluteUri + "/qrCode" };
        }
    }
}
