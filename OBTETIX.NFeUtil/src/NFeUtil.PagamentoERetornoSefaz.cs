/*
 * Builds NF-e and NFC-e payment groups from a financial movement and adds the tax-estimate and
 * Simples Nacional lines to the additional information. It also sends and cancels ICMS complement
 * notes and makes the resend, retry and contingency decisions for a sale's note. Those decisions
 * share static state: _configServico, _nfe, _StatusServico, TipoEmissaoOld and the IsReenvio,
 * IsEmitirEmContingencia, IsFalhaDeComunicacao, IsGerarENaoEmitir and IsNotaJaEmitida flags.
 * CarregarServico fills _configServico, which the status, query, offline and cleanup methods then
 * read and change. IsReenvio, set by ValidarReenvio, changes what CarregarServico and
 * TratarRetorno do, and LimparVariaveis resets the flags afterwards.
 */
using DFe.Classes.Entidades;
using DFe.Classes.Flags;
using DFe.Utils;
using NFe.Classes;
using NFe.Classes.Informacoes;
using NFe.Classes.Informacoes.Cobranca;
using NFe.Classes.Informacoes.Detalhe;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual;
using NFe.Classes.Informacoes.Destinatario;
using NFe.Classes.Informacoes.Emitente;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Classes.Informacoes.Observacoes;
using NFe.Classes.Informacoes.Total;
using NFe.Classes.Protocolo;
using NFe.Classes.Servicos.Consulta;
using NFe.Classes.Servicos.Status;
using NFe.Utils;
using NFe.Servicos;
using NFe.Servicos.Retorno;
using NFe.Utils.InutilizarNFe;
using NFe.Utils.Tcp;
using NFe.Utils.Validacao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model;
using OBTETIX.Model.ComplementoICMS;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Valida;
using OBTETIX.NFeUtil.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using OBTETIX.Model.Venda;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Substituicao;
using OBTETIX.Model.Cheques;
using OBTETIX.Configuracao;
using NFe.Classes.Informacoes.Pagamento;
using OBTETIX.SharedModel.SharedCheque;
using OBTETIX.SharedModel.SharedCartaoBandeira;
using OBTETIX.Model.ModelBandeiraCartao;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using Shared.NFe.Classes.Informacoes.RTC;
using Shared.NFe.Classes.Informacoes.Detalhe;
using Shared.NFe.Classes.Informacoes;
using Shared.NFe.Classes.Informacoes.Intermediador;

