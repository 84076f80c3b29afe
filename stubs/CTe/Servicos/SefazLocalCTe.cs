// Stands in for the tax authority's CT-e web services behind the CTe library's services: a local authority that answers each
// request from the request itself (key, check digit and signature checked) and keeps the documents it has authorised and the
// events it has registered in a folder of the configuration. No outside address is called.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using DFe.Utils;
using DFe.Utils.Assinatura;
using CTe.Classes;
using CTe.Classes.Protocolo;
using CTe.Classes.Servicos.Consulta;
using CTe.Classes.Servicos.Evento;
using CTe.Classes.Servicos.Recepcao.Retorno;
using CTe.Classes.Servicos.Tipos;

namespace CTe.Servicos
{
    internal class SefazLocalCTe
    {
        private const string VersaoAplicativo = "SefazLocal-1.0";
        private static readonly object Trava = new object();
        private readonly ConfiguracaoServico _cfg;
        private readonly string _pasta;

        public SefazLocalCTe(ConfiguracaoServico cfg)
        {
            _cfg = cfg;
            _pasta = Pasta(cfg);
        }

        /// <summary>SefazLocal under the folder where the configuration saves XML, or SefazLocal/CTe under the user's local application data.</summary>
        public static string Pasta(ConfiguracaoServico cfg)
        {
            return string.IsNullOrWhiteSpace(cfg.DiretorioSalvarXml)
                ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "SefazLocal", "CTe")
                : Path.Combine(cfg.DiretorioSalvarXml.Replace('\\', Path.DirectorySeparatorChar), "SefazLocal");
        }

        /// <summary>Receives a batch; the answer is a receipt whose consultation carries a protocol or rejection for each document.</summary>
        public retEnviCte Autorizar(List<Classes.CTe> ctes)
        {
            var retorno = new retEnviCte { versao = _cfg.VersaoLayout, tpAmb = _cfg.tpAmb, cUF = _cfg.cUF, verAplic = VersaoAplicativo };
            if (ctes == null || ctes.Count == 0 || ctes.Count > 50 || ctes.Any(c => c?.infCte == null))
                return Responder(retorno, 225, "Rejeição: Falha no Schema XML do lote de CT-e");
            lock (Trava)
            {
                var recibo = $"{(int)_cfg.cUF:D2}{ProximaSequencia():D13}";
                Gravar($"recibo-{recibo}.xml", new retConsReciCTe
                {
                    versao = _cfg.VersaoLayout, tpAmb = _cfg.tpAmb, verAplic = VersaoAplicativo, nRec = recibo, cStat = 104,
                    xMotivo = "Lote processado", cUF = _cfg.cUF, protCTe = ctes.Select(AutorizarCTe).ToList()
                });
                retorno.infRec = new infRecEnviCTe { nRec = recibo, tMed = 1 };
            }
            return Responder(retorno, 103, "Lote recebido com sucesso");
        }

        public retConsReciCTe ConsultarRecibo(string recibo)
        {
            var arquivo = recibo != null && Regex.IsMatch(recibo, @"^\d{15}$") ? Caminho($"recibo-{recibo}.xml") : null;
            if (arquivo != null && File.Exists(arquivo))
                return FuncoesXml.ArquivoXmlParaClasse<retConsReciCTe>(arquivo);
            return new retConsReciCTe
            {
                versao = _cfg.VersaoLayout, tpAmb = _cfg.tpAmb, verAplic = VersaoAplicativo, nRec = recibo, cStat = 106,
                xMotivo = "Rejeição: Lote não localizado", cUF = _cfg.cUF
            };
        }

        public retConsSitCTe ConsultarProtocolo(consSitCTe consulta)
        {
            var retorno = new retConsSitCTe { versao = consulta.versao, tpAmb = _cfg.tpAmb, verAplic = VersaoAplicativo, cUF = _cfg.cUF };
            if (consulta.tpAmb != _cfg.tpAmb)
                return Situacao(retorno, 252, "Rejeição: Ambiente informado diverge do Ambiente de recebimento");
            if (!ChaveFiscal.ChaveValida(consulta.chCTe))
                return Situacao(retorno, 236, "Rejeição: Chave de Acesso inválida (dígito verificador ou composição)");
            var proc = LerDocumento(consulta.chCTe);
            if (proc == null)
                return Situacao(retorno, 217, "Rejeição: CT-e não consta na base de dados da SEFAZ");
            retorno.protCTe = proc.protCTe;
            var eventos = LerEventos(consulta.chCTe);
            retorno.procEventoCTe = eventos.Count > 0 ? eventos : null;
            return eventos.Any(e => e.eventoCTe.infEvento.tpEvento == CTeTipoEvento.Cancelamento)
                ? Situacao(retorno, 101, "Cancelamento de CT-e homologado")
                : Situacao(retorno, 100, "Autorizado o uso do CT-e");
        }

