/*
 * Shows database-backed dashboards in a DevExpress viewer, one tile button per layout of the
 * chosen type. A layout's stored XML is loaded into the viewer, which gets its connection string
 * from this control and its DataInicial/DataFinal parameters from the two date editors. A timer
 * either reloads the current dashboard's data or rotates through the layouts, depending on a
 * toggle. Keyboard shortcuts switch full-screen mode, refresh data and, in the Homologacao
 * environment only, open a designer. The designer's saves write the XML back to the layout through
 * Post or Put.
 */
using DevExpress.DashboardCommon;

using DevExpress.DataAccess.ConnectionParameters;

using DevExpress.Utils;

using DevExpress.XtraEditors;

using DevExpress.XtraEditors.Controls;

using DevExpress.XtraEditors.Repository;

using DFe.Classes.Flags;

using OBTETIX.Dialogos;

using OBTETIX.Dialogos.Model;

using OBTETIX.ImageUtil;

using OBTETIX.Model.Configuracao;

using OBTETIX.Model.ModelBiDashboard;

using OBTETIX.TelaEspera;

using System;

using System.Collections.Generic;

using System.Data.SqlClient;

using System.IO;

using System.Linq;

using System.Windows.Forms;



namespace OBTETIX.BiDashboard.UserControls

{

    public partial class UserControlDashBoard : UserControl

    {

        #region Const

        /// <summary>
        /// Built once in the constructor and reused by the viewer's data connection and by new
        /// designer dashboards.
        /// </summary>
        private string _connectionString { get; set; }



        #endregion Const



        #region Eventos

        /// <summary>
        /// Static, so every instance shares one subscriber list; each dashboard's custom SQL
        /// validation is passed through to it unchanged.
        /// </summary>
        public static event DevExpress.DashboardCommon.ValidateDashboardCustomSqlQueryEventHandler ValidateCustomSqlQuery;



        #endregion Eventos



        #region Propriedades

        public DateTime DataIniAtual { get; private set; }

        public DateTime DataFimAtual { get; private set; }

        public List<LayoutDashBoard> Layouts { get; set; }

        public LayoutDashBoard LayoutSelecionado { get; set; }

        public SqlConnection Conn { get; set; }



        /// <summary>

        /// Obtem ou define a função responsavel por gerar o layout do dash atual.

        /// </summary>

        public EventHandler GerarLayout { get; set; }

        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread and may touch controls directly.
        /// </summary>
        private Timer Temporizador { get; set; }



        public Form FormPrincipal { get; }



        public FormDesignerDashBoard DesignerDashBoard { get; set; }



        /// <summary>
        /// Set only in the constructor; GerarBotoes uses it to pick which layouts become buttons.
        /// </summary>
        public TipoDashBoard TipoSelecionado { get; private set; }



        #endregion Propriedades



        #region Construtor

        public UserControlDashBoard(SqlConnection con, Form TelaPai, TipoDashBoard tipo)

        {

            InitializeComponent();

            FormPrincipal = TelaPai;

            TipoSelecionado = tipo;

            // The system-wide connection string is used here; the con argument does not feed into
            // it.
            _connectionString = ConfiguracaoSistema._configuracoes.StringConexaoBancodeDados;

            // If the string has no timeout key, one is appended, with a ';' separator added when
            // the configured string does not already end in one.
            if (!_connectionString.Contains("Connection Timeout"))

            {

                _connectionString = ConfiguracaoSistema._configuracoes.StringConexaoBancodeDados + (_connectionString.TrimEnd().EndsWith(";") ? "" : ";") + "Connection Timeout=600000";

            }

            else

            {

                // When a timeout key is already present, the substring "Connection Timeout=6000"
                // is rewritten to "Connection Timeout=600000"; any other timeout value is left as
                // it is.
                _connectionString = _connectionString.Replace("Connection Timeout=6000", "Connection Timeout=600000");

            }

            Conn = con;

            Temporizador = new Timer();

            Temporizador.Tick += Temporizador_Tick;

            // GerarBotoes must run before the LayoutSelecionado check below, because it selects
            // the first layout when none is set.
            GerarBotoes();

            dateEditDataFinal.DateTime = DateTime.Now;

            // Subtracting the current day number moves back to the last day of the previous month
            // at the current time; for example, the 15th minus 15 days gives the last day of the
            // month before.
            dateEditDataInicial.DateTime = DateTime.Now.AddDays(-DateTime.Now.Day);

            if (!string.IsNullOrEmpty(ConfiguracaoSistema.ConfiguracaoGeralSistema?.LogoTelaPDV))

            {

                pictureBoxCliente.Image = ImageUtil.ImageUtil.FromBase64(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoTelaPDV);

            }

            if (LayoutSelecionado != null)

            {

                CarregarLayout();

            }

            // Docking processes controls from the back of the z-order forward. Sending panelFiltro
            // back last makes it dock first, across the full width at the top; panelBotoes then
            // docks left below it, and panelDashBoard fills the rest.
            panelBotoes.SendToBack();

            panelFiltro.SendToBack();

            // Closes a wait screen that the caller is expected to have opened before constructing
            // the control.
            TelaEspera.TelaEspera.Fechar();

        }

