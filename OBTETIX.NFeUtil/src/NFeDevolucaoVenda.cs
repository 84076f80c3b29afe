/*
 * Builds, sends and cancels NF-e return notes for a sale, overriding how AbstractNFeDevolucao
 * assembles the note's infNFe, recipient and identification. ProcessarDevolucaoRetorno calls
 * GetInf, which fills emitter, recipient, transport, items, totals, payment and the references to
 * the sale's notes. It then signs or keys the result and wraps it in a devolution object.
 * EnviarNfeDevolucao later reloads the stored XML, refreshes CFOP, dates and emitter through
 * AtualizarDadosParaReenvio, calls the finance and stock postings on the first attempt, transmits
 * to SEFAZ and writes the outcome back into the DevolucaoNF record. CancelarDevolucaoBancodeDados
 * reverses stock and each payment kind, then marks the note and its XML as cancelled.
 */
using DFe.Classes.Extensoes;
using DFe.Classes.Flags;
using DFe.Utils;
using NFe.Classes;
using NFe.Classes.Informacoes;
using NFe.Classes.Informacoes.Destinatario;
using NFe.Classes.Informacoes.Detalhe;
using NFe.Classes.Informacoes.Emitente;
using NFe.Classes.Informacoes.Identificacao;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Classes.Informacoes.Observacoes;
using NFe.Classes.Informacoes.Pagamento;
using NFe.Classes.Informacoes.Total;
using NFe.Classes.Informacoes.Transporte;
using NFe.Danfe.Base;
using NFe.Servicos;
using NFe.Servicos.Retorno;
using NFe.Utils;
using NFe.Utils.Excecoes;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ImageUtil;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model.Cheques;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Devolucao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelBandeiraCartao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.FinanceiroNoDB;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Venda;
using OBTETIX.NFeUtil;
using OBTETIX.SharedModel.SharedCartaoBandeira;
using OBTETIX.SharedModel.SharedCheque;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace OBTETIX.NFeUtil
{
    /// <summary>
    /// Reads all configuration through the static ConfiguracaoSistema on every call and keeps no
    /// fields of its own.
    /// </summary>
    public class NFeDevolucaoVenda : AbstractNFeDevolucao
    {

        /// <summary>
        /// Builds an unsent return note from the referenced notes and the products being returned,
        /// and wraps it in a DevolucaoNFCompleta; nothing is transmitted here.
        /// </summary>
        public Model.Devolucao.DevolucaoNFCompleta ProcessarDevolucaoRetorno(VendaCompleta venda, List<nfeProc> listaNfeproc, List<ProdutosNotas> listProd)
        {
            
            // Saved so that the shared configuration has the same model on return as on entry.
            var modeloDoc = ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento;

            NFe.Classes.NFe nfe = new NFe.Classes.NFe { infNFe = GetInf(listaNfeproc, listProd) };

            // Signing happens only for a company that is not MEI and whose sale already carries an
            // NF-e protocol.
            if (!ConfiguracaoSistema.EmpresaSelecionada.EmpresaMei && !String.IsNullOrEmpty(venda?.VendasNFeProc?.ProtocoloNFe))
                NFe.Utils.NFe.ExtNFe.Assina(nfe, null, null);
            else
                nfe.infNFe.Id = "NFe" + nfe?.infNFe?.ide?.nNF.ToString().PadLeft(44, '0');

            // The wrapper has no protNFe yet; it is filled only after transmission in
            // EnviarNfeDevolucao.
            var nfeProc = new nfeProc { NFe = nfe };

            var devolucao = CriarObjetoDevolucaoCompleta(nfeProc, listProd, venda, null);
            ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento = modeloDoc;
            return devolucao;
        }


        /// <summary>
        /// Assembles the infNFe in a fixed order, because later parts read earlier ones:
        /// identification needs the recipient, totals need the items, and payment gets the note
        /// with totals.
        /// </summary>
        protected override infNFe GetInf(List<nfeProc> listaNfeproc, List<ProdutosNotas> listProd)
        {
            // The model is fixed to NFe here, whatever ModeloDocumento is configured.
            var modelo = ModeloDocumento.NFe;
            var infNfe = new infNFe
            {
                versao = Conversao.VersaoServicoParaString(DFe.Classes.Flags.VersaoServico.Versao400),
                emit = GetEmitente(),
                dest = GetDestinatario(listaNfeproc),
                transp = GetTransporte(),
                autXML = PreencherAutXml(),

            };
            infNfe.infRespTec = GetinfRespTec(infNfe.ide, infNfe.emit);
            // Must run after dest is set, because GetIdentificacao compares the emitter's UF with
            // infNfe.dest.enderDest.UF to choose idDest.
            infNfe.ide = GetIdentificacao(infNfe, modelo, listaNfeproc);

            // Items are numbered from 1 in listProd order, so three products get nItem 1, 2 and 3.
            var nItem = 1;
            foreach (var item in listProd)
            {
                infNfe.det.Add(GetDetalhe(nItem, infNfe, item));
                nItem++;
            }

            // Totals are computed from the finished det list, so this must follow the loop.
            infNfe.total = GetTotal(infNfe.det);

            infNfe.pag = GetPagamento(infNfe);

            // With a null list of referenced notes the note gets no infAdic at all.
            if (listaNfeproc != null)
            {
                // infCpl names only the first referenced note, by its Id with the "NFe" prefix
                // removed, even when ide.NFref references several.
                infNfe.infAdic = new infAdic
                {
                    infCpl = "NF-e referenciada - " + listaNfeproc.FirstOrDefault()?.NFe?.infNFe?.Id?.Replace("NFe",
                                 string.Empty)
                };
            }

            return infNfe;
        }

        /// <summary>
        /// Picks the recipient from the first referenced note: its recipient when that has an
        /// address, otherwise its emitter. Then it derives indIEDest from IE and CNPJ and, in
        /// homologation, overrides the name.
        /// </summary>
        protected override dest GetDestinatario(List<nfeProc> listaNfeProc)
        {
            // This initial value is always replaced by one of the two branches below.
            var dest = new dest(DFe.Classes.Flags.VersaoServico.Versao400);

            if (listaNfeProc?.FirstOrDefault()?.NFe?.infNFe?.dest != null &&
                listaNfeProc?.FirstOrDefault()?.NFe?.infNFe?.dest?.enderDest != null)
            {
                // Copies the referenced note's recipient; a missing number becomes "S/N" and a
                // missing municipality code becomes 0.
                dest = new dest(DFe.Classes.Flags.VersaoServico.Versao400)
                {
                    CNPJ = listaNfeProc?.FirstOrDefault()?.NFe.infNFe.dest.CNPJ,
                    CPF = listaNfeProc?.FirstOrDefault()?.NFe.infNFe.dest.CPF,
                    xNome = listaNfeProc?.FirstOrDefault()?.NFe.infNFe.dest.xNome,
                    IE = listaNfeProc?.FirstOrDefault()?.NFe.infNFe.dest.IE,
                    enderDest = new enderDest
                    {
                        CEP = listaNfeProc?.FirstOrDefault()?.NFe.infNFe.dest.enderDest.CEP,
                        cMun = listaNfeProc?.FirstOrDefault()?.NFe.infNFe.dest.enderDest.cMun ?? 0,
                        cPais = listaNfeProc?.FirstOrDefault()?.NFe.infNFe.dest.enderDest.cPais,
                        fone = listaNfeProc?.FirstOrDefault()?.NFe.infNFe.dest.enderDest.fone,
                        nro = listaNfeProc?.FirstOrDefault()?.NFe.infNFe.dest.enderDest.nro ?? "S/N",
                        UF = listaNfeProc?.FirstOrDefault()?.NFe.infNFe.dest.enderDest.UF,
                        xBairro = listaNfeProc?.FirstOrDefault()?.NFe.infNFe.dest.enderDest.xBairro,
                        xLgr = listaNfeProc?.FirstOrDefault()?.NFe.infNFe.dest.enderDest.xLgr,
                        xMun = listaNfeProc?.FirstOrDefault()?.NFe.infNFe.dest.enderDest.xMun,
                        xPais = listaNfeProc?.FirstOrDefault()?.NFe.infNFe.dest.enderDest.xPais?.Trim(),
                    },
                };
            }
            else
            {
                // Without a recipient address, the referenced note's emitter becomes the
                // recipient; a missing IE becomes "ISENTO" and UF is turned from the enum into its
                // abbreviation. With a null or empty list every field is null except IE "ISENTO"
                // and cMun 0.
                dest = new dest(DFe.Classes.Flags.VersaoServico.Versao400)
                {
                    CNPJ = listaNfeProc?.FirstOrDefault()?.NFe?.infNFe?.emit?.CNPJ,
                    CPF = listaNfeProc?.FirstOrDefault()?.NFe?.infNFe?.emit?.CPF,
                    xNome = listaNfeProc?.FirstOrDefault()?.NFe?.infNFe?.emit?.xNome,
                    IE = listaNfeProc?.FirstOrDefault()?.NFe?.infNFe?.emit?.IE ?? "ISENTO",
                    enderDest = new enderDest
                    {
                        CEP = listaNfeProc?.FirstOrDefault()?.NFe?.infNFe?.emit?.enderEmit?.CEP,
                        cMun = listaNfeProc?.FirstOrDefault()?.NFe?.infNFe?.emit?.enderEmit?.cMun ?? 0,
                        cPais = listaNfeProc?.FirstOrDefault()?.NFe?.infNFe?.emit?.enderEmit?.cPais,
                        fone = listaNfeProc?.FirstOrDefault()?.NFe?.infNFe?.emit?.enderEmit?.fone,
                        nro = listaNfeProc?.FirstOrDefault()?.NFe?.infNFe?.emit?.enderEmit?.nro?.Trim(),
                        UF = listaNfeProc?.FirstOrDefault()?.NFe?.infNFe?.emit?.enderEmit?.UF
                            .GetSiglaUfString(),
                        xBairro = listaNfeProc?.FirstOrDefault()?.NFe?.infNFe?.emit?.enderEmit?.xBairro,
                        xLgr = listaNfeProc?.FirstOrDefault()?.NFe?.infNFe?.emit?.enderEmit?.xLgr,
                        xMun = listaNfeProc?.FirstOrDefault()?.NFe?.infNFe?.emit?.enderEmit?.xMun?.Trim(),
                        xPais = listaNfeProc?.FirstOrDefault()?.NFe?.infNFe?.emit?.enderEmit?.xPais?.Trim(),

                    }
                };

            }


            // "ISENTO" is moved out of IE into indIEDest.Isento. A non-empty IE counts as an ICMS
            // contributor only together with a CNPJ. A CPF recipient with IE "123" is
            // NaoContribuinte, as is any recipient without IE.
            if ((dest.IE ?? "").Equals("ISENTO"))
            {
                dest.IE = null;
                dest.indIEDest = indIEDest.Isento;
            }
            else if (!string.IsNullOrEmpty(dest.IE) && dest.CNPJ != null)
            {
                dest.indIEDest = indIEDest.ContribuinteICMS;
            }
            else
            {
                dest.indIEDest = indIEDest.NaoContribuinte;
            }
            

            // In homologation the name becomes the fixed test text when referenced notes were
            // given, and null when the list is null.
            if (ConfiguracaoSistema._configuracoes.CfgServico.tpAmb == TipoAmbiente.Homologacao)
            {
                dest.xNome = listaNfeProc != null ? "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL" : null;
            }

            return dest;
        }


        /// <summary>
        /// Fills the identification group as an entry-type return note that references every note
        /// in the list, using the emitter data and environment from configuration.
        /// </summary>
        protected override ide GetIdentificacao(infNFe infNfe, ModeloDocumento modelo, List<nfeProc> listaNfeProcAtual)
        {
            // cUF and cMunFG come from the configured emitter address, not from the referenced
            // notes. Each referenced note yields one NFref keyed by its Id without "NFe"; a
            // missing Id gives an empty refNFe, and a null list leaves NFref null.
            var ide = new NFe.Classes.Informacoes.Identificacao.ide
            {
                cUF = ConfiguracaoSistema._configuracoes.EnderecoEmitente.UF,
                natOp = "DEVOLUÇÃO",
                mod = modelo,
                dhEmi = DateTime.Now,
                tpNF = TipoNFe.tnEntrada,
                NFref = listaNfeProcAtual?.Select(a => new NFref()
                {
                    refNFe = a.NFe?.infNFe?.Id?.Replace("NFe", string.Empty) ?? ""
                })?.ToList(),
                cMunFG = ConfiguracaoSistema._configuracoes.EnderecoEmitente.cMun,
                tpImp = NFe.Classes.Informacoes.Identificacao.Tipos.TipoImpressao.tiRetrato,
                tpEmis = TipoEmissao.teNormal,
                tpAmb = ConfiguracaoSistema._configuracoes.CfgServico.tpAmb,
                finNFe = FinalidadeNFe.fnDevolucao,
                indFinal = ConsumidorFinal.cfConsumidorFinal,
                indPres = PresencaComprador.pcNao,
                procEmi = ProcessoEmissao.peAplicativoContribuinte,
                verProc = "OBTETIX" + Application.ProductVersion
            };

            // Interna when the configured emitter's UF abbreviation equals the recipient's UF
            // string, for example "SP" and "SP"; any other value, including a null recipient UF,
            // gives Interestadual.
            ide.idDest = ConfiguracaoSistema._configuracoes.Emitente.enderEmit.UF.GetSiglaUfString()
                .Equals(infNfe.dest.enderDest.UF)
                ? DestinoOperacao.doInterna
                : DestinoOperacao.doInterestadual;

            if (ide.tpEmis == TipoEmissao.teNormal) return ide;
            {
                ide.dhCont = DateTime.Now;
                ide.xJust = "TESTE DE CONTIGÊNCIA PARA NFe/NFCe";
            }

            return ide;
        }

        /// <summary>
        /// Sends a stored return note to SEFAZ and records the outcome on nfeDevolucao. Returns
        /// what EmitirNFe returned, or the nfeProc found at SEFAZ after a communication failure; it
        /// stays null when no emission took place.
        /// </summary>
        public nfeProc EnviarNfeDevolucao(DevolucaoNF nfeDevolucao, VendaCompleta vendaCompleta, Caixa caixa, List<FinanceiroPagamentoCompleto> listaPagamentos = null)
        {
            nfeProc nfeProcEnviada = null;
            // The configured model is saved and forced to NFe for the send; both exits put the
            // saved value back.
            var configuracaoSistemaModDocum = ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento;
            ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento = ModeloDocumento.NFe;
            // The XML stored on the record is the source for every attempt, so each resend starts
            // from the saved content.
            var nfeproc = FuncoesXml.XmlStringParaClasse<nfeProc>(nfeDevolucao.XMLNFeProc);
            // Changes nfeproc in place (CFOP, emission dates, emitter); the returned value is the
            // same object and is not needed.
            AtualizarDadosParaReenvio(nfeproc);

            VendasNumero vendasNumero = null;
            try

            {
                TelaEspera.TelaEspera.Exibir("Enviando NF-e");

                var venNfp = vendaCompleta?.VendasNFeProc;

                if (string.IsNullOrEmpty(nfeDevolucao.DescricaoMotivo)) //diferente de nulo se a nfe já foi enviada.
                {
                    // Finance and stock are posted only while DescricaoMotivo is empty, so a retry
                    // after a recorded motive does not post them again.
                    AtualizarFinanceiro(caixa, vendaCompleta, listaPagamentos, nfeproc, nfeDevolucao);
                    AtualizarEstoque(nfeproc, nfeDevolucao);
                    // A MEI company does not transmit. The record gets a fixed motive and leaves
                    // edit mode, and that motive also makes later calls skip the postings above.
                    if (ConfiguracaoSistema.EmpresaSelecionada.EmpresaMei)
                    {
                        nfeDevolucao.DescricaoMotivo = "Devolução MEI";
                        nfeDevolucao.EmEdicao = false;
                        nfeDevolucao.Salvar();
                    }
                }

                TelaEspera.TelaEspera.Exibir("Enviando NF-e");

                // Transmission happens only when the original sale has an NF-e protocol; otherwise
                // the else branch just closes the record for editing.
                if (!string.IsNullOrEmpty(venNfp?.ProtocoloNFe))
                {

                    // Emission runs only when VerificarSeNotaExisteSefaz returns false.
                    if (!VerificarSeNotaExisteSefaz(nfeDevolucao, nfeproc))
                    {

                        var servico = new ServicosNFe(ConfiguracaoSistema._configuracoes.CfgServico);
                        // Series and number are assigned before EmitirNFe; vendasNumero is kept to
                        // adjust the numbering after the answer arrives.
                        vendasNumero = PreencherSerieNumero(nfeDevolucao, nfeproc);

                        nfeProcEnviada = this.EmitirNFe(servico, nfeproc.NFe);

                        // Everything below needs a returned protocol; without one the record is
                        // left as it was loaded.
                        if (nfeProcEnviada?.protNFe != null)
                        {
                            // On cStat 228 the local copy's dhEmi is set to now, and that value
                            // goes into the XML saved below.
                            if (nfeProcEnviada?.protNFe?.infProt?.cStat == 228)
                            {
                                nfeproc.NFe.infNFe.ide.dhEmi = DateTimeOffset.Now;
                            }

                            // The SEFAZ answer is copied onto nfeproc, which is then serialized
                            // back into XMLNFeProc together with its protocol and key fields.
                            nfeDevolucao.DescricaoMotivo = nfeProcEnviada?.protNFe?.infProt?.xMotivo ?? "";
                            nfeproc.protNFe = nfeProcEnviada?.protNFe;
                            nfeproc.versao = nfeProcEnviada?.protNFe?.versao;
                            nfeDevolucao.XMLNFeProc = ExtNfeProc.ObterXmlString(nfeproc);
                            nfeDevolucao.id = nfeproc?.NFe?.infNFe?.Id;
                            nfeDevolucao.ProtocoloNFe = nfeproc.protNFe?.infProt?.nProt;
                            nfeDevolucao.serie = nfeproc?.NFe?.infNFe?.ide?.serie;
                            nfeDevolucao.nNF = nfeproc?.NFe?.infNFe?.ide?.nNF;
                            nfeDevolucao.cNF = nfeproc?.NFe?.infNFe?.ide?.cNF;
                            // EmEdicao is false exactly when a protocol came back.
                            nfeDevolucao.EmEdicao = nfeproc.protNFe == null;
                            // Keeps the signature digest of the sent XML on the record.
                            nfeDevolucao.DigestValue = nfeproc.NFe?.Signature?.SignedInfo?.Reference?.DigestValue;
                            nfeDevolucao.Salvar();


                            // An empty IdVendasNumero means the numbering row does not exist yet,
                            // so it is created with Post(true); otherwise the existing row is
                            // adjusted below.
                            if (string.IsNullOrEmpty(vendasNumero.IdVendasNumero))



                            {
                                vendasNumero.Post(true);
                            }
                            else
                            {
                                // On cStat 204 or 539, when the note's nNF equals NumeroOnline,
                                // NumeroOnline is re-read as the maximum for this company, model
                                // and series. ModeloDocumento is held as a string and parsed back
                                // into the enum for that query.
                                if (nfeProcEnviada != null && (nfeProcEnviada?.protNFe?.infProt?.cStat == 204 ||
                                                               (nfeProcEnviada != null && (nfeProcEnviada?.protNFe?.infProt?.cStat == 539))))
                                {

                                    if (nfeDevolucao?.nNF == vendasNumero?.NumeroOnline)
                                    {
                                        vendasNumero.NumeroOnline =
                                            vendasNumero.GetMaxNumeroOnline(
                                                ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                                                (ModeloDocumento)Enum.Parse(typeof(ModeloDocumento),
                                                    vendasNumero.ModeloDocumento), vendasNumero.SerieOnline);
                                    }
                                }

                                // On cStat 100 the note's series and number become the last online
                                // values: series 1 with nNF 58 gives SerieOnline 1 and
                                // NumeroOnline 58.
                                if (nfeProcEnviada?.protNFe?.infProt?.cStat == 100)
                                {
                                    vendasNumero.SerieOnline = nfeproc?.NFe?.infNFe?.ide?.serie ?? 0;
                                    vendasNumero.NumeroOnline = nfeproc?.NFe?.infNFe?.ide?.nNF ?? 0;
                                    vendasNumero.Put();
                                }
                            }

                            nfeProcEnviada.protNFe = nfeProcEnviada?.protNFe;
                        }

                    }
                }
                else
                {
                    // A sale without a protocol closes the return record without any SEFAZ call,
                    // and the method returns null.
                    nfeDevolucao.EmEdicao = false;
                    nfeDevolucao.Salvar();
                }

            }
            catch (ComunicacaoException exception)
            {
                // A communication failure may still have reached SEFAZ, so the note is looked up
                // by its key, taken as the Id after ApenasNumero.
                var retornoPortal = NFeUtil.ConsultaNFePorChave(nfeproc.NFe.infNFe.Id.ApenasNumero());

                if (retornoPortal != null && retornoPortal?.Retorno?.cStat == 100)
                {
                    // The found note is adopted only when its digVal equals this XML's digest. The
                    // same key with a different digest falls through to the error path below.
                    if (retornoPortal?.Retorno?.protNFe?.infProt?.digVal == nfeproc?.NFe.Signature?.SignedInfo?.Reference?.DigestValue)
                    {
                        LogPdv.Instance.Warn($"NFe já encontrada na SEFAZ Chave {nfeproc.NFe.infNFe.Id.ApenasNumero()}");
                        // The portal's protocol is attached, so the saved XML and ProtocoloNFe
                        // match an authorized note.
                        nfeproc.protNFe = retornoPortal.Retorno?.protNFe;
                        nfeDevolucao.ProtocoloNFe = nfeproc.protNFe?.infProt?.nProt;
                        nfeDevolucao.XMLNFeProc = ExtNfeProc.ObterXmlString(nfeproc);
                        
                        nfeDevolucao.serie = nfeproc?.NFe?.infNFe?.ide?.serie;
                        nfeDevolucao.nNF = nfeproc?.NFe?.infNFe?.ide?.nNF;
                        nfeDevolucao.cNF = nfeproc?.NFe?.infNFe?.ide?.cNF;
                        nfeDevolucao.id = nfeproc?.NFe?.infNFe?.Id;

                        nfeDevolucao.DescricaoMotivo = retornoPortal.Retorno?.protNFe?.infProt?.xMotivo;
                        nfeDevolucao.Salvar();

                        vendasNumero.IdNFeAvulsaNFeProc = nfeDevolucao.idDevolucaoNF;
                        AtualizarVendasNumero(vendasNumero);
                        // Restored here because this return skips the restore at the end of the
                        // method.
                        ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento = configuracaoSistemaModDocum;
                        return nfeproc;
                    }

                }

                // In the error path the exception message becomes the motive, and the current XML
                // and number fields are saved so a later call can resend them.
                LogPdv.Instance.Error(exception);

                nfeDevolucao.DescricaoMotivo = exception.Message;
                nfeDevolucao.XMLNFeProc = ExtNfeProc.ObterXmlString(nfeproc);
                nfeDevolucao.serie = nfeproc?.NFe?.infNFe?.ide?.serie;
                nfeDevolucao.nNF = nfeproc?.NFe?.infNFe?.ide?.nNF;
                nfeDevolucao.cNF = nfeproc?.NFe?.infNFe?.ide?.cNF;
                nfeDevolucao.id = nfeproc?.NFe?.infNFe?.Id;
                nfeDevolucao.Salvar();
            }
            catch (ValidacaoSchemaException ex)
            {
                // A schema failure saves only the message; XMLNFeProc and the number fields keep
                // their earlier values.
                LogPdv.Instance.Error($"Erro na validação do schema Envia Sefaz {ex}");

                nfeDevolucao.DescricaoMotivo = ex.Message;
                nfeDevolucao.Salvar();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
                nfeDevolucao.DescricaoMotivo = exception.Message;
                nfeDevolucao.Salvar();
            }
            // Restores the model saved at the start.
            ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento = configuracaoSistemaModDocum;
            return nfeProcEnviada;
        }

        /// <summary>
        /// Refreshes a loaded note in place before transmission and returns the same instance; a
        /// null nfeproc or one without NFe comes back unchanged.
        /// </summary>
        public nfeProc AtualizarDadosParaReenvio(nfeProc nfeproc)
        {
            try
            {
                if (nfeproc?.NFe != null)
                {
                    foreach (var item in nfeproc?.NFe?.infNFe?.det)
                    {
                        // cProd is parsed as a long, so a non-numeric product code throws
                        // FormatException; the catch below writes it to the console and rethrows
                        // it to EnviarNfeDevolucao.
                        var prodChamadaCodChamada = new ProdutoChamada().GetCodChamada(long.Parse(item.prod.cProd));
                        var prodSel = new ProdutoSelecionado().GetIdProduto(prodChamadaCodChamada?.IdProduto, ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa);
                        // The CFOP is chosen by comparing the recipient UF with the company's UF.
                        // Different UFs use the product's interstate return CFOP, defaulting to
                        // 2202, and equal UFs use its return CFOP, defaulting to 5202.
                        if (nfeproc?.NFe?.infNFe?.dest?.enderDest?.UF !=
                            ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.UF)
                            item.prod.CFOP = prodSel?.ProdutoImpostoSelecionado?.ProdutoCFOPDevolucaoInterestadual?.CFOP ??
                                             2202;
                        else
                            item.prod.CFOP = prodSel?.ProdutoImpostoSelecionado?.ProdutoCFOPDevolucaoSaida?.CFOP ?? 5202;
                    }

                    if (nfeproc.NFe?.infNFe != null)
                    {
                        // Emission and entry/exit dates are both reset to the current time on
                        // every resend.
                        nfeproc.NFe.infNFe.ide.dhEmi = DateTimeOffset.Now;
                        nfeproc.NFe.infNFe.ide.dhSaiEnt = DateTimeOffset.Now;
                    }

                    if (nfeproc.NFe?.infNFe?.emit != null)
                    {
                        // The emitter is replaced by the configured Emitente; emit then refers to
                        // that object, so the address is assigned on the configured object itself.
                        nfeproc.NFe.infNFe.emit = ConfiguracaoSistema._configuracoes.Emitente;
                        nfeproc.NFe.infNFe.emit.enderEmit = ConfiguracaoSistema._configuracoes.EnderecoEmitente;
                    }
                }

                return nfeproc;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                throw;
            }
        }

        /// <summary>
        /// Undoes in the database what a return posted: stock, gift voucher, store credit and each
        /// payment, then marks the note cancelled. Any exception is logged and gives false; writes
        /// made before it are not undone here.
        /// </summary>
        protected override bool CancelarDevolucaoBancodeDados(DevolucaoNF notaCancelar, string motivoCancelamento, Caixa caixa)
        {

            try
            {
                // Stock is reversed first, through one negative quantity movement per item.
                AtualizarEstoqueCancelamentoDevolucao(notaCancelar);

                // Every reversal movement uses the first movement type named "CANCELAMENTO
                // DEVOLUCAO".
                var _finMovTipo = new FinanceiroMovimentoTipo().Get("CANCELAMENTO DEVOLUCAO").FirstOrDefault();
                // The note's original financial movement; its id finds the voucher, credit and
                // payments tied to the return.
                var _finMovimento = new FinanceiroMovimento().Getid(notaCancelar?.idFinanceiroMovimento);


                // A gift voucher created by the return gets a reversal movement and is
                // inactivated.
                var valePresente = new VendasValePresente().GetIdFinanceiroMovimento(_finMovimento?.idFinanceiroMovimento);
                if (valePresente != null)
                {
                    AtualizarFinanceiroCancelamentoValePresente(caixa, _finMovTipo, _finMovimento, valePresente);




                }

                // Store credit created by the return gets a reversal movement and is inactivated.
                var vendasCredito = new VendasCredito().GetIdFinanceiroMovimento(_finMovimento?.idFinanceiroMovimento);
                if (vendasCredito != null)
                {
                    AtualizarFinanceiroCancelamentoVendasCredito(caixa, _finMovTipo, _finMovimento, vendasCredito);

                }
                var finanPagamentos = new FinanceiroPagamento().GetidFinanceiroMovimento(_finMovimento?.idFinanceiroMovimento);

                if (finanPagamentos != null)
                {
                    foreach (var finanPagamento in finanPagamentos)
                    {
                        // Each payment is reversed according to its form's FormaPagamentoNFe text:
                        // cash, store credit, or any other form.
                        var formaPagamento = new FrmPagamento().Get(finanPagamento?.idFormaPagamento, true).FirstOrDefault();
                        switch (formaPagamento.FormaPagamentoNFe)
                        {

                            case "fpDinheiro":
                                AtualizarFinanceiroCancelamentoDinheiro(caixa, _finMovTipo, _finMovimento, finanPagamento);
                                break;
                            case "fpCreditoLoja":
                                // Store credit reverses the sale's installment records instead of
                                // posting a movement; ValorRestante is recalculated through
                                // CalcularRestante and saved.
                                foreach (var vendasCrediario in new VendasCrediario().GetidVendas(notaCancelar.idVendas, false, false))
                                {
                                    vendasCrediario.ValorDevolvido -= vendasCrediario.ValorDevolvido;
                                    vendasCrediario.ValorRestante = vendasCrediario.CalcularRestante();
                                    vendasCrediario.Put();
                                }
                                break;
                            default:
                                // Any other form gets one new movement per payment carrying the
                                // note's totals; vProd 100 and vDesc 10 give TotalLiquido and
                                // ValorPago of 90.
                                FinanceiroMovimento finaMov = new FinanceiroMovimento()
                                {
                                    idCaixa = caixa.idCaixa,
                                    Data = DateTime.Now,
                                    Descricao = string.Empty,
                                    idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                                    idFinanceiroMovimentoTipo = _finMovTipo.idFinanceiroMovimentoTipo,
                                    idVendas = notaCancelar.idVendas,
                                    TotalBruto = notaCancelar.vProd,
                                    TotalDesconto = notaCancelar.vDesc,
                                    TotalLiquido = notaCancelar.vProd - notaCancelar.vDesc,
                                    ValorPago = notaCancelar.vProd - notaCancelar.vDesc
                                };
                                // The payment below links to this movement by
                                // idFinanceiroMovimento, so the movement is posted first.
                                finaMov.Post();

                                FinanceiroPagamento finPag = new FinanceiroPagamento()
                                {
                                    idCaixa = finaMov.idCaixa,
                                    idFinanceiroMovimento = finaMov.idFinanceiroMovimento,
                                    idFormaPagamento = formaPagamento.idFormaPagamento,
                                    Valor = finanPagamento.Valor
                                };
                                finPag.Post();

                                // A card payment or cheque linked to this payment by the return is
                                // reactivated.
                                var cartaoBandeiraPagamento = new CartaoBandeiraPagamento().GetFinanceiroPagamentoDevolucao(finanPagamento.idFinanceiroPagamento);
                                if (cartaoBandeiraPagamento != null)
                                {
                                    cartaoBandeiraPagamento.Inativo = false;

                                    cartaoBandeiraPagamento.Put();
                                }

                                var cheque = new Cheque().GetFinanceiroPagamentoDevolucao(finanPagamento.idFinanceiroPagamento);

                                if (cheque != null)
                                {
                                    cheque.Cancelado = false;
                                    cheque.Status = StatusCheque.Normal;
                                    cheque.Put();
                                }

                                break;
                        }
                    }
                }

                // A note that was never authorized has no protNFe in its stored XML, so only the
                // note's own fields are updated for it.
                var nfeproc = FuncoesXml.XmlStringParaClasse<nfeProc>(notaCancelar.XMLNFeProc);

                // The stored protocol gets cStat 101 and the trimmed motive.
                if (nfeproc.protNFe?.infProt != null)
                {
                    nfeproc.protNFe.infProt.cStat = 101;
                    nfeproc.protNFe.infProt.xMotivo = motivoCancelamento.Trim();
                }

                // The XML is serialized again even without a protocol, and the record keeps the
                // untrimmed motive.
                notaCancelar.XMLNFeProc = FuncoesXml.ClasseParaXmlString(nfeproc);
                notaCancelar.DescricaoMotivo = motivoCancelamento;
                notaCancelar.Cancelado = true;


                notaCancelar.Salvar();


                return true;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);

                return false;
            }
        }

        /// <summary>
        /// Posts a reversal movement copying the original movement's totals and company and sale
        /// ids, then inactivates the store-credit record.
        /// </summary>
        private static void AtualizarFinanceiroCancelamentoVendasCredito(Caixa caixa, FinanceiroMovimentoTipo _finMovTipo, FinanceiroMovimento _finMovimento, VendasCredito vendasCredito)
        {
            var finanMov = new FinanceiroMovimento()
            {
                Data = DateTime.Now,
                Descricao = "Cancelamento de devolução",
                idFinanceiroMovimentoTipo = _finMovTipo.idFinanceiroMovimentoTipo,
                idCaixa = caixa.idCaixa,
                TotalBruto = _finMovimento.TotalBruto,
                TotalAcrescimo = _finMovimento.TotalAcrescimo,
                TotalDesconto = _finMovimento.TotalDesconto,
                TotalLiquido = _finMovimento.TotalLiquido,
                ValorPago = _finMovimento.ValorPago,
                idEmpresa = _finMovimento.idEmpresa,
                idVendas = _finMovimento.idVendas
            };

            finanMov.Post();
            vendasCredito.Inativo = true;
            vendasCredito.Put();

        }

        /// <summary>
        /// Posts a reversal movement copying the original totals, plus one payment with the same
        /// value and form as the original cash payment, linked to the new movement.
        /// </summary>
        private static void AtualizarFinanceiroCancelamentoDinheiro(Caixa caixa, FinanceiroMovimentoTipo _finMovTipoCancelDin, FinanceiroMovimento _finMovimento, FinanceiroPagamento _finPagamento)
        {

            FinanceiroMovimento finaMov = new FinanceiroMovimento()
            {
                Data = DateTime.Now,
                Descricao = "Cancelamento de devolução",
                idFinanceiroMovimentoTipo = _finMovTipoCancelDin.idFinanceiroMovimentoTipo,
                idCaixa = caixa.idCaixa,
                TotalBruto = _finMovimento.TotalBruto,
                TotalAcrescimo = _finMovimento.TotalAcrescimo,
                TotalDesconto = _finMovimento.TotalDesconto,
                TotalLiquido = _finMovimento.TotalLiquido,
                ValorPago = _finMovimento.ValorPago,
                idEmpresa = _finMovimento.idEmpresa,
                idVendas = _finMovimento.idVendas
            };
            finaMov.Post();
            FinanceiroPagamento finPag = new FinanceiroPagamento()
            {
                idCaixa = caixa.idCaixa,
                Valor = _finPagamento.Valor,
                idFinanceiroMovimento = finaMov.idFinanceiroMovimento,
                idFormaPagamento = _finPagamento.idFormaPagamento
            };
            finPag.Post();
        }

        /// <summary>
        /// Posts a reversal movement copying the original totals, then inactivates the voucher
        /// through Inativar.
        /// </summary>
        private static void AtualizarFinanceiroCancelamentoValePresente(Caixa caixa, FinanceiroMovimentoTipo _finMovTipoCancelDin, FinanceiroMovimento _finMovimento,
            VendasValePresente _valePresente)
        {

            FinanceiroMovimento finaMov = new FinanceiroMovimento()
            {
                Data = DateTime.Now,
                Descricao = "Cancelamento de devolução",
                idFinanceiroMovimentoTipo = _finMovTipoCancelDin.idFinanceiroMovimentoTipo,
                idCaixa = caixa.idCaixa,
                TotalBruto = _finMovimento.TotalBruto,
                TotalAcrescimo = _finMovimento.TotalAcrescimo,
                TotalDesconto = _finMovimento.TotalDesconto,
                TotalLiquido = _finMovimento.TotalLiquido,
                ValorPago = _finMovimento.ValorPago,
                idEmpresa = _finMovimento.idEmpresa,
                idVendas = _finMovimento.idVendas
            };
            finaMov.Post();
            _valePresente.Inativar();
        }

        /// <summary>
        /// Writes one stock movement per return item with the quantity negated, so QCom 3 gives Qtd
        /// -3. Each movement carries the note number in its description, the logged-in user, and
        /// the item's grade and id.
        /// </summary>
        private static void AtualizarEstoqueCancelamentoDevolucao(DevolucaoNF notaCancelar)
        {
            var itensDevolucao = new DevolucaoNFItem().GetIDdevolucaonf(notaCancelar);

            foreach (var itemNota in itensDevolucao)
            {
                ProdutoQtd qtd_prod = new ProdutoQtd()
                {
                    DataMovimentacao = DateTime.Now,
                    Descricao = $"Cancelamento de devolução de Venda N°{notaCancelar.nNF}",
                    Qtd = itemNota.QCom * -1,
                    IdEmpresa = notaCancelar.idEmpresa,
                    IdProduto = itemNota.IdProduto,
                    idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                    IdProdutoGrade = itemNota?.idProdutoGrade,
                    idDevolucaoNFItem = itemNota.IdDevolucaoNFItem

                };
                qtd_prod.Post(true);
            }

        }
    }
}
