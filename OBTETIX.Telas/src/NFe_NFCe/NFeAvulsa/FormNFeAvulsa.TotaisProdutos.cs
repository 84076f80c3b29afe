/*
 * Keeps the product grid, the totals panel and the billing (duplicata) controls in step with the
 * in-memory nfeProc document and the listaProdutos list. Removing an item runs through
 * RemoverProduto(prod), which cancels or drops the item and renumbers the rest. It then re-runs
 * the freight, discount and other-expense spreads, redraws the grid and details, refreshes totals,
 * and finally rebuilds billing. Totals and billing controls are set with their change handlers
 * detached, so code-driven values do not start a new recalculation. Most methods catch every
 * exception and log it through LogPdv instead of letting it reach the caller.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using NFe.Classes;
using NFe.Classes.Informacoes;
using NFe.Classes.Informacoes.Cobranca;
using NFe.Classes.Informacoes.Detalhe;
using NFe.Classes.Informacoes.Pagamento;
using NFe.Servicos;
using OBTETIX.Configuracao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model;
using OBTETIX.Model.NFeAvulsa;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Venda;
using OBTETIX.NFeUtil;
using OBTETIX.Relatorio;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.NFe_NFCe.NFeAvulsa
{
    public partial class FormNFeAvulsa : Form
    {
        /// <summary>
        /// Copies ICMSTot into the totals controls and works out the note total the user sees: vIPI
        /// + vProd + vFrete + vOutro - vDesc + vFCPST, plus vST, passed through ExDecimal.Truncar.
        /// Example: vProd 100, vFrete 10, vDesc 5, vIPI 2, vST 3 and the rest 0 give 110.
        /// </summary>
        private void PreencherTotais()
        {
            try
            {
                // Only total is null-checked here; nfeProc, NFe and infNFe are dereferenced
                // directly, so a null among them throws and is only logged.
                if (nfeProc.NFe.infNFe.total != null)
                {
                    decimal totalIpi = nfeProc?.NFe?.infNFe?.total?.ICMSTot?.vIPI ?? 0;
                    decimal totalProdutos = nfeProc?.NFe?.infNFe?.total?.ICMSTot?.vProd ?? 0;
                    decimal totalFrete = nfeProc?.NFe?.infNFe?.total?.ICMSTot?.vFrete ?? 0;
                    decimal totalOutrasDespesas = nfeProc?.NFe?.infNFe?.total?.ICMSTot?.vOutro ?? 0;
                    decimal totalDesconto = nfeProc?.NFe?.infNFe?.total?.ICMSTot?.vDesc ?? 0;

                    // The variable named totalST holds vFCPST; the ICMS ST value vST is added
                    // separately on the next line.
                    decimal totalST = nfeProc?.NFe?.infNFe?.total?.ICMSTot?.vFCPST ?? 0;
                    decimal totalUsuario = totalIpi + totalProdutos + totalFrete + totalOutrasDespesas - totalDesconto + totalST;
                    totalUsuario = ExDecimal.Truncar(totalUsuario + (nfeProc?.NFe?.infNFe?.total?.ICMSTot?.vST ?? 0));

                    numericTotaisValorNota.Value = totalUsuario;
                    numericTotaisValorProduto.Value = totalProdutos;

                    // Detaching the handler keeps this programmatic assignment from running
                    // numericTotaisDesconto_ValueChanged; it is reattached straight after, so user
                    // edits still trigger it. The same pattern is used for freight and other
                    // expenses below.
                    numericTotaisDesconto.ValueChanged -= numericTotaisDesconto_ValueChanged;
                    numericTotaisDesconto.Value = totalDesconto;
                    numericTotaisDesconto.ValueChanged += numericTotaisDesconto_ValueChanged;

                    numericTotaisFrete.ValueChanged -= numericTotaisFrete_ValueChanged;
                    numericTotaisFrete.Value = totalFrete;
                    numericTotaisFrete.ValueChanged += numericTotaisFrete_ValueChanged;

                    numericTotaisOutrasDespesas.ValueChanged -= numericTotaisOutrasDespesas_ValueChanged;
                    numericTotaisOutrasDespesas.Value = totalOutrasDespesas;
                    numericTotaisOutrasDespesas.ValueChanged += numericTotaisOutrasDespesas_ValueChanged;

                    numericTotaisVBCIcms.Value = nfeProc?.NFe?.infNFe?.total?.ICMSTot?.vBC ?? 0;
                    numericTotaisVIcms.Value = nfeProc?.NFe?.infNFe?.total?.ICMSTot?.vICMS ?? 0;
                    numericVBCIcmsST.Value = nfeProc?.NFe?.infNFe?.total?.ICMSTot?.vBCST ?? 0;
                    numericVIcmsST.Value = nfeProc?.NFe?.infNFe?.total?.ICMSTot?.vST ?? 0;
                    numericVIPI.Value = nfeProc?.NFe?.infNFe?.total?.ICMSTot?.vIPI ?? 0;

                    // Only when a billing group exists are the computed total, products and
                    // discount written back into ICMSTot. HabilitarCobranca reads vNF afterwards,
                    // so this write-back must come before it.
                    if (nfeProc?.NFe?.infNFe?.cobr != null)
                    {
                        nfeProc.NFe.infNFe.total.ICMSTot.vNF = totalUsuario;
                        nfeProc.NFe.infNFe.total.ICMSTot.vProd = totalProdutos;
                        nfeProc.NFe.infNFe.total.ICMSTot.vDesc = totalDesconto;
                        numericUpDownCobrancaValorDesc.Enabled = true;
                        numericUpDownCobrancaValorOriginal.Value = nfeProc?.NFe?.infNFe?.cobr?.fat?.vOrig ?? 0;
                        numericUpDownCobrancaValorDesc.Value = nfeProc?.NFe?.infNFe?.cobr?.fat?.vDesc ?? 0;
                        numericUpDownCobrancaValorLiq.Value = nfeProc?.NFe?.infNFe?.cobr?.fat?.vLiq ?? 0;
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Sets up the installment controls from vNF. When vNF is positive, it recomputes the
        /// duplicata sum and rebuilds the count combo. It applies billing and formats the grid only
        /// if at least one installment is selected. Otherwise the combo is disabled. The number,
        /// fat values and grid binding are refreshed in both cases, and any error is shown to the
        /// user as well as logged.
        /// </summary>
        private void HabilitarCobranca()
        {
            try
            {
                if (nfeProc.NFe.infNFe.total.ICMSTot.vNF > 0)
                {
                    // TotalDuplicatas is the sum of vDup over the current duplicatas, or 0 when
                    // cobr or dup is null.
                    TotalDuplicatas = nfeProc.NFe.infNFe.cobr?.dup?.Sum(n => n.vDup) ?? 0;
                    CalcularParcelas();
                    if (comboBoxCobrancaQtdDuplicata.SelectedIndex > 0)
                    {
                        AplicarCobranca();
                        FormatarGridDuplicatas();
                    }
                }
                else
                {
                    comboBoxCobrancaQtdDuplicata.Enabled = false;
                    // Index 0 means zero installments; if the combo has no items, the current
                    // index is left as it is.
                    comboBoxCobrancaQtdDuplicata.SelectedIndex = comboBoxCobrancaQtdDuplicata.Items.Count > 0 ? 0 : comboBoxCobrancaQtdDuplicata.SelectedIndex;
                }

                textBoxCobrancaNumero.Text = nfeProc.NFe.infNFe.ide.nNF.ToString();
                numericUpDownCobrancaValorOriginal.Value = nfeProc?.NFe?.infNFe?.cobr?.fat?.vOrig ?? 0;
                numericUpDownCobrancaValorLiq.Value = nfeProc?.NFe?.infNFe?.cobr?.fat?.vLiq ?? 0;
                // The grid is bound straight to the document's dup list (possibly null), so rows
                // shown are the document's own duplicata objects.
                gridControlDuplicatas.DataSource = nfeProc.NFe.infNFe.cobr?.dup;
                gridViewDuplicatas.RefreshData();
            }
            catch (Exception ex)
            {
                MessageBoxPDV.Atencao("Ocorreu um comportamento inesperado ao tentar gerar as duplicatas!");
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Fills the installment-count combo with the values 0 to max-1, so each index equals its
        /// count. It keeps the current choice where it still fits.
        /// </summary>
        private void CalcularParcelas()
        {
            comboBoxCobrancaQtdDuplicata.Enabled = true;

            int max = 120;
            #region MaximoParcelas
            // vNF is used when the chain down to ICMSTot is present; TotalDuplicatas is only the
            // fallback when that chain yields null.
            decimal principais = nfeProc?.NFe?.infNFe?.total?.ICMSTot?.vNF ?? TotalDuplicatas;
            // Below 1.20 the count is capped so no installment can fall under one cent. Example:
            // vNF 0.05 gives Convert.ToInt32(5.0) + 1 = 6 options, 0 to 5. From 1.20 up the 120
            // options (0 to 119) stand.
            if (principais < 1.2m)
            {
                max = Convert.ToInt32(principais * 100) + 1;
            }
            #endregion

            // Keeps the user's current selection. When nothing is selected yet (-1), it starts
            // from the number of existing duplicatas.
            int qtd = comboBoxCobrancaQtdDuplicata.SelectedIndex != -1 ? comboBoxCobrancaQtdDuplicata.SelectedIndex : nfeProc.NFe.infNFe.cobr?.dup?.Count ?? 0;

            int[] ar = new int[max];
            for (int i = 0; i < ar.Length; i++)
                ar[i] = i;

            // Rebinding DataSource and reselecting would otherwise fire the selection handler; it
            // is detached for both steps and reattached after.
            comboBoxCobrancaQtdDuplicata.SelectedIndexChanged -= comboBoxCobrancaQtdDuplicata_SelectedIndexChanged;
            comboBoxCobrancaQtdDuplicata.DataSource = ar;
            // Clamps to the last option when the wanted count no longer fits. Example: qtd 10 with
            // only 6 options selects index 5.
            comboBoxCobrancaQtdDuplicata.SelectedIndex = comboBoxCobrancaQtdDuplicata.Items.Count > qtd ? qtd : comboBoxCobrancaQtdDuplicata.Items.Count - 1;
            comboBoxCobrancaQtdDuplicata.SelectedIndexChanged += comboBoxCobrancaQtdDuplicata_SelectedIndexChanged;

            TotalDuplicatas = nfeProc?.NFe?.infNFe?.cobr?.dup?.Sum(n => n.vDup) ?? 0;
        }
        /// <summary>
        /// Keeps only the focused master row expanded by collapsing every other data row. For each
        /// selected non-group row it locks editing on the detail view at level 0 of the row just
        /// expanded (e.RowHandle), skipping when that view is not created.
        /// </summary>
        private void gridViewProdutos_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            try
            {
                int linhaSelecionada = gridViewProdutos.FocusedRowHandle;
                for (int i = 0; i < gridViewProdutos.DataRowCount; i++)
                {
                    if (i != linhaSelecionada)
                    {
                        gridViewProdutos.CollapseMasterRow(i);
                    }
                }

                foreach (int row in gridViewProdutos.GetSelectedRows())
                {
                    if (!gridViewProdutos.IsGroupRow(row))
                    {
                        var gridView = (GridView)gridViewProdutos.GetDetailView(e.RowHandle, 0);
                        if (gridView == null)
                            continue;

                        ExGrid.BloquearEdicao(gridView);
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// For the Qtd column, sets the column's numeric display format to as many decimals as the
        /// unit of the row being drawn. Example: a unit with CasasDecimais 3 gives "N3". Rows whose
        /// unit is not in listaProdutoUnidade leave the format string unchanged.
        /// </summary>
        private void gridViewProdutos_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName.Equals("Qtd"))
            {
                var linha = (NFeAvulsaNFeProcItens)gridViewProdutos.GetRow(e.RowHandle);
                if (linha != null)
                {
                    e.Column.DisplayFormat.FormatType = FormatType.Numeric;
                    if (listaProdutoUnidade?.Any(a => a.Unidade.Equals(linha?.Unid)) ?? false)
                    {
                        e.Column.DisplayFormat.FormatString = string.Format("N{0}",
                            listaProdutoUnidade?.FirstOrDefault(a => a.Unidade.Equals(linha.Unid))?.CasasDecimais);
                    }
                }
            }
        }

        #region Buscar	
        /// <summary>
        /// Filters listaProdutos as the user types. An item matches if its uppercased description
        /// contains the uppercased text, or if its CProd or item number equals that text exactly.
        /// Empty text matches every item through Contains. A null list or no match shows the
        /// "nothing found" label instead of the grid.
        /// </summary>
        private void textBoxBuscarProdutos_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string textoPesquisado = textBoxBuscarProdutos.Text.ToUpper();
                var listaPesquisada = listaProdutos?.Where(n => n.Descricao.ToUpper().Contains(textoPesquisado) || n.CProd.Equals(textoPesquisado) || n.NItem.ToString().Equals(textoPesquisado)).ToList();

                if (listaPesquisada?.Count > 0)
                {
                    gridControlProdutos.Visible = true;
                    labelNadaEncontradoProduto.Visible = false;
                    gridControlProdutos.DataSource = listaPesquisada;
                    FormatarGridProdutos();
                }
                else
                {
                    gridControlProdutos.Visible = false;
                    labelNadaEncontradoProduto.Visible = true;
                    labelNadaEncontradoProduto.Text = "Nada encontrado para: " + textoPesquisado;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Shows the whole listaProdutos with no filter; pesquisar is used only in the "nothing
        /// found" label, which ends empty when no argument is passed.
        /// </summary>
        private void ExibirGridProdutos(string pesquisar = null)
        {
            try
            {
                if (listaProdutos?.Count > 0)
                {
                    gridControlProdutos.Visible = true;
                    labelNadaEncontradoProduto.Visible = false;
                    gridControlProdutos.DataSource = listaProdutos;
                    gridViewProdutos.RefreshData();
                    FormatarGridProdutos();
                }
                else
                {
                    gridControlProdutos.Visible = false;
                    labelNadaEncontradoProduto.Visible = true;
                    labelNadaEncontradoProduto.Text = "Nada encontrado para: " + pesquisar;                    
                }                
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
		#endregion Buscar

		#region Grids

		/// <summary>
		/// Applies the ExGrid helpers, then sets column order, captions, number formats and sorting
		/// for the product grid. It can run again after every rebind.
		/// </summary>
		private void FormatarGridProdutos()
        {
            try
            {                
                ExGrid.BloquearEdicao(gridViewProdutos);
                ExGrid.OcultarColunas(gridViewProdutos);
                ExGrid.BloquearOrdenacao(gridViewProdutos);
                ExGrid.FontePadrao(gridViewProdutos, new Font("Arial", 10f));

                // The remove button is added only while the grid has no repository items and
                // quantity editing is on, so formatting again does not add a second button.
                if (gridControlProdutos.RepositoryItems?.Count <= 0 && isEditarQuantidade)
                {
                    ExGrid.AddButton(gridControlProdutos, gridViewProdutos, RemoverProduto,
                        DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                        width:20,
                        image: Properties.Resources.IconRemoveMessageBox);
                }

                // Pre-increment gives the listed columns visible positions 1 to 11 in this order.
                int indexView = 0;
                gridViewProdutos.Columns["NItem"].VisibleIndex = ++indexView;
                gridViewProdutos.Columns["nItemPed"].VisibleIndex = ++indexView;
                gridViewProdutos.Columns["xPed"].VisibleIndex = ++indexView;
                gridViewProdutos.Columns["CProd"].VisibleIndex = ++indexView;
                gridViewProdutos.Columns["Descricao"].VisibleIndex = ++indexView;
                gridViewProdutos.Columns["Qtd"].VisibleIndex = ++indexView;
                gridViewProdutos.Columns["VUnit"].VisibleIndex = ++indexView;
                gridViewProdutos.Columns["VDesc"].VisibleIndex = ++indexView;
                gridViewProdutos.Columns["VOutro"].VisibleIndex = ++indexView;
                gridViewProdutos.Columns["VTotal"].VisibleIndex = ++indexView;
                gridViewProdutos.Columns["Cfop"].VisibleIndex = ++indexView;
                if (isEditarQuantidade)
                {
                    // With editing on, the last column in the collection is made editable, set to
                    // the same 20-pixel width passed to AddButton, and moved to the end.
                    gridViewProdutos.Columns.Last().OptionsColumn.AllowEdit = true;
                    gridViewProdutos.Columns.Last().Width = 20;
                    gridViewProdutos.Columns.Last().VisibleIndex = gridViewProdutos.Columns.Count;
                }
				
				// Set after the grid-wide BloquearEdicao call, so these two order fields stay
				// editable.
				gridViewProdutos.Columns["nItemPed"].OptionsColumn.AllowEdit = true;
                gridViewProdutos.Columns["xPed"].OptionsColumn.AllowEdit = true;

                gridViewProdutos.Columns["NItem"].Caption = "N.Item";
                gridViewProdutos.Columns["nItemPed"].Caption = "N.Item.Ped";
                gridViewProdutos.Columns["xPed"].Caption = "Pedido";
                gridViewProdutos.Columns["CProd"].Caption = "Código";
                gridViewProdutos.Columns["Descricao"].Caption = "Descrição";
                gridViewProdutos.Columns["Qtd"].Caption = "Qtde";
                gridViewProdutos.Columns["VUnit"].Caption = "Vlr.Unit.";
                gridViewProdutos.Columns["VDesc"].Caption = "Vlr.Desc.";
                gridViewProdutos.Columns["VOutro"].Caption = "Vlr.Outro";
                gridViewProdutos.Columns["VTotal"].Caption = "Vlr.Total";

                gridViewProdutos.Columns["VUnit"].DisplayFormat.FormatType = FormatType.Numeric;
                gridViewProdutos.Columns["VDesc"].DisplayFormat.FormatType = FormatType.Numeric;
                gridViewProdutos.Columns["VOutro"].DisplayFormat.FormatType = FormatType.Numeric;
                gridViewProdutos.Columns["VTotal"].DisplayFormat.FormatType = FormatType.Numeric;
                gridViewProdutos.Columns["VUnit"].DisplayFormat.FormatString = "N2";
                gridViewProdutos.Columns["VDesc"].DisplayFormat.FormatString = "N2";
                gridViewProdutos.Columns["VOutro"].DisplayFormat.FormatString = "N2";
                gridViewProdutos.Columns["VTotal"].DisplayFormat.FormatString = "N2";
                gridViewProdutos.Columns["Descricao"].Width = 300;

                // Sorting by NItem keeps rows in item order after RemoverProduto renumbers them.
                gridViewProdutos.Columns["NItem"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Rebinds the duplicata grid to the document's dup list, then shows number, due date and
        /// value in that order. Due date and value stay editable; dates display as dd/MM/yyyy and
        /// numbers with two decimals.
        /// </summary>
        private void FormatarGridDuplicatas()
        {
            try
            {
                gridControlDuplicatas.DataSource = nfeProc?.NFe?.infNFe?.cobr?.dup;
                ExGrid.BloquearEdicao(gridViewDuplicatas);
                ExGrid.OcultarColunas(gridViewDuplicatas);
                ExGrid.FontePadrao(gridViewDuplicatas, new Font("Arial", 10f));
                gridViewDuplicatas.Columns["nDup"].VisibleIndex = 0;
                gridViewDuplicatas.Columns["dVenc"].VisibleIndex = 1;
                gridViewDuplicatas.Columns["vDup"].VisibleIndex = 2;

                gridViewDuplicatas.Columns["dVenc"].OptionsColumn.AllowEdit = true;
                gridViewDuplicatas.Columns["vDup"].OptionsColumn.AllowEdit = true;

                gridViewDuplicatas.Columns["nDup"].Caption = "Nº";
                gridViewDuplicatas.Columns["dVenc"].Caption = "Vencimento";
                gridViewDuplicatas.Columns["vDup"].Caption = "Valor";

                gridViewDuplicatas.Columns["nDup"].DisplayFormat.FormatType = FormatType.Numeric;
                gridViewDuplicatas.Columns["dVenc"].DisplayFormat.FormatType = FormatType.DateTime;
                gridViewDuplicatas.Columns["vDup"].DisplayFormat.FormatType = FormatType.Numeric;
                gridViewDuplicatas.Columns["nDup"].DisplayFormat.FormatString = "N2";
                gridViewDuplicatas.Columns["dVenc"].DisplayFormat.FormatString = "dd/MM/yyyy";
                gridViewDuplicatas.Columns["vDup"].DisplayFormat.FormatString = "N2";
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        #endregion Grids
        /// <summary>
        /// Handler for the row remove button: asks for confirmation before removing the focused
        /// item. The grid is refreshed even when the user declines or no row is focused.
        /// </summary>
        private void RemoverProduto(object sender, EventArgs e)
        {
            try
            {
                var prod = (NFeAvulsaNFeProcItens)gridViewProdutos.GetFocusedRow();

                if (prod != null)
                    if (MessageBoxPDV.Pergunta($"Deseja realmente remover o produto {prod.Descricao}?") == DialogResult.Yes)
                        RemoverProduto(prod);

                gridViewProdutos.RefreshData();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Atencao("Ocorreu um comportamento inesperado ao tentar remover o item!");
            }
        }
        /// <summary>
        /// Same as the button handler but without confirmation.
        /// </summary>
        private void RetirarProduto()
        {
            try
            {
                var prod = (NFeAvulsaNFeProcItens)gridViewProdutos.GetFocusedRow();
                if (prod != null)
                    RemoverProduto(prod);

                gridViewProdutos.RefreshData();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Atencao("Ocorreu um comportamento inesperado ao tentar remover o item!");
            }
        }

        /// <summary>
        /// Removes one item and rebuilds everything derived from the item list. Items tied to a
        /// stored note (IdNFeAvulsaNFeProc set) are flagged Cancelado. They are saved only when the
        /// item has its own id, and are then also dropped from the in-memory list.
        /// </summary>
        private void RemoverProduto(NFeAvulsaNFeProcItens prod)
        {
            try
            {
                if (!string.IsNullOrEmpty(prod.IdNFeAvulsaNFeProc))
                {
					prod.Cancelado = true;
					if (!string.IsNullOrEmpty(prod.IdNFeAvulsaNFeProcItens))
					{
						prod.Salvar();
					}
                }

                // Renumbers the items that followed the removed one so numbering stays contiguous.
                // Example: items 1, 2, 3, 4, remove 2. The walk in NItem order sees 1 (position 1,
                // untouched), 3 (position 2, becomes 2) and 4 (position 3, becomes 3).
                int item = prod.NItem;
                listaProdutos.Remove(prod);
                int i = 1;
                foreach (NFeAvulsaNFeProcItens produto in listaProdutos.OrderBy(n => n.NItem))
                {
                    if (i >= item)
                        produto.NItem = i;

                    i += 1;
                }

                // The order matters: spreads are recomputed first, then the grid, details and
                // totals. HabilitarCobranca runs last because it reads the vNF that
                // PreencherTotais may have just written.
                AplicarFrete();
                AplicarDesconto(0);
                PreencherVOutros();
                ExibirGridProdutos();
                PreencherDetalhes();
                PreencherTotais();
                HabilitarCobranca();
                // Focuses the row that now carries the removed item's number, which is the item
                // that followed it.
                ExGrid.Focar(gridViewProdutos, "NItem", item);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
