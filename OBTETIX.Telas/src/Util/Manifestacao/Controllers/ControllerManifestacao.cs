/*
 * Downloads the NF-e documents addressed to the selected company from SEFAZ's DF-e distribution
 * service, registers a "ciência da operação" manifestation for their keys, and stores the
 * resulting summaries, procNFe XML and the NSUs that were queried. BaixarNotasDisponiveis walks
 * NSUs downward from SEFAZ's maxNSU and skips those already stored. It collects the keys returned,
 * manifests them in batches of 20, then turns each event result into a RetornoManifestacao by
 * querying the distribution service again for each key. SalvarNotas writes only summaries and
 * procs whose keys are not yet stored, and the NSU log is written last. BaixarNota runs the same
 * manifest, convert and save chain for keys given by the caller.
 */
using NFe.Classes.Servicos.DistribuicaoDFe;
using NFe.Classes.Servicos.Evento;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.ManifestacaoModel;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.MonifestacaoModel;
using OBTETIX.Telas.Util.Manifestacao.Models;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Linq;
using OBTETIX.Conexao;
using NFe.Classes.Servicos.Tipos;
using NFe.Classes;
using Newtonsoft.Json;
using DFe.Utils;
using NFe.Servicos;
using NFe.Servicos.Retorno;
using NFe.Utils;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using DFe.Classes.Flags;

namespace OBTETIX.Telas.Util.Manifestacao.Controllers
{
    /// <summary>
    /// The constructor must run before any method is used, because every SEFAZ call reads the
    /// static client and company that it sets.
    /// </summary>
    public class ControllerManifestacao
    {

        /// <summary>
        /// Static, so creating another controller replaces the client, and its configuration, for
        /// every existing instance as well.
        /// </summary>
        private static ServicosNFe _servicosNFe { get; set; }
        /// <summary>
        /// Static like the client; every UF and CNPJ/CPF sent to SEFAZ comes from here, while the
        /// save methods read the company id from ConfiguracaoSistema instead.
        /// </summary>
        private static EmpresaSelecionada _empresa { get; set; }

