// Stands in for NFe.Servicos.ServicosNFe of the NFe library: builds and signs the requests as the client does and hands them to the
// local stand-in of the tax authority (SefazLocal), since the SEFAZ web services can't be had here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using DFe.Classes.Entidades;
using DFe.Classes.Flags;
using DFe.Utils;
using DFe.Utils.Assinatura;
using NFe.Classes.Servicos.Evento;
using NFe.Classes.Servicos.Inutilizacao;
using NFe.Classes.Servicos.Tipos;
using NFe.Servicos.Retorno;
using NFe.Utils;

namespace NFe.Servicos
{
    public class ServicosNFe
    {
        private const string CondicaoUsoCartaCorrecao =
            "A Carta de Correcao e disciplinada pelo paragrafo 1o-A do art. 7o do Convenio S/N, de 15 de dezembro de 1970 e pode ser utilizada " +
            "para regularizacao de erro ocorrido na emissao de documento fiscal, desde que o erro nao esteja relacionado com: I - as variaveis " +
            "que determinam o valor do imposto tais como: base de calculo, aliquota, diferenca de preco, quantidade, valor da operacao ou da " +
            "prestacao; II - a correcao de dados cadastrais que implique mudanca do remetente ou do destinatario; III - a data de emissao ou de saida.";

        private readonly ConfiguracaoServico _cfgServico;
        private readonly X509Certificate2 _certificado;
        private readonly SefazLocal _sefaz;

        public ServicosNFe(ConfiguracaoServico cfgServico, X509Certificate2 certificado = null)
        {
            _cfgServico = cfgServico ?? throw new ArgumentNullException(nameof(cfgServico));
            _certificado = certificado;
            _sefaz = new SefazLocal(cfgServico);
        }

        private X509Certificate2 Certificado => _certificado ?? CertificadoDigital.ObterCertificado(_cfgServico.Certificado);

        public RetornoNfeStatusServico NfeStatusServico()
        {
            return new RetornoNfeStatusServico { Retorno = _sefaz.StatusServico() };
        }

        /// <summary>Sends signed invoices; the synchronous answer carries the protocol, the asynchronous one a receipt.</summary>
        public RetornoNFeAutorizacao NFeAutorizacao(int idLote, IndicadorSincronizacao indSinc, List<Classes.NFe> nFes, bool compactarMensagem = false)
        {
            return new RetornoNFeAutorizacao { Retorno = _sefaz.Autorizar(idLote, indSinc, nFes) };
        }

        public RetornoNFeRetAutorizacao NFeRetAutorizacao(string recibo)
        {
            return new RetornoNFeRetAutorizacao { Retorno = _sefaz.ConsultarRecibo(recibo) };
        }

        public RetornoNfeConsultaProtocolo NfeConsultaProtocolo(string chave)
        {
            return new RetornoNfeConsultaProtocolo { Retorno = _sefaz.ConsultarProtocolo(chave) };
        }

        public RetornoRecepcaoEvento RecepcaoEventoCancelamento(int idlote, int sequenciaEvento, string protocoloAutorizacao, string chaveNFe,
            string justificativa, string cpfcnpj, DateTimeOffset? dataHoraEvento = null)
        {
            var detalhe = new detEvento { versao = "1.00", descEvento = "Cancelamento", nProt = protocoloAutorizacao, xJust = justificativa };
            var evento = NovoEvento(NFeTipoEvento.TeNfeCancelamento, sequenciaEvento, chaveNFe, cpfcnpj, detalhe, dataHoraEvento, OrgaoDaChave(chaveNFe));
            return EnviarEventos(idlote, new List<evento> { evento });
        }

        public RetornoRecepcaoEvento RecepcaoEventoCartaCorrecao(int idlote, int sequenciaEvento, string chaveNFe, string correcao, string cpfcnpj,
            DateTimeOffset? dataHoraEvento = null)
        {
            var detalhe = new detEvento { versao = "1.00", descEvento = "Carta de Correcao", xCorrecao = correcao, xCondUso = CondicaoUsoCartaCorrecao };
            var evento = NovoEvento(NFeTipoEvento.TeNfeCartaCorrecao, sequenciaEvento, chaveNFe, cpfcnpj, detalhe, dataHoraEvento, OrgaoDaChave(chaveNFe));
            return EnviarEventos(idlote, new List<evento> { evento });
        }

