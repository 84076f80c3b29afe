// Stands in for the SEFAZ web services behind the NFe library's ServicosNFe: a local authority that answers each request from the
// request itself (key, check digit and signature checked) and keeps what it has authorised, voided and registered in a folder of
// the configuration. No outside address is called.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using DFe.Classes.Entidades;
using DFe.Classes.Flags;
using DFe.Utils;
using DFe.Utils.Assinatura;
using NFe.Classes;
using NFe.Classes.Protocolo;
using NFe.Classes.Servicos.Autorizacao;
using NFe.Classes.Servicos.Consulta;
using NFe.Classes.Servicos.DistribuicaoDFe;
using NFe.Classes.Servicos.Evento;
using NFe.Classes.Servicos.Inutilizacao;
using NFe.Classes.Servicos.Status;
using NFe.Classes.Servicos.Tipos;
using NFe.Utils;

namespace NFe.Servicos
{
    internal class SefazLocal
    {
        private const string VersaoAplicativo = "SefazLocal-1.0";
        private static readonly object Trava = new object();
        private readonly ConfiguracaoServico _cfg;
        private readonly string _pasta;

        public SefazLocal(ConfiguracaoServico cfg)
        {
            _cfg = cfg;
            _pasta = Pasta(cfg);
        }

        /// <summary>SefazLocal under the folder where the configuration saves XML, or under the user's local application data.</summary>
        public static string Pasta(ConfiguracaoServico cfg)
        {
            var raiz = string.IsNullOrWhiteSpace(cfg.DiretorioSalvarXml)
                ? Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)
                : cfg.DiretorioSalvarXml.Replace('\\', Path.DirectorySeparatorChar);
            return Path.Combine(raiz, "SefazLocal");
        }

        public static string DescricaoEvento(NFeTipoEvento tipo)
        {
            switch (tipo)
            {
                case NFeTipoEvento.TeNfeCancelamento: return "Cancelamento";
                case NFeTipoEvento.TeNfeCartaCorrecao: return "Carta de Correcao";
                case NFeTipoEvento.TeMdConfirmacaoDaOperacao: return "Confirmacao da Operacao";
                case NFeTipoEvento.TeMdCienciaDaOperacao: return "Ciencia da Operacao";
                case NFeTipoEvento.TeMdDesconhecimentoDaOperacao: return "Desconhecimento da Operacao";
                default: return "Operacao nao Realizada";
            }
        }

        public retConsStatServ StatusServico()
        {
            return new retConsStatServ
            {
                versao = _cfg.VersaoNfeStatusServico.VersaoServicoParaString(), tpAmb = _cfg.tpAmb, verAplic = VersaoAplicativo,
                cStat = 107, xMotivo = "Servico em Operacao", cUF = _cfg.cUF, dhRecbto = DateTimeOffset.Now, tMed = 1
            };
        }

        public retEnviNFe Autorizar(int idLote, IndicadorSincronizacao indSinc, List<Classes.NFe> nfes)
        {
            var retorno = new retEnviNFe
            {
                versao = _cfg.VersaoNFeAutorizacao.VersaoServicoParaString(), tpAmb = _cfg.tpAmb, verAplic = VersaoAplicativo,
                cUF = _cfg.cUF, dhRecbto = DateTimeOffset.Now
            };
            if (nfes == null || nfes.Count == 0 || nfes.Count > 50)
                return Rejeitar(retorno, 225, "Rejeição: Falha no Schema XML do lote de NFe");
            if (indSinc == IndicadorSincronizacao.Sincrono && nfes.Count > 1)
                return Rejeitar(retorno, 452, "Rejeição: Solicitada resposta síncrona para Lote com mais de uma NF-e");

            lock (Trava)
            {
                var protocolos = nfes.Select(AutorizarNFe).ToList();
                if (indSinc == IndicadorSincronizacao.Sincrono)
                {
                    retorno.cStat = 104;
                    retorno.xMotivo = "Lote processado";
                    retorno.protNFe = protocolos[0];
                    return retorno;
                }
                var recibo = $"{(int)_cfg.cUF:D2}{ProximaSequencia():D13}";
                Gravar($"recibo-{recibo}.xml", new retConsReciNFe
                {
                    versao = retorno.versao, tpAmb = _cfg.tpAmb, verAplic = VersaoAplicativo, nRec = recibo, cStat = 104,
                    xMotivo = "Lote processado", cUF = _cfg.cUF, dhRecbto = DateTimeOffset.Now, protNFe = protocolos
                });
                retorno.cStat = 103;
                retorno.xMotivo = "Lote recebido com sucesso";
                retorno.infRec = new infRec { nRec = recibo, tMed = 1 };
                return retorno;
            }
        }

