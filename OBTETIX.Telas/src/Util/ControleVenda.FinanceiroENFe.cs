/*
 * Saves a finished sale's money records and its fiscal note. SalvarFinanceiro creates or updates
 * the sale's financial movement. It then saves installments, the client's last purchase date, each
 * payment with its card, cheque, TEF and PicPay records, bank movements and change given as a gift
 * voucher, and closes any linked pre-sale, conditional sale or quote. Backup is called after most
 * writes. ValidarNotaManual decides whether a manual note is allowed, AlterarNfeProc opens the
 * NF-e edit form while the sale has no financial movement yet, and EnviarNFe sends the note or
 * builds it locally before storing the result.
 */
using DevExpress.Utils;
using NFe.Servicos.Retorno;
using OBTETIX.Model.ModelNoBD.FinanceiroNoDB;
using OBTETIX.NFeUtil;
using OBTETIX.SharedModel.SharedCartaoBandeira;
using OBTETIX.TelaEspera;
using OBTETIX.Util;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.Util
{
    public static partial class ControleVenda
    {
        /// <summary>
        /// Returns true when every step finishes. Any exception is logged and gives false, and
        /// Post/Put calls made before it are not rolled back here. The vendaCrediario flag alone
        /// decides whether installments are saved. Running it again for the same sale updates
        /// existing rows wherever they can be matched.
        /// </summary>
        public static Boolean SalvarFinanceiro(Model.ModelNoBD.VendaCompleta VendasCompleta, bool vendaCrediario)
        {
            try
            {

                // When no movement type is set, the first type named "VENDA" is used; if none
                // exists it stays null and the type id set below becomes null.
                if (VendasCompleta.financeiroMovimentoTipo == null)
                { VendasCompleta.financeiroMovimentoTipo = new Model.Financeiro.FinanceiroMovimentoTipo().Get("VENDA").FirstOrDefault(); }
                // The description is built with null-conditional access, but the next lines read
                // Vendas, Caixa and EmpresaSelecionada directly, so a missing one throws and the
                // method returns false.
                VendasCompleta.financeiroMovimento.Descricao = "Venda - Identificacao: " + VendasCompleta?.Vendas?.IdVendas;
                VendasCompleta.financeiroMovimento.idFinanceiroMovimentoTipo = VendasCompleta?.financeiroMovimentoTipo?.idFinanceiroMovimentoTipo;
                VendasCompleta.financeiroMovimento.idVendas = VendasCompleta.Vendas.IdVendas;
                VendasCompleta.financeiroMovimento.idCaixa = VendasCompleta.Caixa.idCaixa;
                VendasCompleta.financeiroMovimento.idEmpresa = VendasCompleta.EmpresaSelecionada.Empresa.IdEmpresa;
                VendasCompleta.financeiroMovimento.TotalDesconto = VendasCompleta.TotalDesconto();
                // Freight and other charges are counted as surcharge, e.g. surcharge 2 + freight
                // 10 + others 1 gives TotalAcrescimo 13.
                VendasCompleta.financeiroMovimento.TotalAcrescimo = (VendasCompleta.TotalAcrescimo() + VendasCompleta.TotalVFrete()) + VendasCompleta.TotalVOutros();
                VendasCompleta.financeiroMovimento.Data = DateTime.Now;

                // Looks up any movement already stored for this sale id. If one exists, its id is
                // copied in and Put updates it instead of posting a duplicate.
                var finaceiroMov = new Model.Financeiro.FinanceiroMovimento().GetidVenda(VendasCompleta.Vendas.IdVendas);
                if (finaceiroMov == null)
                {
                    VendasCompleta.financeiroMovimento.Post();
                }
                else
                {
                    VendasCompleta.financeiroMovimento.idFinanceiroMovimento = finaceiroMov.idFinanceiroMovimento;
                    VendasCompleta.financeiroMovimento.Put();
                }
                Backup(VendasCompleta);

                if (vendaCrediario)
                {
                    if (VendasCompleta != null)
                    {
                        if (VendasCompleta.VendasCrediario?.Count > 0)
                        {
                            // Installments already stored for the sale are read once, before the
                            // loop, and matched by installment number below.
                            var crediarioServidor = new Model.Venda.VendasCrediario().GetidVendas(VendasCompleta.Vendas.IdVendas);
                            foreach (var cred in VendasCompleta.VendasCrediario)
                            {
                                // This searches the same list being looped over, by
                                // IdVendasCrediario, so it finds a match whenever cred has an id.
                                // If cred has no id, the stored installment with the same
                                // NumeroParcela is used instead, e.g. a new parcel 2 when parcel 2
                                // is already stored.
                                var vc = VendasCompleta?.VendasCrediario?.FirstOrDefault(x => x?.IdVendasCrediario?.Equals(cred?.IdVendasCrediario) ?? false);
                                var crediarioServidorCrediario = vc ?? crediarioServidor?.FirstOrDefault(x => x?.NumeroParcela?.Equals(cred?.NumeroParcela) ?? false);
                                // No match means a new installment: company, client, user, sale,
                                // sale date and the client's credit limit are filled in, and the
                                // payment date and id are reset to defaults before Post(true).
                                if (crediarioServidorCrediario == null)
                                {
                                    cred.IdEmpresa = VendasCompleta?.EmpresaSelecionada?.Empresa?.IdEmpresa;
                                    cred.IdCliente = VendasCompleta?.ClienteSelecionado?.PessoaCliente?.IdCliente;
                                    cred.IdUsuario = VendasCompleta?.Vendas?.IdUsuario;
                                    cred.IdVendas = VendasCompleta?.Vendas?.IdVendas;
                                    // The sale date falls back to the current time when the sale
                                    // has no closing date. The credit limit falls back to 0 when
                                    // no client is loaded.
                                    cred.DataVenda = VendasCompleta?.Vendas?.DataEncerramento ?? DateTime.Now;
                                    cred.LimiteCompra = VendasCompleta?.ClienteSelecionado?.PessoaCliente?.LimiteCompra ?? 0;
                                    cred.DataPagamento = default;
                                    cred.IdVendasCrediario = default;
                                    cred.Post(true);
                                }
                                else
                                {

                                    // A matched installment gets the same fields apart from the
                                    // id, which is kept so Put updates the existing row.
                                    cred.IdEmpresa = VendasCompleta?.EmpresaSelecionada?.Empresa?.IdEmpresa;
                                    cred.IdCliente = VendasCompleta?.ClienteSelecionado?.PessoaCliente?.IdCliente;
                                    cred.IdUsuario = VendasCompleta?.Vendas?.IdUsuario;
                                    cred.IdVendas = VendasCompleta?.Vendas?.IdVendas;
                                    cred.DataVenda = VendasCompleta?.Vendas?.DataEncerramento ?? DateTime.Now;
                                    cred.LimiteCompra = VendasCompleta?.ClienteSelecionado?.PessoaCliente?.LimiteCompra ?? 0;
                                    cred.DataPagamento = default;
                                    cred.Put();
                                }
                                Backup(VendasCompleta);
                            }
                        }
                    }
                }

                // The last purchase date is written only when a client with a Pessoa is selected.
                // The date itself is stored on PessoaCliente.
                if (VendasCompleta?.ClienteSelecionado != null)
                {
                    if (VendasCompleta?.ClienteSelecionado?.Pessoa != null)
                    {
                        VendasCompleta.ClienteSelecionado.PessoaCliente.DataUltimaCompra = DateTime.Now;
                        VendasCompleta.ClienteSelecionado.PessoaCliente.Put();
                        Backup(VendasCompleta);
                    }
                }

                // Both lists are made non-null here because the payment loop searches
                // financeiroPagamento and adds new payments to it.
                if (VendasCompleta.financeiroPagamento == null)
                { VendasCompleta.financeiroPagamento = new List<Model.Financeiro.FinanceiroPagamento>(); }

                if (VendasCompleta.CartaoBandeiraPagamento == null)
                { VendasCompleta.CartaoBandeiraPagamento = new List<Model.ModelBandeiraCartao.CartaoBandeiraPagamento>(); }

                // PagamentosSelecionados is set before payments are saved and set again after the
                // loop, once new payment ids have been written back.
                VendasCompleta.PagamentosSelecionados = VendasCompleta.financeiroPagamentoCompleto;
                Backup(VendasCompleta);

                // The movement id is always set by this point, either by Post or from the existing
                // record, so the stored payments can be fetched once by it.
                var FinanceiroPagamentoDoServidor = new Model.Financeiro.FinanceiroPagamento().GetidFinanceiroMovimento(VendasCompleta.financeiroMovimento.idFinanceiroMovimento);

                foreach (var finPagCompleto in VendasCompleta?.financeiroPagamentoCompleto)
                {
                    // Payments flagged NaoSalvar are skipped completely: nothing is saved, no card
                    // or cheque record is written and no bank movement is made.
                    if (!finPagCompleto.NaoSalvar)
                    {
                        // Matches a stored payment in three steps: the local list by id, then the
                        // stored payments by id, then the stored payments by the same payment form
                        // and value. For example, a 50.00 cash payment with no id matches a stored
                        // 50.00 cash row, so a retry updates it instead of adding another.
                        var finPag = VendasCompleta?.financeiroPagamento?.FirstOrDefault(pag => pag?.idFinanceiroPagamento?.Equals(finPagCompleto.idFinanceiroPagamento) ?? false) ??
                                                                                                FinanceiroPagamentoDoServidor?.FirstOrDefault(pag => pag?.idFinanceiroPagamento == finPagCompleto.idFinanceiroPagamento) ??
                                                                                                FinanceiroPagamentoDoServidor?.FirstOrDefault(x => x?.idFormaPagamento == finPagCompleto?.idFormaPagamento && x?.Valor == finPagCompleto?.Valor);
                        if (finPag == null)
                        {
                            // A new payment copies its form, voucher, change and value from
                            // finPagCompleto and takes its movement and cash register ids from the
                            // financial movement.
                            finPag = new Model.Financeiro.FinanceiroPagamento()
                            {
                                idFinanceiroMovimento = VendasCompleta.financeiroMovimento.idFinanceiroMovimento,
                                idCaixa = VendasCompleta.financeiroMovimento.idCaixa,
                                idFormaPagamento = finPagCompleto.idFormaPagamento,
                                IdVendasValePresente = finPagCompleto.IdVendasValePresente,
                                Troco = finPagCompleto.Troco,
                                Valor = finPagCompleto.Valor
                            };
                            finPag.Post();
                            VendasCompleta.financeiroPagamento.Add(finPag);
                            // The new id is written back to finPagCompleto, so a later run matches
                            // it by id in the first step.
                            finPagCompleto.idFinanceiroPagamento = finPag.idFinanceiroPagamento;

                            Backup(VendasCompleta);
                        }
                        else
                        {
                            // A matched payment is saved back as it is; its fields are not copied
                            // from finPagCompleto in this branch.
                            finPag.Put();
                            Backup(VendasCompleta);
                        }

                        if (finPagCompleto.Cartao != null)
                        { SalvarBandeiraCartao(finPagCompleto, finPag, VendasCompleta); }

                        if (finPagCompleto.Cheque != null)
                        { SalvarVendaCheque(finPagCompleto, finPag, VendasCompleta); }

                        // The flag comes from the payment form's settings. It is null when the
                        // form is not found, and then no bank movement is made because only true
                        // passes the check below.
                        var gerarMovimentoBancario = new Model.Financeiro.FrmPagamento().GetById(finPagCompleto.idFormaPagamento)?.LancarMovBancario;
                        // Payments with a cheque or a card never create a bank movement here,
                        // whatever the form's setting.
                        if (!(finPagCompleto.Cheque is null) || !(finPagCompleto.Cartao is null)) gerarMovimentoBancario = false;


                        if (gerarMovimentoBancario == true)
                        {
                            // The movement belongs to the selected client's person when there is
                            // one, otherwise to the logged-in user's person.
                            var UsuarioId = VendasCompleta.ClienteSelecionado?.Pessoa?.IdPessoa ?? Model.Configuracao.ConfiguracaoSistema.UsuarioLogado?.Pessoa?.IdPessoa;
                            var EmpresaId = VendasCompleta.EmpresaSelecionada.IdEmpresa;
                            var origemMovimento = VendasCompleta.financeiroMovimento.idFinanceiroMovimento;
                            var CategoriaMovimento = VendasCompleta.financeiroMovimento.idFinanceiroMovimento;
                            var formaPagamento = finPagCompleto.idFormaPagamento;
                            var descricao = VendasCompleta.financeiroMovimento.Descricao;
                            // The credit is the net amount received, e.g. 100.00 tendered with
                            // 20.00 change gives an 80.00 "C" entry.
                            var valor = finPagCompleto.Valor - finPagCompleto.Troco;
                            // MÉTODO PARA CRIAR MOVIMENTO DE VENDA
                            OBTETIX.Util.Funcoes.MovimentacaoBancaria.LancarMovimentoBancario(UsuarioId, EmpresaId, origemMovimento,
                                CategoriaMovimento,
                                formaPagamento, null, descricao, DateTime.Now, valor, "C", Model.MovimentacaoBancaria.EnumOrigemMovimentacao.Vendas);

                            if (finPagCompleto.Cartao != null && finPagCompleto.Cartao.Taxa > 0m)
                            {
                                var taxa = valor / 100 * finPagCompleto.Cartao.Taxa;
                                OBTETIX.Util.Funcoes.MovimentacaoBancaria.LancarMovimentoBancario(UsuarioId, EmpresaId, origemMovimento,
                                CategoriaMovimento, formaPagamento, null, "Taxa do cartão", DateTime.Now, taxa, "D", Model.MovimentacaoBancaria.EnumOrigemMovimentacao.Vendas);
                            }
                        }

                        // TEF and PicPay records are linked to the saved payment id and marked as
                        // a payment movement (PGTO) before being updated.
                        if (finPagCompleto.Tef != null)
                        {
                            finPagCompleto.Tef.IdFinanceiroPagamento = finPag.idFinanceiroPagamento;
                            finPagCompleto.Tef.TipoMovimentoPDV = TipoMovimentoPDV.PGTO;
                            finPagCompleto.Tef.Put();
                            Backup(VendasCompleta);
                        }

                        if (finPagCompleto.PicPay != null)
                        {
                            finPagCompleto.PicPay.IdFinanceiroPagamento = finPag.idFinanceiroPagamento;
                            finPagCompleto.PicPay.TipoMovimentoPDV = TipoMovimentoPDV.PGTO;
                            finPagCompleto.PicPay.Put();
                            Backup(VendasCompleta);
                        }




                        // Change given on a payment that uses a gift voucher is issued as a new
                        // voucher. For example, 20.00 of change creates a voucher of 20.00 that
                        // reuses the current voucher's description and references its id and the
                        // movement.
                        if (finPagCompleto.Troco > 0 && !string.IsNullOrEmpty(finPagCompleto.IdVendasValePresente))
                        {
                            var valePAtual = new Model.Venda.VendasValePresente().Get(finPagCompleto.IdVendasValePresente);
                            var vale = new Model.Venda.VendasValePresente().EmitirNovo(finPagCompleto.Troco, valePAtual.Descricao, VendasCompleta.financeiroMovimento.idFinanceiroMovimento, valePAtual.IdVendasValePresente);
                            var ReportVale = new ImpressaoDocumento.CupomValePresente(vale);

                            // Printing is wrapped by ControleImpressao with its own failure
                            // message, using the printer name from the system settings.
                            ImpressaoDocumento.ControleImpressao.Imprimir("Falha ao imprimir Vale Presente",
                                () => { ReportVale.Imprimir(Model.Configuracao.ConfiguracaoSistema._configuracoes.NomeImpressora); });
                        }
                    }
                }

                // Set again so the selected payments carry the ids assigned in the loop.
                VendasCompleta.PagamentosSelecionados = VendasCompleta.financeiroPagamentoCompleto;
                Backup(VendasCompleta);

                // A linked pre-sale is marked as settled and no longer in use, then SignalR is
                // told to refresh the pre-sale lists.
                if (!string.IsNullOrEmpty(VendasCompleta?.VendasPreVenda?.idPreVenda))
                {
                    VendasCompleta.VendasPreVenda.Baixada = true;
                    VendasCompleta.VendasPreVenda.EmUso = false;
                    VendasCompleta.VendasPreVenda.Put();

                    ConexoesSignalr.ConexaoSignalR_PDV.AtualizarPreVendas();
                    Backup(VendasCompleta);
                }

                // A linked conditional sale is marked settled on every run, so its DataBaixa is
                // overwritten each time this method runs.
                if (VendasCompleta?.VendasCondicional != null)
                {
                    VendasCompleta.VendasCondicional.DataBaixa = DateTime.Now;
                    VendasCompleta.VendasCondicional.Baixado = true;
                    VendasCompleta.VendasCondicional.Put();
                    Backup(VendasCompleta);
                }
                if (VendasCompleta?.VendasOrcamento != null)
                {
                    // A quote is settled only once: the DataBaixa check keeps a repeat run from
                    // changing it or sending another refresh. The logged-in user is recorded as
                    // its user in use.
                    if (VendasCompleta?.VendasOrcamento?.DataBaixa == null)
                    {
                        VendasCompleta.VendasOrcamento.DataBaixa = DateTime.Now;
                        VendasCompleta.VendasOrcamento.Baixado = true;
                        VendasCompleta.VendasOrcamento.IdUsuarioEmUso = Model.Configuracao.ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
                        VendasCompleta.VendasOrcamento.Put();
                        Backup(VendasCompleta);

                        ConexoesSignalr.ConexaoSignalR_PDV.AtualizarListaOrcamento();
                    }
                }
                Backup(VendasCompleta);

                return true;
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Returns the manual-note flag after applying the rules. A debugger being attached allows
        /// it. Otherwise it is turned off when the license does not allow manual notes and test
        /// mode is off. Example: NotaManual true, license false, TesteAtivado false gives false;
        /// with TesteAtivado true it stays true. A failed license lookup gives false.
        /// </summary>
        public static bool ValidarNotaManual(bool NotaManual, bool TesteAtivado)
        {
            try
            {
                if (NotaManual && Debugger.IsAttached) { return true; }

                if (NotaManual && !new ValidaProduto.RegistroLicenca().Get().LiberarNTManual && !TesteAtivado)
                {
                    ConexoesSignalrCore.LogPdv.Instance.Warn("Cliente tentando emitir nota manual, PDV Travou o CTRL + F5");
                    NotaManual = false;
                }

                return NotaManual;
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Acts only when the configured document model, parsed from its text form, is NFe. Every
        /// other model returns true with no dialog.
        /// </summary>
        public static bool AlterarNfeProc(Model.ModelNoBD.VendaCompleta VendasCompleta)
        {
            try
            {
                if ((DFe.Classes.Flags.ModeloDocumento)Enum.Parse(typeof(DFe.Classes.Flags.ModeloDocumento),
                    Model.Configuracao.ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento.ToString()) == DFe.Classes.Flags.ModeloDocumento.NFe)
                {
                    // The edit form is shown only while no financial movement exists for the sale.
                    // Once SalvarFinanceiro has posted one, this returns true without showing it.
                    var finMovimento = new Model.Financeiro.FinanceiroMovimento().GetidVenda(VendasCompleta.Vendas.IdVendas);
                    if (finMovimento == null)
                    {
                        var frm = new NFe_NFCe.AlteracaoNFE.FormAlteracaoNFe(VendasCompleta, VendasCompleta.ModalidadeFreteSelecionado);
                        frm.ShowDialog();
                        // The edited note is stored on the object that was passed in, before any
                        // replacement below.
                        VendasCompleta.nfeprocAlterado = frm.nFeProc;
                        if (frm.vendaAtual != null)
                        {
                            // Reassigning the parameter changes only the local reference. The
                            // caller's variable still points to the object passed in. The freight
                            // mode falls back to mfSemFrete when there is no carrier.
                            VendasCompleta = frm.vendaAtual;
                            VendasCompleta.ModalidadeFreteSelecionado = frm.vendaAtual?.TransportadoraSelecionada?.modFrete ?? NFe.Classes.Informacoes.Transporte.ModalidadeFrete.mfSemFrete;
                        }

                        // Cancelling the form gives false; a confirmed form gives true. The form
                        // is disposed on both paths.
                        if (frm.isConfirmada == false) { frm.Dispose(); return false; }
                        frm.Dispose();
                    }
                    return true;
                }
                return true;
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return false;
            }
        }


        /// <summary>
        /// Returns false only when an exception escapes. A send failure falls back to a locally
        /// built note, and a failed database save is only logged, so both still return true.
        /// </summary>
        public static bool EnviarNFe(Model.ModelNoBD.VendaCompleta VendasCompleta, bool NotaManual)
        {
            try
            {
                // Cancelled products and items are removed from the sale before the note is built,
                // and the stored note is reset to an empty one.
                VendasCompleta.ListaProdutoSelecionados.RemoveAll(n => n.Cancelado);
                VendasCompleta.VendasItens.RemoveAll(n => n.Cancelado);
                VendasCompleta.nfeproc = new NFe.Classes.nfeProc();
                Backup(VendasCompleta);

                // A credit or debit card payment forces the online path, whatever NotaManual says.
                if (VendasCompleta?.PagamentosSelecionados?.Any(x => x.PagamentoNfe == "fpCartaoCredito" || x.PagamentoNfe == "fpCartaoDebito") ?? false) { NotaManual = false; }

                try
                {
                    if (!NotaManual)
                    {
                        try
                        {
                            TelaEspera.TelaEspera.Exibir("Aguarde...", "Enviando...", false);
                            // On success the returned proc, from EnviarNFeSefazVenda, replaces the
                            // empty one.
                            VendasCompleta.nfeproc = NFeUtil.NFeUtil.EnviarNFeSefazVenda(1, VendasCompleta);
                            TelaEspera.TelaEspera.Fechar();
                            Backup(VendasCompleta);
                        }
                        catch (Exception ex)
                        {
                            TelaEspera.TelaEspera.Fechar();
                            // If sending throws, the wait screen is closed and the note is built
                            // locally with no protocol. The version falls back to "4.00", and an
                            // empty NFe is used when generation returns null.
                            ConexoesSignalrCore.LogPdv.Instance.Warn($"Nota emitida em contigencia \n{ex}");
                            var ContigenseNFe = NFeUtil.NFeUtil.GerarNFe(VendasCompleta, null, false);
                            VendasCompleta.nfeproc =
                                new NFe.Classes.nfeProc()
                                {
                                    NFe = ContigenseNFe ?? new NFe.Classes.NFe(),
                                    protNFe = null,
                                    versao = ContigenseNFe?.infNFe?.versao ?? "4.00"
                                };
                            Backup(VendasCompleta);

                        }
                    }
                    else
                    {
                        // Any open wait screen is closed before the "Salvando..." one is shown.
                        TelaEspera.TelaEspera.Fechar();
                        try
                        {
                            TelaEspera.TelaEspera.Exibir("Aguarde...", "Salvando...", false);
                            ConexoesSignalrCore.LogPdv.Instance.Warn($"Emitindo Nota Manual");
                            var nfegravar = NFeUtil.NFeUtil.GerarNFe(VendasCompleta, null, false);
                            if (nfegravar != null)
                            {
                                // The manual note is marked as offline emission (teOffLine) and
                                // stored without a protocol.
                                nfegravar.infNFe.ide.tpEmis = 
                                    NFe.Classes.Informacoes.Identificacao.Tipos.TipoEmissao.teOffLine;

                                VendasCompleta.nfeproc =
                                    new NFe.Classes.nfeProc()
                                    {
                                        NFe = nfegravar,
                                        protNFe = null,
                                        versao = nfegravar.infNFe.versao
                                    };
                            }
                            else
                            {
                                // If generation returns null, an NFe with an empty infNFe and
                                // version "4.00" is stored so later steps have an object to save.
                                ConexoesSignalrCore.LogPdv.Instance.Warn($"nfegravar não gerado Criou em branco");
                                VendasCompleta.nfeproc =
                                    new NFe.Classes.nfeProc()
                                    {
                                        NFe = new NFe.Classes.NFe() { infNFe = new NFe.Classes.Informacoes.infNFe() },
                                        versao = "4.00"
                                    };
                                Backup(VendasCompleta);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Errors in the manual path are only logged. The method goes on to
                            // save whatever nfeproc holds by then.
                            ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                        }
                        TelaEspera.TelaEspera.Fechar();
                    }
                }
                catch (Exception ex)
                {
                    ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                    return false;
                }

                // The note, in whatever state it reached, is saved against the sale and company
                // ids. A null result is logged with the offline number and series, and the method
                // still returns true.
                VendasCompleta.VendasNFeProc = NFeUtil.NFeUtil.SalvarNFeProcBancodeDados(VendasCompleta.nfeproc, VendasCompleta.Vendas.IdVendas, VendasCompleta.Vendas.IdEmpresa);
                if (VendasCompleta.VendasNFeProc == null)
                {
                    ConexoesSignalrCore.LogPdv.Instance.Warn($"Venda N°{VendasCompleta.VendasNumero.NumeroOfline} - Série {VendasCompleta.VendasNumero.SerieOfline} VendasNFeProc não gravada!");
                }
                Backup(VendasCompleta);
                return true;
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return false;
            }
        }
    }
}
