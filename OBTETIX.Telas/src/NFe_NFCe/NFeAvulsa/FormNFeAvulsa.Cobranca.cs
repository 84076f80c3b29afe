/*
 * Builds and maintains the billing section of a standalone NF-e. The installment-count combo
 * creates the invoice (fat) and an evenly split duplicate list from the note total minus the
 * discount. Edits in the duplicates grid are validated, then spread the remaining amount over the
 * other installments. All of this reads and writes nfeProc.NFe.infNFe directly, and
 * TotalDuplicatas holds the duplicate sum captured when the combo last changed, which the
 * redistribution compares against later. Double-clicking a product opens the item editor, then
 * refreshes products and totals, and the billing too when the item total changed.
 */
using ACBrFramework.NFe;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using NFe.Classes.Informacoes.Cobranca;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Utils.NFe;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.Imendes;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model;
using OBTETIX.Model.NFeAvulsa;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Produto.Service;
using OBTETIX.NFeUtil;
using OBTETIX.Telas.NFe_NFCe.AlteracaoNFE;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using NFe.Classes.Informacoes.Emitente;
using NFe.Classes;
using DevExpress.XtraTab;
using OBTETIX.Model.ModelNoBD;

namespace OBTETIX.Telas.NFe_NFCe.NFeAvulsa
{
    public partial class FormNFeAvulsa : Form
    {
        #region Eventos dos controles da tela

