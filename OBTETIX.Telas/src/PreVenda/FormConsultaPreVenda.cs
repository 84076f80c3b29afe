/*
 * Loads the open pre-sales of the selected company once into listavendasprevenda, then shows them
 * in two grids: open rows in one and in-use rows in the other. The search box filters that stored
 * list again without a new query. Picking a row goes through SelecionarSair, which checks the
 * shared _cancelamento flag. In pick mode it fills PreVendaSelecionada and closes; in cancel mode
 * it hands the ticked rows to CancelarPreVenda. AplicarCancelamento and DesativarCancelamento are
 * the only methods that switch that flag after construction. Cancelling or releasing rows sends
 * the SignalR refresh and then reloads both grids.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using OBTETIX.Estilo;
using static OBTETIX.Model.Configuracao.ConfiguracaoSistema;
using OBTETIX.Util.Extendidos;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Model.ModelNoBD.Exibicao;
using OBTETIX.Model.Venda;
using OBTETIX.ConexoesSignalr;
using OBTETIX.TelaEspera;
using OBTETIX.Dialogos;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ValidaProduto;
using OBTETIX.Model.OrdemDeServicoModel;
using OBTETIX.Configuracao;

namespace OBTETIX.Telas.PreVenda
{
    /// <summary>
    /// Lists open pre-sales for the selected company. It either returns one chosen pre-sale to the
    /// caller or cancels several at once, and it also releases pre-sales marked as in use.
    /// </summary>
    public class FormConsultaPreVenda : Form
    {
        /// <summary>
        /// When true, the open grid takes several checkbox selections and picking a row cancels it
        /// instead of returning it.
        /// </summary>
        bool _cancelamento = false;
        /// <summary>
        /// Filled only when a pre-sale is picked outside cancel mode. It stays null when the form
        /// closes any other way.
        /// </summary>
        public VendasPreVenda PreVendaSelecionada { get; set; }
        /// <summary>
        /// Set just before closing when the user switches to block view. The caller reads it to
        /// decide whether to open that view instead.
        /// </summary>
        public bool AlterarVisualizacao = false;

        /// <summary>
        /// The full list returned by the last load, both open and in use. The search box filters
        /// from this list, not from the grid.
        /// </summary>
        List<VendasPrevendaExibicao> listavendasprevenda;

        /// <summary>
        /// Owns the ToolTip created in InitializeComponent, and Dispose releases it together with
        /// the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Hosts gridViewPreVenda, which shows the open pre-sales. SelecionarSair only acts while
        /// this control is visible.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlPreVEnda;
        private GridView gridViewPreVenda;
        private TableLayoutPanel tableLayoutPanelPrincipal;
        private Panel panelOpcoesSelecao;
        private Label labelNadaEncontrado;
        private Label label14;
        private Button BtnPesquisar;
        private ToolTip toolTip1;
        private TextBox TxtBoxDescricao;
        private Panel PanelGrid;
        private Label labelNenhumaPreVenda;
        private Label labelHabilitarCancelar;
        private Panel panelOpcoesCancelar;
        private LinkLabel LabelAdministrarAcessos;
        private Button BtnSair;
        private Button ButtonCancelar;
        private Label labelVoltarSelecionar;
        /// <summary>
        /// Page 0 holds the open list and page 1 the in-use list. The constructor removes page 1 in
        /// cancel mode.
        /// </summary>
        private TabControl tabControlPrincipal;
        private TabPage tabPageAbertas;
        private TabPage tabPageEmUso;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel2;
        /// <summary>
        /// Hosts gridViewEmUso, which shows rows whose EmUso is true. It gets its context menu from
        /// DesmarcarContextUSO.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlEmUso;
        private GridView gridViewEmUso;
        private Label labelNenhumaEmUso;
        private Panel panelOpcoesReabrir;
        private LinkLabel LabelControleDeAcesso;
        private Button buttonSair;
        private Button buttonReabrir;
        private Label labelAtualizar;
        private Button buttonTipoVisualizacao;
        private Label labelLegendaOrdemDeServico;
        private Label labelLegendaVendas;

        /// <summary>
        /// InitializeComponent must run first, because every control touched below is created
        /// there. The default false opens the form in pick mode.
        /// </summary>
        public FormConsultaPreVenda(bool cancelar = false)
        {
            InitializeComponent();
            // Both action buttons start disabled. The SelectionChanged handlers enable them only
            // after a row is ticked.
            OBTETIX.Estilo.Estilo.BtnDesativado(ButtonCancelar);
            OBTETIX.Estilo.Estilo.BtnDesativado(buttonReabrir);

            // The flag is stored before the permission check, so that CarregarPreVendas skips the
            // in-use tab on load even if the check later fails.
            _cancelamento = cancelar;

            // Cancel mode removes the "Em uso" tab. Code that writes to TabPages[1] must therefore
            // stay behind a !_cancelamento check, or it would index past the end.
            if (_cancelamento)
            {
                // Hides "Voltar" so a form opened for cancelling cannot be switched back into pick
                // mode.
                labelVoltarSelecionar.Visible = false;

                // The count check keeps RemoveAt from throwing when the second tab is already
                // gone.
                if (tabControlPrincipal.TabPages.Count > 1)
                    tabControlPrincipal.TabPages.RemoveAt(1);

                // Passing true disposes the form when the user lacks the cancel permission, so a
                // caller asking for cancel mode gets no usable screen in that case.
                AplicarCancelamento(true);
            }
            // The legends explain the bold blue rows drawn in gridViewPreVenda_RowCellStyle. They
            // only apply when service orders are in use.
            labelLegendaOrdemDeServico.Visible = ConfiguracaoGeralSistema.TrabalharComOrdemDeServico.GetValueOrDefault();
            // A null setting counts as false through GetValueOrDefault, so both legends stay
            // hidden unless the option is explicitly true.
            labelLegendaVendas.Visible = ConfiguracaoGeralSistema.TrabalharComOrdemDeServico.GetValueOrDefault();
        }

        /// <summary>
        /// Splits the loaded list by EmUso. A null EmUso counts as open, since only a value of true
        /// goes to the in-use tab. Both action buttons are disabled again because the grids get new
        /// data sources and lose their selection.
        /// </summary>
        void CarregarPreVendas()
        {
            try
            {
                // The wait screen opens before the query. The null return, the normal end and the
                // catch each close it.
                OBTETIX.TelaEspera.TelaEspera.Exibir("Buscando Pré-Vendas...");
                // Only the current company's id is sent. The result replaces the previous list, so
                // later searches work on the newest data.
                listavendasprevenda = new VendasPrevendaExibicao().GetAbertas(EmpresaSelecionada.Empresa.IdEmpresa);

                // On a null result the wait screen is closed before returning.
                if (listavendasprevenda == null)
                {
                    OBTETIX.TelaEspera.TelaEspera.Fechar();
                    return;
                }

                // For example, rows with EmUso true, false and null give two open rows (false and
                // null) and one in-use row (true).
                List<VendasPrevendaExibicao> aberto = listavendasprevenda.Where(n => n.EmUso != true).ToList();
                List<VendasPrevendaExibicao> emUso = listavendasprevenda.Where(n => n.EmUso == true).ToList();

                OBTETIX.Estilo.Estilo.BtnDesativado(ButtonCancelar);
                OBTETIX.Estilo.Estilo.BtnDesativado(buttonReabrir);

                // ToList never returns null, so only the count decides which branch runs.
                if (aberto?.Count > 0)
                {
                    gridControlPreVEnda.Visible = true;
                    labelNenhumaPreVenda.Visible = false;

                    // FormatarGrid runs after the data source is set, because it finds columns by
                    // field name and those come from the bound list.
                    gridControlPreVEnda.DataSource = aberto;
                    FormatarGrid(gridViewPreVenda);
                    // With three open rows the tab reads "Abertas (3)". With none it goes back to
                    // the plain caption below.
                    tabControlPrincipal.TabPages[0].Text = $"Abertas ({aberto?.Count})";
                }
                else
                {
                    // Hiding the grid also makes SelecionarSair do nothing, because that method
                    // checks Visible.
                    gridControlPreVEnda.Visible = false;
                    labelNenhumaPreVenda.Visible = true;

                    tabControlPrincipal.TabPages[0].Text = "Abertas";
                }

                // The in-use tab does not exist in cancel mode, so its grid and caption are left
                // alone.
                if (!_cancelamento)
                {
                    if (emUso?.Count > 0)
                    {
                        gridControlEmUso.Visible = true;
                        labelNenhumaEmUso.Visible = false;
                        // The release options appear only when there is at least one in-use row to
                        // act on.
                        panelOpcoesReabrir.Visible = true;

                        gridControlEmUso.DataSource = emUso;
                        // With two rows in use the tab reads "Em uso (2)".
                        tabControlPrincipal.TabPages[1].Text = $"Em uso ({emUso?.Count})";
                        FormatarGrid(gridViewEmUso);
                    }
                    else
                    {
                        gridControlEmUso.Visible = false;
                        labelNenhumaEmUso.Visible = true;
                        panelOpcoesReabrir.Visible = false;

                        tabControlPrincipal.TabPages[1].Text = "Em uso";
                    }
                }

                OBTETIX.TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception ex)
            {
                // Closing the wait screen here as well keeps a failed load from leaving it on
                // screen.
                LogPdv.Instance.Error(ex);
                OBTETIX.TelaEspera.TelaEspera.Fechar();
            }
        }

        /// <summary>
        /// Turns the open grid into checkbox multi-select only after the permission check passes.
        /// When it fails, the form stays in pick mode, unless fecharTela asks for the form to be
        /// disposed.
        /// </summary>
        void AplicarCancelamento(bool fecharTela = false)
        {
            try
            {
                // Nothing about the grid changes before this check passes, so a refused check
                // leaves pick mode exactly as it was.
                if (ValidarAcesso.ValidarFuncao("VENDA-PRE-VENDA-CANCELAR", "Tela", false))
                {
                    // CheckBoxRowSelect adds a tick column. GetSelectedRows in CancelarPreVenda
                    // later returns those ticked handles.
                    gridViewPreVenda.OptionsSelection.MultiSelect = true;
                    gridViewPreVenda.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
                    // The search box and Selecionar button sit on panelOpcoesSelecao, so they are
                    // not available while cancelling.
                    panelOpcoesCancelar.Visible = true;
                    panelOpcoesSelecao.Visible = false;
                    _cancelamento = true;
                }
                else if (fecharTela)
                {
                    // Only the constructor passes true, so in that case the form is disposed
                    // before it is ever shown.
                    Dispose();
                }
            }
            catch (Exception ex)
            {
                // On an error the mode stays as it was before the call.
                LogPdv.Instance.Error(ex);
            }
        }

        private void FormConsultaPreVenda_Load(object sender, EventArgs e)
        {
            // Loading comes first so the grids are filled before the focus moves to the search
            // box.
            CarregarPreVendas();
            TxtBoxDescricao.Focus();
            // The in-use context menu is attached once here, and again only after a pick in
            // gridViewPreVenda_RowClick.
            DesmarcarContextUSO();
        }

        /// <summary>
        /// Gives the in-use grid a context menu with a single item. OpcoesDoGrid relies on that
        /// item being at index 0.
        /// </summary>
        void DesmarcarContextUSO()
        {
            try
            {
                // Each call builds a new menu, and assigning it replaces whatever menu the grid
                // had before.
                ContextMenu cm = new ContextMenu();

                cm.MenuItems.Add("Desmarcar EM USO", DesmarcarEmUso);
                // Popup runs every time the menu opens, which lets OpcoesDoGrid re-check the
                // stored record before the item is shown.
                cm.Popup += OpcoesDoGrid;
                gridControlEmUso.ContextMenu = cm;
            }
            catch (Exception ex)
            {

                // Errors here go on to the caller instead of being logged.
                throw ex;
            }
        }

        /// <summary>
        /// Asks for confirmation first and only then checks permission. The row is fetched again by
        /// id so that MarcarUso acts on the stored record rather than on the grid copy.
        /// </summary>
        void DesmarcarEmUso(Object sender, EventArgs e)
        {
            try
            {
                // This warning appears every time, before the question, whatever the user answers.
                MessageBoxPDV.Info("Antes de desmarcar o EM USO desta Entrega valide se a mesma não está sendo editada em outro computador!");

                if (MessageBoxPDV.Pergunta("Deseja desmarcar o EM USO?").Equals(DialogResult.Yes))
                {
                    // Only the focused row is acted on here. Rows ticked in the grid are handled
                    // by buttonReabrir_Click instead.
                    var lin = (VendasPrevendaExibicao)gridViewEmUso.GetFocusedRow();

                    if (lin == null)
                        return;

                    // The permission check comes after the row is known, so a refusal ends the
                    // action with nothing changed.
                    if (!ValidarAcesso.ValidarFuncao("VENDA-PRE-VENDA-DESMARCAR-EM-USO", "Pré-Venda - Desmarcar em uso", false))
                        return;

                    var preVenda = new VendasPrevendaExibicao().Get(lin.idPreVenda);
                    preVenda.MarcarUso(false);

                    // The reload regroups the rows from storage, so the row moves to the open tab
                    // only if its stored EmUso is no longer true.
                    CarregarPreVendas();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        void LimparContextUSO()
        {
            try
            {
                // Paired with DesmarcarContextUSO: removing the menu first and then building a new
                // one leaves exactly one menu attached.
                gridControlEmUso.ContextMenu = null;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Fetches the focused pre-sale again on each popup, so the release item shows only if the
        /// stored record is still in use. The grid row may be older than the stored one.
        /// </summary>
        void OpcoesDoGrid(Object sender, EventArgs e)
        {
            try
            {
                // The sender is the menu itself, because this handler is wired only to that menu's
                // Popup event.
                ContextMenu cm = (ContextMenu)sender;

                VendasPrevendaExibicao lin = (VendasPrevendaExibicao)gridViewEmUso.GetFocusedRow();

                // Without a focused row the item keeps the visibility it had the last time the
                // menu opened.
                if (lin == null)
                    return;

                // Each popup costs one read by id.
                var preVenda = new VendasPrevendaExibicao().Get(lin.idPreVenda);

                // A record that no longer exists gives null here and hides the item, the same as
                // one that is not in use.
                if (preVenda?.EmUso == true)
                {
                    cm.MenuItems[0].Visible = true;
                }
                else
                {
                    cm.MenuItems[0].Visible = false;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Both grids come through here after binding. A missing field name throws, and the error
        /// is logged with the grid only partly formatted.
        /// </summary>
        void FormatarGrid(GridView g)
        {
            try
            {
                // Hides every column first, so only the columns given a VisibleIndex below are
                // shown.
                g.OcultarColunas();
                g.BloquearEdicao();

                // On-screen order: Número, Data, Vendedor, Valor, Descrição, Cliente. The in-use
                // grid then adds its two extra columns after these.
                g.Columns["Numero"].VisibleIndex = 1;
                g.Columns["DataCadastro"].VisibleIndex = 2;
                g.Columns["Nome"].VisibleIndex = 3;
                g.Columns["TotalVenda"].VisibleIndex = 4;
                g.Columns["Descricao"].VisibleIndex = 5;
                g.Columns["Cliente"].VisibleIndex = 6;

                // The number column uses size 16 and the other listed columns size 13, so the
                // pre-sale number stands out.
                Font fontPadrao = new Font("Segoe WP", 16, FontStyle.Regular);
                Font fontPadraoPequena = new Font("Segoe WP", 13, FontStyle.Regular);

                g.Columns["Numero"].AppearanceCell.Font = fontPadrao;
                g.Columns["DataCadastro"].AppearanceCell.Font = fontPadraoPequena;
                g.Columns["TotalVenda"].AppearanceCell.Font = fontPadraoPequena;
                g.Columns["Nome"].AppearanceCell.Font = fontPadraoPequena;
                g.Columns["Descricao"].AppearanceCell.Font = fontPadraoPequena;
                g.Columns["Cliente"].AppearanceCell.Font = fontPadraoPequena;

                g.Appearance.Row.Font = fontPadrao;

                // Only the in-use grid has the computer and user columns, which show where the
                // pre-sale is open.
                if (g == gridViewEmUso)
                {
                    g.Columns["NomeComputadorEmUso"].VisibleIndex = 7;
                    g.Columns["NomeEmUso"].VisibleIndex = 8;

                    g.FontePadrao("Segoe WP", 10, FontStyle.Regular);
                }

                // BestFitColumns at the end recalculates widths from content, so these widths are
                // only starting values.
                g.Columns["Numero"].Width = 50;
                g.Columns["Nome"].Width = 242;
                g.Columns["DataCadastro"].Width = 130;
                g.Columns["TotalVenda"].Width = 100;
                g.Columns["Descricao"].Width = 90;
                g.Columns["Cliente"].Width = 200;

                g.Columns["Numero"].Caption = "Número";
                // The Nome field holds the seller, which is why its caption is "Vendedor".
                g.Columns["Nome"].Caption = "Vendedor";
                g.Columns["DataCadastro"].Caption = "Data";
                g.Columns["TotalVenda"].Caption = "Valor";
                g.Columns["Descricao"].Caption = "Descrição";
                g.Columns["Cliente"].Caption = "Cliente";

                if (g == gridViewEmUso)
                {
                    g.Columns["NomeComputadorEmUso"].Caption = "Computador";
                    g.Columns["NomeEmUso"].Caption = "Usuário";
                }

                g.Columns["DataCadastro"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                // "G" shows the short date and the long time in the current culture.
                g.Columns["DataCadastro"].DisplayFormat.FormatString = "G";

                g.Columns["TotalVenda"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                // "C" formats the value in the current culture's currency.
                g.Columns["TotalVenda"].DisplayFormat.FormatString = "C";

                g.BestFitColumns();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// This handler is wired only to the open grid. The in-use grid has its own RowClick
        /// handler.
        /// </summary>
        private void gridViewPreVenda_RowClick(object sender, RowClickEventArgs e)
        {
            // Reacts only to a double click. A single click just moves the focus.
            if (e.Clicks != 2)
                return;

            // In cancel mode this ticks the row and runs the whole cancel flow, so a double click
            // can cancel every row that is already ticked.
            SelecionarSair();
            // Rebuilds the in-use context menu after a pick.
            LimparContextUSO();
            DesmarcarContextUSO();
        }

        /// <summary>
        /// Outside cancel mode, copies the focused row into a VendasPreVenda and closes the form.
        /// In cancel mode, it ticks the focused row and starts the cancel flow, which then works on
        /// every ticked row, not only this one.
        /// </summary>
        void SelecionarSair()
        {
            try
            {
                // The grid is hidden when there are no open pre-sales, so nothing can be picked
                // then.
                if (gridControlPreVEnda.Visible)
                {
                    // dynamic reads the properties at run time. A row without one of them throws,
                    // and the catch below logs it.
                    dynamic cur = gridViewPreVenda.GetFocusedRow();

                    // No focused row, as in an empty filtered view, means no pick and no cancel.
                    if (cur == null)
                        return;

                    if (!_cancelamento)
                    {
                        // Only these nine fields are copied. Display fields such as Nome and
                        // Cliente are not carried into the returned object.
                        PreVendaSelecionada = new VendasPreVenda
                        {
                            idPreVenda = cur.idPreVenda,
                            idEmpresa = cur.idEmpresa,
                            Numero = cur.Numero,
                            DataCadastro = cur.DataCadastro,
                            idUsuario = cur.idUsuario,
                            Baixada = cur.Baixada,
                            Cancelada = cur.Cancelada,
                            TotalVenda = cur.TotalVenda,
                            EmUso = cur.EmUso
                        };

                        // The caller reads PreVendaSelecionada after the form closes.
                        Close();
                    }
                    else
                    {
                        // Ticking the focused row makes sure CancelarPreVenda sees at least this
                        // row even if the user ticked nothing. Rows ticked earlier stay ticked.
                        gridViewPreVenda.SelectRow(gridViewPreVenda.FocusedRowHandle);
                        CancelarPreVenda();
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void BtnPesquisar_Click(object sender, EventArgs e)
        {
            // The "Selecionar" button, the Enter key in the grid and a double click all end up in
            // the same pick path.
            SelecionarSair();
        }

        private void TxtBoxDescricao_KeyDown(object sender, KeyEventArgs e)
        {
            // Down hands focus to the grid so the user can move through the rows with the
            // keyboard.
            if (e.KeyCode == Keys.Down)
                gridViewPreVenda.Focus();

            if (e.KeyCode == Keys.Return)
                BtnPesquisar.Focus();
        }

        private void gridViewPreVenda_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter inside the grid picks the focused row directly.
            if (e.KeyCode == Keys.Return)
                SelecionarSair();
        }

        /// <summary>
        /// The box forces upper case, so its text is compared with Nome and Descricao after they
        /// are upper-cased. Numero must match exactly, while TotalVenda matches on any substring of
        /// its default ToString.
        /// </summary>
        private void TxtBoxDescricao_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // For example, "12" matches Numero 12 but not 123, while "50" matches a TotalVenda
                // of 150.5. Trim applies only to the Nome and Descricao tests. A null Nome or
                // Descricao, or a null list left by a failed load, throws, and the error is only
                // logged.
                var filtrarNumero = listavendasprevenda.Where(n => n.EmUso != true && (n.Numero.ToString().Equals(TxtBoxDescricao.Text) ||
                                  n.TotalVenda.ToString().Contains(TxtBoxDescricao.Text) ||
                                  n.Nome.ToUpper().Contains(TxtBoxDescricao.Text.Trim()) ||
                                  n.Descricao.ToUpper().Contains(TxtBoxDescricao.Text.Trim()))).ToList();

                // An empty box restores only the open pre-sales, the same set CarregarPreVendas
                // shows.
                if (string.IsNullOrEmpty(TxtBoxDescricao.Text))
                {
                    filtrarNumero = listavendasprevenda.Where(n => n.EmUso != true).ToList();
                }


                // When nothing matches, the whole grid panel is hidden and the message repeats the
                // typed text.
                if (filtrarNumero?.Count > 0)
                {
                    PanelGrid.Visible = true;
                    labelNadaEncontrado.Visible = false;

                    // Only the open grid gets the filtered rows. The in-use grid and both tab
                    // captions keep the values from the last load.
                    gridControlPreVEnda.DataSource = filtrarNumero;
                }
                else
                {
                    PanelGrid.Visible = false;
                    labelNadaEncontrado.Text = "Nada encontrado para: \"" + TxtBoxDescricao.Text + "\"";
                    labelNadaEncontrado.Visible = true;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void FormConsultaPreVenda_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes without picking, so PreVendaSelecionada stays null for the caller.
            if (e.KeyCode == Keys.Escape)
                Close();

            // F5 reloads both lists. KeyPreview lets the form see the key before the focused
            // control.
            if (e.KeyCode.Equals(Keys.F5))
                CarregarPreVendas();
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The form is passed as the owner of the access-control screen.
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        private void labelHabilitarCancelar_Click(object sender, EventArgs e)
        {
            // Passing false means a refused permission keeps the form open in pick mode.
            AplicarCancelamento(false);
        }

        private void labelVoltarSelecionar_Click(object sender, EventArgs e)
        {
            DesativarCancelamento();
        }

        private void DesativarCancelamento()
        {
            try
            {
                // Undoes AplicarCancelamento with no permission check, because going back to
                // picking needs none.
                gridViewPreVenda.OptionsSelection.MultiSelect = false;
                gridViewPreVenda.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
                panelOpcoesCancelar.Visible = false;
                panelOpcoesSelecao.Visible = true;
                _cancelamento = false;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void ButtonCancelar_Click(object sender, EventArgs e)
        {
            CancelarPreVenda();
        }

        /// <summary>
        /// Cancels every ticked row of the open grid. Before doing anything, it stops if any of
        /// them was settled or cancelled since the list was loaded.
        /// </summary>
        void CancelarPreVenda()
        {
            try
            {
                // These are row handles in the grid's current order, which may be filtered by the
                // search box.
                var ls = gridViewPreVenda.GetSelectedRows();

                if (ls.Length == 0)
                    return;

                // With three rows ticked the question reads "Deseja realmente cancelar 3
                // Pré-Vendas?".
                string txtMensagem = $"Deseja realmente cancelar {ls.Length} Pré-Vendas?";

                // A single selection names the pre-sale by number in the question. Several
                // selections are only counted.
                if (ls.Length == 1)
                {
                    txtMensagem = $"Deseja realmente cancelar a Pré-Venda {gridViewPreVenda.GetRowCellValue(ls[0], "Numero")}";
                }

                if (MessageBoxPDV.Pergunta(txtMensagem) != DialogResult.Yes)
                    return;

                // Opened only after the user confirms. CarregarPreVendas closes it itself, so the
                // early return after a reload leaves no wait screen behind.
                OBTETIX.TelaEspera.TelaEspera.Exibir("Aguarde...", "");

                // The rows are copied into VendasPreVenda objects, because CancelarPreVenda is
                // called on that type.
                List<VendasPreVenda> vds = new List<VendasPreVenda>();

                foreach (int selectedRowHandle in ls)
                {
                    // The direct cast holds because both loaded lists bind VendasPrevendaExibicao
                    // rows.
                    VendasPrevendaExibicao r = (VendasPrevendaExibicao)gridViewPreVenda.GetRow(selectedRowHandle);

                    VendasPreVenda n = new VendasPreVenda()
                    {
                        idPreVenda = r.idPreVenda,
                        idEmpresa = r.idEmpresa,
                        Numero = r.Numero,
                        DataCadastro = r.DataCadastro,
                        idUsuario = r.idUsuario,
                        Baixada = r.Baixada,
                        Cancelada = r.Cancelada,
                        TotalVenda = r.TotalVenda,
                        EmUso = r.EmUso
                    };
                    vds.Add(n);
                }

                if (vds?.Count > 0)
                {
                    // Reads the current state from storage by id. Distinct keeps one id per
                    // pre-sale even if a handle repeats.
                    var ids = vds.Select(n => n.idPreVenda).Distinct().ToArray();
                    // The stored records are read fresh by id, so the check below does not trust
                    // the copies taken from the grid.
                    var vdsVerificar = new VendasPreVenda().GetId(ids);

                    // A null result skips the check, and cancelling goes on with the grid values.
                    if (vdsVerificar != null)
                    {
                        // For example, if one of two ticked rows was settled in the meantime,
                        // neither row is cancelled and the list reloads.
                        if (vdsVerificar.Any(n => n.Baixada || n.Cancelada))
                        {
                            MessageBoxPDV.Atencao("As pré-vendas foram modificadas durante esta operação!\nA lista será recarregada por segurança!");
                            CarregarPreVendas();
                            return;
                        }
                    }

                    int cont = 1;
                    string finalizarCancelar = "";

                    bool temOS = false;
                    bool temOSsinaleRestatnte = false;
                    string idPreVendaOS = "";

                    var OSSinaisLista = new List<OrdemDeServicoSinal>();

                    // Looks for pre-sales linked to a service order. The loop stops at the first
                    // one whose deposits that are not reversed still have a remaining amount above
                    // zero. OSSinaisLista then holds that order's deposits, and idPreVendaOS holds
                    // its pre-sale id.
                    foreach (var p in vds)
                    {
                        // A null sale for a pre-sale throws here, and the catch ends the operation
                        // before any pre-sale is cancelled.
                        Vendas ven = new Vendas().GetVendasIdPreVenda(p?.idPreVenda);

                        if (ven.IdOrdemDeServico != null)
                        {
                            // The list is replaced for each pre-sale that has an order. Without a
                            // break it ends up holding the last such order's deposits.
                            OSSinaisLista = new OrdemDeServicoSinal().GetIdServico(ven.IdOrdemDeServico);
                            temOS = true;

                            if (OSSinaisLista.Where(b => !b.Estornado).Sum(y => y.ValorRestante) > 0)
                            {
                                idPreVendaOS = p?.idPreVenda;
                                temOSsinaleRestatnte = true;
                                break;
                            }
                        }
                    }

                    // One choice covers every selected pre-sale. Closing the choice without an
                    // answer counts as "Cancelar", but only after a second confirmation. Refusing
                    // that confirmation stops everything with nothing changed.
                    if (temOS)
                    {
                        // The value returned is compared with these option strings by text, so the
                        // literals used below must match them exactly.
                        string cancelar = "Cancelar";
                        string reabrir = "Reabrir";

                        string[] opcoes = new[] { cancelar, reabrir };

                        finalizarCancelar = MessageBoxPDV.Escolha("O que gostaria de fazer com a Ordem de Serviço?", "Cancelar", opcoes, MessageBoxIcon.Warning);

                        if (string.IsNullOrEmpty(finalizarCancelar))
                        {
                            if (MessageBoxPDV.Pergunta("Deseja realmente cancelar a Ordem de Serviço?") != DialogResult.Yes)
                            {
                                OBTETIX.TelaEspera.TelaEspera.Fechar();
                                return;
                            }
                            // The second confirmation turns an empty answer into an explicit
                            // "Cancelar", which the deposit check below may still change to
                            // "Reabrir".
                            finalizarCancelar = "Cancelar";
                        }

                        // An order with a remaining deposit cannot be cancelled until the deposit
                        // is reversed, so the choice is switched to "Reabrir". For example, if
                        // deposits of 50 and 30 are not reversed and 20 of them remains, the sum
                        // is 20 and the choice becomes "Reabrir".
                        if (temOSsinaleRestatnte && finalizarCancelar == "Cancelar")
                        {
                            if (OSSinaisLista.Where(b => !b.Estornado).Sum(y => y.ValorRestante) > 0)
                            {
                                MessageBoxPDV.Atencao("Ordem de serviço com sinal.\n\n Faça um estorno para continuar o cancelamento da ordem de serviço.");
                                temOSsinaleRestatnte = true;
                                finalizarCancelar = "Reabrir";
                            }
                        }
                    }

                    // Reset at the end of each pass, so a skip decided for one row never carries
                    // over to the next.
                    bool finalizouPelaOS = false;

                    // When idPreVendaOS is set, only the pre-sale with that id is processed, and
                    // every other selected one is skipped. The counter only advances for processed
                    // rows, so the progress text shows the total against the processed count plus
                    // one.
                    foreach (VendasPreVenda n in vds)
                    {
                        OBTETIX.TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", $"{ls.Count()}/{cont}");

                        if (!string.IsNullOrEmpty(idPreVendaOS) && n.idPreVenda != idPreVendaOS)
                        {
                            finalizouPelaOS = true;
                        }

                        if (!finalizouPelaOS)
                        {
                            // Without a linked order finalizarCancelar is still empty, and that
                            // empty text is what gets passed.
                            n.CancelarPreVenda(finalizarCancelar);
                            cont++;
                        }
                        finalizouPelaOS = false;
                    }

                    // Tells other terminals to refresh their pre-sale lists before this one
                    // reloads.
                    ConexaoSignalR_PDV.AtualizarPreVendas();
                    // The reload also closes the wait screen and disables the cancel button, since
                    // the grid loses its ticks.
                    CarregarPreVendas();
                }

                // Reached when the batch completes and also when no row was copied, so the wait
                // screen is closed in both cases.
                OBTETIX.TelaEspera.TelaEspera.Fechar();

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                OBTETIX.TelaEspera.TelaEspera.Fechar();
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void LabelControleDeAcesso_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        /// <summary>
        /// Clears the in-use flag on every ticked in-use pre-sale. One permission check covers the
        /// whole batch, and its text names the number or the count.
        /// </summary>
        private void buttonReabrir_Click(object sender, EventArgs e)
        {
            try
            {
                // Ticked rows come from the in-use grid, which uses checkbox selection from the
                // start.
                var ls = gridViewEmUso.GetSelectedRows();

                if (ls.Length == 0)
                    return;

                List<VendasPreVenda> vds = new List<VendasPreVenda>();

                foreach (int selectedRowHandle in ls)
                {
                    // As in SelecionarSair, the properties are read at run time, and a missing one
                    // throws into the catch.
                    dynamic r = (dynamic)gridViewEmUso.GetRow(selectedRowHandle);

                    var n = new VendasPreVenda()
                    {
                        idPreVenda = r.idPreVenda,
                        idEmpresa = r.idEmpresa,
                        Numero = r.Numero,
                        DataCadastro = r.DataCadastro,
                        idUsuario = r.idUsuario,
                        Baixada = r.Baixada,
                        Cancelada = r.Cancelada,
                        TotalVenda = r.TotalVenda,
                        EmUso = r.EmUso
                    };

                    vds.Add(n);
                }

                if (vds?.Count > 0)
                {
                    string txtFinal = $"{vds.Count} Pré-Vendas";

                    if (vds.Count == 1)
                    {
                        // A single row puts its number in the permission text, for example
                        // "Número: 15". Several rows give a count such as "3 Pré-Vendas".
                        txtFinal = $"Número: {vds.FirstOrDefault().Numero}";
                    }

                    // One refusal stops the whole batch before any row is changed.
                    if (!ValidarAcesso.ValidarFuncao("VENDA-PRE-VENDA-REABRIR", txtFinal, false))
                        return;

                    // ReabrirPreVenda logs its own errors, so one failing row does not stop the
                    // others.
                    foreach (VendasPreVenda n in vds)
                    {
                        ReabrirPreVenda(n);
                    }

                    // The reload moves the released rows into the open tab and refreshes both
                    // captions.
                    CarregarPreVendas();
                }

                // The refresh signal is sent even when nothing was selected or the permission was
                // refused, unless the method returned before this point.
                ConexaoSignalR_PDV.AtualizarPreVendas();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewEmUso_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.Clicks != 2)
                    return;

                VendasPreVenda curUso = gridViewEmUso.GetFocusedRow() as VendasPreVenda;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        void ReabrirPreVenda(VendasPreVenda linha)
        {
            try
            {
                // Setting EmUso to null makes the row count as open, because the load treats
                // anything other than true as not in use.
                linha.EmUso = null;
                // Put saves the copy built from grid values, not a record read again from storage.
                linha.Put();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void gridViewEmUso_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Ticking the first row turns the button orange, and unticking the last one disables
            // it again.
            if (gridViewEmUso.GetSelectedRows().Length == 0)
                OBTETIX.Estilo.Estilo.BtnDesativado(buttonReabrir);
            else
                OBTETIX.Estilo.Estilo.BtnLaranjaClaro(buttonReabrir);
        }

        private void gridViewPreVenda_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Same rule for the open grid, using the cancel style when at least one row is ticked.
            if (gridViewPreVenda.GetSelectedRows().Length == 0)
                OBTETIX.Estilo.Estilo.BtnDesativado(ButtonCancelar);
            else
                OBTETIX.Estilo.Estilo.BtnCancelar(ButtonCancelar);
        }

        private void labelAtualizar_Click(object sender, EventArgs e)
        {
            // Does the same as F5 in FormConsultaPreVenda_KeyDown.
            CarregarPreVendas();
        }

        /// <summary>
        /// Block view needs the Pro licence. The choice is saved to the configuration file before
        /// closing, so it persists. AlterarVisualizacao tells the caller to reopen in that view.
        /// </summary>
        private void buttonTipoVisualizacao_Click(object sender, EventArgs e)
        {
            try
            {
                // Without the Pro licence nothing is saved and the form stays open.
                if (!LicencaAtivacao.ProdutoPro)
                {
                    MessageBoxPDV.OpcaoIndisponivel("Visualização de Pré-Venda em Bloco");
                    return;
                }

                // The setting is saved before closing. If saving throws, the catch keeps the form
                // open and AlterarVisualizacao stays false.
                _configuracoes.PreVendaTipoMesa = true;
                _configuracoes.SalvarParaArquivo(DiretoriosConfiguracao.ArquivoConfiguracao);
                AlterarVisualizacao = true;
                Close();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewPreVenda_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                // Rows tied to a service order are drawn bold and dark blue, matching the legend
                // labels.
                VendasPrevendaExibicao n = (VendasPrevendaExibicao)gridViewPreVenda.GetRow(e.RowHandle);
                // An empty or null order id keeps the default appearance for that cell.
                string idOrdemServico = n.idOrdemDeServico;

                if (!string.IsNullOrEmpty(idOrdemServico))
                {
                    e.Appearance.FontStyleDelta = FontStyle.Bold;
                    e.Appearance.ForeColor = OBTETIX.Estilo.Estilo.AzulEscuro;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }


        /// <summary>
        /// Shared by both grids through sender. It adds the e-commerce icon to the Descricao cell
        /// of rows with Ecommerce set, and CalcViewInfo is called again so the icon is laid out
        /// before drawing.
        /// </summary>
        private void gridViewPreVenda_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            try
            {
                // The row is read for every cell, but only Descricao cells go on to the icon
                // logic.
                var cur = (VendasPrevendaExibicao)((GridView)sender).GetRow(e.RowHandle);

                if (e.Column.FieldName.Equals("Descricao"))
                {
                    // Rows without Ecommerce get the grid's normal drawing.
                    if (!cur.Ecommerce)
                        return;

                    // The cast expects the cell to use a text editor, which is the case for the
                    // Descricao column.
                    TextEditViewInfo viewInfo = (TextEditViewInfo)((DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo)e.Cell).ViewInfo;
                    viewInfo.ContextImage = OBTETIX.Telas.Properties.Resources.iconEcommerce;
                    viewInfo.CalcViewInfo(e.Graphics);
                }
            }
            catch (System.Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// components holds the ToolTip. base.Dispose then releases the controls the form contains.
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
        /// Builds and wires every control. Only the open grid gets RowCellStyle and KeyDown, both
        /// grids share one CustomDrawCell handler, and KeyPreview lets the form's KeyDown see
        /// Escape and F5 first.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormConsultaPreVenda));
            gridControlPreVEnda = new DevExpress.XtraGrid.GridControl();
            gridViewPreVenda = new GridView();
            tableLayoutPanelPrincipal = new TableLayoutPanel();
            panelOpcoesSelecao = new Panel();
            labelLegendaOrdemDeServico = new Label();
            labelLegendaVendas = new Label();
            labelHabilitarCancelar = new Label();
            labelNadaEncontrado = new Label();
            label14 = new Label();
            buttonTipoVisualizacao = new Button();
            BtnPesquisar = new Button();
            TxtBoxDescricao = new TextBox();
            PanelGrid = new Panel();
            labelNenhumaPreVenda = new Label();
            panelOpcoesCancelar = new Panel();
            labelVoltarSelecionar = new Label();
            LabelAdministrarAcessos = new LinkLabel();
            BtnSair = new Button();
            ButtonCancelar = new Button();
            toolTip1 = new ToolTip(components);
            gridControlEmUso = new DevExpress.XtraGrid.GridControl();
            gridViewEmUso = new GridView();
            tabControlPrincipal = new TabControl();
            tabPageAbertas = new TabPage();
            tabPageEmUso = new TabPage();
            tableLayoutPanel1 = new TableLayoutPanel();
            panel2 = new Panel();
            labelNenhumaEmUso = new Label();
            panelOpcoesReabrir = new Panel();
            LabelControleDeAcesso = new LinkLabel();
            buttonSair = new Button();
            buttonReabrir = new Button();
            labelAtualizar = new Label();
            ((System.ComponentModel.ISupportInitialize)gridControlPreVEnda).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewPreVenda).BeginInit();
            tableLayoutPanelPrincipal.SuspendLayout();
            panelOpcoesSelecao.SuspendLayout();
            PanelGrid.SuspendLayout();
            panelOpcoesCancelar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlEmUso).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewEmUso).BeginInit();
            tabControlPrincipal.SuspendLayout();
            tabPageAbertas.SuspendLayout();
            tabPageEmUso.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            panel2.SuspendLayout();
            panelOpcoesReabrir.SuspendLayout();
            SuspendLayout();

            gridControlPreVEnda.Dock = DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            gridControlPreVEnda.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode1 });
            gridControlPreVEnda.Location = new Point(0, 0);
            gridControlPreVEnda.MainView = gridViewPreVenda;
            gridControlPreVEnda.Name = "gridControlPreVEnda";
            gridControlPreVEnda.Size = new Size(791, 225);
            gridControlPreVEnda.TabIndex = 0;
            toolTip1.SetToolTip(gridControlPreVEnda, "Lista de Pré-Vendas");
            gridControlPreVEnda.ViewCollection.AddRange(new BaseView[] { gridViewPreVenda });

            gridViewPreVenda.Appearance.Row.Font = new Font("Tahoma", 12F);
            gridViewPreVenda.Appearance.Row.Options.UseFont = true;
            gridViewPreVenda.GridControl = gridControlPreVEnda;
            gridViewPreVenda.Name = "gridViewPreVenda";
            gridViewPreVenda.OptionsMenu.EnableGroupPanelMenu = false;
            gridViewPreVenda.OptionsView.ShowGroupPanel = false;
            gridViewPreVenda.RowClick += new RowClickEventHandler(gridViewPreVenda_RowClick);
            gridViewPreVenda.CustomDrawCell += new RowCellCustomDrawEventHandler(gridViewPreVenda_CustomDrawCell);
            gridViewPreVenda.RowCellStyle += new RowCellStyleEventHandler(gridViewPreVenda_RowCellStyle);
            gridViewPreVenda.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(gridViewPreVenda_SelectionChanged);
            gridViewPreVenda.KeyDown += new KeyEventHandler(gridViewPreVenda_KeyDown);

            tableLayoutPanelPrincipal.ColumnCount = 1;
            tableLayoutPanelPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanelPrincipal.Controls.Add(panelOpcoesSelecao, 0, 0);
            tableLayoutPanelPrincipal.Controls.Add(PanelGrid, 0, 1);
            tableLayoutPanelPrincipal.Controls.Add(panelOpcoesCancelar, 0, 2);
            tableLayoutPanelPrincipal.Dock = DockStyle.Fill;
            tableLayoutPanelPrincipal.Location = new Point(3, 3);
            tableLayoutPanelPrincipal.Margin = new Padding(2);
            tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            tableLayoutPanelPrincipal.RowCount = 3;
            tableLayoutPanelPrincipal.RowStyles.Add(new RowStyle());
            tableLayoutPanelPrincipal.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanelPrincipal.RowStyles.Add(new RowStyle());
            tableLayoutPanelPrincipal.Size = new Size(797, 401);
            tableLayoutPanelPrincipal.TabIndex = 0;

            tableLayoutPanelPrincipal.SetColumnSpan(panelOpcoesSelecao, 2);
            panelOpcoesSelecao.Controls.Add(labelLegendaOrdemDeServico);
            panelOpcoesSelecao.Controls.Add(labelLegendaVendas);
            panelOpcoesSelecao.Controls.Add(labelHabilitarCancelar);
            panelOpcoesSelecao.Controls.Add(labelNadaEncontrado);
            panelOpcoesSelecao.Controls.Add(label14);
            panelOpcoesSelecao.Controls.Add(buttonTipoVisualizacao);
            panelOpcoesSelecao.Controls.Add(BtnPesquisar);
            panelOpcoesSelecao.Controls.Add(TxtBoxDescricao);
            panelOpcoesSelecao.Dock = DockStyle.Fill;
            panelOpcoesSelecao.Location = new Point(2, 2);
            panelOpcoesSelecao.Margin = new Padding(2);
            panelOpcoesSelecao.Name = "panelOpcoesSelecao";
            panelOpcoesSelecao.Size = new Size(793, 86);
            panelOpcoesSelecao.TabIndex = 0;

            labelLegendaOrdemDeServico.AutoSize = true;
            labelLegendaOrdemDeServico.Font = new Font("Segoe WP", 9F, FontStyle.Bold);
            labelLegendaOrdemDeServico.ForeColor = Color.FromArgb(41, 128, 185);
            labelLegendaOrdemDeServico.Location = new Point(439, 5);
            labelLegendaOrdemDeServico.Name = "labelLegendaOrdemDeServico";
            labelLegendaOrdemDeServico.Size = new Size(117, 16);
            labelLegendaOrdemDeServico.TabIndex = 6;
            labelLegendaOrdemDeServico.Text = "Ordem de Serviço";

            labelLegendaVendas.AutoSize = true;
            labelLegendaVendas.Font = new Font("Segoe WP", 9F);
            labelLegendaVendas.ForeColor = Color.Black;
            labelLegendaVendas.Location = new Point(553, 5);
            labelLegendaVendas.Name = "labelLegendaVendas";
            labelLegendaVendas.Size = new Size(46, 16);
            labelLegendaVendas.TabIndex = 5;
            labelLegendaVendas.Text = "Vendas";

            labelHabilitarCancelar.Cursor = Cursors.Hand;
            labelHabilitarCancelar.Font = new Font("Segoe WP", 9F);
            labelHabilitarCancelar.ForeColor = Color.IndianRed;
            labelHabilitarCancelar.Location = new Point(659, 2);
            labelHabilitarCancelar.Name = "labelHabilitarCancelar";
            labelHabilitarCancelar.Size = new Size(124, 20);
            labelHabilitarCancelar.TabIndex = 2;
            labelHabilitarCancelar.Text = "Tela de Cancelamento";
            labelHabilitarCancelar.TextAlign = ContentAlignment.MiddleCenter;
            toolTip1.SetToolTip(labelHabilitarCancelar, "Ir para a tela de cancelamento de Pré-Venda");
            labelHabilitarCancelar.Click += new EventHandler(labelHabilitarCancelar_Click);

            labelNadaEncontrado.AutoSize = true;
            labelNadaEncontrado.Font = new Font("Segoe WP", 11.25F);
            labelNadaEncontrado.ForeColor = Color.IndianRed;
            labelNadaEncontrado.Location = new Point(10, 65);
            labelNadaEncontrado.Name = "labelNadaEncontrado";
            labelNadaEncontrado.Size = new Size(162, 20);
            labelNadaEncontrado.TabIndex = 4;
            labelNadaEncontrado.Text = "Nada encontrado para:";
            labelNadaEncontrado.Visible = false;

            label14.AutoSize = true;
            label14.Font = new Font("Segoe WP", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label14.ForeColor = Color.Black;
            label14.Location = new Point(10, 1);
            label14.Name = "label14";
            label14.Size = new Size(75, 20);
            label14.TabIndex = 0;
            label14.Text = "Pesquisar ";

            buttonTipoVisualizacao.BackColor = Color.Transparent;
            buttonTipoVisualizacao.BackgroundImageLayout = ImageLayout.Center;
            buttonTipoVisualizacao.FlatAppearance.BorderSize = 0;
            buttonTipoVisualizacao.FlatStyle = FlatStyle.Flat;
            buttonTipoVisualizacao.Font = new Font("Segoe WP", 10F);
            buttonTipoVisualizacao.ForeColor = Color.White;
            buttonTipoVisualizacao.Image = OBTETIX.Telas.Properties.Resources.IconTipoVisualizacaoBloco;
            buttonTipoVisualizacao.ImageAlign = ContentAlignment.MiddleLeft;
            buttonTipoVisualizacao.Location = new Point(603, 23);
            buttonTipoVisualizacao.Margin = new Padding(3, 7, 3, 5);
            buttonTipoVisualizacao.Name = "buttonTipoVisualizacao";
            buttonTipoVisualizacao.Padding = new Padding(5);
            buttonTipoVisualizacao.Size = new Size(53, 38);
            buttonTipoVisualizacao.TabIndex = 0;
            buttonTipoVisualizacao.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(buttonTipoVisualizacao, "Visualização em blocos\r\nClique para alterar");
            buttonTipoVisualizacao.UseVisualStyleBackColor = false;
            buttonTipoVisualizacao.Click += new EventHandler(buttonTipoVisualizacao_Click);

            BtnPesquisar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtnPesquisar.BackColor = Color.FromArgb(41, 128, 185);
            BtnPesquisar.BackgroundImageLayout = ImageLayout.Center;
            BtnPesquisar.Cursor = Cursors.Default;
            BtnPesquisar.FlatAppearance.BorderSize = 0;
            BtnPesquisar.FlatStyle = FlatStyle.Flat;
            BtnPesquisar.Font = new Font("Segoe WP", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            BtnPesquisar.ForeColor = Color.White;
            BtnPesquisar.Image = OBTETIX.Telas.Properties.Resources.IconOk3;
            BtnPesquisar.ImageAlign = ContentAlignment.MiddleLeft;
            BtnPesquisar.Location = new Point(662, 24);
            BtnPesquisar.Margin = new Padding(3, 8, 3, 6);
            BtnPesquisar.Name = "BtnPesquisar";
            BtnPesquisar.Padding = new Padding(2);
            BtnPesquisar.Size = new Size(121, 38);
            BtnPesquisar.TabIndex = 3;
            BtnPesquisar.Text = "Selecionar";
            BtnPesquisar.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(BtnPesquisar, "Selecionar Pré-Venda");
            BtnPesquisar.UseVisualStyleBackColor = false;
            BtnPesquisar.Click += new EventHandler(BtnPesquisar_Click);

            TxtBoxDescricao.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            TxtBoxDescricao.CharacterCasing = CharacterCasing.Upper;
            TxtBoxDescricao.Font = new Font("Segoe WP", 17F);
            TxtBoxDescricao.Location = new Point(14, 24);
            TxtBoxDescricao.Name = "TxtBoxDescricao";
            TxtBoxDescricao.Size = new Size(583, 38);
            TxtBoxDescricao.TabIndex = 1;
            TxtBoxDescricao.TextChanged += new EventHandler(TxtBoxDescricao_TextChanged);
            TxtBoxDescricao.KeyDown += new KeyEventHandler(TxtBoxDescricao_KeyDown);

            PanelGrid.Controls.Add(gridControlPreVEnda);
            PanelGrid.Controls.Add(labelNenhumaPreVenda);
            PanelGrid.Dock = DockStyle.Fill;
            PanelGrid.Location = new Point(3, 93);
            PanelGrid.Name = "PanelGrid";
            PanelGrid.Size = new Size(791, 225);
            PanelGrid.TabIndex = 1;

            labelNenhumaPreVenda.Dock = DockStyle.Fill;
            labelNenhumaPreVenda.Font = new Font("Segoe WP", 20.25F);
            labelNenhumaPreVenda.ForeColor = Color.Gray;
            labelNenhumaPreVenda.Location = new Point(0, 0);
            labelNenhumaPreVenda.Name = "labelNenhumaPreVenda";
            labelNenhumaPreVenda.Size = new Size(791, 225);
            labelNenhumaPreVenda.TabIndex = 28;
            labelNenhumaPreVenda.Text = "Nenhuma Pré-Venda aberta";
            labelNenhumaPreVenda.TextAlign = ContentAlignment.MiddleCenter;
            labelNenhumaPreVenda.Visible = false;

            panelOpcoesCancelar.BackColor = SystemColors.Control;
            panelOpcoesCancelar.Controls.Add(labelVoltarSelecionar);
            panelOpcoesCancelar.Controls.Add(LabelAdministrarAcessos);
            panelOpcoesCancelar.Controls.Add(BtnSair);
            panelOpcoesCancelar.Controls.Add(ButtonCancelar);
            panelOpcoesCancelar.Dock = DockStyle.Fill;
            panelOpcoesCancelar.Location = new Point(3, 324);
            panelOpcoesCancelar.Name = "panelOpcoesCancelar";
            panelOpcoesCancelar.Size = new Size(791, 74);
            panelOpcoesCancelar.TabIndex = 1;
            panelOpcoesCancelar.Visible = false;

            labelVoltarSelecionar.Cursor = Cursors.Hand;
            labelVoltarSelecionar.Font = new Font("Segoe WP", 9F);
            labelVoltarSelecionar.ForeColor = Color.FromArgb(41, 128, 185);
            labelVoltarSelecionar.Location = new Point(537, 46);
            labelVoltarSelecionar.Name = "labelVoltarSelecionar";
            labelVoltarSelecionar.Size = new Size(101, 20);
            labelVoltarSelecionar.TabIndex = 1;
            labelVoltarSelecionar.Text = "Voltar";
            labelVoltarSelecionar.TextAlign = ContentAlignment.MiddleCenter;
            toolTip1.SetToolTip(labelVoltarSelecionar, "Ir para a tela de seleção de Pré-Venda");
            labelVoltarSelecionar.Click += new EventHandler(labelVoltarSelecionar_Click);

            LabelAdministrarAcessos.AutoSize = true;
            LabelAdministrarAcessos.Font = new Font("Segoe WP", 9F);
            LabelAdministrarAcessos.LinkColor = Color.FromArgb(64, 64, 64);
            LabelAdministrarAcessos.Location = new Point(1, 56);
            LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            LabelAdministrarAcessos.Size = new Size(112, 16);
            LabelAdministrarAcessos.TabIndex = 3;
            LabelAdministrarAcessos.TabStop = true;
            LabelAdministrarAcessos.Text = "Administrar acessos";
            LabelAdministrarAcessos.LinkClicked += new LinkLabelLinkClickedEventHandler(LabelAdministrarAcessos_LinkClicked);

            BtnSair.BackColor = Color.FromArgb(192, 63, 66);
            BtnSair.BackgroundImageLayout = ImageLayout.None;
            BtnSair.Cursor = Cursors.Default;
            BtnSair.FlatAppearance.BorderSize = 0;
            BtnSair.FlatStyle = FlatStyle.Flat;
            BtnSair.Font = new Font("Segoe WP", 10F);
            BtnSair.ForeColor = Color.White;
            BtnSair.Image = OBTETIX.Telas.Properties.Resources.IconRemove11;
            BtnSair.ImageAlign = ContentAlignment.MiddleLeft;
            BtnSair.Location = new Point(3, 7);
            BtnSair.Margin = new Padding(3, 7, 3, 5);
            BtnSair.Name = "BtnSair";
            BtnSair.Padding = new Padding(2);
            BtnSair.Size = new Size(109, 44);
            BtnSair.TabIndex = 2;
            BtnSair.Text = "Sair";
            BtnSair.TextAlign = ContentAlignment.MiddleRight;
            BtnSair.UseVisualStyleBackColor = false;
            BtnSair.Click += new EventHandler(BtnSair_Click);

            ButtonCancelar.BackColor = Color.FromArgb(192, 63, 66);
            ButtonCancelar.BackgroundImageLayout = ImageLayout.Center;
            ButtonCancelar.FlatAppearance.BorderSize = 0;
            ButtonCancelar.FlatStyle = FlatStyle.Flat;
            ButtonCancelar.Font = new Font("Segoe WP", 10F);
            ButtonCancelar.ForeColor = Color.White;
            ButtonCancelar.Image = OBTETIX.Telas.Properties.Resources.IconCancelNf1;
            ButtonCancelar.ImageAlign = ContentAlignment.MiddleLeft;
            ButtonCancelar.Location = new Point(644, 10);
            ButtonCancelar.Margin = new Padding(3, 7, 3, 5);
            ButtonCancelar.Name = "ButtonCancelar";
            ButtonCancelar.Padding = new Padding(5);
            ButtonCancelar.Size = new Size(138, 56);
            ButtonCancelar.TabIndex = 0;
            ButtonCancelar.Text = "Cancelar";
            ButtonCancelar.TextAlign = ContentAlignment.MiddleRight;
            ButtonCancelar.UseVisualStyleBackColor = false;
            ButtonCancelar.Click += new EventHandler(ButtonCancelar_Click);

            gridControlEmUso.Dock = DockStyle.Fill;
            gridControlEmUso.Location = new Point(0, 0);
            gridControlEmUso.MainView = gridViewEmUso;
            gridControlEmUso.Name = "gridControlEmUso";
            gridControlEmUso.Size = new Size(791, 315);
            gridControlEmUso.TabIndex = 0;
            toolTip1.SetToolTip(gridControlEmUso, "Lista de Pré-Vendas");
            gridControlEmUso.ViewCollection.AddRange(new BaseView[] { gridViewEmUso });

            gridViewEmUso.Appearance.Row.Font = new Font("Tahoma", 12F);
            gridViewEmUso.Appearance.Row.Options.UseFont = true;
            gridViewEmUso.GridControl = gridControlEmUso;
            gridViewEmUso.Name = "gridViewEmUso";
            gridViewEmUso.OptionsMenu.EnableGroupPanelMenu = false;
            gridViewEmUso.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            gridViewEmUso.OptionsView.ShowGroupPanel = false;
            gridViewEmUso.RowClick += new RowClickEventHandler(gridViewEmUso_RowClick);
            gridViewEmUso.CustomDrawCell += new RowCellCustomDrawEventHandler(gridViewPreVenda_CustomDrawCell);
            gridViewEmUso.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(gridViewEmUso_SelectionChanged);

            tabControlPrincipal.Controls.Add(tabPageAbertas);
            tabControlPrincipal.Controls.Add(tabPageEmUso);
            tabControlPrincipal.Dock = DockStyle.Fill;
            tabControlPrincipal.Font = new Font("Segoe WP", 11F);
            tabControlPrincipal.Location = new Point(0, 0);
            tabControlPrincipal.Name = "tabControlPrincipal";
            tabControlPrincipal.SelectedIndex = 0;
            tabControlPrincipal.Size = new Size(811, 440);
            tabControlPrincipal.TabIndex = 0;
            tabControlPrincipal.TabStop = false;

            tabPageAbertas.BackColor = SystemColors.Control;
            tabPageAbertas.Controls.Add(tableLayoutPanelPrincipal);
            tabPageAbertas.Location = new Point(4, 29);
            tabPageAbertas.Name = "tabPageAbertas";
            tabPageAbertas.Padding = new Padding(3);
            tabPageAbertas.Size = new Size(803, 407);
            tabPageAbertas.TabIndex = 0;
            tabPageAbertas.Text = "Abertas";

            tabPageEmUso.BackColor = SystemColors.Control;
            tabPageEmUso.Controls.Add(tableLayoutPanel1);
            tabPageEmUso.Location = new Point(4, 29);
            tabPageEmUso.Name = "tabPageEmUso";
            tabPageEmUso.Padding = new Padding(3);
            tabPageEmUso.Size = new Size(803, 407);
            tabPageEmUso.TabIndex = 1;
            tabPageEmUso.Text = "Em uso";

            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(panel2, 0, 1);
            tableLayoutPanel1.Controls.Add(panelOpcoesReabrir, 0, 2);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(3, 3);
            tableLayoutPanel1.Margin = new Padding(2);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new Size(797, 401);
            tableLayoutPanel1.TabIndex = 0;

            panel2.Controls.Add(gridControlEmUso);
            panel2.Controls.Add(labelNenhumaEmUso);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(3, 3);
            panel2.Name = "panel2";
            panel2.Size = new Size(791, 315);
            panel2.TabIndex = 1;

            labelNenhumaEmUso.Dock = DockStyle.Fill;
            labelNenhumaEmUso.Font = new Font("Segoe WP", 20.25F);
            labelNenhumaEmUso.ForeColor = Color.Gray;
            labelNenhumaEmUso.Location = new Point(0, 0);
            labelNenhumaEmUso.Name = "labelNenhumaEmUso";
            labelNenhumaEmUso.Size = new Size(791, 315);
            labelNenhumaEmUso.TabIndex = 28;
            labelNenhumaEmUso.Text = "Nenhuma Pré-Venda em uso";
            labelNenhumaEmUso.TextAlign = ContentAlignment.MiddleCenter;
            labelNenhumaEmUso.Visible = false;

            panelOpcoesReabrir.BackColor = SystemColors.Control;
            panelOpcoesReabrir.Controls.Add(LabelControleDeAcesso);
            panelOpcoesReabrir.Controls.Add(buttonSair);
            panelOpcoesReabrir.Controls.Add(buttonReabrir);
            panelOpcoesReabrir.Dock = DockStyle.Fill;
            panelOpcoesReabrir.Location = new Point(3, 324);
            panelOpcoesReabrir.Name = "panelOpcoesReabrir";
            panelOpcoesReabrir.Size = new Size(791, 74);
            panelOpcoesReabrir.TabIndex = 2;
            panelOpcoesReabrir.Visible = false;

            LabelControleDeAcesso.AutoSize = true;
            LabelControleDeAcesso.Font = new Font("Segoe WP", 9F);
            LabelControleDeAcesso.LinkColor = Color.FromArgb(64, 64, 64);
            LabelControleDeAcesso.Location = new Point(1, 56);
            LabelControleDeAcesso.Name = "LabelControleDeAcesso";
            LabelControleDeAcesso.Size = new Size(112, 16);
            LabelControleDeAcesso.TabIndex = 2;
            LabelControleDeAcesso.TabStop = true;
            LabelControleDeAcesso.Text = "Administrar acessos";
            LabelControleDeAcesso.LinkClicked += new LinkLabelLinkClickedEventHandler(LabelControleDeAcesso_LinkClicked);

            buttonSair.BackColor = Color.FromArgb(192, 63, 66);
            buttonSair.BackgroundImageLayout = ImageLayout.None;
            buttonSair.Cursor = Cursors.Default;
            buttonSair.FlatAppearance.BorderSize = 0;
            buttonSair.FlatStyle = FlatStyle.Flat;
            buttonSair.Font = new Font("Segoe WP", 10F);
            buttonSair.ForeColor = Color.White;
            buttonSair.Image = OBTETIX.Telas.Properties.Resources.IconRemove11;
            buttonSair.ImageAlign = ContentAlignment.MiddleLeft;
            buttonSair.Location = new Point(3, 7);
            buttonSair.Margin = new Padding(3, 7, 3, 5);
            buttonSair.Name = "buttonSair";
            buttonSair.Padding = new Padding(2);
            buttonSair.Size = new Size(109, 44);
            buttonSair.TabIndex = 1;
            buttonSair.Text = "Sair";
            buttonSair.TextAlign = ContentAlignment.MiddleRight;
            buttonSair.UseVisualStyleBackColor = false;
            buttonSair.Click += new EventHandler(buttonSair_Click);

            buttonReabrir.BackColor = Color.FromArgb(243, 156, 18);
            buttonReabrir.BackgroundImageLayout = ImageLayout.Center;
            buttonReabrir.FlatAppearance.BorderSize = 0;
            buttonReabrir.FlatStyle = FlatStyle.Flat;
            buttonReabrir.Font = new Font("Segoe WP", 10F);
            buttonReabrir.ForeColor = Color.White;
            buttonReabrir.Image = OBTETIX.Telas.Properties.Resources.IconReabrirPreVenda;
            buttonReabrir.ImageAlign = ContentAlignment.MiddleLeft;
            buttonReabrir.Location = new Point(645, 10);
            buttonReabrir.Margin = new Padding(3, 7, 3, 5);
            buttonReabrir.Name = "buttonReabrir";
            buttonReabrir.Padding = new Padding(5);
            buttonReabrir.Size = new Size(138, 56);
            buttonReabrir.TabIndex = 0;
            buttonReabrir.Text = "Reabrir";
            buttonReabrir.TextAlign = ContentAlignment.MiddleRight;
            buttonReabrir.UseVisualStyleBackColor = false;
            buttonReabrir.Visible = false;
            buttonReabrir.Click += new EventHandler(buttonReabrir_Click);

            labelAtualizar.AutoSize = true;
            labelAtualizar.Cursor = Cursors.Hand;
            labelAtualizar.Font = new Font("Segoe WP", 12F);
            labelAtualizar.ForeColor = Color.FromArgb(41, 128, 185);
            labelAtualizar.Location = new Point(704, 3);
            labelAtualizar.Name = "labelAtualizar";
            labelAtualizar.Size = new Size(102, 21);
            labelAtualizar.TabIndex = 1;
            labelAtualizar.Text = "[F5] Atualizar";
            labelAtualizar.Click += new EventHandler(labelAtualizar_Click);

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(811, 440);
            Controls.Add(labelAtualizar);
            Controls.Add(tabControlPrincipal);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormConsultaPreVenda";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Pré-Vendas";
            Load += new EventHandler(FormConsultaPreVenda_Load);
            KeyDown += new KeyEventHandler(FormConsultaPreVenda_KeyDown);
            ((System.ComponentModel.ISupportInitialize)gridControlPreVEnda).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewPreVenda).EndInit();
            tableLayoutPanelPrincipal.ResumeLayout(false);
            panelOpcoesSelecao.ResumeLayout(false);
            panelOpcoesSelecao.PerformLayout();
            PanelGrid.ResumeLayout(false);
            panelOpcoesCancelar.ResumeLayout(false);
            panelOpcoesCancelar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlEmUso).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewEmUso).EndInit();
            tabControlPrincipal.ResumeLayout(false);
            tabPageAbertas.ResumeLayout(false);
            tabPageEmUso.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panelOpcoesReabrir.ResumeLayout(false);
            panelOpcoesReabrir.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