        /// <summary>The recipient's manifestation, one event for each key, sent to the national environment (AN).</summary>
        public RetornoRecepcaoEvento RecepcaoEventoManifestacaoDestinatario(int idlote, int sequenciaEvento, string[] chavesNFe,
            NFeTipoEvento nFeTipoEventoManifestacaoDestinatario, string cpfcnpj, string justificativa = null)
        {
            var descricao = SefazLocal.DescricaoEvento(nFeTipoEventoManifestacaoDestinatario);
            var eventos = chavesNFe.Select(chave => NovoEvento(nFeTipoEventoManifestacaoDestinatario, sequenciaEvento, chave, cpfcnpj,
                new detEvento { versao = "1.00", descEvento = descricao, xJust = justificativa }, null, Estado.AN)).ToList();
            return EnviarEventos(idlote, eventos);
        }

        public RetornoNfeInutilizacao NfeInutilizacao(string cnpj, int ano, ModeloDocumento modelo, int serie, int numeroInicial, int numeroFinal,
            string justificativa)
        {
            var inutilizacao = new inutNFe
            {
                versao = _cfgServico.VersaoLayout.VersaoServicoParaString(),
                infInut = new infInutEnv
                {
                    Id = $"ID{(int)_cfgServico.cUF:D2}{ano:D2}{cnpj}{(int)modelo:D2}{serie:D3}{numeroInicial:D9}{numeroFinal:D9}",
                    tpAmb = _cfgServico.tpAmb,
                    xServ = "INUTILIZAR",
                    cUF = _cfgServico.cUF,
                    ano = ano,
                    CNPJ = cnpj,
                    mod = modelo,
                    serie = serie,
                    nNFIni = numeroInicial,
                    nNFFin = numeroFinal,
                    xJust = justificativa
                }
            };
            inutilizacao.Signature = AssinaturaDigital.ObterAssinatura(inutilizacao, inutilizacao.infInut.Id, Certificado);
            return new RetornoNfeInutilizacao { Retorno = _sefaz.Inutilizar(inutilizacao) };
        }

        /// <summary>Documents addressed to documento: by key, by one NSU, or those after ultNSU.</summary>
        public RetornoNfeDistDFeInt NfeDistDFeInteresse(string ufAutor, string documento, string ultNSU = "0", string nSU = "0", string chave = "")
        {
            return new RetornoNfeDistDFeInt { Retorno = _sefaz.Distribuir(documento, ultNSU, nSU, chave) };
        }

        private Estado OrgaoDaChave(string chave)
        {
            return chave != null && chave.Length >= 2 && Enum.TryParse(chave.Substring(0, 2), out Estado estado) ? estado : _cfgServico.cUF;
        }

        private evento NovoEvento(NFeTipoEvento tipo, int sequencia, string chave, string cpfcnpj, detEvento detalhe, DateTimeOffset? dataHora, Estado orgao)
        {
            var documento = new string((cpfcnpj ?? string.Empty).Where(char.IsDigit).ToArray());
            return new evento
            {
                versao = "1.00",
                infEvento = new infEventoEnv
                {
                    Id = $"ID{(int)tipo}{chave}{sequencia:D2}",
                    cOrgao = orgao,
                    tpAmb = _cfgServico.tpAmb,
                    CNPJ = documento.Length == 11 ? null : documento,
                    CPF = documento.Length == 11 ? documento : null,
                    chNFe = chave,
                    dhEvento = dataHora ?? DateTimeOffset.Now,
                    tpEvento = tipo,
                    nSeqEvento = sequencia,
                    verEvento = "1.00",
                    detEvento = detalhe
                }
            };
        }

        private RetornoRecepcaoEvento EnviarEventos(int idLote, List<evento> eventos)
        {
            var certificado = Certificado;
            foreach (var evento in eventos)
                evento.Signature = AssinaturaDigital.ObterAssinatura(evento, evento.infEvento.Id, certificado);
            var envio = new envEvento { versao = "1.00", idLote = idLote, evento = eventos };
            var retorno = _sefaz.RegistrarEventos(envio);
            return new RetornoRecepcaoEvento
            {
                Retorno = retorno,
                ProcEventosNFe = eventos.Select((e, i) => new Classes.Servicos.Consulta.procEventoNFe
                {
                    versao = "1.00",
                    evento = e,
                    retEvento = retorno.retEvento[i]
                }).ToList()
            };
        }
    }
}