namespace OBTETIX.NFeUtil
{
    public partial class NFeUtil
    {
        /// <summary>
        /// Builds the payment group from the movement's payment rows, and versao picks the layout.
        /// Each row's form of payment comes from FrmPagamento by id, and its FormaPagamentoNFe text
        /// is parsed as a FormaPagamento member name, with fpSemPagamento used when the text is
        /// empty. A text that names no member makes Enum.Parse throw, and this method does not
        /// catch that exception.
        /// </summary>
        private static List<NFe.Classes.Informacoes.Pagamento.pag> GetPagamento(FinanceiroMovimento financeiroMovimento, List<FinanceiroPagamento> financeiroPagamento, ICMSTot icmsTot, VersaoServico versao)
        {
            decimal vNF = Valor.Arredondar(icmsTot.vNF);
            decimal vProd = Convert.ToDecimal(icmsTot.vProd);
            decimal vDesc = Convert.ToDecimal(icmsTot.vDesc);
            decimal vFrete = Convert.ToDecimal(icmsTot.vFrete);
            decimal vOutro = Convert.ToDecimal(icmsTot.vOutro);
            // The document total is recomputed from products plus freight plus other charges less
            // discount; for example vProd 100, vFrete 10, vOutro 5 and vDesc 15 give 100.
            decimal VTotalDoc = (vProd + vFrete + vOutro - vDesc);
            // Change is the truncated amount paid above the document total, and a paid amount that
            // truncates to zero or less gives no change. For example ValorPago 120 against
            // VTotalDoc 100 gives vTroco 20.
            decimal vTroco = financeiroMovimento.ValorPago.Truncar() <= 0 ? 0 : (financeiroMovimento.ValorPago - VTotalDoc).Truncar();
            // An underpayment gives a negative difference. A short payment is reported as no
            // change.
            if (vTroco < 0)
            {
                vTroco = 0;
            }


            // Version 4.00 groups all payments in one pag with detPag entries and a single vTroco.
            // Earlier layouts emit one pag per payment, each carrying its own amount.
            if (versao == VersaoServico.Versao400)
            {

                List<NFe.Classes.Informacoes.Pagamento.detPag> pdts = new List<NFe.Classes.Informacoes.Pagamento.detPag>();
                var pags = new List<NFe.Classes.Informacoes.Pagamento.pag>();
                // These static texts are reset and rebuilt for the current movement, so entries
                // from an earlier note do not carry over; only the 4.00 path rebuilds them.
                InfoAdicionalCartao = string.Empty;
                InfoAdicionalCheque = string.Empty;
                List<Cheque> lischeques = new Cheque().GetFinanceiroMovimento(financeiroMovimento.idFinanceiroMovimento);
                if (lischeques?.Count > 0)
                {
                    // After the Cheques; prefix, each cheque appends one semicolon-terminated
                    // entry with holder, agency, account and digit, cheque number and value in
                    // currency format.
                    InfoAdicionalCheque = "Cheques;";
                    foreach (var cheque in lischeques)
                    {
                        // The account is looked up by the cheque's IdConta, and a missing account
                        // leaves the agency and account parts of the entry blank through the
                        // null-conditional reads.
                        Conta direc = new Conta().GetId(cheque.IdConta);
                        InfoAdicionalCheque += $"{cheque?.Nome} AG:{direc?.Agencia} CC:{direc?.Numero}-{direc?.Digito} Nº: {cheque?.Numero} {cheque?.Valor:C};";
                    }
                }
                foreach (var item in financeiroPagamento)
                {
                    // When no form matches, FirstOrDefault gives null and the row is reported as
                    // fpSemPagamento.
                    FrmPagamento formaPagamento = new FrmPagamento().Get(item.idFormaPagamento, false).FirstOrDefault();
                    string nome = string.IsNullOrEmpty(formaPagamento?.FormaPagamentoNFe) ? "fpSemPagamento" : formaPagamento.FormaPagamentoNFe;
                    FormaPagamento forma = (FormaPagamento)Enum.Parse(typeof(FormaPagamento), nome);

                    // Card data is fetched for every payment row, not only card forms. The brand
                    // is looked up through the card payment's IdCartaoBandeira, which is null when
                    // the row has no card payment.
                    var cartaoPagamento = new CartaoBandeiraPagamento().GetFinanceiroPagamento(item.idFinanceiroPagamento);

                    var cartaoBandeira = new CartaoBandeira().GetById(cartaoPagamento?.IdCartaoBandeira);
                    if (cartaoBandeira != null)
                    {
                        // Each brand found appends "description xinstallments, ", so two card
                        // payments give two entries followed by a trailing comma and space.
                        InfoAdicionalCartao += $"{cartaoBandeira.Descricao} x{cartaoPagamento.Parcelas}, ";
                    }
                    // xPag carries the form's description only for fpOutro. A row with zero or
                    // negative Valor gets an even share of the rounded TotalLiquido, so 90 over
                    // three rows gives 30 each. A card group is added only for credit or debit
                    // forms; its brand is parsed from BandeiraCartaoNFe, or is bcOutros when none
                    // is set, and it is marked as not integrated.
                    detPag detPag = new detPag
                    {
                        tPag = forma,
                        xPag = forma == FormaPagamento.fpOutro ? formaPagamento.DescricaoFormaPagamento : null,
                        vPag = item.Valor <= 0 ? NFe.Classes.Valor.Arredondar(financeiroMovimento.TotalLiquido) / (decimal)financeiroPagamento.Count() : item.Valor,
                        card = (forma == FormaPagamento.fpCartaoCredito || forma == FormaPagamento.fpCartaoDebito) ?
                                new NFe.Classes.Informacoes.Pagamento.card()
                                {
                                    tBand = cartaoBandeira != null && !string.IsNullOrEmpty(cartaoBandeira.BandeiraCartaoNFe) ? (NFe.Classes.Informacoes.Pagamento.BandeiraCartao)Enum.Parse(typeof(NFe.Classes.Informacoes.Pagamento.BandeiraCartao), cartaoBandeira.BandeiraCartaoNFe) : BandeiraCartao.bcOutros,
                                    tpIntegra = TipoIntegracaoPagamento.TipNaoIntegrado
                                } : null
                    };

                    pdts.Add(detPag);


                }


                // The payments minus change are what the group covers; for example 50 plus 70 with
                // change 20 on a 100 document gives 100, which matches and needs no adjustment.
                decimal Tdetpags = pdts.Sum(x => x.vPag) - vTroco;


                if (Tdetpags != VTotalDoc)
                {
                    // The gap is taken from TotalLiquido, not from VTotalDoc, and its size is kept
                    // unsigned. Its sign decides whether the payment is raised or lowered.
                    decimal VBase = financeiroMovimento.TotalLiquido - Tdetpags;
                    VBase = VBase <= 0 ? (VBase * -1) : VBase;
                    // The adjustment is skipped when the gap equals the sum of the rows' Troco
                    // values or when there are no payment entries.
                    if (VBase != financeiroPagamento.Sum(a => a.Troco) && pdts!=null && pdts.Count>0)
                    {
                        // The largest payment absorbs the gap, and among equal largest values the
                        // last one in list order is chosen. Example: TotalLiquido 100, payments
                        // summing to 99.99 and no change give VBase 0.01; since 99.99 is below
                        // 100, that payment is raised by 0.01.
                        var x =pdts.OrderBy(p => p.vPag).LastOrDefault();
                        x.vPag += Tdetpags > financeiroMovimento.TotalLiquido ? -VBase : VBase;
                    }

                }
                // All detPag entries go into a single pag with the computed change, so the 4.00
                // result always holds exactly one element.
                pags.Add(new NFe.Classes.Informacoes.Pagamento.pag()
                {
                    detPag = pdts,
                    vTroco = vTroco
                });

                return pags;
            }
            else
            {
                // Pre-4.00 layouts get one pag per payment row, without change or card data, and
                // no rounding adjustment is made.
                List<NFe.Classes.Informacoes.Pagamento.pag> pags = new List<NFe.Classes.Informacoes.Pagamento.pag>();

                foreach (var item in financeiroPagamento)
                {
                    FrmPagamento formaPagamento = new FrmPagamento().Get(item.idFormaPagamento, true)?.FirstOrDefault();
                    pags.Add(new NFe.Classes.Informacoes.Pagamento.pag
                    {
                        tPag = (FormaPagamento)Enum.Parse(typeof(FormaPagamento), string.IsNullOrEmpty(formaPagamento?.FormaPagamentoNFe) ? "fpSemPagamento" : formaPagamento.FormaPagamentoNFe),
                        vPag = item.Valor <= 0 ? VTotalDoc / (decimal)financeiroPagamento.Count() : item.Valor
                    });
                }
                return pags;
            }
        }

