/*
 * Lists the caller's products that have grade variants but no grade chosen yet, and lets the user
 * pick one grade per row. The constructor calls PrepararDAdos, which builds the grid rows from the
 * caller's list; _venda decides whether sale items or note-entry items are read and written.
 * Picking a grade (button cell, Enter or double click) runs SelecionarVincularGrade, which opens
 * FormSelecionarGrade, finds the list item by nItem and writes the chosen grade and the grade text
 * of the description into it. Confirmar and Sair both just close the form, because each pick has
 * already changed the caller's objects.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Telas.Cadastros.CadProduto;
using OBTETIX.Telas.Cadastros.CadProduto.Pesquisas;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace OBTETIX.Telas.EntradaDeNotas
{
    public partial class FormVincularGrade : Form
    {
        /// <summary>
        /// The caller's list itself; its items are edited in place, so the caller sees the chosen
        /// grades after the dialog closes.
        /// </summary>
        List<ProdutoSelecionado> produtosVincular;
        /// <summary>
        /// When true, closing asks "Descartar alterações?", and any answer other than Yes keeps the
        /// form open.
        /// </summary>
        bool _descartarAlteracoes;
        string _entraPesquisando;
        /// <summary>
        /// For sales, items are matched by nIten and receive GradeSelecionada plus
        /// VendasItens.idProdutoGrade; otherwise they are matched by detProdutoNFe.nItem and
        /// receive ProdutoGradeEntrada.
        /// </summary>
        bool _venda;

        public FormVincularGrade(List<ProdutoSelecionado> listaProdutosACadastrar, bool venda = false)
        {
            InitializeComponent();

            OBTETIX.Estilo.Estilo.BtnFechar(BtnSair);
            OBTETIX.Estilo.Estilo.BtnSalvar(BtnSalvar);

            produtosVincular = listaProdutosACadastrar;
            // _venda must be set before PrepararDAdos runs, since it picks the filter and the row
            // mapping.
            _venda = venda;


            PrepararDAdos(produtosVincular);

        }

        /// <summary>
        /// Hides every column and then shows only EAN, Descricao and DescricaoProdutoVinculado, so
        /// it has to run after DataSource is set and these columns exist; a missing column name
        /// throws and is shown in a message box.
        /// </summary>
        private void FormatarGridProdutos()
        {
            try
            {
                gridViewProdutos.OcultarColunas();
                gridViewProdutos.BloquearEdicao();

                //COLUNAS INFORMATIVAS
                gridViewProdutos.Columns["EAN"].Visible = true;
                gridViewProdutos.Columns["EAN"].Caption = "EAN";
                gridViewProdutos.Columns["EAN"].VisibleIndex = 1;
                gridViewProdutos.Columns["EAN"].Width = 30;

                gridViewProdutos.Columns["Descricao"].Visible = true;
                gridViewProdutos.Columns["Descricao"].Caption = "Descrição";
                gridViewProdutos.Columns["Descricao"].VisibleIndex = 2;

                gridViewProdutos.Columns["DescricaoProdutoVinculado"].Visible = true;
                gridViewProdutos.Columns["DescricaoProdutoVinculado"].VisibleIndex = 3;
                gridViewProdutos.Columns["DescricaoProdutoVinculado"].Caption = "Grade Vinculada";

                // This editor backs an unbound column with no FieldName, so it holds no data and
                // only acts as the button that opens the grade picker.
                RepositoryItemButtonEdit reposBtnVincAcao = new RepositoryItemButtonEdit();
                reposBtnVincAcao.TextEditStyle = TextEditStyles.DisableTextEditor;
                reposBtnVincAcao.ButtonsStyle = BorderStyles.UltraFlat;
                reposBtnVincAcao.Buttons[0].ImageOptions.Image = Properties.Resources.IconBuscarGrid;
                reposBtnVincAcao.Buttons[0].Kind = ButtonPredefines.Redo;
                reposBtnVincAcao.Buttons[0].ToolTip = "Clique para selecionar a grade!";
                gridControProdutos.RepositoryItems.Add(reposBtnVincAcao);

                var column = new GridColumn
                {
                    ColumnEdit = reposBtnVincAcao
                };

                // The handler reads the focused row rather than the sender to know which product
                // was clicked.
                column.ColumnEdit.Click += SelecionarVincularProduto_click;

                column.OptionsColumn.AllowEdit = true;
                column.Caption = "";
                column.VisibleIndex = 4;
                column.Width = 5;
                column.Visible = true;
                gridViewProdutos.Columns.Add(column);
            }
            catch (Exception ex)
            {
                MessageBoxPDV.Show(ex.Message, "Cadastro Produto", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SelecionarVincularProduto_click(object sender, EventArgs e)
        {
            SelecionarVincularGrade();
        }

        /// <summary>
        /// nItem is the key that ties a grid row back to its item in produtosVincular. With no
        /// focused row, the cast or ToString throws and the outer catch only logs it.
        /// </summary>
        private void SelecionarVincularGrade()
        {
            try
            {
                string cProd = gridViewProdutos.GetFocusedRowCellValue("cProd").ToString();
                string EAN = gridViewProdutos.GetFocusedRowCellValue("EAN")?.ToString();
                int nItem = (int)gridViewProdutos.GetFocusedRowCellValue("nItem");

                // If no item matches nItem, null is passed on to FormSelecionarGrade unchanged.
                ProdutoSelecionado pSelecionado = null;
                if (_venda)
                {
                    pSelecionado = produtosVincular.FirstOrDefault(a => a.nIten.Equals(nItem));

                }
                else
                {
                    pSelecionado = produtosVincular.FirstOrDefault(a => a.detProdutoNFe.nItem.Equals(nItem));

                }

                FormSelecionarGrade fPesquisarProdutosXml = new FormSelecionarGrade(pSelecionado);
                fPesquisarProdutosXml.ShowDialog();

                // A null GradeSelecionada means the picker was closed without a choice, so the row
                // and the item stay as they were.
                if (fPesquisarProdutosXml.GradeSelecionada != null)
                {
                    var GradeSelecionada = fPesquisarProdutosXml.GradeSelecionada;
                    var descGradeSelecionada = fPesquisarProdutosXml.DescricaoGradeSelecionada;
                    // Read before the cell is overwritten below, so the grade text appended by an
                    // earlier pick on this row can be stripped from the description.
                    var descVinculadaAnterior = gridViewProdutos.GetFocusedRowCellValue("DescricaoProdutoVinculado")?.ToString();


                    if (_venda)
                    {
                        var psPegar = produtosVincular.FirstOrDefault(a => a.nIten.Equals(nItem));
                        // These three values are kept so the item can be restored if saving the
                        // sale item fails.
                        var gradeAnterior = psPegar.GradeSelecionada;
                        var descricaoAnterior = psPegar.Produto.Descricao;
                        var idGradeAnterior = psPegar.VendasItens.idProdutoGrade;

                        psPegar.GradeSelecionada = GradeSelecionada;

                        // The variant text is appended to the description each time a variant is
                        // picked. The text of a variant picked earlier on the same row is removed
                        // first.
                        psPegar.Produto.Descricao = $"{RemoverGradeAnterior(psPegar.Produto.Descricao, descVinculadaAnterior)} {descGradeSelecionada}";

                        psPegar.VendasItens.idProdutoGrade = GradeSelecionada.idProdutoGrade;
                        // Put saves the sale item. If it fails, the three fields are restored, the
                        // error is shown and rethrown, and the outer catch logs it, so the grid
                        // cell keeps its old grade text.
                        try
                        {
                            psPegar.VendasItens.Put();
                        }
                        catch (Exception exPut)
                        {
                            psPegar.GradeSelecionada = gradeAnterior;
                            psPegar.Produto.Descricao = descricaoAnterior;
                            psPegar.VendasItens.idProdutoGrade = idGradeAnterior;
                            MessageBoxPDV.Show(exPut.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            throw;
                        }
                    }
                    else
                    {
                        // In the entry branch the grade is set only in memory; nothing is saved
                        // here.
                        var psPegar = produtosVincular.FirstOrDefault(a => a.detProdutoNFe.nItem.Equals(nItem));

                        psPegar.ProdutoGradeEntrada = GradeSelecionada;

                        psPegar.Produto.Descricao =
                            $"{RemoverGradeAnterior(psPegar.Produto.Descricao, descVinculadaAnterior)} {descGradeSelecionada}";

                    }

                    // The new text becomes the descVinculadaAnterior of the next pick on this row,
                    // and RowCellStyle turns the cell gray.
                    gridViewProdutos.SetFocusedRowCellValue("DescricaoProdutoVinculado", descGradeSelecionada);
                    gridViewProdutos.RefreshData();
                }
                fPesquisarProdutosXml.Dispose();


            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Strips a trailing " " + gradeAnterior from descricao. Example: "Camiseta Azul P" with
        /// "Azul P" ends in " Azul P", so it keeps 15 - 6 - 1 = 8 chars, giving "Camiseta". A null
        /// or empty argument, or no match, returns descricao unchanged.
        /// </summary>
        private static string RemoverGradeAnterior(string descricao, string gradeAnterior)
        {
            if (string.IsNullOrEmpty(descricao) || string.IsNullOrEmpty(gradeAnterior) || !descricao.EndsWith($" {gradeAnterior}"))
                return descricao;
            return descricao.Substring(0, descricao.Length - gradeAnterior.Length - 1);
        }

        /// <summary>
        /// Keeps only items with at least one grade and no grade chosen yet; a null ProdutoGrade
        /// makes the Count comparison false. For sales, cancelled items are also left out. Linked
        /// items drop out, so reopening the form lists only the pending ones.
        /// </summary>
        private void PrepararDAdos(List<ProdutoSelecionado> prodSel)
        {
            try
            {
                List<ProdutosVincular> listaProdVincCast = new List<ProdutosVincular>();

                if (_venda)
                {
                    listaProdVincCast = prodSel.Where(a => a.Cancelado == false && a.ProdutoGrade?.Count > 0 && a.GradeSelecionada == null)
                        .ToList().Select(a => new ProdutosVincular()
                        {
                            cProd = $"{a.ChamadaProduto}",
                            Descricao = a.DescricaoProduto,
                            EAN = a.ProdutoEan?.FirstOrDefault()?.EAN,
                            Qtd = a.Quantidade,
                            idProduto = a.Produto.IdProduto,
                            nItem = a.nIten
                        }).ToList();
                }
                else
                {
                    listaProdVincCast = prodSel.Where(a => a.ProdutoGrade?.Count > 0 && a.ProdutoGradeEntrada == null)
                    .ToList().Select(a => new ProdutosVincular()
                    {
                        cProd = a.detProdutoNFe?.prod.cProd ?? a.Produto.IdProduto,
                        Descricao = a.xProd,
                        EAN = a.detProdutoNFe?.prod.cEAN ?? a.ProdutoEan?.FirstOrDefault()?.EAN,
                        Qtd = a.detProdutoNFe?.prod.qCom ?? 0,
                        idProduto = a.Produto.IdProduto,
                        nItem = a.detProdutoNFe.nItem
                    }).ToList();

                }

                // Columns are formatted only when there is data, since FormatarGridProdutos needs
                // the bound columns.
                if (listaProdVincCast.Count > 0)
                {
                    gridControProdutos.DataSource = listaProdVincCast;
                    FormatarGridProdutos();
                }
                else
                {
                    // With nothing to link the form closes as soon as it is shown, not inside the
                    // constructor. Callers should expect the dialog to show nothing or to close at
                    // once in that case.
                    Shown += (s, e) => Close();
                }

            }
            catch (Exception ex)
            {
                MessageBoxPDV.Show(ex.Message, "Cadastro Produto", MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Closing still passes through FormVincularCadastros_FormClosing.
        /// </summary>
        private void BtnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gridViewProdutos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SelecionarVincularGrade();
            }
        }

        /// <summary>
        /// KeyPreview is on in the designer, so Escape closes the form even while the grid has
        /// focus.
        /// </summary>
        private void ProdutosCadastradoNFe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Closing is all it does; each grade was already applied when it was picked.
        /// </summary>
        private void BtnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Any DescricaoProdutoVinculado cell with a value, meaning a grade was picked on that row,
        /// is drawn in gray.
        /// </summary>
        private void gridViewProdutos_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                if (e.Column.FieldName.Equals("DescricaoProdutoVinculado") && e.CellValue != null)
                {
                    e.Appearance.ForeColor = Color.Gray;

                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Setting e.Cancel keeps the form open.
        /// </summary>
        private void FormVincularCadastros_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_descartarAlteracoes == true)
            {
                if (MessageBoxPDV.Show("Descartar alterações?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Opens the product registration form modally, disposes it once it is closed, and then
        /// clears _entraPesquisando.
        /// </summary>
        private void BtnCadastroProduto_Click(object sender, EventArgs e)
        {
            try
            {
                CadastroDeProduto cProd = new CadastroDeProduto();
                cProd.ShowDialog();
                cProd.Dispose();
                _entraPesquisando = string.Empty;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Only a double click opens the picker; single clicks just move the focus.
        /// </summary>
        private void gridViewProdutos_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.Clicks != 2)
                return;

            SelecionarVincularGrade();
        }



    }
}
