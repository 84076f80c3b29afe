/*
 * Handles the editing side of the NFe price-change grid. It flags sale prices at or below a
 * reference price, rebuilds sale prices from a margin, and splits freight and discount across the
 * note's items in proportion. Most control events follow the same order: Ratear rewrites
 * VFreteProduto and DescontoManual on the rows of listaProdutosAlterarPreco, then
 * AplicarValoresAdicionais runs, then the grid refreshes. toggleSwitchCustoBase decides in every
 * calculation whether PrecoCusto or PrecoCompra is the reference. Grid rows are matched to note
 * items in listaProdutoNota by nItem against NItem, and most handlers log exceptions through
 * LogPdv instead of rethrowing.
 */
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NFe.Classes;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Valor = DFe.Classes.Valor;

namespace OBTETIX.Telas.AlteracaoDePreco
{
    public partial class FormAlteracaoPrecosNFe : Form
    {
        /// <summary>
        /// Paints a branch row's PrecoVenda cell with the precoIncorreto font and red when the sale
        /// price does not exceed the reference price: PrecoCusto with toggleSwitchCustoBase on,
        /// otherwise PrecoCompra. Because the test is &lt;=, PrecoVenda 10 against PrecoCompra 10
        /// with the switch off is flagged.
        /// </summary>
        private void GridViewPrecoFilial_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                // Assumes the sender is a GridView bound to ProdutoAlterarPrecoFilial rows; a
                // failed cast or null sender is only logged by the catch below.
                var filial = (ProdutoAlterarPrecoFilial)(sender as GridView).GetRow(e.RowHandle);
                if (e.Column.FieldName.Equals(nameof(filial.PrecoVenda)))
                {
                    if (toggleSwitchCustoBase.IsOn)
                    {
                        if (filial.PrecoVenda <= filial.PrecoCusto)
                        {
                            e.Appearance.Font = precoIncorreto;
                            e.Appearance.ForeColor = Color.FromArgb(192, 63, 66);
                        }
                    }
                    else if (filial.PrecoVenda <= filial.PrecoCompra)
                    {
                        e.Appearance.Font = precoIncorreto;
                        e.Appearance.ForeColor = Color.FromArgb(192, 63, 66);
                    }
                }
                
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Runs two independent checks: the PrecoVenda cell gets the same font and color rule as
        /// the branch grid, then any cell of a row with a Grade item priced at or below the
        /// parent's reference price gets red text only. There is no try/catch here.
        /// </summary>
        private void gridViewProdutos_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var produto = (ProdutosAlterarPreco)(gridViewProdutos as GridView).GetRow(e.RowHandle);

            // GetRow gives null for handles without a data object, and those rows keep the default
            // style.
            if (produto == null) return;
            if (e?.Column?.FieldName?.Equals(nameof(produto.PrecoVenda)) == true)
            {
                if (toggleSwitchCustoBase.IsOn)
                {
                    if (produto.PrecoVenda <= produto.PrecoCusto)
                    {
                        e.Appearance.Font = precoIncorreto;
                        e.Appearance.ForeColor = Color.FromArgb(192, 63, 66);
                    }
                }
                else if (produto.PrecoVenda <= produto.PrecoCompra)
                {
                    e.Appearance.Font = precoIncorreto;
                    e.Appearance.ForeColor = Color.FromArgb(192, 63, 66);

                }
            }

            // Grade items are compared with the parent's PrecoCusto or PrecoCompra, not their own,
            // and the color applies to every column. Example: parent PrecoCompra 8 and one item at
            // 7.50 turns the whole row red.
            if (produto?.Grade?.Count > 0)
            {
                if (toggleSwitchCustoBase.IsOn)
                {
                    if (produto.Grade.Any(n => n.PrecoVenda <= produto.PrecoCusto))
                    {
                        e.Appearance.ForeColor = Color.FromArgb(192, 63, 66);
                        return;
                    }
                }
                else if (produto.Grade.Any(n => n.PrecoVenda <= produto.PrecoCompra))
                {
                    e.Appearance.ForeColor = Color.FromArgb(192, 63, 66);
                }
            }
        }