        /// <summary>
        /// Sums the approximate municipal, state and federal tax estimates over all items and puts
        /// that line at the start of infCpl. For Simples Nacional issuers the no-IPI-credit line is
        /// then put in front of it. Any exception, such as a missing infAdic, is only logged, and
        /// infCpl keeps whatever changes were made before it.
        /// </summary>
        public static void InformarIbpt(infNFe infNFe)
        {
            try
            {
                decimal estadual = 0;
                decimal municipal = 0;
                decimal federal = 0;

                foreach (var prod in infNFe.det)
                {
                    // The three totals are passed by reference, so each item adds its share to the
                    // same running sums.
                    CalculoIbpt(ref municipal, ref estadual, ref federal, prod);
                }

                infAdic infoAdicionais = infNFe.infAdic;

                // The "0.##" format shows at most two decimals, so a municipal total of 1.234
                // prints as 1.23 and 12.5 prints as 12.5, with the current culture's separator.
                string cLinha = string.Format("VALOR TOTAL APROXIMADO DOS TRIBUTOS - LEI 12.741/2012 - MUNICIPAL R$ {0:0.##} ESTADUAL R$ {1:0.##} FEDERAL R$ {2:0.##}.", municipal, estadual, federal);

                if (string.IsNullOrEmpty(infoAdicionais.infCpl))
                    infoAdicionais.infCpl = string.Empty;

                // Each line is removed and then inserted, so calling this again with the same
                // totals leaves one copy at the start; a line built from different totals does not
                // match and stays in the text.
                infoAdicionais.infCpl = infoAdicionais.infCpl.Replace(cLinha, string.Empty);

                if (!infoAdicionais.infCpl.Contains(cLinha))
                    infoAdicionais.infCpl = infoAdicionais.infCpl.Insert(0, cLinha);

                string cTLinha = "DOCUMENTO EMITIDO POR ME OU EPP OPTANTE PELO SIMPLES NACIONAL NÃO GERA DIREITO A CRÉDITO FISCAL DE IPI.";

                infoAdicionais.infCpl = infoAdicionais.infCpl.Replace(cTLinha, string.Empty);

                // The Simples Nacional line is inserted after the tax line, so it ends up first in
                // infCpl.
                if (infNFe.emit.CRT == CRT.SimplesNacional && !(infoAdicionais.infCpl.Contains(cTLinha)))
                    infoAdicionais.infCpl = infoAdicionais.infCpl.Insert(0, cTLinha);
            }
            catch (Exception exc)
            {
                LogPdv.Instance.Error($"{exc.Message}");
            }

        }