        public retConsReciNFe ConsultarRecibo(string recibo)
        {
            var arquivo = recibo != null && Regex.IsMatch(recibo, @"^\d{15}$") ? Caminho($"recibo-{recibo}.xml") : null;
            if (arquivo != null && File.Exists(arquivo))
                return FuncoesXml.ArquivoXmlParaClasse<retConsReciNFe>(arquivo);
            return new retConsReciNFe
            {
                versao = _cfg.VersaoNFeAutorizacao.VersaoServicoParaString(), tpAmb = _cfg.tpAmb, verAplic = VersaoAplicativo, nRec = recibo,
                cStat = 106, xMotivo = "Rejeição: Lote não localizado", cUF = _cfg.cUF, dhRecbto = DateTimeOffset.Now
            };
        }

        public retConsSitNFe ConsultarProtocolo(string chave)
        {
            var retorno = new retConsSitNFe
            {
                versao = _cfg.VersaoNFeAutorizacao.VersaoServicoParaString(), tpAmb = _cfg.tpAmb, verAplic = VersaoAplicativo,
                cUF = _cfg.cUF, dhRecbto = DateTimeOffset.Now, chNFe = chave
            };
            if (!ChaveFiscal.ChaveValida(chave))
                return Situacao(retorno, 236, "Rejeição: Chave de Acesso inválida (dígito verificador ou composição)");
            var nota = LerNota(chave);
            if (nota == null)
                return Situacao(retorno, 217, "Rejeição: NF-e não consta na base de dados da SEFAZ");
            retorno.protNFe = nota.protNFe;
            var eventos = LerEventos(chave);
            retorno.procEventoNFe = eventos.Count > 0 ? eventos : null;
            return eventos.Any(e => e.evento.infEvento.tpEvento == NFeTipoEvento.TeNfeCancelamento)
                ? Situacao(retorno, 101, "Cancelamento de NF-e homologado")
                : Situacao(retorno, 100, "Autorizado o uso da NF-e");
        }

        public retEnvEvento RegistrarEventos(envEvento envio)
        {
            lock (Trava)
            {
                return new retEnvEvento
                {
                    versao = envio.versao, idLote = envio.idLote, tpAmb = _cfg.tpAmb, verAplic = VersaoAplicativo,
                    cOrgao = envio.evento.FirstOrDefault()?.infEvento.cOrgao ?? _cfg.cUF, cStat = 128, xMotivo = "Lote de evento processado",
                    retEvento = envio.evento.Select(RegistrarEvento).ToList()
                };
            }
        }