        /// <summary>
        /// The manual freight and the discount go only to selected rows, so every selection change
        /// splits them again. Ratear runs first, so AplicarValoresAdicionais is called after the
        /// per-row values have been rewritten for the new selection.
        /// </summary>
        private void gridViewProdutos_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {

            Ratear();          
            AplicarValoresAdicionais();
            ExibirTotaisLabels();
            gridViewProdutos.RefreshData();
            FormatarGridProdutos();
        }

        private void ExibirTotaisLabels()
        {
            try
            {
                // Shows selected rows against grid rows, e.g. "3 de 10".
                labelQtdItens.Text = $"{gridViewProdutos.SelectedRowsCount} de {gridViewProdutos.RowCount}";
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        private void gridViewProdutos_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                // Only the sale price column of the products grid is checked.
                if (gridViewProdutos.FocusedColumn.FieldName != nameof(Model.Produto.ProdutoPreco.PrecoVenda)) return;
                // Both null and an empty string count as empty; with Valid false the grid keeps
                // the editor open and shows ErrorText.
                if (e.Value == null || e.Value.Equals(string.Empty))
                {
                    e.ErrorText = "Campo não pode ser vazio";
                    e.Valid = false;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Routes edits by column: a margin edit rebuilds PrecoVenda from the margin, and a
        /// purchase or sale price edit recomputes the margin through CalcularMargemReal. The
        /// refresh after the try runs even when an error was logged.
        /// </summary>
        private void gridViewProdutos_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {

            try
            {
                // Uses the focused row as the edited row.
                var row = (ProdutosAlterarPreco)gridViewProdutos.GetFocusedRow();
                switch (e.Column.FieldName)
                {
                    case nameof(row.Margem):
                        CalcularPorMargem();
                        break;
                    case nameof(row.PrecoCompra):
                        // With toggleSwitchUsarCompraCusto on, cost follows the new purchase price
                        // before the margin is recomputed; otherwise cost is left as it was.
                        row.PrecoCusto = toggleSwitchUsarCompraCusto.IsOn ? row.PrecoCompra : row.PrecoCusto;
                        row.CalcularMargemReal(toggleSwitchCustoBase.IsOn, checkBoxRecalcularMargem.Checked);
                        break;
                    case nameof(row.PrecoVenda):
                        row.CalcularMargemReal(toggleSwitchCustoBase.IsOn, checkBoxRecalcularMargem.Checked);
                        break;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

            gridViewProdutos.RefreshData();
        }

        /// <summary>
        /// Sets the focused product's price to base + base × Margem / 100, recomputes its margin,
        /// then prices each Grade item the same way. Example with the switch off: PrecoCompra 20
        /// and Margem 35 give 20 / 100 = 0.2, then 0.2 × 35 = 7, so PrecoVenda = 27.
        /// </summary>
        private void CalcularPorMargem()
        {
            try
            {
                var produto = (ProdutosAlterarPreco)gridViewProdutos.GetFocusedRow();

                // A null margin is stored back as 0, so the price becomes the base price itself.
                if (produto.Margem == null)
                    produto.Margem = 0;

                decimal valorCompra;
                if (toggleSwitchCustoBase.IsOn == false)
                    valorCompra = produto.PrecoCompra ?? 0;
                else
                    valorCompra = produto.PrecoCusto ?? 0;

                // Fallback chain: a zero chosen base falls back to PrecoCusto and then to
                // PrecoCompra. With the switch off, PrecoCompra 0 and PrecoCusto 15, the base is
                // 15. If both are zero the price becomes 0.
                if (valorCompra == 0)
                    valorCompra = produto.PrecoCusto ?? 0;

                if (valorCompra == 0)
                    valorCompra = produto.PrecoCompra ?? 0;

                decimal valorProdutoCompra = valorCompra;

                decimal porcentagem = valorCompra / 100;
                decimal? valorMargemCompra = porcentagem * produto.Margem;
                decimal valorFinalVenda = valorProdutoCompra + valorMargemCompra ?? 0;

                // The parent price goes through Truncar, while Grade items below go through
                // Valor.Arredondar with 2 digits; these are different calls.
                produto.PrecoVenda = valorFinalVenda.Truncar();

                produto.CalcularMargemReal(toggleSwitchCustoBase.IsOn, checkBoxRecalcularMargem.Checked);
                
                // Grade items use their own PrecoCompra or PrecoCusto with no fallback, and a
                // result of 0 restores PrecoVendaAtual. Example: PrecoCusto 12.345 at margin 10
                // gives 13.5795, stored as 13.58.
                if (produto.Grade?.Count > 0)
                {
                    foreach (var item in produto.Grade)
                    {
                        decimal valorCompraGrade;
                        if (toggleSwitchCustoBase.IsOn == false)
                            valorCompraGrade = item.PrecoCompra ?? 0;
                        else
                            valorCompraGrade = item.PrecoCusto ?? 0;
                        var margemGrade = produto.Margem ?? 0;
                        var valorCalculo = Valor.Arredondar(valorCompraGrade + (valorCompraGrade * (margemGrade / 100)), 2);
                        item.PrecoVenda = valorCalculo == 0 ? item.PrecoVendaAtual : valorCalculo;
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Reapplies the extra values without splitting freight or discount again.
        /// </summary>
        private void toggle_Toggled(object sender, EventArgs e)
        {
            AplicarValoresAdicionais();
            gridViewProdutos.RefreshData();
        }

        /// <summary>
        /// Freight is split before discount; each split resets only its own field.
        /// </summary>
        private void Ratear()
        {
            RatearFrete();
            RatearDesconto();
        }

        /// <summary>
        /// Splits freight by each row's PrecoCompraEntradaNota divided by the summed ValorTotal of
        /// the matched note items. Manual freight goes only to selected rows, while note freight
        /// goes to every row. Example: freight 30, rows at 100 and 200 with total 300 give 10 and
        /// 20.
        /// </summary>
        private void RatearFrete()
        {
            try
            {
                decimal valorFreteRateio;
                var listaProdutoAlterarPreco = new List<ProdutosNotas>();
                // Zeroing first means rows left out of a manual split end with no freight.
                listaProdutosAlterarPreco.ForEach(x => x.VFreteProduto = 0);

                if (toggleSwitchFreteManual.IsOn)
                {
                    valorFreteRateio = numericUpDownFreteManual.Value;
                    foreach (var indiceRow in gridViewProdutos.GetSelectedRows())
                    {
                        var prod = (ProdutosAlterarPreco)gridViewProdutos.GetRow(indiceRow);
                        listaProdutoAlterarPreco.Add(listaProdutoNota.FirstOrDefault(x => x.NItem == prod.nItem));
                    }
                }
                else
                {
                    valorFreteRateio = numericUpDownFreteNFe.Value;                  
                    foreach (var prod in listaProdutosAlterarPreco)
                        listaProdutoAlterarPreco.Add(listaProdutoNota.FirstOrDefault(x => x.NItem == prod.nItem));
                }

                // Missing note items count as 0 in the sum. When PrecoCompraEntradaNota has a
                // value and the total is 0, the decimal division throws; the catch logs it and
                // rows not yet reached keep 0.
                var totalNota = listaProdutoAlterarPreco?
                    .Sum(x => x?.ValorTotal ?? 0);
                foreach (var prod in listaProdutoAlterarPreco)
                {
                    var produtoPreco = listaProdutosAlterarPreco.FirstOrDefault(x => x.nItem == prod.NItem);

                    var proporcao = produtoPreco.PrecoCompraEntradaNota / totalNota;
                    decimal sobreCoeficiente = valorFreteRateio;
                    produtoPreco.VFreteProduto = (proporcao * sobreCoeficiente).Arredondar(2);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Splits numericUpDownDesconto.Value across the selected rows only, by the same proportion
        /// as the freight. Example: discount 9, rows at 30 and 60 with total 90 give 3 and 6. This
        /// method does not read toggleSwitchDesconto.
        /// </summary>
        private void RatearDesconto()
        {
            try
            {
                var valorDesconto = numericUpDownDesconto.Value;
                var listaProdutoAlterarPreco = new List<ProdutosNotas>();
                // The reset leaves unselected rows with no discount.
                listaProdutosAlterarPreco.ForEach(x => x.DescontoManual = 0);

                foreach (var indiceRow in gridViewProdutos.GetSelectedRows())
                {
                    var prod = (ProdutosAlterarPreco)gridViewProdutos.GetRow(indiceRow);
                    listaProdutoAlterarPreco.Add(listaProdutoNota.FirstOrDefault(x => x.NItem == prod.nItem));
                }

                var totalNota = listaProdutoAlterarPreco.Sum(x => x.ValorTotal);
                foreach (var prod in listaProdutoAlterarPreco)
                {
                    var produtoPreco = listaProdutosAlterarPreco.FirstOrDefault(x => x.nItem == prod.NItem);

                    var proporcao = produtoPreco.PrecoCompraEntradaNota / totalNota;
                    produtoPreco.DescontoManual = (proporcao * valorDesconto).Arredondar(2);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// On, every row's cost takes its purchase price; off, the cost goes back to
        /// PrecoCustoAtual. Either way the extra values are applied again.
        /// </summary>
        private void toggleSwitchUsarCompraCusto_Toggled(object sender, EventArgs e)
        {
            if (toggleSwitchUsarCompraCusto.IsOn)
                listaProdutosAlterarPreco.ForEach(x => x.PrecoCusto = x.PrecoCompra);
            else
                listaProdutosAlterarPreco.ForEach(x => x.PrecoCusto = x.PrecoCustoAtual);
            AplicarValoresAdicionais();
            gridViewProdutos.RefreshData();
        }

        /// <summary>
        /// Checking selects every row before the split, so manual freight and the discount reach
        /// all items. Unchecking restores each row's VFreteProdutoAtual and rebinds the list;
        /// DescontoManual is not restored here.
        /// </summary>
        private void checkBoxRatear_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxRatear.Checked)
            {
                gridViewProdutos.SelectAll();
                Ratear();
            }
            else
            {
                listaProdutosAlterarPreco.ForEach(x => x.VFreteProduto = x.VFreteProdutoAtual);
                gridControProdutos.DataSource = listaProdutosAlterarPreco;
            }

            gridViewProdutos.RefreshData();
            FormatarGridProdutos();
        }

        /// <summary>
        /// Asks for confirmation naming the reference price, and runs RecalcularPrecoPorMargem only
        /// on Yes.
        /// </summary>
        private void buttonRepassarMargem_Click(object sender, EventArgs e)
        {
            var precoReferencia = toggleSwitchCustoBase.IsOn ? "Custo" : "Compra";

            var resultado = MessageBoxPDV.Pergunta($"Deseja realmente repassar {numericUpDownMargem.Value}% no valor de venda sobre o preço de {precoReferencia}?");
            if (resultado.Equals(DialogResult.Yes))
            {
                RecalcularPrecoPorMargem();
                gridViewProdutos.RefreshData();
            }
        }

        /// <summary>
        /// Turning manual freight on splits it and switches note freight off, so the two switches
        /// never stay on together. Turning it off restores each row's VFreteProdutoAtual.
        /// </summary>
        private void toggleSwitchFreteManual_Toggled(object sender, EventArgs e)
        {
            if (toggleSwitchFreteManual.IsOn)
            {
                Ratear();
                toggleSwitchFreteNFe.IsOn = false;
            }
            else
                listaProdutosAlterarPreco.ForEach(x => x.VFreteProduto = x.VFreteProdutoAtual);
            AplicarValoresAdicionais();
            numericUpDownFreteManual.Enabled = toggleSwitchFreteManual.IsOn;
            gridViewProdutos.RefreshData();

        }

        /// <summary>
        /// Turning note freight on switches manual freight off and restores each row's note
        /// freight. checkBoxRatear is usable only in this mode.
        /// </summary>
        private void toggleSwitchFreteNFe_Toggled(object sender, EventArgs e)
        {
            if (toggleSwitchFreteNFe.IsOn)
            {
                toggleSwitchFreteManual.IsOn = false;
                listaProdutosAlterarPreco.ForEach(x => x.VFreteProduto = x.VFreteProdutoAtual);
            }
            AplicarValoresAdicionais();
            checkBoxRatear.Enabled = toggleSwitchFreteNFe.IsOn;
            gridViewProdutos.RefreshData();
        }

        /// <summary>
        /// Every change to the manual amount triggers a new split.
        /// </summary>
        private void numericUpDownFreteManual_ValueChanged(object sender, EventArgs e)
        {
            Ratear();
            AplicarValoresAdicionais();
            gridViewProdutos.RefreshData();
        }

        /// <summary>
        /// Asks the same question as the button on every value change; on No the new value stays
        /// but no price changes.
        /// </summary>
        private void numericUpDownMargem_ValueChanged(object sender, EventArgs e)
        {
            var precoReferencia = toggleSwitchCustoBase.IsOn ? "Custo" : "Compra";

            var resultado = MessageBoxPDV.Pergunta($"Deseja realmente repassar {numericUpDownMargem.Value}% no valor de venda sobre o preço de {precoReferencia}?");
            if (resultado.Equals(DialogResult.Yes))
            {
                RecalcularPrecoPorMargem();
                gridViewProdutos.RefreshData();
            }
        }

        /// <summary>
        /// Changing the reference price only reapplies extra values; sale prices are not rebuilt
        /// from the margin.
        /// </summary>
        private void toggleSwitchCustoBase_Toggled(object sender, EventArgs e)
        {
            AplicarValoresAdicionais();
            gridViewProdutos.RefreshData();
        }

        /// <summary>
        /// Enables the amount field and splits again.
        /// </summary>
        private void toggleSwitchDesconto_Toggled(object sender, EventArgs e)
        {
            numericUpDownDesconto.Enabled = toggleSwitchDesconto.IsOn;
            Ratear();
            AplicarValoresAdicionais();
            gridViewProdutos.RefreshData();
        }

        /// <summary>
        /// The discount must be below the summed ValorTotal of all note items, not only the
        /// selected ones. Example: with a total of 500, an entry of 500 is rejected and reset to 0.
        /// Setting Value raises this handler again, which then splits 0.
        /// </summary>
        private void numericUpDownDesconto_ValueChanged(object sender, EventArgs e)
        {
            var valorDesconto = numericUpDownDesconto.Value;
            var totalNota = listaProdutoNota.Sum(x => x.ValorTotal);

            if (valorDesconto >= totalNota)
            {
                MessageBoxPDV.Atencao("O valor do desconto não pode ser maior ou igual o valor total dos produtos da nota!");
                numericUpDownDesconto.Value = 0;
                return;
            }

            Ratear();
            AplicarValoresAdicionais();
            gridViewProdutos.RefreshData();
        }

        private void gridViewProdutos_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            try
            {
                // ===== EXIBIR ESTOQUE =====
                ExibirEstoque();
                
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Fills the stock panel with the focused product's own company first, then one entry per
        /// branch. The anonymous objects share one shape, so the grid builds a single column set. A
        /// null row leaves the panel as it was.
        /// </summary>
        private void ExibirEstoque()
        {
            try
            {
                var row = (ProdutosAlterarPreco)gridViewProdutos.GetFocusedRow();
                if (row != null)
                {
                    panelInfoProdudos.Visible = true;
                    labelinfoEstoProd.Text = row.Descricao;
                    var source = new List<object>();
                    var source2 = new
                    {
                        IdEmpresa = row.idEmpresa,
                        NomeFantasia = row.NomeFantasia,
                        Estoque = row.Estoque
                    };
                    source.Add(source2);

                    // ===== Filiais =====
                    if (row.ListaProdutoAlterarPrecoFiliais?.Count > 0)
                    {
                        source.AddRange(row.ListaProdutoAlterarPrecoFiliais
                            .Select(a => new
                            {
                                IdEmpresa = a.IdEmpresa,
                                NomeFantasia = a.NomeFantasia,
                                Estoque = a.Estoque
                            })
                        );
                    }

                    gridControlInfoProduto.DataSource = source;
                    gridViewInfoProduto.OcultarColunas();
                    gridViewInfoProduto.BloquearEdicao();
                    // Order and width are set by the anonymous type's property names through
                    // nameof, so renaming NomeFantasia or Estoque must keep both projections in
                    // step.
                    gridViewInfoProduto.Columns[nameof(source2.NomeFantasia)].VisibleIndex = 0;
                    gridViewInfoProduto.Columns[nameof(source2.Estoque)].VisibleIndex = 1;
                    gridViewInfoProduto.Columns[nameof(source2.NomeFantasia)].Width = 200;
                    gridViewInfoProduto.Columns[nameof(source2.Estoque)].Width = 30;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
