/*
 * Fills the stock and collection panels of the product form from shared form state: the focused
 * grade row, the branch list `Filiais`, the in-memory grade quantities `_gradeDoProduto`, and the
 * product's collection entries `colecao`. The stock panel lists one quantity per branch for the
 * focused grade row, read through `ProdutoQtd`. `InserirColecao` and `buttonCadastroColecao_Click`
 * replace `colecao` and then call `GridColecao` to rebuild the collection grid.
 * `CarregarEstoqueColecao` lists the branches tied to the collection focused in that grid.
 * Exceptions are logged through `LogPdv.Instance` rather than rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Dialogos;
using Font = System.Drawing.Font;
using Color = System.Drawing.Color;

namespace OBTETIX.Telas.Cadastros.CadProduto
{
    public partial class CadastroDeProduto : Form
    {
        /// <summary>
        /// Builds one row per branch in `Filiais`, each with `Filial`, `DataMovimentacao` and
        /// `Estoque`. Quantity and date come from `GetQtdProdutoEmpresa` for that branch and grade.
        /// When that returns null, the date falls back to `DateTime.Now` and the quantity to
        /// `estoqueAtual`. Example: three branches, a saved product, and no records for any of them
        /// gives three rows; the selected branch shows its in-memory grade quantity and the others
        /// show 0.
        /// </summary>
        void CarregarEstoqueGrade()
        {
            try
            {
                // The row is dynamic, so `Descricao`, `idGrade`, `idColuna` and `idLinha` are
                // bound at runtime; a row lacking one of them throws, and the catch below logs it.
                dynamic produtoEstoque = gridViewGrade.GetFocusedRow();
                if (produtoEstoque != null)
                {
                    List<dynamic> estoque = new List<dynamic>();
                    labelCabEstoqueGrade.Text = $"{produtoEstoque?.Descricao}";
                    foreach (Empresa filial in Filiais)
                    {
                        var idProduto = ProdutoSelecionadoAtual?.Produto?.IdProduto;
                        string idGrade = $"{produtoEstoque.idGrade}";
                        string idGradeColuna = $"{produtoEstoque.idColuna}";
                        string idGradeLinha = $"{produtoEstoque.idLinha}";
                        ProdutoQtd produproduto = new ProdutoQtd().GetQtdProdutoEmpresa(filial.IdEmpresa, idProduto, true, idGrade);
                        // Finds the in-memory grade entry whose column and line ids both match the
                        // focused row; ids are compared as strings.
                        ProdutoGrade gradeEstoque = _gradeDoProduto.FirstOrDefault(a => a.idProdutoGradeColuna.Equals(idGradeColuna) && a.idProdutoGradeLinha.Equals(idGradeLinha));

                        var estoqueAtual = new decimal();
                        estoqueAtual = 0;
                        // Only the currently selected branch takes the in-memory grade quantity;
                        // every other branch keeps the zero set just above.
                        if (filial.Filial == ConfiguracaoSistema.EmpresaSelecionada.Empresa.Filial)
                        {
                            estoqueAtual = gradeEstoque.Qtd;
                        }
                        // Without a product id, only the selected branch gets a row, so the grid
                        // shows at most one line.
                        if (string.IsNullOrEmpty(idProduto))
                        {
                            if (filial.Filial == ConfiguracaoSistema.EmpresaSelecionada.Empresa.Filial)
                            {
                                estoque.Add(new { Filial = filial.Filial, DataMovimentacao = produproduto?.DataMovimentacao ?? DateTime.Now, Estoque = produproduto?.Qtd ?? estoqueAtual });
                            }
                        }
                        else
                        {
                            estoque.Add(new { Filial = filial.Filial, DataMovimentacao = produproduto?.DataMovimentacao ?? DateTime.Now, Estoque = produproduto?.Qtd ?? estoqueAtual });
                        }
                    }

                    // `estoque` is created above and never null, so this tests only for an empty
                    // list, e.g. no branches in `Filiais`, or no id and no branch equal to the
                    // selected one.
                    if ((estoque?.Count ?? 0) > 0)
                    {
                        gridControlEstoqueGrade.DataSource = estoque;
                        gridViewEstoqueGrade.BloquearEdicao();
                        gridViewEstoqueGrade.Columns["Estoque"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        // Decimal places follow the product unit: `CasasDecimais` 3 gives "N3", so
                        // 12.5 shows as 12.500 (separators depend on culture); with no unit it is
                        // "N0".
                        gridViewEstoqueGrade.Columns["Estoque"].DisplayFormat.FormatString = string.Format("N{0}", _produtoUnidade?.CasasDecimais ?? 0);
                        gridControlEstoqueGrade.Visible = true;
                        labelNenhumaInformacaoGrade.Visible = false;
                        gridViewEstoqueGrade.Focar("Filial", ConfiguracaoSistema.EmpresaSelecionada.Filial);
                    }
                    else
                    {
                        gridControlEstoqueGrade.Visible = false;
                        labelNenhumaInformacaoGrade.Visible = true;
                    }
                }
                else
                {
                    // No grade row is focused, so the header goes back to its generic title and
                    // the placeholder label replaces the grid.
                    labelCabEstoqueGrade.Text = "GRADE POR FILIAL";
                    gridControlEstoqueGrade.Visible = false;
                    labelNenhumaInformacaoGrade.Visible = true;
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        private void gridViewEstoqueGrade_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Only a double click opens quantity editing; a single click just moves the focus.
                if (e.Clicks == 2)
                {
                    EditarQuantidadeGrade();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewEstoqueGrade_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                // Bolds the row of the selected branch; `Filial` is compared through string
                // interpolation, so the row value's type does not matter.
                dynamic estoque = gridViewEstoqueGrade.GetRow(e.RowHandle);
                if (estoque != null)
                {
                    if ($"{estoque.Filial}" == ConfiguracaoSistema.EmpresaSelecionada.Filial)
                    {
                        e.Appearance.FontStyleDelta = FontStyle.Bold;
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        #region Coleção

        private void buttonCadastroColecao_Click(object sender, EventArgs e)
        {
            try
            {
                // The warning appears only when collection entries are already loaded, because a
                // change in the dialog reloads `colecao` and drops unsaved edits. Any answer other
                // than Yes aborts.
                if (colecao?.Count > 0)
                {
                    var dialogRes = MessageBoxPDV.Pergunta("As modificações não salvas do produto coleção poderão ser perdidas. Deseja continuar?", "Cadastro de Coleção", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar");
                    if (dialogRes != DialogResult.Yes)
                    {
                        return;
                    }
                }

                CadastroColecao cadastroPessoa = new CadastroColecao(false);
                cadastroPessoa.ShowDialog();
                // The list is reloaded only when the product has an id and the dialog reports a
                // change. Otherwise `colecao` and the grid stay as they were.
                if (ProdutoSelecionadoAtual?.Produto?.IdProduto != null)
                {

                    if (cadastroPessoa.AlteradoCadastro)
                    {
                        colecao = new ProdutoColecao().Get(ProdutoSelecionadoAtual.Produto.IdProduto);
                        GridColecao();
                    }
                }
                cadastroPessoa.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonInserirColecao_Click(object sender, EventArgs e)
        {
            InserirColecao();
        }

        void InserirColecao()
        {
            try
            {
                // The dialog receives the current list and the product description.
                FormAdicionarColecao adc = new FormAdicionarColecao(colecao, textBoxDescricao.Text);
                adc.ShowDialog();
                // The list is set to an empty list if still null, so later code that reads
                // `colecao` finds a list even when the dialog was cancelled.
                if (colecao == null)
                {
                    colecao = new List<ProdutoColecao>();
                }

                // Only a confirmed dialog with at least one entry replaces `colecao`;
                // `_descartarAlteracoes` is then set to flag the form as changed. An empty result
                // leaves the previous list untouched.
                if (adc.Ok)
                {
                    if (adc.colecaoproduto.Count > 0)
                    {
                        colecao = adc.colecaoproduto;
                        GridColecao();
                        _descartarAlteracoes = true;
                    }
                }
                adc.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// For the collection focused in `gridViewColecao`, lists every active `colecao` entry of
        /// that collection as a branch code plus legal name. Branches come from `Filiais` and
        /// people from `PessoasFiliais`, both in memory. Two entries for the same branch give two
        /// rows.
        /// </summary>
        void CarregarEstoqueColecao()
        {
            try
            {
                dynamic id = gridViewColecao.GetFocusedRow();
                if (id != null)
                {
                    List<dynamic> listEstoqueColecao = new List<dynamic>();
                    string idColecao = $"{id.idColecao}";

                    // Ids are matched as strings and inactive entries are excluded, matching the
                    // filter `GridColecao` applies.
                    var colecaoEstoqueEmpresa = colecao.Where(a => a.idColecao.Equals(idColecao) && a.Inativo.Equals(false)).ToList();
                    foreach (var c in colecaoEstoqueEmpresa)
                    {
                        var empresa = Filiais.FirstOrDefault(a => a.IdEmpresa.Equals(c.idEmpresa));
                        var pessoa = PessoasFiliais.FirstOrDefault(n => n.IdPessoa == empresa.IdPessoa);
                        var estoqueSelecionado = new
                        {
                            Codempresa = empresa.Filial,
                            NomEmpresa = pessoa.RazaoSocial
                        };
                        listEstoqueColecao.Add(estoqueSelecionado);
                    }

                    if (listEstoqueColecao.Count() > 0)
                    {
                        gridControlColecaoEmpresa.DataSource = listEstoqueColecao;
                        gridViewColecaoEmpresa.BloquearEdicao();
                        // Column order, captions and widths are set after binding, because the
                        // grid builds its columns from the anonymous type's properties.
                        gridViewColecaoEmpresa.Columns["Codempresa"].Visible = true;
                        gridViewColecaoEmpresa.Columns["Codempresa"].VisibleIndex = 0;
                        gridViewColecaoEmpresa.Columns["NomEmpresa"].Visible = true;
                        gridViewColecaoEmpresa.Columns["NomEmpresa"].VisibleIndex = 1;
                        gridViewColecaoEmpresa.Columns["Codempresa"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.None;
                        gridViewColecaoEmpresa.Columns["Codempresa"].Caption = "Empresa";
                        gridViewColecaoEmpresa.Columns["Codempresa"].Width = 30;
                        gridViewColecaoEmpresa.Columns["NomEmpresa"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.None;
                        gridViewColecaoEmpresa.Columns["NomEmpresa"].Caption = "Razão Social";
                        gridViewColecaoEmpresa.Columns["NomEmpresa"].Width = 100;
                        gridControlColecaoEmpresa.Visible = true;
                        labelColecaoEmpresa.Visible = false;
                    }
                    else
                    {
                        gridControlColecaoEmpresa.Visible = false;
                        labelColecaoEmpresa.Visible = true;
                    }

                }
                else
                {
                    gridControlColecaoEmpresa.Visible = false;
                    labelColecaoEmpresa.Visible = true;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Rebuilds the collection grid with one row per distinct `idColecao` among active entries.
        /// Each entry loads its `Colecao`, `Empresa` and `Pessoa` through `Get`/`GetId` calls.
        /// Entries whose collection lookup returns null are skipped. Example: entries A/branch1,
        /// A/branch2, B/branch1 give two rows, A and B. A takes `Pagina` and `NomeFantasia` from
        /// its branch1 entry, because the first entry of a collection wins.
        /// </summary>
        void GridColecao()
        {
            try
            {
                if (colecao?.Count > 0)
                {

                    var prod = colecao.Where(a => a.Inativo.Equals(false)).ToList();
                    var listColecaoGrid = new List<ColecaoSelecionada>();
                    ColecaoSelecionada c = new ColecaoSelecionada();
                    foreach (var a in prod)
                    {
                        var idColc = new Colecao().Get(a.idColecao);
                        var emp = new Empresa().GetId(a.idEmpresa, false);
                        // `NomeFantasia` stays an empty string when the branch lookup returns
                        // null.
                        var pessoa = "";
                        if (emp != null)
                        {
                            pessoa = new Pessoa().GetId(emp.IdPessoa).RazaoSocial;
                        }

                        if (idColc != null)
                        {
                            // Both branches add the same row; the first row is added without the
                            // duplicate check, and later rows only when their `idColecao` is not
                            // yet listed.
                            if (listColecaoGrid.Count() > 0)
                            {


                                if (listColecaoGrid.Where(ax => ax.idColecao == a.idColecao).ToList().Count() <= 0)
                                {
                                    c = new ColecaoSelecionada()
                                    {
                                        idColecao = a.idColecao,
                                        DescricaoColecao = idColc.DescricaoColecao,
                                        Inativo = a.Inativo,
                                        Pagina = a.Pagina,
                                        DataLancamento = idColc.DataLancamento,
                                        NomeFantasia = pessoa
                                    };
                                    listColecaoGrid.Add(c);
                                }
                            }
                            else
                            {
                                c = new ColecaoSelecionada()
                                {
                                    idColecao = a.idColecao,
                                    DescricaoColecao = idColc.DescricaoColecao,
                                    Inativo = a.Inativo,
                                    Pagina = a.Pagina,
                                    DataLancamento = idColc.DataLancamento,
                                    NomeFantasia = pessoa
                                };
                                listColecaoGrid.Add(c);
                            }
                        }
                    }

                    if (listColecaoGrid.Count > 0)
                    {
                        labelNenhumaColecao.Visible = false;
                        labelColecaoEmpresa.Visible = false;
                        gridControlColecaoEmpresa.Visible = true;
                        gridControlColecao.Visible = true;
                        // `FormatarGridColecao` runs after the data source is set, so the columns
                        // it formats exist.
                        gridControlColecao.DataSource = listColecaoGrid;
                        FormatarGridColecao();

                    }
                    else
                    {
                        // Also hides the branch grid, so it does not keep showing the branches of
                        // a collection that is no longer listed.
                        gridControlColecaoEmpresa.Visible = false;
                        gridControlColecao.Visible = false;
                        labelNenhumaColecao.Visible = true;
                        labelColecaoEmpresa.Visible = true;
                    }

                }
                else
                {
                    gridControlColecaoEmpresa.Visible = false;
                    gridControlColecao.Visible = false;
                    labelNenhumaColecao.Visible = true;
                    labelColecaoEmpresa.Visible = true;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        #endregion
    }
}