        /// <summary>
        /// Stops and disposes the timer so no tick fires after the parent form begins closing.
        /// </summary>
        public void FechandoTela(object sender, FormClosingEventArgs e)

        {

            try

            {

                Temporizador.Enabled = false;

                Temporizador.Stop();

                Temporizador.Dispose();

            }

            catch (Exception erro)

            {

                ConexoesSignalrCore.LogPdv.Instance.Error(erro);

            }

        }



        private void Temporizador_Tick(object sender, EventArgs e)

        {

            try

            {

                // With rotation on, each tick moves to the next layout and reloads it. Otherwise
                // only the current dashboard's data is reloaded.
                if (toggleSwitchAlternar.IsOn)

                {

                    // Example with 3 layouts: index 0 moves to 1, and index 2 wraps to the first.
                    // If the current layout is not in the list, FindIndex gives -1, which
                    // increments to 0, the first. With an empty list, FirstOrDefault gives null
                    // and CarregarLayout returns at once.
                    int index = Layouts.FindIndex(n => n.IdLayoutDashBoard == LayoutSelecionado.IdLayoutDashBoard);

                    if (index >= Layouts.Count - 1)

                    {

                        LayoutSelecionado = Layouts.FirstOrDefault();

                    }

                    else

                    {

                        index++;

                        LayoutSelecionado = Layouts[index];

                    }

                    CarregarLayout();

                }

                else

                {

                    RecarregarDados();

                }

            }

            catch (Exception error)

            {

                ConexoesSignalrCore.LogPdv.Instance.Error(error);

            }

        }



        public void GerarBotoes()

        {

            try

            {

                // Rebuilds the whole tile group from the database, so it can be called again after
                // a new layout is saved.
                Layouts = new LayoutDashBoard().GetByTipo(TipoSelecionado);

                tileGroupBotoes.Items.Clear();

                foreach (var item in Layouts)

                {

                    // Only the first layout is auto-selected, and only when nothing was selected
                    // before.
                    if (LayoutSelecionado == null)

                    {

                        LayoutSelecionado = item;

                    }

                    var btn = new TileItem();

                    btn.Text = item.Nome;

                    btn.ItemSize = TileItemSize.Wide;

                    btn.Padding = new Padding(30, 10, 10, 10);

                    btn.ImageAlignment = TileItemContentAlignment.MiddleLeft;

                    btn.ImageToTextAlignment = TileControlImageToTextAlignment.Top;

                    // Overwritten on every pass, so the header holds the last layout's name until
                    // CarregarLayout sets the selected one.
                    labelCab.Text = item.Nome;

                    if (!string.IsNullOrEmpty(item.Icone))

                    {

                        // Icons are stored as Base64 and scaled to 40 before being shown on the
                        // tile.
                        var img = ImageUtil.ImageUtil.Redimensionar(ImageUtil.ImageUtil.FromBase64(item.Icone), 40, false, true);

                        btn.Image = img;

                    }

                    // Each handler captures its own loop item. Clicking the layout that is already
                    // shown does nothing, which avoids a reload.
                    btn.ItemClick += (ss, ee) =>

                    {

                        if (LayoutSelecionado?.IdLayoutDashBoard == item?.IdLayoutDashBoard)

                        {

                            return;

                        }

                        LayoutSelecionado = item;

                        CarregarLayout();

                    };

                    btn.SuperTip = new SuperToolTip();

                    btn.SuperTip.Items.Add(item.Nome);

                    btn.SuperTip.Items.Add(item.Descricao);

                    tileGroupBotoes.Items.Add(btn);

                }

            }

            catch (Exception er)

            {

                ConexoesSignalrCore.LogPdv.Instance.Error(er);

            }

        }



        #endregion Construtor



        #region Metodos



        private void buttonFiltrar_Click(object sender, EventArgs e)

        {

            RecarregarDados();

        }



        private void RecarregarDados()