        public retEventoCTe RegistrarEvento(eventoCTe evento)
        {
            var inf = evento.infEvento;
            var resposta = new infEventoRet
            {
                tpAmb = _cfg.tpAmb, verAplic = VersaoAplicativo, cOrgao = inf.cOrgao, chCTe = inf.chCTe, tpEvento = inf.tpEvento,
                nSeqEvento = inf.nSeqEvento
            };
            var retorno = new retEventoCTe { versao = evento.versao, infEvento = resposta };
            lock (Trava)
            {
                (resposta.cStat, resposta.xMotivo) = ValidarEvento(evento);
                if (resposta.cStat == 135)
                {
                    resposta.xEvento = inf.detEvento.evCancCTe.descEvento;
                    resposta.dhRegEvento = DateTimeOffset.Now;
                    resposta.nProt = NovoProtocolo();
                    resposta.Id = "ID" + resposta.nProt;
                    Gravar($"{inf.chCTe}-{(int)inf.tpEvento}-{inf.nSeqEvento:D3}-procEventoCTe.xml",
                        new procEventoCTe { versao = evento.versao, eventoCTe = evento, retEventoCTe = retorno });
                }
            }
            return retorno;
        }

        private protCTe AutorizarCTe(Classes.CTe cte)
        {
            var chave = (cte.infCte.Id ?? string.Empty).Replace("CTe", string.Empty);
            var protocolo = new protCTe
            {
                versao = _cfg.VersaoLayout,
                infProt = new infProt
                {
                    tpAmb = _cfg.tpAmb, verAplic = VersaoAplicativo, chCTe = chave, dhRecbto = DateTimeOffset.Now,
                    digVal = cte.Signature?.SignedInfo?.Reference?.DigestValue
                }
            };
            (protocolo.infProt.cStat, protocolo.infProt.xMotivo) = Validar(cte, chave);
            if (protocolo.infProt.cStat == 100)
            {
                protocolo.infProt.nProt = NovoProtocolo();
                protocolo.infProt.Id = "CTe" + protocolo.infProt.nProt;
                Gravar($"{chave}-cteProc.xml", new cteProc { versao = cte.infCte.versao, CTe = cte, protCTe = protocolo });
            }
            return protocolo;
        }

        private (int, string) Validar(Classes.CTe cte, string chave)
        {
            var ide = cte.infCte.ide;
            if (ide == null || cte.infCte.emit == null)
                return (225, "Rejeição: Falha no Schema XML do CT-e");
            if (cte.Signature == null)
                return (225, "Rejeição: Falha no Schema XML do CT-e: assinatura ausente");
            if (AssinaturaDigital.VerificarAssinatura(FuncoesXml.ClasseParaXmlString(cte), cte.infCte.Id) == null)
                return (297, "Rejeição: Assinatura difere do calculado");
            var emitente = cte.infCte.emit.CNPJ;
            if (!Regex.IsMatch(chave, @"^\d{44}$") || ChaveFiscal.ObterChave(ide.cUF, ide.dhEmi.DateTime, emitente, ide.mod, ide.serie, ide.nCT,
                    (int)ide.tpEmis, ide.cCT).Chave.Substring(0, 43) != chave.Substring(0, 43))
                return (502, "Rejeição: Erro na Chave de Acesso - Campo Id não corresponde à concatenação dos campos correspondentes");
            if (!ChaveFiscal.ChaveValida(chave) || ide.cDV != chave[43] - '0')
                return (253, "Rejeição: Digito Verificador da chave de acesso composta invalida");
            if (ide.tpAmb != _cfg.tpAmb)
                return (252, "Rejeição: Ambiente informado diverge do Ambiente de recebimento");
            var autorizados = Autorizados().Where(p => p.CTe.infCte.emit.CNPJ == emitente).ToList();
            var mesmo = autorizados.FirstOrDefault(p => p.protCTe.infProt.chCTe == chave);
            if (mesmo != null)
                return (204, $"Rejeição: Duplicidade de CT-e [nProt:{mesmo.protCTe.infProt.nProt}]");
            var mesmoNumero = autorizados.FirstOrDefault(p => p.CTe.infCte.ide.serie == ide.serie && p.CTe.infCte.ide.nCT == ide.nCT
                                                              && p.CTe.infCte.ide.tpAmb == ide.tpAmb);
            if (mesmoNumero != null)
                return (539, $"Rejeição: Duplicidade de CT-e, com diferença na Chave de Acesso [chCTe:{mesmoNumero.protCTe.infProt.chCTe}]" +
                             $"[nProt:{mesmoNumero.protCTe.infProt.nProt}]");
            return (100, "Autorizado o uso do CT-e");
        }

