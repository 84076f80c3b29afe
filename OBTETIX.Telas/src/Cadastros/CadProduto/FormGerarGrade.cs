/*
 * Lets the user pick cells of a row-by-column matrix for one grade type and hands the picks back
 * to the caller. Rows are the ProdutoGradeLinha records bound as the grid's data source. Columns
 * are unbound grid columns built from ProdutoGradeColuna records, matched back to their records by
 * caption. Clicking a cell toggles a ProdutoGrade entry in gradeSelecionada, unless that
 * row/column pair is already an active entry in the product's existing grade, which is painted
 * dark green and locked. Adding a row or column persists it through Put or Post and then rebuilds
 * the grid with GerarGrid. Confirming assigns the selection to GradeGerada and closes the form, so
 * callers read GradeGerada after the form has closed.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.Cadastros.CadProduto
{
    public partial class FormGerarGrade : Form
    {
        /// <summary>
        /// Existing grade entries passed in by the caller; may be null, so every use checks it
        /// first. Its active entries mark cells that cannot be toggled.
        /// </summary>
        private List<ProdutoGrade> gradeProduto;
        /// <summary>
        /// Entries picked in this session only; cleared by DeSelecionarTudo and filled by RowClick
        /// and SelecionarTudo.
        /// </summary>
        private List<ProdutoGrade> gradeSelecionada = new List<ProdutoGrade>();
        /// <summary>
        /// Set only by buttonProcessar_Click, and only when at least one cell is picked; it then
        /// refers to the same list object as gradeSelecionada. It stays null when the form is
        /// closed by Sair or Escape.
        /// </summary>
        public List<ProdutoGrade> GradeGerada;
        /// <summary>
        /// Each grid row is one of these records, so GetRow and GetFocusedRow results are cast to
        /// ProdutoGradeLinha.
        /// </summary>
        private List<ProdutoGradeLinha> _linhas;
        /// <summary>
        /// Looked up by Nome against a grid column's Caption; when two records share a name, the
        /// first one in Ordem order wins.
        /// </summary>
        private List<ProdutoGradeColuna> _colunas;
        private ProdutoSelecionado _produtoSelecionado;
        private Font fonte = new Font("Segoe FWP", 10f);
        /// <summary>
        /// Its DescricaoLinha becomes the caption of the bound "Nome" column, and every handler
        /// compares captions with it to skip that column.
        /// </summary>
        private ProdutoGradeTipo _tipo;

        /// <summary>
        /// _tipo must be assigned before GerarGrid runs, because GerarGrid reads its id and its
        /// DescricaoLinha.
        /// </summary>
        public FormGerarGrade(ProdutoGradeTipo _gradeTipoSelecionado, List<ProdutoGrade> _gradeDoProduto, ProdutoSelecionado produtoSelecionado)
        {
            InitializeComponent();
            _produtoSelecionado = produtoSelecionado;
            _tipo = _gradeTipoSelecionado;
            labelPesquisa.Text = "Buscar " + _tipo.DescricaoLinha.ToUpperFirstLetter();
            buttonAddColuna.Text = _tipo.DescricaoColuna.ToUpperFirstLetter();
            buttonAddLinha.Text = _tipo.DescricaoLinha.ToUpperFirstLetter();
            toolTipController1.SetTitle(buttonAddColuna, "Adicionar " + _tipo.DescricaoColuna);
            toolTipController1.SetTitle(buttonAddLinha, "Adicionar " + _tipo.DescricaoLinha);
            gradeProduto = _gradeDoProduto;
            labelInfo.Text = _gradeTipoSelecionado.Descricao;
            GerarGrid();
        }

        private void GerarGrid()
        {
            try
            {
                // Both lists are sorted by Ordem; a null record or a null Ordem sorts as 0. The
                // add handlers call the same loader with false to search for inactive records by
                // name.
                _linhas = new ProdutoGradeLinha().GetIdTipo(_tipo.idProdutoGradeTipo, true).OrderBy(n => n?.Ordem ?? 0)?.ToList();
                _colunas = new ProdutoGradeColuna().GetIdTipo(_tipo.idProdutoGradeTipo, true).OrderBy(n => n?.Ordem ?? 0)?.ToList();

                // Binding the row records creates the bound "Nome" column that is configured after
                // the loop.
                gridControlGrade.DataSource = _linhas;
                #region Grid View

                gridViewGrade.OcultarColunas();
                gridViewGrade.BloquearEdicao();

                // Each column record becomes an unbound column with no FieldName. Its Caption is
                // the only link back to the record, and CustomDrawCell shows that caption as the
                // cell text.
                foreach (var coluna in _colunas)
                {
                    GridColumn col = new GridColumn();
                    col.Name = coluna.Nome;
                    col.OptionsColumn.AllowEdit = false;
                    col.Caption = coluna.Nome;
                    col.Visible = true;
                    col.AppearanceCell.Font = fonte;
                    this.gridViewGrade.Columns.Add(col);


                }
                // A column record whose name equals DescricaoLinha would also be skipped by the
                // handlers, since they match on the caption.
                gridViewGrade.Columns["Nome"].Visible = true;
                gridViewGrade.Columns["Nome"].Caption = _tipo.DescricaoLinha;
                gridViewGrade.Columns["Nome"].AppearanceCell.Font = new Font("Segoe WP", 10f, FontStyle.Bold);
                gridControlGrade.Visible = true;



                // With auto width off the grid scrolls sideways. For example, six column records
                // plus the name column need 6 × 80 + 150 = 630 px of visible width.
                gridViewGrade.OptionsView.ColumnAutoWidth = false;
                for (int i = 0; i < gridViewGrade.Columns.Count; i++)
                {
                    gridViewGrade.Columns[i].Width = 80;
                }
                gridViewGrade.Columns["Nome"].Width = 150;

                #endregion
            }
            catch (Exception ex)
            {
                // A failure leaves the grid as far as it was built; it is only logged.
                LogPdv.Instance.Error(ex);
                return;
            }
        }

        private void buttonProcessar_Click(object sender, EventArgs e)
        {
            try
            {

                // With nothing picked the form stays open and shows no message.
                if (gradeSelecionada?.Count > 0)
                {
                    GradeGerada = gradeSelecionada;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Picks the colours in priority order: an active entry in the existing grade is dark
        /// green, then a pick from this session is dark blue, and anything else is white with black
        /// text. The row-name column keeps its designer style.
        /// </summary>
        private void gridViewGrade_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                if (e.Column.Caption == _tipo.DescricaoLinha)
                {
                    return;
                }
                ProdutoGradeLinha linha = (ProdutoGradeLinha)gridViewGrade.GetRow(e.RowHandle);


                e.Appearance.Font = fonte;
                e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                ProdutoGradeColuna coluna = _colunas.FirstOrDefault(n => n.Nome == e.Column.Caption);

                // The existing grade is checked first, so a pair that is in both lists still shows
                // green.
                if (gradeProduto != null && gradeProduto.Any(n => n.Inativo == false && n.idProdutoGradeLinha == linha.idProdutoGradeLinha && n.idProdutoGradeColuna == coluna.idProdutoGradeColuna))
                {
                    e.Appearance.BackColor = Estilo.Estilo.VerdeEscuro;
                    e.Appearance.ForeColor = Color.White;
                    return;
                }

                if (gradeSelecionada.Any(n => n.Inativo == false && n.idProdutoGradeLinha == linha.idProdutoGradeLinha && n.idProdutoGradeColuna == coluna.idProdutoGradeColuna))
                {
                    e.Appearance.BackColor = Estilo.Estilo.AzulEscuro;
                    e.Appearance.ForeColor = Color.White;
                }
                else
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                    e.Appearance.BackColor = System.Drawing.Color.White;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewGrade_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // The clicked cell is identified through the focused row and the focused column's
                // caption.
                if (gridViewGrade.FocusedColumn.Caption == _tipo.DescricaoLinha)
                {
                    return;
                }
                ProdutoGradeLinha linha = (ProdutoGradeLinha)gridViewGrade.GetFocusedRow();
                ProdutoGradeColuna coluna = _colunas.FirstOrDefault(n => n.Nome == gridViewGrade.FocusedColumn.Caption);
                // Pairs already active in the product's grade are locked and cannot be picked.
                if (gradeProduto != null && gradeProduto.Any(n => n.Inativo == false && n.idProdutoGradeLinha == linha.idProdutoGradeLinha && n.idProdutoGradeColuna == coluna.idProdutoGradeColuna))
                {
                    return;
                }
                // Toggle: a pair that is already picked is removed, and RemoveAll also drops any
                // duplicates of it. Otherwise a new entry is added.
                if (gradeSelecionada.Any(n => n.Inativo == false && n.idProdutoGradeLinha == linha.idProdutoGradeLinha && n.idProdutoGradeColuna == coluna.idProdutoGradeColuna))
                {
                    gradeSelecionada.RemoveAll(n => n.Inativo == false && n.idProdutoGradeLinha == linha.idProdutoGradeLinha && n.idProdutoGradeColuna == coluna.idProdutoGradeColuna);
                }
                else
                {
                    ProdutoGrade grade = new ProdutoGrade();
                    // New entries copy the product's current prices. Each price is 0 when there is
                    // no product, no ProdutoPreco, or a null price.
                    if (_produtoSelecionado is not null)
                    {
                        grade.PrecoVenda = _produtoSelecionado.ProdutoPreco?.PrecoVenda ?? 0;
                        grade.PrecoCusto = _produtoSelecionado.ProdutoPreco?.PrecoCusto ?? 0;
                        grade.PrecoCompra = _produtoSelecionado.ProdutoPreco?.PrecoCompra ?? 0;
                    }
                    grade.idProdutoGradeColuna = coluna.idProdutoGradeColuna;
                    grade.idProdutoGradeLinha = linha.idProdutoGradeLinha;
                    gradeSelecionada.Add(grade);
                }
                // RefreshData makes the grid repaint, so RowCellStyle recolours the toggled cell.
                gridViewGrade.RefreshData();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gridViewGrade_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                if (e.Column.Caption == _tipo.DescricaoLinha)
                {
                    return;
                }
                ProdutoGradeLinha linha = (ProdutoGradeLinha)gridViewGrade.GetRow(e.RowHandle);
                // Every cell of a column shows that column's name. For example, column "P" shows
                // "P" on every row, and only its colour tells whether the pair is picked.
                e.DisplayText = e.Column.Caption ?? "";

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonAddColuna_Click(object sender, EventArgs e)
        {
            try
            {
                // The typed name is uppercased, and input that is empty after trimming is ignored.
                // The name is first compared case-insensitively with the loaded columns. An
                // inactive match there is reactivated and saved with Put, and an active match only
                // shows a message.
                string novaColuna = MessageBoxPDV.Input("Adicionar " + _tipo.DescricaoColuna, _tipo.DescricaoColuna, null, false, 100)?.ToUpper();
                if (!string.IsNullOrEmpty(novaColuna?.Trim()))
                {
                    var colunaExistente = _colunas.FirstOrDefault(n => n?.Nome?.ToUpper() == novaColuna.Trim().ToUpper());

                    if (colunaExistente is not null)
                    {
                        if (colunaExistente.Inativo)
                        {
                            colunaExistente.Inativo = false;
                            colunaExistente.Put();
                            GerarGrid();
                        }
                        else
                        {
                            MessageBoxPDV.Info(_tipo.DescricaoColuna + " " + novaColuna.ToUpper() + " já existente.");
                        }
                        return;
                    }
                    // If the name was not among the loaded columns, the list loaded with false is
                    // searched for an inactive record of that name to reactivate. Only when
                    // neither search finds one is a new record posted, with its name trimmed and
                    // uppercased.
                    var listaColunaGradeTipo = new ProdutoGradeColuna().GetIdTipo(_tipo.idProdutoGradeTipo, false).OrderBy(n => n?.Ordem ?? 0)?.ToList();

                    if (listaColunaGradeTipo.Count > 0)
                    {
                        var colunaInativa = listaColunaGradeTipo.FirstOrDefault(n => n?.Nome?.ToUpper() == novaColuna.Trim().ToUpper());
                        if (colunaInativa is not null)
                        {
                            colunaInativa.Inativo = false;
                            colunaInativa.Put();
                            GerarGrid();
                            return;
                        }
                    }
                    ProdutoGradeColuna grade = new ProdutoGradeColuna()
                    {
                        idProdutoGradeTipo = _tipo.idProdutoGradeTipo,
                        Nome = novaColuna.Trim().ToUpper(),
                        Inativo = false
                    };
                    grade.Post();
                    GerarGrid();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonAddLinha_Click(object sender, EventArgs e)
        {
            try
            {
                // Works like buttonAddColuna_Click, but the input is not uppercased until the
                // comparison and the new record's Nome.
                string novaLinha = MessageBoxPDV.Input("Adicionar " + _tipo.DescricaoLinha, _tipo.DescricaoLinha, null, false, 100);
                if (!string.IsNullOrEmpty(novaLinha?.Trim()))
                {

                    var linhaExistente = _linhas.FirstOrDefault(n => n.Nome.ToUpper() == novaLinha.Trim().ToUpper());

                    if (linhaExistente is not null)
                    {
                        if (linhaExistente.Inativo)
                        {
                            linhaExistente.Inativo = false;
                            linhaExistente.Put();
                            GerarGrid();
                        }
                        else
                        {
                            MessageBoxPDV.Info(_tipo.DescricaoLinha + " " + novaLinha.ToUpper() + " já existente.");
                        }
                        return;
                    }

                    var listaLinhaGradeTipo = new ProdutoGradeLinha().GetIdTipo(_tipo.idProdutoGradeTipo, false).OrderBy(n => n?.Ordem ?? 0)?.ToList();

                    if (listaLinhaGradeTipo.Count > 0)
                    {
                        var linhaInativa = listaLinhaGradeTipo.FirstOrDefault(n => n?.Nome?.ToUpper() == novaLinha.Trim().ToUpper());
                        if (linhaInativa is not null)
                        {
                            linhaInativa.Inativo = false;
                            linhaInativa.Put();
                            GerarGrid();
                            return;
                        }

                    }
                    ProdutoGradeLinha grade = new ProdutoGradeLinha()
                    {
                        idProdutoGradeTipo = _tipo.idProdutoGradeTipo,
                        Nome = novaLinha.Trim().ToUpper(),
                        Inativo = false
                    };
                    grade.Post();
                    GerarGrid();

                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so these keys reach the form before its controls. Escape
        /// closes without setting GradeGerada, and F5 runs the same path as the confirm button.
        /// </summary>
        private void FormGerarGrade_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
                return;
            }
            else if (e.KeyCode.Equals(Keys.F5))
            {
                buttonProcessar_Click(null, null);
            }
        }

        private void textBoxPesquisa_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The trimmed text becomes the grid's find filter, and RowCount after filtering
                // decides what is shown. With no rows left, the grid is hidden and the label shows
                // the query, for example Nada encontrado para: "XG".
                gridViewGrade.FindFilterText = textBoxPesquisa.Text.Trim();
                if (gridViewGrade.RowCount > 0)
                {
                    gridControlGrade.Visible = true;
                    labelNenhumaGrade.Visible = false;
                }
                else
                {
                    gridControlGrade.Visible = false;
                    labelNenhumaGrade.Visible = true;
                    labelNenhumaGrade.Text = "Nada encontrado para: \"" + gridViewGrade.FindFilterText + "\"";
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Ctrl+A picks everything and Ctrl+Shift+A clears the picks, as the grid's tooltip says.
        /// </summary>
        private void gridViewGrade_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.Shift)
                {
                    if (e.KeyCode.Equals(Keys.A))
                    {
                        DeSelecionarTudo();
                    }
                }
                else
                {
                    if (e.KeyCode.Equals(Keys.A))
                    {
                        SelecionarTudo();
                    }

                }
            }
        }
        /// <summary>
        /// Walks every row and column pair in _linhas and _colunas, which includes rows hidden by
        /// the search filter. It skips pairs that are active in the product's grade or already
        /// picked, so pressing Ctrl+A again adds nothing. For example, 3 rows × 4 columns with 2
        /// existing entries and none picked adds 10 entries.
        /// </summary>
        private void SelecionarTudo()
        {
            try
            {
                foreach (var linha in _linhas)
                {
                    foreach (var coluna in _colunas)
                    {
                        if ((gradeProduto != null && gradeProduto.Any(n => n.Inativo == false && n.idProdutoGradeLinha == linha.idProdutoGradeLinha && n.idProdutoGradeColuna == coluna.idProdutoGradeColuna))
                            || gradeSelecionada.Any(n => n.Inativo == false && n.idProdutoGradeLinha == linha.idProdutoGradeLinha && n.idProdutoGradeColuna == coluna.idProdutoGradeColuna))
                        {
                            continue;
                        }
                        ProdutoGrade grade = new ProdutoGrade();
                        if (_produtoSelecionado is not null)
                        {
                            grade.PrecoVenda = _produtoSelecionado.ProdutoPreco?.PrecoVenda ?? 0;
                            grade.PrecoCusto = _produtoSelecionado.ProdutoPreco?.PrecoCusto ?? 0;
                            grade.PrecoCompra = _produtoSelecionado.ProdutoPreco?.PrecoCompra ?? 0;
                        }
                        grade.idProdutoGradeColuna = coluna.idProdutoGradeColuna;
                        grade.idProdutoGradeLinha = linha.idProdutoGradeLinha;
                        gradeSelecionada.Add(grade);
                    }
                }
                gridViewGrade.RefreshData();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Removes only this session's picks; entries of the product's existing grade stay green.
        /// </summary>
        private void DeSelecionarTudo()
        {
            try
            {
                gradeSelecionada.Clear();
                gridViewGrade.RefreshData();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewGrade_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

    }
}
