/*
 * Formats the grid of a client's open credit titles, keeps the list of selected titles in step
 * with the selected grid rows, and prints statements or opens the receipt dialog from that
 * selection. Each selection change rebuilds ListaCrediarioSelecionado by matching each grid row's
 * IdVendasCrediario against ListaCrediarioClienteSelecionado. The same check on IdEmpresa enables
 * or disables ButtonFinalizarRecebimento. FinalizarRecebimento rebuilds the list again from the
 * grid, refuses titles of another company id, shows FormFinalizarRecebimento and then reloads the
 * client. Keyboard shortcuts call the same methods as the buttons, and closing asks for
 * confirmation unless access was denied.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.ImpressaoDocumento.NotasCrediario;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Util.Extendidos;
using OBTETIX.Model.Venda;
using OBTETIX.Model.Configuracao;
using OBTETIX.Telas.Informativas.ItensPorVenda;
using OBTETIX.Telas.TelasOrdemDeServico;
using OBTETIX.Telas.TelasPDV.TelaCrediario.RepasseTitulos;

namespace OBTETIX.Telas.TelasPDV.TelaCrediario
{
    public partial class FormRecebimentoCrediario : Form
    {
        #region Métodos

        /// <summary>
        /// Columns are looked up by name, so if a named column is not present, the property access
        /// fails. The exception is then logged and rethrown to the caller instead of being
        /// swallowed.
        /// </summary>
        private void FormatarGridVendasCrediarios()
        {
            try
            {
                gridViewVendasCrediario.OcultarColunas();
                gridViewVendasCrediario.EfeitoZebra();
                gridViewVendasCrediario.BloquearEdicao();
                gridViewVendasCrediario.FontePadrao(new System.Drawing.Font("Segoe WP", 10));

                gridViewVendasCrediario.Columns["Filial"].VisibleIndex = 1;
                gridViewVendasCrediario.Columns["Titulo"].VisibleIndex = 2;
                gridViewVendasCrediario.Columns["DataVenda"].VisibleIndex = 3;
                gridViewVendasCrediario.Columns["ValorPagar"].VisibleIndex = 4;
                gridViewVendasCrediario.Columns["ValorJuros"].VisibleIndex = 5;
                gridViewVendasCrediario.Columns["ValorPago"].VisibleIndex = 6;
                gridViewVendasCrediario.Columns["ValorDesconto"].VisibleIndex = 7;
                gridViewVendasCrediario.Columns["ValorDevolvido"].VisibleIndex = 8;
                gridViewVendasCrediario.Columns["ValorRestante"].VisibleIndex = 9;
                gridViewVendasCrediario.Columns["RetiradoPor"].VisibleIndex = 10;
                gridViewVendasCrediario.Columns["Vencimento"].VisibleIndex = 11;
                gridViewVendasCrediario.Columns["DiasVencido"].VisibleIndex = 12;
                gridViewVendasCrediario.Columns["Parcela"].VisibleIndex = 13;

                gridViewVendasCrediario.Columns["ValorPagar"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridViewVendasCrediario.Columns["ValorJuros"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridViewVendasCrediario.Columns["ValorPago"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridViewVendasCrediario.Columns["ValorRestante"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridViewVendasCrediario.Columns["ValorDevolvido"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridViewVendasCrediario.Columns["ValorDesconto"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridViewVendasCrediario.Columns["Vencimento"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;

                gridViewVendasCrediario.Columns["ValorDesconto"].DisplayFormat.FormatString = "N2";
                gridViewVendasCrediario.Columns["ValorPagar"].DisplayFormat.FormatString = "N2";
                gridViewVendasCrediario.Columns["ValorJuros"].DisplayFormat.FormatString = "N2";
                gridViewVendasCrediario.Columns["ValorPago"].DisplayFormat.FormatString = "N2";
                gridViewVendasCrediario.Columns["ValorDevolvido"].DisplayFormat.FormatString = "N2";
                gridViewVendasCrediario.Columns["ValorRestante"].DisplayFormat.FormatString = "N2";
                gridViewVendasCrediario.Columns["Vencimento"].DisplayFormat.FormatString = "dd/MM/yyyy";

                gridViewVendasCrediario.Columns["DiasVencido"].Caption = "Dias";

                // Best fit runs before the two fixed widths, so Titulo keeps 80 and Filial keeps
                // 50 instead of their fitted widths.
                gridViewVendasCrediario.BestFitColumns();
                gridViewVendasCrediario.Columns["Titulo"].Width = 80;
                gridViewVendasCrediario.Columns["Filial"].Width = 50;

                // After BloquearEdicao, Vencimento is the only column in this method that is
                // turned editable again.
                gridViewVendasCrediario.Columns["Vencimento"].OptionsColumn.AllowEdit = true;

                // The saved layout is loaded only after all the ordering, formats and widths above
                // have been applied.
                CarregarLayoutGrid();
            }
            catch (Exception oEx)
            {
                LogPdv.Instance.Error(oEx);
                throw;
            }
        }

        #endregion

        #region Eventos

        private void ButtonFinalizarRecebimento_Click(object sender, EventArgs e)
        {
            try
            {
                // FinalizarRecebimento catches and logs its own exceptions, so this catch only
                // sees what escapes it.
                FinalizarRecebimento();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Recomputes the selected total, the selection list and the finalize button state from the
        /// current grid selection each time it changes.
        /// </summary>
        private void gridViewVendasCrediario_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            try
            {
                var rows = gridViewVendasCrediario.GetSelectedRows();

                // The existing list instance is cleared and refilled rather than replaced. When it
                // is null, it is created below only if rows are selected.
                ListaCrediarioSelecionado?.Clear();

                if (rows != null && rows.Count() > 0)
                {
                    var ValoresRestantes = new List<decimal>();
                    foreach (var row in rows)
                        ValoresRestantes.Add((decimal)gridViewVendasCrediario.GetRowCellValue(row, "ValorRestante"));

                    // Example: two selected rows with 100.00 and 50.50 remaining show 150.50 in
                    // the current culture's currency format.
                    labelTotalSelecionado.Text = ValoresRestantes.Sum().ToString("C");

                    if (ListaCrediarioSelecionado == null)
                        ListaCrediarioSelecionado = new List<VendasCrediarioSelecionado>();

                    foreach (var row in rows)
                    {
                        dynamic vendasGridRow = gridViewVendasCrediario.GetRow(row);

                        // The grid row is dynamic, so the Equals comparison is resolved at run
                        // time. When no title matches, null is added to the list.
                        var vendas = ListaCrediarioClienteSelecionado.FirstOrDefault(a => a.VendasCrediario.IdVendasCrediario.Equals(vendasGridRow?.IdVendasCrediario));

                        ListaCrediarioSelecionado.Add(vendas);
                    }

                    // If any selected title has a company id different from the selected company,
                    // the button is disabled and labelInfoDebitos is shown. Only when all selected
                    // titles belong to it is the button enabled.
                    if (ListaCrediarioSelecionado.Any(n => n.VendasCrediario.IdEmpresa != ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa))
                    {
                        Estilo.Estilo.BtnDesativado(ButtonFinalizarRecebimento);
                        ButtonFinalizarRecebimento.Enabled = false;

                        labelInfoDebitos.Visible = true;
                    }
                    else
                    {
                        Estilo.Estilo.BtnSalvar(ButtonFinalizarRecebimento);
                        ButtonFinalizarRecebimento.Enabled = true;

                        labelInfoDebitos.Visible = false;
                    }
                }
                else
                {
                    // With no selected rows, the total resets to zero and finalizing is disabled.
                    labelTotalSelecionado.Text = decimal.Zero.ToString("C");

                    labelInfoDebitos.Visible = false;

                    Estilo.Estilo.BtnDesativado(ButtonFinalizarRecebimento);
                    ButtonFinalizarRecebimento.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewVendasCrediario_RowClick(object sender, RowClickEventArgs e)
        {
            // Only a double click opens details. Single clicks fall through to the normal
            // selection handling.
            if (e.Clicks != 2)
                return;

            var vendaClicada = (CrediarioExibicao)gridViewVendasCrediario.GetFocusedRow();

            var vendaSelecionada = ListaCrediarioClienteSelecionado.FirstOrDefault(a => a.VendasCrediario.IdVendasCrediario.Equals(vendaClicada.IdVendasCrediario));

            // A title with neither a sale id nor a service-order id has nothing to open, so its
            // Historico text is shown instead.
            if (string.IsNullOrEmpty(vendaSelecionada?.Vendas?.IdVendas) && string.IsNullOrEmpty(vendaSelecionada?.Vendas?.IdOrdemDeServico))
            {
                MessageBoxPDV.Info(vendaSelecionada.VendasCrediario.Historico);
            }
            else
            {
                // A service order with no sale items opens the service-order form. Otherwise, a
                // title with items opens the item list. When neither applies, nothing opens.
                if (!string.IsNullOrEmpty(vendaSelecionada.Vendas?.IdOrdemDeServico) && vendaSelecionada.VendasItens.Count == 0)
                {
                    var osDlg = new FormOrdemDeServico(vendaSelecionada.Vendas.IdOrdemDeServico);
                    osDlg.ShowDialog();
                    osDlg.Dispose();
                }
                else if (vendaSelecionada?.VendasItens?.Count > 0)
                {
                    var dlg = new TelaItensPorVenda(vendaSelecionada.Vendas?.IdVendas);
                    dlg.ShowDialog();
                    dlg.Dispose();
                }
            }
        }

        private void ButtonImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }

        private void FormRecebimentoCrediario_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 and Ctrl+P call the same methods as the buttons, and F12 starts client selection
            // with no preset client.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            else if (e.KeyCode == Keys.F5)
            {
                FinalizarRecebimento();
            }
            else if (e.KeyCode == Keys.F12)
            {
                SelecionarCliente(null);
            }
            else if (e.Control && (e.KeyCode == Keys.P))
            {
                Imprimir();
            }
            else if (e.Control && e.Shift)
            {
                if (e.KeyCode.Equals(Keys.R))
                    IniciarRepasse();
            }
        }

        /// <summary>
        /// Shows the title transfer dialog modally and disposes it. Exceptions go back to the
        /// caller, and the KeyDown handler has no catch around this call.
        /// </summary>
        private void IniciarRepasse()
        {
            try
            {
                var dlgRepasse = new FormRepasseTitulos();
                dlgRepasse.ShowDialog();
                dlgRepasse.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void Imprimir()
        {
            try
            {
                // Printing uses the list filled by the selection handler and does nothing when
                // that list is null or empty.
                if (ListaCrediarioSelecionado == null || ListaCrediarioSelecionado?.Count() == 0)
                    return;

                var vendaSelecionada = ListaCrediarioSelecionado?.FirstOrDefault();
                string idcliente = vendaSelecionada?.VendasCrediario.IdCliente;

                if (ListaCrediarioSelecionado != null)
                {
                    // Yes prints the summarised statement, which also gets the interest flag
                    // (false when unset), and No prints the detailed one. Any other answer prints
                    // nothing.
                    var titulosResumidos = MessageBoxPDV.Pergunta("Imprimir títulos resumidos?", "Vendas");
                    // The balance sums ValorRestante over all of the client's titles, not just the
                    // selected ones. A null list gives 0.
                    decimal? restanteCliente = ListaCrediarioClienteSelecionado?.Sum(n => n.ValorRestante) ?? 0;
                    switch (titulosResumidos)
                    {
                        case DialogResult.Yes:
                            {
                                var nota = new ExtratoSinteticoCrediario(ListaCrediarioSelecionado, CobrarJuros.GetValueOrDefault(),
                                    restanteCliente);

                                // The print call runs inside ControleImpressao.Imprimir, which
                                // receives the message to use if printing fails.
                                ControleImpressao.Imprimir(this, "Falha ao imprimir Crediário Sintético", () =>
                                {
                                    nota.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora);
                                });

                                break;
                            }
                        case DialogResult.No:
                            {
                                var impNotaDet = new ExtratoAnaliticoCrediario(ListaCrediarioSelecionado, restanteCliente);
                                ControleImpressao.Imprimir(this, "Falha ao imprimir Crediário Analítico", () =>
                                {
                                    impNotaDet.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora);
                                });
                                break;
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void FinalizarRecebimento()
        {
            try
            {
                // F5 reaches this method without a button click. This guard applies the same
                // enabled-and-visible rule as the button to the keyboard path.
                if (!ButtonFinalizarRecebimento.Enabled || !ButtonFinalizarRecebimento.Visible)
                    return;

                var rows = gridViewVendasCrediario.GetSelectedRows();

                if (rows != null && rows != null && rows.Count() > 0)
                {
                    // A fresh list is built from the current grid selection instead of trusting
                    // the one kept by the selection handler.
                    ListaCrediarioSelecionado = new List<VendasCrediarioSelecionado>();

                    foreach (var row in rows)
                    {
                        dynamic vendasGridRow = gridViewVendasCrediario.GetRow(row);

                        // Every step of the match is null-conditional, so a title without
                        // VendasCrediario or id is skipped rather than throwing.
                        var vendas = ListaCrediarioClienteSelecionado?.FirstOrDefault(a => a?.VendasCrediario?.IdVendasCrediario?.Equals(vendasGridRow?.IdVendasCrediario));

                        ListaCrediarioSelecionado.Add(vendas);
                    }

                    // Example: selecting a 50.00 title of this company and a 30.00 title of
                    // another shows a warning quoting 30.00. The method then returns before any
                    // dialog opens.
                    if (ListaCrediarioSelecionado.Any(n => n.VendasCrediario.IdEmpresa != ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa))
                    {
                        var somaCrediarioOutraLoja = ListaCrediarioSelecionado.Where(n => n.VendasCrediario.IdEmpresa != ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa)
                            .Sum(n => n.VendasCrediario.ValorRestante);

                        MessageBoxPDV.Atencao($"Não é possivel efetuar o recebimento destes titulos pois o valor de {somaCrediarioOutraLoja:C} não pertence ao credíário desta loja!");
                        return;
                    }

                    var creditoSelecionado = ListaCreditosCliente.Sum(x => x.ValorRestante);
                    var creditoCrediario = ListaCrediarioSelecionado.Sum(x => x.VendasCrediario.ValorRestante);

                    // The dialog receives the selected titles, the client, the client's credits
                    // and the interest flag. After it closes, the client data is reloaded whatever
                    // the dialog's result, so the grid shows the updated balances.
                    var dialog = new FormFinalizarRecebimento(ListaCrediarioSelecionado, ClienteAtual, ListaCreditosCliente, CobrarJuros);
                    dialog.ShowDialog();
                    dialog.Dispose();

                    CarregarDadosCliente(ClienteAtual);
                }
                else
                {
                    // With no rows selected, only the button style changes to disabled; its
                    // Enabled flag is left as it was.
                    Estilo.Estilo.BtnDesativado(ButtonFinalizarRecebimento);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void FormRecebimentoCrediario_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When access was denied, the form closes without asking. Otherwise any answer other
            // than Yes cancels the close, including a close started with Escape.
            if (!_acessoNegado)
            {
                var result = MessageBoxPDV.Show("Deseja realmente sair?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (result != DialogResult.Yes)
                    e.Cancel = true;
            }
        }

        #endregion
    }
}