        {

            try

            {

                // Skips the reload, and the wait screen, when no dashboard has been loaded yet.
                if (dashboardViewerPrincipal.Dashboard != null)

                {

                    TelaEspera.TelaEspera.Exibir("Aguarde...", "Recarregando dados...", false);

                    dashboardViewerPrincipal?.ReloadData();

                    TelaEspera.TelaEspera.Fechar();

                }

            }

            catch (Exception er)

            {

                ConexoesSignalrCore.LogPdv.Instance.Error(er);

            }

        }

        public void CarregarLayout()

        {

            try

            {

                if (LayoutSelecionado == null)

                {

                    return;

                }

                // Reloads the layout by id so the stored XML is current, for example after the
                // designer saved it.
                LayoutSelecionado = new LayoutDashBoard().GetId(LayoutSelecionado.IdLayoutDashBoard);



                // The viewer stays hidden behind the "Carregando..." label until loading succeeds.
                // If an exception occurs, it stays hidden.
                labelCarregandoDashboard.Visible = true;

                dashboardViewerPrincipal.Visible = false;

                labelCab.Text = LayoutSelecionado.Nome;

                TelaEspera.TelaEspera.Exibir("Aguarde...", "Carregando vendas...", false);

                var xmlDashBoardString = LayoutSelecionado.Layout;

                var stream = new MemoryStream();

                stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlDashBoardString));

                // A fresh Dashboard is created and its handlers are attached before LoadFromXml,
                // so parameter values and the connection are supplied when data is fetched.
                dashboardViewerPrincipal.Dashboard = new DevExpress.DashboardCommon.Dashboard();

                dashboardViewerPrincipal.ConfigureDataConnection += DashboardViewerPrincipal_ConfigureDataConnection;

                dashboardViewerPrincipal.Dashboard.CustomParameters += Dashboard_CustomParameters;

                dashboardViewerPrincipal.Dashboard.ValidateCustomSqlQuery += Dashboard_ValidateCustomSqlQuery;

                dashboardViewerPrincipal.Dashboard.LoadFromXml(stream);

                dashboardViewerPrincipal.Visible = true;

                labelCarregandoDashboard.Visible = false;

                TelaEspera.TelaEspera.Fechar();

            }

            catch (Exception ex)

