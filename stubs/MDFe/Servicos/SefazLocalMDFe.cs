// Stands in for the tax authority's MDF-e web services behind the MDFe library's services: a local authority that answers each
// request from the request itself (key, check digit and signature checked) and keeps the manifests it has authorised and the
// events it has registered in a folder of the user's local data. No outside address is called.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using DFe.Classes.Flags;
using DFe.Utils;
using DFe.Utils.Assinatura;
using MDFe.Classes.Flags;
using MDFe.Classes.Informacoes;
using MDFe.Classes.Retorno;
using MDFe.Classes.Retorno.MDFeConsultaNaoEncerrado;
using MDFe.Classes.Retorno.MDFeConsultaProtocolo;
using MDFe.Classes.Retorno.MDFeEvento;
using MDFe.Classes.Retorno.MDFeRecepcao;
using MDFe.Classes.Retorno.MDFeRetornoConsulta;
using MDFe.Classes.Retorno.MDFeRetRecepcao;
using MDFe.Classes.Servicos.Evento;
using MDFe.Utils.Configuracoes;

namespace MDFe.Servicos
{
    internal class SefazLocalMDFe
    {
        private const string VersaoAplicativo = "SefazLocal-1.0";
        private const string Versao = "3.00";
        private static readonly object Trava = new object();
        private readonly string _pasta = Pasta();

        private static MDFeVersaoWebService Cfg => MDFeConfiguracao.VersaoWebService;