        public retInutNFe Inutilizar(inutNFe pedido)
        {
            var inf = pedido.infInut;
            var resposta = new infInut
            {
                tpAmb = _cfg.tpAmb, verAplic = VersaoAplicativo, cUF = inf.cUF, ano = inf.ano, CNPJ = inf.CNPJ, mod = inf.mod,
                serie = inf.serie, nNFIni = inf.nNFIni, nNFFin = inf.nNFFin, dhRecbto = DateTimeOffset.Now
            };
            var retorno = new retInutNFe { versao = pedido.versao, infInut = resposta };
            lock (Trava)
            {
                if (AssinaturaDigital.VerificarAssinatura(FuncoesXml.ClasseParaXmlString(pedido), inf.Id) == null)
                    return Inutilizacao(retorno, 297, "Rejeição: Assinatura difere do calculado");
                if (inf.tpAmb != _cfg.tpAmb)
                    return Inutilizacao(retorno, 252, "Rejeição: Ambiente informado diverge do Ambiente de recebimento");
                if (inf.nNFIni < 1 || inf.nNFFin < inf.nNFIni || string.IsNullOrEmpty(inf.xJust) || inf.xJust.Trim().Length < 15)
                    return Inutilizacao(retorno, 225, "Rejeição: Falha no Schema XML da inutilização");
                bool NaFaixa(long numero) => numero >= inf.nNFIni && numero <= inf.nNFFin;
                if (ChavesAutorizadas().Any(c => c.Substring(6, 14) == inf.CNPJ.PadLeft(14, '0') && c.Substring(20, 2) == ((int)inf.mod).ToString("D2")
                                                 && int.Parse(c.Substring(22, 3)) == inf.serie && NaFaixa(long.Parse(c.Substring(25, 9)))))
                    return Inutilizacao(retorno, 241, "Rejeição: Um número da faixa já foi utilizado");
                if (Inutilizadas().Any(i => i.CNPJ == inf.CNPJ && i.mod == inf.mod && i.serie == inf.serie && i.nNFIni <= inf.nNFFin && i.nNFFin >= inf.nNFIni))
                    return Inutilizacao(retorno, 256, "Rejeição: Uma NF-e da faixa já está inutilizada na Base de dados da SEFAZ");
                resposta.Id = "ID" + NovoProtocolo();
                resposta.nProt = resposta.Id.Substring(2);
                Inutilizacao(retorno, 102, "Inutilização de número homologado");
                Gravar($"inut-{inf.Id}.xml", retorno);
                return retorno;
            }
        }

        /// <summary>Invoices authorised for the recipient documento, numbered (NSU) by their protocol.</summary>
        public retDistDFeInt Distribuir(string documento, string ultNSU, string nSU, string chave)
        {
            var retorno = new retDistDFeInt { versao = "1.01", tpAmb = _cfg.tpAmb, verAplic = VersaoAplicativo, dhResp = DateTimeOffset.Now };
            documento = new string((documento ?? string.Empty).Where(char.IsDigit).ToArray());
            long.TryParse(ultNSU, out var ultimo);
            long.TryParse(nSU, out var unico);
            List<loteDistDFeInt> documentos;
            lock (Trava)
            {
                var notas = ChavesAutorizadas().Select(LerNota)
                    .Where(n => n != null && (n.NFe.infNFe.dest?.CNPJ ?? n.NFe.infNFe.dest?.CPF) == documento)
                    .Select(n => new { Nota = n, NSU = long.Parse(n.protNFe.infProt.nProt.Substring(5)) })
                    .OrderBy(n => n.NSU).ToList();
                retorno.maxNSU = notas.Count == 0 ? 0 : notas.Last().NSU;
                var escolhidas = !string.IsNullOrEmpty(chave) ? notas.Where(n => n.Nota.protNFe.infProt.chNFe == chave)
                    : unico > 0 ? notas.Where(n => n.NSU == unico)
                    : notas.Where(n => n.NSU > ultimo).Take(50);
                documentos = escolhidas.Select(n => Documento(n.Nota, n.NSU, documento)).ToList();
            }
            retorno.ultNSU = documentos.Count == 0 ? Math.Max(ultimo, unico) : documentos.Last().NSU;
            if (documentos.Count == 0)
            {
                retorno.cStat = 137;
                retorno.xMotivo = "Nenhum documento localizado";
                return retorno;
            }
            retorno.cStat = 138;
            retorno.xMotivo = "Documento localizado";
            retorno.loteDistDFeInt = documentos;
            return retorno;
        }

