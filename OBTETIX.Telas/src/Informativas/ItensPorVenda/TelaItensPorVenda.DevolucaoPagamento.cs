/*
 * Handles the events of the sale-items screen that drive a return: the customer label, the refund
 * amount box, the payment-method combo and the item grid. Choosing a payment method runs
 * DefinirFormaDePagamento. It either locks the amount to the method's own value or prefills and
 * caps textBoxValorPago. For store credit, and for gift voucher, client credit and cash refunds,
 * it reads the loaded sale (VendaCarregada), its store-credit installments, the quantities being
 * returned in _listaDeProdutoVenda and the payments already picked. Any exception while setting
 * the amount is logged and swallowed, so the box keeps its last value.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Telas.Cadastros.CadCliente;
using OBTETIX.Telas.Cadastros.CadProduto;
using OBTETIX.Util.Extendidos;
using System;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.Informativas.ItensPorVenda
{
    public partial class TelaItensPorVenda : Form
    {
        /// <summary>
        /// Opens the registered customer's profile when there is one; otherwise lets the user edit
        /// the invoice consumer, unless the invoice can no longer change.
        /// </summary>
        private void LabelNomeCliente_Click(object sender, EventArgs e)
        {
            if (VendaCarregada == null) return;

            if (VendaCarregada.ClienteSelecionado == null && VendaCarregada.ClienteNFceVenda == null) return;

            if (VendaCarregada.ClienteSelecionado != null)
            {
                new FormPerfilCliente(VendaCarregada.ClienteSelecionado).Abrir(this);
                return;
            }

            // The cancelled and authorized checks only apply when an NFe record exists; a sale
            // without one goes straight to the consumer dialog.
            if (VendaCarregada.VendasNFeProc != null)
            {
                if (VendaCarregada.Vendas.Cancelado)
                {
                    MessageBoxPDV.Atencao("Não é possível alterar o consumidor de uma nota cancelada!");
                    return;
                }

                // A non-empty protocol means the tax authority has authorized the note, so its
                // consumer is fixed.
                if (!string.IsNullOrEmpty(VendaCarregada.VendasNFeProc.ProtocoloNFe))
                {
                    MessageBoxPDV.Atencao("Não é possível alterar o consumidor de uma nota autorizada!");
                    return;
                }
            }

            var frm = new FormInformarCPFVenda(VendaCarregada.ClienteNFceVenda);
            frm.ShowDialog();

            // A null Consumer leaves the label and the sale untouched, so closing the dialog
            // without choosing changes nothing.
            if (frm.Consumidor != null)
            {
                LabelNomeCliente.Text = frm.Consumidor.Nome + @" - " + frm.Consumidor.CNPJ_CPF;
                labelConsumidor.Visible = true;
                VendaCarregada.ClienteNFceVenda = frm.Consumidor;
            }
            frm.Dispose();
        }

        private void textBoxValorPago_Enter(object sender, EventArgs e)
        {
            // Selects the first 15 characters so that typing replaces the current amount instead
            // of appending to it.
            textBoxValorPago.Select(0, 15);
        }

        private void comboBoxFPagamento_SelectedIndexChanged(object sender, EventArgs e)
        {
            DefinirFormaDePagamento();
        }

        private void DefinirFormaDePagamento()
        {
            try
            {
                // The combo holds FormaPagamentoSelecionada items, so the cast fails only on a
                // foreign item, and that exception is logged by the catch below.
                var fPag = (FormaPagamentoSelecionada)comboBoxFPagamento.SelectedItem;

                if (fPag != null)
                {
                    switch (fPag.FormaPagamentoNFe)
                    {
                        case "fpCreditoLoja":
                            textBoxValorPago.Enabled = true;

                            // The lifted comparisons against a nullable Sum are false when
                            // VendasCrediario is null, so with no installments none of these
                            // branches changes the amount.
                            if (textBoxValorPago.Value > VendaCarregada.VendasCrediario?.Sum(n => n.ValorRestante))
                            {
                                // Caps the refund at the open balance; e.g. typed 120 with 100
                                // still owed gives 100.
                                textBoxValorPago.Value =
                                    (decimal)VendaCarregada.VendasCrediario?.Sum(n => n.ValorRestante);
                            }
                            else if (_valorRestante <= VendaCarregada.VendasCrediario?.Sum(n => n.ValorRestante))
                            {
                                // When what is still to be refunded fits in the open balance, that
                                // remainder is offered directly.
                                textBoxValorPago.Value = _valorRestante;
                            }
                            else if (textBoxValorPago.Value <= VendaCarregada.VendasCrediario?.Sum(n => n.ValorRestante))
                            {
                                // The net value of the returned items is offered when it is below
                                // the open balance; otherwise the open balance is the most that
                                // can be refunded.
                                if (_listaDeProdutoVenda.Sum(x => x.TotalLiquidoUnitario * x.QuantidadeDevolver) <
                                    VendaCarregada.VendasCrediario?.Sum(n => n.ValorRestante))
                                {
                                    textBoxValorPago.Value = _listaDeProdutoVenda.Sum(x => x.TotalLiquidoUnitario * x.QuantidadeDevolver);
                                }
                                else
                                {
                                    textBoxValorPago.Value =
                                        (decimal)VendaCarregada.VendasCrediario.Sum(n => n.ValorRestante);
                                }
                            }
                            break;

                        case "fpValePresente":
                            DevolverDinheiroValePresente(fPag);
                            break;

                        case "fpCreditoCliente":
                            DevolverDinheiroValePresente(fPag);
                            break;

                        case "fpDinheiro":
                            DevolverDinheiroValePresente(fPag);
                            break;

                        // Every other method has a fixed amount that the user cannot edit.
                        default:
                            textBoxValorPago.Value = fPag.Valor;
                            textBoxValorPago.Enabled = false;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Prefills and caps the refund for methods that give money or credit back, in three
        /// exclusive cases: a refund-type payment was already chosen, the sale used store credit,
        /// or neither.
        /// </summary>
        private void DevolverDinheiroValePresente(FormaPagamentoSelecionada fPag)
        {
            textBoxValorPago.Enabled = true;

            // If a voucher, client-credit, cash or debit payment is already among the chosen ones,
            // a single-payment sale has nothing left, so a non-zero amount is reset to zero.
            if (_pagamentosSelecionados != null && _pagamentosSelecionados.Any(x =>
                    x.idFormaPagamento.Equals(_frmValePresente.idFormaPagamento) ||
                    x.idFormaPagamento.Equals(_frmCreditoCliente.idFormaPagamento) ||
                    x.idFormaPagamento.Equals(_frmDinheiro.idFormaPagamento) ||
                    x.idFormaPagamento.Equals(_frmCartaoDebito.idFormaPagamento)))
            {
                if (textBoxValorPago.Value != decimal.Zero)
                {
                    if (VendaCarregada?.financeiroPagamento.Count <= 1)
                    {
                        textBoxValorPago.Value = decimal.Zero;
                        return;
                    }
                }
            }
            else if (VendaCarregada.financeiroPagamento.Any(x => x.idFormaPagamento.Equals(_frmCreditoLoja.idFormaPagamento)))
            {
                // Sums what this return has already paid out through this method or the other
                // refund methods.
                var valorRecebido =
                    _listaPgDevolucao
                        .Where(x => x.idFormaPagamento.Equals(fPag.idFormaPagamento) ||
                                    x.idFormaPagamento.Equals(_frmValePresente.idFormaPagamento) ||
                                    x.idFormaPagamento.Equals(_frmCreditoCliente.idFormaPagamento) ||
                                    x.idFormaPagamento.Equals(_frmDinheiro.idFormaPagamento))
                        .Sum(x => x.Valor);

                // Money actually received is the store-credit installments paid plus every
                // non-store-credit payment, minus what was already refunded; e.g. 50 paid on
                // installments + 30 cash − 20 refunded = 60.
                var valor =
                    (VendaCarregada.VendasCrediario?.Sum(n => n.ValorPago) ?? 0) +
                    VendaCarregada.financeiroPagamento.Where(x => !x.idFormaPagamento.Equals(_frmCreditoLoja.idFormaPagamento))
                        .Sum(t => t.Valor) - valorRecebido;

                if (textBoxValorPago.Value != valor)
                {
                    if (textBoxValorPago.Value > valor)
                    {
                        // Using the example above, a typed 80 becomes 60, since no more than was
                        // received can be refunded.
                        textBoxValorPago.Value = valor;
                        return;
                    }

                    if (VendaCarregada?.financeiroPagamento.Count <= 1)
                    {
                        textBoxValorPago.Value = _valorRestante;
                        return;
                    }
                }
            }
            else if (textBoxValorPago.Value != VendaCarregada.VendasCrediario?.Sum(n => n.ValorPago) || textBoxValorPago.Value == decimal.Zero)
            {
                // With payments already chosen, the amount is capped by the paid installments and
                // otherwise falls back to _valorRestante.
                if (_pagamentosSelecionados?.Count > 0)
                {
                    if (textBoxValorPago.Value >
                        VendaCarregada.VendasCrediario?.Sum(n => n.ValorPago))
                    {
                        // Skips the cap when nothing was paid on installments, because capping at
                        // zero would block any refund.
                        if ((VendaCarregada.VendasCrediario?.Sum(n => n.ValorPago) > 0))
                        {
                            textBoxValorPago.Value =
                                (decimal)VendaCarregada.VendasCrediario?.Sum(n => n.ValorPago);
                            return;
                        }
                    }


                    if (VendaCarregada?.financeiroPagamento.Count <= 1)
                    {
                        textBoxValorPago.Value = _valorRestante;
                        return;
                    }
                    if (VendaCarregada?.financeiroPagamento.Count > 1 && textBoxValorPago.Value == decimal.Zero)
                    {
                        textBoxValorPago.Value = _valorRestante;
                        return;
                    }
                }
                else
                {
                    // With no payments chosen yet, the refund is the returned items' net value.
                    // Each unit's share of discount, surcharge, other charges and freight is its
                    // item total divided by Quantidade, times QuantidadeDevolver.
                    var sub = _listaDeProdutoVenda?.Sum(x => x.PrecoVenda * x.QuantidadeDevolver);

                    var fRateio = _listaDeProdutoVenda?.Sum(x => (x.ValorDesconto / x.Quantidade) * x.QuantidadeDevolver) ?? 0;
                    var fRateioAcrescimo = _listaDeProdutoVenda?.Sum(x => (x.ValorAcrescimo / x.Quantidade) * x.QuantidadeDevolver) ?? 0;
                    var fRateioOutro = _listaDeProdutoVenda?.Sum(x => (x.ValorOutro / x.Quantidade) * x.QuantidadeDevolver) ?? 0;
                    var freteRateio = _listaDeProdutoVenda?.Sum(x => (x.ValorFrete / x.Quantidade) * x.QuantidadeDevolver) ?? 0;


                    // E.g. 2 of 4 units at 10 with an 8 discount and 4 freight: 20 − 4 + 0 + 0 + 2
                    // = 18. A null product list makes sub null, and GetValueOrDefault turns that
                    // into 0.
                    var vLiquido = sub - fRateio + fRateioAcrescimo + fRateioOutro + freteRateio;


                    if (textBoxValorPago.Value > VendaCarregada.VendasCrediario
                            ?.Sum(n => n.ValorPago) && VendaCarregada.VendasCrediario?.Sum(n => n.ValorPago) > 0)
                    {
                        textBoxValorPago.Value = (decimal)VendaCarregada.VendasCrediario?.Sum(n => n.ValorPago);
                        return;
                    }

                    // A single payment gets the full net value, while a split payment that is
                    // still at zero gets the selected method's own value.
                    if (VendaCarregada?.financeiroPagamento.Count <= 1)
                    {
                        if (textBoxValorPago.Value != vLiquido || textBoxValorPago.Value == decimal.Zero)
                        {
                            textBoxValorPago.Value = vLiquido.GetValueOrDefault();
                            return;

                        }
                    }
                    else if (VendaCarregada?.financeiroPagamento.Count > 1 && textBoxValorPago.Value == decimal.Zero)
                    {
                        textBoxValorPago.Value = fPag.Valor;
                        return;
                    }
                }
            }
        }

        private void GridViewInfoVenda_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Only a double click opens the product, so a single click just moves the focus.
            if (e.Clicks == 2)
            {
                // Reads the focused row, which the first click of the double click has already
                // moved to.
                var idProduto = GridViewInfoVenda.GetRowCellValue(GridViewInfoVenda.FocusedRowHandle, "idProduto").ToString();

                if (!string.IsNullOrEmpty(idProduto))
                {
                    var telaCadProduto = new CadastroDeProduto(idProduto);
                    telaCadProduto.Abrir(this);
                    // The form is disposed as soon as Abrir returns.
                    telaCadProduto.Dispose();
                }
            }
        }
    }
}
