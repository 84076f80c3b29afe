/*
 * Builds the refund part of the sale-items screen. The rows selected in the sale grid become the
 * items to return, their value becomes the amount to pay back, and a second grid lists the payment
 * methods that split that amount. GerarListaSelecionada rebuilds the item list and seeds the
 * payment list. GerarGridPagamento recomputes what is still unpaid and sets up the payment grid
 * and the print button, and the add and remove handlers edit the payment list and then call it
 * again. The fields _listaDeProdutoVenda, _pagamentosSelecionados, _valorTotal and _valorRestante
 * are shared by these methods, so _valorTotal has to be set before GerarGridPagamento runs.
 */
using NFe.Classes;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.FinanceiroNoDB;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Venda;
using OBTETIX.Telas.Properties;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using OBTETIX.Util.Extendidos.Model;
using OBTETIX.Util.Extendidos.ModelNoDB;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.Informativas.ItensPorVenda
{
    public partial class TelaItensPorVenda : Form
    {
        /// <summary>
        /// Rebuilds the return list from the grid selection and starts the refund payments.
        /// Unselected rows are reset, selected rows get a default quantity, and the payment list is
        /// recreated. When the sale was paid only with store credit, one payment for the full
        /// refund is added. Totals are then set and the payment grid is rebuilt. Any exception is
        /// logged and not rethrown, so the screen can be left half updated.
        /// </summary>
        private void GerarListaSelecionada()
        {
            try
            {
                Console.WriteLine("GridControlInfoVenda.Refresh(ListaSelecionada);");

                // The combo is pointed at the description of the sale's first payment method.
                // FirstOrDefault returns null when no method matches, and the combo selection is
                // then left as it is.
                if (VendaCarregada?.financeiroPagamento.Count > 0)
                {
                    var descricaoPagamento = new FrmPagamento()
                                                 .Get(null)
                                                 .FirstOrDefault(x => x.idFormaPagamento == VendaCarregada?.financeiroPagamento[0]
                                                                                               .idFormaPagamento)
                                                 ?.DescricaoFormaPagamento;
                    if (descricaoPagamento != null)
                    {
                        comboBoxFPagamento.SelectedIndex = comboBoxFPagamento.FindString(descricaoPagamento);
                    }
                }

                // The grid is refreshed before the selection is read, so quantities edited in the
                // grid are on the bound ProdutoVenda objects by the time they are read below.
                GridControlInfoVenda.Refresh();
                GridControlInfoVenda.RefreshDataSource();

                // Everything below runs only when at least one row is selected. With no selection,
                // the return list, payments, totals and panel keep their previous state.
                if (GridViewInfoVenda.GetSelectedRows().Length != 0)
                {
                    // Rows that are not selected get QuantidadeDevolver reset to 0. If such a row
                    // is selected again later, the next loop treats it as untouched and fills in
                    // the full returnable quantity instead of keeping an old value.
                    var desmarcarRegistros =
                        GridViewInfoVenda.GetUnselectedRows();

                    if (desmarcarRegistros?.Count > 0)
                    {
                        foreach (var item in desmarcarRegistros)
                        {
                            var produtoSemSelecaoRow =
                                GridViewInfoVenda.GetRow(item) as
                                    ProdutoVenda;
                            if (produtoSemSelecaoRow != null)
                            {
                                produtoSemSelecaoRow.QuantidadeDevolver =
                                    0;
                            }
                        }
                    }

                    if (_listaDeProdutoVenda == null)
                    {
                        _listaDeProdutoVenda = new List<ProdutoVenda>();
                    }
                    // The list is cleared, not recreated, so it always mirrors the current
                    // selection and never keeps rows that were deselected.
                    _listaDeProdutoVenda.Clear();

                    //// Colocando a linha quantidade a devolver como sendo a maxima caso ela tenha o valor 0.
                    foreach (var item in GridViewInfoVenda.GetSelectedRows())
                    {
                        var infoVendaRow =
                            GridViewInfoVenda.GetRow(item) as
                                ProdutoVenda;
                        if (infoVendaRow != null)
                        {
                            // A zero means nothing was entered, so it becomes what can still be
                            // returned. For example, Quantidade 5 with QuantidadeDevolvida 2 gives
                            // 3. A value already entered, such as 1, is kept.
                            infoVendaRow.QuantidadeDevolver =
                                infoVendaRow.QuantidadeDevolver.Equals(0)
                                    ?
                                      infoVendaRow.Quantidade -
                                      infoVendaRow.QuantidadeDevolvida
                                    :
                                      infoVendaRow.QuantidadeDevolver;

                            _listaDeProdutoVenda.Add(infoVendaRow);
                        }
                    }

                    //// Carregando pagamentos disponiveis
                    _pagamentosSelecionados = new List<FinanceiroPagamentoCompleto>();
                    // This is the store-credit-only case: the combo offers exactly one method and
                    // every payment of the original sale is fpCreditoLoja. Any earlier entries are
                    // dropped and the refund goes entirely to one payment.
                    if (comboBoxFPagamento.Items.Count.Equals(1) &&
                            VendaCarregada.PagamentosDaVenda.All(x => x.FormaPagamentoNFe
                                                        .Equals("fpCreditoLoja")))
                    {
                        _pagamentosSelecionados.Clear();

                        var total = _listaDeProdutoVenda.TotalDevolver();
                        panelDevolucao.Visible = true;

                        // Because && binds tighter than ||, this reads as: nothing paid on the
                        // crediário yet, OR (the amount paid equals the sale's net total AND the
                        // refund equals the sum still owed). When VendasCrediario is null every
                        // Sum is null, each comparison is false, and the else branch runs.
                        if (VendaCarregada.VendasCrediario
                                          ?.Sum(n => n.ValorPago) == 0 ||
                            VendaCarregada?.VendasCrediario
                                          ?.Sum(n => n.ValorPago) ==
                            VendaCarregada?.VendasItens
                                          ?.TotalLiquido() &&
                            total.Equals(VendaCarregada.VendasCrediario
                                                       ?.Sum(
                                                              n =>
                                                                  n.ValorRestante)))
                        {
                            // The label is styled and filled with the "not yet received" message,
                            // but it stays hidden here.
                            labelCrediario.Visible = false;
                            labelCrediario.AutoSize = false;
                            labelCrediario.Dock =
                                DockStyle.Fill;
                            labelCrediario.BringToFront();
                            labelCrediario.TextAlign =
                                ContentAlignment
                                    .MiddleCenter;
                            labelCrediario.Text =
                                "Crediário ainda não recebido. Não há valores a serem repassados para o cliente.";
                            labelCrediario.Font =
                                new Font("Segoe WP", 17F);
                            labelCrediario.ForeColor =
                                Estilo.Estilo.CinzaClaro;

                            // A single store-credit payment covers the whole refund, using the
                            // method id and NFe code of the sale's first fpCreditoLoja payment.
                            // With Valor equal to total, GerarGridPagamento computes nothing left
                            // to pay.
                            var pgFinanceiroPagamentoCompleto = new FinanceiroPagamentoCompleto
                            {
                                idFinanceiroPagamento = null,
                                idFormaPagamento = VendaCarregada.PagamentosDaVenda
                                                                 .FirstOrDefault(n => n
                                                                                     .FormaPagamentoNFe
                                                                                     .Equals("fpCreditoLoja"))
                                                                 ?.idFormaPagamento,
                                PagamentoNfe =
                                    VendaCarregada.PagamentosDaVenda
                                                  .FirstOrDefault(n => n
                                                                      .FormaPagamentoNFe
                                                                      .Equals("fpCreditoLoja"))
                                                  ?.FormaPagamentoNFe,
                                Valor = total,
                                Troco = 0
                            };
                            _pagamentosSelecionados.Add(
                                                         pgFinanceiroPagamentoCompleto);
                            Estilo.Estilo.BtnSelecionar(ButtonImprimirNfce);
                        }
                        else
                        {
                            // The method comes from the combo's current selection. PagamentoNfe is
                            // not set on this entry, unlike the store-credit branch.
                            var frmPagamentoFormaPagamento =
                                (FrmPagamento)
                                comboBoxFPagamento.SelectedItem;
                            var pgFinanceiroPagamentoCompleto = new FinanceiroPagamentoCompleto
                            {
                                idFinanceiroPagamento = null,
                                idFormaPagamento =
                                    frmPagamentoFormaPagamento?
                                        .idFormaPagamento,
                                Valor = total,
                                Troco = 0
                            };
                            _pagamentosSelecionados.Add(
                                                         pgFinanceiroPagamentoCompleto);
                        }
                    }

                    // Totals are refreshed only when some item is being returned. Otherwise the
                    // refund panel is hidden.
                    if (_listaDeProdutoVenda?.Count > 0)
                    {
                        // Both start at the full refund. GerarGridPagamento then lowers
                        // _valorRestante by the payments already in the list.
                        _valorTotal = _listaDeProdutoVenda.TotalDevolver();
                        _valorRestante = _listaDeProdutoVenda.TotalDevolver();

                        if (_pagamentosSelecionados?.Count > 0)
                        {
                            GerarGridPagamento();
                        }

                        // _valorRestante is read after GerarGridPagamento, so it reflects the
                        // payments added above.
                        if (_valorRestante > 0)
                        {
                            panelDevolucao.Visible = true;
                            // When the customer still owes less on the crediário than the amount
                            // left to refund, the paid-value box is pre-filled with the sum still
                            // owed. For example, owed 40 and left 100 gives 40. If VendasCrediario
                            // is null the comparison is false and the box is left as it is.
                            if (VendaCarregada?.VendasCrediario
                                              ?.Sum(n => n.ValorRestante) <
                                _valorRestante)
                            {
                                textBoxValorPago.Value =
                                    VendaCarregada?.VendasCrediario
                                                   ?.Sum(n =>
                                                             n?.ValorRestante ??
                                                             0) ??
                                    0;
                                DefinirFormaDePagamento();
                            }
                            else
                            {
                                DefinirFormaDePagamento();
                            }
                        }
                        else
                        {
                            panelDevolucao.Visible = false;
                        }
                    }
                    else
                    {
                        panelDevolucao.Visible = false;
                    }
                }

                Console.WriteLine("GridViewInfoVenda.RefreshData(ListaSelecionada);");
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Adds the typed amount as a payment for the method selected in the combo, or updates an
        /// existing entry for that method. It then recomputes the remaining amount through
        /// GerarGridPagamento.
        /// </summary>
        private void buttonIncluirFormaPagamento_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens unless there are items to return, something is still unpaid, and
                // a positive amount was typed.
                if (_listaDeProdutoVenda?.Count > 0 &&
                    _valorRestante > 0 &&
                    textBoxValorPago.Value > 0)
                {
                    if (_pagamentosSelecionados == null)
                    {
                        _pagamentosSelecionados = new List<FinanceiroPagamentoCompleto>();
                    }

                    // Here the combo item is read as FormaPagamentoSelecionada, which can carry a
                    // card brand, a cheque and TEF data along with the method.
                    var frmteste =
                        (FormaPagamentoSelecionada)
                        comboBoxFPagamento.SelectedItem;
                    var valorPago = textBoxValorPago.Value;

                    // The cap is the current _valorRestante, which still counts any entry that is
                    // about to be replaced.
                    if (valorPago <= _valorRestante)
                    {
                        // A plain method, with no cheque and no card brand, that is already in the
                        // list is overwritten rather than added again. For example, with a total
                        // of 100 and cash 30 already listed, typing 50 for cash sets the cash
                        // entry to 50 (not 80), and GerarGridPagamento then leaves 50 remaining.
                        if (string.IsNullOrEmpty(frmteste?.Cheque
                                                         ?.IdCheque) &&
                            string.IsNullOrEmpty(frmteste?.IdCartaoBandeiraPagamento) &&
                            _pagamentosSelecionados
                                .Any(n =>
                                         n.idFormaPagamento
                                          .Equals(
                                                   frmteste
                                                       ?.idFormaPagamento)))
                        {
                            _pagamentosSelecionados
                                .FirstOrDefault(n =>
                                                    n
                                                        .idFormaPagamento
                                                        .Equals(
                                                                 frmteste
                                                                     ?.idFormaPagamento))
                                .Valor = valorPago;
                        }
                        else
                        {
                            // A card brand already in the list makes the click do nothing. It
                            // returns before GerarGridPagamento, so the grid and the totals are
                            // unchanged.
                            if (!string.IsNullOrEmpty(frmteste?.IdCartaoBandeiraPagamento) &&
                                _pagamentosSelecionados
                                    .Any(n =>
                                             frmteste.IdCartaoBandeiraPagamento
                                              .Equals(
                                                       n
                                                           .IdCartaoBandeiraPagamento)))
                            {
                                return;
                            }

                            // The same cheque cannot be added twice. Existing entries without a
                            // cheque are skipped in the comparison.
                            if (frmteste?.Cheque != null &&
                                _pagamentosSelecionados
                                    .Any(n =>
                                             n.Cheque != null &&
                                             n.Cheque.IdCheque
                                              .Equals(
                                                       frmteste
                                                           .Cheque
                                                           .IdCheque)))
                            {
                                return;
                            }

                            // New entries copy everything the selected item carries, including
                            // description, NFe code, cheque and TEF data, so the payment grid can
                            // show Descricao.
                            var finanPagCom =
                                new FinanceiroPagamentoCompleto
                                {
                                    idFinanceiroPagamento = null,
                                    idFormaPagamento =
                                        frmteste?.idFormaPagamento,
                                    Valor = valorPago,
                                    Troco = 0,
                                    IdCartaoBandeiraPagamento =
                                        frmteste
                                            ?.IdCartaoBandeiraPagamento,
                                    Descricao =
                                        frmteste
                                            ?.DescricaoFormaPagamento,
                                    PagamentoNfe =
                                        frmteste
                                            ?.FormaPagamentoNFe,
                                    Cheque =
                                        frmteste
                                            ?.Cheque,
                                    Tef =
                                        frmteste
                                            ?.Tef
                                };
                            _pagamentosSelecionados.Add(finanPagCom);
                        }

                        GerarGridPagamento();
                    }
                    else
                    {
                        // An amount over what is left is refused, and the box is reset to the
                        // remaining amount.
                        MessageBoxPDV.Atencao("O valor pago não pode ser maior que o total da devolução!", null, 10, "Sim", "Não");
                        textBoxValorPago.Value = _valorRestante;
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Recomputes _valorRestante as _valorTotal minus the sum of the listed payments. It
        /// enables or locks the input and print button to match, binds the list to the payment
        /// grid, and sets up the grid columns and the remove button. Callers rely on it to keep
        /// _valorRestante current after every change to _pagamentosSelecionados.
        /// </summary>
        private void GerarGridPagamento()
        {
            try
            {
                if (_pagamentosSelecionados?.Count > 0)
                {
                    var sum = _pagamentosSelecionados.Sum(n => n.Valor);
                    // For example, a total of 100 with payments of 30 and 50 leaves 20. A sum
                    // above the total gives a negative value and takes the fully-paid branch
                    // below.
                    _valorRestante = _valorTotal - sum;

                    if (_valorRestante > 0)
                    {
                        textBoxValorPago.Value = _valorRestante;
                        comboBoxFPagamento.Enabled = true;
                        Estilo.Estilo.BtnDesativado(ButtonImprimirNfce);
                    }
                    else
                    {
                        // Fully covered: input is locked, the combo is disabled and the print
                        // button takes the save style, so no further payment can be added until
                        // one is removed.
                        textBoxValorPago.Enabled = false;
                        textBoxValorPago.Value = 0;
                        comboBoxFPagamento.Enabled = false;
                        Estilo.Estilo.BtnSalvar(ButtonImprimirNfce);
                    }

                    gridControlPagamento.DataSource =
                        _pagamentosSelecionados;
                    gridControlPagamento.Visible = true;
                    labelNenhumPagamentoInformado.Visible = false;

                    // The grid is shown unless the case is pure store credit. That case is: every
                    // listed payment and every original sale payment is fpCreditoLoja, and it is
                    // not true that exactly one such payment exists while something was already
                    // paid on the crediário. In the pure store-credit case the payment seeded by
                    // GerarListaSelecionada is kept in the list but hidden.
                    if (!_pagamentosSelecionados.All(x => x.PagamentoNfe
                                                         .Equals("fpCreditoLoja")) ||
                        !VendaCarregada.PagamentosDaVenda.All(x => x.FormaPagamentoNFe
                                                         .Equals("fpCreditoLoja")) ||
                        (_pagamentosSelecionados.Count(x => x.PagamentoNfe
                                                             .Equals("fpCreditoLoja")) == 1
                         && VendaCarregada.VendasCrediario.Sum(n =>
                                                            n.ValorPago) > 0m))
                    {
                        var fontGridPagamentos = new Font("Segoe WP", 10);
                        gridViewPagamentos.BloquearEdicao();
                        gridViewPagamentos.OcultarColunas();

                        //// Expandindo Colunas
                        gridViewPagamentos.Columns["Descricao"]
                                          .VisibleIndex = 1;
                        // Descricao and Valor are placed at positions 1 and 2 and formatted as
                        // two-decimal numbers. The action column added below goes after them at
                        // position 4.
                        gridViewPagamentos.Columns["Valor"]
                                          .VisibleIndex = 2;

                        //// Renomeando Colunas
                        gridViewPagamentos.Columns["Descricao"]
                                          .Caption =
                            "Descrição";
                        gridViewPagamentos.Columns["Valor"]
                                          .Caption = "Valor";

                        //// Formatando Valor
                        gridViewPagamentos.Columns["Valor"]
                                          .DisplayFormat
                                          .FormatType =
                            DevExpress.Utils.FormatType.Numeric;
                        gridViewPagamentos.Columns["Valor"]
                                          .DisplayFormat
                                          .FormatString = "N2";

                        //// Font
                        gridViewPagamentos.Columns["Valor"]
                                          .AppearanceCell.Font =
                            fontGridPagamentos;
                        gridViewPagamentos
                            .Columns["Descricao"]
                            .AppearanceCell.Font =
                            fontGridPagamentos;

                        //// Botao ação da linha
                        if (gridControlPagamento.RepositoryItems?.Count
                            .Equals(0) == true)
                        {
                            // The action column is built only while the grid has no repository
                            // items, which is on the first call. This keeps later calls from
                            // adding a second button column or attaching RemoverFormaDePagamento
                            // more than once.
                            var button =
                                new
                                    DevExpress.XtraEditors
                                              .Repository
                                              .RepositoryItemButtonEdit
                                    {
                                        TextEditStyle =
                                            DevExpress
                                                .XtraEditors
                                                .Controls
                                                .TextEditStyles
                                                .DisableTextEditor
                                    };
                            button.ButtonsStyle =
                                DevExpress.XtraEditors
                                          .Controls
                                          .BorderStyles.UltraFlat;
                            button.Buttons[0].ImageOptions.Image =
                                Resources.IconBuscarGrid;
                            button.Buttons[0].Kind =
                                DevExpress.XtraEditors.Controls
                                          .ButtonPredefines.Glyph;
                            button.Buttons[0].ToolTip =
                                "Remover!";
                            gridControlPagamento
                                .RepositoryItems.Add(button);

                            var gcBtnDetalhar =
                                new
                                    DevExpress.XtraGrid.Columns
                                              .GridColumn
                                    {
                                        ColumnEdit =
                                            button
                                    };
                            // The button's click removes the focused payment row.
                            gcBtnDetalhar.ColumnEdit.Click +=
                                RemoverFormaDePagamento;
                            gcBtnDetalhar.OptionsColumn
                                         .AllowEdit = true;
                            gcBtnDetalhar.Caption = "";
                            gcBtnDetalhar.VisibleIndex = 4;
                            gcBtnDetalhar.Width = 5;
                            gcBtnDetalhar.Visible = true;
                            gcBtnDetalhar.AppearanceCell.Font =
                                fontGridPagamentos;
                            gridViewPagamentos.Columns
                                              .Add(
                                                    gcBtnDetalhar);
                        }
                        else
                        {
                            // On later calls the last column, which the first call added as the
                            // action column, is made visible and editable again after the column
                            // setup above.
                            var indiceColuna =
                                gridViewPagamentos.Columns
                                                  .Count - 1;
                            gridViewPagamentos
                                .Columns[indiceColuna]
                                .VisibleIndex =
                                indiceColuna;
                            gridViewPagamentos
                                .Columns[indiceColuna]
                                .OptionsColumn.AllowEdit =
                                true;
                        }
                    }
                    else
                    {
                        // Pure store-credit case: the grid is hidden and _valorRestante is reset
                        // to the full total even though the list holds a payment. For example, a
                        // refund of 100 seeded as one store-credit payment of 100 first computes 0
                        // remaining, and here it goes back to 100. GerarListaSelecionada then sees
                        // 100 remaining and keeps the refund panel open.
                        gridControlPagamento.Visible = false;
                        labelNenhumPagamentoInformado.Visible = false;
                        textBoxValorPago.Enabled = true;
                        comboBoxFPagamento.Enabled = true;

                        _valorRestante = _valorTotal;
                        textBoxValorPago.Value = _valorRestante;
                    }
                }
                else
                {
                    // With no payments, everything is reset: the full total is due, input is
                    // re-enabled, the combo moves to index 1, printing is disabled, and the "no
                    // payment" label is shown.
                    _valorRestante = _valorTotal;
                    textBoxValorPago.Value = _valorRestante;

                    textBoxValorPago.Enabled = true;
                    comboBoxFPagamento.Enabled = true;
                    comboBoxFPagamento.SelectedIndex = 1;

                    Estilo.Estilo.BtnDesativado(ButtonImprimirNfce);
                    gridControlPagamento.Visible = false;

                    labelNenhumPagamentoInformado.Visible = true;
                }

                gridViewPagamentos.RefreshData();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Removes the payment in the focused grid row and rebuilds the grid so the remaining
        /// amount goes back up by that payment's value. Removing the last payment takes
        /// GerarGridPagamento into its empty-list branch.
        /// </summary>
        private void RemoverFormaDePagamento(object sender,
                                             EventArgs e)
        {
            try
            {
                var rowViewCli =
                    (FinanceiroPagamentoCompleto) gridViewPagamentos
                        .GetFocusedRow();
                if (rowViewCli != null)
                {
                    // The grid is bound directly to this list, so the focused row is the list's
                    // own object and Remove finds it.
                    _pagamentosSelecionados.Remove(rowViewCli);
                    // The binding is dropped first, so the next GerarGridPagamento binds the list
                    // again instead of assigning the same reference it already holds.
                    gridControlPagamento.DataSource = DBNull.Value;
                    gridViewPagamentos.RefreshData();
                    gridControlPagamento.RefreshDataSource();
                    GerarGridPagamento();
                }
            }
            catch (Exception ex)
            {
               LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Each change to the paid value calls DefinirFormaDePagamento again, including changes
        /// made in code such as the resets in GerarGridPagamento.
        /// </summary>
        private void textBoxValorPago_ValueChanged(object sender,
                                                   EventArgs e)
        {
            DefinirFormaDePagamento();
        }
    }
}