        private protNFe AutorizarNFe(Classes.NFe nfe)
        {
            var id = nfe?.infNFe?.Id ?? string.Empty;
            var chave = id.StartsWith("NFe") ? id.Substring(3) : id;
            var protocolo = new protNFe
            {
                versao = _cfg.VersaoNFeAutorizacao.VersaoServicoParaString(),
                infProt = new infProt { tpAmb = _cfg.tpAmb, verAplic = VersaoAplicativo, chNFe = chave, dhRecbto = DateTimeOffset.Now }
            };
            var (cStat, xMotivo) = ValidarNFe(nfe, chave);
            protocolo.infProt.cStat = cStat;
            protocolo.infProt.xMotivo = xMotivo;
            protocolo.infProt.digVal = nfe?.Signature?.SignedInfo?.Reference?.DigestValue;
            if (cStat == 100)
            {
                protocolo.infProt.nProt = NovoProtocolo();
                protocolo.infProt.Id = "ID" + protocolo.infProt.nProt;
                Gravar($"{chave}-nfeProc.xml", new nfeProc { versao = protocolo.versao, NFe = nfe, protNFe = protocolo });
            }
            return protocolo;
        }

        private (int, string) ValidarNFe(Classes.NFe nfe, string chave)
        {
            if (nfe?.infNFe?.ide == null || nfe.infNFe.emit == null)
                return (225, "Rejeição: Falha no Schema XML da NFe");
            if (nfe.Signature == null)
                return (225, "Rejeição: Falha no Schema XML da NFe: assinatura ausente");
            if (AssinaturaDigital.VerificarAssinatura(FuncoesXml.ClasseParaXmlString(nfe), nfe.infNFe.Id) == null)
                return (297, "Rejeição: Assinatura difere do calculado");
            var ide = nfe.infNFe.ide;
            if (!Regex.IsMatch(chave, @"^\d{44}$") || !int.TryParse(ide.cNF, out var codigo) || ChaveFiscal.ObterChave(ide.cUF, ide.dhEmi.DateTime,
                    nfe.infNFe.emit.CNPJ ?? nfe.infNFe.emit.CPF, ide.mod, ide.serie, ide.nNF, (int)ide.tpEmis, codigo).Chave.Substring(0, 43) != chave.Substring(0, 43))
                return (502, "Rejeição: Erro na Chave de Acesso - Campo Id não corresponde à concatenação dos campos correspondentes");
            if (!ChaveFiscal.ChaveValida(chave) || ide.cDV != chave[43] - '0')
                return (253, "Rejeição: Digito Verificador da chave de acesso composta invalida");
            if (ide.tpAmb != _cfg.tpAmb)
                return (252, "Rejeição: Ambiente informado diverge do Ambiente de recebimento");
            if (Inutilizadas().Any(i => i.CNPJ.PadLeft(14, '0') == chave.Substring(6, 14) && i.mod == ide.mod && i.serie == ide.serie
                                        && ide.nNF >= i.nNFIni && ide.nNF <= i.nNFFin))
                return (206, "Rejeição: NF-e já está inutilizada na Base de dados da SEFAZ");
            var existente = LerNota(chave);
            if (existente != null)
                return (204, $"Rejeição: Duplicidade de NF-e [nProt:{existente.protNFe.infProt.nProt}][dhAut:{FormatoXml.DataHora(existente.protNFe.infProt.dhRecbto)}]");
            return (100, "Autorizado o uso da NF-e");
        }