        /// <summary>
        /// Adds each item's tax estimate to the three totals: vProd times the percentage from the
        /// item's NCM row, divided by 100. For example vProd 200 with a state percentage of 18 adds
        /// 36 to vEst. An exception is logged and ends the item's additions, and the totals keep
        /// what was added before it.
        /// </summary>
        public static void CalculoIbpt(ref decimal vMun, ref decimal vEst, ref decimal vFed, det prod)
        {
            try
            {
                ImpostosIBPT x = new ImpostosIBPT().GetCodigoNCM(prod.prod?.NCM);
                // The percentages are stored as text. The dot is changed to a comma and TryParse
                // reads it with the current culture, so a missing row or unparsable text counts as
                // 0.
                decimal.TryParse((x?.estadual ?? "0").Replace(".", ","), out decimal totalEst);
                decimal.TryParse((x?.municipal ?? "0").Replace(".", ","), out decimal totalMun);
                decimal.TryParse((x?.nacionalfederal ?? "0").Replace(".", ","), out decimal totalNac);

                vEst += ((decimal)prod.prod.vProd * totalEst) / 100;
                vMun += ((decimal)prod.prod.vProd * totalMun) / 100;
                vFed += ((decimal)prod.prod.vProd * totalNac) / 100;
            }
            catch (Exception exc)
            {
                LogPdv.Instance.Error($"{exc.Message}");
            }
        }

        /// <summary>
        /// Replaces every semicolon with a space and shows one warning dialog when any are present;
        /// infCpl must not be null, since Contains is called on it.
        /// </summary>
        public static string ValidarPontoVirgulaInfCpl(string infCpl)
        {
            if (infCpl.Contains(";"))
            {
                MessageBoxPDV.Atencao("Foram encontrados caracteres de ponto e virtula (;) no texto de informãção adicional.\n" +
                    "Os mesmos serão removidos automáticamente.");
            }
            infCpl = infCpl.Replace(";", " ");
            return infCpl;

        }

