/*
 * Edits a product's collection links per company in a modal dialog. The constructor turns the
 * incoming ProdutoColecao rows into ColecaoSelecionada display rows, adding the collection
 * description and the company trade name. The user then picks a collection through a search
 * dialog, optionally picks companies, types a page, and Adicionar validates the input and appends
 * one row per company. Removal only flags rows Inativo. FormatarGridProdutoColecao rebinds the
 * grid to the active rows and reapplies the column layout after each change. Confirmar copies
 * every row, inactive ones included, into the public colecaoproduto list and sets Ok.
 */
using Dapper;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using OBTETIX.Model.Configuracao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Model;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.Cadastros.CadProduto.Pesquisas;
using OBTETIX.Telas.Cadastros.PessoaEmpresa;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.Cadastros.CadProduto
{
    /// <summary>
    /// Results are exposed through the public Ok property and the colecaoproduto list, and entries
    /// are added to that list only in buttonSalvar_Click.
    /// </summary>
    public class FormAdicionarColecao : Form
    {
        /// <summary>
        /// Last collection returned by the search dialog. It is set only in
        /// ButtonPesquisaColecao_Click and is read by the add and validation steps. LimparTela
        /// clears the text box but leaves this field as it was.
        /// </summary>
        private OBTETIX.Model.Produto.Colecao colecao;
        /// <summary>
        /// Companies that the next add targets. It starts with the configured company, and each
        /// company search replaces the whole list.
        /// </summary>
        private List<EmpresaSelecionada> EmpresasSelecionadas;
        /// <summary>
        /// Working list holding every row, active and inactive. The grid is bound to a filtered
        /// list built from it, not to this list itself.
        /// </summary>
        private List<ColecaoSelecionada> colecaoselecionada;
        public List<ProdutoColecao> colecaoproduto;
        /// <summary>
        /// Schema rows of the ProdutoColecao table, used only to size the page text box.
        /// </summary>
        private List<SchemaTabelas> schematabelasProdutoColecao;

        /// <summary>
        /// Container that owns toolTip1 and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button buttonSalvar;
        private System.Windows.Forms.Button buttonAdicionar;
        private System.Windows.Forms.Button ButtonPesquisaColecao;
        private System.Windows.Forms.Button BtnSair;
        private DevExpress.XtraGrid.GridControl gridControlColecaoProduto;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewColecaoProduto;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPrincipal;
        private System.Windows.Forms.Panel PanelGridGrade;
        /// <summary>
        /// Shown in place of the grid when there are no active rows.
        /// </summary>
        private System.Windows.Forms.Label LabelNenhumaInformacao;
        private System.Windows.Forms.Panel PanelFormularioGrade;
        private System.Windows.Forms.Label labelColecao;
        private System.Windows.Forms.TextBox textBoxColecao;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Button ButtonAdicionarEmpresa;
        private System.Windows.Forms.Label labelEmpresa;
        private System.Windows.Forms.TextBox textBoxEmpresa;
        private System.Windows.Forms.Button buttonNovaColecao;
        private System.Windows.Forms.Label labelProduto;
        private System.Windows.Forms.Label labelPagina;
        private System.Windows.Forms.TextBox textBoxPagina;

        /// <summary>
        /// False from construction until buttonSalvar_Click sets it just before closing.
        /// </summary>
        public bool Ok { get; set; }
        /// <summary>
        /// A null or empty ProdutoColecao takes the else branch, because ?.Count &gt; 0 is false
        /// for null. Descricao fills the header label and is also copied into each loaded row's
        /// Descricao.
        /// </summary>
        public FormAdicionarColecao(List<ProdutoColecao> ProdutoColecao, string Descricao = "")
        {
            // Runs first because the body below sets MaxLength, text and the data source on
            // controls that this call creates.
            InitializeComponent();
            try
            {
                // Filters the global schema list down to the ProdutoColecao columns. Of these,
                // only the Pagina column's CHARACTER_MAXIMUM_LENGTH is used, as the cap on
                // textBoxPagina.
                schematabelasProdutoColecao = ConfiguracaoSistema.ListaSchema.Where(a => a.TABLE_NAME.Equals("ProdutoColecao")).ToList();
                // Texbox Pagina
                textBoxPagina.MaxLength = schematabelasProdutoColecao.Where(a => a.column_name == "Pagina").FirstOrDefault().CHARACTER_MAXIMUM_LENGTH;

                // Ok
                Ok = false;
                // Empresa
                EmpresasSelecionadas = new List<EmpresaSelecionada>();
                // The dialog starts with the company currently selected in the system
                // configuration, so an add works without opening the company search.
                EmpresasSelecionadas.Add(ConfiguracaoSistema.EmpresaSelecionada);
                // The box shows that company's Razao until an add, when LimparTela replaces it
                // with "Geral".
                textBoxEmpresa.Text = EmpresasSelecionadas[0].Razao;
                // Label Produto
                labelProduto.Text = "";
                // Valores
                if (ProdutoColecao?.Count > 0)
                {
                    // The product label is filled only when links exist and a description was
                    // passed. Otherwise it stays blank.
                    if (Descricao != "")
                    {
                        labelProduto.Text = "Produto: " + Descricao;
                    }

                    // Inicializar 
                    colecaoselecionada = new List<ColecaoSelecionada>();
                    // One display row is built per incoming link, in input order. Links that
                    // arrive inactive are kept in the list and hidden later by the grid filter.
                    foreach (var item in ProdutoColecao)
                    {
                        // The collection and the company are looked up once per incoming link to
                        // fill the display columns.
                        var colecao = new OBTETIX.Model.Produto.Colecao().Get(item.idColecao);
                        List<Pessoa> empresa = new OBTETIX.Model.Pessoa.Pessoa().GetEmpresa(item.idEmpresa, false);
                        var nomeFantasia = "";
                        // If several companies come back, the last NomeFantasia wins. If none come
                        // back, the name stays empty.
                        foreach (var emp in empresa)
                        {
                            nomeFantasia = emp.NomeFantasia;
                        }
                        // Ids, date, Inativo and Pagina are carried over unchanged so
                        // buttonSalvar_Click can copy them back. Only DescricaoColecao and
                        // NomeFantasia come from the lookups above.
                        ColecaoSelecionada b = new ColecaoSelecionada
                        {
                            DataInclusao = item.DataInclusao,
                            Descricao = Descricao,
                            DescricaoColecao = colecao.DescricaoColecao,
                            idColecao = item.idColecao,
                            idEmpresa = item.idEmpresa,
                            idProduto = item.idProduto,
                            idProdutoColecao = item.idProdutoColecao,
                            Inativo = item.Inativo,
                            NomeFantasia = nomeFantasia,
                            Pagina = item.Pagina

                        };
                        colecaoselecionada.Add(b);
                    }

                    // This list stays empty until confirmation fills it from colecaoselecionada.
                    colecaoproduto = new List<ProdutoColecao>();
                    // Popular Grid
                    this.gridControlColecaoProduto.DataSource = colecaoselecionada;

                    // Formatar Grid
                    this.FormatarGridProdutoColecao();
                }
                else
                {
                    // With no incoming links, the dialog starts with empty lists so that adding
                    // and saving still have a list to work on.
                    colecaoselecionada = new List<ColecaoSelecionada>();
                    colecaoproduto = new List<ProdutoColecao>();

                    // Popular Grid
                    this.gridControlColecaoProduto.DataSource = colecaoselecionada;

                    // Formatar Grid
                    this.FormatarGridProdutoColecao();
                }
            }
            catch (Exception ex)
            {
                // Every handler in this form logs the exception and rethrows it. Here that makes
                // construction fail, so the caller gets the exception instead of a half-built
                // dialog.
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }

        private void PanelInfoProd_Paint(object sender, PaintEventArgs e)
        {

        }

        #region Pesquisas
        private void ButtonPesquisaColecao_Click(object sender, EventArgs e)
        {
            try
            {
                FormPesquisarColecao formPesquisarColecao = new FormPesquisarColecao(null, true);
                // ShowDialog blocks until the search closes, so the selection is read only after
                // the user has finished.
                formPesquisarColecao.ShowDialog();

                // Cancelling the search, or returning an entry without an id, keeps the collection
                // chosen earlier.
                if (formPesquisarColecao.ColecaoSelecionado == null) return;
                if (string.IsNullOrEmpty(formPesquisarColecao.ColecaoSelecionado.idColecao)) return;

                // textBoxColecao is read-only and disabled, so this is the only place its text is
                // set. A non-empty box in ValidarAdicao therefore means colecao was assigned.
                colecao = formPesquisarColecao.ColecaoSelecionado;
                textBoxColecao.Text = colecao.DescricaoColecao;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }

        private void ButtonAdicionarEmpresa_Click(object sender, EventArgs e)
        {
            try
            {
                FormPesquisarEmpresa pesquisar = new FormPesquisarEmpresa(false, null,true);
                pesquisar.ShowDialog();

                if (pesquisar != null)
                {
                    if (pesquisar.EmpresasSelecionadas?.Count > 0)
                    {
                        // A new search replaces the previous company selection instead of merging
                        // with it.
                        EmpresasSelecionadas = pesquisar.EmpresasSelecionadas;
                        // With one company the box shows its Razao. With, for example, three
                        // companies it shows "3 empresas selecionadas".
                        if (EmpresasSelecionadas?.Count == 1)
                        {
                            this.textBoxEmpresa.Text = EmpresasSelecionadas[0].Razao;
                        }
                        else
                            this.textBoxEmpresa.Text = $"{EmpresasSelecionadas?.Count} empresas selecionadas";
                    }
                }

                // The search form is disposed only after its selection has been read above.
                pesquisar.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }
        #endregion

        private void buttonNovaColecao_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the collection registration screen modally. Nothing is read back from it,
                // so a newly created collection still has to be picked through the search button.
                CadastroColecao tela = new CadastroColecao(false);
                tela.ShowDialog();
                tela.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }

        #region ColecaoSelecionada
        /// <summary>
        /// Also reached through F3 from the KeyDown handler. Rows are appended only after
        /// ValidarAdicao returns true.
        /// </summary>
        private void buttonAdicionar_Click(object sender, EventArgs e)
        {
            try
            {
                //validar
                if (!ValidarAdicao())
                    return;

                foreach (var emp in EmpresasSelecionadas)
                {
                    // Each selected company gets its own row. All rows share the collection, the
                    // page typed and today's date, and idProdutoColecao is left unset for new
                    // links.
                    ColecaoSelecionada b = new ColecaoSelecionada
                    {
                        NomeFantasia = this.textBoxEmpresa.Text,
                        DescricaoColecao = this.textBoxColecao.Text,
                        idColecao = colecao.idColecao,
                        idEmpresa = emp.IdEmpresa,
                        DataInclusao = DateTime.Now.Date,
                        Pagina = this.textBoxPagina.Text
                    };
                    // NomeFantasia takes the company box text. With one company each row gets that
                    // company's Razao; with three companies each of the three rows gets "3
                    // empresas selecionadas".
                    colecaoselecionada.Add(b);
                }

                // Rebinds the grid to the active rows, which now include the new ones, before the
                // refresh calls repaint it.
                this.FormatarGridProdutoColecao();
                this.gridControlColecaoProduto.Refresh();
                this.gridViewColecaoProduto.RefreshData();

                // Only the text boxes are reset. EmpresasSelecionadas keeps the last selection, so
                // the next add uses the same companies even though the box shows "Geral".
                LimparTela();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }
        /// <summary>
        /// Returns false after a message when there is no collection, when no companies are
        /// selected, or when the collection is already active for a selected company. It also
        /// returns false when another active collection exists and the user declines to continue.
        /// </summary>
        private bool ValidarAdicao()
        {
            try
            {
                bool ok = true;

                if (textBoxColecao.Text.Trim() == "")
                {
                    MessageBoxPDV.Show("Informe uma coleção.",
                        "Coleção Selecionada",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1);
                    return false;
                }
                // Example: with an active row for collection A in company 1, adding A for
                // companies 1 and 2 matches that row and is refused. A row for A that was removed
                // (Inativo true) does not match, so A can be added again as a new row.
                List<ColecaoSelecionada> colecaoselecionada = this.colecaoselecionada?
                    .Where(n => n.idColecao == colecao.idColecao && n.Inativo == false
                        && EmpresasSelecionadas?.Any(emp => emp.IdEmpresa == n.idEmpresa) == true)?.ToList()
                    ?? new List<ColecaoSelecionada>();
                // This check comes after the duplicate query, which with no companies matches
                // nothing, so the two messages never both appear.
                if (!(EmpresasSelecionadas?.Count > 0))
                {
                    MessageBoxPDV.Atencao("Selecione as empresas da coleção.");
                    return false;
                }
                // Verificar se produto tem alguma colecção
                if (colecaoselecionada.Count() > 0)
                {
                    MessageBoxPDV.Show("Coleção já adicionada.",
                        "Coleção Selecionada",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1);
                    // Validation does not return here. Instead the && ok below skips the second
                    // question, and false is returned at the end.
                    ok = false;
                }

                // This counts active entries for any other collection. If there are any, the user
                // must confirm before a second collection is linked to the product.
                colecaoselecionada = this.colecaoselecionada?
                    .Where(n => n.idColecao != colecao.idColecao && n.Inativo == false)?.ToList();

                // VAlidar se o produto possui alguma colecao
                if (colecaoselecionada.Count() > 0 && ok)
                {
                    // Button2 is No, so pressing Enter on this question declines, and the add is
                    // cancelled.
                    if (MessageBoxPDV.Pergunta("Produto já possui uma coleção. Deseja continuar?",
                                              "Coleção Selecionada",
                                              MessageBoxButtons.YesNo,
                                              MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                        ok = false;
                }

                return ok;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// Called from the constructor, after each add and after each removal. It swaps the data
        /// source, toggles the grid against the empty-state label and reapplies captions, order and
        /// editability.
        /// </summary>
        private void FormatarGridProdutoColecao()
        {
            try
            {
                // Rows flagged Inativo are hidden from the grid but never removed from
                // colecaoselecionada.
                var lista = this.colecaoselecionada?.Where(n => n.Inativo == false)?.ToList();
                // Example: if every row has been flagged inactive, lista is empty, the grid is
                // hidden and "Nenhuma informação nesta coleção" is shown.
                if (lista?.Count > 0)
                {
                    // Popular Grid
                    this.gridControlColecaoProduto.DataSource = lista;

                    this.gridControlColecaoProduto.Visible = true;
                    this.LabelNenhumaInformacao.Visible = false;
                }
                else
                {
                    // Popular Grid
                    this.gridControlColecaoProduto.DataSource = new List<ColecaoSelecionada>();

                    this.gridControlColecaoProduto.Visible = false;
                    this.LabelNenhumaInformacao.Visible = true;
                }

                OBTETIX.Util.Extendidos.ExGrid.EfeitoZebra(this.gridViewColecaoProduto);
                OBTETIX.Util.Extendidos.ExGrid.OcultarColunas(this.gridViewColecaoProduto);

                // OcultarColunas runs first, and then only the columns this dialog needs are set
                // visible again.
                this.gridViewColecaoProduto.Columns["idProduto"].Visible = false;
                this.gridViewColecaoProduto.Columns["idEmpresa"].Visible = false;
                this.gridViewColecaoProduto.Columns["NomeFantasia"].Visible = true;
                this.gridViewColecaoProduto.Columns["idColecao"].Visible = false;
                // In the DevExpress grid, giving a column a VisibleIndex of 0 or more shows it, so
                // the VisibleIndex = 0 below leaves Coleção visible as the first column despite
                // this line.
                this.gridViewColecaoProduto.Columns["DescricaoColecao"].Visible = false;
                this.gridViewColecaoProduto.Columns["Inativo"].Visible = false;
                this.gridViewColecaoProduto.Columns["Pagina"].Visible = true;

                this.gridViewColecaoProduto.Columns["DescricaoColecao"].VisibleIndex = 0;
                // Only Página can be edited in the grid. Collection and company are fixed once a
                // row is added.
                this.gridViewColecaoProduto.Columns["DescricaoColecao"].OptionsColumn.AllowEdit = false; // read only
                this.gridViewColecaoProduto.Columns["DescricaoColecao"].Caption = "Coleção";
                this.gridViewColecaoProduto.Columns["DescricaoColecao"].Width = 200;

                this.gridViewColecaoProduto.Columns["NomeFantasia"].VisibleIndex = 1;
                this.gridViewColecaoProduto.Columns["NomeFantasia"].OptionsColumn.AllowEdit = false; // read only
                this.gridViewColecaoProduto.Columns["NomeFantasia"].Caption = "Empresa";
                this.gridViewColecaoProduto.Columns["NomeFantasia"].Width = 200;

                this.gridViewColecaoProduto.Columns["Pagina"].VisibleIndex = 2;
                this.gridViewColecaoProduto.Columns["Pagina"].OptionsColumn.AllowEdit = true;
                this.gridViewColecaoProduto.Columns["Pagina"].Caption = "Página";
                this.gridViewColecaoProduto.Columns["Pagina"].Width = 100;

                // This method runs after every add and removal, so the delete button is added only
                // while the grid has no repository items. Without the check, a new button column
                // would be added on each call.
                if (this.gridControlColecaoProduto.RepositoryItems?.Count == 0)
                {
                    // The handler fires for the focused row, and the Minus button style marks it
                    // as the remove action.
                    OBTETIX.Util.Extendidos.ExGrid.AddButton(
                        this.gridControlColecaoProduto, gridViewColecaoProduto,
                        new EventHandler(this.buttonExcluirColecaoSelecionada_Click),
                        DevExpress.XtraEditors.Controls.ButtonPredefines.Minus);
                }

                // Whatever column is last in the collection is placed at visible position 3, after
                // Página.
                this.gridViewColecaoProduto.Columns.Last().VisibleIndex = 3;

                // Reloads the rows so the new data source and column settings appear at once.
                this.gridViewColecaoProduto.RefreshData();

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Reached from the grid's row button. It flags rows Inativo and never removes them from
        /// colecaoselecionada.
        /// </summary>
        private void buttonExcluirColecaoSelecionada_Click(object sender, EventArgs e)
        {
            try
            {
                string pergunta = "Deseja excluir a coleção selecionada?";
                if (colecaoselecionada == null)
                    return;
                // The focused row comes from the filtered grid list, so only active entries can be
                // selected here.
                ColecaoSelecionada select = (ColecaoSelecionada)this.gridViewColecaoProduto.GetFocusedRow();
                if (select == null)
                    return;

                // veridicar se a coleção esta em mais de uma empresa
                var res = this.colecaoselecionada?.Where(a => a.idColecao == select.idColecao)?.ToList();
                // res counts every row with the same idColecao, whatever its company and whether
                // or not it is active. Example: collection A in companies 1 and 2 gives a count of
                // 2 and the question about all companies. One active row plus one already-removed
                // row also gives 2.
                bool desativar = false;
                // When the collection appears in more than one row, the user is first offered
                // removal from all companies. Answering no falls back to the single-row question,
                // and declining that as well aborts the removal.
                if (res?.Count > 1)
                {
                    if (MessageBoxPDV.Show($"Deseja remover a coleção {select.DescricaoColecao.Trim()} de todas as empresas?",
                                          "Coleção Selecionada",
                                          MessageBoxButtons.YesNo,
                                          MessageBoxIcon.Question,
                                          MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    {
                        if (MessageBoxPDV.Show(pergunta,
                                               "Coleção Selecionada",
                                               MessageBoxButtons.YesNo,
                                               MessageBoxIcon.Question,
                                               MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                            return;
                    }
                    else
                    {
                        // Yes means every company's row for this collection is flagged in the else
                        // branch below.
                        desativar = true;
                    }
                }
                else if (MessageBoxPDV.Show(pergunta,
                                      "Coleção Selecionada",
                                      MessageBoxButtons.YesNo,
                                      MessageBoxIcon.Question,
                                      MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    return;

                // Desativar outras colecoes
                // Desativar todos os ids do produto
                if (!desativar)
                {
                    // Only the focused row is flagged inactive. It stays in colecaoselecionada so
                    // that saving hands the removal back to the caller.
                    select.Inativo = true;
                    // The entry is written back at its own index. If select is not found in the
                    // list, IndexOf returns -1 and the indexer throws.
                    this.colecaoselecionada[this.colecaoselecionada.IndexOf(select)] = select;
                }
                else
                {
                    // Every row with the same idColecao is flagged, whatever its company,
                    // including rows that were already inactive.
                    this.colecaoselecionada?.Where(x => x.idColecao.Equals(select.idColecao))?.ToList()?.ForEach(b =>
                    {
                        // Rows flagged here drop out of the grid on the next
                        // FormatarGridProdutoColecao call.
                        b.Inativo = true;
                    });
                }

                // Formatar e atualizar o grid 
                this.FormatarGridProdutoColecao();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }

        #region Buttons
        /// <summary>
        /// Closes without touching Ok, so it stays false and colecaoproduto stays empty.
        /// </summary>
        private void BtnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so this handler runs for these keys whichever
        /// control has focus.
        /// </summary>
        private void FormAdicionarColecao_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    // Escape closes the dialog the same way as Sair.
                    case Keys.Escape:
                        Close();
                        break;
                    case Keys.Enter:
                        // Enter moves focus to the next control and Shift+Enter to the previous
                        // one. KeyPreview on the form lets these keys arrive before the focused
                        // control handles them.
                        this.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
                        break;
                    case Keys.F5:
                        // F5 and F3 run the same handlers as the Confirmar and Adicionar buttons.
                        this.buttonSalvar_Click(sender, e);
                        break;
                    case Keys.F3:
                        // The key event arguments are passed through as the click handler's
                        // arguments, which the handler does not read.
                        this.buttonAdicionar_Click(sender, e);
                        break;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Rows are copied in colecaoselecionada order. Descricao, DescricaoColecao and
        /// NomeFantasia are only for display and are not copied.
        /// </summary>
        private void buttonSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // Inactive entries are copied too, so the caller receives removals as rows with
                // Inativo set rather than as missing rows.
                foreach (var item in colecaoselecionada)
                {
                    ProdutoColecao b = new ProdutoColecao
                    {
                        DataInclusao = item.DataInclusao,
                        idColecao = item.idColecao,
                        idEmpresa = item.idEmpresa,
                        Inativo = item.Inativo,
                        idProduto = item.idProduto,
                        idProdutoColecao = item.idProdutoColecao,
                        Pagina = item.Pagina
                    };
                    colecaoproduto.Add(b);
                }
                // The caller should read colecaoproduto only when Ok is true. Closing through Sair
                // or Escape leaves it false and the list empty.
                this.Ok = true;
                // Ok is set before Close, so it is already true when the dialog has closed.
                this.Close();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }
        #region Limpar
        private void LimparTela()
        {
            textBoxColecao.Clear();
            // Restores the designer's default text for the company box.
            textBoxEmpresa.Text = "Geral";
            textBoxPagina.Clear();
        }
        #endregion

        /// <summary>
        /// Disposes the components container, and with it toolTip1, before the base form releases
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. A four-row table holds a 259-pixel form panel, a grid panel that
        /// fills the remaining height and an 87-pixel button bar. The grid starts hidden until
        /// FormatarGridProdutoColecao decides what to show. Button clicks and the form's KeyDown
        /// are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAdicionarColecao));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonSalvar = new System.Windows.Forms.Button();
            this.buttonAdicionar = new System.Windows.Forms.Button();
            this.ButtonPesquisaColecao = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.gridControlColecaoProduto = new DevExpress.XtraGrid.GridControl();
            this.gridViewColecaoProduto = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ButtonAdicionarEmpresa = new System.Windows.Forms.Button();
            this.labelColecao = new System.Windows.Forms.Label();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.textBoxColecao = new System.Windows.Forms.TextBox();
            this.PanelFormularioGrade = new System.Windows.Forms.Panel();
            this.textBoxPagina = new System.Windows.Forms.TextBox();
            this.labelPagina = new System.Windows.Forms.Label();
            this.labelProduto = new System.Windows.Forms.Label();
            this.labelEmpresa = new System.Windows.Forms.Label();
            this.textBoxEmpresa = new System.Windows.Forms.TextBox();
            this.buttonNovaColecao = new System.Windows.Forms.Button();
            this.LabelNenhumaInformacao = new System.Windows.Forms.Label();
            this.PanelGridGrade = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPrincipal = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlColecaoProduto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewColecaoProduto)).BeginInit();
            this.PanelFormularioGrade.SuspendLayout();
            this.PanelGridGrade.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonSalvar
            // 
            this.buttonSalvar.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.buttonSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonSalvar.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonSalvar.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSalvar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonSalvar.ForeColor = System.Drawing.Color.White;
            this.buttonSalvar.Image = OBTETIX.Telas.Properties.Resources.iconSalvarCadastro;
            this.buttonSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSalvar.Location = new System.Drawing.Point(507, 6);
            this.buttonSalvar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSalvar.Name = "buttonSalvar";
            this.buttonSalvar.Padding = new System.Windows.Forms.Padding(10);
            this.buttonSalvar.Size = new System.Drawing.Size(165, 62);
            this.buttonSalvar.TabIndex = 7;
            this.buttonSalvar.Text = "Confirmar [F5]";
            this.buttonSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonSalvar, "Confirmar");
            this.buttonSalvar.UseVisualStyleBackColor = false;
            this.buttonSalvar.Click += new System.EventHandler(this.buttonSalvar_Click);
            // 
            // buttonAdicionar
            // 
            this.buttonAdicionar.BackColor = System.Drawing.Color.FromArgb(230, 126, 34);
            this.buttonAdicionar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonAdicionar.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonAdicionar.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonAdicionar.FlatAppearance.BorderSize = 0;
            this.buttonAdicionar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAdicionar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonAdicionar.ForeColor = System.Drawing.Color.White;
            this.buttonAdicionar.Image = OBTETIX.Telas.Properties.Resources.IconAdd16;
            this.buttonAdicionar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAdicionar.Location = new System.Drawing.Point(511, 196);
            this.buttonAdicionar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonAdicionar.Name = "buttonAdicionar";
            this.buttonAdicionar.Padding = new System.Windows.Forms.Padding(10);
            this.buttonAdicionar.Size = new System.Drawing.Size(165, 48);
            this.buttonAdicionar.TabIndex = 6;
            this.buttonAdicionar.Text = "Adicionar [F3]";
            this.buttonAdicionar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonAdicionar, "Confirmar");
            this.buttonAdicionar.UseVisualStyleBackColor = false;
            this.buttonAdicionar.Click += new System.EventHandler(this.buttonAdicionar_Click);
            // 
            // ButtonPesquisaColecao
            // 
            this.ButtonPesquisaColecao.BackColor = System.Drawing.Color.White;
            this.ButtonPesquisaColecao.BackgroundImage = OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.ButtonPesquisaColecao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonPesquisaColecao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonPesquisaColecao.FlatAppearance.BorderSize = 0;
            this.ButtonPesquisaColecao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonPesquisaColecao.Font = new System.Drawing.Font("Segoe WP", 15F, System.Drawing.FontStyle.Bold);
            this.ButtonPesquisaColecao.ForeColor = System.Drawing.Color.White;
            this.ButtonPesquisaColecao.Location = new System.Drawing.Point(616, 106);
            this.ButtonPesquisaColecao.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonPesquisaColecao.Name = "ButtonPesquisaColecao";
            this.ButtonPesquisaColecao.Padding = new System.Windows.Forms.Padding(10);
            this.ButtonPesquisaColecao.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ButtonPesquisaColecao.Size = new System.Drawing.Size(37, 27);
            this.ButtonPesquisaColecao.TabIndex = 3;
            this.ButtonPesquisaColecao.Text = " ";
            this.toolTip1.SetToolTip(this.ButtonPesquisaColecao, "Pesquisar Coleção");
            this.ButtonPesquisaColecao.UseVisualStyleBackColor = false;
            this.ButtonPesquisaColecao.Click += new System.EventHandler(this.ButtonPesquisaColecao_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(192, 63, 66);
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(9, 6);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(108, 52);
            this.BtnSair.TabIndex = 8;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BtnSair, "ESC");
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // gridControlColecaoProduto
            // 
            this.gridControlColecaoProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlColecaoProduto.Location = new System.Drawing.Point(0, 0);
            this.gridControlColecaoProduto.MainView = this.gridViewColecaoProduto;
            this.gridControlColecaoProduto.Name = "gridControlColecaoProduto";
            this.gridControlColecaoProduto.Size = new System.Drawing.Size(685, 177);
            this.gridControlColecaoProduto.TabIndex = 1;
            this.gridControlColecaoProduto.TabStop = false;
            this.toolTip1.SetToolTip(this.gridControlColecaoProduto, "Clique duas vezes para editar.");
            this.gridControlColecaoProduto.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewColecaoProduto});
            this.gridControlColecaoProduto.Visible = false;
            // 
            // gridViewColecaoProduto
            // 
            this.gridViewColecaoProduto.GridControl = this.gridControlColecaoProduto;
            this.gridViewColecaoProduto.Name = "gridViewColecaoProduto";
            this.gridViewColecaoProduto.OptionsMenu.EnableColumnMenu = false;
            this.gridViewColecaoProduto.OptionsMenu.EnableFooterMenu = false;
            this.gridViewColecaoProduto.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewColecaoProduto.OptionsView.ShowGroupPanel = false;
            // 
            // ButtonAdicionarEmpresa
            // 
            this.ButtonAdicionarEmpresa.BackColor = System.Drawing.Color.White;
            this.ButtonAdicionarEmpresa.BackgroundImage = OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.ButtonAdicionarEmpresa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonAdicionarEmpresa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonAdicionarEmpresa.FlatAppearance.BorderSize = 0;
            this.ButtonAdicionarEmpresa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonAdicionarEmpresa.Font = new System.Drawing.Font("Segoe WP", 15F, System.Drawing.FontStyle.Bold);
            this.ButtonAdicionarEmpresa.ForeColor = System.Drawing.Color.White;
            this.ButtonAdicionarEmpresa.Location = new System.Drawing.Point(639, 158);
            this.ButtonAdicionarEmpresa.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonAdicionarEmpresa.Name = "ButtonAdicionarEmpresa";
            this.ButtonAdicionarEmpresa.Padding = new System.Windows.Forms.Padding(10);
            this.ButtonAdicionarEmpresa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ButtonAdicionarEmpresa.Size = new System.Drawing.Size(37, 27);
            this.ButtonAdicionarEmpresa.TabIndex = 5;
            this.ButtonAdicionarEmpresa.TabStop = false;
            this.ButtonAdicionarEmpresa.Text = " ";
            this.toolTip1.SetToolTip(this.ButtonAdicionarEmpresa, "Pesquisar Coleção");
            this.ButtonAdicionarEmpresa.UseVisualStyleBackColor = false;
            this.ButtonAdicionarEmpresa.Click += new System.EventHandler(this.ButtonAdicionarEmpresa_Click);
            // 
            // labelColecao
            // 
            this.labelColecao.AutoSize = true;
            this.labelColecao.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelColecao.Location = new System.Drawing.Point(9, 87);
            this.labelColecao.Name = "labelColecao";
            this.labelColecao.Size = new System.Drawing.Size(55, 17);
            this.labelColecao.TabIndex = 0;
            this.labelColecao.Text = "Coleção";
            this.labelColecao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(6, 60);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 2;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            // 
            // textBoxColecao
            // 
            this.textBoxColecao.Enabled = false;
            this.textBoxColecao.Font = new System.Drawing.Font("Segoe WP", 12.25F);
            this.textBoxColecao.Location = new System.Drawing.Point(12, 105);
            this.textBoxColecao.Name = "textBoxColecao";
            this.textBoxColecao.ReadOnly = true;
            this.textBoxColecao.Size = new System.Drawing.Size(642, 29);
            this.textBoxColecao.TabIndex = 2;
            // 
            // PanelFormularioGrade
            // 
            this.tableLayoutPrincipal.SetColumnSpan(this.PanelFormularioGrade, 2);
            this.PanelFormularioGrade.Controls.Add(this.textBoxPagina);
            this.PanelFormularioGrade.Controls.Add(this.labelPagina);
            this.PanelFormularioGrade.Controls.Add(this.labelProduto);
            this.PanelFormularioGrade.Controls.Add(this.ButtonAdicionarEmpresa);
            this.PanelFormularioGrade.Controls.Add(this.labelEmpresa);
            this.PanelFormularioGrade.Controls.Add(this.textBoxEmpresa);
            this.PanelFormularioGrade.Controls.Add(this.buttonNovaColecao);
            this.PanelFormularioGrade.Controls.Add(this.buttonAdicionar);
            this.PanelFormularioGrade.Controls.Add(this.ButtonPesquisaColecao);
            this.PanelFormularioGrade.Controls.Add(this.labelColecao);
            this.PanelFormularioGrade.Controls.Add(this.textBoxColecao);
            this.PanelFormularioGrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelFormularioGrade.Location = new System.Drawing.Point(0, 0);
            this.PanelFormularioGrade.Margin = new System.Windows.Forms.Padding(0);
            this.PanelFormularioGrade.Name = "PanelFormularioGrade";
            this.PanelFormularioGrade.Size = new System.Drawing.Size(691, 259);
            this.PanelFormularioGrade.TabIndex = 2;
            // 
            // textBoxPagina
            // 
            this.textBoxPagina.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxPagina.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxPagina.Location = new System.Drawing.Point(12, 55);
            this.textBoxPagina.Name = "textBoxPagina";
            this.textBoxPagina.Size = new System.Drawing.Size(229, 29);
            this.textBoxPagina.TabIndex = 1;
            // 
            // labelPagina
            // 
            this.labelPagina.AutoSize = true;
            this.labelPagina.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelPagina.Location = new System.Drawing.Point(9, 35);
            this.labelPagina.Name = "labelPagina";
            this.labelPagina.Size = new System.Drawing.Size(47, 17);
            this.labelPagina.TabIndex = 16;
            this.labelPagina.Text = "Página";
            this.labelPagina.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelProduto
            // 
            this.labelProduto.BackColor = System.Drawing.Color.FromArgb(44, 62, 80);
            this.labelProduto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelProduto.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelProduto.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelProduto.ForeColor = System.Drawing.Color.White;
            this.labelProduto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelProduto.Location = new System.Drawing.Point(0, 0);
            this.labelProduto.Name = "labelProduto";
            this.labelProduto.Size = new System.Drawing.Size(691, 34);
            this.labelProduto.TabIndex = 14;
            this.labelProduto.Text = "Produto";
            this.labelProduto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelEmpresa
            // 
            this.labelEmpresa.AutoSize = true;
            this.labelEmpresa.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelEmpresa.Location = new System.Drawing.Point(9, 137);
            this.labelEmpresa.Name = "labelEmpresa";
            this.labelEmpresa.Size = new System.Drawing.Size(59, 17);
            this.labelEmpresa.TabIndex = 10;
            this.labelEmpresa.Text = "Empresa";
            this.labelEmpresa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxEmpresa
            // 
            this.textBoxEmpresa.Enabled = false;
            this.textBoxEmpresa.Font = new System.Drawing.Font("Segoe WP", 12.25F);
            this.textBoxEmpresa.Location = new System.Drawing.Point(12, 157);
            this.textBoxEmpresa.Name = "textBoxEmpresa";
            this.textBoxEmpresa.ReadOnly = true;
            this.textBoxEmpresa.Size = new System.Drawing.Size(665, 29);
            this.textBoxEmpresa.TabIndex = 4;
            this.textBoxEmpresa.Text = "Geral";
            // 
            // buttonNovaColecao
            // 
            this.buttonNovaColecao.BackColor = System.Drawing.Color.Transparent;
            this.buttonNovaColecao.BackgroundImage = OBTETIX.Telas.Properties.Resources.IconAddCadastro;
            this.buttonNovaColecao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonNovaColecao.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonNovaColecao.FlatAppearance.BorderSize = 0;
            this.buttonNovaColecao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNovaColecao.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.buttonNovaColecao.ForeColor = System.Drawing.Color.White;
            this.buttonNovaColecao.Location = new System.Drawing.Point(659, 110);
            this.buttonNovaColecao.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonNovaColecao.Name = "buttonNovaColecao";
            this.buttonNovaColecao.Padding = new System.Windows.Forms.Padding(10);
            this.buttonNovaColecao.Size = new System.Drawing.Size(18, 17);
            this.buttonNovaColecao.TabIndex = 9;
            this.buttonNovaColecao.TabStop = false;
            this.buttonNovaColecao.Text = "Salvar";
            this.buttonNovaColecao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNovaColecao.UseVisualStyleBackColor = false;
            this.buttonNovaColecao.Click += new System.EventHandler(this.buttonNovaColecao_Click);
            // 
            // LabelNenhumaInformacao
            // 
            this.LabelNenhumaInformacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelNenhumaInformacao.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.LabelNenhumaInformacao.ForeColor = System.Drawing.Color.Gray;
            this.LabelNenhumaInformacao.Location = new System.Drawing.Point(0, 0);
            this.LabelNenhumaInformacao.Name = "LabelNenhumaInformacao";
            this.LabelNenhumaInformacao.Size = new System.Drawing.Size(685, 177);
            this.LabelNenhumaInformacao.TabIndex = 0;
            this.LabelNenhumaInformacao.Text = "Nenhuma informação nesta coleção";
            this.LabelNenhumaInformacao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelNenhumaInformacao.Visible = false;
            // 
            // PanelGridGrade
            // 
            this.tableLayoutPrincipal.SetColumnSpan(this.PanelGridGrade, 2);
            this.PanelGridGrade.Controls.Add(this.LabelNenhumaInformacao);
            this.PanelGridGrade.Controls.Add(this.gridControlColecaoProduto);
            this.PanelGridGrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelGridGrade.Location = new System.Drawing.Point(3, 262);
            this.PanelGridGrade.Name = "PanelGridGrade";
            this.PanelGridGrade.Size = new System.Drawing.Size(685, 177);
            this.PanelGridGrade.TabIndex = 1;
            // 
            // panel1
            // 
            this.tableLayoutPrincipal.SetColumnSpan(this.panel1, 2);
            this.panel1.Controls.Add(this.LabelAdministrarAcessos);
            this.panel1.Controls.Add(this.BtnSair);
            this.panel1.Controls.Add(this.buttonSalvar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 445);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(685, 81);
            this.panel1.TabIndex = 2;
            // 
            // tableLayoutPrincipal
            // 
            this.tableLayoutPrincipal.ColumnCount = 2;
            this.tableLayoutPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.07236F));
            this.tableLayoutPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.92764F));
            this.tableLayoutPrincipal.Controls.Add(this.PanelGridGrade, 0, 2);
            this.tableLayoutPrincipal.Controls.Add(this.PanelFormularioGrade, 0, 1);
            this.tableLayoutPrincipal.Controls.Add(this.panel1, 0, 3);
            this.tableLayoutPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPrincipal.Name = "tableLayoutPrincipal";
            this.tableLayoutPrincipal.RowCount = 4;
            this.tableLayoutPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 259F));
            this.tableLayoutPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 87F));
            this.tableLayoutPrincipal.Size = new System.Drawing.Size(691, 529);
            this.tableLayoutPrincipal.TabIndex = 1;
            // 
            // FormAdicionarColecao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(691, 529);
            this.Controls.Add(this.tableLayoutPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAdicionarColecao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Modificação de coleção";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormAdicionarColecao_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlColecaoProduto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewColecaoProduto)).EndInit();
            this.PanelFormularioGrade.ResumeLayout(false);
            this.PanelFormularioGrade.PerformLayout();
            this.PanelGridGrade.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPrincipal.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
