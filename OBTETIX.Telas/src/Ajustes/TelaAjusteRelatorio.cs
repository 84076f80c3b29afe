/*
 * A WinForms maintenance screen with four tabs: report layouts, label layouts, DevExpress
 * dashboards and two one-off database jobs. The first three tabs follow one pattern: a Carregar
 * method fetches the records and binds them to a grid, or shows the "nothing here" label when the
 * list is null or empty. Every editor, import or delete action reloads its list afterwards. For
 * dashboards, LayoutSelecionado and DesignerDashBoard are set before the designer window opens,
 * and the shared DashboardSaving handler reads them back to decide between inserting and updating
 * the stored layout. Most handlers catch exceptions and log them through LogPdv instead of
 * rethrowing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.DashboardCommon;
using DevExpress.DashboardWin;
using DevExpress.Data;
using DevExpress.DataAccess;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using OBTETIX.BiDashboard;
using OBTETIX.Configuracao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Etiquetas;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelBiDashboard;
using OBTETIX.Model.RelatorioModel;
using OBTETIX.Relatorio;
using OBTETIX.Telas.FormEtiquetas;
using OBTETIX.Telas.TelasDashBoard;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;

namespace OBTETIX.Telas.Ajustes
{
    public partial class TelaAjusteRelatorio : Form
    {
        /// <summary>
        /// Latest report list fetched by CarregarRelatorios and bound as the report grid's
        /// DataSource; it is replaced on every reload.
        /// </summary>
        private List<Model.RelatorioModel.Relatorio> relatorio;
        /// <summary>
        /// Latest label layout list from CarregarEtiquetas; FormatarGridLayout reads it for the
        /// count label and the grid binding.
        /// </summary>
        private List<Model.Etiquetas.EtiquetaLayout> etiquetasCadastradas;
        /// <summary>
        /// Database connection string with a longer timeout, reused for every OLAP connection that
        /// the dashboard designers build.
        /// </summary>
        private string _connectionString { get; set; }
        /// <summary>
        /// Builds the long-timeout connection string, creates the controls and, in production, asks
        /// for a password before the screen can be used.
        /// </summary>
        public TelaAjusteRelatorio()
        {
            // A string with no "Connection Timeout" gets "Connection Timeout=600000" appended. An
            // existing "Connection Timeout=6000" is rewritten to 600000. A timeout with another
            // value, such as 30, does not match the Replace and stays as it is.
            _connectionString = ConfiguracaoSistema._configuracoes.StringConexaoBancodeDados;
            if (!_connectionString.Contains("Connection Timeout"))
                _connectionString = ConfiguracaoSistema._configuracoes.StringConexaoBancodeDados + "Connection Timeout=600000";
            else
                _connectionString = _connectionString.Replace("Connection Timeout=6000", "Connection Timeout=600000");

            InitializeComponent();

            // Only the production environment asks for a password. A wrong answer shows an error
            // and calls Close on the form.
            if (ConfiguracaoSistema._configuracoes.CfgServico.tpAmb == DFe.Classes.Flags.TipoAmbiente.Producao)
            {
                var senha = MessageBoxPDV.Input("Editar Relatório em produção", "Digite a senha", "", true, 100);
                if (senha != Senhas.EditarRelatorioProducao())
                {
                    MessageBoxPDV.Erro("Senha incorreta!\nAcesso negado!");
                    Close();
                }
            }
        }


        /// <summary>
        /// Loads all three lists and attaches right-click menus to the report and label grids. The
        /// dashboard grid gets no menu and is opened only by double-click.
        /// </summary>
        private void TelaAjusteRelatorio_Load(object sender, EventArgs e)
        {
            CarregarRelatorios();
            ContextMenu menu = new ContextMenu();
            // "Editar" goes through the same handler as a double-click on a report row.
            menu.MenuItems.Add("Editar", new EventHandler(EditarClick));
            menu.MenuItems.Add("Vizualizar", new EventHandler(VizualizarRelatorio));
            menu.MenuItems.Add("Excluir", new EventHandler(ExcluirRelatorio));

            gridControlRelatorios.ContextMenu = menu;
            CarregarEtiquetas();

            ContextMenu menuEtiqueta = new ContextMenu();
            menuEtiqueta.MenuItems.Add("Editar", new EventHandler(EditarEtiqueta));
            menuEtiqueta.MenuItems.Add("Excluir", new EventHandler(ExcluirEtiqueta));

            gridControlEtiqueta.ContextMenu = menuEtiqueta;

            CarregarDashboards();
        }

        /// <summary>
        /// Deletes softly: the focused report is flagged Inativo and saved with Put, then the list
        /// is reloaded. Nothing happens when no row is focused or the user does not confirm with
        /// Yes.
        /// </summary>
        private void ExcluirRelatorio(object sender, EventArgs e)
        {
            try
            {
                Model.RelatorioModel.Relatorio r = (Model.RelatorioModel.Relatorio)gridViewRelatorios.GetFocusedRow();
                if (r == null)
                    return;

                if (MessageBoxPDV.Pergunta($"Deseja realmente excluir o relatório {r.Nome}?") != DialogResult.Yes)
                    return;

                r.Inativo = true;
                r.Put();
                CarregarRelatorios();
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }

        private void VizualizarRelatorio(object sender, EventArgs e)
        {
            VizualizarRelatorio();
        }

        /// <summary>
        /// Forwards the context-menu click to the edit handler, which works on the focused row.
        /// </summary>
        private void EditarClick(object sender, EventArgs e)
        {
            buttonEditarRelatorio_Click(sender, e);
        }

        /// <summary>
        /// Fetches the reports and switches between the grid and the "Nenhum relatório" label. A
        /// null result and an empty list both take the else branch, which shows "0" as the count.
        /// </summary>
        private void CarregarRelatorios()
        {
            try
            {
                relatorio = new Model.RelatorioModel.Relatorio().Get();

                if (relatorio?.Count > 0)
                {
                    gridControlRelatorios.DataSource = relatorio;
                    labelNenhumRelatorio.Visible = false;
                    gridControlRelatorios.Visible = true;
                    // Formatting runs only after the DataSource is set, because the columns it
                    // reorders come from the bound objects.
                    FormatarGrid();
                    labelQtdRelatorios.Text = relatorio?.Count.ToString();
                }
                else
                {
                    labelNenhumRelatorio.Visible = true;
                    gridControlRelatorios.Visible = false;
                    labelQtdRelatorios.Text = 0.ToString();
                }

            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }

        /// <summary>
        /// Runs the grid extension helpers OcultarColunas and BloquearEdicao, then places "Nome"
        /// and "DescricaoRelatorio" at visible positions 1 and 2. If a named column is missing, the
        /// exception is caught and logged.
        /// </summary>
        private void FormatarGrid()
        {
            try
            {
                gridViewRelatorios.OcultarColunas();
                gridViewRelatorios.BloquearEdicao();

                gridViewRelatorios.Columns["Nome"].VisibleIndex = 1;
                gridViewRelatorios.Columns["DescricaoRelatorio"].VisibleIndex = 2;

            }

            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }

        private void buttonNovo_Click(object sender, EventArgs e)
        {
            NovoRelatorio();
        }

        private void VizualizarRelatorio()
        {

        }

        /// <summary>
        /// Export is delegated entirely to ControleRelatorio; the format is passed as the lowercase
        /// text "xml".
        /// </summary>
        private void buttonExportarXML_Click(object sender, EventArgs e)
        {
            ControleRelatorio.Exportar("xml");
        }

        /// <summary>
        /// Same export path as the XML button, with "json" as the format.
        /// </summary>
        private void buttonExportarRelatorioJson_Click(object sender, EventArgs e)
        {
            ControleRelatorio.Exportar(formato: "json");
        }

        /// <summary>
        /// Opens an empty report designer modally and reloads the list after it closes, so any
        /// report saved inside the designer appears in the grid.
        /// </summary>
        private void NovoRelatorio()
        {
            try
            {
                FormRelatorioDesigner designer = new FormRelatorioDesigner();
                designer.ShowDialog();
                CarregarRelatorios();
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }

        /// <summary>
        /// Only a double-click (Clicks == 2) opens the editor; single clicks just move the focus.
        /// </summary>
        private void gridViewRelatorios_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.Clicks != 2)
                return;

            buttonEditarRelatorio_Click(sender, e);
        }

        /// <summary>
        /// Opens the designer on the focused report and reloads after the modal dialog closes. When
        /// no row is focused the method returns without opening anything.
        /// </summary>
        private void buttonEditarRelatorio_Click(object sender, EventArgs e)
        {
            try
            {

                Model.RelatorioModel.Relatorio relatorio = (Model.RelatorioModel.Relatorio)gridViewRelatorios.GetFocusedRow();
                if (relatorio == null)
                    return;

                FormRelatorioDesigner designer = new FormRelatorioDesigner(relatorio);

                designer.ShowDialog();


                CarregarRelatorios();
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }

        /// <summary>
        /// Imports reports with the argument true, then reloads the grid.
        /// </summary>
        private void buttonImportarXML_Click(object sender, EventArgs e)
        {
            try
            {
                ControleRelatorio.ImportarRelatorios(true);
                CarregarRelatorios();
            }
            catch (Exception erro)
            {
                // The wait screen is closed before logging, in case the failure left it shown.
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(erro);
            }
        }

        /// <summary>
        /// Keyboard shortcuts for report actions: Ctrl+N creates, Ctrl+X exports XML and
        /// Ctrl+Shift+X imports. They act only while the tab at index 1 is selected.
        /// </summary>
        private void TelaAjusteRelatorio_KeyDown(object sender, KeyEventArgs e)
        {
            if (tabControlPrincipal.SelectedIndex == 1)
            {
                if (e.Control)
                {
                    if (e.KeyCode.Equals(Keys.N))
                    {
                        NovoRelatorio();
                        return;
                    }
                }

                // The !e.Shift test keeps Ctrl+Shift+X from also running the export; it falls
                // through to the import block instead.
                if (e.Control && !e.Shift)
                {
                    if (e.KeyCode.Equals(Keys.X))
                    {
                        ControleRelatorio.Exportar("xml");
                        return;
                    }
                }

                if (e.Control && e.Shift)
                {
                    if (e.KeyCode.Equals(Keys.X))
                    {
                        ControleRelatorio.ImportarRelatorios(true);
                        CarregarRelatorios();
                    }
                }
            }
        }

        /// <summary>
        /// Sets the trimmed text as the grid's find-panel filter and reads RowCount after
        /// filtering. Zero matching rows hides the grid and shows the empty label with the searched
        /// text. For example, searching "abc" with no match shows: Nada encontrado para: "abc".
        /// </summary>
        private void textBoxBuscarRelatorio_TextChanged(object sender, EventArgs e)
        {
            try
            {
                gridViewRelatorios.FindFilterText = textBoxBuscarRelatorio.Text.Trim();
                if (gridViewRelatorios.RowCount > 0)
                {
                    gridControlRelatorios.Visible = true;
                    labelNenhumRelatorio.Visible = false;
                }
                else
                {
                    gridControlRelatorios.Visible = false;
                    labelNenhumRelatorio.Visible = true;
                    labelNenhumRelatorio.Text = $"Nada encontrado para: \"{textBoxBuscarRelatorio.Text.Trim()}\"";
                }
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }

        }

        /// <summary>
        /// The label editor is opened through its Abrir method with this form as owner, and the
        /// list is reloaded afterwards.
        /// </summary>
        private void buttonNovoEtiqueta_Click(object sender, EventArgs e)
        {
            FormConfiguracaoEtiqueta tela = new FormConfiguracaoEtiqueta();
            tela.Abrir(this);
            CarregarEtiquetas();
        }

        /// <summary>
        /// A double-click calls the context-menu edit handler with null arguments; that handler
        /// uses only the focused row.
        /// </summary>
        private void gridViewEtiquetas_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.Clicks == 2)
                    EditarEtiqueta(null, null);
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }


        /// <summary>
        /// Same soft delete as reports: the focused layout is flagged Inativo, saved with Put and
        /// the list reloaded. Nothing happens without a focused row or a Yes answer.
        /// </summary>
        private void ExcluirEtiqueta(object sender, EventArgs e)
        {
            try
            {
                Model.Etiquetas.EtiquetaLayout r = (Model.Etiquetas.EtiquetaLayout)gridViewEtiquetas.GetFocusedRow();

                if (r == null)
                    return;

                if (MessageBoxPDV.Pergunta($"Deseja realmente excluir a etiqueta {r.Descricao}?") != DialogResult.Yes)
                    return;

                r.Inativo = true;
                r.Put();
                CarregarEtiquetas();
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }

        /// <summary>
        /// Opens the label editor on the focused layout and reloads the list after it returns.
        /// </summary>
        private void EditarEtiqueta(object sender, EventArgs e)
        {
            try
            {
                Model.Etiquetas.EtiquetaLayout etiquetaLayout = (Model.Etiquetas.EtiquetaLayout)gridViewEtiquetas.GetFocusedRow();

                if (etiquetaLayout == null)
                    return;

                FormConfiguracaoEtiqueta tela = new FormConfiguracaoEtiqueta(etiquetaLayout);
                tela.Abrir(this);
                CarregarEtiquetas();
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }
        private void buttonExportarEtiqueta_Click(object sender, EventArgs e)
        {
            EtiquetaUtil.Exportar("xml");
        }

        private void buttonExportarEtiquetaJson_Click(object sender, EventArgs e)
        {
            EtiquetaUtil.Exportar(formato: "json");
        }

        /// <summary>
        /// Imports label layouts with the argument true and reloads. Unlike the report import,
        /// nothing here catches an exception.
        /// </summary>
        private void buttonImportarEtiquetas_Click(object sender, EventArgs e)
        {
            EtiquetaUtil.ImportarXml(true);
            CarregarEtiquetas();
        }

        /// <summary>
        /// Fetches the label layouts with Get(true) and hands the result to FormatarGridLayout for
        /// display.
        /// </summary>
        private void CarregarEtiquetas()
        {
            etiquetasCadastradas = new Model.Etiquetas.EtiquetaLayout().Get(true);

            FormatarGridLayout();
        }

        private void FormatarGridLayout()
        {
            try
            {
                // The count label interpolates Count directly, so a null list shows an empty
                // string rather than "0".
                labelEtiquetas.Text = $"{etiquetasCadastradas?.Count}";

                // The grid is bound and its columns are arranged only when at least one layout
                // exists; otherwise the "Nenhuma etiqueta" label covers the same area.
                if (etiquetasCadastradas?.Count > 0)
                {
                    gridControlEtiqueta.Visible = true;
                    labelNenhumaEtiqueta.Visible = false;
                    gridControlEtiqueta.DataSource = etiquetasCadastradas;
                    gridViewEtiquetas.OcultarColunas();
                    gridViewEtiquetas.EfeitoZebra();
                    gridViewEtiquetas.BloquearEdicao();

                    gridViewEtiquetas.Columns["Descricao"].VisibleIndex = 1;
                    gridViewEtiquetas.Columns["linguagem"].VisibleIndex = 2;
                    gridViewEtiquetas.Columns["QtdColuna"].VisibleIndex = 3;
                }
                else
                {
                    gridControlEtiqueta.Visible = false;
                    labelNenhumaEtiqueta.Visible = true;
                }
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }

        /// <summary>
        /// Same find-panel filtering as the report search, applied to the label grid and its empty
        /// label.
        /// </summary>
        private void textBoxEtiquetas_TextChanged(object sender, EventArgs e)
        {
            try
            {
                gridViewEtiquetas.FindFilterText = textBoxEtiquetas.Text.Trim();
                if (gridViewEtiquetas.RowCount > 0)
                {
                    gridControlEtiqueta.Visible = true;
                    labelNenhumaEtiqueta.Visible = false;
                }
                else
                {
                    gridControlEtiqueta.Visible = false;
                    labelNenhumaEtiqueta.Visible = true;

                    labelNenhumaEtiqueta.Text = $"Nada encontrado para: \"{textBoxEtiquetas.Text.Trim()}\"";
                }
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }

        /// <summary>
        /// Marks unsaved changes by appending a single "*" to the designer's title. The Contains
        /// check stops repeated edits from adding more. Saving resets the title without it.
        /// </summary>
        private void DashboardDesignerPrincipal_LayoutChanged(object sender, EventArgs e)
        {

            if (!DesignerDashBoard.Text.Contains("*"))
                DesignerDashBoard.Text = DesignerDashBoard.Text + "*";



        }
        /// <summary>
        /// Dashboard layout currently open in the designer. It is null for a new dashboard until
        /// the first successful save gives it a record.
        /// </summary>
        public OBTETIX.Model.ModelBiDashboard.LayoutDashBoard LayoutSelecionado { get; private set; }
        /// <summary>
        /// Handles every save from the dashboard designer itself. e.Handled is set so the designer
        /// does not run its own save, and e.Saved reports whether the layout was stored.
        /// </summary>
        private void DashboardDesignerPrincipal_DashboardSaving(object sender, DashboardSavingEventArgs e)
        {
            try
            {

                // A first save of a new dashboard, or a Save As, opens the naming dialog through
                // GerarLayout. A normal save of an already loaded layout skips it.
                if (LayoutSelecionado == null || e.Command == DashboardSaveCommand.SaveAs)
                    LayoutSelecionado = GerarLayout(LayoutSelecionado);


                e.Handled = true;
                // A null layout here means the dialog returned none or threw, so the save is
                // reported as not done.
                if (LayoutSelecionado == null)
                {
                    e.Saved = false;
                    return;
                }

                // The dashboard is serialized with SaveToXml into memory and read back as text
                // from position 0. That XML text is stored in the layout's Layout property.
                MemoryStream stream = new MemoryStream();
                e.Dashboard.SaveToXml(stream);
                stream.Position = 0;
                string layoutJson = new StreamReader(stream).ReadToEnd();

                LayoutSelecionado.Layout = layoutJson;

                // An empty IdLayoutDashBoard marks a record not yet stored: it is inserted with
                // Post and the grid is reloaded to show it. Records with an id are updated with
                // Put and the list is not reloaded.
                if (string.IsNullOrEmpty(LayoutSelecionado?.IdLayoutDashBoard))
                {
                    LayoutSelecionado.Post();
                    CarregarDashboards();
                }
                else
                {
                    LayoutSelecionado.Put();
                }

                // The designer receives the saved layout, and its title is rewritten without the
                // "*" added by the change handler.
                this.DesignerDashBoard.LayoutSelecionado = LayoutSelecionado;

                this.DesignerDashBoard.Text = "Desinger Dashboard - " + LayoutSelecionado.Nome;
                e.Saved = true;
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
                MessageBoxPDV.Erro(erro.Message);
                e.Saved = false;
            }
        }

        /// <summary>
        /// Fetches dashboards and shows their count. A null or empty result hides the grid and
        /// resets the empty label to "Nenhum dashboard", replacing any "Nada encontrado" message
        /// left by a search.
        /// </summary>
        private void CarregarDashboards()
        {
            try
            {
                var dashboards = new LayoutDashBoard().Get();

                labelQtdDashBoards.Text = $"{dashboards?.Count}";

                if (dashboards?.Count > 0)
                {
                    gridControlDashBoards.DataSource = dashboards;

                    gridControlDashBoards.Visible = true;
                    labelNenhumDashBoard.Visible = false;
                    gridViewDashBoards.OcultarColunas();
                    gridViewDashBoards.BloquearEdicao();
                    // Only "Nome" and "Tipo" are reordered, after OcultarColunas has run on the
                    // view.
                    gridViewDashBoards.Columns["Nome"].VisibleIndex = 1;
                    gridViewDashBoards.Columns["Tipo"].VisibleIndex = 2;
                }
                else
                {
                    gridControlDashBoards.Visible = false;
                    labelNenhumDashBoard.Text = $"Nenhum dashboard";
                    labelNenhumDashBoard.Visible = true;
                }
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }
        /// <summary>
        /// Designer window currently open. The save and change handlers read it to update its title
        /// and layout.
        /// </summary>
        public FormDesignerDashBoard DesignerDashBoard { get; private set; }
        /// <summary>
        /// Opens the designer on a blank dashboard. LayoutSelecionado is cleared first so the first
        /// save goes through the naming dialog.
        /// </summary>
        private void buttonNovoDashBoard_Click(object sender, EventArgs e)
        {
            try
            {
                LayoutSelecionado = null;
                DesignerDashBoard = new FormDesignerDashBoard();

                DesignerDashBoard.dashboardDesignerPrincipal.Dashboard = new Dashboard();
                // DataInicial starts at the first day of the current month, at the current time of
                // day. On the 17th, for example, Day - 1 is 16, so AddDays(-16) gives the 1st.
                var dashboardParameter1 = new DevExpress.DashboardCommon.DashboardParameter()
                {
                    Name = "DataInicial",
                    Type = typeof(DateTime),
                    Value = DateTime.Now.AddDays(-(DateTime.Now.Day - 1))
                };


                var dashboardParameter2 = new DevExpress.DashboardCommon.DashboardParameter()
                {
                    Name = "DataFinal",
                    Type = typeof(DateTime),
                    Value = DateTime.Now
                };

                // Add Parameters
                DesignerDashBoard.dashboardDesignerPrincipal.Dashboard.Parameters.Add(dashboardParameter1);
                // Both parameters are added here only; a stored dashboard reopened from the grid
                // gets its values from Dashboard_CustomParameters instead.
                DesignerDashBoard.dashboardDesignerPrincipal.Dashboard.Parameters.Add(dashboardParameter2);


                // The designer is offered a single custom connection named "OBTETIX", built from
                // the extended connection string.
                var dataSource = new DevExpress.DataAccess.ConnectionParameters.OlapConnectionParameters()
                {
                    ConnectionString = _connectionString
                };

                // Create a connection to the data source.
                var connection = new DevExpress.DataAccess.DataConnection("OBTETIX", dataSource);
                // The connection is registered on the designer so it can be offered when building
                // data sources.
                DesignerDashBoard.dashboardDesignerPrincipal.CustomDataConnections.Add(connection);

                // The save, change and SQL validation handlers are attached before ShowDialog
                // because the dialog blocks until the designer closes.
                DesignerDashBoard.dashboardDesignerPrincipal.DashboardSaving += DashboardDesignerPrincipal_DashboardSaving;
                DesignerDashBoard.dashboardDesignerPrincipal.LayoutChanged += DashboardDesignerPrincipal_LayoutChanged;
                DesignerDashBoard.dashboardDesignerPrincipal.ValidateCustomSqlQuery += Dashboard_ValidateCustomSqlQuery;
                DesignerDashBoard.dashboardDesignerPrincipal.Dashboard.ValidateCustomSqlQuery += Dashboard_ValidateCustomSqlQuery;

                DesignerDashBoard.WindowState = FormWindowState.Maximized;
                DesignerDashBoard.Text = "Desinger Dashboard - Novo";
                DesignerDashBoard.ShowDialog();
                // The designer is disposed right after its modal dialog returns. DesignerDashBoard
                // still points to the disposed form until another dashboard is opened.
                DesignerDashBoard.Dispose();
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }

        /// <summary>
        /// Marks every custom SQL query as valid, whatever its text. It is hooked on the designer
        /// and on each dashboard.
        /// </summary>
        private void Dashboard_ValidateCustomSqlQuery(object sender, ValidateDashboardCustomSqlQueryEventArgs e)
        {
            e.Valid = true;
        }

        /// <summary>
        /// Same find-panel filtering as the other searches, applied to the dashboard grid.
        /// </summary>
        private void textBoxPesquisarDashBoard_TextChanged(object sender, EventArgs e)
        {
            try
            {
                gridViewDashBoards.FindFilterText = textBoxPesquisarDashBoard.Text.Trim();
                if (gridViewDashBoards.RowCount > 0)
                {
                    gridControlDashBoards.Visible = true;
                    labelNenhumDashBoard.Visible = false;
                }
                else
                {
                    gridControlDashBoards.Visible = false;
                    labelNenhumDashBoard.Visible = true;

                    labelNenhumDashBoard.Text = $"Nada encontrado para: \"{textBoxPesquisarDashBoard.Text.Trim()}\"";
                }
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }

        /// <summary>
        /// Shows the save dialog for the given layout. Its LayoutAtual is returned when set,
        /// otherwise the layout passed in, which may be null. Any exception is logged and gives
        /// null, which the save handler treats as a failed save.
        /// </summary>
        private Model.ModelBiDashboard.LayoutDashBoard GerarLayout(Model.ModelBiDashboard.LayoutDashBoard layoutSelecionado)
        {
            try
            {

                FormSalvarDashBoard formSalvarDashBoard = new FormSalvarDashBoard(layoutSelecionado);

                formSalvarDashBoard.ShowDialog();

                if (formSalvarDashBoard.LayoutAtual == null)
                {
                    return layoutSelecionado;
                }
                else
                {
                    return formSalvarDashBoard.LayoutAtual;
                }
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
                return null;
            }
        }
        public static event ValidateDashboardCustomSqlQueryEventHandler ValidateCustomSqlQuery;
        /// <summary>
        /// A double-click opens the focused stored dashboard in a new designer. Reading the data
        /// connection and setting the date parameters are left to the two handlers attached here.
        /// </summary>
        private void gridViewDashBoards_RowClick(object sender, RowClickEventArgs e)
        {
            MemoryStream stream;
            try
            {
                if (e.Clicks == 2)
                {
                    LayoutSelecionado = (OBTETIX.Model.ModelBiDashboard.LayoutDashBoard)gridViewDashBoards.GetFocusedRow();
                    if (LayoutSelecionado == null)
                        return;

                    DesignerDashBoard = new FormDesignerDashBoard();

                    DesignerDashBoard.Text = "Desinger Dashboard - " + LayoutSelecionado.Nome;
                    DesignerDashBoard.dashboardDesignerPrincipal.Dashboard = new Dashboard();

                    DesignerDashBoard.dashboardDesignerPrincipal.ConfigureDataConnection += DashboardViewerPrincipal_ConfigureDataConnection;

                    DesignerDashBoard.dashboardDesignerPrincipal.Dashboard.CustomParameters += Dashboard_CustomParameters;

                    DesignerDashBoard.dashboardDesignerPrincipal.Dashboard.ValidateCustomSqlQuery += Dashboard_ValidateCustomSqlQuery;
                    // The stored layout text is encoded as UTF-8 into a memory stream for
                    // LoadFromXml. The first empty stream is replaced immediately by the one
                    // holding the bytes.
                    var layout = LayoutSelecionado.Layout;
                    stream = new MemoryStream();
                    byte[] streamBytes = Encoding.UTF8.GetBytes(layout);
                    stream = new MemoryStream(streamBytes);

                    // Loading is deferred to the designer's Load event, so the layout is read
                    // while the form is being shown.
                    DesignerDashBoard.Load += (ee, ss) =>
                    {
                        DesignerDashBoard.dashboardDesignerPrincipal.Dashboard.LoadFromXml(stream);

                        DesignerDashBoard.WindowState = FormWindowState.Maximized;
                        DesignerDashBoard.BringToFront();

                    };

                    // Attached before ShowDialog so that saves made in this designer go through
                    // the shared save handler and update the stored record with Put.
                    DesignerDashBoard.dashboardDesignerPrincipal.DashboardSaving += DashboardDesignerPrincipal_DashboardSaving;
                    DesignerDashBoard.dashboardDesignerPrincipal.LayoutChanged += DashboardDesignerPrincipal_LayoutChanged;

                    DesignerDashBoard.ShowDialog();
                    DesignerDashBoard.Dispose();
                }
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }

        /// <summary>
        /// Each time the dashboard requests parameter values, DataInicial is reset to the first day
        /// of the current month and DataFinal to now. If either parameter is missing,
        /// FirstOrDefault gives null and the exception is logged.
        /// </summary>
        private void Dashboard_CustomParameters(object sender, CustomParametersEventArgs e)
        {
            try
            {
                var dataInicial = e.Parameters.FirstOrDefault(n => n.Name == "DataInicial");
                dataInicial.Value = DateTime.Now.AddDays(-(DateTime.Now.Day - 1));

                var dataFinal = e.Parameters.FirstOrDefault(n => n.Name == "DataFinal");
                dataFinal.Value = DateTime.Now;
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }

        /// <summary>
        /// For each connection the loaded dashboard asks about, supplies OLAP parameters built from
        /// the long-timeout connection string. The same exception is rethrown to the caller.
        /// </summary>
        private void DashboardViewerPrincipal_ConfigureDataConnection(object sender, DashboardConfigureDataConnectionEventArgs e)
        {
            try
            {

                var dataSource = new OlapConnectionParameters()
                {
                    ConnectionString = _connectionString
                };

                // Create a connection to the data source.
                e.ConnectionParameters = dataSource;
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        /// <summary>
        /// Imports dashboards with the argument true and reloads the grid.
        /// </summary>
        private void buttonImportarDashBoard_Click(object sender, EventArgs e)
        {
            try
            {
                ControleDashboard.ImportarXml(true);

                CarregarDashboards();
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }

        private void buttonExportarDashBoard_Click(object sender, EventArgs e)
        {
            ControleDashboard.Exportar("xml");
        }

        private void buttonExportarDashBoardJson_Click(object sender, EventArgs e)
        {
            ControleDashboard.Exportar(formato: "json");
        }

        /// <summary>
        /// After confirmation, re-saves every VendasNFeProc row that has XML, page by page, then
        /// calls LimparEspacoBanco. A wait screen shows progress throughout and is closed both on
        /// success and on error.
        /// </summary>
        private void buttonAjustarVendasNFEProc_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBoxPDV.Atencao("Deseja compactar a tabela VendasNFeProc?", Titulo: "Ajuste VendasNFEProc") == DialogResult.Yes)
                {
                    TelaEspera.TelaEspera.Exibir();
                    TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Iniciando");
                    // Paging starts at page 1 with 200 rows per page.
                    int pag = 1;

                    int limite = 200;
                    // pag doubles as the loop flag: any page that returns rows advances it, and a
                    // null or empty page sets it to 0. Pages of 200, 200 and 50 rows stop when
                    // page 4 comes back empty.
                    while (pag > 0)
                    {
                        TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", $"Buscando pagina {pag}");

                        var vendasNfe = new Model.Venda.VendasNFeProc().GetPaginado(pag, limite);
                        if (vendasNfe?.Count > 0)
                        {
                            foreach (var nfe in vendasNfe)
                            {
                                // Rows with null or empty XML_NFeProc are skipped and not saved.
                                if (!string.IsNullOrEmpty(nfe.XML_NFeProc))
                                    nfe.Put();
                            }
                            pag++;
                        }
                        else
                        {
                            pag = 0;
                        }
                    }

                    // The cleanup step runs once, after every page has been processed.
                    TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", $"Limpando espaço em branco no banco");
                    new Model.Venda.VendasNFeProc().LimparEspacoBanco();
                    TelaEspera.TelaEspera.Fechar();

                    MessageBoxPDV.Atencao("Finalizado com sucesso.", Titulo: "Ajuste VendasNFEProc");
                }
            }
            catch (Exception erro)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(erro);
            }
        }
        /// <summary>
        /// Asks for two files in turn: the first path is used as the sale data and the second as
        /// the trade sales. It then runs the trade transfer with the ids of the open cashier.
        /// </summary>
        private void buttonTesteRepasse_Click(object sender, EventArgs e)
        {
            try {
                OpenFileDialog file1 = new OpenFileDialog();
                file1.ShowDialog();

                OpenFileDialog file2 = new OpenFileDialog();
                file2.ShowDialog();

                string pathDadosDaVenda = file1.FileName;
                string pathVendasTrade = file2.FileName;

                // The cashier, user and company ids passed to the transfer come from the cashier
                // session that ValidarCaixaAberto returns.
                Model.Financeiro.Caixa caixa = ValidarCaixa.ValidarCaixaAberto();

                Model.Repasse.Vendas_Trade.VendasTrade.RepasseTrade.Iniciar(pathDadosDaVenda, pathVendasTrade, caixa.idCaixa, caixa.idUsuario, caixa.idEmpresa);
            }
            catch(Exception erro) {
                // Exceptions are passed on to the caller instead of being logged, unlike most
                // handlers on this screen.
                throw erro;
            }
        }
    }
}