        /// <summary>
        /// Método responsável por emitir complemento de ICMS a partir da NFe original.
        /// </summary>
        /// <param name="complNfeProc">Parâmetro que guarda todos os dados da nota que será complementada.<seealso cref="ComplementoNFeProc"/></param>
        /// <returns>
        /// Retorna um objeto nfeproc refente a resposta do SEFAZ para a nota que foi complementada.<seealso cref="nfeProc"/>
        /// </returns>
        public static nfeProc EnviarComplementoDeICMS(ComplementoNFeProc complNfeProc)
        {
            _nfe = null;

            // The complement note is rebuilt from the nfeProc XML stored with the complement
            // record, so its items and totals come from that XML.
            NFe.Classes.NFe nfe = complNfeProc.GetXML_NFeProc().NFe;

            // é preciso setar o número da nota a complementar
            nfe.infNFe.ide.nNF = complNfeProc.NNF;

            // The note goes through GerarInfNfEeAssinarNf, that result goes to AutorizarEnviarNFe,
            // and its nfeProc is returned unchanged.
            var nfeProc = AutorizarEnviarNFe(GerarInfNfEeAssinarNf(nfe));
            return nfeProc;
        }

        /// <summary>
        /// Sends a cancellation event for a complement note and returns the event result only on
        /// success. A missing certificate serial or protocol number returns null before any service
        /// is created.
        /// </summary>
        public static RetornoRecepcaoEvento CancelarComplementoDeICMS(ComplementoNFeProc complementoProc, string motivoCancelamento)
        {
            try
            {
                if (string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes.CfgServico.Certificado.Serial))
                {
                    return null;
                }

                if (string.IsNullOrEmpty(complementoProc.ProtocoloNFe))
                {
                    return null;
                }
                ConfiguracaoServico configuracao = new ConfiguracaoServico();
                // The model is set on this separate configuration instance, so
                // ConfiguracaoSistema's own CfgServico object keeps its model.
                Reflexao.CopiarPropriedades(configuracao, ConfiguracaoSistema._configuracoes.CfgServico);

                // A copy of the shared service configuration is switched to the NFe model before
                // the event is built.
                configuracao.ModeloDocumento = ModeloDocumento.NFe;
                ServicosNFe servicosNFe = new ServicosNFe(configuracao);
                // The event carries the emitter's CNPJ, or its CPF when the CNPJ is empty.
                string doc = string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes.Emitente.CNPJ) ? ConfiguracaoSistema._configuracoes.Emitente.CPF : ConfiguracaoSistema._configuracoes.Emitente.CNPJ;

