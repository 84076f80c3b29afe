/*
 * Runs the purchase-suggestion editing screen. It shows a SugestaoCompleta's products in a grid
 * with one stock column and one editable suggestion column per company, and keeps the per-company
 * SugestaoItens and the per-product totals in step as quantities are edited. On save it writes the
 * header, the companies and the changed items to the database. The form is built either from a
 * ready SugestaoCompleta or from an id that Load resolves after an access check; both paths bind
 * the grid, load the dashboard layout and fill Filiais. Grid focus changes go through an 80 ms
 * timer that then refreshes the price grid, the focused-product header and the dashboard
 * parameters, while each product's Salvar flag marks which items the save writes.
 */
using DevExpress.Data;
using DevExpress.Data.Helpers;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.Sql;
using DevExpress.DashboardCommon;
using DevExpress.DashboardWin;
using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DFe.Classes;
using OBTETIX.BiDashboard;
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Dialogos.Model;
using OBTETIX.ErroProvider;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.ImpressaoDocumento.ImpressaoSugestaoCompra;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelBiDashboard;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelSugestaoCompra;
using OBTETIX.Model.ModelSugestaoCompra.NoDb;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.TelaSugestaoDeCompra;
using OBTETIX.Telas.Util;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace OBTETIX.Telas.TelaSugestaoDeCompra
{
    public partial class FormSugestaoDeCompra : Form
    {
        /// <summary>
        /// Holds the header (Sugestao), the filter with its companies, the per-product rows
        /// (Produtos) and the per-company rows (SugestaoItens); products and items are matched by
        /// nItem everywhere in this form.
        /// </summary>
        public SugestaoCompleta SugestaoAtual { get; set; } // dados da sugestão
        /// <summary>
        /// One editor instance is shared by every Sugestao column. gridViewSugestao_ShowingEditor
        /// rewrites its mask for each row before it opens, and it must exist before CarregarGrid
        /// assigns it as ColumnEdit.
        /// </summary>
        RepositoryItemTextEdit textEditQtd { get; set; } // Editor em texto das colunas de sugestão
        /// <summary>
        /// Set and cleared inside the UI-thread delegate of buscarprodutoAutoComplite;
        /// textBoxProdutoIncluir_Enter starts no new load while it is true.
        /// </summary>
        public bool executandoBuscaProduto { get; private set; }
        /// <summary>
        /// ProdutoFocado and EmpresaFocada are changed only by TimerDados_Tick. They feed the
        /// header labels, the bold row in the price grid and the dashboard parameters.
        /// </summary>
        public SugestaoProdutos ProdutoFocado { get; private set; } // produto em foco na lista
        public Empresa EmpresaFocada { get; private set; } // Filial em foco na lista

        /// <summary>
        /// Used to turn an IdEmpresa into its Filial code in the price grid; filled during loading,
        /// after the grid is bound.
        /// </summary>
        public List<Empresa> Filiais { get; private set; } = new List<Empresa>(); // Lista de todas as empresas (exceto a virtual)
        /// <summary>
        /// Debounces focus changes: CarregarDados restarts it on every row or column change, so the
        /// costly refresh in TimerDados_Tick runs once, 80 ms after the last move.
        /// </summary>
        public Timer TimerDados { get; private set; } = null; // Controle para carregar as informações apenas quando necessário

        public string ColunaAtual { get; private set; } = ""; // Coluna atual (ordenação) da grid
        public ColumnSortOrder OrdemAtual { get; private set; } = ColumnSortOrder.None; // Ordem atual (ordenação) da grid

        /// <summary>
        /// Set only by the id constructor. When it is non-empty, Load builds the suggestion from it
        /// and Ctrl+F5 does not re-run IniciarSugestao.
        /// </summary>
        private string idSugestaoCompra { get; set; }


        /// <summary>
        /// Used when the caller already holds a built SugestaoCompleta; Load then goes straight to
        /// IniciarSugestao without the access check.
        /// </summary>
        public FormSugestaoDeCompra(SugestaoCompleta sugestao)
        {            
            InitializeComponent(); // Componentes da UX
            SugestaoAtual = sugestao; 
            IniciarUx(); // Inicia a interface com o usuário
        }

        /// <summary>
        /// Used to reopen a stored suggestion by id. SugestaoAtual stays null until Load checks
        /// access and calls CarregarSugestao.
        /// </summary>
        public FormSugestaoDeCompra(string idSugestaoCompra)
        {
            InitializeComponent(); // Componentes da UX
            this.idSugestaoCompra = idSugestaoCompra; // armazena o id da sugestão que vai ser aberta
            IniciarUx(); // Inicia a interface com o usuário
        }

        /// <summary>
        /// Chooses the loading path by whether SugestaoAtual was given. When
        /// ValidarAcesso.ValidarForm returns false nothing is loaded; the waiting label is swapped
        /// for the main layout in every case.
        /// </summary>
        private void FormSugestaoDeCompra_Load(object sender, EventArgs e)
        {
            if (SugestaoAtual == null)
            {
                if (ValidarAcesso.ValidarForm(this))
                {
                    CarregarSugestao();
                } 
            }
            else
            {
                IniciarSugestao();
            }
            labelInfoPrincipal.Visible = false;
            tableLayoutPanelPrincipal.Visible = true;
        }

        /// <summary>
        /// Builds the suggestion from the stored id under a wait screen and fills the description
        /// box. It then binds the dashboard and the grid, fills Filiais, and lets
        /// AtualizarInformacoes apply the Inativo filter and the totals.
        /// </summary>
        private void CarregarSugestao()
        {
            try
            {
                TelaEspera.TelaEspera.Exibir("Aguarde...", "Carregando sugestão...", false);
                SugestaoAtual = new SugestaoCompleta(idSugestaoCompra);
                textBoxSugestao.Text = SugestaoAtual.Sugestao.Descricao;
                CarregarDashBoard();
                CarregarGrid();
                Filiais = new Empresa().Get(null); // Carregar todas as filiais
                AtualizarInformacoes();
                TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Same loading steps for a suggestion that was passed in, also re-run by Ctrl+F5. The wait
        /// screen is closed, and the filter and totals pass runs, only when the filter's
        /// SugestaoVazia is false.
        /// </summary>
        private void IniciarSugestao()
        {
            try
            {                
                CarregarGrid();
                CarregarDashBoard();
                Filiais = new Empresa().Get(null); // Carregar todas as filiais 
                if (!SugestaoAtual.Filtro.SugestaoVazia)
                {
                    AtualizarInformacoes(); 
                    TelaEspera.TelaEspera.Fechar();
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Builds objects that Load needs before it runs: the numeric editor reused by every
        /// Sugestao column, and the focus-debounce timer with an 80 ms interval.
        /// </summary>
        private void IniciarUx()
        {
            textEditQtd = new RepositoryItemTextEdit();
            textEditQtd.Appearance.Font = new Font("Segoe WP", 12);
            textEditQtd.Mask.MaskType = MaskType.Numeric;
            TimerDados = new Timer();
            TimerDados.Interval = 80;
            TimerDados.Tick += TimerDados_Tick;
        }

        /// <summary>
        /// Resolves which product and company to show. A Sugestao or Estoque column gives its
        /// company through the Empresa in its Tag; any other column keeps the current
        /// EmpresaFocada, or the first filter company when none is set yet. Example: moving from
        /// Estoque001 to Sugestao001 on the same row leaves product and company unchanged, so
        /// nothing is reloaded.
        /// </summary>
        private void TimerDados_Tick(object sender, EventArgs e)
        {
            try
            {
                SugestaoProdutos produto = (SugestaoProdutos)gridViewSugestao.GetFocusedRow();
                if (produto == null) { return; }
                Empresa filial = new Empresa();
                panelEstoqueFilial.Visible = true;
                labelNenhumProdutoInformado.Visible = false;
                if (gridViewSugestao.FocusedColumn.FieldName.StartsWith("Sugestao") ||
                    gridViewSugestao.FocusedColumn.FieldName.StartsWith("Estoque"))
                {
                    filial = (Empresa)gridViewSugestao.FocusedColumn.Tag;
                }
                else if (EmpresaFocada == null)
                {
                    filial = SugestaoAtual.Filtro.Empresas.FirstOrDefault();
                }
                else
                {
                    filial = EmpresaFocada;
                }

                // Reloads only on a change. The price grid covers every company of the product, so
                // it is rebuilt only when nItem changes; a company change just refreshes it so
                // gridViewPrecos_RowCellStyle bolds the new company's row.
                if (produto.nItem != ProdutoFocado?.nItem || filial.IdEmpresa != EmpresaFocada?.IdEmpresa)
                {
                    if (produto.nItem != ProdutoFocado?.nItem)
                    {
                        ProdutoFocado = produto;
                        // Picks the margin base: PrecoCompra when UsarPrecoCompraCalcularVenda is
                        // set, and PrecoCusto otherwise, including when the configuration is
                        // missing.
                        bool margemCompra = ConfiguracaoSistema.ConfiguracaoGeralSistema?.UsarPrecoCompraCalcularVenda ?? false;
                        // Yields one anonymous row per price record of the product, with the
                        // company's Filial code looked up in Filiais. MargemCalculada is
                        // (PrecoVenda / base - 1) * 100, passed to Valor.Arredondar with 3, where
                        // a zero base is replaced by 1; e.g. venda 15 on custo 10 gives (1.5 - 1)
                        // * 100 = 50.
                        var precos = new ProdutoPreco().GetListProduto(ProdutoFocado.idProduto, false)
                                            .Select(n => new
                                            {
                                                Filial = Filiais?.FirstOrDefault(a => a?.IdEmpresa == n?.IdEmpresa)?.Filial,
                                                n.PrecoCusto,
                                                n.PrecoMedioCusto,
                                                n.PrecoCompra,
                                                n.PrecoMedioCompra,
                                                n.PrecoMargem,
                                                MargemCalculada = Valor.Arredondar(((n.PrecoVenda / (margemCompra ? (n.PrecoCompra == 0 ? 1 : n.PrecoCompra) : (n.PrecoCusto == 0 ? decimal.One : n.PrecoCusto))) - 1) * 100, 3),
                                                n.PrecoDesconto,
                                                n.PrecoVenda,
                                            });

                        gridControlPrecos.DataSource = precos;
                        ExGrid.BloquearEdicao(gridViewPrecos);
                        ExGrid.EfeitoZebra(gridViewPrecos);
                        ExGrid.FontePadrao(gridViewPrecos, "Segoe WP", 10, FontStyle.Regular);
                    }
                    gridViewPrecos.RefreshData();

                    // The focused company and product are updated before ReloadData, so
                    // Dashboard_CustomParameters reads the new ids during the reload.
                    EmpresaFocada = filial;
                    labelFilialFocada.Text = $"FILIAL " + EmpresaFocada.Filial;
                    labelProdutoFocado.Text = $"{ProdutoFocado.Chamada} - {ProdutoFocado.DescricaoProduto}";
                    dashboardViewerPrincipal?.ReloadData();                    
                }
                // Stopping here makes the timer fire once per burst of focus changes.
                TimerDados.Stop();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Stop followed by Start resets the 80 ms countdown, so arrowing quickly through ten rows
        /// triggers one refresh for the last row instead of ten.
        /// </summary>
        private void CarregarDados()
        {
            TimerDados.Stop();
            TimerDados.Start();
        }

        /// <summary>
        /// Binds Produtos and orders the fixed columns, then adds an unbound Estoque and Sugestao
        /// pair for each filter company. A pair's FieldName is the prefix plus the Filial code
        /// (company 001 gives Estoque001 and Sugestao001), and its Tag holds the Empresa. The
        /// handlers below find these columns by prefix and their company by Tag, and
        /// gridViewSugestao_CustomUnboundColumnData supplies their values.
        /// </summary>
        private void CarregarGrid()
        {
            try
            {
                gridControlSugestao.DataSource = SugestaoAtual.Produtos;
                ExGrid.OcultarColunas(gridViewSugestao);
                ExGrid.BloquearEdicao(gridViewSugestao);
                ExGrid.EfeitoZebra(gridViewSugestao);
                gridViewSugestao.Columns["Chamada"].VisibleIndex = 1;
                gridViewSugestao.Columns["DescricaoProduto"].VisibleIndex = 2;
                gridViewSugestao.Columns["DescricaoProduto"].Caption = "Descrição";
                gridViewSugestao.Columns["Unidade"].VisibleIndex = 3;
                gridViewSugestao.Columns["Unidade"].Caption = "Unidade";
                gridViewSugestao.Columns["Fracionado"].VisibleIndex = 4;
                gridViewSugestao.Columns["Fracionado"].Caption = "Fração";
                
                // Ordering by Filial keeps the column pairs in company-code order, whatever order
                // the filter lists them in.
                foreach (Empresa filial in SugestaoAtual.Filtro.Empresas.OrderBy(n=>n.Filial) )
                {
                    // Sugestao columns allow editing and use the shared numeric editor.
                    // ColumnSortMode.Value makes both column kinds sort by the unbound decimal
                    // rather than by its text.
                    GridColumn colunaSugestao = new GridColumn()
                    {
                        FieldName = "Sugestao" + filial.Filial,
                        Caption = "Sugestão " + filial.Filial, // Sugestão 001
                        UnboundType = DevExpress.Data.UnboundColumnType.Decimal,
                        Visible = true,
                        ColumnEdit = textEditQtd,
                        Tag = filial,
                        SortMode = DevExpress.XtraGrid.ColumnSortMode.Value
                    };
                    colunaSugestao.OptionsColumn.AllowEdit = true;
                    colunaSugestao.AppearanceCell.FontStyleDelta = FontStyle.Bold;

                    GridColumn colunaEstoque = new GridColumn()
                    {
                        FieldName = "Estoque" + filial.Filial,
                        Caption = "Estoque " + filial.Filial,
                        Visible = true,
                        UnboundType = DevExpress.Data.UnboundColumnType.Decimal,
                        Tag = filial,
                        SortMode = DevExpress.XtraGrid.ColumnSortMode.Value
                    };
                    colunaEstoque.OptionsColumn.AllowEdit = false;
                    colunaEstoque.AppearanceCell.BackColor = Estilo.Estilo.VermelhoClaro;

                    // Estoque is added before Sugestao, so each company's stock appears just left
                    // of its suggestion.
                    gridViewSugestao.Columns.Add(colunaEstoque);
                    gridViewSugestao.Columns.Add(colunaSugestao);
                }

                ExGrid.FontePadrao(gridViewSugestao, "Segoe WP", 10, FontStyle.Regular);
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Removes softly after confirmation. The product and all its company items get Inativo =
        /// true, and the product gets Salvar = true so the next save writes the inactive state.
        /// AtualizarInformacoes' Inativo filter then hides the row, and Totais recounts.
        /// </summary>
        private void RemoverProduto(object sender, EventArgs e)
        {
            try
            {
                SugestaoProdutos linhaRemover = (SugestaoProdutos)gridViewSugestao.GetFocusedRow();
                if (linhaRemover == null) { return; }
                if (MessageBoxPDV.Pergunta("Deseja realmente remover este produto da sugestão?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10) == DialogResult.Yes)
                {
                    SugestaoAtual.SugestaoItens.Where(n => n.nItem == linhaRemover.nItem).ToList().ForEach(n =>
                    {
                        n.Inativo = true;
                    });
                    SugestaoAtual.Produtos.FirstOrDefault(n => n.nItem == linhaRemover.nItem).Inativo = true;
                    SugestaoAtual.Produtos.FirstOrDefault(n => n.nItem == linhaRemover.nItem).Salvar = true;
                    gridViewSugestao.RefreshData();
                    AtualizarInformacoes();
                    Totais();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void GridViewSugestao_SubstituteSortInfo(object sender, DevExpress.Data.SubstituteSortInfoEventArgs e)
        {
            try
            {   
                DataColumnInfo infoColuna = e.SortInfo.FirstOrDefault().ColumnInfo;
                DataColumnSortInfo info = e.SortInfo.FirstOrDefault();
                if (info.ColumnInfo.Name == ColunaAtual && info.SortOrder == OrdemAtual) { return; }
                ColunaAtual = info.ColumnInfo.Name;
                OrdemAtual = info.SortOrder;
                if (infoColuna.Name.StartsWith("Estoque") ||
                     infoColuna.Name.StartsWith("Sugestao"))
                {
                    Empresa empresa = (Empresa)((GridColumn)infoColuna.Tag).Tag;
                    List<SugestaoCompraItens> novaOrdem = null;
                    if (infoColuna.Name.StartsWith("Estoque"))
                    {
                        novaOrdem = SugestaoAtual?
                                .SugestaoItens?
                                .Where(n => n.idEmpresa == empresa.IdEmpresa).OrderBy(n => n.Estoque)
                                .Select(n => n)
                                .ToList();
                    }
                    else
                    {
                        novaOrdem = SugestaoAtual?
                                .SugestaoItens?
                                .Where(n => n.idEmpresa == empresa.IdEmpresa).OrderBy(n => n.Quantidade)
                                .Select(n => n)
                                .ToList();
                    }
                    if (novaOrdem?.Count > 0)
                    {
                        // The rebuilt products carry only the fields listed below; the total
                        // quantity and Salvar come from the product they replace, while
                        // Fracionado, Unidade and Manual return to their defaults.
                        var anteriores = SugestaoAtual.Produtos.ToList();
                        SugestaoAtual.Produtos.Clear();
                        foreach (SugestaoCompraItens produto in novaOrdem)
                        {
                            var anterior = anteriores.FirstOrDefault(n => n.nItem == produto.nItem);
                            SugestaoAtual.Produtos.Add(new SugestaoProdutos
                            {
                                nItem = produto.nItem,
                                idProduto = produto.idProduto,
                                idProdutoGrade = produto.idProdutoGrade,
                                CasasDecimais = produto.CasasDecimais,
                                Chamada = produto.Chamada,
                                DescricaoProduto = produto.DescricaoProduto,
                                Inativo = produto.Inativo,
                                Quantidade = anterior?.Quantidade ?? produto.Quantidade,
                                Salvar = anterior?.Salvar ?? false,
                            });
                        }
                        novaOrdem = null;
                    }
                    SugestaoAtual.Filtro.VerZerados = !SugestaoAtual.Filtro.VerZerados; // reverter a logica
                    buttonZerados_Click(null, null); // chamar o botão com a logica revertida
                    gridViewSugestao.RefreshData();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Creates a Dashboard when the viewer has none and attaches the connection and parameter
        /// handlers. It then loads the layout XML kept in the LayoutDashboardSugestao resource,
        /// encoded as UTF-8 bytes.
        /// </summary>
        private void CarregarDashBoard()
        {
            try
            {
                if (dashboardViewerPrincipal.Dashboard == null)
                {
                    dashboardViewerPrincipal.Dashboard = new Dashboard();
                }
                new OlapConnectionParameters
                {
                    ConnectionString = Conexao.Conexao.Con.ConnectionString
                }.ConnectionString = Conexao.Conexao.Con.ConnectionString;
                dashboardViewerPrincipal.ConfigureDataConnection += DashboardViewerPrincipal_ConfigureDataConnection;
                dashboardViewerPrincipal.Dashboard.CustomParameters += Dashboard_CustomParameters;
                MemoryStream stream = new MemoryStream();
                stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(Properties.Resources.LayoutDashboardSugestao));
                dashboardViewerPrincipal.Dashboard.LoadFromXml(stream);
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Loads the autocomplete list when the include box gains focus. The work starts on a pool
        /// task and is skipped while an earlier load is still marked as running.
        /// </summary>
        private void textBoxProdutoIncluir_Enter(object sender, EventArgs e)
        {
            try
            {

                if (executandoBuscaProduto) { return; }
                Task.Factory.StartNew<Task<int>>(buscarprodutoAutoComplite);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Has no await, so it runs synchronously on the pool thread and only posts a delegate. The
        /// product-list query, the AutoCompleteStringCollection and the flag changes all happen on
        /// the UI thread through BeginInvoke. It returns 1 once the delegate is posted, before the
        /// list exists, and 0 only when posting throws.
        /// </summary>
        private async Task<int> buscarprodutoAutoComplite()
        {
            try
            {

                textBoxProdutoIncluir.BeginInvoke(new MethodInvoker(() =>
                {
                    executandoBuscaProduto = true;
                    List<string> listaProdutos = new Produto().GetListaDescricao(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, "PrecoVenda");
                    var produto = new AutoCompleteStringCollection();
                    // A null list leaves the previous autocomplete source in place and clears the
                    // flag, so a later Enter tries again.
                    if (listaProdutos == null) { executandoBuscaProduto = false; return; }
                    produto.AddRange(listaProdutos?.ToArray());
                    textBoxProdutoIncluir.AutoCompleteMode = AutoCompleteMode.Suggest;
                    textBoxProdutoIncluir.AutoCompleteCustomSource = produto;
                    executandoBuscaProduto = false;
                }));
                return 1;
            }
            catch (Exception ex)
            {
                executandoBuscaProduto = false;
                LogPdv.Instance.Error(ex);
            }
            return 0;
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Form-level shortcuts, received before child controls because the designer sets
        /// KeyPreview: Ctrl+Shift+D opens the dashboard designer and Ctrl+P prints. Ctrl+F5 re-runs
        /// IniciarSugestao, but only for a suggestion passed in and not one opened by id. Esc
        /// closes the form and F5 alone saves.
        /// </summary>
        private void FormSugestaoDeCompra_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.Shift)
                {
                    switch (e.KeyCode)
                    {
                        case Keys.D:
                            EditarDashBoard();
                            break;
                    }
                }
                else
                {
                    switch (e.KeyCode)
                    {
                        case Keys.P:
                            buttonImprimir_Click(null, null);
                            break;
                        case Keys.F5:
                            if (!string.IsNullOrEmpty(idSugestaoCompra)) { return; }
                            IniciarSugestao();
                            break;
                    }
                }                
            }
            else
            {
                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        this.Close();
                        break;
                    case Keys.F5:
                        buttonSalvar_Click(null, null);
                        break;
                }
            }
            
        }

        /// <summary>
        /// Opens the designer on the viewer's current Dashboard and, once the dialog closes, puts
        /// the designer's Dashboard back into the viewer. It does nothing while panelDadosProduto
        /// is hidden or when the selected company's Producao flag is set.
        /// </summary>
        private void EditarDashBoard()
        {
            try
            {
                if (!panelDadosProduto.Visible) { return; }
                if (ConfiguracaoSistema.EmpresaSelecionada.Producao) { return; }
                FormDesignerDashBoard formDesigner = new FormDesignerDashBoard(null)
                {
                    Text = "Desinger Dashboard Sugestão Compra",
                };
                formDesigner.dashboardDesignerPrincipal.Dashboard = dashboardViewerPrincipal.Dashboard;
                dashboardViewerPrincipal.ConfigureDataConnection += DashboardViewerPrincipal_ConfigureDataConnection;
                dashboardViewerPrincipal.Dashboard.CustomParameters += Dashboard_CustomParameters;
                formDesigner.ShowDialog();
                dashboardViewerPrincipal.Dashboard = formDesigner.dashboardDesignerPrincipal.Dashboard;
                formDesigner.Dispose();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Enter searches the typed text, F2 opens the search with no text, and Down hands focus to
        /// the grid. Both search keys end in IncluirProduto, which reselects the typed text when no
        /// product comes back.
        /// </summary>
        private void textBoxIncluirProduto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                BuscarIncluirProduto();
            }
            else if (e.KeyCode.Equals(Keys.F2))
            {
                var produto = ControleVenda.BuscarProduto(null, true, true);
                IncluirProduto(produto);
            }
            else if (e.KeyCode.Equals(Keys.Down))
            {
                gridViewSugestao.Focus();
            }
        }

        private void BuscarIncluirProduto()
        {
            try
            {
                var produto = ControleVenda.BuscarProduto(textBoxProdutoIncluir.Text.Trim(), false, true);
                IncluirProduto(produto);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Matches on product and grade together, so a different grade of the same product becomes
        /// a new row. Three outcomes: an active match is only highlighted; an inactive match is
        /// reactivated with its company items reloaded; no match adds a new product plus one item
        /// per filter company.
        /// </summary>
        private void IncluirProduto(ProdutoSelecionado produto)
        {
            try
            {
                if (produto != null)
                {
                    textBoxProdutoIncluir.Clear();

                    SugestaoProdutos existe = SugestaoAtual.Produtos.FirstOrDefault(n => n.idProduto == produto.Produto.IdProduto && n.idProdutoGrade == produto.GradeSelecionada?.idProdutoGrade);
                    SugestaoProdutos prodExib = null;
                    if (existe != null)
                    {
                        // Reactivation refreshes every company item of that nItem from current
                        // data: stock (0 when no stock record comes back), prices and stock
                        // limits, with the quantity reset to 0, Manual set, and a Fracionado of 0
                        // stored as 1. The product gets Salvar = true so these items are written
                        // on save.
                        if (existe.Inativo)
                        {
                            prodExib = SugestaoAtual.Produtos.FirstOrDefault(n => n.nItem == existe.nItem);
                            prodExib.Inativo = false;
                            prodExib.Salvar = true;

                            foreach (SugestaoCompraItens sugestao in SugestaoAtual.SugestaoItens.Where(n => n.nItem == prodExib.nItem))
                            {
                                ProdutoPreco prodEmpresa = new ProdutoPreco().GetProdEmpresa(sugestao.idEmpresa, produto.Produto.IdProduto);
                                sugestao.Estoque = new ProdutoQtd().GetQtdProdutoEmpresa(sugestao.idEmpresa, produto.Produto.IdProduto, true)?.Qtd ?? decimal.Zero;
                                sugestao.idEmpresa = sugestao.idEmpresa;
                                sugestao.idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
                                sugestao.idProduto = produto.Produto.IdProduto;
                                sugestao.idProdutoGrade = produto?.GradeSelecionada?.idProdutoGrade;
                                sugestao.DescricaoProduto = produto.DescricaoProduto;
                                sugestao.PrecoCusto = prodEmpresa.PrecoCusto;
                                sugestao.PrecoCompra = prodEmpresa.PrecoCompra;
                                sugestao.PrecoVenda = prodEmpresa.PrecoVenda;
                                sugestao.Quantidade = 0;
                                sugestao.Inativo = false;
                                sugestao.CasasDecimais = produto.ProdutoUnidade.CasasDecimais;
                                sugestao.Chamada = produto.ChamadaProduto;
                                sugestao.DividirFracao = produto.Produto.DividirFracao.GetValueOrDefault();
                                sugestao.EstoqueMaximo = prodEmpresa.EstoqueMaximo.GetValueOrDefault();
                                sugestao.EstoqueMinimo = prodEmpresa.EstoqueMinimo.GetValueOrDefault();
                                sugestao.Fracionado = produto.Produto.Fracionado == decimal.Zero ? decimal.One : produto.Produto.Fracionado;
                                sugestao.Unidade = produto.ProdutoUnidade.Unidade;
                                sugestao.Manual = true;
                            }
                            ExGrid.SinalizarLinha(gridViewSugestao, existe);
                        }
                        else
                        {
                            ExGrid.SinalizarLinha(gridViewSugestao, existe);
                        }
                    }
                    else
                    {
                        // nItem is the list size plus one. Removed products stay in Produtos as
                        // inactive, so with 5 products, one of them removed, the new one gets 6.
                        var nItem = SugestaoAtual.Produtos.Count + 1;
                        SugestaoProdutos item = new SugestaoProdutos { nItem = nItem, DescricaoProduto = produto.DescricaoProduto, Chamada = produto.ChamadaProduto,
                            idProdutoGrade = produto?.GradeSelecionada?.idProdutoGrade,
                            idProduto = produto.Produto.IdProduto,
                            CasasDecimais = produto?.ProdutoUnidade?.CasasDecimais ?? 0,
                            Inativo = false,
                            Fracionado = produto.Produto.Fracionado == decimal.Zero ? decimal.One : produto.Produto.Fracionado,
                            Unidade = produto.ProdutoUnidade.Unidade,
                            Quantidade = decimal.Zero,
                            Manual = true,
                            Salvar = true,
                        };
                        prodExib = item;
                        SugestaoAtual.Produtos.Add(prodExib);
                        // Each filter company gets its own item from
                        // SugestaoCompraItens.GetProduto, tied to the new product by nItem and
                        // marked Manual; the Sugestao and Estoque columns read these items.
                        foreach (var empresa in SugestaoAtual.Filtro.Empresas)
                        {
                            SugestaoCompraItens sugestao = new SugestaoCompraItens().GetProduto(empresa.IdEmpresa, produto.Produto.IdProduto, produto?.GradeSelecionada?.idProdutoGrade);
                            sugestao.nItem = prodExib.nItem;
                            sugestao.Manual = true;
                            SugestaoAtual.SugestaoItens.Add(sugestao);
                        }
                        // Refreshes visibility, the Inativo filter and the totals before the new
                        // row is located and highlighted.
                        AtualizarInformacoes();
                        var exibir = SugestaoAtual.Produtos.FirstOrDefault(n => n.nItem == prodExib.nItem);
                        ExGrid.SinalizarLinha(gridViewSugestao, exibir);
                    }
                }
                else
                {
                    textBoxProdutoIncluir.SelectAll();
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Switches between the grid and the empty-state labels and reapplies the Inativo = false
        /// filter that hides removed products. With no products both labels show.
        /// labelNenhumProduto was added to panelLista before the grid, so it sits above the grid
        /// even though the grid stays visible.
        /// </summary>
        private void AtualizarInformacoes()
        {
            try
            {
                if (SugestaoAtual.Produtos.Count > 0)
                {
                    gridControlSugestao.Visible = true;
                    labelNenhumProduto.Visible = false;
                    labelNenhumProdutoInformado.Visible = false;
                    panelGraficoEstoque.Visible = true;
                    gridViewSugestao.BestFitColumns();
                    ExGrid.Filtrar(gridViewSugestao, "Inativo", false, DevExpress.XtraGrid.Columns.AutoFilterCondition.Equals);
                }
                else
                {
                    gridControlSugestao.Visible = true;
                    labelNenhumProduto.Visible = true;
                    labelNenhumProdutoInformado.Visible = true;
                    panelGraficoEstoque.Visible = false;
                }
                Totais();
                gridViewSugestao.RefreshData();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Formats Sugestao, Estoque and Fracionado cells with the product's own decimal places.
        /// With CasasDecimais 2, for example, 2.5 shows as 2.50, or 2,50 under a comma-decimal
        /// culture. Nothing changes while SugestaoItens is empty.
        /// </summary>
        private void gridViewSugestao_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            try
            {
                if (e.Column.FieldName.StartsWith("Sugestao") ||
                e.Column.FieldName.StartsWith("Estoque") ||
                e.Column.FieldName.Equals("Fracionado"))
                {
                    SugestaoProdutos produto = (SugestaoProdutos)gridViewSugestao.GetRow(e.RowHandle);
                    if (SugestaoAtual?.SugestaoItens?.Count > 0)
                    {
                        decimal novoValor = decimal.Parse($"{e.CellValue}");
                        e.DisplayText = novoValor.ToString($"N{produto.CasasDecimais}");
                        e.CellValue = novoValor;
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Sets the shared editor's mask to N plus the row's CasasDecimais each time an editor
        /// opens. A product with 0 decimals then accepts whole numbers only, and one with 3 accepts
        /// three places.
        /// </summary>
        private void gridViewSugestao_ShowingEditor(object sender, CancelEventArgs e)
        {
            try
            {
                if (gridViewSugestao.FocusedColumn.FieldName.StartsWith("Sugestao"))
                {
                    Empresa filial = (Empresa)gridViewSugestao.FocusedColumn.Tag;
                    SugestaoProdutos produto = (SugestaoProdutos)gridViewSugestao.GetFocusedRow();
                    SugestaoCompraItens item = SugestaoAtual.SugestaoItens.FirstOrDefault(n => n.nItem == produto.nItem && n.idEmpresa == filial.IdEmpresa);
                    textEditQtd.Mask.EditMask = $"N{produto.CasasDecimais}";
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Writes an edited suggestion into the matching company item and sets the product's
        /// Salvar. Text that does not parse becomes 0, and a negative value sets e.Valid = false so
        /// it is not stored. The product's Quantidade is then the sum of its company items;
        /// companies holding 2, 0 and 5 give 7, the value the Zerados filter tests.
        /// </summary>
        private void gridViewSugestao_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                SugestaoProdutos produto;
                Empresa empresa;
                decimal novoValor;
                if (gridViewSugestao.FocusedColumn.FieldName.StartsWith("Sugestao"))
                {
                    if (!decimal.TryParse($"{e.Value}", out novoValor))
                    {
                        novoValor = decimal.Zero;
                    }
                    if (novoValor < decimal.Zero)
                    {
                        e.Valid = false;
                        e.ErrorText = "O valor deve ser maior que zero";
                        return;
                    }
                    empresa = (Empresa)gridViewSugestao.FocusedColumn.Tag;
                    produto = (SugestaoProdutos)gridViewSugestao.GetFocusedRow();
                    produto.Salvar = true;
                    SugestaoAtual.SugestaoItens.FirstOrDefault(n => n.nItem == produto.nItem && n.idEmpresa == empresa.IdEmpresa).Quantidade = novoValor;
                    produto.Quantidade = SugestaoAtual.SugestaoItens.Where(n=> n.nItem == produto.nItem).Sum(n=>n.Quantidade);
                    Totais();
                    // Moves focus back to the row whose colnItem matches the product, so the
                    // edited product stays focused after its data changes.
                    ExGrid.Focar(gridViewSugestao, "colnItem", produto.nItem);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Refreshes the three headline figures and their tooltips. The tooltips list each filter
        /// company's Filial code in bold with its value (N2) or quantity (N3), e.g.
        /// &lt;b&gt;001&lt;/b&gt; - 1.234,50 under a comma-decimal culture; AllowHtmlText makes the
        /// tags render. Itens shows gridViewSugestao.RowCount, the rows left after the Inativo,
        /// Zerados and search filters, not the size of Produtos.
        /// </summary>
        private void Totais()
        {
            try
            {
                toolTipControllerSugestao.AllowHtmlText = true;
                string valorFilial = string.Empty;
                string quantidadeFilial = string.Empty;

                foreach (var filial in SugestaoAtual.Filtro.Empresas)
                {
                    var aVT = SugestaoAtual?.vTotalFilial(filial.IdEmpresa);
                    var aQT = SugestaoAtual?.qTotalFilial(filial.IdEmpresa);
                    valorFilial += $"<b>{filial.Filial}</b> - {(aVT):N2}\n";
                    quantidadeFilial += $"<b>{filial.Filial}</b> - {(aQT):N3}\n";
                }
                toolTipControllerSugestao.SetTitle(labelValorTotal, "Totais por filial");
                toolTipControllerSugestao.SetToolTip(labelValorTotal, valorFilial);
                toolTipControllerSugestao.SetTitle(labelQuantidadeTotal, "Totais por filial");
                toolTipControllerSugestao.SetToolTip(labelQuantidadeTotal, quantidadeFilial);
                labelValorTotal.Text = $"{SugestaoAtual?.vTotalSugestao:N2}";
                labelQuantidadeTotal.Text = $"{SugestaoAtual?.qTotalSugestao:N3}";
                labelItens.Text = $"{gridViewSugestao.RowCount}";
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        private void buttonBuscarProduto_Click(object sender, EventArgs e)
        {
            var produto = ControleVenda.BuscarProduto(null, true, true);
            IncluirProduto(produto);
        }

        /// <summary>
        /// Gives each dashboard data source OLAP parameters built from the connection string of
        /// Conexao.Conexao.Con.
        /// </summary>
        private void DashboardViewerPrincipal_ConfigureDataConnection(object sender, DashboardConfigureDataConnectionEventArgs e)
        {
            try
            {
                e.ConnectionParameters = new OlapConnectionParameters()
                {
                    ConnectionString = Conexao.Conexao.Con.ConnectionString,
                };
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Fills the dashboard's idProduto and idEmpresa parameters from the focused product and
        /// company. Until TimerDados_Tick has set both, the parameter values are left as they are.
        /// </summary>
        private void Dashboard_CustomParameters(object sender, CustomParametersEventArgs e)
        {
            try
            {
                if (ProdutoFocado == null || EmpresaFocada == null) { return; }
                e.Parameters.FirstOrDefault(n => n.Name == "idProduto").Value = ProdutoFocado.idProduto;
                e.Parameters.FirstOrDefault(n => n.Name == "idEmpresa").Value = EmpresaFocada.IdEmpresa;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewSugestao_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            // Após a mudança de coluna se for de sugestão ou estoque abrir o editor e carregar os dados do produto, fica mais rapido a entrada de dados
            if (e.FocusedColumn.FieldName.StartsWith("Sugestao") ||
                e.FocusedColumn.FieldName.StartsWith("Estoque"))
            {
                // CarregarDados is called on column changes as well as row changes because
                // TimerDados_Tick takes the company from the focused column's Tag. Moving between
                // companies on the same row therefore changes EmpresaFocada.
                gridViewSugestao.ShowEditor();
                CarregarDados();
            }
        }

        /// <summary>
        /// Saves in dependency order: first the header (Post when it has no id yet, Put otherwise),
        /// then the company rows and the items, each given the header's idSugestaoCompra. Items are
        /// written only when their product's Salvar is true, and every Salvar is cleared
        /// afterwards. If anything throws, the wait screen closes, the error is logged, no success
        /// message appears and the Salvar flags stay set, so the next save writes those items
        /// again.
        /// </summary>
        private void buttonSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidarDados()) { return; }

                TelaEspera.TelaEspera.Exibir("Aguarde...", "Salvando sugestão...", false);
                int atualItens;
                int percentualSucesso;
                SugestaoAtual.Sugestao.Descricao = textBoxSugestao?.Text?.Trim();
                // Period dates are copied into the header only when the filter used a period.
                if (SugestaoAtual.Filtro.FiltrarPeriodo)
                {
                    SugestaoAtual.Sugestao.FiltroDataFim = SugestaoAtual.Filtro.DataFinal;
                    SugestaoAtual.Sugestao.FiltroDataInicio = SugestaoAtual.Filtro.DataInicial;
                }
                // Creator, company, creation date and type are set only on the first save, while
                // the header has no id yet.
                if (string.IsNullOrEmpty(SugestaoAtual.Sugestao.idSugestaoCompra))
                {
                    SugestaoAtual.Sugestao.idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
                    SugestaoAtual.Sugestao.idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa;
                    SugestaoAtual.Sugestao.DataCriacao = DateTime.Now;
                    SugestaoAtual.Sugestao.TipoSugestao = SugestaoAtual.Filtro.Tipo;
                    SugestaoAtual.Sugestao.Post();
                }
                else
                {
                    SugestaoAtual.Sugestao.Put();
                }

                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Salvando empresas...");
                // Company rows are written in full on every save, whatever the products' Salvar
                // flags.
                foreach (SugestaoCompraEmpresa empresa in SugestaoAtual.Empresas)
                {
                    empresa.idSugestaoCompra = SugestaoAtual.Sugestao.idSugestaoCompra;
                    if (string.IsNullOrEmpty(empresa.idSugestaoCompraEmpresa))
                    {
                        empresa.Post();
                    }
                    else
                    {
                        empresa.Put();
                    }
                }

                atualItens = 0;
                percentualSucesso = 0;
                TelaEspera.TelaEspera.DefinirMensagem($"Aguarde... | {percentualSucesso}%", "Salvando produtos...");
                foreach (var item in SugestaoAtual.SugestaoItens)
                {
                    // Integer percentage of items processed, redrawn only when it grows: with 250
                    // items, the sixth item (atualItens 5) gives 500 / 250 = 2%. The
                    // null-conditional Count makes the division nullable, and GetValueOrDefault
                    // turns null into 0.
                    var novoPercentual = ((atualItens * 100) / SugestaoAtual.SugestaoItens?.Count).GetValueOrDefault();
                    if (novoPercentual > percentualSucesso)
                    {
                        percentualSucesso = novoPercentual;
                        TelaEspera.TelaEspera.DefinirMensagem($"Aguarde... | {percentualSucesso}%", "Salvando produtos...");
                    }
                    item.idSugestaoCompra = SugestaoAtual.Sugestao.idSugestaoCompra;
                    if (SugestaoAtual.Produtos.FirstOrDefault(n => n.nItem == item.nItem).Salvar)
                    {
                        if (string.IsNullOrEmpty(item.idSugestaoCompraItens))
                        {
                            item.idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
                            item.Post();
                        }
                        else
                        {
                            item.Put();
                        }
                    }
                    atualItens++;
                }
                // Clearing Salvar marks everything as written, so products left unchanged are
                // skipped on the next save.
                SugestaoAtual.Produtos.ForEach(n => { n.Salvar = false; });

                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Sucesso("Sugestão salva com sucesso");
            }
            catch (Exception ex)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Requires a non-blank description, marking labelDescricaoSugestao and focusing the box
        /// when it is missing, and at least one entry in SugestaoItens. An exception also counts as
        /// invalid.
        /// </summary>
        private bool ValidarDados()
        {
            try
            {
                if (string.IsNullOrEmpty(textBoxSugestao.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelDescricaoSugestao, "Preencha este campo");
                    textBoxSugestao.Focus();
                    return false;
                }
                if (!(SugestaoAtual.SugestaoItens?.Count > 0))
                {
                    MessageBoxPDV.Atencao("A sugestão deve conter pelo menos um produto");
                    textBoxProdutoIncluir.Focus();
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return false;
            }
        }


        private void gridViewSugestao_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            CarregarDados();
        }

        /// <summary>
        /// Colours cells by value. Estoque cells: negative dark red, zero PretoClaro, positive
        /// black. Sugestao cells get BrancoClaro text on a PretoClaro background for zero and a
        /// PretoEscuro background otherwise. The Sugestao value is parsed from the cell's display
        /// text, and text that does not parse counts as 0.
        /// </summary>
        private void gridViewSugestao_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                if (e.Column.FieldName.StartsWith("Estoque"))
                {
                    object valor = gridViewSugestao.GetRowCellValue(e.RowHandle, e.Column);
                    if (!decimal.TryParse($"{valor}", out decimal novoValor))
                    {
                        novoValor = decimal.Zero;
                    }
                    if (novoValor < decimal.Zero)
                    {
                        e.Appearance.ForeColor = Estilo.Estilo.VermelhoEscuro;
                    }
                    else if (novoValor == decimal.Zero)
                    {
                        e.Appearance.ForeColor = Estilo.Estilo.PretoClaro;
                    }
                    else
                    {
                        e.Appearance.ForeColor = Color.Black; ;
                    }
                }
                else if (e.Column.FieldName.StartsWith("Sugestao"))
                {
                    var valor = gridViewSugestao.GetRowCellDisplayText(e.RowHandle, e.Column);
                    if (!decimal.TryParse(valor ?? "", out decimal novoValor))
                    {
                        novoValor = decimal.Zero;
                    }
                    e.Appearance.ForeColor = Estilo.Estilo.BrancoClaro;
                    if (novoValor == decimal.Zero)
                    {
                        e.Appearance.BackColor = Estilo.Estilo.PretoClaro;
                    }
                    else
                    {
                        e.Appearance.BackColor = Estilo.Estilo.PretoEscuro;
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Drives the grid's find filter from the search box, which forces upper case and shows the
        /// clear button only while it has text. Text without a double quote is wrapped in quotes so
        /// the grid matches it as one phrase; e.g. ARROZ TIPO 1 becomes "ARROZ TIPO 1".
        /// </summary>
        private void textBoxBuscarProduto_TextChanged(object sender, EventArgs e)
        {
            try
            {
                buttonLimparBusca.Visible = !string.IsNullOrEmpty(textBoxBuscarProduto.Text.Trim());
                string textoPesquisa = textBoxBuscarProduto.Text.Trim();
                gridViewSugestao.FindFilterText = textoPesquisa;
                if (!string.IsNullOrEmpty(gridViewSugestao.FindFilterText) && !gridViewSugestao.FindFilterText.Contains('"'))
                {
                    gridViewSugestao.FindFilterText = $"\"{gridViewSugestao.FindFilterText}\"";
                }
                if (gridViewSugestao.RowCount > 0)
                {
                    gridControlSugestao.Visible = true;
                    labelNenhumProduto.Visible = false;
                    // labelNenhumProduto's TextAlign doubles as its mode: TopLeft means it holds
                    // the nothing-found message, so it is put back to the centred no-product text
                    // once rows appear again.
                    if (labelNenhumProduto.TextAlign == ContentAlignment.TopLeft)
                    {
                        labelNenhumProduto.Font = new Font("Segoe WP", 17);
                        labelNenhumProduto.TextAlign = ContentAlignment.MiddleCenter;
                        labelNenhumProduto.Text = $"Nenhum produto incluso";
                    }
                }
                else
                {
                    gridControlSugestao.Visible = false;
                    labelNenhumProduto.Visible = true;
                    labelNenhumProduto.Text = $"Nada encontrado para: \"" + textoPesquisa + "\"";
                    if (labelNenhumProduto.TextAlign == ContentAlignment.MiddleCenter)
                    {
                        labelNenhumProduto.Font = new Font("Segoe WP", 12);
                        labelNenhumProduto.TextAlign = ContentAlignment.TopLeft;
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void textBoxBuscarProduto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Down))
            {
                gridViewSugestao.Focus();
            }
        }

        /// <summary>
        /// Rows are the anonymous objects built in TimerDados_Tick, so Filial is read through
        /// dynamic, and string.Format turns a null Filial into an empty string. The focused
        /// company's row is shown in bold.
        /// </summary>
        private void gridViewPrecos_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                dynamic linha = gridViewPrecos.GetRow(e.RowHandle);
                if (string.Format("{0}", linha.Filial) == EmpresaFocada.Filial)
                {
                    e.Appearance.FontStyleDelta = FontStyle.Bold;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Toggles hiding products whose summed Quantidade is 0 or less; the tooltip title names
        /// what the next click does. The search is cleared first, which through
        /// textBoxBuscarProduto_TextChanged also clears the find filter, so the empty-state label
        /// reflects only the Quantidade filter. Filters change only while SugestaoItens is
        /// non-empty.
        /// </summary>
        private void buttonZerados_Click(object sender, EventArgs e)
        {
            try
            {
                textBoxBuscarProduto.Clear();
                if (SugestaoAtual.Filtro.VerZerados) // Ocultar produtos zerados
                {
                    SugestaoAtual.Filtro.VerZerados = false;
                    buttonZerados.Image = Properties.Resources.iconDesver;
                    toolTipControllerSugestao.SetTitle(buttonZerados, "Mostrar zerados");
                    if (SugestaoAtual.SugestaoItens.Count > 0)
                    {
                        ExGrid.Filtrar(gridViewSugestao, "Quantidade", 0, DevExpress.XtraGrid.Columns.AutoFilterCondition.Greater);
                        gridViewSugestao.RefreshData();
                        if (gridViewSugestao.RowCount > 0)
                        {
                            gridControlSugestao.Visible = true;
                            labelNenhumProduto.Visible = false;
                        }
                        else
                        {
                            gridControlSugestao.Visible = false;
                            labelNenhumProduto.Visible = true;
                            labelNenhumProduto.Font = new Font("Segoe WP", 17);
                            labelNenhumProduto.TextAlign = ContentAlignment.MiddleCenter;
                            labelNenhumProduto.Text = $"Nenhum produto com quantidade maior que 0";
                        }
                    }
                }
                else // Mostrar produtos zerados
                {
                    SugestaoAtual.Filtro.VerZerados = true;
                    buttonZerados.Image = Properties.Resources.iconVer;
                    toolTipControllerSugestao.SetTitle(buttonZerados, "Ocultar zerados");
                    if (SugestaoAtual.SugestaoItens.Count > 0)
                    {
                        ExGrid.LimparFiltro(gridViewSugestao, "Quantidade");
                        gridViewSugestao.RefreshData();
                        if (gridViewSugestao.RowCount > 0)
                        {
                            gridControlSugestao.Visible = true;
                            labelNenhumProduto.Visible = false;
                        }
                        else
                        {
                            gridControlSugestao.Visible = false;
                            labelNenhumProduto.Visible = true;
                            labelNenhumProduto.Font = new Font("Segoe WP", 17);
                            labelNenhumProduto.TextAlign = ContentAlignment.MiddleCenter;
                            labelNenhumProduto.Text = $"Nenhum produto com quantidade menor que 0";
                        }
                    }                    
                }
                Totais();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Delete removes the focused product after the confirmation asked in RemoverProduto.
        /// </summary>
        private void gridViewSugestao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Delete))
            {
                RemoverProduto(null, null);
            }
        }

        /// <summary>
        /// Cancels closing only when the suggestion has unsaved changes and the answer to the
        /// discard question is not Yes. With no SugestaoAtual, or nothing unsaved, no question is
        /// asked.
        /// </summary>
        private void FormSugestaoDeCompra_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = (SugestaoAtual?.NaoEstaSalvo ?? false) && MessageBoxPDV.Pergunta("Descartar alterações?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10) != DialogResult.Yes;            
        }

        /// <summary>
        /// A double click opens the detail dialog with the focused product, its company items and
        /// the filter. AtualizarInformacoes then redraws the grid and totals from whatever the
        /// dialog left in those items.
        /// </summary>
        private void gridViewSugestao_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.Clicks == 2)
                {
                    SugestaoProdutos  produto = (SugestaoProdutos)gridViewSugestao.GetFocusedRow();
                    List<SugestaoCompraItens> filiais = SugestaoAtual.SugestaoItens.Where(n => n.nItem == produto.nItem).ToList();
                    FormDetalharItemSugestao form = new FormDetalharItemSugestao(produto, filiais, SugestaoAtual.Filtro);
                    form.ShowDialog();
                    form.Dispose();
                    AtualizarInformacoes();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Printing needs a saved suggestion and PodeImprimir. The document goes to the printer
        /// named in the configuration, and ControleImpressao.Imprimir gets the message to show if
        /// printing fails. Ctrl+P reaches here with null arguments.
        /// </summary>
        private void buttonImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                if (SugestaoAtual.NaoEstaSalvo)
                {
                    new NotificacaoPDV(this).Atencao(5, "Atenção", "Você deve salvar a sugestão antes de imprimir");
                    return;
                }
                if (SugestaoAtual.PodeImprimir)
                {
                    DocumentoSugestaoCompra impressao = new DocumentoSugestaoCompra(SugestaoAtual);
                    ControleImpressao.Imprimir(this, "Falha ao imprimir sugestão de compra", () =>
                    {
                        impressao.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora);
                    });                    
                }
                else
                {
                    MessageBoxPDV.Atencao("Não da para imprimir uma sugestão vazia!");
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Uses the same checks as printing, then opens the export form for the current suggestion.
        /// </summary>
        private void barButtonItemExportar_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (SugestaoAtual.NaoEstaSalvo)
                {
                    new NotificacaoPDV(this).Atencao(5, "Atenção", "Você deve salvar a sugestão antes de exportar");
                    return;
                }
                if (SugestaoAtual.PodeImprimir)
                {
                    FormExportarSugestaoCompra form = new FormExportarSugestaoCompra(SugestaoAtual);
                    ExForm.Abrir(form, this);
                }
                else
                {
                    MessageBoxPDV.Atencao("Não da para exportar uma sugestão vazia!");
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonLimparBusca_Click(object sender, EventArgs e)
        {
            textBoxBuscarProduto.Clear();
        }

        /// <summary>
        /// Decides whether the columns squeeze into the window or keep best-fit widths with the
        /// always-on horizontal scroll bar. Each company adds two columns, so auto width stays on
        /// for up to 3 companies at widths of 1000 px or less and up to 8 above; e.g. 4 companies
        /// on a 1000 px window turn it off.
        /// </summary>
        private void FormSugestaoDeCompra_Resize(object sender, EventArgs e)
        {
            try
            {
                if (Size.Width <= 1000)
                {
                    if (SugestaoAtual?.Filtro?.Empresas?.Count > 3)
                    {
                        gridViewSugestao.OptionsView.ColumnAutoWidth = false;
                        gridViewSugestao.BestFitColumns();
                    }
                    else
                    {
                        gridViewSugestao.OptionsView.ColumnAutoWidth = true;
                        gridViewSugestao.BestFitColumns();
                    }
                }
                else
                {
                    if (SugestaoAtual?.Filtro?.Empresas?.Count > 8)
                    {
                        gridViewSugestao.OptionsView.ColumnAutoWidth = false;
                        gridViewSugestao.BestFitColumns();
                    }
                    else
                    {
                        gridViewSugestao.OptionsView.ColumnAutoWidth = true;
                        gridViewSugestao.BestFitColumns();
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Supplies the unbound Sugestao and Estoque values. The item matching the row's nItem and
        /// the column's company gives its Quantidade or its Estoque, and a missing item gives 0.
        /// While SugestaoItens is empty no value is set.
        /// </summary>
        private void gridViewSugestao_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            try
            {
                if (e.Column.FieldName.StartsWith("Sugestao") ||
                     e.Column.FieldName.StartsWith("Estoque"))
                {
                    Empresa empresa = (Empresa)e.Column.Tag;
                    SugestaoProdutos produto = (SugestaoProdutos)e.Row;
                    if (SugestaoAtual?.SugestaoItens?.Count > 0)
                    {
                        SugestaoCompraItens a = SugestaoAtual?.SugestaoItens?.FirstOrDefault(n => n?.nItem == produto?.nItem && n?.idEmpresa == empresa?.IdEmpresa);
                        if (a != null)
                        {
                            decimal novoValor = a?.Quantidade ?? 0;
                            if (e.Column.FieldName.StartsWith("Estoque"))
                            {
                                novoValor = a?.Estoque ?? 0;
                            }
                            e.Value = novoValor;
                        }
                        else
                        {
                            e.Value = 0;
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