            {

                // Closes the wait screen on failure too, so it does not stay open over the form.
                TelaEspera.TelaEspera.Fechar();

                ConexoesSignalrCore.LogPdv.Instance.Error(ex);

            }

        }



        private void Dashboard_ValidateCustomSqlQuery(object sender, ValidateDashboardCustomSqlQueryEventArgs e)

        {

            ValidateCustomSqlQuery?.Invoke(sender, e);

        }



        private void Dashboard_CustomParameters(object sender, CustomParametersEventArgs e)

        {

            try

            {

                // Both parameters must exist in the layout. If DataInicial is missing,
                // FirstOrDefault gives null, the assignment throws, and DataFinal is not set
                // either; the exception is only logged.
                e.Parameters.FirstOrDefault(n => n.Name == "DataInicial").Value = dateEditDataInicial.DateTime;

                e.Parameters.FirstOrDefault(n => n.Name == "DataFinal").Value = dateEditDataFinal.DateTime;

            }

            catch (Exception er)

            {

                ConexoesSignalrCore.LogPdv.Instance.Error(er);

            }

        }



        private void DashboardViewerPrincipal_ConfigureDataConnection(object sender, DashboardConfigureDataConnectionEventArgs e)

        {

            try

            {

                // Each data source's connection is replaced with OLAP parameters that use the
                // adjusted connection string.
                var parametros = new OlapConnectionParameters { ConnectionString = _connectionString };

                e.ConnectionParameters = parametros;

            }

            catch (Exception ex)

            {

                throw ex;

            }

        }



        /// <summary>

        /// Responsavel por ativar ou desativar o modo tela cheia

        /// </summary>

        private void AtivarDesativarTelaCheia()

        {

            // A form with no border is taken to mean full-screen mode is on; that test picks which
            // direction this call toggles.
            if (FormPrincipal.FormBorderStyle == FormBorderStyle.None)

            {

                FormPrincipal.FormBorderStyle = FormBorderStyle.Sizable;

                FormPrincipal.TopMost = false;

                groupBoxFiltro.Visible = true;

                pictureBoxCliente.Visible = false;

                panelBotoes.Visible = true;

            }

            else

            {

                groupBoxFiltro.Visible = false;

                panelBotoes.Visible = false;

                // In full-screen, the client logo takes the filter box's place, but only if a logo
                // image was loaded in the constructor.
                pictureBoxCliente.Visible = pictureBoxCliente.Image != null;

                // The window is set back to Normal before the border is removed and then maximized
                // again, so maximizing is reapplied to the borderless form.
                FormPrincipal.WindowState = FormWindowState.Normal;

                FormPrincipal.FormBorderStyle = FormBorderStyle.None;



                FormPrincipal.TopMost = true;

                FormPrincipal.WindowState = FormWindowState.Maximized;



                var notification = new NotificacaoPDV(FormPrincipal);

                // Clicking the notification leaves full-screen mode, the same as pressing Escape.
                notification.Click += (ss, ee) => { AtivarDesativarTelaCheia(); };

                notification.Posicao = PosicaoTela.TopoDireita;

                notification.Info(3, "Normalizar", "[ESC] para sair do modo tela cheia");

            }

        }



        #endregion Metodos



        #region Eventos



        public void UserControlBiVenda_KeyDown(object sender, KeyEventArgs e)

        {

            // Ctrl+Shift+D opens the designer on the dashboard currently shown. It is allowed only
            // in the Homologacao environment and only when a layout is selected.
            if (e.Control && e.Shift && e.KeyCode.Equals(Keys.D))

            {

                if (ConfiguracaoSistema._configuracoes.CfgServico.tpAmb != TipoAmbiente.Homologacao)

                {

                    return;

                }

                if (LayoutSelecionado == null)

                {

                    return;

                }

                DesignerDashBoard = new FormDesignerDashBoard(null);

                DesignerDashBoard.Text = "Desinger Dashboard - " + LayoutSelecionado.Nome;

                DesignerDashBoard.Load += (ee, ss) =>

                {

                    DesignerDashBoard.dashboardDesignerPrincipal.Dashboard = dashboardViewerPrincipal.Dashboard;

                    DesignerDashBoard.WindowState = FormWindowState.Maximized;

                    DesignerDashBoard.BringToFront();

                };

                DesignerDashBoard.dashboardDesignerPrincipal.DashboardSaving += DashboardDesignerPrincipal_DashboardSaving;

                DesignerDashBoard.dashboardDesignerPrincipal.LayoutChanged += DashboardDesignerPrincipal_LayoutChanged;

                // Turning the toggle off raises its Toggled handler, which stops the timer so no
                // reload or rotation happens while the modal designer is open.
                toggleSwitchTemporizador.IsOn = false;

                DesignerDashBoard.ShowDialog();

                DesignerDashBoard.Dispose();

            }

            // Ctrl+Shift+N starts an empty dashboard. Clearing the selection first makes a save
            // create a new layout rather than overwrite the current one.
            if (e.Control && e.Shift && e.KeyCode.Equals(Keys.N))

            {

                if (ConfiguracaoSistema._configuracoes.CfgServico.tpAmb != TipoAmbiente.Homologacao)

                {

                    return;

                }



                LayoutSelecionado = null;

                DesignerDashBoard = new FormDesignerDashBoard(null);

                DesignerDashBoard.dashboardDesignerPrincipal.Dashboard = new Dashboard();

                // DataInicial and DataFinal are added with the names Dashboard_CustomParameters
                // looks up, so dashboards built here work with the date filter.
                var paramDataInicial = new DevExpress.DashboardCommon.DashboardParameter();

                paramDataInicial.Name = "DataInicial";

                paramDataInicial.Type = typeof(DateTime);

                paramDataInicial.Value = dateEditDataInicial.DateTime;

                var paramDataFinal = new DevExpress.DashboardCommon.DashboardParameter();

                paramDataFinal.Name = "DataFinal";

                paramDataFinal.Type = typeof(DateTime);

                paramDataFinal.Value = dateEditDataFinal.DateTime;



                DesignerDashBoard.dashboardDesignerPrincipal.Dashboard.Parameters.Add(paramDataInicial);

                DesignerDashBoard.dashboardDesignerPrincipal.Dashboard.Parameters.Add(paramDataFinal);

                var parametros = new OlapConnectionParameters { ConnectionString = _connectionString };

                DevExpress.DataAccess.DataConnection dataconnection = new DevExpress.DataAccess.DataConnection("OBTETIX", parametros);

                DesignerDashBoard.dashboardDesignerPrincipal.CustomDataConnections.Add(dataconnection);

                DesignerDashBoard.dashboardDesignerPrincipal.DashboardSaving += DashboardDesignerPrincipal_DashboardSaving;

                DesignerDashBoard.dashboardDesignerPrincipal.LayoutChanged += DashboardDesignerPrincipal_LayoutChanged;

                toggleSwitchTemporizador.IsOn = false;

                DesignerDashBoard.WindowState = FormWindowState.Maximized;

                DesignerDashBoard.Text = "Desinger Dashboard - Novo";

                DesignerDashBoard.ShowDialog();

                DesignerDashBoard.Dispose();

            }

            switch (e.KeyCode)

            {

                case Keys.Escape:

                    // Escape first leaves full-screen; only in windowed mode does it close the
                    // parent form.
                    if (FormPrincipal.FormBorderStyle == FormBorderStyle.None)

                    {

                        AtivarDesativarTelaCheia();

                    }

                    else

                    {

                        FormPrincipal.Close();

                    }

                    break;

                case Keys.F5:

                    RecarregarDados();

                    break;

                case Keys.F11:

                    AtivarDesativarTelaCheia();

                    break;

            }

        }

        private void DashboardDesignerPrincipal_LayoutChanged(object sender, EventArgs e)

        {

            // Marks the designer title with a single "*" for unsaved changes; a later save
            // rewrites the title without it.
            if (!DesignerDashBoard.Text.Contains("*"))

            {

                DesignerDashBoard.Text += "*";

            }

        }



        private void DashboardDesignerPrincipal_DashboardSaving(object sender, DevExpress.DashboardWin.DashboardSavingEventArgs e)

        {

            try

            {

                // A new dashboard or Save As runs the GerarLayout callback with null sender and
                // arguments; the save continues only if LayoutSelecionado is set afterwards.
                if (LayoutSelecionado == null || e.Command == DevExpress.DashboardWin.DashboardSaveCommand.SaveAs)

                {

                    GerarLayout(null, null);

                }

                // Marked handled so the designer does not run its own save; success is reported
                // only through e.Saved.
                e.Handled = true;

                if (LayoutSelecionado == null)

                {

                    e.Saved = false;

                    return;

                }

                var stream = new MemoryStream();

                e.Dashboard.SaveToXml(stream);



                // SaveToXml leaves the stream at its end, so it is rewound before reading, or
                // ReadToEnd would return nothing.
                stream.Position = 0;

                var xmlDashBoardString = new StreamReader(stream).ReadToEnd();

                LayoutSelecionado.Layout = xmlDashBoardString;



                // An empty id means the layout is not stored yet. It is inserted with Post, and
                // the buttons are rebuilt so the new layout gets a tile; otherwise the existing
                // row is updated with Put.
                if (string.IsNullOrEmpty(LayoutSelecionado?.IdLayoutDashBoard))

                {

                    LayoutSelecionado.Post();

                    GerarBotoes();

                }

                else

                {

                    LayoutSelecionado.Put();

                }

                // Passes the saved layout back to the designer so later saves in the same session
                // update it.
                DesignerDashBoard.LayoutSelecionado = LayoutSelecionado;

                DesignerDashBoard.Text = "Desinger Dashboard - " + LayoutSelecionado.Nome;

                e.Saved = true;

            }

            catch (Exception error)

            {

                ConexoesSignalrCore.LogPdv.Instance.Error(error);

                MessageBoxPDV.Erro(error.Message);

                e.Saved = false;

            }

        }



        private void numericUpDownAutomatico_ValueChanged(object sender, EventArgs e)

        {

            toggleSwitchTemporizador.ToolTipTitle = "Atualizador";

            toggleSwitchTemporizador.ToolTip = string.Format("Atualizar a cada {0} segundos.", numericUpDownAutomatico.Value);

            Temporizador.Interval = (int)numericUpDownAutomatico.Value * 1000;

        }

        private void checkBoxRefresh_CheckedChanged(object sender, EventArgs e)

        {

        }



        private void dateEditDataInicial_EditValueChanged(object sender, EventArgs e)

        {

            // The two handlers keep the range ordered: the final date cannot be set before the
            // initial date, and the initial date cannot be set after the final date.
            dateEditDataFinal.Properties.MinValue = dateEditDataInicial.DateTime;

        }



        private void dateEditDataFinal_EditValueChanged(object sender, EventArgs e)

        {

            dateEditDataInicial.Properties.MaxValue = dateEditDataFinal.DateTime;

        }



        private void toggleSwitchTemporizador_Toggled(object sender, EventArgs e)

        {

            // The interval is read again on every toggle, in milliseconds. For example, the
            // default 30 gives 30000 ms, and the minimum 20 gives 20000 ms.
            Temporizador.Interval = (int)numericUpDownAutomatico.Value * 1000;

            if (toggleSwitchTemporizador.IsOn)

            {

                Temporizador.Enabled = true;

                Temporizador.Start();

            }

            else

            {

                Temporizador.Enabled = false;

                Temporizador.Stop();

            }

        }

        #endregion Eventos

    }

}