        private retEvento RegistrarEvento(evento evento)
        {
            var inf = evento.infEvento;
            var resposta = new infEventoRet
            {
                tpAmb = _cfg.tpAmb, verAplic = VersaoAplicativo, cOrgao = inf.cOrgao, chNFe = inf.chNFe, tpEvento = inf.tpEvento,
                nSeqEvento = inf.nSeqEvento
            };
            var (cStat, xMotivo) = ValidarEvento(evento);
            resposta.cStat = cStat;
            resposta.xMotivo = xMotivo;
            var retorno = new retEvento { versao = evento.versao, infEvento = resposta };
            if (cStat == 135)
            {
                var nota = LerNota(inf.chNFe);
                resposta.xEvento = inf.detEvento?.descEvento;
                resposta.CNPJDest = nota.NFe.infNFe.dest?.CNPJ;
                resposta.CPFDest = nota.NFe.infNFe.dest?.CPF;
                resposta.dhRegEvento = DateTimeOffset.Now;
                resposta.nProt = NovoProtocolo();
                resposta.Id = "ID" + resposta.nProt;
                Gravar($"{inf.chNFe}-{(int)inf.tpEvento}-{inf.nSeqEvento:D2}-procEventoNFe.xml",
                    new procEventoNFe { versao = evento.versao, evento = evento, retEvento = retorno });
            }
            return retorno;
        }

        private (int, string) ValidarEvento(evento evento)
        {
            var inf = evento.infEvento;
            if (AssinaturaDigital.VerificarAssinatura(FuncoesXml.ClasseParaXmlString(evento), inf.Id) == null)
                return (297, "Rejeição: Assinatura difere do calculado");
            if (inf.tpAmb != _cfg.tpAmb)
                return (252, "Rejeição: Ambiente informado diverge do Ambiente de recebimento");
            if (!ChaveFiscal.ChaveValida(inf.chNFe))
                return (236, "Rejeição: Chave de Acesso inválida (dígito verificador ou composição)");
            var nota = LerNota(inf.chNFe);
            if (nota == null)
                return (494, "Rejeição: Chave de Acesso inexistente");
            var eventos = LerEventos(inf.chNFe);
            if (eventos.Any(e => e.evento.infEvento.tpEvento == inf.tpEvento && e.evento.infEvento.nSeqEvento == inf.nSeqEvento))
                return (573, "Rejeição: Duplicidade de Evento");
            var autor = inf.CNPJ ?? inf.CPF;
            var emitente = nota.NFe.infNFe.emit.CNPJ ?? nota.NFe.infNFe.emit.CPF;
            switch (inf.tpEvento)
            {
                case NFeTipoEvento.TeNfeCancelamento:
                    if (eventos.Any(e => e.evento.infEvento.tpEvento == NFeTipoEvento.TeNfeCancelamento))
                        return (573, "Rejeição: Duplicidade de Evento");
                    if (autor != emitente)
                        return (574, "Rejeição: O autor do evento diverge do emissor da NF-e");
                    if (inf.detEvento?.nProt != nota.protNFe.infProt.nProt)
                        return (222, "Rejeição: Protocolo de Autorização de Uso difere do cadastrado");
                    if (!Tamanho(inf.detEvento.xJust, 15, 255))
                        return (225, "Rejeição: Falha no Schema XML do evento: justificativa");
                    break;
                case NFeTipoEvento.TeNfeCartaCorrecao:
                    if (autor != emitente)
                        return (574, "Rejeição: O autor do evento diverge do emissor da NF-e");
                    if (!Tamanho(inf.detEvento?.xCorrecao, 15, 1000))
                        return (225, "Rejeição: Falha no Schema XML do evento: correção");
                    break;
                default:
                    if (autor != (nota.NFe.infNFe.dest?.CNPJ ?? nota.NFe.infNFe.dest?.CPF))
                        return (574, "Rejeição: O autor do evento diverge do destinatário da NF-e");
                    break;
            }
            return (135, "Evento registrado e vinculado a NF-e");
        }

