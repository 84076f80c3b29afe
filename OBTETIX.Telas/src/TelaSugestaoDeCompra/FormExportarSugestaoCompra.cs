using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.ModelSugestaoCompra;
using OBTETIX.Model.ModelSugestaoCompra.NoDb;
using OBTETIX.Model.Pessoa;
using OBTETIX.Util.Extendidos;
using OBTETIX.Util.Funcoes;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.TelaSugestaoDeCompra
{
    public partial class FormExportarSugestaoCompra : Form
    {
        public Empresa FilialFocada { get; set; }
        public SugestaoCompleta Sugestao { get; set; }

        public FormExportarSugestaoCompra(SugestaoCompleta sugestao)
        {
            InitializeComponent();
            // Sugestao must be assigned before CarregarTela runs, because CarregarTela and the
            // button handlers read it rather than the parameter.
            Text = "Exportar Sugestão de Compra Nº" + sugestao?.Sugestao?.Numero;
            labelDescSugestao.Text = sugestao?.Sugestao?.Descricao;
            Sugestao = sugestao;
            CarregarTela();
        }

        /// <summary>
        /// Being sealed, no subclass can override it, so the assignment in the constructor always
        /// runs this implementation.
        /// </summary>
        public sealed override string Text
        {
            get => base.Text;
            set => base.Text = value;
        }

        public string NomeArquivo
        {
            get
            {
                // With no branch focused and suggestion number 11 this yields
                // "SugestãoDeCompra11"; with branch "02" focused it yields
                // "02-SugestãoDeCompra11".
                return FilialFocada == null ? "SugestãoDeCompra" + Sugestao.Sugestao.Numero
                    : FilialFocada.Filial + "-SugestãoDeCompra" + Sugestao.Sugestao.Numero;
            }
        }

        private void CarregarTela()
        {
            try
            {
                panelFiliais.Controls.Clear();
                if (Sugestao?.Filtro?.Empresas?.Count > 1)
                {
                    foreach (Empresa emp in Sugestao.Filtro.Empresas.OrderByDescending(n => n.Filial))
                    {
                        Button buttonFilial = new Button
                        {
                            Text = emp.Filial,
                            Dock = DockStyle.Left,
                            Name = "ButtonFilial" + emp.Filial,
                            Font = new System.Drawing.Font("Segoe WP", 12)
                        };
                        // The lambda captures the loop's emp, so each button filters by its own
                        // branch. It hides checkBoxSeparar because Exportar only splits files when
                        // FilialFocada is null.
                        buttonFilial.Click += (ss, ee) =>
                        {
                            gridControlSugestao.DataSource = Sugestao.SugestaoItens.Where(n => n.Inativo == false && n.idEmpresa == emp.IdEmpresa);
                            gridViewSugestao.RefreshData();
                            // vTotalFilial is shown with two decimals in the current culture.
                            labelTotalAtual.Text = $"{Sugestao.vTotalFilial(emp.IdEmpresa):N2}";
                            labelFilialFocada.Text = "Filial " + emp.Filial;
                            checkBoxSeparar.Visible = false;
                            FilialFocada = emp;
                        };
                        buttonFilial.FlatAppearance.BorderSize = 0;
                        buttonFilial.FlatStyle = FlatStyle.Flat;
                        panelFiliais.Controls.Add(buttonFilial);
                    }
                }
                Button buttonFilialTodas = new Button
                {
                    Text = "Todos",
                    Dock = DockStyle.Left,
                    Name = "ButtonFilialTodos",
                    Font = new System.Drawing.Font("Segoe WP", 12)
                };
                // Restores the all-branches view and total. This is the only place checkBoxSeparar
                // becomes visible, so a split export needs this button clicked first.
                buttonFilialTodas.Click += (ss, ee) =>
                {
                    gridControlSugestao.DataSource = Sugestao.SugestaoItens.Where(n => n.Inativo == false);
                    gridViewSugestao.RefreshData();
                    labelTotalAtual.Text = $"{Sugestao.vTotalSugestao:N2}";
                    labelFilialFocada.Text = "Todas as Filiais";
                    FilialFocada = null;
                    checkBoxSeparar.Visible = true;
                };
                buttonFilialTodas.FlatAppearance.BorderSize = 0;
                buttonFilialTodas.FlatStyle = FlatStyle.Flat;
                panelFiliais.Controls.Add(buttonFilialTodas);

                gridControlSugestao.DataSource = Sugestao?.SugestaoItens?.Where(n => !(n?.Inativo ?? false));
                labelTotalAtual.Text = $"{Sugestao?.vTotalSugestao:N2}";
                // These four columns are unbound; their FieldName values must match the cases in
                // gridViewSugestao_CustomUnboundColumnData or their cells stay empty.
                gridViewSugestao.Columns.Add(new GridColumn()
                {
                    FieldName = "Filial",
                    Caption = "Filial",
                    Name = "Filial",
                    UnboundType = UnboundColumnType.String,
                    SortMode = ColumnSortMode.Value
                });
                gridViewSugestao.Columns.Add(new GridColumn()
                {
                    FieldName = "bEstoque",
                    Caption = "Estoque",
                    Name = "bEstoque",
                    UnboundType = UnboundColumnType.Decimal,
                    SortMode = ColumnSortMode.Value
                });
                gridViewSugestao.Columns.Add(new GridColumn()
                {
                    FieldName = "bQuantidade",
                    Caption = "Sugestao",
                    Name = "bQuantidade",
                    UnboundType = UnboundColumnType.Decimal,
                    SortMode = ColumnSortMode.Value
                });
                gridViewSugestao.Columns.Add(new GridColumn()
                {
                    FieldName = "bFracionado",
                    Caption = "Fracionado",
                    Name = "bFracionado",
                    UnboundType = UnboundColumnType.Decimal,
                    SortMode = ColumnSortMode.Value
                });

                gridViewSugestao.OcultarColunas();
                gridViewSugestao.BloquearEdicao();
                gridViewSugestao.FontePadrao("Segoe WP", 12, FontStyle.Regular);
                gridViewSugestao.EfeitoZebra();

                // Columns are numbered 1 through 9 in this order, giving the display order Filial,
                // Chamada, description, unit, fraction, cost, purchase price, stock, suggestion.
                int cont = 0;
                gridViewSugestao.Columns["Filial"].VisibleIndex = ++cont;
                gridViewSugestao.Columns["Chamada"].VisibleIndex = ++cont;
                gridViewSugestao.Columns["DescricaoProduto"].VisibleIndex = ++cont;
                gridViewSugestao.Columns["Unidade"].VisibleIndex = ++cont;
                gridViewSugestao.Columns["bFracionado"].VisibleIndex = ++cont;
                gridViewSugestao.Columns["PrecoCusto"].VisibleIndex = ++cont;
                gridViewSugestao.Columns["PrecoCompra"].VisibleIndex = ++cont;
                gridViewSugestao.Columns["bEstoque"].VisibleIndex = ++cont;
                gridViewSugestao.Columns["bQuantidade"].VisibleIndex = ++cont;

                // Replaces the unaccented caption given when the column was added.
                gridViewSugestao.Columns["bQuantidade"].Caption = "Sugestão";
                // Fraction values show no decimals, so 12.0 displays as "12"; stock and suggestion
                // show two.
                gridViewSugestao.Columns["bFracionado"].DisplayFormat.FormatType = FormatType.Numeric;
                gridViewSugestao.Columns["bFracionado"].DisplayFormat.FormatString = "N0";
                gridViewSugestao.Columns["bQuantidade"].DisplayFormat.FormatType = FormatType.Numeric;
                gridViewSugestao.Columns["bQuantidade"].DisplayFormat.FormatString = "N2";
                gridViewSugestao.Columns["bEstoque"].DisplayFormat.FormatType = FormatType.Numeric;
                gridViewSugestao.Columns["bEstoque"].DisplayFormat.FormatString = "N2";

                // A null Filtro or VerZerados does not equal false, so zero-quantity rows are
                // hidden only when VerZerados is explicitly false.
                if (Sugestao?.Filtro?.VerZerados == false)
                    gridViewSugestao.Filtrar("bQuantidade", 0, AutoFilterCondition.Greater);
                // Best fit runs first so the fixed 200-pixel description width set next is not
                // overwritten.
                gridViewSugestao.BestFitColumns();
                gridViewSugestao.Columns["DescricaoProduto"].Width = 200;
            }
            catch (Exception ex)
            {
                // Any failure during setup is logged and the remaining configuration steps are
                // skipped, leaving the form open.
                LogPdv.Instance.Error(ex);
            }
        }
        private void gridViewSugestao_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonExportarExcel_Click(object sender, EventArgs e) => Exportar(".xlsx");

        /// <summary>
        /// Splits into one file per branch only when the box is checked and no branch is focused;
        /// if a branch button was clicked after checking it, the else path exports the single
        /// focused view.
        /// </summary>
        private void Exportar(string formato)
        {
            try
            {
                if (checkBoxSeparar.Checked && FilialFocada == null)
                {
                    FilialFocada = null;
                    FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                    if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                    {
                        // The folder is named while FilialFocada is null, e.g.
                        // "SugestãoDeCompra11", and each file inside gets a branch prefix such as
                        // "02-SugestãoDeCompra11.xlsx".
                        string dir = Path.Combine(folderBrowserDialog.SelectedPath, NomeArquivo);
                        if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
                        string path = null;
                        try
                        {
                            // Every branch in the filter gets a file, including branches whose
                            // items yield no rows.
                            foreach (Empresa emp in Sugestao.Filtro.Empresas.OrderByDescending(n => n.Filial))
                            {
                                FilialFocada = emp;
                                path = Path.Combine(dir, NomeArquivo + formato);
                                // The grid is re-bound and refreshed before each export so the
                                // file contains only that branch's active items.
                                gridControlSugestao.DataSource = Sugestao.SugestaoItens.Where(n => n.Inativo == false && n.idEmpresa == emp.IdEmpresa);
                                gridViewSugestao.RefreshData();
                                gridViewSugestao.ExportarParaArquivo(false, formato, path, false);
                            }
                        }
                        finally
                        {
                            // Restores the all-branches state even when an export throws; the
                            // exception then reaches the outer catch and the folder is not opened.
                            FilialFocada = null;
                            gridControlSugestao.DataSource = Sugestao.SugestaoItens.Where(n => n.Inativo == false);
                            gridViewSugestao.RefreshData();
                        }
                        // path holds the last file written by the loop.
                        ArquivoUtil.AbrirLocal(path);
                    }
                }
                else
                {
                    // Exports whatever the grid currently shows, named from the focused branch or
                    // the whole suggestion.
                    gridViewSugestao.ExportarParaArquivo(true, formato, NomeArquivo, true);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonExportarPDF_Click(object sender, EventArgs e) => Exportar(".pdf");
        private void buttonExportarTXT_Click(object sender, EventArgs e) => Exportar(".txt");

        private void BtnSair_Click(object sender, EventArgs e) => Close();

        private void FormExportarSugestaoCompra_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is enabled on the form, so Escape closes it even while the grid has
            // focus.
            if (e.KeyCode.Equals(Keys.Escape))
                Close();
        }

        private void gridViewSugestao_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            try
            {
                // Bound columns reach this event too and are left untouched.
                if (e.Column.FieldName == "Filial" || e.Column.FieldName == "bFracionado" || e.Column.FieldName == "bEstoque" || e.Column.FieldName == "bQuantidade")
                {
                    // Only reads are handled; values written back to these columns are ignored.
                    if (e.IsGetData)
                    {
                        // The cast requires every data source item to be a SugestaoCompraItens; a
                        // failed cast is logged and the cell stays empty.
                        SugestaoCompraItens linha = (SugestaoCompraItens)e.Row;
                        switch (e.Column.FieldName)
                        {
                            case "Filial":
                                // Resolves the branch name by matching idEmpresa in the filter's
                                // company list; an item whose company is absent shows an empty
                                // cell.
                                e.Value = Sugestao.Filtro.Empresas.FirstOrDefault(n => n.IdEmpresa == linha.idEmpresa)?.Filial;
                                break;
                            case "bFracionado":
                                e.Value = linha.Fracionado;
                                break;
                            case "bEstoque":
                                e.Value = linha.Estoque;
                                break;
                            case "bQuantidade":
                                e.Value = linha.Quantidade;
                                break;
                            default:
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
    }
}
