/*
 * Lets the operator pick one of the kits that contain the product being sold and say how many to
 * add. The constructor takes the product and its kit entries; on load each entry's kit is fetched
 * in full and listed in the kits grid. Focusing a kit rebuilds the products grid, the total and
 * savings labels and the sales line in labelFala. A button, double-click, F5 or Enter runs
 * Selecionar, which asks for the quantity and stores it on KitSelecionado before closing.
 * Dispensar or Escape closes the form without running it.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Configuracao;
using OBTETIX.Dialogos;
using OBTETIX.Model.ModelKit;
using OBTETIX.Model.ModelKit.NoDB;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.TelasKit
{
    public partial class FormOferecerKit : Form
    {
        /// <summary>
        /// Set by Selecionar to the focused kit before the quantity prompt; it stays null when the
        /// form is closed without Selecionar running.
        /// </summary>
        public KitCompleto KitSelecionado { get; set; }
        /// <summary>
        /// One kit is loaded per entry, so entries that repeat an IdKit give repeated rows.
        /// </summary>
        private List<KitProdutos> produtos { get; set; }
        /// <summary>
        /// Its PrecoDeVenda is the base for the price difference shown in labelFala, and its
        /// Quantidade drives the suggested kit count.
        /// </summary>
        private ProdutoSelecionado produto { get; set; }

        public FormOferecerKit(ProdutoSelecionado prod, List<KitProdutos> itens)
        {
            InitializeComponent();
            produtos = itens;
            produto = prod;
        }

        private void BtnCancelVenda_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FormOferecerKit_Load(object sender, EventArgs e)
        {
            try
            {
                // A null or empty list leaves the kits grid hidden.
                if (produtos?.Count > 0)
                {
                    List<KitCompleto> qryKits = new List<KitCompleto>();

                    foreach (var item in produtos)
                    {
                        KitCompleto kitCompleto = new KitCompleto().Get(item.IdKit, true, true);
                        kitCompleto.PreencherExibicoes();
                        qryKits.Add(kitCompleto);
                    }
                    // Any exception inside the loop skips this block, so the grid stays hidden and
                    // the error is only logged.
                    if (qryKits?.Count > 0)
                    {
                        gridControlKits.DataSource = qryKits;
                        gridViewKits.OcultarColunas();
                        gridViewKits.BloquearEdicao();
                        gridViewKits.FontePadrao("Segoe WP", 13);
                        // Gives Codigo, Descricao and AcabaEm visible indexes 1, 2 and 3, in that
                        // order.
                        var contador = 0;
                        gridViewKits.Columns["Codigo"].VisibleIndex = ++contador;
                        gridViewKits.Columns["Descricao"].VisibleIndex = ++contador;
                        gridViewKits.Columns["AcabaEm"].VisibleIndex = ++contador;
                        gridViewKits.Columns["Codigo"].Caption = "Código";
                        gridViewKits.Columns["Descricao"].Caption = "Descrição";
                        gridViewKits.Columns["AcabaEm"].Caption = "Validade";
                        gridViewKits.AddButton(selecionar_click, DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Selecionar");
                        gridViewKits.BestFitColumns();
                        gridControlKits.Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        private void selecionar_click(object sender, EventArgs e)
        {
            Selecionar();
        }

        /// <summary>
        /// Runs on every focus change and rebuilds the product grid from scratch for the newly
        /// focused kit.
        /// </summary>
        private void gridViewKits_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            try
            {
                var kit = (KitCompleto)gridViewKits.GetRow(e.RowHandle);
                // Codigo and TotalBruto are added by hand because gridViewProdutos_CustomDrawCell
                // replaces their text with the product's code and the line total.
                gridViewProdutos.Columns.Clear();
                gridControlProdutos.DataSource = kit.Produtos;
                gridViewProdutos.Columns.Add(new GridColumn
                {
                    Caption = "Código",
                    FieldName = "Codigo",//Chamada Produto
                });
                gridViewProdutos.Columns.Add(new GridColumn
                {
                    FieldName = "TotalBruto",
                    Caption = "De:",
                });

                gridViewProdutos.OcultarColunas();
                gridViewProdutos.BloquearEdicao();
                gridViewProdutos.FontePadrao("Segoe WP", 12);
                var contador = 0;
                gridViewProdutos.Columns["Codigo"].VisibleIndex = ++contador;
                gridViewProdutos.Columns["DescricaoProduto"].VisibleIndex = ++contador;
                gridViewProdutos.Columns["Quantidade"].VisibleIndex = ++contador;
                gridViewProdutos.Columns["TotalBruto"].VisibleIndex = ++contador;
                gridViewProdutos.Columns["PrecoKit"].VisibleIndex = ++contador;
                gridViewProdutos.Columns["Codigo"].Caption = "Código";
                gridViewProdutos.Columns["DescricaoProduto"].Caption = "Descrição";
                gridViewProdutos.Columns["Quantidade"].Caption = "Qtd.";
                gridViewProdutos.Columns["TotalBruto"].Caption = "De:";
                gridViewProdutos.Columns["PrecoKit"].Caption = "Por:";
                gridViewProdutos.Columns["PrecoKit"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; ;
                gridViewProdutos.Columns["PrecoKit"].DisplayFormat.FormatString = "N2";
                gridViewProdutos.BloquearEdicao();
                gridViewProdutos.FontePadrao("Segoe WP", 12);
                labelValor.Text = string.Format("{0:C2}", kit.TotalLiquido);
                labelEconomia.Text = string.Format("{0:C2}", kit.Economia);
                // Shows how much more the customer pays for the kit than for the product alone,
                // e.g. TotalLiquido 50.00 and PrecoDeVenda 30.00 give 20.00, formatted as
                // currency.
                var diferenca = kit.TotalLiquido - produto.PrecoDeVenda;
                labelFala.Text = string.Format("Levando {0} + {1:C2} o cliente pode adquirir o kit {2} e economizar {3:C2}",
                    produto.DescricaoProduto, diferenca, kit.Descricao, kit.Economia);
                gridViewProdutos.BestFitColumns();
                gridControlProdutos.Visible = true;
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Runs for each cell drawn. It finds the focused kit's ProdutosSelecionados entry with the
        /// same IdProduto. If none matches, prod is null, the resulting exception is logged and the
        /// cell keeps its default text.
        /// </summary>
        private void gridViewProdutos_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            try
            {
                var linha = (KitProdutos)gridViewProdutos.GetRow(e.RowHandle);
                var prod = ((KitCompleto)gridViewKits.GetFocusedRow()).ProdutosSelecionados.FirstOrDefault(n => n.Produto.IdProduto == linha.IdProduto);
                switch (e.Column.FieldName)
                {

                    case "Quantidade":
                        // The product unit's CasasDecimais sets the decimals, e.g. 2 turns 1.5
                        // into "1.50".
                        e.DisplayText = linha.Quantidade.ToString($"N{prod.ProdutoUnidade.CasasDecimais}");
                        break;
                    case "Codigo":
                        e.DisplayText = $"{prod.ChamadaProduto}";
                        break;
                    case "TotalBruto":
                        // Line total before the kit price, e.g. PrecoVenda 12.50 times Quantidade
                        // 2 shows "25.00".
                        e.DisplayText = $"{linha.PrecoVenda * linha.Quantidade:N2}";
                        break;
                    default:
                        break;
                }
                gridViewProdutos.BestFitColumns();
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewKits_RowClick(object sender, RowClickEventArgs e)
        {
            // Only double-clicks select a kit; single clicks just move focus.
            if (e.Clicks == 2)
            {
                Selecionar();
            }
        }

        /// <summary>
        /// Suggests a kit count that fits the quantity of the product already being sold, then
        /// prompts the user for the count.
        /// </summary>
        private void Selecionar()
        {
            try
            {
                KitSelecionado = (KitCompleto)gridViewKits.GetFocusedRow();
                // Matches the kit line by product and grade; a missing grade on either side
                // compares as "". With no match, the divisor below falls back to 1.
                var prods = KitSelecionado.Produtos?.FirstOrDefault(n => n.IdProduto == produto.Produto.IdProduto
                 && (n?.IdProdutoGrade ?? "") == (produto?.GradeSelecionada?.idProdutoGrade ?? ""));
                // decimal.Round uses banker's rounding. For example, quantity 7 over a kit line of
                // 2 is 3.5, which rounds to 4; 4 times 2 is 8, more than 7, so the suggestion
                // drops to 3.
                var contador = decimal.Round((produto?.Quantidade ?? 1) / (prods?.Quantidade ?? 1), 0);
                if (contador < 1)
                {
                    contador = 1;
                }
                // After the raise to 1, this can still bring the suggestion to 0, e.g. quantity 1
                // over a kit line of 2 gives 0.5, which rounds to 0, is raised to 1, then drops to
                // 0 because 2 exceeds 1.
                if ((contador * (prods?.Quantidade ?? 1)) > produto.Quantidade)
                {
                    contador -= 1;
                }

                var qtd = MessageBoxPDV.Input("Definir quantidade", $"Quantos kits \"{KitSelecionado.Kit.Descricao}\"?", string.Format("{0:N0}", contador), false, 100, 1);
                // An empty answer leaves the form open, with KitSelecionado already set to the
                // focused kit.
                if (string.IsNullOrEmpty(qtd))
                {
                    return;
                }

                // decimal.Parse follows the current culture; non-numeric text throws, the error is
                // logged and the form stays open.
                KitSelecionado.Quantidade = decimal.Parse(qtd);
                this.Close();
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewKits_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F5))
            {
                Selecionar();
            }
            if (e.KeyCode == Keys.Return)
            {
                Selecionar();
            }
        }

        /// <summary>
        /// Because KeyPreview is on, the form gets Escape before the grids do.
        /// </summary>
        private void FormOferecerKit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                this.Close();
            }
        }
    }
}