        private loteDistDFeInt Documento(nfeProc nota, long nsu, string documento)
        {
            var manifestada = LerEventos(nota.protNFe.infProt.chNFe).Any(e => (e.evento.infEvento.CNPJ ?? e.evento.infEvento.CPF) == documento
                && (e.evento.infEvento.tpEvento == NFeTipoEvento.TeMdCienciaDaOperacao || e.evento.infEvento.tpEvento == NFeTipoEvento.TeMdConfirmacaoDaOperacao));
            var item = new loteDistDFeInt { NSU = nsu };
            string xml;
            if (manifestada)
            {
                item.schema = "procNFe_v4.00.xsd";
                item.NfeProc = nota;
                xml = FuncoesXml.ClasseParaXmlString(nota);
            }
            else
            {
                var inf = nota.NFe.infNFe;
                var cancelada = LerEventos(nota.protNFe.infProt.chNFe).Any(e => e.evento.infEvento.tpEvento == NFeTipoEvento.TeNfeCancelamento);
                item.schema = "resNFe_v1.01.xsd";
                item.ResNFe = new resNFe
                {
                    versao = "1.01", chNFe = nota.protNFe.infProt.chNFe, CNPJ = inf.emit.CNPJ, CPF = inf.emit.CPF, xNome = inf.emit.xNome,
                    IE = inf.emit.IE, dhEmi = inf.ide.dhEmi, tpNF = inf.ide.tpNF, vNF = inf.total?.ICMSTot?.vNF ?? 0,
                    digVal = nota.protNFe.infProt.digVal, dhRecbto = nota.protNFe.infProt.dhRecbto,
                    nProt = long.Parse(nota.protNFe.infProt.nProt), cSitNFe = cancelada ? 3 : 1
                };
                xml = FuncoesXml.ClasseParaXmlString(item.ResNFe);
            }
            using (var memoria = new MemoryStream())
            {
                using (var gzip = new GZipStream(memoria, CompressionMode.Compress))
                {
                    var bytes = Encoding.UTF8.GetBytes(xml);
                    gzip.Write(bytes, 0, bytes.Length);
                }
                item.docZip = Convert.ToBase64String(memoria.ToArray());
            }
            return item;
        }

        private static bool Tamanho(string texto, int minimo, int maximo)
        {
            var tamanho = texto?.Trim().Length ?? 0;
            return tamanho >= minimo && tamanho <= maximo;
        }

        private static retConsSitNFe Situacao(retConsSitNFe retorno, int cStat, string xMotivo)
        {
            retorno.cStat = cStat;
            retorno.xMotivo = xMotivo;
            return retorno;
        }

        private static retEnviNFe Rejeitar(retEnviNFe retorno, int cStat, string xMotivo)
        {
            retorno.cStat = cStat;
            retorno.xMotivo = xMotivo;
            return retorno;
        }

        private static retInutNFe Inutilizacao(retInutNFe retorno, int cStat, string xMotivo)
        {
            retorno.infInut.cStat = cStat;
            retorno.infInut.xMotivo = xMotivo;
            return retorno;
        }

        /// <summary>15 digits: authority type, state, year and a sequence kept in the folder.</summary>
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

        private nfeProc LerNota(string chave)
        {
            var arquivo = Caminho($"{chave}-nfeProc.xml");
            return File.Exists(arquivo) ? FuncoesXml.ArquivoXmlParaClasse<nfeProc>(arquivo) : null;
        }

        private List<procEventoNFe> LerEventos(string chave)
        {
            return Directory.GetFiles(Caminho(string.Empty), $"{chave}-*-procEventoNFe.xml").OrderBy(a => a)
                .Select(FuncoesXml.ArquivoXmlParaClasse<procEventoNFe>).ToList();
        }

        private IEnumerable<string> ChavesAutorizadas()
        {
            return Directory.GetFiles(Caminho(string.Empty), "*-nfeProc.xml").Select(a => Path.GetFileName(a).Substring(0, 44));
        }

        private IEnumerable<infInut> Inutilizadas()
        {
            return Directory.GetFiles(Caminho(string.Empty), "inut-*.xml").Select(FuncoesXml.ArquivoXmlParaClasse<retInutNFe>)
                .Select(r => r.infInut).Where(i => i.cStat == 102);
        }
    }
}
