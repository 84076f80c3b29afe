/*
 * Shows a fixed-size dialog that lists, for each company returned by EmpresaSelecionada, the
 * product's sale price and stock quantity, under a heading made from the product description and,
 * when found, the grade description. The constructor builds the controls and then loads the data
 * once. CarregarDados matches price and quantity rows to each company by IdEmpresa, uses 0 where
 * no row matches, and binds the result to the grid. RowCellStyle colours negative quantities, and
 * Escape closes the form.
 */
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.Cadastros.CadProduto.Informacao
{
    public partial class FormEstoqueFilial : Form
    {
        public FormEstoqueFilial(string idProduto, string idProdutoGrade)
        {
            InitializeComponent();
            // Loading must come after InitializeComponent because it writes to the label and grid
            // created there.
            CarregarDados(idProduto, idProdutoGrade);
        }

        void CarregarDados(string idProduto, string idProdutoGrade)
        {
            try
            {
                // The unit's CasasDecimais later sets how many decimals the Qtd column shows.
                var pUnidade = new ProdutoUnidade().GetIdProduto(idProduto);

                var pproduto = new Model.Produto.Produto().GetProdutoId(idProduto);

                // When the product is not found, the label text becomes null and the method
                // returns below, leaving the grid unbound.
                labelDescricaoProduto.Text = pproduto?.Descricao;


                var punidade = new ProdutoUnidade().GetIdProduto(idProduto);

                if (pproduto == null)
                    return;

                List<ProdutoQtd> produtoqtd = new ProdutoQtd().GetListaQtdProdutoEmpresa(idProduto, idProdutoGrade);

                var grade = new ProdutoGrade().GetId(idProdutoGrade);

                if (grade != null)
                {
                    // The grade description is appended after a space, so "BALINHA" with grade
                    // "AZUL" reads "BALINHA AZUL".
                    labelDescricaoProduto.Text += @" " + grade.GetDescricao();
                }

                List<ProdutoPreco> _produtopreco = new ProdutoPreco().GetListProduto(idProduto, false);

                // Select is deferred, so Count() and the grid binding each run the projection over
                // the company list. The anonymous property names Filial, PrecoVenda and Qtd are
                // the column keys used below and in RowCellStyle.
                var lista = new EmpresaSelecionada().GetListaEmpresa().Select(x =>
                {
                    string EmpresaSelecionadoFilial = x.EmpresaSelecionadoFilial;
                    // Takes the first price whose IdEmpresa matches. With prices only for company
                    // A at 10.50, company B shows 0.
                    decimal PrecoVenda = _produtopreco?.Where(a => a.IdEmpresa.Equals(x?.IdEmpresa))?.FirstOrDefault()?.PrecoVenda ?? 0;
                    decimal Estoque = produtoqtd?.Where(b => b.IdEmpresa.Equals(x?.IdEmpresa))?.FirstOrDefault()?.Qtd ?? 0;

                    return new
                    {
                        Filial = EmpresaSelecionadoFilial,
                        PrecoVenda = PrecoVenda,
                        Qtd = Estoque
                    };
                });

                if (lista.Count() > 0)
                {
                    gridControlQtd.Visible = true;
                    gridControlQtd.DataSource = lista;
                    ExGrid.OcultarColunas(gridViewQtd);
                    ExGrid.EfeitoZebra(gridViewQtd);
                    // Visibility, order, captions and widths for the three columns are set after
                    // these helpers run.
                    ExGrid.FontePadrao(gridViewQtd, "Segoe WP", 13);

                    gridViewQtd.Columns["Filial"].Caption = "Filial";
                    gridViewQtd.Columns["Filial"].VisibleIndex = 1;
                    gridViewQtd.Columns["Filial"].MinWidth = 80;
                    gridViewQtd.Columns["Filial"].OptionsColumn.AllowEdit = false;
                    gridViewQtd.Columns["Filial"].Visible = true;

                    gridViewQtd.Columns["PrecoVenda"].Caption = "Preço";
                    gridViewQtd.Columns["PrecoVenda"].VisibleIndex = 2;
                    gridViewQtd.Columns["PrecoVenda"].MinWidth = 50;
                    gridViewQtd.Columns["PrecoVenda"].OptionsColumn.AllowEdit = false;
                    gridViewQtd.Columns["PrecoVenda"].Visible = true;

                    gridViewQtd.Columns["Qtd"].Caption = "Qtde";
                    gridViewQtd.Columns["Qtd"].VisibleIndex = 3;
                    gridViewQtd.Columns["Qtd"].MinWidth = 50;
                    gridViewQtd.Columns["Qtd"].OptionsColumn.AllowEdit = false;
                    gridViewQtd.Columns["Qtd"].Visible = true;

                    gridViewQtd.Columns["Qtd"].AppearanceCell.FontStyleDelta = FontStyle.Bold;

                    gridViewQtd.Columns["PrecoVenda"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridViewQtd.Columns["PrecoVenda"].DisplayFormat.FormatString = "N2";

                    gridViewQtd.Columns["Qtd"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    // With CasasDecimais 3 the format is "N3", so a quantity of 2.5 shows as
                    // 2.500.
                    gridViewQtd.Columns["Qtd"].DisplayFormat.FormatString = string.Format("N{0}", pUnidade.CasasDecimais);

                    gridViewQtd.Columns["Filial"].Width = 300;
                    gridViewQtd.Columns["PrecoVenda"].Width = 50;
                    gridViewQtd.Columns["Qtd"].Width = 50;
                }
                else
                {
                    // An empty company list unbinds and hides the grid instead of showing an empty
                    // table.
                    gridControlQtd.DataSource = DBNull.Value;
                    gridControlQtd.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception during loading is logged, and the form stays open with whatever
                // was set before the failure.
                LogPdv.Instance.Error(ex);
            }
        }

        void FormatarGridQtd() { }

        private void gridViewQtd_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "Qtd")
            {
                // The cell text is parsed back to decimal. For example, a quantity of -2 is drawn
                // in IndianRed and 0 in black.
                if (decimal.Parse(e.CellValue.ToString()) < 0)
                {
                    e.Appearance.ForeColor = Color.IndianRed;
                }
                else
                {
                    e.Appearance.ForeColor = Color.Black;
                }
            }
        }

        private void FormEstoqueFilial_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is enabled in the designer, so the form receives Escape even while the
            // grid has focus.
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
            }
        }
    }
}
