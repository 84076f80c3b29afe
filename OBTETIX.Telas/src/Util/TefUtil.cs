/*
 * Helpers that run point-of-sale card payments through TEF: charging a card, reprinting receipts,
 * and resolving a transaction when a payment or sale is undone. Charging goes through
 * ControleTef.Pagamento, with an optional fallback to choosing a card brand by hand. Undoing a
 * transaction goes through Redirecionar, which offers three choices: cancel at the TEF provider,
 * convert the amount into a gift voucher, or mark it as already cancelled at the card authorizer.
 * The sale-level checks load every payment of a sale and call Redirecionar for each TEF record
 * that is not yet cancelled. Most methods log exceptions and return false, null or nothing instead
 * of throwing.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.ImpressaoDocumento.Tef;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelNoBD.FinanceiroNoDB;
using OBTETIX.Model.Venda;
using OBTETIX.SharedModel.SharedCartaoBandeira;
using OBTETIX.Telas.AdmTef;
using OBTETIX.Telas.TelasPDV.ControleBandeiraCartao;
using OBTETIX.Tef;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.Util
{
    public static class TefUtil
    {
        /// <summary>
        /// Confirma se é possível cancelar os dados da venda informada e imprime as vias do TEF.
        /// </summary>
        public static bool Redirecionar(FinanceiroPagamentoCompleto linhaRemover, bool valePresente = true)
        {
            // Forwards the line's Tef record and its idFormaPagamento to the three-argument
            // overload, which then runs with its default valePresente of true.
            return TefUtil.Redirecionar(linhaRemover?.Tef, linhaRemover.idFormaPagamento);
        }

        /// <summary>
        /// Confirma se é possível cancelar os dados da venda informada e imprime as vias do TEF.
        /// </summary>
        public static bool Redirecionar(VendasTef Tef, string idFormaPagamento, bool valePresente = true)
        {
            try
            {
                // No TEF record means there is nothing to undo, so the caller may go ahead.
                if (Tef == null)
                    return true;

                if (Tef != null)
                {
                    // Checks the TEF files before any dialog is shown; if that check fails, the
                    // caller is told not to proceed.
                    if (!ControleTef.ValidarArquivos())
                        return false;

                    // A transaction that did not succeed skips every branch below and reaches the
                    // final return true, so the caller may remove it without a prompt.
                    if (Tef.Sucesso)
                    {
                        // The stored record is reloaded by id. If another terminal or an earlier
                        // run has already cancelled it, no dialog is shown.
                        if (VerificaTransacaoTefCancelada(Tef))
                            return true;

                        List<string> valores = new List<string>();
                        valores.Add("Cancelar transação TEF");
                        // The gift-voucher option appears only when the system setting allows
                        // vouchers, valePresente is true and a payment-method id is known. A
                        // voucher payment cannot be recorded without that id.
                        if ((ConfiguracaoSistema.ConfiguracaoGeralSistema?.TrabalharComValePresente ?? false)
                            && valePresente && !string.IsNullOrEmpty(idFormaPagamento))
                            valores.Add("Gerar Vale Presente");
                        valores.Add("Cancelado na autorizadora do cartão");

                        string escolhido = MessageBoxPDV.Escolha($"O que você deseja fazer com essa transação TEF?\nValor: {Tef?.Valor:C2}", "Cancelar", valores, MessageBoxIcon.Question);
                        // An empty result from the choice dialog means the operator backed out,
                        // and the caller is told not to proceed.
                        if (string.IsNullOrEmpty(escolhido))
                            return false;

                        string dtTransacao = "";
                        if (!string.IsNullOrEmpty(Tef.DataHoraTransacao))
                        {
                            try
                            {
                                // Reorders the first eight characters into day, month, year with
                                // no separators, e.g. "12345678" becomes "78561234". Only the text
                                // shown in the access-check prompt uses this value. A shorter
                                // string makes Substring throw, and the text "Indisponível" is
                                // used instead.
                                dtTransacao = dtTransacao + Tef.DataHoraTransacao.Substring(6, 2) + Tef.DataHoraTransacao.Substring(4, 2) + Tef.DataHoraTransacao.Substring(0, 4);
                            }
                            catch (Exception)
                            {
                                dtTransacao += "Indisponível";
                            }
                        }
                        else
                            dtTransacao += "Indisponível";

                        // The cases match the option strings added above word for word. Any change
                        // to an option text must be made in both places, or the choice falls
                        // through to default and returns false.
                        switch (escolhido)
                        {
                            case "Cancelar transação TEF":
                                // The operator must pass the access check for this function before
                                // anything is cancelled. The value, date and NSU are passed as the
                                // context text for that check.
                                if (ValidarAcesso.ValidarFuncao("TEF-CANCELAR-TRANSACAO",
                                                                    string.Format("Valor: {0} Data: {1} NSU: {2} ",
                                                                    Tef?.Valor,
                                                                    dtTransacao,
                                                                    Tef?.NSU_Host), false))
                                {
                                    // The cancellation request and the printed receipts both use
                                    // the object returned by Copiar. The Tef instance passed in is
                                    // not handed to ControleTef here.
                                    var Copia = Tef.Copiar<VendasTef>();
                                    if (ControleTef.CancelarTransacao(Copia))
                                    {
                                        // Receipts are printed only after a successful
                                        // cancellation. The code then breaks out of the switch and
                                        // returns true.
                                        ControleImpressao.Imprimir("Falha ao imprimir cancelamento TEF", () =>
                                        {
                                            ImpressaoTef.ImprimirVias(ConfiguracaoSistema._configuracoes.NomeImpressora, Copia);
                                        });
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    return false;
                                }
                                break;
                            case "Gerar Vale Presente":
                                // The result of the voucher flow becomes the result of this
                                // method, so a voucher declined or failed at any step stops the
                                // removal.
                                return LancarValePresente(Tef, idFormaPagamento);
                            case "Cancelado na autorizadora do cartão":
                                // The default button is "Não", so the operator has to actively
                                // confirm. This path only records the cancellation locally and
                                // never contacts the TEF provider.
                                if (MessageBoxPDV.Show("Atenção!\nEsta opção só deve ser utilizada caso a transação\ntenha sido cancelada na autorizadora do cartão!\nDeseja Continuar?", "Muito importante!",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, 11, "Sim", "Não") != DialogResult.Yes)
                                    return false;

                                if (ValidarAcesso.ValidarFuncao("TEF-CANCELAR-TRANSACAO",
                                                                    string.Format("Valor: {0} Data: {1} NSU: {2} ",
                                                                    Tef?.Valor,
                                                                    dtTransacao,
                                                                    Tef?.NSU_Host), false))
                                {
                                    // The record is marked cancelled with the current time and the
                                    // logged-in user, and Put saves it. Later calls to
                                    // VerificaTransacaoTefCancelada and VerificarCancelamento then
                                    // treat it as done.
                                    Tef.Cancelado = true;
                                    Tef.DataCancelado = DateTime.Now;
                                    Tef.IdUsuarioCancelado = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
                                    Tef.Put();
                                    return true;
                                }
                                return false;
                            default:
                                return false;
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Confirma se é possível cancelar os dados da venda informada e imprime as vias do TEF.
        /// </summary>
        public static bool Redirecionar(VendasTef Tef, bool valePresente)
        {
            try
            {
                // The payment-method id is looked up only when valePresente is true. With false it
                // stays null, so the three-argument overload never offers the voucher option.
                string idFormaPagamento = null;
                if (!string.IsNullOrEmpty(Tef?.IdFinanceiroPagamento) && valePresente)
                {
                    FinanceiroPagamento pagamento = new FinanceiroPagamento().GetId(Tef.IdFinanceiroPagamento);
                    if (pagamento != null)
                        idFormaPagamento = pagamento.idFormaPagamento;
                }
                // Calls the three-argument overload with its default valePresente of true. Whether
                // the voucher option appears is therefore decided only by idFormaPagamento.
                return TefUtil.Redirecionar(Tef, idFormaPagamento);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Reloads the TEF record by its IdVendasTef and reports its stored Cancelado flag. A
        /// missing record or an exception yields false, so the caller goes on to show the
        /// cancellation dialog.
        /// </summary>
        private static bool VerificaTransacaoTefCancelada(VendasTef tef)
        {
            try
            {
                bool cancelado = false;

                TelaEspera.TelaEspera.Exibir("Aguarde...", "Analisando status transação...");
                var tefServidor = new VendasTef().GetId(tef?.IdVendasTef);
                if (tefServidor != null)
                    cancelado = tefServidor?.Cancelado ?? false;
                // The wait screen is closed on both the normal path and the exception path, so it
                // never stays open over the dialog that follows.
                TelaEspera.TelaEspera.Fechar();

                return cancelado;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                TelaEspera.TelaEspera.Fechar();
                return false;
            }
        }

        /// <summary>
        /// Turns a successful TEF amount into a gift voucher after a confirmation and an access
        /// check. The amount is booked as a voucher movement and payment on the open cash register,
        /// the TEF record is relinked to that payment, and the voucher and TEF receipts are
        /// printed. Returns false if the operator declines or any step throws.
        /// </summary>
        private static bool LancarValePresente(VendasTef Tef, string idFormaPagamento)
        {
            try
            {
                if (MessageBoxPDV.Pergunta($"Deseja realmente lançar um Vale Presente de {Tef?.Valor:C2}?",
                    TipoBotao: MessageBoxButtons.YesNo, FocoBotao: MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    return false;

                if (!ValidarAcesso.ValidarFuncao("VALE-PRESENTE-NOVO", $"Valor: {Tef?.Valor:C2} Convertendo transação TEF", false))
                    return false;

                // The wait screen opens before the cash-register check. On the no-register return
                // below, the screen is closed before the warning.
                TelaEspera.TelaEspera.Exibir("Aguarde...", "Gerando vale presente...");
                // A voucher movement must belong to an open cash register, so no records are
                // written when none is open.
                Caixa caixa = ValidarCaixa.ValidarCaixaAberto();
                if (caixa == null)
                {
                    TelaEspera.TelaEspera.Fechar();
                    MessageBoxPDV.Atencao("Não é possível lançar um vale presente sem um caixa aberto!");
                    return false;
                }

                // Takes the first movement type named "VALE PRESENTE". If none exists, tipo is
                // null, reading its id throws, and the outer catch returns false before anything
                // is posted.
                FinanceiroMovimentoTipo tipo = new FinanceiroMovimentoTipo().Get("VALE PRESENTE").FirstOrDefault();

                // Gross, net and paid totals all equal the TEF value, so with a value of 50 all
                // three are 50. The movement has no sale id because it does not come from a sale.
                FinanceiroMovimento movimento = new FinanceiroMovimento
                {
                    idFinanceiroMovimento = null,
                    idCaixa = caixa.idCaixa,
                    idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                    idFinanceiroMovimentoTipo = tipo.idFinanceiroMovimentoTipo,
                    idVendas = null,
                    TotalBruto = Tef.Valor,
                    TotalLiquido = Tef.Valor,
                    ValorPago = Tef.Valor,
                    Descricao = null,
                    Data = DateTime.Now,
                };
                // The movement must be posted first, because the payment below reads
                // movimento.idFinanceiroMovimento after this call.
                movimento.Post();

                FinanceiroPagamento pagamento = new FinanceiroPagamento
                {
                    idFinanceiroMovimento = movimento.idFinanceiroMovimento,
                    idFinanceiroPagamento = null,
                    idFormaPagamento = idFormaPagamento,
                    idCaixa = movimento.idCaixa,
                    Valor = Tef.Valor
                };
                pagamento.Post();

                // The TEF record is saved only after the payment is posted, so that it points to
                // the new payment id. Its movement kind is also changed to ValePresente.
                Tef.IdFinanceiroPagamento = pagamento.idFinanceiroPagamento;
                Tef.TipoMovimentoPDV = TipoMovimentoPDV.ValePresente;
                Tef.Put();

                // The voucher is issued for the full TEF value and tied to the new movement. The
                // text "TRANSAÇÃO TEF" is passed as its origin.
                VendasValePresente vendasValePresente = new VendasValePresente().EmitirNovo(Tef.Valor, "TRANSAÇÃO TEF", movimento.idFinanceiroMovimento, null);

                TelaEspera.TelaEspera.Exibir("Aguarde...", "Imprimindo vale presente...");
                // A printing failure is only logged. The records above are already saved, so the
                // method still returns true.
                try
                {
                    CupomValePresente cupomVale = new CupomValePresente(vendasValePresente);
                    ControleImpressao.Imprimir("Falha ao imprimir Vale Presente", () =>
                    {
                        cupomVale.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora);
                    });

                    ImpressaoTef.ImprimirVias(ConfiguracaoSistema._configuracoes.NomeImpressora, Tef);
                }
                catch (Exception ex)
                {
                    LogPdv.Instance.Error(ex);
                    TelaEspera.TelaEspera.Fechar();
                }

                TelaEspera.TelaEspera.Fechar();
                return true;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                TelaEspera.TelaEspera.Fechar();
                return false;
            }
        }

        /// <summary>
        /// Returns the payment line ready to add, or null when it must not be added. With
        /// controlaTef, a line whose TEF has not yet succeeded is charged through ControleTef. If
        /// that fails, the operator may go on without TEF after an access check. With
        /// controlaCartao and no successful TEF, the card brand and instalments are picked by hand.
        /// </summary>
        public static FinanceiroPagamentoCompleto ValidarCartao(FinanceiroPagamentoCompleto formaAdd, bool controlaTef, bool controlaCartao)
        {
            bool tefSucesso;
            try
            {
                if (controlaTef)
                {
                    // A line that already holds a successful TEF is returned unchanged, without
                    // charging again and without reprinting.
                    if (formaAdd.Tef == null || !formaAdd.Tef.Sucesso)
                    {
                        if (!ControleTef.ValidarArquivos())
                            return null;

                        // formaAdd is replaced by what Pagamento returns, which may be null or
                        // carry a failed Tef.
                        formaAdd = ControleTef.Pagamento(formaAdd, TipoMovimentoPDV.Venda);

                        // The description becomes the card name plus instalments, e.g. card "X"
                        // with 3 instalments gives "X (x3)".
                        if (formaAdd?.Tef != null && formaAdd.Tef.Sucesso)
                            formaAdd.Descricao = string.Format("{0} (x{1})", formaAdd.Cartao?.Descricao, formaAdd.Parcelas);
                    }
                    else
                        return formaAdd;
                }

                // Computed after the charge attempt. When controlaTef is false it reflects any Tef
                // the line already carried, and a successful one skips the brand dialog and prints
                // its receipts below.
                tefSucesso = formaAdd?.Tef?.Sucesso ?? false;
                // Going on without TEF needs both a Yes, which is not the default, and the
                // TEF-PROSSEGUIR-SEM-VINCULAR permission. Refusing either drops the line.
                if (!tefSucesso && controlaTef)
                {
                    if (MessageBoxPDV.Pergunta("Ocorreu uma falha na transação TEF!\nDeseja lançar este cartão sem vincular ao TEF?", TipoBotao: MessageBoxButtons.YesNo, FocoBotao: MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                        return null;
                    else
                    {
                        if (!ValidarAcesso.ValidarFuncao("TEF-PROSSEGUIR-SEM-VINCULAR", $"Valor: {formaAdd.Valor}", false))
                            return null;
                    }
                }

                if (controlaCartao && !tefSucesso)
                {
                    FormSelecionarBandeira bandeira = new FormSelecionarBandeira(formaAdd);
                    bandeira.ShowDialog();
                    // Closing the brand dialog without a selection drops the line. The form is
                    // disposed on both paths.
                    if (bandeira.BandeiraSelecionada != null)
                    {
                        formaAdd.Descricao = string.Format("{0} (x{1})", bandeira.BandeiraSelecionada.Descricao, bandeira.Parcelas);
                        formaAdd.Cartao = bandeira.BandeiraSelecionada;
                        formaAdd.Parcelas = bandeira.Parcelas;
                        bandeira.Dispose();
                    }
                    else
                    {
                        bandeira.Dispose();
                        return null;
                    }
                }

                // Receipts are printed only for a successful TEF. Manual card entries print
                // nothing.
                if (tefSucesso)
                {
                    ControleImpressao.Imprimir("Falha ao imprimir Vias TEF", () =>
                    {
                        ImpressaoTef.ImprimirVias(ConfiguracaoSistema._configuracoes.NomeImpressora, formaAdd.Tef);
                    });
                }

                return formaAdd;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Lists the NSU of each line with a successful TEF and reprints both copies for the NSU
        /// the operator picks. If no line has a successful TEF, nothing is shown.
        /// </summary>
        public static void ValidarReimpressao(List<FinanceiroPagamentoCompleto> LinhasValidar)
        {
            try
            {
                List<string> nsus = new List<string>();
                foreach (var item in LinhasValidar)
                {
                    if (item?.Tef?.Sucesso ?? false)
                        nsus.Add("NSU: " + item.Tef.NSU_Host);
                }
                if (nsus.Count > 0)
                {
                    string nsuEscolha = MessageBoxPDV.Escolha("Última transação TEF foi efetuada. Favor reimprimir o cupom. Caso Cielo utilizar apenas 6 últimos dígitos.", "Cancelar", nsus.ToArray(), MessageBoxIcon.Asterisk);
                    if (!string.IsNullOrEmpty(nsuEscolha))
                    {
                        // The "NSU: " prefix added above is stripped to get back the raw NSU. If
                        // two lines share an NSU, FirstOrDefault prints the first of them.
                        string escolhido = nsuEscolha.Replace("NSU: ", "");
                        FinanceiroPagamentoCompleto vendaSelecionada = LinhasValidar.FirstOrDefault(n => n?.Tef?.NSU_Host?.Equals(escolhido) ?? false);
                        if (vendaSelecionada != null)
                        {
                            ControleImpressao.Imprimir("Falha ao imprimir Vias TEF", () =>
                            {
                                // The customer copy is printed before the cashier copy.
                                ImpressaoTef.ViaCliente(ConfiguracaoSistema._configuracoes.NomeImpressora, vendaSelecionada.Tef);
                                ImpressaoTef.ViaCaixa(ConfiguracaoSistema._configuracoes.NomeImpressora, vendaSelecionada.Tef);
                            });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Reprints a single line by passing its Tef to the VendasTef overload. A null line or Tef
        /// returns there without doing anything.
        /// </summary>
        public static void ValidarReimpressao(FinanceiroPagamentoCompleto LinhasValidar)
        {
            TefUtil.ValidarReimpressao(LinhasValidar?.Tef);
        }

        public static void ValidarReimpressao(VendasTef Tef)
        {
            try
            {
                if (Tef == null)
                    return;

                List<string> Itens = new List<string>();

                if (!string.IsNullOrEmpty(Tef?.ViaCliente))
                    Itens.Add("Reimprimir via Cliente");
                if (!string.IsNullOrEmpty(Tef?.ViaCaixa))
                    Itens.Add("Reimprimir via Caixa");
                // There are at most two single options, so "Reimprimir Ambas" is offered only when
                // both the customer and the cashier copies are stored.
                if (Itens?.Count > 1)
                    Itens.Add("Reimprimir Ambas");

                if (Itens.Count > 0)
                {
                    string Escolha = MessageBoxPDV.Escolha("Transação TEF. Selecione uma das opções.", "Cancelar", Itens.ToArray(), MessageBoxIcon.Question);

                    // The choice is read inside the print action. A cancelled or empty choice
                    // matches no case, so nothing is printed, although Imprimir is still called.
                    ControleImpressao.Imprimir("Falha ao imprimir Vias TEF", () =>
                    {
                        switch (Escolha)
                        {
                            case "Reimprimir via Cliente":
                                ImpressaoTef.ViaCliente(ConfiguracaoSistema._configuracoes.NomeImpressora, Tef);
                                break;
                            case "Reimprimir via Caixa":
                                ImpressaoTef.ViaCaixa(ConfiguracaoSistema._configuracoes.NomeImpressora, Tef);
                                break;
                            case "Reimprimir Ambas":
                                ImpressaoTef.ViaCliente(ConfiguracaoSistema._configuracoes.NomeImpressora, Tef);
                                ImpressaoTef.ViaCaixa(ConfiguracaoSistema._configuracoes.NomeImpressora, Tef);
                                break;
                        }
                    });
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Decides whether a sale may be cancelled, based on its TEF records. If none of them is
        /// cancelled, it returns true. If some are cancelled, it returns true only when all are,
        /// and otherwise warns first. For example, 1 of 3 cancelled gives the warning and false,
        /// while 2 of 2 gives true.
        /// </summary>
        internal static bool VerificarPodeCancelar(string idVendas)
        {
            try
            {
                var movimentos = new FinanceiroMovimento().GetListaIdVenda(idVendas);
                // Starts with the payments of the first movement. A sale with no movements makes
                // FirstOrDefault return null, and the catch returns false.
                var pagamentos = new FinanceiroPagamento().GetidFinanceiroMovimento(movimentos.FirstOrDefault().idFinanceiroMovimento);
                int qtdVendasTef = 0;
                int qtdCancelado = 0;

                // With several movements, the first list is cleared and rebuilt from every
                // movement, so the first movement's payments are not counted twice.
                if (movimentos.Count > 1)
                {
                    pagamentos.Clear();
                    foreach (var item in movimentos)
                    {
                        pagamentos.AddRange(new FinanceiroPagamento().GetidFinanceiroMovimento(item.idFinanceiroMovimento));
                    }
                }

                foreach (var itemPagamento in pagamentos)
                {
                    // Payments without a TEF record are not counted, so a sale paid only in cash
                    // returns true.
                    VendasTef vendaTef = new VendasTef().GetFinanceiroPagamento(itemPagamento.idFinanceiroPagamento);
                    if (vendaTef != null)
                    {
                        qtdVendasTef++;
                        if (vendaTef?.Cancelado ?? false)
                            qtdCancelado++;
                    }
                }

                if (qtdCancelado > 0)
                {
                    if (qtdVendasTef != qtdCancelado)
                        MessageBoxPDV.Atencao("Já existem cancelamentos realizados pelo TEF, finalize os demais para prosseguir.");
                    return qtdVendasTef == qtdCancelado;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Collects every payment of the sale in the same way as VerificarPodeCancelar. Each TEF
        /// record not yet cancelled is sent through the cancellation dialog, and the loop stops at
        /// the first one the operator does not resolve.
        /// </summary>
        internal static bool VerificarCancelamentos(string idVendas)
        {
            try
            {
                var movimentos = new FinanceiroMovimento().GetListaIdVenda(idVendas);
                var pagamentos = new FinanceiroPagamento().GetidFinanceiroMovimento(movimentos.FirstOrDefault().idFinanceiroMovimento);

                if (movimentos.Count > 1)
                {
                    pagamentos.Clear();
                    foreach (var item in movimentos)
                    {
                        pagamentos.AddRange(new FinanceiroPagamento().GetidFinanceiroMovimento(item.idFinanceiroMovimento));
                    }
                }

                foreach (var itemPagamento in pagamentos)
                {
                    if (!TefUtil.VerificarCancelamento(itemPagamento.idFinanceiroPagamento))
                        return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Same check over a list the caller already has. An empty list returns true, and the first
        /// unresolved payment returns false.
        /// </summary>
        internal static bool VerificarCancelamentos(List<FinanceiroPagamento> pagamentos)
        {
            try
            {
                foreach (var itemPagamento in pagamentos)
                {
                    if (!TefUtil.VerificarCancelamento(itemPagamento.idFinanceiroPagamento))
                        return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Returns true when the payment has no TEF record or it is already cancelled. Otherwise
        /// the result of the cancellation dialog is returned. That dialog is called with
        /// valePresente false, so only cancelling or marking as cancelled is offered.
        /// </summary>
        internal static bool VerificarCancelamento(string idFinanceiroPagamento)
        {
            try
            {
                VendasTef vendaTef = new VendasTef().GetFinanceiroPagamento(idFinanceiroPagamento);
                if (vendaTef != null)
                {
                    if (!(vendaTef?.Cancelado ?? false))
                    {
                        if (!TefUtil.Redirecionar(vendaTef, false))
                            return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Opens the TEF administration form as a modal dialog only when TEF is enabled both in the
        /// general settings and on this terminal, and this terminal has at least one pending
        /// transaction. Exceptions are only logged.
        /// </summary>
        public static void ValidarPendencias()
        {
            try
            {
                if (ConfiguracaoSistema.ConfiguracaoGeralSistema?.Tef_Trabalhar ?? false)
                {
                    if (ConfiguracaoSistema.Terminal.Tef_Habilitado ?? false)
                    {
                        VendasTef vendasTef = new VendasTef();
                        if (vendasTef.ContarPendentes(ConfiguracaoSistema.Terminal?.IdTerminais) > 0)
                        {
                            FormAdmTef Form = new FormAdmTef(ConfiguracaoSistema.EmpresaSelecionada, null, ConfiguracaoSistema.Terminal);
                            Form.ShowDialog();
                            Form.Dispose();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
