/*
 * Saves the product's child collections: grade entries, collection entries, references, supplier
 * codes and per-branch prices. Each one is posted as a new row when its id is empty and put as an
 * update otherwise. The rest of the code builds the supplier-code, grade and stock-quantity grids
 * and handles the form's buttons. The shared state is ProdutoSelecionadoAtual, PrecosFiliais with
 * its snapshot PrecosFiliaisInicial, the pending-edit flag _descartarAlteracoes, _gradeDoProduto
 * and _produtoQtd. SalvarProdutoGrade appends new reference rows to
 * ProdutoSelecionadoAtual.ProdutoReferencia, so SalvarProdutoReferencia also iterates those rows
 * when it runs afterwards. Each Grid method chooses between its grid and an empty-state label,
 * then calls its matching Formatar method to set up columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.Cadastros.CadProduto.Pesquisas;
using OBTETIX.Util.Extendidos;
using DevExpress.XtraGrid.Columns;
using OBTETIX.Estilo;
using OBTETIX.Dialogos;

namespace OBTETIX.Telas.Cadastros.CadProduto
{
    public partial class CadastroDeProduto : Form
    {
        /// <summary>
        /// Walks the current product's grade entries. An entry with an empty id is tied to
        /// ProdutoSelecionadoAtual's product id and posted; any other entry is tied to the id of
        /// the produto argument and put. Afterwards the method makes sure each grade has a matching
        /// reference row, creating one if needed. Nothing happens when ProdutoSelecionadoAtual or
        /// its grade list is null.
        /// </summary>
        private void SalvarProdutoGrade(Model.Produto.Produto produto)
        {

            if (ProdutoSelecionadoAtual?.ProdutoGrade != null)
            {
                foreach (ProdutoGrade g in ProdutoSelecionadoAtual.ProdutoGrade)
                {
                    if (string.IsNullOrEmpty(g.idProdutoGrade))
                    {
                        g.IdProduto = ProdutoSelecionadoAtual.Produto.IdProduto;
                        g.Post(true);
                    }
                    else
                    {
                        g.IdProduto = produto.IdProduto;
                        g.Put();
                    }

                    // The lookup reads g.idProdutoGrade after the Post or Put above, so it uses
                    // whatever id the object holds at this point. Because string equality treats
                    // two nulls as equal, a null grade id matches any reference whose
                    // IdProdutoGrade is also null.
                    var pr = ProdutoSelecionadoAtual?.ProdutoReferencia?.FirstOrDefault(n => n.IdProdutoGrade == g.idProdutoGrade);

                    if (pr == null)
                    {
                        // The reference code defaults to the grade id itself, falling back to an
                        // empty string when that id is null.
                        var produtoReferencia = new ProdutoReferencia
                        {
                            IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa,
                            IdProduto = ProdutoSelecionadoAtual.Produto.IdProduto,
                            IdProdutoGrade = g.idProdutoGrade,
                            Inativo = false,
                            Referencia = g.idProdutoGrade ?? ""
                        };
                        produtoReferencia.Post(true);
                        // The new reference is appended to the in-memory list as well as posted. A
                        // second save in the same session then finds it in the lookup above and
                        // does not create another one for the same grade.
                        if (ProdutoSelecionadoAtual.ProdutoReferencia == null)
                        {
                            ProdutoSelecionadoAtual.ProdutoReferencia = new List<ProdutoReferencia>();
                        }
                        ProdutoSelecionadoAtual.ProdutoReferencia.Add(produtoReferencia);
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same post-or-put rule for collection entries. Unlike the other save methods,
        /// it dereferences ProdutoSelecionadoAtual without ?., so that property must be set before
        /// this is called.
        /// </summary>
        private void SalvarProdutoColecao(Model.Produto.Produto produto)
        {

            if (ProdutoSelecionadoAtual.ProdutoColecao != null)
            {
                foreach (ProdutoColecao c in ProdutoSelecionadoAtual.ProdutoColecao)
                {
                    if (string.IsNullOrEmpty(c.idProdutoColecao))
                    {
                        c.idProduto = ProdutoSelecionadoAtual.Produto.IdProduto;
                        // Only the date part is kept, so a new entry's inclusion date has a time
                        // of 00:00.
                        c.DataInclusao = DateTime.Now.Date;
                        c.Pagina = c.Pagina;
                        c.Post(true);
                    }
                    else
                    {
                        c.idProduto = produto.IdProduto;
                        c.Inativo = c.Inativo;
                        c.Pagina = c.Pagina;
                        c.Put();
                    }
                }
            }
        }

        /// <summary>
        /// Posts references with an empty id under the current product's id and puts the others
        /// under the id of the produto argument. This includes any rows SalvarProdutoGrade appended
        /// in the same save.
        /// </summary>
        private void SalvarProdutoReferencia(Model.Produto.Produto produto)
        {
            if (ProdutoSelecionadoAtual?.ProdutoReferencia != null)
            {
                foreach (ProdutoReferencia c in ProdutoSelecionadoAtual.ProdutoReferencia)
                {
                    if (string.IsNullOrEmpty(c.IdProdutoReferencia))
                    {
                        // An empty-string id is normalised to null before posting.
                        c.IdProdutoReferencia = null;
                        c.IdProduto = ProdutoSelecionadoAtual.Produto.IdProduto;
                        c.Post(true);
                    }
                    else
                    {
                        c.IdProduto = produto.IdProduto;
                        c.Put();
                    }
                }
            }
        }

        /// <summary>
        /// Handles supplier codes with the same post-or-put split. It posts with the parameterless
        /// Post overload, while the other save methods pass true.
        /// </summary>
        private void SalvarCodigosFornecedor(Model.Produto.Produto produto)
        {
            if (ProdutoSelecionadoAtual?.CodigosFornecedor != null)
            {
                foreach (CodigosFornecedor c in ProdutoSelecionadoAtual.CodigosFornecedor)
                {
                    if (string.IsNullOrEmpty(c.idCodigosFornecedor))
                    {
                        c.idCodigosFornecedor = null;
                        c.idProduto = ProdutoSelecionadoAtual.Produto.IdProduto;
                        c.Post();
                    }
                    else
                    {
                        c.idProduto = produto.IdProduto;
                        c.Put();
                    }
                }
            }
        }

        /// <summary>
        /// Saves each per-branch price and writes one HistoricoProdutoPreco row per price. New
        /// prices get a history row whose old values are all zero. Existing prices are compared
        /// with their snapshot in PrecosFiliaisInicial, and the average prices are recalculated
        /// from that comparison.
        /// </summary>
        private void SalvarProdutoPreco()
        {
            foreach (var p in PrecosFiliais)
            {
                if (string.IsNullOrEmpty(p.IdProdutoPreco))
                {
                    // A brand-new price starts with both averages at zero, since it has no earlier
                    // price to average with.
                    p.PrecoMedioCusto = 0;
                    p.PrecoMedioCompra = 0;
                    p.Post(true);
                    // The history is built after p.Post(true), so idProdutoPreco holds whatever id
                    // p carries once it has been posted.
                    var historico = new HistoricoProdutoPreco
                    {
                        DataAlteracao = DateTime.Now,
                        idEmpresa = p.IdEmpresa,
                        idProduto = p.IdProduto,
                        idProdutoPreco = p.IdProdutoPreco,
                        PrecoCompra_new = p.PrecoCompra ?? 0,
                        PrecoCompra_old = 0,
                        PrecoCusto_new = p.PrecoCusto,
                        PrecoCusto_old = 0,
                        PrecoDesconto_new = p.PrecoDesconto ?? 0,
                        PrecoDesconto_old = 0,
                        PrecoMargem_new = p.PrecoMargem,
                        PrecoMargem_old = 0,
                        PrecoVenda_new = p.PrecoVenda,
                        PrecoVenda_old = 0,
                        EstoqueMinimo_old = 0,
                        EstoqueMinimo_new = p.EstoqueMinimo ?? 0,
                        EstoqueMaximo_old = 0,
                        EstoqueMaximo_new = p.EstoqueMaximo ?? 0,
                        idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario
                    };


                    historico.Post(true);
                }
                else
                {
                    // Finds the price as it was when loaded. When no snapshot row shares this id,
                    // produtoInicial is null and every old value below becomes 0.
                    var produtoInicial = PrecosFiliaisInicial.FirstOrDefault(n => n.IdProdutoPreco.Equals(p.IdProdutoPreco));
                    var historico = new HistoricoProdutoPreco
                    {
                        DataAlteracao = DateTime.Now,
                        idEmpresa = p.IdEmpresa,
                        idProduto = p.IdProduto,
                        idProdutoPreco = p.IdProdutoPreco,
                        PrecoCompra_new = p.PrecoCompra ?? 0,
                        PrecoCompra_old = produtoInicial?.PrecoCompra ?? 0,
                        PrecoCusto_new = p.PrecoCusto,
                        PrecoCusto_old = produtoInicial?.PrecoCusto ?? 0,
                        PrecoDesconto_new = p.PrecoDesconto ?? 0,
                        PrecoDesconto_old = produtoInicial?.PrecoDesconto ?? 0,
                        PrecoMargem_new = p.PrecoMargem,
                        PrecoMargem_old = produtoInicial?.PrecoMargem ?? 0,
                        PrecoVenda_new = p.PrecoVenda,
                        PrecoVenda_old = produtoInicial?.PrecoVenda ?? 0,
                        idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                        EstoqueMinimo_old = produtoInicial?.EstoqueMinimo ?? 0,
                        EstoqueMinimo_new = p.EstoqueMinimo ?? 0,
                        EstoqueMaximo_old = produtoInicial?.EstoqueMaximo ?? 0,
                        EstoqueMaximo_new = p.EstoqueMaximo ?? 0
                    };
                    // The history row is posted before the change check below, so a row is written
                    // for every existing price on each save, even when no value differs.
                    historico.Post(true);
                    // Average cost is the mean of the current cost and the loaded cost. For
                    // example, a cost of 12 against an initial 8 gives 10, and with no snapshot
                    // row it gives 12 / 2 = 6.
                    p.PrecoMedioCusto = (p.PrecoCusto + (produtoInicial?.PrecoCusto ?? 0)) / 2;
                    // The same for the purchase price; with no initial row the old purchase price
                    // counts as 0.
                    p.PrecoMedioCompra = ((p.PrecoCompra ?? 0) + (produtoInicial?.PrecoCompra ?? 0)) / 2;

                    // Compares the seven old/new pairs recorded in the history. The averages
                    // assigned just above are not part of this test, so when all seven pairs
                    // match, p is not put and the recalculated averages stay in memory only.
                    bool res = historico.PrecoVenda_new != historico.PrecoVenda_old ||
                        historico.PrecoCompra_new != historico.PrecoCompra_old ||
                        historico.PrecoCusto_new != historico.PrecoCusto_old ||
                        historico.PrecoMargem_new != historico.PrecoMargem_old ||
                        historico.PrecoDesconto_new != historico.PrecoDesconto_old ||
                        historico.EstoqueMinimo_new != historico.EstoqueMinimo_old ||
                        historico.EstoqueMaximo_new != historico.EstoqueMaximo_old;
                    if (res)
                    {
                        p.Put(true);
                    }
                }
            }
        }

        /// <summary>
        /// Each of these three handlers opens another registration form, built with the argument
        /// true, by passing this form to Abrir.
        /// </summary>
        private void buttonNovoSubGrupo_Click(object sender, EventArgs e)
        {
            new CadastroSubGrupo(true).Abrir(this);
        }

        private void buttonNovoGrupo_Click(object sender, EventArgs e)
        {
            new CadastroGrupo(true).Abrir(this);
        }

        private void buttonCadastrarFabricante_Click(object sender, EventArgs e)
        {
            new CadastroFabricante(true).Abrir(this);
        }

        /// <summary>
        /// Despite its name, this handler only calls Close on this form.
        /// </summary>
        private void BtnExcluirProduto_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtnAddCodBarra_Click(object sender, EventArgs e)
        {
            AdicionarCodBarra();
        }

        /// <summary>
        /// Creates the barcode list if it is missing and passes that same list to the CodigoBarras
        /// dialog. After the dialog closes, it calls GridCodBarra, raises the pending-edit flag and
        /// clears produtoAuditado. Any exception is logged and not rethrown.
        /// </summary>
        private void AdicionarCodBarra()
        {
            try
            {
                produtoEan ??= new List<ProdutoEan>();

                var c = new CodigoBarras(produtoEan);
                c.ShowDialog();
                GridCodBarra();
                _descartarAlteracoes = true;
                produtoAuditado = false;
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here explicitly.
                c.Dispose();

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void BtnPesquisarProduto_Click(object sender, EventArgs e)
        {
            SelecionarProduto();
        }

        /// <summary>
        /// Does nothing unless the search button is both visible and enabled. It also returns
        /// without changes when the search closes with no product or with a product whose id is
        /// empty.
        /// </summary>
        private void SelecionarProduto()
        {
            try
            {
                if (!BtnPesquisarProduto.Visible || !BtnPesquisarProduto.Enabled)
                {
                    return;
                }

                var abrir = new FormPesquisarProduto("",false, false, false, false);
                abrir.ShowDialog();

                if (abrir.ProdutoSelecionado == null)
                {
                    return;
                }

                if (string.IsNullOrEmpty(abrir.ProdutoSelecionado.Produto.IdProduto))
                {
                    return;
                }

                // With pending edits, the user must confirm before the form is overwritten. Only a
                // Yes answer clears the flag; any other answer leaves it set, so the load below is
                // skipped and the edits stay in place.
                if (_descartarAlteracoes)
                {
                    var editadoResp = MessageBoxPDV.Show("Descartar alterações?", Text,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar");
                    if (editadoResp == DialogResult.Yes)
                    {
                        _descartarAlteracoes = false;
                    }
                }

                if (!_descartarAlteracoes)
                {
                    // This runs when there were no pending edits or the user chose to discard
                    // them. The chosen product is loaded into the form, and the duplicate button
                    // is styled and enabled.
                    ParseClasseFormulario(abrir.ProdutoSelecionado);
                    textBoxDescricao.Focus();
                    Estilo.Estilo.BtnDuplicar(BtnDuplicarProduto);
                    BtnDuplicarProduto.Enabled = true;
                    _descartarAlteracoes = false;
                }

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Lists the active supplier codes together with each supplier's company name, or shows the
        /// empty-state label instead. Exceptions are logged and rethrown, unlike in GridQtde and
        /// AdicionarCodBarra.
        /// </summary>
        private void GridCodFornecedor()
        {
            try
            {
                if (codigosFornecedor?.Count > 0)
                {
                    // _fornecedores acts as a cache of supplier lookups that persists between
                    // calls to this method.
                    _fornecedores ??= new List<FornecedorSelecionado>();
                    foreach (var forn in codigosFornecedor)
                    {
                        // Suppliers that are already cached are skipped, so each supplier id is
                        // fetched at most once. A second code from the same supplier in this loop
                        // also reuses the first lookup.
                        if (_fornecedores.Any(a => a.pessoaFornecedor.IdFornecedor.Equals(forn.idFornecedor)))
                        {
                            continue;
                        }

                        var fornecedor = new FornecedorSelecionado().GetIdFornecedor(forn.idFornecedor);
                        _fornecedores.Add(fornecedor);
                    }

                    // This is an inner join, so inactive codes and codes whose supplier is not in
                    // the cache are both dropped. FormatarGridCodFornecedor addresses the columns
                    // by index, so the order of these four properties matters: idCodigo,
                    // RazaoSocial, codigoFornecedor, idFornecedor.
                    var codigosFornecedorGrid = codigosFornecedor.Where(a => a.Inativo.Equals(false)).Join(_fornecedores,
                            codigos => codigos.idFornecedor,
                            fornecedor => fornecedor.pessoaFornecedor.IdFornecedor,
                            (codigos, fornecedor) =>
                                new
                                {
                                    idCodigo = codigos.idCodigosFornecedor,
                                    RazaoSocial = fornecedor.pessoa.RazaoSocial,
                                    codigoFornecedor = codigos.Codigo,
                                    idFornecedor = fornecedor.pessoaFornecedor.IdFornecedor
                                })
                        .ToList();

                    // If codes exist but all of them are inactive, the list is empty and the label
                    // is shown instead of the grid.
                    if (codigosFornecedorGrid.Count > 0)
                    {
                        labelNaoHaCodFornecedor.Visible = false;
                        gridControlCodFornecedor.Visible = true;
                        gridControlCodFornecedor.DataSource = codigosFornecedorGrid;
                        FormatarGridCodFornecedor();
                    }
                    else
                    {
                        gridControlCodFornecedor.Visible = false;
                        labelNaoHaCodFornecedor.Visible = true;
                    }
                }
                else
                {
                    gridControlCodFornecedor.Visible = false;
                    labelNaoHaCodFornecedor.Visible = true;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Hides the two id columns at index 0 and 3, makes the name and code read-only, and sets
        /// their captions.
        /// </summary>
        private void FormatarGridCodFornecedor()
        {
            try
            {
                gridViewCodFornecedor.OptionsCustomization.AllowFilter = false;
                gridViewCodFornecedor.Columns[0].Visible = false;
                gridViewCodFornecedor.Columns[3].Visible = false;

                gridViewCodFornecedor.Columns[1].OptionsColumn.AllowEdit = false;
                gridViewCodFornecedor.Columns[2].OptionsColumn.AllowEdit = false;

                gridViewCodFornecedor.Columns[1].Caption = "Fornecedor";
                gridViewCodFornecedor.Columns[2].Caption = "Código";
                // The delete button is added only while the grid has no repository items, so
                // formatting again does not add a second button column. When RepositoryItems is
                // null the comparison is false and no button is added.
                if (gridControlCodFornecedor.RepositoryItems?.Count == 0)
                    ExGrid.AddButton(gridControlCodFornecedor,
                        gridViewCodFornecedor,
                        buttonRemoverCodigoFornecedor_Click,
                        ButtonPredefines.Delete,
                        caption: null,
                        width: 30);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw;
            }
        }
        /// <summary>
        /// Shows one grid row per active grade entry, described by its line and column names. It
        /// also switches the form to the grade tab and hides the stock/price tab.
        /// </summary>
        private void GridGrade()
        {
            try
            {
                if (_gradeDoProduto?.Count > 0)
                {
                    // The tab switch and hiding happen before the join, so they stay in effect
                    // even when the join yields no rows and only the label is shown.
                    xtraTabControlDadosProduto.SelectedTabPage = xtraTabPageGrade;
                    xtraTabPageEstoquePreco.PageVisible = false;
                    // The grade type is taken only from the first grade entry's line. Every row is
                    // then joined against that single grade's columns and lines.
                    var idGradeTipo =
                    new ProdutoGradeLinha().Get(_gradeDoProduto?.FirstOrDefault()?.idProdutoGradeLinha)
                        .FirstOrDefault()?.idProdutoGradeTipo;
                    var grade = new ProdutoGradeSelecionado().Get(idGradeTipo);


                    var colunas = grade.produtoGradeColunas;
                    var linhas = grade.produtoGradeLinhas;

                    //quando deletado a linha/coluna nao aparece

                    var produtoGradeGrid =
                        _gradeDoProduto.Where(a => a.Inativo.Equals(false)).ToList().Join(colunas,
                                grade => grade.idProdutoGradeColuna,
                                colunas => colunas.idProdutoGradeColuna,
                                (grade, colunas) => new
                                {
                                    grade,
                                    colunas,
                                }).Join(linhas,
                                a => a.grade.idProdutoGradeLinha,
                                linhas => linhas.idProdutoGradeLinha,
                                (a, linhas) =>
                                    new
                                    {
                                        idLinha = a.grade.idProdutoGradeLinha,
                                        idColuna = a.grade.idProdutoGradeColuna,
                                        idGrade = a.grade.idProdutoGrade,
                                        Descricao = linhas.Nome + ' ' + a.colunas.Nome,
                                        EAN = a.grade.EAN,
                                        Preco = a.grade.PrecoVenda,
                                        EstoqueMinimo = a.grade.EstoqueMinimo,
                                        EstoqueMaximo = a.grade.EstoqueMaximo,
                                    }).ToList();

                    // When every active entry fails to match a column or a line, the list is empty
                    // and LabelInfoGrade replaces the grid.
                    if (produtoGradeGrid.Count > 0)
                    {
                        LabelInfoGrade.Visible = false;
                        gridControlGrade.Visible = true;
                        gridControlGrade.DataSource = produtoGradeGrid;
                        FormatarGridGrade();
                    }
                    else
                    {
                        gridControlGrade.Visible = false;
                        LabelInfoGrade.Visible = true;
                    }
                }
                else
                {
                    gridControlGrade.Visible = false;
                    LabelInfoGrade.Visible = true;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw;
            }
        }
        /// <summary>
        /// Sets up the grade grid by column name, which matches the anonymous-type properties built
        /// in GridGrade. It blocks editing, hides the line and column ids and formats the number
        /// columns.
        /// </summary>
        private void FormatarGridGrade()
        {
            try
            {
                gridViewGrade.BloquearEdicao();
                gridViewGrade.OptionsCustomization.AllowFilter = false;
                gridViewGrade.Columns["idLinha"].Visible = false;
                gridViewGrade.Columns["idColuna"].Visible = false;
                // The grade id is shown as the second column, captioned as the reference.
                gridViewGrade.Columns["idGrade"].VisibleIndex = 1;
                gridViewGrade.Columns["idGrade"].Caption = "Referência";
                gridViewGrade.Columns["Descricao"].Caption = "Descrição";
                gridViewGrade.Columns["Preco"].DisplayFormat.FormatType =
                    DevExpress.Utils.FormatType.Numeric;
                // The "C" format shows the price as currency in the current culture.
                gridViewGrade.Columns["Preco"].DisplayFormat.FormatString = "C";
                gridViewGrade.Columns["EstoqueMinimo"].DisplayFormat.FormatType =
                    DevExpress.Utils.FormatType.Numeric;
                // The number of decimal places follows the product unit. For example,
                // CasasDecimais 3 produces "N3", which shows 12.500, and a null unit falls back to
                // "N0".
                gridViewGrade.Columns["EstoqueMinimo"].DisplayFormat.FormatString =
                    $@"N{_produtoUnidade?.CasasDecimais ?? 0}";
                gridViewGrade.Columns["EstoqueMaximo"].DisplayFormat.FormatType =
                    DevExpress.Utils.FormatType.Numeric;
                gridViewGrade.Columns["EstoqueMaximo"].DisplayFormat.FormatString =
                    $@"N{_produtoUnidade?.CasasDecimais ?? 0}";
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Fills the stock-quantity grid with one row per company. It hides the history button when
        /// there is nothing to show. Exceptions are logged and not rethrown.
        /// </summary>
        private void GridQtde()
        {
            try
            {
                // With no product id, the product has no saved quantities to query. The grid shows
                // only the in-memory _produtoQtd, and nothing at all when that is null.
                if (string.IsNullOrEmpty(_produtoQtd?.IdProduto))
                {
                    ButtonHistoricoProduto.Visible = false;

                    if (_produtoQtd != null)
                    {
                        gridControlQtde.DataSource = new List<ProdutoQtd> { _produtoQtd };

                        FormatarGridQtde();
                    }

                    return;
                }


                // _produtoQtd is non-null here because an empty IdProduto returned above. A
                // missing grade id is taken from the first grade entry for the same product and
                // stays null if there is none.
                if (string.IsNullOrEmpty(_produtoQtd?.IdProdutoGrade))
                {
                    _produtoQtd.IdProdutoGrade = _gradeDoProduto?
                        .FirstOrDefault(a => a.IdProduto.Equals(_produtoQtd.IdProduto))?.idProdutoGrade;
                }


                var qtd = new ProdutoQtd().GetListaQtdProdutoEmpresa(_produtoQtd.IdProduto, _produtoQtd.IdProdutoGrade);

                // The grid is cleared first, so a query that returns no rows leaves it blank
                // instead of showing the previous list.
                gridControlQtde.DataSource = DBNull.Value;


                if (qtd.Count <= 0)
                {
                    ButtonHistoricoProduto.Visible = false;
                }
                else
                {
                    ButtonHistoricoProduto.Visible = true;
                    gridControlQtde.DataSource = qtd;
                    // _produtoQtd is replaced by the row for the selected company and becomes null
                    // when that company has none. The next call then takes the early-return branch
                    // and shows nothing.
                    _produtoQtd = qtd.FirstOrDefault(a => a.IdEmpresa.Equals(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa));
                }

                // Formatting runs whether or not rows were returned.
                FormatarGridQtde();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