        public ControllerManifestacao(EmpresaSelecionada empresa)
        {
            _empresa = empresa;
            // CarregarServico returns null when building the configuration fails, and that null is
            // passed straight to ServicosNFe.
            _servicosNFe = new ServicosNFe(CarregarServico());
        }
        /// <summary>
        /// Baixa a nota passando a chave.
        /// </summary>
        /// <param name="chaves">chaves das notas</param>
        public void BaixarNota(string[] chaves)
        {
            try
            {
                var result = new List<RetornoRecepcaoEvento>();
                // Invalid keys are dropped and duplicates merged, so the array sent can be shorter
                // than the input, or even empty.
                var chavesValidadas = ValidarChaves(chaves);


                // All validated keys go in one manifestation call, unlike BaixarNotasDisponiveis,
                // which sends them in batches of 20.
                result.Add(ManifestarCienciaOperacao(chavesValidadas));


                // Only summaries and procs are saved on this path; no NSU is recorded.
                SalvarNotas(TratarRetorno(result));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Baixa as notas fiscais disponiveis.
        /// </summary>
        public void BaixarNotasDisponiveis()
        {
            try
            {
                // Upper bound of the downward walk: i runs from 0 to 500 inclusive and grows only
                // when an NSU is queried (or once on the first step), so at most 501 NSUs are
                // queried per run.
                int QtdConsultas = 500;
                List<string> result = new List<string>();

                //Guarda o estado e a cnpj da empresa selecionada.
                string estado = _empresa.PessoaEndereco.UF;
                string cnpj = _empresa.pessoa.CNPJ_CPF.ApenasNumero();
                string idEmpresa = _empresa.IdEmpresa;

                var listaConsultasNSU = new List<ConsultasNSU>();
                var listaNSU = GetNSUsBanco(idEmpresa);
                // With no stored NSU, FirstOrDefault gives 0, so the first query starts from NSU
                // 0.
                long primeiroNSU = listaNSU != null ? listaNSU.OrderByDescending(x => x).FirstOrDefault() : 0;

                var listaDist = new List<NFe.Servicos.Retorno.RetornoNfeDistDFeInt>();
                var listRecepcaoEvento = new List<NFe.Servicos.Retorno.RetornoRecepcaoEvento>();

                if (primeiroNSU <= 0)
                {
                    QtdConsultas = 500;
                }

                //Faz a consulta do NSU inicial no webservice da Sefaz.
                RetornoNfeDistDFeInt consultNSU = _servicosNFe.NfeDistDFeInteresse(_empresa.PessoaEndereco.UF, _empresa.pessoa.CNPJ_CPF.ApenasNumero(), "0", primeiroNSU.ToString(), "");

                //Vericação para dar throw caso de erro na consulta.
                if (consultNSU?.Retorno?.cStat != 138 && consultNSU?.Retorno?.cStat != 137)
                    throw new Exception(consultNSU.Retorno.xMotivo);

                if (consultNSU?.Retorno?.cStat == 656 || consultNSU?.Retorno?.cStat == 589)
                    throw new Exception(consultNSU.Retorno.xMotivo);

                // Busca o maior NSU que ja temos.
                if (consultNSU?.Retorno?.cStat == 137)
                {
                    // Repeats while SEFAZ keeps answering 137, moving the start up by one NSU per
                    // query, for at most 1001 extra queries. Any other answer ends the loop, and
                    // its maxNSU is used without the status check applied above. Example: stored
                    // max 40, answers 137 for 40, 41 and 42 and 138 for 43, so consultNSU ends up
                    // holding the response for 43.
                    for (int QntConsultados = 0; QntConsultados <= 1000; QntConsultados++)
                    {
                        // Incremented before the query, so the first retry asks for the stored
                        // maximum plus one.
                        primeiroNSU++;
                        consultNSU = _servicosNFe.NfeDistDFeInteresse(_empresa.PessoaEndereco.UF, _empresa.pessoa.CNPJ_CPF.ApenasNumero(), "0", primeiroNSU.ToString(), "");

                        if (consultNSU?.Retorno?.cStat != 137)
                            break;
                        //aqui quando o cStat for 589 é oque preciso
                        if (consultNSU?.Retorno?.cStat == 589)
                            break;

                    }
                }

                //Consulta o maxNSU da SEFAZ.
                long maxNSUSefaz = consultNSU.Retorno.maxNSU;


                //Laço para buscar de 500 em 500.
                for (int i = 0; i <= QtdConsultas;)
                {
                    //Decrementa o NSU para buscar o proximo pacote.
                    if (i > 0)
                        maxNSUSefaz--;

                    //Verifica se o NSU consultado já existe no banco.
                    if (listaNSU.Any(n => n == maxNSUSefaz)) // caso exista, pula para o proximo NSU
                    {
                        // On the first step, an NSU that is already stored still advances i so
                        // that later passes decrement. After that, i is left alone, so stored NSUs
                        // do not count toward the 500. Example: stored {100, 98} and maxNSU 101
                        // gives queries for 101, 99, 97 and so on, skipping 100 and 98.
                        if (i == 0)
                            i++;
                    }
                    else // Caso contrario continua.
                    {
                        try
                        {
                            // The walk ends at NSU 0 even if fewer than 501 NSUs were queried.
                            if (maxNSUSefaz <= 0)
                                break;

                            // faz a consulta no webservice com o NSU atual.
                            var retSefaz = _servicosNFe.NfeDistDFeInteresse(
                                estado,
                                cnpj,
                                "0",
                                maxNSUSefaz.ToString(),
                                "");

                            //Caso role um erro(Para não baixar notas em duplicidade).
                            if (retSefaz?.Retorno?.cStat != 138)
                                break;

                            //Adiciona o retorno em uma lista de RetornoNfeDistDFeInt.
                            listaDist.Add(retSefaz);
                        }
                        catch (Exception)
                        {
                            // Para de consultar; o NSU com falha não é registrado.
                            break;
                        }

                        // Adiciona a consulta na lista de consulta.
                        var consulta = new ConsultasNSU()
                        {
                            DataConsulta = DateTime.Now,
                            IdEmpresa = idEmpresa,
                            NSU = maxNSUSefaz
                        };
                        // A failed query or a non-138 status breaks out before reaching this line,
                        // so that number is not recorded.
                        listaConsultasNSU.Add(consulta);

                        // Counted only after a query answered 138, so i tracks the NSUs actually
                        // downloaded plus the first step.
                        i++;

                    }

                }

                // Laço que faz a Manifestação das chaves retornadas na consulta com o limite de 20 por vez.
                foreach (var item in ObterPacotesDeChaves(listaDist, idEmpresa))
                {
                    // ObterPacotesDeChaves can produce an empty last batch (exactly 40 keys gives
                    // batches of 20, 20 and 0), and this check skips it.
                    if (item.Count > 0)
                    {
                        try
                        {
                            // Manifesta as notas para gerar os arquivos de procNFe.
                            RetornoRecepcaoEvento r = ManifestarCienciaOperacao(item?.ToArray());
                            // Results are only converted and saved after every batch is
                            // manifested; a failing batch aborts the run before anything,
                            // including the NSU log, is written.
                            listRecepcaoEvento.Add(r);
                        }
                        catch (Exception er)
                        {
                            // The original error message is kept after the fixed prefix, but the
                            // original exception object is not attached.
                            throw new Exception("Não foi possível efetuar o download das notas.\n" + er.Message);
                        }
                    }
                }



            //Deixa o retorno em um padrão organizado para gravar no banco.
            var retorno = TratarRetorno(listRecepcaoEvento);
            //Salvar o resumo das notas e a procNFe;
            SalvarNotas(retorno);

                //Salva a consulta feita.
                SalvarConsultasNSU(listaConsultasNSU);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Manifesta as notas como ciencia da operação.
        /// </summary>
        /// <param name="chaves"></param>
        /// <returns></returns>
        private RetornoRecepcaoEvento ManifestarCienciaOperacao(string[] chaves)
        {
            try
            {
                // Every key in the array shares one request, with the company's own document
                // number as author; the two leading 1 arguments are the same for every batch.
                return _servicosNFe.RecepcaoEventoManifestacaoDestinatario(1, 1, chaves, NFeTipoEvento.TeMdCienciaDaOperacao, _empresa.pessoa.CNPJ_CPF.ApenasNumero());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Converte os retornos RetornoRecepcaoEvento para RetornoManifestacao.
        /// </summary>
        /// <param name="listRecepcaoEvento"></param>
        /// <returns></returns>
        private List<RetornoManifestacao> TratarRetorno(List<RetornoRecepcaoEvento> listRecepcaoEvento)
        {
            try
            {
                var listRetorno = new List<RetornoManifestacao>();

                foreach (var item in listRecepcaoEvento)
                {
                    // A null Retorno makes this foreach throw. The catch below then logs the error
                    // and rethrows it.
                    foreach (var evento in item?.Retorno?.retEvento)
                    {
                        // One RetornoManifestacao is produced per returned event, including events
                        // for keys that were not found.
                        var retorno = new RetornoManifestacao();

                        /*Status da recepção 135= Processada com sucesso;
                         * 137= nenhum registro encontrado; */
                        if (evento.infEvento.cStat == 137)
                        {
                            // Not-found events carry no Resumo, so SalvarNotas filters them out
                            // and no further query is made for them.
                            retorno.StatusManifestacao = StatusManifestacao.NaoEncontrada;
                            listRetorno.Add(retorno);
                            continue;
                        }

                        // xml stays empty unless a procNFe comes back, and SalvarSefazNFeProc uses
                        // that to skip the entry.
                        string xml = string.Empty;

                        // Aqui consulta a chave que veio do evento da Sefaz.
                        RetornoNfeDistDFeInt consultarChave = _servicosNFe
                            .NfeDistDFeInteresse(
                                _empresa.PessoaEndereco.UF,
                                _empresa.pessoa.CNPJ_CPF.ApenasNumero(),
                                "0",
                                "0",
                                evento.infEvento.chNFe);

                        //obtem o retorno que possui o ResNFe.
                        var retDistDFeInt = consultarChave?.Retorno?.loteDistDFeInt?.FirstOrDefault();

                        //ObtendoSituacaoManifestacao
                        if (evento.infEvento.cStat == 135 || evento.infEvento.cStat == 573)
                            retorno.StatusManifestacao = StatusManifestacao.Manifestada;

                        //Caso possua resNFe.
                        if (retDistDFeInt?.ResNFe != null)
                        {
                            //Cria o Resumo da NFe
                            retorno.Resumo = new ResumoNfe()
                            {
                                Chave = retDistDFeInt.ResNFe.chNFe,
                                RazaoSocial = retDistDFeInt.ResNFe.xNome,
                                vNF = retDistDFeInt.ResNFe.vNF,
                                CNPJ = retDistDFeInt.ResNFe.CNPJ,
                                versao = retDistDFeInt?.ResNFe?.versao.ToString(),
                                CPF = retDistDFeInt.ResNFe.CPF,
                                dhEmi = retDistDFeInt.ResNFe.dhEmi.DateTime,
                                Protocolo = (long)retDistDFeInt.ResNFe.nProt,
                                IE = retDistDFeInt.ResNFe.IE,
                                digVal = retDistDFeInt.ResNFe.digVal,
                                dhRecbto = retDistDFeInt.ResNFe.dhRecbto.DateTime,
                                UltNSu = consultarChave?.Retorno?.loteDistDFeInt?.FirstOrDefault()?.NSU ?? 0
                            };
                        }
                        // When both a summary and a full procNFe come back, this block runs second
                        // and overwrites Resumo, so the proc data is kept. An event with neither
                        // document keeps the status set above and a null Resumo, and is dropped
                        // when saving.
                        if (retDistDFeInt?.NfeProc != null)
                        {
                            //Gera o xml do NFeProc.
                            xml = FuncoesXml.ClasseParaXmlString(retDistDFeInt.NfeProc);

                            // Chave here is infNFe.Id, while the summary branch uses chNFe; the
                            // save methods apply ApenasNumero to both before comparing or storing.
                            retorno.Resumo = new ResumoNfe()
                                {
                                    Chave = retDistDFeInt.NfeProc.NFe.infNFe.Id,
                                    Numero = retDistDFeInt.NfeProc.NFe.infNFe.ide.nNF,
                                    cNF = retDistDFeInt.NfeProc.NFe.infNFe.ide.cNF,
                                    Serie = retDistDFeInt.NfeProc.NFe.infNFe.ide.serie,
                                    RazaoSocial = retDistDFeInt.NfeProc.NFe.infNFe.emit.xNome,
                                    vNF = retDistDFeInt.NfeProc.NFe.infNFe.total.ICMSTot.vNF,
                                    CNPJ = retDistDFeInt.NfeProc.NFe.infNFe.emit.CNPJ,
                                    IE = retDistDFeInt.NfeProc.NFe.infNFe.emit.IE,
                                    CPF = retDistDFeInt.NfeProc.NFe.infNFe.emit.CPF,
                                    dhEmi = retDistDFeInt.NfeProc.NFe.infNFe.ide.dhEmi.DateTime,
                                    Protocolo = Convert.ToInt64(retDistDFeInt.NfeProc.protNFe.infProt.nProt),
                                    digVal = retDistDFeInt.NfeProc.protNFe.infProt.digVal,
                                    versao = retDistDFeInt.NfeProc.protNFe.versao,
                                    dhRecbto = retDistDFeInt.NfeProc.protNFe.infProt.dhRecbto.Date,
                                    tpNF = retDistDFeInt.NfeProc.NFe.infNFe.ide.tpNF.ToString(),
                                    UltNSu = consultarChave?.Retorno?.loteDistDFeInt?.FirstOrDefault()?.NSU ?? 0,
                                };
                            // ProcDisponivel replaces Manifestada so that SalvarSefazNFeProc picks
                            // this entry up.
                            retorno.StatusManifestacao = StatusManifestacao.ProcDisponivel;
                            retorno.Xml = xml;
                        }

                        //Adiciona o RetornoManifestacao (Model criado no PDV, para determinar o que esta sendo manifestado
                        listRetorno.Add(retorno);
                    }
                }

                return listRetorno;
            }
            catch (Exception ex)
            {
                // Logged, then rethrown with its original stack, so callers still receive the same
                // exception.
                LogPdv.Instance.Error(ex);
                throw;
            }
        }
        /// <summary>
        /// Faz a validação das chaves 
        /// </summary>
        /// <param name="chaves"></param>
        /// <returns></returns>
        private string[] ValidarChaves(string[] chaves)
        {
            try
            {
                var chavesTratadas = new List<string>();

                foreach (var chave in chaves.ToList())
                {
                    // Keys are normalized before Distinct, so inputs that differ only in
                    // characters ApenasNumero removes collapse into one entry.
                    var chaveValidada = chave.ApenasNumero().PadLeft(43, '0');
                    chavesTratadas.Add(chaveValidada);
                }
                chavesTratadas = chavesTratadas.Distinct().ToList();


                var result = new List<string>();
                foreach (var chave in chavesTratadas)
                {
                    try
                    {
                        // A key that fails ChaveValida, or makes it throw, is silently dropped, so
                        // the result may be empty.
                        if (ChaveFiscal.ChaveValida(chave))
                        {
                            result.Add(chave);
                        };
                    }
                    catch
                    {
                    }
                }
                return result.ToArray();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Faz o carregamento dos dados para poder emitir o NF-e.
        /// </summary>
        /// <returns></returns>
        private ConfiguracaoServico CarregarServico()
        {
            try
            {
                // Environment, certificate, schema folder, UF and security protocol come from the
                // global system configuration; everything else is fixed here for NF-e in normal
                // emission.
                ConfiguracaoServico _configuracoes = new ConfiguracaoServico();

                _configuracoes.tpEmis = TipoEmissao.teNormal;
                _configuracoes.tpAmb = ConfiguracaoSistema._configuracoes.CfgServico.tpAmb;
                _configuracoes.ModeloDocumento = ModeloDocumento.NFe;
                _configuracoes.Certificado = ConfiguracaoSistema._configuracoes.CfgServico.Certificado;
                _configuracoes.DiretorioSchemas = ConfiguracaoSistema._configuracoes.CfgServico.DiretorioSchemas;
                _configuracoes.SalvarXmlServicos = false;
                _configuracoes.cUF = ConfiguracaoSistema._configuracoes.CfgServico.cUF;
                _configuracoes.ProtocoloDeSeguranca = ConfiguracaoSistema._configuracoes.CfgServico.ProtocoloDeSeguranca;
                _configuracoes.RemoverAcentos = true;
                _configuracoes.VersaoRecepcaoEventoManifestacaoDestinatario = VersaoServico.Versao400;
                _configuracoes.VersaoRecepcaoEventoEpec = VersaoServico.Versao400;
                _configuracoes.VersaoNFeDistribuicaoDFe = VersaoServico.Versao100;
                // This timeout applies to every SEFAZ call made through this client, including
                // each NSU queried in the walk.
                _configuracoes.TimeOut = 15000;


                return _configuracoes;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                // A failure is logged and turned into a null configuration instead of an
                // exception.
                return null;
            }
        }
        /// <summary>
        /// Salva o RetornoManifestacao em Banco
        /// </summary>
        /// <param name="retorno"></param>
        public void SalvarNotas(List<RetornoManifestacao> retorno)
        {
            try
            {
                // A null list means there is nothing to save.
                if (retorno is null)
                    return;
                // Notas encontradas que possuem resumo.
                // Faz a Insercão na tabela SefazResumoNFe;
                var retornoResumo = retorno.Where(x => x.StatusManifestacao != StatusManifestacao.NaoEncontrada && x?.Resumo != null).ToList();
                // Summaries are written before procs. Both methods receive the same filtered list,
                // and SalvarSefazNFeProc narrows it further to ProcDisponivel entries that have
                // XML.
                SalvarResumoNFe(retornoResumo);

                //Faz a insecação das notas que vieram como StatusManifestacao.ProcDisponivel;
                SalvarSefazNFeProc(retornoResumo);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw;
            }

        }
        /// <summary>
        /// Salvar SefazResumoNFe
        /// </summary>
        /// <param name="retorno"></param>
        private void SalvarResumoNFe(List<RetornoManifestacao> retorno)
        {
            try
            {
                if (retorno?.Count <= 0)
                    return;

                // Repeats the filter in SalvarNotas, so the same rule holds if this method is
                // given an unfiltered list.
                retorno = retorno.Where(x => x.StatusManifestacao != StatusManifestacao.NaoEncontrada && x?.Resumo != null).ToList();

                var chaves = retorno.Select(n => n?.Resumo?.Chave?.ApenasNumero()).ToArray();
                // Finds which of these keys already exist in the summary table, so that they are
                // not inserted again.
                var salvas = new SefazResumoNFe().GetChaves(chaves);

                var notasSalvar = new List<SefazResumoNFe>();

                if (salvas?.Count > 0)
                {
                    // An entry is dropped when any stored key, after ApenasNumero, contains its
                    // key as a substring, so an exact match removes it.
                    retorno = retorno?.Where(n => !salvas.Any(s => s.chNFe.ApenasNumero().Contains(n.Resumo.Chave.ApenasNumero()))).ToList();
                }

                retorno?.ForEach(x =>
                {
                    var nota = new SefazResumoNFe();
                    nota.chNFe = x.Resumo?.Chave?.ApenasNumero();
                    nota.CNPJ = x.Resumo?.CNPJ ?? "";
                    nota.CPF = x.Resumo?.CPF ?? "";
                    nota.cSiteNFe = x.Resumo.cSitNFe;
                    nota.dhEmi = x.Resumo.dhEmi;
                    nota.dhRecbto = x.Resumo.dhRecbto;
                    nota.digVal = x.Resumo.digVal;
                    // The company id comes from the global selection, not from the static _empresa
                    // used for the SEFAZ queries.
                    nota.idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
                    nota.idResumoNFeSefaz = null;
                    nota.IE = x.Resumo.IE;
                    nota.nProt = x.Resumo.Protocolo.ToString();
                    nota.tpNf = x.Resumo?.tpNF?.ToString() ?? "";
                    // decimal.Parse throws if versao is null or not a number, and that aborts the
                    // whole insert through the catch below.
                    nota.versao = decimal.Parse(x.Resumo.versao);
                    nota.vNF = x.Resumo.vNF;
                    nota.xNome = x.Resumo.RazaoSocial;
                    // This NSU comes from the per-key query in TratarRetorno, and GetNSUsBanco
                    // later reads it back as an NSU that is already known.
                    nota.NSU = x.Resumo.UltNSu;
                    nota.idResumoNFeSefaz = GeradorCodigo.GerarCodigoID("");
                    notasSalvar.Add(nota);
                });

                // All new summaries go in one bulk insert, with the name of the id column filled
                // above.
                Conexao.Conexao.BulkInsert(notasSalvar, "idResumoNFeSefaz");
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw;
            }
        }
        /// <summary>
        /// Salva o SefazNFeProc
        /// </summary>
        /// <param name="retorno"></param>
        private void SalvarSefazNFeProc(List<RetornoManifestacao> retorno)
        {
            try
            {
                if (retorno?.Count <= 0)
                    return;

                //Notas que vieram como procNFe.
                retorno = retorno?.Where(x => x.StatusManifestacao == StatusManifestacao.ProcDisponivel && !string.IsNullOrEmpty(x?.Xml)).ToList();
                // Keys of the remaining proc entries, used to find which procs are already stored.
                var chaves = retorno?.Select(n => n?.Resumo?.Chave?.ApenasNumero()).ToArray();

                //Verifica se ja existe
                List<SefazNFeProc> salvas = new SefazNFeProc().GetChaves(chaves);
                List<SefazNFeProc> notasSalvar = new List<SefazNFeProc>();

                if (salvas?.Count > 0)
                {
                    // Same containment rule as for summaries: a stored key that contains the
                    // incoming key removes that entry.
                    retorno = retorno?.Where(n => !salvas.Any(s => s.chNFe.ApenasNumero().Contains(n.Resumo.Chave.ApenasNumero()))).ToList();
                }

                retorno?.ForEach(x =>
                {
                    var nota = new SefazNFeProc();
                    nota.chNFe = x.Resumo.Chave.ApenasNumero();
                    nota.XMLNFeProc = x.Xml;
                    nota.nNf = x.Resumo.Numero;
                    nota.idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa;
                    // NSU is always stored as 0 for procs, so only summaries and the query log
                    // feed GetNSUsBanco.
                    nota.NSU = 0;
                    nota.idNFeProc = GeradorCodigo.GerarCodigoID("");

                    notasSalvar.Add(nota);
                });

                // One bulk insert for all new procs, with the name of the id column generated
                // above.
                Conexao.Conexao.BulkInsert(notasSalvar, "idNFeProc");
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw;
            }
        }
        /// <summary>
        /// Salva a consulta feita ao Webservice
        /// </summary>
        /// <param name="consultas"></param>
        private void SalvarConsultasNSU(List<ConsultasNSU> consultas)
        {
            try
            {
                consultas.ForEach(c =>
                {
                    // Only entries without an id get a new one, so entries that already have an id
                    // keep it.
                    if (string.IsNullOrEmpty(c.IdConsultaNSU))
                        c.IdConsultaNSU = GeradorCodigo.GerarCodigoID("ConsultasNSU", "idConsultaNSU");
                });


                // Called last in BaixarNotasDisponiveis, so NSUs are recorded only when the
                // downloads and saves succeeded; after a failed run, the next run queries the same
                // NSUs again.
                Conexao.Conexao.BulkInsert(consultas, "IdConsultaNSU");

            }
            catch (Exception ex)
            {
                // A failure here propagates to the caller.
                throw ex;
            }
        }
        /// <summary>
        /// Busca o NSU que esta em banco.
        /// </summary>
        /// <param name="idEmpresa"></param>
        /// <returns></returns>
        private List<long> GetNSUsBanco(string idEmpresa)
        {
            try
            {
                var list = new List<long>();

                // NSUs stored with summaries and NSUs from the query log are combined, so an NSU
                // counts as known if it appears in either table.
                list.AddRange(new SefazResumoNFe().GetNSUs(idEmpresa));
                list.AddRange(new ConsultasNSU().GetNSUs(idEmpresa));

                // Distinct merges NSUs that appear in both tables; the result is an empty list,
                // not null, when neither table has any.
                return list?.Distinct()?.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Cria os pacotes de chaves para manifestar com o limite de 20 chaves por pacote.
        /// </summary>
        /// <param name="listaDist"></param>
        /// <param name="idEmpresa"></param>
        /// <returns></returns>
        private List<List<string>> ObterPacotesDeChaves(List<RetornoNfeDistDFeInt> listaDist, string idEmpresa)
        {
            try
            {
                var chavesConsultar = new List<string>();
                // Keys of procs already stored for this company; documents whose XML is already
                // saved are skipped.
                var chavesBanco = new SefazNFeProc().GetChaves(idEmpresa);

                listaDist?.ForEach(x =>
                {
                    if (x?.Retorno?.loteDistDFeInt == null)
                        return;

                    x?.Retorno?.loteDistDFeInt?.ToList()?.ForEach(y =>
                    {
                        // Every document type returned contributes its key, so one NF-e can appear
                        // several times here; Distinct below merges the repeats.
                        if (y.ResNFe != null)
                            chavesConsultar.Add(y.ResNFe.chNFe);
                        if (y.NfeProc != null)
                            chavesConsultar.Add(y.NfeProc.NFe.infNFe.Id);
                        if (y.ResEvento != null)
                            chavesConsultar.Add(y.ResEvento.chNFe);
                        if (y.ProcEventoNFe != null)
                            chavesConsultar.Add(y?.ProcEventoNFe?.evento?.infEvento?.chNFe);

                    });

                });

                //Remove os documentos que já foram manifestados
                chavesConsultar = chavesConsultar?.Where(n => !chavesBanco.Any(s => s.Contains(n)))?.ToList();

                // The filter above compares raw keys, before ValidarChaves normalizes them.
                var chaves = ValidarChaves(chavesConsultar.Distinct().ToArray());

                var retorno = new List<List<string>>();

                var qtdNota = chaves.ToList().Count;
                // Integer division, and the loop runs qtd + 1 times. Example: 45 keys give qtd 2
                // and batches of 20, 20 and 5, while 0 keys give a single empty batch.
                var qtd = chaves?.Length / 20;

                for (var i = 0; i <= qtd; i++)
                    retorno.Add(chaves.Skip(i * 20).Take(20)?.ToList());


                return retorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