        private (int, string) ValidarEvento(eventoCTe evento)
        {
            var inf = evento.infEvento;
            if (AssinaturaDigital.VerificarAssinatura(FuncoesXml.ClasseParaXmlString(evento), inf.Id) == null)
                return (297, "Rejeição: Assinatura difere do calculado");
            if (inf.tpAmb != _cfg.tpAmb)
                return (252, "Rejeição: Ambiente informado diverge do Ambiente de recebimento");
            if (!ChaveFiscal.ChaveValida(inf.chCTe))
                return (236, "Rejeição: Chave de Acesso inválida (dígito verificador ou composição)");
            var proc = LerDocumento(inf.chCTe);
            if (proc == null)
                return (217, "Rejeição: CT-e não consta na base de dados da SEFAZ");
            var eventos = LerEventos(inf.chCTe);
            if (eventos.Any(e => e.eventoCTe.infEvento.tpEvento == inf.tpEvento && e.eventoCTe.infEvento.nSeqEvento == inf.nSeqEvento))
                return (573, "Rejeição: Duplicidade de Evento");
            if (inf.CNPJ != proc.CTe.infCte.emit.CNPJ)
                return (574, "Rejeição: O autor do evento diverge do emissor do CT-e");
            if (eventos.Any(e => e.eventoCTe.infEvento.tpEvento == CTeTipoEvento.Cancelamento))
                return (218, "Rejeição: CT-e já está cancelado na base de dados da SEFAZ");
            var cancelamento = inf.detEvento?.evCancCTe;
            if (inf.tpEvento != CTeTipoEvento.Cancelamento || cancelamento == null)
                return (225, "Rejeição: Falha no Schema XML do evento");
            if (cancelamento.nProt != proc.protCTe.infProt.nProt)
                return (222, "Rejeição: Protocolo de Autorização de Uso difere do cadastrado");
            var justificativa = cancelamento.xJust?.Trim().Length ?? 0;
            if (justificativa < 15 || justificativa > 255)
                return (225, "Rejeição: Falha no Schema XML do evento: justificativa");
            return (135, "Evento registrado e vinculado a CT-e");
        }

        private static retEnviCte Responder(retEnviCte retorno, int cStat, string xMotivo)
        {
            retorno.cStat = cStat;
            retorno.xMotivo = xMotivo;
            return retorno;
        }

        private static retConsSitCTe Situacao(retConsSitCTe retorno, int cStat, string xMotivo)
        {
            retorno.cStat = cStat;
            retorno.xMotivo = xMotivo;
            return retorno;
        }

        /// <summary>15 digits: 1, state, year and a sequence kept in the folder.</summary>
        private string NovoProtocolo()
        {
            return $"1{(int)_cfg.cUF:D2}{DateTime.Now:yy}{ProximaSequencia():D10}";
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

        private cteProc LerDocumento(string chave)
        {
            var arquivo = Caminho($"{chave}-cteProc.xml");
            return File.Exists(arquivo) ? FuncoesXml.ArquivoXmlParaClasse<cteProc>(arquivo) : null;
        }

        private List<procEventoCTe> LerEventos(string chave)
        {
            return Directory.GetFiles(Caminho(string.Empty), $"{chave}-*-procEventoCTe.xml").OrderBy(a => a)
                .Select(FuncoesXml.ArquivoXmlParaClasse<procEventoCTe>).ToList();
        }

        private IEnumerable<cteProc> Autorizados()
        {
            return Directory.GetFiles(Caminho(string.Empty), "*-cteProc.xml").Select(FuncoesXml.ArquivoXmlParaClasse<cteProc>);
        }
    }
}