        /// <summary>SefazLocal/MDFe under the user's local application data.</summary>
        public static string Pasta()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "SefazLocal", "MDFe");
        }

        /// <summary>Receives a batch of one manifest; the answer is a receipt whose consultation carries the protocol or the rejection.</summary>
        public MDFeRetEnviMDFe Recepcionar(Classes.Informacoes.MDFe mdfe)
        {
            var retorno = new MDFeRetEnviMDFe { Versao = Versao, TpAmb = Cfg.TipoAmbiente, CUF = Cfg.UfEmitente, VerAplic = VersaoAplicativo };
            if (mdfe?.InfMDFe == null)
                return Responder(retorno, 225, "Rejeição: Falha no Schema XML do lote de MDF-e");
            lock (Trava)
            {
                var recibo = $"{(int)Cfg.UfEmitente:D2}{ProximaSequencia():D13}";
                Gravar($"recibo-{recibo}.xml", new MDFeRetConsReciMDFe
                {
                    Versao = Versao, TpAmb = Cfg.TipoAmbiente, VerAplic = VersaoAplicativo, NRec = recibo, CStat = 104,
                    XMotivo = "Lote processado", CUF = Cfg.UfEmitente, ProtMdFe = Autorizar(mdfe)
                });
                retorno.InfRec = new MDFeInfRec { NRec = recibo, TMed = 1 };
            }
            return Responder(retorno, 103, "Lote recebido com sucesso");
        }

        public MDFeRetConsReciMDFe ConsultarRecibo(string recibo)
        {
            var arquivo = recibo != null && Regex.IsMatch(recibo, @"^\d{15}$") ? Caminho($"recibo-{recibo}.xml") : null;
            if (arquivo != null && File.Exists(arquivo))
                return FuncoesXml.ArquivoXmlParaClasse<MDFeRetConsReciMDFe>(arquivo);
            return new MDFeRetConsReciMDFe
            {
                Versao = Versao, TpAmb = Cfg.TipoAmbiente, VerAplic = VersaoAplicativo, NRec = recibo, CStat = 106,
                XMotivo = "Rejeição: Lote não localizado", CUF = Cfg.UfEmitente
            };
        }

        public MDFeRetConsSitMDFe ConsultarProtocolo(string chave)
        {
            var retorno = new MDFeRetConsSitMDFe { Versao = Versao, TpAmb = Cfg.TipoAmbiente, VerAplic = VersaoAplicativo, CUF = Cfg.UfEmitente };
            if (!ChaveFiscal.ChaveValida(chave))
                return Situacao(retorno, 236, "Rejeição: Chave de Acesso inválida (dígito verificador ou composição)");
            var proc = LerManifesto(chave);
            if (proc == null)
                return Situacao(retorno, 217, "Rejeição: MDF-e não consta na base de dados da SEFAZ");
            retorno.ProtMDFe = proc.ProtMDFe;
            var eventos = LerEventos(chave);
            retorno.ProcEventoMDFe = eventos.Count > 0 ? eventos : null;
            if (Tem(eventos, MDFeTipoEvento.Cancelamento))
                return Situacao(retorno, 101, "Cancelamento de MDF-e homologado");
            return Tem(eventos, MDFeTipoEvento.Encerramento)
                ? Situacao(retorno, 132, "Encerramento de MDF-e homologado")
                : Situacao(retorno, 100, "Autorizado o uso do MDF-e");
        }

        public MDFeRetEventoMDFe RegistrarEvento(MDFeEventoMDFe evento)
        {
            var inf = evento.InfEvento;
            var resposta = new MDFeRetInfEvento
            {
                TpAmb = Cfg.TipoAmbiente, VerAplic = VersaoAplicativo, COrgao = inf.COrgao, ChMDFe = inf.ChMDFe, TpEvento = inf.TpEvento,
                NSeqEvento = inf.NSeqEvento
            };
            var retorno = new MDFeRetEventoMDFe { Versao = Versao, InfEvento = resposta };
            lock (Trava)
            {
                (resposta.CStat, resposta.XMotivo) = ValidarEvento(evento);
                if (resposta.CStat == 135)
                {
                    resposta.XEvento = DescricaoEvento(inf.TpEvento);
                    resposta.DhRegEvento = DateTime.Now;
                    resposta.NProt = NovoProtocolo();
                    resposta.Id = "ID" + resposta.NProt;
                    Gravar($"{inf.ChMDFe}-{(int)inf.TpEvento}-{inf.NSeqEvento:D3}-procEventoMDFe.xml",
                        new MDFeProcEventoMDFe { Versao = Versao, EventoMDFe = evento, RetEventoMDFe = retorno });
                }
            }
            return retorno;
        }

        /// <summary>The issuer's authorised manifests of this environment that are neither closed nor cancelled.</summary>
        public MDFeRetConsMDFeNao ConsultarNaoEncerrados(string cnpj)
        {
            var retorno = new MDFeRetConsMDFeNao { Versao = Versao, TpAmb = Cfg.TipoAmbiente, VerAplic = VersaoAplicativo, CUF = Cfg.UfEmitente };
            lock (Trava)
                retorno.InfMDFe = Autorizados().Where(p => p.MDFe.InfMDFe.Emit.CNPJ == cnpj && p.ProtMDFe.InfProt.TpAmb == Cfg.TipoAmbiente && Aberto(p))
                    .Select(p => new MDFeNaoEncerradaInfMDFe { ChMDFe = p.ProtMDFe.InfProt.ChMDFe, NProt = p.ProtMDFe.InfProt.NProt }).ToList();
            retorno.CStat = retorno.InfMDFe.Count > 0 ? 111 : 112;
            retorno.XMotivo = retorno.InfMDFe.Count > 0 ? "Consulta não encerrados localizou MDF-e" : "Consulta não encerrados não localizou MDF-e";
            return retorno;
        }

        public static string DescricaoEvento(MDFeTipoEvento tipo)
        {
            switch (tipo)
            {
                case MDFeTipoEvento.Cancelamento: return "Cancelamento";
                case MDFeTipoEvento.Encerramento: return "Encerramento";
                default: return "Inclusao Condutor";
            }
        }

        private MDFeProtMDFe Autorizar(Classes.Informacoes.MDFe mdfe)
        {
            var chave = (mdfe.InfMDFe.Id ?? string.Empty).Replace("MDFe", string.Empty);
            var protocolo = new MDFeProtMDFe
            {
                Versao = Versao,
                InfProt = new MDFeInfProtMDFe
                {
                    TpAmb = Cfg.TipoAmbiente, VerAplic = VersaoAplicativo, ChMDFe = chave, DhRecbto = DateTime.Now,
                    DigVal = mdfe.Signature?.SignedInfo?.Reference?.DigestValue
                }
            };
            (protocolo.InfProt.CStat, protocolo.InfProt.XMotivo) = Validar(mdfe, chave);
            if (protocolo.InfProt.CStat == 100)
            {
                protocolo.InfProt.NProt = NovoProtocolo();
                protocolo.InfProt.Id = "MDFe" + protocolo.InfProt.NProt;
                Gravar($"{chave}-mdfeProc.xml", new MDFeProcMDFe { Versao = mdfe.InfMDFe.Versao, MDFe = mdfe, ProtMDFe = protocolo });
            }
            return protocolo;
        }

        private (int, string) Validar(Classes.Informacoes.MDFe mdfe, string chave)
        {
            var ide = mdfe.InfMDFe.Ide;
            if (ide == null || mdfe.InfMDFe.Emit == null || !(mdfe.InfMDFe.InfModal?.Modal is MDFeRodo rodo) || rodo.VeicTracao == null)
                return (225, "Rejeição: Falha no Schema XML do MDF-e");
            if (mdfe.Signature == null)
                return (225, "Rejeição: Falha no Schema XML do MDF-e: assinatura ausente");
            if (AssinaturaDigital.VerificarAssinatura(FuncoesXml.ClasseParaXmlString(mdfe), mdfe.InfMDFe.Id) == null)
                return (297, "Rejeição: Assinatura difere do calculado");
            var emitente = mdfe.InfMDFe.Emit.CNPJ;
            if (!Regex.IsMatch(chave, @"^\d{44}$") || ChaveFiscal.ObterChave(ide.CUF, ide.DhEmi, emitente, ide.Mod, ide.Serie, ide.NMDF,
                    (int)ide.TpEmis, ide.CMDF).Chave.Substring(0, 43) != chave.Substring(0, 43))
                return (502, "Rejeição: Erro na Chave de Acesso - Campo Id não corresponde à concatenação dos campos correspondentes");
            if (!ChaveFiscal.ChaveValida(chave) || ide.CDV != chave[43] - '0')
                return (253, "Rejeição: Digito Verificador da chave de acesso composta invalida");
            if (ide.TpAmb != Cfg.TipoAmbiente)
                return (252, "Rejeição: Ambiente informado diverge do Ambiente de recebimento");
            var autorizados = Autorizados().Where(p => p.MDFe.InfMDFe.Emit.CNPJ == emitente).ToList();
            var mesmo = autorizados.FirstOrDefault(p => p.ProtMDFe.InfProt.ChMDFe == chave);
            if (mesmo != null)
                return (204, $"Rejeição: Duplicidade de MDF-e [nProt:{mesmo.ProtMDFe.InfProt.NProt}]");
            var mesmoNumero = autorizados.FirstOrDefault(p => p.MDFe.InfMDFe.Ide.Serie == ide.Serie && p.MDFe.InfMDFe.Ide.NMDF == ide.NMDF
                                                              && p.MDFe.InfMDFe.Ide.TpAmb == ide.TpAmb);
            if (mesmoNumero != null)
                return (539, $"Rejeição: Duplicidade de MDF-e, com diferença na Chave de Acesso [chMDFe:{mesmoNumero.ProtMDFe.InfProt.ChMDFe}]" +
                             $"[nProt:{mesmoNumero.ProtMDFe.InfProt.NProt}]");
            var aberto = autorizados.FirstOrDefault(p => p.MDFe.InfMDFe.Ide.TpAmb == ide.TpAmb && p.MDFe.InfMDFe.Ide.TpEmit == ide.TpEmit
                && p.MDFe.InfMDFe.Ide.UFFim == ide.UFFim && (p.MDFe.InfMDFe.InfModal.Modal as MDFeRodo)?.VeicTracao?.Placa == rodo.VeicTracao.Placa
                && Aberto(p));
            if (aberto != null)
                return (611, "Rejeição: Existe MDF-e não encerrado para esta placa, tipo de emitente e UF descarregamento " +
                             $"[chMDFe Não Encerrado:{aberto.ProtMDFe.InfProt.ChMDFe}][NroProtocolo:{aberto.ProtMDFe.InfProt.NProt}]");
            return (100, "Autorizado o uso do MDF-e");
        }

        private (int, string) ValidarEvento(MDFeEventoMDFe evento)
        {
            var inf = evento.InfEvento;
            if (AssinaturaDigital.VerificarAssinatura(FuncoesXml.ClasseParaXmlString(evento), inf.Id) == null)
                return (297, "Rejeição: Assinatura difere do calculado");
            if (inf.TpAmb != Cfg.TipoAmbiente)
                return (252, "Rejeição: Ambiente informado diverge do Ambiente de recebimento");
            if (!ChaveFiscal.ChaveValida(inf.ChMDFe))
                return (236, "Rejeição: Chave de Acesso inválida (dígito verificador ou composição)");
            var proc = LerManifesto(inf.ChMDFe);
            if (proc == null)
                return (217, "Rejeição: MDF-e não consta na base de dados da SEFAZ");
            var eventos = LerEventos(inf.ChMDFe);
            if (eventos.Any(e => e.EventoMDFe.InfEvento.TpEvento == inf.TpEvento && e.EventoMDFe.InfEvento.NSeqEvento == inf.NSeqEvento))
                return (573, "Rejeição: Duplicidade de Evento");
            if (inf.CNPJ != proc.MDFe.InfMDFe.Emit.CNPJ)
                return (574, "Rejeição: O autor do evento diverge do emissor do MDF-e");
            if (Tem(eventos, MDFeTipoEvento.Cancelamento))
                return (218, "Rejeição: MDF-e já está cancelado na base de dados da SEFAZ");
            if (Tem(eventos, MDFeTipoEvento.Encerramento))
                return (609, "Rejeição: MDF-e já está encerrado na base de dados da SEFAZ");
            var nProt = proc.ProtMDFe.InfProt.NProt;
            switch (inf.DetEvento?.EventoContainer)
            {
                case MDFeEvCancMDFe cancelamento when inf.TpEvento == MDFeTipoEvento.Cancelamento:
                    if (cancelamento.NProt != nProt)
                        return (222, "Rejeição: Protocolo de Autorização de Uso difere do cadastrado");
                    if (!Tamanho(cancelamento.XJust, 15, 255))
                        return (225, "Rejeição: Falha no Schema XML do evento: justificativa");
                    break;
                case MDFeEvEncMDFe encerramento when inf.TpEvento == MDFeTipoEvento.Encerramento:
                    if (encerramento.NProt != nProt)
                        return (222, "Rejeição: Protocolo de Autorização de Uso difere do cadastrado");
                    if (encerramento.DtEnc.Date < proc.MDFe.InfMDFe.Ide.DhEmi.Date || encerramento.DtEnc.Date > DateTime.Today)
                        return (225, "Rejeição: Falha no Schema XML do evento: data de encerramento");
                    break;
                case MDFeEvIncCondutorMDFe inclusao when inf.TpEvento == MDFeTipoEvento.InclusaoDeCondutor:
                    if (inclusao.Condutor == null || !Regex.IsMatch(inclusao.Condutor.CPF ?? string.Empty, @"^\d{11}$")
                                                  || !Tamanho(inclusao.Condutor.XNome, 2, 60))
                        return (225, "Rejeição: Falha no Schema XML do evento: condutor");
                    break;
                default:
                    return (225, "Rejeição: Falha no Schema XML do evento");
            }
            return (135, "Evento registrado e vinculado a MDF-e");
        }

        private bool Aberto(MDFeProcMDFe proc)
        {
            var eventos = LerEventos(proc.ProtMDFe.InfProt.ChMDFe);
            return !Tem(eventos, MDFeTipoEvento.Cancelamento) && !Tem(eventos, MDFeTipoEvento.Encerramento);
        }

        private static bool Tem(IEnumerable<MDFeProcEventoMDFe> eventos, MDFeTipoEvento tipo)
        {
            return eventos.Any(e => e.EventoMDFe.InfEvento.TpEvento == tipo);
        }

        private static bool Tamanho(string texto, int minimo, int maximo)
        {
            var tamanho = texto?.Trim().Length ?? 0;
            return tamanho >= minimo && tamanho <= maximo;
        }

        private static MDFeRetEnviMDFe Responder(MDFeRetEnviMDFe retorno, int cStat, string xMotivo)
        {
            retorno.CStat = cStat;
            retorno.XMotivo = xMotivo;
            return retorno;
        }

        private static MDFeRetConsSitMDFe Situacao(MDFeRetConsSitMDFe retorno, int cStat, string xMotivo)
        {
            retorno.CStat = cStat;
            retorno.XMotivo = xMotivo;
            return retorno;
        }

        /// <summary>15 digits: 9 (manifest), state, year and a sequence kept in the folder.</summary>
        private string NovoProtocolo()
        {
            return $"9{(int)Cfg.UfEmitente:D2}{DateTime.Now:yy}{ProximaSequencia():D10}";
        }

        private long ProximaSequencia()
        {
            var arquivo = Caminho("sequencia.txt");
            var atual = File.Exists(arquivo) ? long.Parse(File.ReadAllText(arquivo).Trim(), CultureInfo.InvariantCulture) : 0;
            File.WriteAllText(arquivo, (atual + 1).ToString(CultureInfo.InvariantCulture));
            return atual + 1;
        }

        private string Caminho(string arquivo)
        {
            Directory.CreateDirectory(_pasta);
            return Path.Combine(_pasta, arquivo);
        }

        private void Gravar<T>(string arquivo, T objeto)
        {
            FuncoesXml.ClasseParaArquivoXml(objeto, Caminho(arquivo));
        }

        private MDFeProcMDFe LerManifesto(string chave)
        {
            var arquivo = Caminho($"{chave}-mdfeProc.xml");
            return File.Exists(arquivo) ? FuncoesXml.ArquivoXmlParaClasse<MDFeProcMDFe>(arquivo) : null;
        }

        private List<MDFeProcEventoMDFe> LerEventos(string chave)
        {
            return Directory.GetFiles(Caminho(string.Empty), $"{chave}-*-procEventoMDFe.xml").OrderBy(a => a)
                .Select(FuncoesXml.ArquivoXmlParaClasse<MDFeProcEventoMDFe>).ToList();
        }

        private IEnumerable<MDFeProcMDFe> Autorizados()
        {
            return Directory.GetFiles(Caminho(string.Empty), "*-mdfeProc.xml").Select(FuncoesXml.ArquivoXmlParaClasse<MDFeProcMDFe>);
        }
    }
}
