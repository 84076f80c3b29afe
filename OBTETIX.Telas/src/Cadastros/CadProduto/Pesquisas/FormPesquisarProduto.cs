/*
 * A product search dialog built on a DevExpress grid, with quick filters, display settings and
 * optional multi-row selection. The constructor reads the system search parameters and restores
 * the last search text. It builds extra Dapper query parameters from the configured groups,
 * subgroups, manufacturers and collections, prepares a 300 ms search timer and formats the grid.
 * Scrolling the grid or turning the mouse wheel calls PopularLinhasVisiveis, which fills stock and
 * prices for the rows currently on screen from two batch queries for the selected company. While
 * CarregandoTela is true, timer ticks do not search. Exceptions in these methods are logged with
 * LogPdv instead of being rethrown.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Dapper;
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.ProdutoNoDB;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Produto.ModelNoDB;
using OBTETIX.Telas.Cadastros.CadCliente;
using OBTETIX.Estilo;
using OBTETIX.ConexoesSignalrCore;
using DevExpress.XtraGrid.Views.Base;
using Newtonsoft.Json;

#endregion

namespace OBTETIX.Telas.Cadastros.CadProduto.Pesquisas
{
    public partial class FormPesquisarProduto : Form
    {
        #region ATRIBUTOS
        public ProdutoSelecionado ProdutoSelecionado;
        /// <summary>
        /// Produto selecionado no view.
        /// </summary>
        public List<ProdutoSelecionado> ListaProdutoSelecionado;
        /// <summary>
        /// Holds the rows currently on screen. PopularLinhasVisiveis clears and refills it on every
        /// scroll or mouse-wheel event.
        /// </summary>
        public List<ProdutoPesquisa> ProdutosExibidos { get; set; }
        private ProdutoPesquisaAuxiliar _produtoPesquisa;
        Produto _produtoABuscar;
        bool _podeSelecionar;
        object[] _listaProdutosPesquisar;
        bool _pesquisando;
        bool _filtrarInativo;

        public bool CarregandoTela { get; set; }

        /// <summary>
        /// Set back to false by timerPesquisa_Disposed; it is a separate field from _pesquisando.
        /// </summary>
        bool pesquisando;
        public bool MultSelect;

        /// <summary>
        /// Used to delay the search after typing. The constructor sets its 300 ms interval and Tick
        /// handler but leaves it disabled, so something else must enable it.
        /// </summary>
        System.Windows.Forms.Timer timerPesquisa = new System.Windows.Forms.Timer();

        #region OUTROS
        Produto _produtoDetalhado;
        ProdutoQtd _quantidadeDaEmpresa;
        ProdutoPreco _precoAtual;
        ProdutoUnidade _unidadeAtual;
        int _pagina = 0;
        bool paginando;
        string ultimaPesquisa = string.Empty;
        /// <summary>
        /// Font sizes come from ParametrosPesquisa.TamanhoFonte, or 12 when there is no
        /// configuration. A size of 14, for example, gives 14 bold, 12 for the description font and
        /// 14 for the default font.
        /// </summary>
        Font _fontEstoqueNegativo = new Font("Segoe WP", ConfiguracaoSistema._configuracoes?.ParametrosPesquisa.TamanhoFonte ?? 12, FontStyle.Bold);
        Font _fontDescricaoProduto = new Font("Segoe WP", (ConfiguracaoSistema._configuracoes?.ParametrosPesquisa.TamanhoFonte ?? 12) - 2);
        Font _fontePadrao = new Font("Segoe WP", (ConfiguracaoSistema._configuracoes?.ParametrosPesquisa.TamanhoFonte ?? 12));
        /// <summary>
        /// Filled by AplicarFiltrosAdicionais. It only has the keys Grupo, SubGrupo, Fabricante and
        /// Colecao, and only for configured arrays that are not empty.
        /// </summary>
        DynamicParameters FiltrosAdicionais { get; set; }
        string gradeExibindo;
        #endregion
        #endregion

        #region CONTROLES
        private IContainer components;
        private TableLayoutPanel tableLayoutPanelPrincipal;
        private DevExpress.XtraGrid.GridControl gridControlProdutos;
        private GridView gridViewProdutos;
        private Button buttonSelecionar;
        private Panel panel4;
        private TextBox textBoxPesquisa;
        private Label labelNadaEncontrado;
        private Panel panel2;
        private System.Windows.Forms.ToolTip toolTip1;
        private Panel panelListaProdutos;
        private Label LabelItensCadastrados;
        private Button buttonNovoCadastro;
        private Label labelItensExibidos;
        private Button buttonParametros;
        private ToolTipController superTip;
        private Panel panelOcoes;
        private Button buttonVerImagem;
        private Button buttonEditarCadastro;
        private Button buttonDadosFilial;
        private Label label1;
        private Label labelPromocao;
        private ToolTipController toolTipControllerGrade;
        private Panel panelFiltrosRapidos;
        private GroupBox groupBoxCodigoFornecedor;
        private ToggleSwitch toggleSwitchCodifosFornecedor;
        private GroupBox groupBox1;
        private ToggleSwitch toggleSwitchPesquisaAvancada;
        private GroupBox groupBox2;
        private Label labelFabricante;
        private CheckedComboBoxEdit checkedComboBoxEditFabricante;
        private Label labelSubGrupo;
        private CheckedComboBoxEdit checkedComboBoxEditSubGrupo;
        private Label labelGrupo;
        private CheckedComboBoxEdit checkedComboBoxEditGrupo;
        private GroupBox groupBoxFonteGrid;
        private Label label2;
        public NumericUpDown numericUpDownTamanhoFonte;
        private Label label3;
        private Panel panel1;
        private Button buttonFecharMenus;
        private Label labelExemploFonte;
        private Button buttonLimparFiltros;
        private GroupBox groupBox3;
        private ToggleSwitch toggleSwitchManterUltimaBusca;
        private Label labelUltimaBusca;
        private Label labelLocalizacao;
        private ToggleSwitch toggleSwitchFiltrosAdicionais;
        private Label labelColecao;
        private CheckedComboBoxEdit checkedComboBoxEditColecao;
        private Button buttonRestaurarPadrao;
        private Label labelOrdemPesquisa;
        private ComboBox comboBoxOrdemPesquisa;
        private GroupBox groupBoxPesquisaOrdem;
        #endregion

        #region CONSTRUTOR

        /// <summary>
        /// Tela de pesquisa de produto.
        /// </summary>
        /// <param name="entrarPesquisando">Busca padrão.</param>
        /// <param name="filtrarInativos">Se devemos buscar os produtos inativos?</param>
        public FormPesquisarProduto(string entrarPesquisando = "", bool filtrarInativos = false, bool ocultarCustos = false, bool buscaExata = false, bool multSelect = false)
        {
            // Must run first, because AtivarPaginacaoPorDemanda subscribes to events of
            // gridViewProdutos, which is created here.
            InitializeComponent();

            AtivarPaginacaoPorDemanda();

            // While this flag is true, TimerPesquisa_Tick returns without searching; the
            // constructor never sets it back to false.
            CarregandoTela = true;
            _produtoPesquisa = ConfiguracaoSistema.ProdutoPesquisaAuxiliar;
            _filtrarInativo = filtrarInativos;
            Estilo.Estilo.BtnDesativado(buttonVerImagem);
            #region Remoção de buttons de ação.
            // Without the inactive filter, the new and edit buttons are hidden and the search box
            // is resized to 720 by 38.
            if (!filtrarInativos)
            {
                buttonNovoCadastro.Visible = false;
                buttonEditarCadastro.Visible = false;
                textBoxPesquisa.Size = new Size(720, 38);
            }
            #endregion

            #region validando pesquisa com as variaveis do sitema.
            // A search text passed by the caller always takes priority. The saved last search is
            // used only when no text is passed and ManterUltimaPesquisa is true.
            if (string.IsNullOrEmpty(entrarPesquisando)
                && ConfiguracaoSistema._configuracoes?.ParametrosPesquisa?.ManterUltimaPesquisa == true)
            {
                entrarPesquisando = ConfiguracaoSistema._configuracoes.ParametrosPesquisa.UltimaPesquisa;
            }
            #endregion

            #region Filtros Adicionais
            AplicarFiltrosAdicionais();
            #endregion

            #region Timer Pesquisa
            timerPesquisa.Enabled = false;
            timerPesquisa.Tick += TimerPesquisa_Tick;
            timerPesquisa.Disposed += timerPesquisa_Disposed;
            timerPesquisa.Interval = 300;
            #endregion

            #region Inicio produto Select
            _produtoABuscar = new Produto();
            #endregion

            #region Ajustando o textBoxPesquisa:
            // Counts every row in the Produto table for the "Cadastros" label, with no filters
            // applied.
            var p = ExecutarComandos.ContarLinhasTabela("Produto");
            LabelItensCadastrados.Text = $@"Cadastros: {p}";
            // The text is assigned before the TextChanged handler is attached, so the initial text
            // does not fire TxtBoxDescricao_TextChanged.
            textBoxPesquisa.Text = entrarPesquisando;
            textBoxPesquisa.TextChanged += TxtBoxDescricao_TextChanged;
            #endregion

            this.MultSelect = multSelect;
            if (this.MultSelect)
            {
                // Multi-select adds a check box column for choosing rows.
                gridViewProdutos.OptionsSelection.MultiSelect = true;
                gridViewProdutos.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            }

            //Validações para o toggleSwitch
            ParseParametrosTela();
            //Exibe o botão de dados da filial, se temos mais de uma filial no sistema.
            this.buttonDadosFilial.Visible = new Empresa().Count() > 1;
            //Formatando o Grid.
            FormatarGrid();
        }

        private void AtivarPaginacaoPorDemanda()
        {
            try
            {
                //realizar a paginação por demanda
                gridViewProdutos.CustomDrawScroll += GridViewProdutos_CustomDrawScroll;
                ((BaseView)gridViewProdutos).MouseWheel += GridViewProdutos_MouseWheel;
            }
            catch (Exception ex)
            {
                // A failed subscription is logged and the form still opens, but then scrolling
                // does not fill stock or prices.
                LogPdv.Instance.Error(ex);
            }
        }

        private void GridViewProdutos_MouseWheel(object sender, MouseEventArgs e)
        {
            PopularLinhasVisiveis();
        }

        private void GridViewProdutos_CustomDrawScroll(object sender, ScrollBarCustomDrawEventArgs e)
        {
            PopularLinhasVisiveis();
        }

        /// <summary>
        /// Works only on the rows on screen, so stock and prices are queried for at most those
        /// products instead of the whole result set.
        /// </summary>
        private void PopularLinhasVisiveis()
        {
            try
            {
                GridViewInfo view = (GridViewInfo)gridViewProdutos.GetViewInfo();

                if (ProdutosExibidos == null)
                    ProdutosExibidos = new List<ProdutoPesquisa>();
                ProdutosExibidos.Clear();
                List<int> rows = new List<int>();
                // Because && binds tighter than ||, this holds when the view has row info, or when
                // the grid has fewer than 20 rows.
                if (view != null && view.RowsInfo?.Count > 0 || gridViewProdutos?.RowCount < 20)
                {
                    //pego as linhas visiveis do grid.
                    if (view != null && view.RowsInfo?.Count > 0)
                        foreach (GridRowInfo row in view.RowsInfo)
                        {
                            rows.Add(row.RowHandle);
                        }
                    else
                        for (int i = 0; i < gridViewProdutos.RowCount; i++)
                        {
                            rows.Add(i);
                        }
                    //guardo os produtos que estao sendo exibidos.
                    foreach (var rowHandle in rows)
                    {
                        ProdutoPesquisa p = (ProdutoPesquisa)gridViewProdutos.GetRow(rowHandle);
                        ProdutosExibidos.Add(p);
                    }
                    #region calculo estoque

                    // Grade ids that are empty are dropped and duplicates removed, so each product
                    // and grade appears only once in the queries.
                    string[] grades = ProdutosExibidos?.Where(n => !string.IsNullOrEmpty(n.idProdutoGrade))?.Select(n => n.idProdutoGrade)?.Distinct().ToArray();
                    string[] produtos = ProdutosExibidos?.Select(n => n.idProduto)?.Distinct().ToArray();

                    // One quantity query and one price query cover all visible rows; the rows are
                    // then matched in memory.
                    var quantidadesEstoque = new ProdutoQtd().GetListaQtdProdutoEmpresa(produtos, grades, ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa);
                    var precoProdutosEmpresa = new ProdutoPreco().GetProdEmpresa(ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa, produtos);
                    foreach (var rowHandle in rows)
                    {
                        ProdutoPesquisa prod = (ProdutoPesquisa)gridViewProdutos.GetRow(rowHandle);
                        // Stock is the sum of all quantity records with the same product and
                        // grade, treating a null grade as an empty string, rounded to
                        // CasasDecimais. For example, 1.255 plus 2.5 with 2 decimal places gives
                        // 3.755, which becomes 3.76 (decimal.Round rounds half to even). No
                        // matching records gives 0.
                        prod.Estoque =
                            decimal.Round(
                                quantidadesEstoque.Where(
                                    n => n.IdProduto == prod.idProduto && (n?.IdProdutoGrade ?? "") == (prod?.idProdutoGrade ?? "")).Sum
                                    (n => n.Qtd), prod.CasasDecimais);

                        // Prices are overwritten only for rows without a grade; rows with a grade
                        // keep the prices they already have.
                        if (string.IsNullOrEmpty(prod.idProdutoGrade))
                        {
                            var p = precoProdutosEmpresa.FirstOrDefault(n => n.IdProduto == prod.idProduto);
                            // A product with no price record for the company shows 0 for sale,
                            // cost and discount prices.
                            prod.PrecoVenda = p?.PrecoVenda ?? 0;
                            prod.PrecoCusto = p?.PrecoCusto ?? 0;
                            prod.PrecoDesconto = p?.PrecoDesconto ?? 0;
                        }
                        // Redraws the row so the new stock and price values show at once.
                        gridViewProdutos.RefreshRow(rowHandle);
                    }
                    #endregion
                }

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void timerPesquisa_Disposed(object sender, EventArgs e)
        {
            // Clears the search flag when the timer is disposed, so it does not stay set after the
            // form closes.
            pesquisando = false;
        }

        /// <summary>
        /// Carrega os filtros da tela de pesquisa para se aproveitar dos parametros do sitema.
        /// </summary>
        private void AplicarFiltrosAdicionais()
        {
            try
            {
                // The object is created before the configuration is read. If _configuracoes is
                // null, the next line throws, the error is logged, and FiltrosAdicionais stays an
                // empty parameter set.
                FiltrosAdicionais = new DynamicParameters();
                if (ConfiguracaoSistema._configuracoes.ParametrosPesquisa.Grupos != null && ConfiguracaoSistema._configuracoes.ParametrosPesquisa.Grupos.Length > 0)
                    FiltrosAdicionais.Add("Grupo", ConfiguracaoSistema._configuracoes.ParametrosPesquisa.Grupos);
                if (ConfiguracaoSistema._configuracoes.ParametrosPesquisa.SubGrupos != null && ConfiguracaoSistema._configuracoes.ParametrosPesquisa.SubGrupos.Length > 0)
                    FiltrosAdicionais.Add("SubGrupo", ConfiguracaoSistema._configuracoes.ParametrosPesquisa.SubGrupos);
                if (ConfiguracaoSistema._configuracoes.ParametrosPesquisa.Fabricantes != null && ConfiguracaoSistema._configuracoes.ParametrosPesquisa.Fabricantes.Length > 0)
                    FiltrosAdicionais.Add("Fabricante", ConfiguracaoSistema._configuracoes.ParametrosPesquisa.Fabricantes);
                if (ConfiguracaoSistema._configuracoes.ParametrosPesquisa.Colecoes != null && ConfiguracaoSistema._configuracoes.ParametrosPesquisa.Colecoes.Length > 0)
                    FiltrosAdicionais.Add("Colecao", ConfiguracaoSistema._configuracoes.ParametrosPesquisa.Colecoes);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void ParseParametrosTela()
        {
            try
            {

                // Without a configuration, advanced search defaults to on, the other switches to
                // off, and the font size to 12.
                toggleSwitchManterUltimaBusca.IsOn = ConfiguracaoSistema._configuracoes?.ParametrosPesquisa?.ManterUltimaPesquisa ?? false;
                toggleSwitchPesquisaAvancada.IsOn = ConfiguracaoSistema._configuracoes?.ParametrosPesquisa?.PesquisaAvancada ?? true;
                toggleSwitchCodifosFornecedor.IsOn = ConfiguracaoSistema._configuracoes?.ParametrosPesquisa?.CodFornecedor ?? false;
                toggleSwitchFiltrosAdicionais.IsOn = ConfiguracaoSistema._configuracoes?.ParametrosPesquisa?.ManterFiltrosAdicionais ?? false;
                // NumericUpDown.Value throws if the saved size is outside the control's range. The
                // exception is logged and labelUltimaBusca is then not updated.
                numericUpDownTamanhoFonte.Value = ConfiguracaoSistema._configuracoes?.ParametrosPesquisa?.TamanhoFonte ?? 12;
                labelUltimaBusca.Text = ConfiguracaoSistema._configuracoes?.ParametrosPesquisa?.UltimaPesquisa;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void TimerPesquisa_Tick(object sender, EventArgs e)
        {
            try
            {
                // Returns before the timer is disabled, so while the screen is loading an enabled
                // timer keeps ticking every 300 ms without searching.
                if (CarregandoTela)
                {
                    return;
                }
                if (!IsDisposed)
                {
                    // Runs the search only if the form has not been disposed.
                    Pesquisar("");
                }
                // Disabling the timer after the tick means each time it is enabled produces at
                // most one search.
                timerPesquisa.Enabled = false;
            }
            catch (Exception ex)
            {
                // Any exception from the search is logged, and the timer is not disabled in that
                // case.
                LogPdv.Instance.Error(ex);
            }
        }


        #endregion
    }
}
