// Stands in for the services of the MDFe library (MDFe.Servicos.*): reception, receipt and protocol consultation, the events of
// cancellation, closing and driver inclusion, and the consultation of manifests not yet closed, all answered by the local
// authority (SefazLocalMDFe).
using System;
using System.Linq;
using DFe.Utils.Assinatura;
using MDFe.Classes.Extencoes;
using MDFe.Classes.Flags;
using MDFe.Classes.Informacoes;
using MDFe.Classes.Retorno.MDFeConsultaNaoEncerrado;
using MDFe.Classes.Retorno.MDFeConsultaProtocolo;
using MDFe.Classes.Retorno.MDFeEvento;
using MDFe.Classes.Retorno.MDFeRecepcao;
using MDFe.Classes.Retorno.MDFeRetRecepcao;
using MDFe.Classes.Servicos.Evento;
using MDFe.Utils.Configuracoes;

namespace MDFe.Servicos.RecepcaoMDFe
{
    public class ServicoMDFeRecepcao
    {
        /// <summary>Signs the manifest (composing its key), adds the QR code when the configuration asks, and sends it.</summary>
        public MDFeRetEnviMDFe MDFeRecepcao(long lote, Classes.Informacoes.MDFe mdfe)
        {
            mdfe.Assina();
            if (MDFeConfiguracao.IsAdicionaQrCode)
                mdfe.QrCode(MDFeConfiguracao.X509Certificate2);
            return new SefazLocalMDFe().Recepcionar(mdfe);
        }
    }
}

namespace MDFe.Servicos.RetRecepcaoMDFe
{
    public class ServicoMDFeRetRecepcao
    {
        public MDFeRetConsReciMDFe MDFeRetRecepcao(string numeroRecibo)
        {
            return new SefazLocalMDFe().ConsultarRecibo(numeroRecibo);
        }
    }
}

namespace MDFe.Servicos.ConsultaProtocoloMDFe
{
    public class ServicoMDFeConsultaProtocolo
    {
        public MDFeRetConsSitMDFe MDFeConsultaProtocolo(string chave)
        {
            return new SefazLocalMDFe().ConsultarProtocolo(chave);
        }
    }
}

namespace MDFe.Servicos.ConsultaNaoEncerradosMDFe
{
    public class ServicoMDFeConsultaNaoEncerrados
    {
        public MDFeRetConsMDFeNao MDFeConsultaNaoEncerrados(string cnpj)
        {
            return new SefazLocalMDFe().ConsultarNaoEncerrados(cnpj);
        }
    }
}

namespace MDFe.Servicos.EventosMDFe
{
    public class ServicoMDFeEvento
    {
        public MDFeRetEventoMDFe MDFeEventoCancelar(Classes.Informacoes.MDFe mdfe, byte sequenciaEvento, string protocolo, string justificativa)
        {
            return EventoMDFe.Enviar(mdfe, sequenciaEvento, MDFeTipoEvento.Cancelamento,
                new MDFeEvCancMDFe { DescEvento = "Cancelamento", NProt = protocolo, XJust = justificativa });
        }

        /// <summary>Closes the manifest today at its last unloading municipality.</summary>
        public MDFeRetEventoMDFe MDFeEventoEncerramentoMDFeEventoEncerramento(Classes.Informacoes.MDFe mdfe, byte sequenciaEvento, string protocolo)
        {
            var ultimaDescarga = mdfe.InfMDFe.InfDoc?.InfMunDescarga?.LastOrDefault();
            return EventoMDFe.Enviar(mdfe, sequenciaEvento, MDFeTipoEvento.Encerramento, new MDFeEvEncMDFe
            {
                DescEvento = "Encerramento", NProt = protocolo, DtEnc = DateTime.Today,
                CUF = ultimaDescarga != null ? mdfe.InfMDFe.Ide.UFFim : mdfe.InfMDFe.Emit.EnderEmit.UF,
                CMun = ultimaDescarga != null ? long.Parse(ultimaDescarga.CMunDescarga) : mdfe.InfMDFe.Emit.EnderEmit.CMun
            });
        }
    }

    public class EventoInclusaoCondutor
    {
        public MDFeRetEventoMDFe MDFeEventoIncluirCondutor(Classes.Informacoes.MDFe mdfe, byte sequenciaEvento, string nome, string cpf)
        {
            return EventoMDFe.Enviar(mdfe, sequenciaEvento, MDFeTipoEvento.InclusaoDeCondutor,
                new MDFeEvIncCondutorMDFe { DescEvento = "Inclusao Condutor", Condutor = new MDFeCondutor { XNome = nome, CPF = cpf } });
        }
    }

    internal static class EventoMDFe
    {
        /// <summary>Builds the issuer's event for the manifest, signs it with the configured certificate and sends it.</summary>
        public static MDFeRetEventoMDFe Enviar(Classes.Informacoes.MDFe mdfe, byte sequencia, MDFeTipoEvento tipo, object detalhe)
        {
            var chave = mdfe.InfMDFe.Id.Replace("MDFe", string.Empty);
            var evento = new MDFeEventoMDFe
            {
                Versao = "3.00",
                InfEvento = new MDFeInfEvento
                {
                    Id = $"ID{(int)tipo}{chave}{sequencia:D3}",
                    COrgao = mdfe.InfMDFe.Ide.CUF,
                    TpAmb = MDFeConfiguracao.VersaoWebService.TipoAmbiente,
                    CNPJ = mdfe.InfMDFe.Emit.CNPJ,
                    ChMDFe = chave,
                    DhEvento = DateTime.Now,
                    TpEvento = tipo,
                    NSeqEvento = sequencia,
                    DetEvento = new MDFeDetEvento { VersaoEvento = "3.00", EventoContainer = detalhe }
                }
            };
            evento.Signature = AssinaturaDigital.ObterAssinatura(evento, evento.InfEvento.Id, MDFeConfiguracao.X509Certificate2);
            return new SefazLocalMDFe().RegistrarEvento(evento);
        }
    }
}
