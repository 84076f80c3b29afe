/*
 * Fills and formats the product search results grid, loads the extra filter drop-downs from the
 * saved search parameters, and handles clicks, keys and typing on the search form. On load, the
 * form focuses the search box, loads the filters and tooltips, runs an initial search with the
 * trimmed text, and only then clears CarregandoTela. BuscarFormatarDados takes a result list. When
 * it has items, it binds them sorted, records the search text in the shared configuration, formats
 * the grid, shows the result panels and marks a matching row. Otherwise it hides the results and
 * shows the "nothing found" label. The _podeSelecionar flag is shared by the load and result
 * paths, and the static ConfiguracaoSistema._configuracoes is read for filter checks, grid layout
 * and last search, and written with the last search text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD.ProdutoNoDB;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Produto.ModelNoDB;
using OBTETIX.Recargas;
using OBTETIX.Util.Extendidos;

namespace OBTETIX.Telas.Cadastros.CadProduto.Pesquisas
{
    public partial class FormPesquisarProduto : Form
    {
        /// <summary>
        /// Switches the form between the results state and the empty state. In the results state it
        /// also tries to locate the row the user typed, either by its Chamada number or by its
        /// idProdutoGrade text.
        /// </summary>
        private void BuscarFormatarDados(List<ProdutoPesquisa> produtosEncontrados, string descricao = "")
        {
            try
            {
                // A null list makes the null-conditional Count null, which compares false, so null
                // and empty lists both take the empty branch.
                if (produtosEncontrados?.Count > 0)
                {
                    // Binds a new list ordered by Descricao, so the caller's list keeps its own
                    // order.
                    gridControlProdutos.DataSource = produtosEncontrados?.OrderBy(n => n.Descricao)?.ToList();

                    if (!string.IsNullOrEmpty(descricao))
                    {
                        // Only a non-empty text overwrites UltimaPesquisa, so a search with no
                        // text keeps the previously stored value.
                        ConfiguracaoSistema._configuracoes.ParametrosPesquisa.UltimaPesquisa = descricao;
                    }

                    // Formatting runs after the data source is set because it works on the view's
                    // columns, and it does nothing when there are no columns.
                    FormatarGrid();
                    panelListaProdutos.Visible = true;
                    labelNadaEncontrado.Visible = false;
                    _podeSelecionar = true;
                    panelOcoes.Visible = true;
                    labelItensExibidos.Text = "Exibindo: " + produtosEncontrados?.Count().ToString();
                    labelNadaEncontrado.Text = "Nada encontrado para: \"" + descricao + "\"";
                    long descricaoCodigo = 0;
                    // Numeric text is taken as a Chamada value. For example, "123" parses to 123
                    // and is looked up in that column. LocateByValue gives a negative handle when
                    // no row matches, so then nothing is flagged.
                    if (long.TryParse(descricao, out descricaoCodigo))
                    {
                        int idx = gridViewProdutos.LocateByValue("Chamada", descricaoCodigo);
                        if (idx >= 0)
                        {
                            ExGrid.SinalizarLinha(gridViewProdutos, idx);
                        }
                    }
                    else
                    if (produtosEncontrados?.FirstOrDefault((n) => n.idProdutoGrade == descricao) != null)
                    {
                        // Text that is not a number is compared exactly against idProdutoGrade,
                        // and focus moves to that row only if some result has that exact value.
                        ExGrid.Focar(gridViewProdutos, "idProdutoGrade", descricao);
                    }
                }
                else
                {
                    // Hides the list and the action panel and disables selection, so an empty
                    // search leaves nothing to pick.
                    panelListaProdutos.Visible = false;
                    labelNadaEncontrado.Visible = true;
                    panelOcoes.Visible = false;
                    _podeSelecionar = false;
                    labelNadaEncontrado.Text = "Nada encontrado para: '" + descricao + "'";
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                // Logs the exception and then rethrows it with throw, which keeps the original
                // stack trace for the caller.
                throw;
            }
        }

        private void FormPesquisarProduto_Load(object sender, EventArgs e)
        {
            textBoxPesquisa.Focus();

            gridViewProdutos.OptionsCustomization.AllowSort = true;

            // A product list supplied to the form before the search already enables selection when
            // it has at least one item.
            if (_produtoPesquisa?.ProdutoPesquisa?.Count > 0)
            {
                _podeSelecionar = true;
            }

            CarregarFiltrosAdicionais();
            ToolTipParametros();
            // The initial search uses the trimmed box text, which is null if the box or its text
            // is null.
            Pesquisar(textBoxPesquisa?.Text?.Trim());
            // Cleared last, after the filters have been loaded and the first search has run.
            CarregandoTela = false;
        }

        /// <summary>
        /// Fills the four checked drop-downs (collection, group, subgroup, manufacturer) and
        /// pre-checks the items whose values appear in the saved search parameters. Errors are only
        /// logged, so the form load continues.
        /// </summary>
        private void CarregarFiltrosAdicionais()
        {
            try
            {
                // The shared change handler is detached while items are checked by code, so
                // restoring the saved selection does not fire it once per item. It is attached
                // again after all four lists are filled.
                checkedComboBoxEditGrupo.EditValueChanged -= new EventHandler(checkedComboBoxEditGrupo_EditValueChanged);
                checkedComboBoxEditSubGrupo.EditValueChanged -= new EventHandler(checkedComboBoxEditGrupo_EditValueChanged);
                checkedComboBoxEditFabricante.EditValueChanged -= new EventHandler(checkedComboBoxEditGrupo_EditValueChanged);
                checkedComboBoxEditColecao.EditValueChanged -= new EventHandler(checkedComboBoxEditGrupo_EditValueChanged);

                //Coleçoes
                checkedComboBoxEditColecao.Properties.DisplayMember = "DescricaoColecao";
                checkedComboBoxEditColecao.Properties.ValueMember = "idColecao";
                List<Colecao> listaC = new Colecao().GetLista(true);
                string[] Colecoes = ConfiguracaoSistema._configuracoes.ParametrosPesquisa.Colecoes;

                // The data source is set before GetItems is read so that the loop sees the items
                // of the bound list.
                checkedComboBoxEditColecao.Properties.DataSource = listaC;
                if (Colecoes != null && Colecoes.Length > 0)
                {
                    foreach (CheckedListBoxItem item in checkedComboBoxEditColecao.Properties.GetItems())
                    {

                        // Here Contains resolves to an object comparison, so an item matches only
                        // when its value equals the saved string. For example, a saved "7" checks
                        // an item whose value is the string "7".
                        if (Colecoes.Contains(item.Value))
                        {
                            item.CheckState = CheckState.Checked;
                        }
                    }
                }

                //Grupo
                checkedComboBoxEditGrupo.Properties.DisplayMember = "Descricao";
                checkedComboBoxEditGrupo.Properties.ValueMember = "idGrupo";
                List<ProdutoGrupo> listaG = new ProdutoGrupo().GetLista(false);
                string[] Grupos = ConfiguracaoSistema._configuracoes.ParametrosPesquisa.Grupos;

                checkedComboBoxEditGrupo.Properties.DataSource = listaG;
                if (Grupos != null && Grupos.Length > 0)
                {
                    foreach (CheckedListBoxItem item in checkedComboBoxEditGrupo.Properties.GetItems())
                    {
                        if (Grupos.Contains(item.Value))
                        {
                            item.CheckState = CheckState.Checked;
                        }
                    }
                }

                //SubGrupo
                checkedComboBoxEditSubGrupo.Properties.DisplayMember = "Descricao";
                checkedComboBoxEditSubGrupo.Properties.ValueMember = "idSubGrupo";
                List<ProdutoSubGrupo> listaSG = new ProdutoSubGrupo().GetLista(false);
                string[] SubGrupos = ConfiguracaoSistema._configuracoes.ParametrosPesquisa.SubGrupos;

                checkedComboBoxEditSubGrupo.Properties.DataSource = listaSG;
                if (SubGrupos != null && SubGrupos.Length > 0)
                {
                    foreach (CheckedListBoxItem item in checkedComboBoxEditSubGrupo.Properties.GetItems())
                    {
                        if (SubGrupos.Contains(item.Value))
                        {
                            item.CheckState = CheckState.Checked;
                        }
                    }
                }

                //Fabricantes
                checkedComboBoxEditFabricante.Properties.DisplayMember = "Descricao";
                checkedComboBoxEditFabricante.Properties.ValueMember = "idFabricante";
                List<ProdutoFabricanteCurto> listaF = new ProdutoFabricante().GetListaCurta(false);
                string[] Fabricantes = ConfiguracaoSistema._configuracoes.ParametrosPesquisa.Fabricantes;

                checkedComboBoxEditFabricante.Properties.DataSource = listaF;
                if (Fabricantes != null && Fabricantes.Length > 0)
                {
                    foreach (CheckedListBoxItem item in checkedComboBoxEditFabricante.Properties.GetItems())
                    {
                        if (Fabricantes.Contains(item.Value))
                        {
                            item.CheckState = CheckState.Checked;
                        }
                    }
                }

                // All four drop-downs share one change handler, attached only after the saved
                // checks are in place.
                checkedComboBoxEditGrupo.EditValueChanged += new EventHandler(checkedComboBoxEditGrupo_EditValueChanged);
                checkedComboBoxEditSubGrupo.EditValueChanged += new EventHandler(checkedComboBoxEditGrupo_EditValueChanged);
                checkedComboBoxEditFabricante.EditValueChanged += new EventHandler(checkedComboBoxEditGrupo_EditValueChanged);
                checkedComboBoxEditColecao.EditValueChanged += new EventHandler(checkedComboBoxEditGrupo_EditValueChanged);

                // Lets the user jump through each drop-down list by typing.
                checkedComboBoxEditGrupo.Properties.IncrementalSearch = true;
                checkedComboBoxEditSubGrupo.Properties.IncrementalSearch = true;
                checkedComboBoxEditFabricante.Properties.IncrementalSearch = true;
                checkedComboBoxEditColecao.Properties.IncrementalSearch = true;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Applies the common view settings, then lays out the columns. A stored layout is restored
        /// when one exists, and otherwise the default layout below is built.
        /// </summary>
        private void FormatarGrid()
        {
            try
            {
                int idx = 0;
                gridViewProdutos.OcultarColunas();
                gridViewProdutos.BloquearEdicao();
                gridViewProdutos.EfeitoZebra();
                gridViewProdutos.FontePadrao(_fontePadrao);
                if (gridViewProdutos.Columns.Count > 0)
                {
                    // A non-empty saved layout string takes priority. It is converted to a stream
                    // and fully replaces the default layout.
                    if (!string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes.LayoutCadProduto?.GridPesquisa))
                    {
                        gridViewProdutos.RestoreLayoutFromStream(ConfiguracaoSistema._configuracoes.LayoutCadProduto.GridPesquisa.ToStream());
                    }
                    else
                    {
                        // idx starts at 0 and is pre-incremented, so Chamada through Estoque get
                        // visible indexes 1 to 7 in this order. Column lookups are by field name,
                        // so a renamed field makes these lines fail, and the catch logs and
                        // rethrows.
                        gridViewProdutos.Columns["Chamada"].VisibleIndex = ++idx;
                        gridViewProdutos.Columns["Chamada"].Caption = "Chamada";
                        gridViewProdutos.Columns["Chamada"].OptionsColumn.AllowSort = DefaultBoolean.False;
                        gridViewProdutos.Columns["Descricao"].VisibleIndex = ++idx;
                        gridViewProdutos.Columns["Descricao"].Caption = "Descrição";
                        gridViewProdutos.Columns["Descricao"].OptionsColumn.AllowSort = DefaultBoolean.False;
                        gridViewProdutos.Columns["DescricaoFabricante"].VisibleIndex = ++idx;
                        gridViewProdutos.Columns["DescricaoFabricante"].Caption = "Fabricante";
                        gridViewProdutos.Columns["PrecoVenda"].VisibleIndex = ++idx;
                        gridViewProdutos.Columns["PrecoVenda"].Caption = "Preço";
                        gridViewProdutos.Columns["PrecoPromocao"].VisibleIndex = ++idx;
                        gridViewProdutos.Columns["PrecoPromocao"].Caption = "Promoção";
                        gridViewProdutos.Columns["PrecoDesconto"].VisibleIndex = ++idx;
                        gridViewProdutos.Columns["PrecoDesconto"].Caption = "Desc. Máx";
                        gridViewProdutos.Columns["Estoque"].VisibleIndex = ++idx;
                        // Sorting is switched off on Chamada and Descricao but explicitly allowed
                        // on Estoque. The other columns keep the view's setting.
                        gridViewProdutos.Columns["Estoque"].OptionsColumn.AllowSort = DefaultBoolean.True;
                        gridViewProdutos.Columns["Chamada"].Width = 60;
                        gridViewProdutos.Columns["Descricao"].Width = 350;
                        gridViewProdutos.Columns["PrecoVenda"].Width = 80;
                        gridViewProdutos.Columns["Estoque"].Width = 80;
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw;
            }
        }

        #region Botões
        private void BtnPesquisar_Click(object sender, EventArgs e)
        {
            ConsultarSair();
        }

        #endregion

        #region Pesquisa

        /// <summary>
        /// Reacts only to double clicks. In multi-select mode a double click toggles the selection
        /// of the focused row; otherwise it confirms the choice through ConsultarSair.
        /// </summary>
        private void gridViewProdutos_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.Clicks == 2)
            {
                // The grid tooltip is hidden first so it does not stay on screen after the action.
                toolTipControllerGrade.HideHint();
                if (MultSelect)
                {
                    int idx = gridViewProdutos.FocusedRowHandle;

                    if (gridViewProdutos.IsRowSelected(idx))
                    {
                        gridViewProdutos.UnselectRow(idx);
                    }
                    else
                    {
                        gridViewProdutos.SelectRow(idx);
                    }
                }
                else
                {
                    ConsultarSair();
                }
            }
        }

        /// <summary>
        /// Debounces typing. Turning the timer off and on restarts its interval, so the timer fires
        /// only after the user pauses.
        /// </summary>
        private void TxtBoxDescricao_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // While the timer is running and a search is in progress, keystrokes leave the
                // timer as it is instead of restarting it.
                if (timerPesquisa.Enabled && pesquisando)
                {
                    return;
                }
                timerPesquisa.Enabled = false;
                timerPesquisa.Enabled = true;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewProdutos_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Control)
            {
                switch (e.KeyCode)
                {
                    case System.Windows.Forms.Keys.G:
                    case System.Windows.Forms.Keys.H:
                        break;
                    case Keys.E:
                        buttonEditarCadastro_Click(null, null);
                        break;

                    case Keys.I:
                        buttonVerImagem_Click(null, null);
                        break;
                    case Keys.F:
                        buttonDadosFilial_Click(null, null);
                        break;
                }
            }
            else
            {

                switch (e.KeyCode)
                {
                    case System.Windows.Forms.Keys.Return:

                        ConsultarSair();
                        break;
                    case System.Windows.Forms.Keys.Down:
                        ValidarEPaginar();
                        break;


                }
            }
        }
        /// <summary>
        /// The finally block sets paginando back to false whenever this method returns, whether
        /// normally or by an exception.
        /// </summary>
        private void ValidarEPaginar()
        {
            try
            {
            }
            finally
            {
                paginando = false;
            }
        }


        #endregion
    }
}
