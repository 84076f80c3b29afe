/*
 * Admin window for the multi-store integration, with a status tab of per-computer tiles and a log
 * tab of two grids: commands generated but not sent, and commands received but not executed.
 * CarregarDados fills both grids from the lists the form holds and fetches fresh lists only when
 * asked, which the F3 key and the filter button do. On load it runs without fetching, so both log
 * panels start empty. A static status event from ControlleIntegracaoPDV drives the tiles, creating
 * or updating one tile per computer. The translate toggle is gated by a password and decides
 * whether focusing a row shows its decompressed command in the box under each grid.
 */
namespace OBTETIX.Telas.FormsMultLoja
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGauges.Core.Model;
    using DevExpress.XtraGauges.Core.Primitive;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using OBTETIX.ConexoesSignalr;
    using OBTETIX.ConexoesSignalrCore;
    using OBTETIX.Dialogos;
    using OBTETIX.Model.Configuracao;
    using OBTETIX.Model.IntegracaoPDVModel;
    using OBTETIX.TelaEspera;
    using OBTETIX.Util.Extendidos;
    using OBTETIX.Valida;

    public partial class FormMultLojaADM : Form
    {
        /// <summary>
        /// Last accepted state of the translate toggle; the Toggled handler compares the switch
        /// against it to tell a user change from its own reset.
        /// </summary>
        public bool TraduzirComandoInicial;        

        private IContainer components;

        private DevExpress.XtraGrid.GridControl gridControlIntegracaoComandos;

        private GridView gridViewIntegracaoComandos;

        private RichTextBox richTextBoxIntegracaoComandos;

        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleRangeBarComponent
            arcScaleRangeBarComponentLinharecebida;

        private RichTextBox richTextBoxIntegracaoComandosRecebidos;

        private DevExpress.XtraGrid.GridControl gridControlIntegracaoComandosRecebidos;
        private GridView gridViewIntegracaoComandosRecebidos;

        /// <summary>
        /// Shared font handed to ExGrid.FontePadrao for both grids each time data is bound.
        /// </summary>
        private Font _fonte = new Font("Segoe WP", 12);

        private TableLayoutPanel tableLayoutPanelLogIntegracao;

        private Panel panel2;
        private Panel panelComandosRecebidos;
        private Panel panelCabRecebidos;
        private Label labelQtdExecutar;
        private Label label3;
        private Label label4;
        private Button ButtonFiltrar;
        private Label labelNenhumRecebido;
        private TabControl tabControl1;
        private TabPage tabPageLogs;
        private TabPage tabPageStatus;
        private Button buttonAlterarLog;
        private TextBox textBoxUltimoLog;
        private Panel panelComandoEnviar;
        private Panel panelCabComandos;
        private Label labelInfoENviar;
        private Label labelQtdEnviar;
        private Label label1;
        private Label labelNadaGerado;
        private FlowLayoutPanel panelFiliais;
        private Panel panelMatriz;
        private GroupBox groupBoxTraduzir;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchTraduzir;
        private GroupBox groupBoxRenviar;
        private ComboBox comboBoxTabelasBanco;
        private Button buttonRenviarTabela;

        /// <summary>
        /// Rows of the sent-commands grid; null until the first fetch, which CarregarDados shows as
        /// a count of 0.
        /// </summary>
        private List<IntegracaoComandos> integracaoComandos { get; set; }

        /// <summary>
        /// Rows of the received-commands grid, with the same null-until-fetched rule.
        /// </summary>
        private List<IntegracaoComandosRecebidos> integracaoComandosRecebidos { get; set; }

        /// <summary>
        /// Replaced on every status event by the collection that arrives as the event sender.
        /// </summary>
        private ObservableCollection<StatusIntegracao> listaStatusIntegracao { get; set; }

        public FormMultLojaADM()
        {            
            InitializeComponent();
            // The re-send group stays hidden until the toggle's password check succeeds.
            groupBoxRenviar.Visible = false;
        }

        /// <summary>
        /// Binds each list to its grid, or shows the panel's empty-state label when the list is
        /// null or empty, and writes the row count into the header. For example, with 3 sent rows
        /// and a null received list, labelQtdEnviar shows "3" next to the grid, while
        /// labelQtdExecutar shows "0" and the "Nenhum comando recebido" label fills the right
        /// panel.
        /// </summary>
        private void CarregarDados(bool linhasIntegracao)
        {
            try
            {
                if (linhasIntegracao)
                {
                    // New lists are read only when linhasIntegracao is true; otherwise the lists
                    // from the previous fetch are shown again.
                    integracaoComandos =
                        new IntegracaoComandos().GetEnviado(false, 100);
                    integracaoComandosRecebidos = new IntegracaoComandosRecebidos().GetExecutado(false, 100);                    
                }

                // The ?. and ?? turn a null list into the text "0" instead of throwing.
                labelQtdEnviar.Text = $"{integracaoComandos?.Count ?? 0}";
                if (integracaoComandos?.Count > 0)
                {                    
                    gridControlIntegracaoComandos.DataSource = integracaoComandos;
                    gridControlIntegracaoComandos.Visible = true;
                    // The detail box under the grid appears only while translation is on.
                    richTextBoxIntegracaoComandos.Visible = toggleSwitchTraduzir.IsOn;
                    labelNadaGerado.Visible = false;
                    ExGrid.OcultarColunas(gridViewIntegracaoComandos);
                    ExGrid.FontePadrao(gridViewIntegracaoComandos, _fonte);
                    ExGrid.BloquearEdicao(gridViewIntegracaoComandos);
                    ExGrid.EfeitoZebra(gridViewIntegracaoComandos);

                    // Columns are looked up by property name after the ExGrid helpers run; a name
                    // missing from the bound type ends the load in the catch below, after the
                    // count label is already set.
                    gridViewIntegracaoComandos.Columns["idEmpresa"].VisibleIndex = 1;
                    gridViewIntegracaoComandos.Columns["IdComputador"].VisibleIndex = 2;
                    gridViewIntegracaoComandos.Columns["Enviado"].VisibleIndex = 3;
                    gridViewIntegracaoComandos.Columns["Data"].VisibleIndex = 4;
                                        
                }
                else
                {
                    gridControlIntegracaoComandos.Visible = false;
                    richTextBoxIntegracaoComandos.Visible = false;
                    labelNadaGerado.Visible = true;
                }                

                labelQtdExecutar.Text = $"{integracaoComandosRecebidos?.Count ?? 0}";
                if (integracaoComandosRecebidos?.Count > 0)
                {                    
                    gridControlIntegracaoComandosRecebidos.DataSource = integracaoComandosRecebidos;
                    gridControlIntegracaoComandosRecebidos.Visible = true;
                    richTextBoxIntegracaoComandosRecebidos.Visible = toggleSwitchTraduzir.IsOn;
                    labelNenhumRecebido.Visible = false;
                    ExGrid.OcultarColunas(gridViewIntegracaoComandosRecebidos);
                    ExGrid.FontePadrao(gridViewIntegracaoComandosRecebidos, _fonte);
                    ExGrid.BloquearEdicao(gridViewIntegracaoComandosRecebidos);
                    ExGrid.EfeitoZebra(gridViewIntegracaoComandosRecebidos);

                    gridViewIntegracaoComandosRecebidos.Columns["idEmpresa"].VisibleIndex = 1;
                    gridViewIntegracaoComandosRecebidos.Columns["IdComputador"].VisibleIndex = 2;
                    gridViewIntegracaoComandosRecebidos.Columns["Enviado"].VisibleIndex = 3;
                    gridViewIntegracaoComandosRecebidos.Columns["Executado"].VisibleIndex = 4;
                    gridViewIntegracaoComandosRecebidos.Columns["DataExecutado"].VisibleIndex = 5;
                    gridViewIntegracaoComandosRecebidos.Columns["Numero"].VisibleIndex = 6;
                    // BloquearEdicao locks the grid, and this reopens only the Executado column,
                    // whose edits gridView1_CellValueChanging saves.
                    gridViewIntegracaoComandosRecebidos.Columns["Executado"].OptionsColumn.AllowEdit = true;                    
                }
                else
                {
                    gridControlIntegracaoComandosRecebidos.Visible = false;
                    richTextBoxIntegracaoComandosRecebidos.Visible = false;
                    labelNenhumRecebido.Visible = true;
                }                
            }
            catch (Exception ex)
            {
                // Failures are only logged; controls keep whatever state was set before the error.
                LogPdv.Instance.Error(ex);
            }
        }
    
        private void FormMultLojaADM_Load(object sender, EventArgs e)
        {
            // On the integration server the log-position button is disabled; its click handler
            // repeats the same check.
            if (ConfiguracaoSistema.ConfiguracaoGeralSistema.ServidorIntegracao.GetValueOrDefault())
            {
                buttonAlterarLog.Enabled = false;
            }
            // Runs without fetching, so both lists are still null and both panels show their empty
            // labels until F3 or the filter button.
            CarregarDados(false);
            // The subscription is on a static event, so the handler can be called from whatever
            // thread raises it.
            ControlleIntegracaoPDV.EventoHandlerStatusIntegracao += ControlleIntegracaoPdvOnEventoHandlerStatusIntegracao;
        }

        private void ControlleIntegracaoPdvOnEventoHandlerStatusIntegracao(object sender, EventArgs e)
        {
            try
            {
                // Only calls from a thread other than the UI thread go on; the update is queued
                // with BeginInvoke, so this handler returns before the tiles change.
                if (this.InvokeRequired == false)
                    return;
                this.BeginInvoke( new MethodInvoker(
                    () =>
                    {
                        if (listaStatusIntegracao == null)
                        {
                            listaStatusIntegracao = new ObservableCollection<StatusIntegracao>();
                        }

                        // The sender itself is the status collection; the cast runs inside the
                        // queued call, on the UI thread.
                        listaStatusIntegracao = (ObservableCollection<StatusIntegracao>)sender;

                        // Highest log position across all reported computers, handed to every tile
                        // together with that tile's own entry.
                        var posicao = listaStatusIntegracao.Max(n => n.PosicaoLog);

                        foreach (var envioStatus in listaStatusIntegracao)
                        {                            
                            // Entries flagged as integration server go to panelMatriz; every other
                            // computer gets a tile in panelFiliais.
                            if (envioStatus.ServidorIntegracao)
                            {
                                // Tiles are keyed by "PC" plus the computer id, so id 7 gives
                                // "PC7"; a tile found by that name is updated in place, which
                                // keeps repeated events from adding duplicates.
                                var control =
                                (UserControlFilial)panelMatriz.Controls.Find("PC"+ envioStatus.idComputador, true)
                                    .FirstOrDefault();
                                if (control != null)
                                {
                                    control.ParseClasseTela(envioStatus,posicao);
                                }
                                else
                                {
                                    UserControlFilial status = new UserControlFilial(envioStatus, posicao);
                                    status.labelLog.Click += buttonAtualizarStatus_Click;
                                    status.Name = "PC"+ envioStatus.idComputador;
                                    // The server tile fills panelMatriz, which holds only this one
                                    // docked tile.
                                    status.Dock = DockStyle.Fill;
                                    panelMatriz.Controls.Add(status);
                                }
                            }
                            else
                            {
                                var control =
                                    (UserControlFilial)panelFiliais.Controls.Find("PC"+ envioStatus.idComputador, true)
                                        .FirstOrDefault();
                                if (control != null)
                                {
                                    control.ParseClasseTela(envioStatus, posicao);
                                }
                                else
                                {
                                    UserControlFilial status = new UserControlFilial(envioStatus, posicao);
                                    status.labelLog.Click += buttonAtualizarStatus_Click;
                                    status.Name = "PC" + envioStatus.idComputador;
                                    // Left undocked so the flow panel can place filial tiles one
                                    // after another.
                                    panelFiliais.Controls.Add(status);
                                }
                            }
                        }
                    }
                ));
            }
            catch (Exception exception)
            {
                // The exception is written to the console and rethrown to the caller that raised
                // the event.
                Console.WriteLine(exception);
                throw;
            }
        }

        private void EventoIntegracao()
        {

        }

        private void FormMultLojaADM_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Dropping the lists means a later CarregarDados(false) on this instance would show
            // empty panels.
            integracaoComandos = null;
            integracaoComandosRecebidos = null;
        }
        
        private void ButtonFiltrar_Click(object sender, EventArgs e)
        {
            // Fetches fresh lists from the database before rebinding; F3 routes here too.
            CarregarDados(true);
        }
        
        /// <summary>
        /// With translation on, shows the focused sent row's date, command and serialized object in
        /// the box below, the last two passed through StringToBase64PDV.DecompressText and joined
        /// with "\n\r".
        /// </summary>
        private void gridViewServicosConectados_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                if (!toggleSwitchTraduzir.IsOn)
                {
                    return;
                }

                var row = (IntegracaoComandos)gridViewIntegracaoComandos.GetRow(gridViewIntegracaoComandos.FocusedRowHandle);

                // GetRow gives null for a handle that points at no data row, such as when the grid
                // is empty.
                if (row == null)
                {
                    return;
                }

                string comando = StringToBase64PDV.DecompressText(row.ComandoSQL);
                string objSerializado = StringToBase64PDV.DecompressText(row.ObjSerializado);

                richTextBoxIntegracaoComandos.Text = row.Data + "\n\r"
                                                              + comando + "\n\r"
                                                              + objSerializado;
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Same display as the sent-commands handler, but for the focused row of the
        /// received-commands grid and its own detail box.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                if (!toggleSwitchTraduzir.IsOn)
                {
                    return;
                }

                var row = (IntegracaoComandosRecebidos)gridViewIntegracaoComandosRecebidos.GetRow(gridViewIntegracaoComandosRecebidos.FocusedRowHandle);

                if (row == null)
                {
                    return;
                }

                string comando = StringToBase64PDV.DecompressText(row.ComandoSQL);
                string objSerializado = StringToBase64PDV.DecompressText(row.ObjSerializado);

                richTextBoxIntegracaoComandosRecebidos.Text = row.Data + "\n\r"
                                                              + comando + "\n\r"
                                                              + objSerializado;
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Runs while a cell is being edited and acts only on the column named colExecutado. The
        /// new checkbox value is copied to the focused row; ticking it also stamps DataExecutado
        /// with the current time, unticking leaves the previous DataExecutado, and Put saves the
        /// row either way.
        /// </summary>
        private void gridView1_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.Name.Equals("colExecutado"))
            {
                var row = (IntegracaoComandosRecebidos)gridViewIntegracaoComandosRecebidos.GetRow(gridViewIntegracaoComandosRecebidos.FocusedRowHandle);
                if (row == null)
                {
                    return;
                }
                
                row.Executado = (bool)e.Value;
                if (row.Executado)
                {
                    row.DataExecutado = DateTime.Now;
                }
                row.Put();
            }
        }

        private void buttonAtualizarStatus_Click(object sender, EventArgs e)
        {
        
        }

        private void buttonAlterarLog_Click(object sender, EventArgs e)
        {
            try
            {
                // Same server check as on load, with a message instead of a disabled button.
                if (ConfiguracaoSistema.ConfiguracaoGeralSistema.ServidorIntegracao.GetValueOrDefault())
                {                    
                    MessageBoxPDV.Atencao("Não é possível alterar a posição do LOG no servidor Integração");
                    return;
                }

                // Text that is not a whole number becomes 0, and 0 or less ends the click with
                // nothing changed.
                Int64 posicaoLog = Int64.TryParse(textBoxUltimoLog.Text, out posicaoLog) ? posicaoLog : 0;

                if (posicaoLog<= 0)
                {
                    return;
                }

                var uid = Guid.NewGuid();
                // Builds a placeholder received command: the SQL text and the object text are each
                // UTF-8 encoded and turned into Base64.
                var sql = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("SELECT 1 as Teste"));
                var objser = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("Teste"));

                // The clearing call runs before the new row is posted.
                new IntegracaoComandosRecebidos().LimparLog(-1);

                // The placeholder row is marked both sent and executed and gets a new GUID as uId;
                // Int64.Parse throws FormatException when idComputador is not numeric, which the
                // catch writes to the console and rethrows.
                IntegracaoComandosRecebidos integracao = new IntegracaoComandosRecebidos
                {
                    idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                    Data = DateTime.Now,
                    ComandoSQL = sql,
                    Executado = true,
                    DataExecutado = DateTime.Now,
                    ObjSerializado = objser,
                    uId = uid.ToString(),
                    Enviado = true,
                    IdComputador = Int64.Parse(ConfiguracaoSistema.idComputador),
                    Numero = null,
                };
                integracao.Post();
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
                throw;
            }
        }

        private void toggleSwitchStatusProduto_Toggled(object sender, EventArgs e)
        {
            var toogle = (DevExpress.XtraEditors.ToggleSwitch)sender;
            // Nothing happens when the switch already matches TraduzirComandoInicial, which is the
            // case on the reset made below.
            if (toogle.IsOn != TraduzirComandoInicial)
            {
                if (toogle.IsOn == false)
                {
                    // Each detail box follows its grid's visibility, so a box shows only under a
                    // grid that has rows.
                    richTextBoxIntegracaoComandos.Visible = gridControlIntegracaoComandos.Visible;
                    richTextBoxIntegracaoComandosRecebidos.Visible = gridControlIntegracaoComandosRecebidos.Visible;
                    groupBoxRenviar.Visible = TraduzirComandoInicial;
                    TraduzirComandoInicial = toogle.IsOn;                    
                }
                else
                {
                    // Turning translation on asks for a password, compared with
                    // Senhas.SenhaRevelarComandoMultiLoja().
                    var senha = MessageBoxPDV.Input("OBTETIX - Adm", "Informe a senha", "", true,
                        0, 1, false, false, "Confirme", true);
                    if (senha != Senhas.SenhaRevelarComandoMultiLoja())
                    {
                        // An empty answer is treated as a cancel and gets no error message.
                        if (!string.IsNullOrEmpty(senha))
                        {
                            MessageBoxPDV.Show("Senha inválida!", "OBTETIX - Revelar Comando",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                        }

                        // Setting IsOn raises Toggled again; because the switch now equals
                        // TraduzirComandoInicial, that nested call does nothing.
                        toogle.IsOn = TraduzirComandoInicial;
                        return;
                    }
                    else 
                    {
                        richTextBoxIntegracaoComandos.Visible = gridControlIntegracaoComandos.Visible;
                        richTextBoxIntegracaoComandosRecebidos.Visible = gridControlIntegracaoComandosRecebidos.Visible;
                        // With the password accepted, the re-send group is shown together with the
                        // detail boxes.
                        groupBoxRenviar.Visible = toogle.IsOn;
                    }
                }
            }
        }

        private void FormMultLojaADM_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview, set in the designer, lets F3 reach the form even while a child control
            // has focus.
            if (e.KeyCode.Equals(Keys.F3))
            {
                ButtonFiltrar_Click(null, null);
            }
        }

        private void buttonRenviarTabela_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedItem is null when no table is chosen, and that null is passed on as the
                // table name.
                string tabela = (string)comboBoxTabelasBanco.SelectedItem;
                // The wait screen stays up while the selected table is handed to
                // ControlleIntegracaoPDV.RenviarTabelaIntegracao.
                TelaEspera.Exibir(null,null, false);
                TelaEspera.DefinirMensagem($"Enviando {tabela}", null);
                ControlleIntegracaoPDV.RenviarTabelaIntegracao(tabela);
                TelaEspera.Fechar();
            }
            catch (Exception exception)
            {
                // The wait screen is closed on the failure path as well, before the error is
                // logged.
                TelaEspera.Fechar();
                LogPdv.Instance.Error(exception);
            }
        }
    }
}