        private void xtraTabControlCab_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            try
            {
                // Opening the recipient tab starts recipient selection, but only when the note has
                // neither a CNPJ nor a CPF, so an existing recipient is not asked for again.
                if (xtraTabControlCab.SelectedTabPage.Name == xtraTabPageDestinatario.Name)
                {
                    if (string.IsNullOrEmpty(nfeProc?.NFe?.infNFe?.dest?.CNPJ))
                    {
                        if (string.IsNullOrEmpty(nfeProc?.NFe?.infNFe?.dest?.CPF))
                        {
                            SelecionarDestinatario();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors here are only logged, so a failed selection leaves the tab open without a
                // message.
                LogPdv.Instance.Error(ex);
            }
        }

        private void comboBoxCobrancaQtdDuplicata_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboBoxCobrancaQtdDuplicata.SelectedValue != null)
                {
                    numericUpDownCobrancaValorDesc.Enabled = true;

                    // Index 0 means no billing; any other index rebuilds the invoice and
                    // duplicates from the selected count.
                    if (comboBoxCobrancaQtdDuplicata.SelectedIndex != 0)
                    {
                        AplicarCobranca();
                        FormatarGridDuplicatas();
                    }
                    else
                    {
                        // With cobr cleared, the null-conditional reads below all fall back to 0,
                        // so the three value boxes are reset to zero.
                        nfeProc.NFe.infNFe.cobr = null;
                        numericUpDownCobrancaValorDesc.Enabled = false;
                        numericUpDownCobrancaValorOriginal.Value = nfeProc?.NFe?.infNFe?.cobr?.fat?.vOrig ?? 0;
                        numericUpDownCobrancaValorDesc.Value = nfeProc?.NFe?.infNFe?.cobr?.fat?.vDesc ?? 0;
                        numericUpDownCobrancaValorLiq.Value = nfeProc?.NFe?.infNFe?.cobr?.fat?.vLiq ?? 0;
                    }
                    gridViewDuplicatas.RefreshData();
                    // This sum is the reference total that RedividirDuplicatas uses when only the
                    // installments after the edited one are redistributed; it is 0 when there is
                    // no billing.
                    TotalDuplicatas = nfeProc?.NFe?.infNFe?.cobr?.dup?.Sum(n => n.vDup) ?? 0;
                }
                else
                {
                    // With no selected value the discount cannot be edited and is reset to zero.
                    numericUpDownCobrancaValorDesc.Enabled = false;
                    numericUpDownCobrancaValorDesc.Value = 0;
                }
            }
            catch (Exception ex)
            {
                MessageBoxPDV.Atencao("Ocorreu um comportamento inesperado ao tentar recalcular as duplicatas!");
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Rebuilds the invoice and the full duplicate list from the note total (vNF), the discount
        /// box and the selected installment count, replacing any duplicates and due dates entered
        /// earlier.
        /// </summary>
        private void AplicarCobranca()
        {
            try
            {
                if (comboBoxCobrancaQtdDuplicata.SelectedValue != null)
                {
                    numericUpDownCobrancaValorDesc.Enabled = true;

                    decimal valorTotal = nfeProc.NFe.infNFe.total.ICMSTot.vNF;

                    int qtdParcelas = (int)comboBoxCobrancaQtdDuplicata.SelectedValue;

                    decimal valorDesconto = numericUpDownCobrancaValorDesc.Value;

                    decimal valorLiquido = valorTotal - valorDesconto;

                    // A discount equal to or larger than the total is rejected: the discount box
                    // is reset and the full total is billed instead.
                    if (valorLiquido <= 0)
                    {
                        MessageBoxPDV.Atencao("O desconto não pode zerar o valor da fatura!");

                        numericUpDownCobrancaValorDesc.Value = 0;
                        valorLiquido = valorTotal;
                    }

                    // Each installment is rounded down to cents so the parts never exceed the net
                    // value; e.g. 100.00 over 3 gives 33.33 each.
                    decimal valorParcelas = Valor.ArredondarParaBaixo(valorLiquido / qtdParcelas, 2);

                    if (qtdParcelas > 0)
                    {
                        if (nfeProc.NFe.infNFe.cobr == null)
                        {
                            nfeProc.NFe.infNFe.cobr = new cobr();
                        }

                        // The invoice number reuses the note number, and the fat object is
                        // replaced on every call.
                        nfeProc.NFe.infNFe.cobr.fat = new fat()
                        {
                            nFat = nfeProc.NFe.infNFe.ide.nNF.ToString(),
                            vDesc = valorDesconto,
                            vOrig = valorTotal,
                            vLiq = valorLiquido
                        };

                        nfeProc.NFe.infNFe.cobr.dup = new List<dup>();

                        // Installments are numbered "001", "002", … (the redistribution code
                        // parses these back to integers), and each falls due one month after the
                        // previous one, starting today.
                        for (int i = 0; i < qtdParcelas; i++)
                        {
                            nfeProc.NFe.infNFe.cobr.dup.Add(new dup()
                            {
                                nDup = (i + 1).ToString().PadLeft(3, '0'),
                                dVenc = DateTime.Now.AddMonths(i),
                                vDup = valorParcelas
                            });
                        }

                        // Puts the rounding leftover on the last installment: 100.00 over 3 gives
                        // 33.33 + 33.33 + 33.34.
                        decimal diferenca = valorLiquido - nfeProc.NFe.infNFe.cobr.dup.Sum(x => x.vDup);

                        if (diferenca != 0)
                        {
                            nfeProc.NFe.infNFe.cobr.dup.Last().vDup += diferenca;
                        }
                    }

                    // The boxes show what was stored in fat, or 0 if no billing was created.
                    numericUpDownCobrancaValorLiq.Value = (decimal)(nfeProc?.NFe?.infNFe?.cobr?.fat?.vLiq ?? 0);
                    numericUpDownCobrancaValorOriginal.Value = (decimal)(nfeProc?.NFe?.infNFe?.cobr?.fat?.vOrig ?? 0);
                }
                else
                {
                    numericUpDownCobrancaValorDesc.Enabled = false;
                    numericUpDownCobrancaValorLiq.Value = 0;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Checks a cell edit in the duplicates grid before it is committed; setting e.Valid to
        /// false keeps the editor open with ErrorText shown.
        /// </summary>
        private void gridViewDuplicatas_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Base.ColumnView view = sender as DevExpress.XtraGrid.Views.Base.ColumnView;
                // The column comes from the edit-form arguments when present, otherwise from the
                // view's focused column.
                GridColumn column = (e as EditFormValidateEditorEventArgs)?.Column ?? view?.FocusedColumn;

                if (column?.FieldName == "vDup")
                {
                    if (e.Value == null || e.Value.Equals(string.Empty))
                    {
                        e.ErrorText = "valor não pode ser vazio!";
                        e.Valid = false;
                    }
                    else if (Convert.ToDecimal(e.Value) > nfeProc.NFe.infNFe.total.ICMSTot.vNF)
                    {
                        e.ErrorText = "valor não pode ser maior que o total da nota!";
                        e.Valid = false;
                    }
                    else if (Valor.Arredondar(Convert.ToDecimal(e.Value), 2) <= 0)
                    {
                        e.ErrorText = "valor não pode ser menor que R$0,01 ou negativo!";
                        e.Valid = false;
                    }
                    else if (Convert.ToDecimal(e.Value) < nfeProc.NFe.infNFe.total.ICMSTot.vNF)
                    {
                        if (nfeProc.NFe.infNFe.cobr.dup.Count.Equals(1))
                        {
                            decimal vDesconto = nfeProc.NFe.infNFe.total.ICMSTot.vNF - Convert.ToDecimal(e.Value);

                            this.numericUpDownCobrancaValorDesc.Value = vDesconto;
                        }
                    }

                }
                if (column?.FieldName == "dVenc")
                {
                    // Reads the row just before the focused one so due dates cannot go backwards;
                    // when no previous dup is returned, only the today check below applies.
                    dup dupli = (dup)this.gridViewDuplicatas.GetRow(this.gridViewDuplicatas.FocusedRowHandle - 1);
                    if (dupli != null)
                    {
                        if (Convert.ToDateTime(e.Value).Date < dupli.dVenc.Value.Date)
                        {
                            e.ErrorText = "A data de vencimento não pode ser menor que a data da duplicada anterior!";
                            e.Valid = false;
                        }

                        // The flag is set whenever a previous row exists, even if this date has
                        // just been rejected.
                        isDataDupEditada = true;
                    }

                    // This check runs after the previous-row check, so when both fail, this
                    // message is the one shown.
                    if (Convert.ToDateTime(e.Value).Date < DateTime.Now.Date)
                    {
                        e.ErrorText = "A data de vencimento não pode ser menor que a data atual!";
                        e.Valid = false;
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Reacts only to changes in the focused row: a new value redistributes the installments,
        /// and a new due date can shift the dates of later rows.
        /// </summary>
        private void gridViewDuplicatas_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.RowHandle == this.gridViewDuplicatas.FocusedRowHandle)
            {
                if (e.Column.FieldName.Equals("vDup"))
                {
                    RedividirDuplicatas();

                    // The handler is detached while the combo is synced to the new installment
                    // count, because otherwise the change would call AplicarCobranca and
                    // regenerate every duplicate, discarding the redistribution.
                    this.comboBoxCobrancaQtdDuplicata.SelectedIndexChanged -= new System.EventHandler(this.comboBoxCobrancaQtdDuplicata_SelectedIndexChanged);
                    this.comboBoxCobrancaQtdDuplicata.SelectedIndex = nfeProc.NFe.infNFe.cobr.dup.Count;
                    this.comboBoxCobrancaQtdDuplicata.SelectedIndexChanged += new System.EventHandler(this.comboBoxCobrancaQtdDuplicata_SelectedIndexChanged);
                }
                else if (e.Column.FieldName.Equals("dVenc") && e.RowHandle != gridViewDuplicatas.RowCount - 1)
                {
                    if (MessageBoxPDV.Pergunta("Deseja atualizar a data dos boletos posteriores?") == DialogResult.Yes)
                    {
                        dup duplAtual = (dup)gridViewDuplicatas.GetFocusedRow();
                        int mes = 1;
                        // Later rows are spaced one month apart from the edited date: an edit to
                        // 10 March gives 10 April and 10 May to the next two rows.
                        for (int i = e.RowHandle + 1; i < gridViewDuplicatas.RowCount; i++)
                        {
                            dup duplicata = (dup)this.gridViewDuplicatas.GetRow(i);
                            duplicata.dVenc = (duplAtual.dVenc ?? DateTime.Now).AddMonths(mes);
                            mes++;
                        }
                    }
                }
            }
            gridViewDuplicatas.RefreshData();
        }

        /// <summary>
        /// Called after the focused duplicate's value has already changed. It spreads what is left
        /// of the invoice's net value over the other duplicates, drops those that end at zero and
        /// puts any shortfall on the last other duplicate.
        /// </summary>
        private void RedividirDuplicatas()
        {
            dup dupli = (dup)this.gridViewDuplicatas.GetFocusedRow();

            // Amount still to be covered by the other duplicates once the edited one is taken out
            // of the net value.
            decimal valorParcela = Convert.ToDecimal(nfeProc?.NFe?.infNFe?.cobr?.fat?.vLiq) - dupli.vDup;

            // Editing the last of several duplicates leaves the others untouched, so the sum may
            // then differ from the net value.
            if (Convert.ToInt32(dupli.nDup) == nfeProc.NFe.infNFe.cobr.dup.Count && nfeProc.NFe.infNFe.cobr.dup.Count > 1)
            {
                MessageBoxPDV.Atencao("Editando a última duplicata, não serão recalculados os valores das demais.");
                return;
            }
            // The question is shown only when the edited row is not the first. This branch handles
            // answers other than Yes with a positive remainder: it keeps every duplicate up to the
            // edited one and recalculates only the later ones. Editing the first row, a Yes answer
            // or no remainder falls to the else branch.
            if (Convert.ToInt32(dupli.nDup) != 1 && MessageBoxPDV.Pergunta("Quais parcelas devem receber o restante?", "Redividir valor duplicatas", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Todas igualmente", "Apenas as seguintes", "Cancelar") != DialogResult.Yes && valorParcela > 0)
            {
                int emitidosAnteriores = 0;
                decimal valorDupQueAtualizo = 0;
                decimal valorEmitidos = 0;

                // Walks the grid rows in display order, adding up the values of the edited
                // duplicate and those before it, and stops at the first higher number.
                for (int i = 0; i < gridViewDuplicatas.DataRowCount; i++)
                {
                    int nDup = Convert.ToInt32(gridViewDuplicatas.GetRowCellValue(i, "nDup").ToString());
                    valorDupQueAtualizo = Convert.ToDecimal(gridViewDuplicatas.GetRowCellValue(i, "vDup").ToString());

                    if (nDup > Convert.ToInt32(dupli.nDup))
                    {
                        break;
                    }
                    valorEmitidos += valorDupQueAtualizo;
                    emitidosAnteriores++;
                }

                // Compares against the sum captured by the combo handler, not against the current
                // duplicates.
                valorParcela = TotalDuplicatas - valorEmitidos;

                if (valorParcela <= 0)
                {
                    foreach (var item in nfeProc.NFe.infNFe.cobr.dup)
                    {
                        if (Convert.ToInt32(item.nDup) > Convert.ToInt32(dupli.nDup))
                        {
                            item.vDup = 0;
                        }
                    }
                }
                else if (emitidosAnteriores >= nfeProc.NFe.infNFe.cobr.dup.Count)
                {
                    MessageBoxPDV.Atencao("Editando a última duplicata, não serão recalculados os valores das demais.");
                }
                else
                {
                    // Example: net 300.00, three duplicates of 100.00, and the second edited to
                    // 150.00 gives 250.00 already covered, so (300 − 250) / (3 − 2) = 50.00 for
                    // the third.
                    decimal valorPorPacela = (decimal)(Convert.ToDecimal(nfeProc?.NFe?.infNFe?.cobr?.fat?.vLiq) - valorEmitidos) / (nfeProc.NFe.infNFe.cobr.dup.Count - emitidosAnteriores);

                    int m = nfeProc.NFe.infNFe.cobr.dup.Count;
                    // If the share falls under one cent, the remainder is divided among fewer
                    // duplicates until each gets at least 0.01; the later duplicates past that
                    // count receive 0.
                    while (valorPorPacela < (decimal)0.01)
                    {
                        m--;
                        valorPorPacela = valorParcela / m;
                    }

                    foreach (var item in nfeProc.NFe.infNFe.cobr.dup)
                    {
                        if (Convert.ToInt32(item.nDup) > Convert.ToInt32(dupli.nDup))
                        {
                            if (m > 0)
                            {
                                item.vDup = valorPorPacela;
                            }
                            else
                            {
                                item.vDup = 0;
                            }
                            m--;
                        }
                    }
                }
                // Duplicates left at zero are removed, so the installment count can shrink. The
                // caller then moves the combo to the new count.
                nfeProc.NFe.infNFe.cobr.dup.RemoveAll(x => x.vDup.Equals(0));

                decimal diferenca2 = Convert.ToDecimal(nfeProc?.NFe?.infNFe?.cobr?.fat?.vLiq) - nfeProc.NFe.infNFe.cobr.dup.Sum(x => x.vDup);

                // Only a shortfall is corrected, by adding it to the last duplicate other than the
                // edited one; an excess is left as it is.
                if (diferenca2 > 0)
                {
                    nfeProc.NFe.infNFe.cobr.dup.Last(a => !a.nDup.Equals(dupli.nDup)).vDup += diferenca2;
                }
            }
            else
            {
                // The edited value covers the whole net value, so every other duplicate is zeroed
                // and then removed.
                if (valorParcela <= 0)
                {
                    foreach (var item in nfeProc.NFe.infNFe.cobr.dup)
                    {
                        if (item.nDup != dupli.nDup)
                        {
                            item.vDup = 0;
                        }
                    }
                }
                else
                {
                    // Shares the remainder equally among all other duplicates, truncated to cents:
                    // net 100.00 with the first edited to 50.01 gives 49.99 / 2 = 24.995, so 24.99
                    // each.
                    decimal valorPorPacela = (decimal)(Convert.ToDecimal(nfeProc?.NFe?.infNFe?.cobr?.fat?.vLiq) - dupli.vDup) / (nfeProc.NFe.infNFe.cobr.dup.Count - 1);
                    valorPorPacela = Math.Truncate(valorPorPacela * 100) / 100;
                    int i = nfeProc.NFe.infNFe.cobr.dup.Count;
                    // When the share truncates below one cent, fewer duplicates are used until
                    // each gets at least 0.01; the rest are set to 0 and removed below.
                    while (valorPorPacela < (decimal)0.01)
                    {
                        i--;
                        valorPorPacela = valorParcela / i;
                        valorPorPacela = Math.Truncate(valorPorPacela * 100) / 100;
                    }
                    foreach (var item in nfeProc.NFe.infNFe.cobr.dup)
                    {
                        if (item.nDup != dupli.nDup)
                        {
                            if (i > 0)
                            {
                                item.vDup = valorPorPacela;
                            }
                            else
                            {
                                item.vDup = 0;
                            }
                            i--;
                        }
                    }
                }
                nfeProc.NFe.infNFe.cobr.dup.RemoveAll(x => x.vDup.Equals(0));

                // Continuing the example: 50.01 + 24.99 + 24.99 = 99.99, so 0.01 goes to the last
                // other duplicate, making it 25.00.
                decimal diferenca2 = Convert.ToDecimal(nfeProc?.NFe?.infNFe?.cobr?.fat?.vLiq) - nfeProc.NFe.infNFe.cobr.dup.Sum(x => x.vDup);

                if (diferenca2 > 0)
                {
                    nfeProc.NFe.infNFe.cobr.dup.Last(a => !a.nDup.Equals(dupli.nDup)).vDup += diferenca2;
                }
            }
        }

        private void gridViewProdutos_RowClick(object sender, RowClickEventArgs e)
        {
            // Only a double click opens the item editor.
            if (e.Clicks == 2)
            {
                EditarProduto();
            }
        }

        private void EditarProduto()
        {
            try
            {
                // The data-source index is saved so focus can return to the same product after the
                // grid is rebuilt.
                int index = this.gridViewProdutos.GetFocusedDataSourceRowIndex();
                NFeAvulsaNFeProcItens prod = (NFeAvulsaNFeProcItens)this.gridViewProdutos.GetFocusedRow();

                // The old total decides afterwards whether the billing must be recalculated.
                decimal vTotalAntigo = prod.VTotal;

                if (nfeProc.NFe.infNFe.cobr?.dup?.Count > 0)
                {
                    MessageBoxPDV.Atencao("Ao serem feitas alterações no valor do produto, haverá um recálculo nos valores das duplicatas!");
                }

                ProdutosNotas pn = ProdutoService.ParseNFeAvulsaNFeProcItensParaProdutosNotas(prod);

                // pn is passed by ref, so the edits made in the form come back in pn, which the
                // next lines read.
                ExForm.Abrir(new FormAlteracaoNFeItens(nfeProc, ref pn, true, this.toggleSwitchTransferencia.IsOn, listaProdutos: listaProdutos, isMostrarDesconto: this.isMostrarDesconto, tipoPreco: this.tipoPreco), this);

                // A quantity of zero or less or a total under one cent removes the product.
                if (pn.Qtd <= 0 || pn.ValorTotal < 0.01m)
                {
                    RetirarProduto();
                }

                // The edited values are copied back onto the grid item even after a removal has
                // been requested.
                prod = ProdutoService.ParseProdNotasParaNFeAvulsaItem(prod, pn);

                ExibirGridProdutos(null);
                this.gridViewProdutos.RefreshData();
                PreencherDetalhes();
                PreencherTotais();
                // Billing is handled again only when the item total actually changed, so edits
                // that keep the total keep the current duplicates.
                if (vTotalAntigo != prod.VTotal)
                {
                    HabilitarCobranca();
                }

                this.gridViewProdutos.FocusedRowHandle = index;

                // Reopens the cell editor on the restored row.
                this.gridViewProdutos.ShowEditor();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Atencao("Ocorreu um comportamento inesperado ao tentar editar o produto da NFe!");
            }
        }

        #endregion

        #region Eventos Tela

        private void buttonParametros_Click(object sender, EventArgs e)
        {
            // Opens the parameter settings.
            ConfigurarParametros();
        }
        #endregion
    }
}