                var evento = servicosNFe.RecepcaoEventoCancelamento(Convert.ToInt32(1), Convert.ToInt16(1), complementoProc.ProtocoloNFe, complementoProc.ChaveNFe, motivoCancelamento, doc, null);
                if (evento != null)
                {
                    // Only cStat 128 for the batch with 135 or 155 for the event counts as success
                    // and returns the event. Any other result returns null, and so does any
                    // exception, which is logged.
                    var cStatEvento = evento.Retorno.retEvento?.FirstOrDefault()?.infEvento?.cStat;
                    if (evento.Retorno.cStat == 128 && (cStatEvento == 135 || cStatEvento == 155))
                    {
                        nfeProc proc = complementoProc.GetXML_NFeProc();
                        return evento;
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
        /// <summary>
        /// Wraps the intermediary's CNPJ and registration id in an infIntermed as given, without
        /// checking either value.
        /// </summary>
        public static infIntermed GetInfIntermed(string cnpj, string idCadIntTran)
        {
            try
            {
                return new infIntermed()
                {
                    CNPJ = cnpj,
                    idCadIntTran = idCadIntTran,
                };
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
        public static string ArmazenarPDF(nfeProc nfe)
        {
            // The path is the configured notes folder plus the note's Id, used as it stands, and
            // ".pdf"; the same path is returned after ImprimirDanfenfCe has been called with it.
            string path = DiretoriosConfiguracao.PDFNotas + nfe.NFe.infNFe.Id + ".pdf";
            ImprimirDanfenfCe(nfe, path);
            return path;
        }

        /// <summary>
        /// Returns the note at once for cStat 100 or 150. For an NFC-e with a valid key, cStat
        /// other than 539 and 204, and no contingency, communication-failure or resend flag, it
        /// enters contingency: _configServico switches to offline emission and _nfe is regenerated
        /// from VendaCompleta. The nfeProc passed in is still returned. When only the
        /// communication-failure flag is set, the stored _nfe is sent again and that result is
        /// returned. The two branches need opposite communication-failure flags, so at most one
        /// runs.
        /// </summary>
        private static nfeProc TratarRetorno(nfeProc nfeProc)
        {
            try
            {
                string f = nfeProc?.protNFe?.infProt?.xMotivo;
                // A note without a model counts as NFC-e, so it can still reach the contingency
                // branch.
                ModeloDocumento mod = nfeProc?.NFe?.infNFe?.ide?.mod ?? ModeloDocumento.NFCe;
                bool chaveValida = false;
                string chave = nfeProc?.NFe?.infNFe?.Id?.ApenasNumero();
                if (!string.IsNullOrEmpty(chave))
                {
                    try
                    {
                        chaveValida = ChaveFiscal.ChaveValida(chave);
                    }
                    catch (Exception)
                    {
                        chaveValida = false;
                    }
                }
                else
                {
                    chaveValida = false;
                }
                // A missing protocol gives cstat 0, which matches neither authorized case and goes
                // on to the checks below.
                int cstat = nfeProc?.protNFe?.infProt?.cStat ?? 0;
                switch (cstat)
                {
                    case 100: //Autorizado o uso do NF-e. OK
                    case 150://Autorizado o uso da NF-e, autorização fora de prazo. OK
                        {
                            return nfeProc;
                        }
                    default:
                        break;
                }
                if (mod == ModeloDocumento.NFCe && !IsEmitirEmContingencia && !IsFalhaDeComunicacao && !IsReenvio && chaveValida && cstat != 539 && cstat != 204)
                {
                    IsEmitirEmContingencia = true;
                    _configServico.tpEmis = TipoEmissao.teOffLine;
                    _nfe = GerarNFe(VendaCompleta, null, true);
                }
                if (!IsReenvio && !IsEmitirEmContingencia && IsFalhaDeComunicacao && cstat != 539 && cstat != 204)
                {
                    nfeProc = AutorizarEnviarNFe(_nfe);
                }
                return nfeProc;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Decides from the sale's stored nfeProc XML whether this emission resends an earlier
        /// note. A valid key, a cStat other than 539, 204 and 704, and a matching number and series
        /// set IsReenvio. In that case _nfe is loaded from the stored XML, and _configServico takes
        /// that note's emission type; any other outcome clears IsReenvio. Exceptions are rethrown
        /// to the caller.
        /// </summary>
        private static void ValidarReenvio(OBTETIX.Model.ModelNoBD.VendaCompleta venda, long? numero = null, int? serie = null)
        {
            try
            {
                bool chaveValida = false;
                bool diferente = false;
                bool verificar = true;
                // The stored XML is kept compressed and is decompressed before parsing.
                string xml = venda?.VendasNFeProc?.XML_NFeProc?.DecompressText();
                nfeProc NFeProc = new nfeProc();
                NFeProc = DFe.Utils.FuncoesXml.XmlStringParaClasse<nfeProc>(xml);
                string chave = NFeProc?.NFe?.infNFe?.Id?.ApenasNumero();
                long nNF = (NFeProc?.NFe?.infNFe?.ide?.nNF ?? 0);
                int serNF = (NFeProc?.NFe?.infNFe?.ide?.serie ?? 0);
                // Null numero or serie count as 0, and a stored number of 0 or less always counts
                // as different; for example a stored note 15 of series 1 matches only numero 15
                // with serie 1.
                if ((nNF != (numero ?? 0) || serNF != (serie ?? 0)) || nNF <= 0)
                {
                    diferente = true;
                }
                if (!string.IsNullOrEmpty(chave))
                {
                    try
                    {
                        chaveValida = DFe.Utils.ChaveFiscal.ChaveValida(chave);
                    }
                    catch (Exception)
                    {
                        chaveValida = false;
                    }
                }
                else
                {
                    chaveValida = false;
                }
                int cstat = NFeProc?.protNFe?.infProt?.cStat ?? 0;
                string xMotivo = NFeProc?.protNFe?.infProt?.xMotivo;
                TipoEmissao tpEmis = NFeProc?.NFe?.infNFe?.ide?.tpEmis ?? TipoEmissao.teNormal;

                // When the stored reason mentions communication, SEFAZ is queried by key. If a
                // protocol is found, the sale record is updated, IsNotaJaEmitida is set and the
                // method returns without changing IsReenvio. Otherwise a normal-emission note is
                // not resent, while a note of another emission type can still be.
                if (xMotivo?.ToLower()?.Contains("comunicação") == true)
                {
                    nfeProc existe = VerificarNotaExisteSefaz(chave);
                    if (existe != null)
                    {
                        // The query result is built around the shared _nfe, so its note is
                        // replaced by the stored one before saving.
                        existe.NFe = NFeProc?.NFe;
                        existe.versao = NFeProc?.versao ?? existe.versao;
                        AtualizarNFeProcBancodeDados(VendaCompleta.VendasNFeProc, existe);
                        IsNotaJaEmitida = true;
                        return;
                    }
                    if (tpEmis == TipoEmissao.teNormal)
                    {
                        verificar = false;
                    }
                    else
                    {
                        verificar = true;
                    }
                    IsNotaJaEmitida = false;
                }

                if (chaveValida && cstat != 539 && cstat != 204 && cstat != 539 && cstat != 704 && !diferente && verificar)
                {
                    IsReenvio = true;
                    _nfe = NFe.Utils.NFe.ExtNFe.CarregarDeXmlString(new NFe.Classes.NFe(), xml);
                    _configServico.tpEmis = _nfe?.infNFe?.ide?.tpEmis ?? TipoEmissao.teNormal;
                }
                else
                {
                    IsReenvio = false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Saves the system emission type in TipoEmissaoOld, which LimparVariaveis restores. The
        /// system service configuration is copied into a new _configServico, so later timeout or
        /// emission-type changes are made on that instance. An offline NFC-e that is not a resend
        /// sets IsGerarENaoEmitir, and that flag makes ValidarStatusServico skip the status query.
        /// </summary>
        private static void CarregarServico()
        {
            try
            {
                TipoEmissaoOld = ConfiguracaoSistema._configuracoes.CfgServico.tpEmis;
                _configServico = new ConfiguracaoServico();
                Reflexao.CopiarPropriedades(_configServico, ConfiguracaoSistema._configuracoes.CfgServico);
                if (_configServico.tpEmis == TipoEmissao.teOffLine && !IsReenvio && _configServico.ModeloDocumento == ModeloDocumento.NFCe)
                {
                    IsGerarENaoEmitir = true;
                }
                else
                {
                    IsGerarENaoEmitir = false;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Queries SEFAZ for the protocol of the key's digits. A found protocol is wrapped with the
        /// shared _nfe in a new nfeProc, with version 4.00 when the note has none. No protocol
        /// returns null, and a key with no digits returns null without a query. Any failure is
        /// rethrown with the no-communication message in front of the original message.
        /// </summary>
        private static nfeProc VerificarNotaExisteSefaz(string chaveNFe)
        {
            try
            {
                if (string.IsNullOrEmpty(chaveNFe.ApenasNumero()))
                {
                    return null;
                }
                ServicosNFe servico = new ServicosNFe(_configServico);
                RetornoNfeConsultaProtocolo retornoConsulta = servico.NfeConsultaProtocolo(chaveNFe.ApenasNumero());
                if (retornoConsulta.Retorno.protNFe != null)
                {
                    nfeProc retPro = new nfeProc()
                    {
                        NFe = _nfe,
                        protNFe = retornoConsulta?.Retorno?.protNFe ?? null,
                        versao = _nfe?.infNFe?.versao ?? "4.00"
                    };
                    return retPro;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw new Exception("Sem comunicação com a SEFAZ!" + "\n" + ex.Message);
            }
        }
        /// <summary>
        /// Builds the note for offline issue without signing or sending it. _nfe is regenerated
        /// from the sale and its Id becomes the selected offline number padded with leading zeros
        /// to 44 characters, so 123 becomes 41 zeros followed by 123. The returned nfeProc has a
        /// protocol with that Id as chNFe, the configured environment, an empty reason and no
        /// protocol number.
        /// </summary>
        private static nfeProc ObterNotaNaoAssinada(OBTETIX.Model.ModelNoBD.VendaCompleta vendacompleta)
        {
            try
            {
                _nfe = GerarNFe(vendacompleta, null, true);
                _nfe.infNFe.Id = string.Format("{0}", VendasNumeroSelecionado?.NumeroOfline).PadLeft(44, '0');

                nfeProc retPro = new nfeProc()
                {
                    NFe = _nfe,
                    protNFe = new protNFe()
                    {
                        infProt = new infProt()
                        {
                            tpAmb = _configServico.tpAmb,
                            chNFe = _nfe?.infNFe?.Id ?? "",
                            xMotivo = "",
                            nProt = null
                        },
                        versao = _nfe?.infNFe?.versao ?? "4.00"
                    },
                    versao = _nfe?.infNFe?.versao ?? "4.00"
                };

                return retPro;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Resets the per-emission flags, drops _nfe and the stored status reply, and puts back the
        /// emission type saved by CarregarServico, undoing any offline switch made during emission.
        /// _configServico must already exist, since its tpEmis is written here.
        /// </summary>
        private static void LimparVariaveis()
        {
            IsFalhaDeComunicacao = false;
            IsReenvio = false;
            IsEmitirEmContingencia = false;
            IsNotaJaEmitida = false;
            _configServico.tpEmis = TipoEmissaoOld;
            _nfe = null;
            _StatusServico = null;   //StatusServico receber Null
            IsGerarENaoEmitir = false;
        }
        /// <summary>
        /// Decides between online emission and contingency. With IsGerarENaoEmitir already set it
        /// only turns contingency on and leaves _StatusServico as it was. Otherwise it queries the
        /// service status with a timeout of 2000, and only cStat 107 keeps normal emission. Any
        /// other code, no reply or an exception from the query sets both IsGerarENaoEmitir and
        /// IsEmitirEmContingencia. The reply, or null, is stored in _StatusServico.
        /// </summary>
        private static void ValidarStatusServico()
        {
            try
            {
                RetornoNfeStatusServico retornoNfeStatusServico = null;
                if (IsGerarENaoEmitir)
                {
                    IsEmitirEmContingencia = true;
                    return;
                }
                int TimeOut = _configServico.TimeOut;
                _configServico.TimeOut = 2000;
                // The status service version stays set to 4.00 on _configServico after this method
                // returns.
                _configServico.VersaoNfeStatusServico = VersaoServico.Versao400;
                ServicosNFe servico = new ServicosNFe(_configServico);
                try
                {
                    retornoNfeStatusServico = servico.NfeStatusServico();
                }
                catch (Exception ex)
                {
                }
                // The saved timeout is restored before the reply is checked, so later calls
                // through _configServico use the configured value again.
                _configServico.TimeOut = TimeOut;

                if (retornoNfeStatusServico?.Retorno?.cStat == 107)
                {
                    IsEmitirEmContingencia = false;
                }
                else
                {
                    IsGerarENaoEmitir = true;
                    IsEmitirEmContingencia = true;
                }
                _StatusServico = retornoNfeStatusServico;
            }
            catch (Exception ex)
            {
                // An error outside the status query leaves the flags as already set and clears the
                // stored reply.
                _StatusServico = null;
            }
        }


    }
}
