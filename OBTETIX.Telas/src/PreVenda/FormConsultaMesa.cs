/*
 * Shows the company's open pre-sales as clickable tiles and returns the one the user picks. The
 * Load event, F5, the refresh label and a SignalR push all go through CarregarPreVendas.
 * CarregarPreVendas stores the query result in listavendasprevenda and has PopularTileControl
 * rebuild the tiles on the UI thread. Each tile is named from its pre-sale number, and the search
 * box uses that name to show or hide tiles. A click re-reads the pre-sale, sets
 * PreVendaSelecionada and closes the form. The SignalR subscription is added in the constructor,
 * re-added whenever the form becomes visible and removed in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.ConexoesSignalr;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Configuracao;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD.Exibicao;
using OBTETIX.Model.Venda;
using OBTETIX.TelaEspera;
using DevExpress.XtraEditors;

namespace OBTETIX.Telas.PreVenda
{
    /// <summary>
    /// A modal table picker whose results are read from its public members after it closes.
    /// PreVendaSelecionada holds the picked pre-sale, and AlterarVisualizacao asks for the list
    /// view instead.
    /// </summary>
    public class FormConsultaMesa : Form
    {
        /// <summary>
        /// The last queried open pre-sales, which stays null until the first successful load.
        /// CarregarPreVendas replaces the whole list, and both PopularTileControl and the search
        /// filter read from it.
        /// </summary>
        private List<VendasPrevendaExibicao> listavendasprevenda;
        private List<Model.Pessoa.PessoaUsuario> listaUsuarios;
        private List<Model.Financeiro.FinanceiroPagamentoParcial> financeiroPagamentoParcial;
        private bool _cancelamento;

        /// <summary>
        /// Set only by SelecionarSair, to the record returned by VendasPreVenda.Get. It is not the
        /// display object from the tile list.
        /// </summary>
        public VendasPreVenda PreVendaSelecionada { get; set; }
        /// <summary>
        /// Becomes true only in buttonTipoVisualizacao_Click, and only after the configuration has
        /// been saved successfully.
        /// </summary>
        public bool AlterarVisualizacao = false;

        private System.ComponentModel.IContainer components = null;
        private ToolTip toolTip1;
        private Label labelAtualizar;
        private TableLayoutPanel tableLayoutPanelPrincipal;
        private Panel panelOpcoesCancelar;
        private LinkLabel LabelAdministrarAcessos;
        private Button BtnSair;
        private Button buttonTipoVisualizacao;
        private Panel panelMesas;
        private Label labelNenhumaMesa;
        private TileGroup tileGroup1;
        private TileControl tileControlMesas;
        private TileGroup tileGroup;
        private Panel panelPesquisa;
        private TextBox textBoxbusca;
        private Button BtnBuscarProduto;
        private TileItem tileItem1;

        public FormConsultaMesa(bool cancelar = false)
        {
            InitializeComponent();
            // A named handler is used here, so it can be removed while the form is hidden and
            // when it is disposed. CarregarPreVendas still checks Created.
            ConexaoSignalR_PDV.EventoHandlerPreVendas += ConexaoSignalR_PDV_EventoHandlerPreVendas;
        }

        private void ConexaoSignalR_PDV_EventoHandlerPreVendas(object o, EventArgs sender)
        {
            // The list pushed by the other terminal is passed in, but CarregarPreVendas
            // ignores it and queries the open pre-sales again. Each refresh therefore
            // reflects the database, not the message.
            CarregarPreVendas((List<VendasPreVenda>)o);
        }

        /// <summary>
        /// The handler is always removed first and then added back only when the form is visible,
        /// so it is never subscribed more than once. For example, showing the form twice still
        /// leaves one subscription. Removing a delegate that is not subscribed does nothing.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            ConexaoSignalR_PDV.EventoHandlerPreVendas -= ConexaoSignalR_PDV_EventoHandlerPreVendas;
            if (Visible)
            {
                ConexaoSignalR_PDV.EventoHandlerPreVendas += ConexaoSignalR_PDV_EventoHandlerPreVendas;
            }
        }

        /// <summary>
        /// This reloads the open pre-sales for the selected company and shows either the tiles or
        /// the "no tables" label. Errors are logged, and the wait screen is closed in both the
        /// normal and the error path.
        /// </summary>
        private void CarregarPreVendas(List<VendasPreVenda> listaPrevendas = null)
        {
            try
            {
                // Created is checked because the SignalR handler can fire before the form has a
                // handle or after it has closed. BeginInvoke needs a window handle.
                if (Created)
                {
                    TelaEspera.TelaEspera.Exibir("Buscando Pré-Vendas...");
                    // The query depends on EmpresaSelecionada. If that chain is null, the
                    // exception goes to the catch below, which logs it and closes the wait screen.
                    // The field is replaced even when the result is empty.
                    this.listavendasprevenda = new VendasPrevendaExibicao().GetAbertas(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);   
                    // The query runs on the calling thread, possibly the SignalR thread, and only
                    // the control updates are marshalled to the UI thread. BeginInvoke does not
                    // wait, so the wait screen is closed before the tiles are rebuilt.
                    tileControlMesas.BeginInvoke(new MethodInvoker(() =>
                    {
                        // A null list makes the lifted comparison false, so a null list and an
                        // empty list both show the label.
                        if (listavendasprevenda?.Count > 0)
                        {
                            tileControlMesas.Visible = true;
                            labelNenhumaMesa.Visible = false;
                            PopularTileControl();
                        }
                        else
                        {
                            tileControlMesas.Visible = false;
                            labelNenhumaMesa.Visible = true;
                        }
                    }));
                    TelaEspera.TelaEspera.Fechar();
                }
            }
            catch(Exception ex)
            {
                LogPdv.Instance.Error(ex);
                TelaEspera.TelaEspera.Fechar();
            }
           
            
        }

        /// <summary>
        /// Builds one medium tile per pre-sale with the number at top left, the total at top right,
        /// the date and the shortened description, plus an icon for e-commerce sales. If an
        /// exception occurs partway through, it is logged, and the tiles added before it stay in
        /// the group.
        /// </summary>
        private void PopularTileControl()
        {
            try
            {
                // On an empty list the old tiles are not cleared. In that case CarregarPreVendas
                // hides tileControlMesas, so those tiles are not seen.
                if(listavendasprevenda?.Count > 0)
                {
                    // These three fonts are created once per rebuild and shared by every tile.
                    Font FontePreVendaNumero = new Font("Segoe WP", 15F, FontStyle.Bold);
                    Font FontePreVendaValor = new Font("Segoe WP", 9F, FontStyle.Bold);
                    Font FontePreVendaDescricao = new Font("Segoe WP", 7F, FontStyle.Regular);

                    // The rebuild starts from an empty group, so repeated refreshes do not
                    // duplicate tiles. This also removes the sample tile added in the designer.
                    tileGroup.Items.Clear();
                    foreach (var pv in listavendasprevenda)
                    {
                        var tItem = new TileItem();
                        tItem.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
                        // The closure captures pv from this iteration only, so each tile opens its
                        // own pre-sale. Only the id is captured; SelecionarSair reloads the record
                        // by id.
                        tItem.ItemClick += delegate (object o, TileItemEventArgs arg)
                        {
                            SelecionarSair(pv.idPreVenda);
                        };
                        //Destaca a pre-venda que está sendo editada
                        if (pv.EmUso == true)
                        {
                            tItem.AppearanceItem.Normal.BackColor = Color.Orange;
                            tItem.AppearanceItem.Normal.ForeColor = Color.White;
                        }
                        // This check comes after the EmUso check, so a table that is both in use
                        // and waiting to close shows OrangeRed. Keep this order if the colours
                        // must keep that priority.
                        if (pv?.SolicitarFechamento == true)
                        {
                            tItem.AppearanceItem.Normal.BackColor = Color.OrangeRed;
                            tItem.AppearanceItem.Normal.ForeColor = Color.White;
                        }

                        TileItemElement ptNumero = new TileItemElement();
                        ptNumero.Text = $"{pv.Numero}";
                        ptNumero.AnchorAlignment = DevExpress.Utils.AnchorAlignment.TopLeft;
                        ptNumero.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
                        ptNumero.Appearance.Normal.Font = FontePreVendaNumero;
                        tItem.Elements.Add(ptNumero);

                        var ptTotal = new TileItemElement();
                        // The "N2" format uses the current culture: 1234.5 shows as "1.234,50"
                        // under pt-BR and as "1,234.50" under en-US.
                        ptTotal.Text = pv.TotalVenda.ToString("N2") ?? "";
                        ptTotal.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
                        ptTotal.Appearance.Normal.Font = FontePreVendaValor;
                        tItem.Elements.Add(ptTotal);

                        var ptData = new TileItemElement();
                        // In a custom date format, "/" is replaced by the current culture's date
                        // separator, so the separator shown depends on the culture.
                        ptData.Text = $"{pv.DataCadastro:dd/MM/yyyy HH:mm}";
                        ptData.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.Default;
                        ptData.Appearance.Normal.Font = FontePreVendaDescricao;
                        tItem.Elements.Add(ptData);

                        // Descriptions longer than 22 characters are cut and get "...". For
                        // example, a 30-character text keeps its first 22 characters and becomes
                        // 25 characters long. A null description stays null.
                        string tituloPv = pv.Descricao?.Length > 22 ? pv.Descricao.Substring(0, 22) + "..." : pv.Descricao;

                        var ptTitulo = new TileItemElement();
                        ptTitulo.Text =  tituloPv;
                        ptTitulo.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
                        ptData.Appearance.Normal.Font = FontePreVendaDescricao;
                        tItem.Elements.Add(ptTitulo);

                        // The e-commerce icon is added only for e-commerce pre-sales and is placed
                        // at the bottom right.
                        if (pv.Ecommerce)
                        {
                            var ptIconeEcommerce = new TileItemElement();
                            ptIconeEcommerce.Image = Properties.Resources.iconEcommerce;
                            ptIconeEcommerce.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
                            ptIconeEcommerce.Appearance.Normal.Font = FontePreVendaDescricao;
                            tItem.Elements.Add(ptIconeEcommerce);
                        }

                        // The search filter finds tiles by this name. Two pre-sales with the same
                        // Numero share a name, so filtering by either one shows or hides both.
                        tItem.Name = $"tItem{pv.Numero}";

                        tileGroup.Items.Add(tItem);
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
            
        }

        /// <summary>
        /// The first load happens here and not in the constructor. In the constructor the form has
        /// no handle yet, so CarregarPreVendas would skip its work.
        /// </summary>
        private void FormConsultaPreVenda_Load(object sender, EventArgs e)
        {
            CarregarPreVendas();
        }

        /// <summary>
        /// Called from a tile click with the captured id. The flow re-reads the pre-sale, refuses a
        /// table in use and otherwise stores the pre-sale and closes the form. Exceptions are
        /// logged and leave the form open.
        /// </summary>
        private void SelecionarSair(string idPreVenda)
        {
            try
            {
                // When the tiles are hidden, for example when a search has no match or there are
                // no tables, clicks are ignored.
                if (tileControlMesas.Visible == false)
                {
                    return;
                }
                VendasPreVenda vendasPreVenda = new VendasPreVenda().Get(idPreVenda);
                // The pre-sale is read again when clicked, because the flag on the tile may be
                // stale. A table taken by another terminal since the last refresh is refused here.
                if (vendasPreVenda?.EmUso == true)
                {
                    MessageBoxPDV.Atencao("Esta mesa está sendo editada por outro usuário!");
                    return;
                }

                // When Get returns null, the click is ignored and the form stays open with nothing
                // selected. The EmUso check above uses ?., so a null value reaches this point.
                if (vendasPreVenda == null)
                {
                    return;
                }

                // The caller reads PreVendaSelecionada after the form closes. It stays null when
                // the form is left with Esc or Sair.
                PreVendaSelecionada = vendasPreVenda;

                Close();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        #region ========== ATALHOS ==========

        /// <summary>
        /// The two keys are checked separately. Escape closes the form without a selection, and F5
        /// runs the same reload as the refresh label.
        /// </summary>
        private void FormConsultaPreVenda_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            // F5 reaches this handler even when a child control has focus, because KeyPreview is
            // set in InitializeComponent.
            if (e.KeyCode.Equals(Keys.F5))
            {
                CarregarPreVendas();
            }
        }

        #endregion ========== ATALHOS ==========

        #region "Controle Acesso"

        /// <summary>
        /// Opens the access-control screen with this form as its argument.
        /// </summary>
        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }


        #endregion

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs the same reload as F5 and the Load event.
        /// </summary>
        private void labelAtualizar_Click(object sender, EventArgs e)
        {
            CarregarPreVendas();
        }

        private void buttonTipoVisualizacao_Click(object sender, EventArgs e)
        {
            try
            {
                // The list view is chosen by clearing this flag and saving it to the configuration
                // file, so the choice persists across restarts. AlterarVisualizacao tells the
                // caller to open the other view after this form closes.
                ConfiguracaoSistema._configuracoes.PreVendaTipoMesa = false;
                // If saving throws, the catch logs the error and the form stays open.
                // AlterarVisualizacao is still false, but PreVendaTipoMesa has already been set to
                // false in memory.
                ConfiguracaoSistema._configuracoes.SalvarParaArquivo(DiretoriosConfiguracao.ArquivoConfiguracao);
                this.AlterarVisualizacao = true;
                this.Close();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

        }

        private void textBoxbusca_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The search is trimmed and lower-cased. Table numbers match as substrings, so "1"
                // matches 1, 10 and 21. Descriptions match without regard to case.
                string busca = textBoxbusca.Text.Trim().ToLower();
                // An empty or blank search restores every tile. It falls back to the "no tables"
                // label when there are no open pre-sales.
                if (string.IsNullOrEmpty(busca))
                {
                    if (listavendasprevenda?.Count > 0)
                    {
                        // Only the first group is shown or hidden. PopularTileControl fills that
                        // same group, tileGroup, since it is the only group added to the control.
                        foreach (TileItem item in tileControlMesas.Groups[0].Items)
                        {
                            item.Visible = true;
                        }
                        tileControlMesas.Visible = true;
                        labelNenhumaMesa.Visible = false;
                    }
                    else
                    {
                        tileControlMesas.Visible = false;
                        labelNenhumaMesa.Visible = true;
                        labelNenhumaMesa.Text = "Nenhuma mesa aberta";
                    }
                    return;
                }

                // The query produces the tile names of the matching pre-sales, in the same
                // "tItem{Numero}" format that PopularTileControl uses. Pre-sales with a null
                // description match only by number. A null list gives a null listaFiltrada, which
                // shows the "nothing found" message.
                var listaFiltrada = this.listavendasprevenda?.Where(n => n.Numero.ToString().Contains(busca)
                                                                                           || n?.Descricao?.ToLower()?.Contains(busca) == true)
                                                                             .Select(n => $"tItem{n.Numero}")
                                                                             .ToList();

                if (listaFiltrada?.Count > 0)
                {
                    tileControlMesas?.Groups[0]?.Items?.ToList()?.ForEach((n) =>
                                                       {
                                                           // Each tile's visibility is set by whether its name
                                                           // is in listaFiltrada. Take tables 3, 12 and 21 with
                                                           // the search "2": tItem12 and tItem21 stay visible
                                                           // and tItem3 is hidden.
                                                           n.Visible = listaFiltrada.Contains(((TileItem)n).Name);
                                                       });

                    tileControlMesas.Visible = true;
                    labelNenhumaMesa.Visible = false;
                }
                else
                {
                    tileControlMesas.Visible = false;
                    labelNenhumaMesa.Visible = true;
                    // The message echoes the trimmed, lower-cased text and not what was typed.
                    labelNenhumaMesa.Text = $"Nada encontrado para: \"{busca}\"";
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// The event handler is removed before the base dispose runs. Otherwise the event's
        /// delegate would keep a reference to this disposed form, and a later push would call into
        /// it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            ConexaoSignalR_PDV.EventoHandlerPreVendas -= ConexaoSignalR_PDV_EventoHandlerPreVendas;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a three-row table: an empty auto-size top row, panelMesas filling the middle
        /// and the button panel at the bottom. Inside panelMesas, the tiles, the docked search bar
        /// and the filling "no tables" label overlap, and the Visible toggles in the code decide
        /// which one shows. tileGroup is the only group of tileControlMesas and starts with the
        /// sample tileItem1. KeyPreview is set, and the Load and KeyDown handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            TileItemElement tileItemElement1 = new TileItemElement();
            TileItemElement tileItemElement2 = new TileItemElement();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormConsultaMesa));
            this.toolTip1 = new ToolTip();
            this.buttonTipoVisualizacao = new Button();
            this.tableLayoutPanelPrincipal = new TableLayoutPanel();
            this.panelOpcoesCancelar = new Panel();
            this.labelAtualizar = new Label();
            this.LabelAdministrarAcessos = new LinkLabel();
            this.BtnSair = new Button();
            this.panelMesas = new Panel();
            this.tileControlMesas = new TileControl();
            this.tileGroup = new TileGroup();
            this.panelPesquisa = new Panel();
            this.BtnBuscarProduto = new Button();
            this.textBoxbusca = new TextBox();
            this.labelNenhumaMesa = new Label();
            this.tileGroup1 = new TileGroup();
            this.tileItem1 = new TileItem();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panelOpcoesCancelar.SuspendLayout();
            this.panelMesas.SuspendLayout();
            this.panelPesquisa.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonTipoVisualizacao
            // 
            this.buttonTipoVisualizacao.BackColor = Color.Transparent;
            this.buttonTipoVisualizacao.BackgroundImageLayout = ImageLayout.Center;
            this.buttonTipoVisualizacao.FlatAppearance.BorderSize = 0;
            this.buttonTipoVisualizacao.FlatStyle = FlatStyle.Flat;
            this.buttonTipoVisualizacao.Font = new Font("Segoe WP", 10F);
            this.buttonTipoVisualizacao.ForeColor = Color.White;
            this.buttonTipoVisualizacao.Image = Properties.Resources.IconTipoVisualizacaoLista;
            this.buttonTipoVisualizacao.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonTipoVisualizacao.Location = new Point(118, 7);
            this.buttonTipoVisualizacao.Margin = new Padding(3, 7, 3, 5);
            this.buttonTipoVisualizacao.Name = "buttonTipoVisualizacao";
            this.buttonTipoVisualizacao.Padding = new Padding(5);
            this.buttonTipoVisualizacao.Size = new Size(53, 44);
            this.buttonTipoVisualizacao.TabIndex = 0;
            this.buttonTipoVisualizacao.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonTipoVisualizacao, "Vizualização em lista\r\nClique para alterar");
            this.buttonTipoVisualizacao.UseVisualStyleBackColor = false;
            this.buttonTipoVisualizacao.Click += new EventHandler(this.buttonTipoVisualizacao_Click);
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 1;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelOpcoesCancelar, 0, 2);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelMesas, 0, 1);
            this.tableLayoutPanelPrincipal.Dock = DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new Point(0, 0);
            this.tableLayoutPanelPrincipal.Margin = new Padding(2);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 3;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new RowStyle());
            this.tableLayoutPanelPrincipal.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new RowStyle());
            this.tableLayoutPanelPrincipal.Size = new Size(791, 440);
            this.tableLayoutPanelPrincipal.TabIndex = 0;
            // 
            // panelOpcoesCancelar
            // 
            this.panelOpcoesCancelar.BackColor = SystemColors.Control;
            this.panelOpcoesCancelar.Controls.Add(this.labelAtualizar);
            this.panelOpcoesCancelar.Controls.Add(this.LabelAdministrarAcessos);
            this.panelOpcoesCancelar.Controls.Add(this.BtnSair);
            this.panelOpcoesCancelar.Controls.Add(this.buttonTipoVisualizacao);
            this.panelOpcoesCancelar.Dock = DockStyle.Fill;
            this.panelOpcoesCancelar.Location = new Point(3, 363);
            this.panelOpcoesCancelar.Name = "panelOpcoesCancelar";
            this.panelOpcoesCancelar.Size = new Size(785, 74);
            this.panelOpcoesCancelar.TabIndex = 1;
            // 
            // labelAtualizar
            // 
            this.labelAtualizar.AutoSize = true;
            this.labelAtualizar.Cursor = Cursors.Hand;
            this.labelAtualizar.Font = new Font("Segoe WP", 12F);
            this.labelAtualizar.ForeColor = Color.FromArgb(41, 128, 185);
            this.labelAtualizar.Location = new Point(651, 30);
            this.labelAtualizar.Name = "labelAtualizar";
            this.labelAtualizar.Size = new Size(102, 21);
            this.labelAtualizar.TabIndex = 1;
            this.labelAtualizar.Text = "[F5] Atualizar";
            this.labelAtualizar.Click += new EventHandler(this.labelAtualizar_Click);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = Color.FromArgb(64, 64, 64);
            this.LabelAdministrarAcessos.Location = new Point(1, 56);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 3;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = Color.FromArgb(192, 63, 66);
            this.BtnSair.BackgroundImageLayout = ImageLayout.None;
            this.BtnSair.Cursor = Cursors.Default;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = FlatStyle.Flat;
            this.BtnSair.Font = new Font("Segoe WP", 10F);
            this.BtnSair.ForeColor = Color.White;
            this.BtnSair.Image = Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new Point(3, 7);
            this.BtnSair.Margin = new Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new Padding(2);
            this.BtnSair.Size = new Size(109, 44);
            this.BtnSair.TabIndex = 2;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new EventHandler(this.BtnSair_Click);
            // 
            // panelMesas
            // 
            this.panelMesas.Controls.Add(this.tileControlMesas);
            this.panelMesas.Controls.Add(this.panelPesquisa);
            this.panelMesas.Controls.Add(this.labelNenhumaMesa);
            this.panelMesas.Dock = DockStyle.Fill;
            this.panelMesas.Location = new Point(3, 3);
            this.panelMesas.Name = "panelMesas";
            this.panelMesas.Size = new Size(785, 354);
            this.panelMesas.TabIndex = 2;
            // 
            // tileControlMesas
            // 
            this.tileControlMesas.AllowDrag = false;
            this.tileControlMesas.AllowDragTilesBetweenGroups = false;
            this.tileControlMesas.AppearanceItem.Normal.BackColor = Color.White;
            this.tileControlMesas.AppearanceItem.Normal.BorderColor = Color.FromArgb(41, 128, 185);
            this.tileControlMesas.AppearanceItem.Normal.Font = new Font("Segoe WP", 11F);
            this.tileControlMesas.AppearanceItem.Normal.ForeColor = Color.FromArgb(41, 128, 185);
            this.tileControlMesas.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControlMesas.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileControlMesas.AppearanceItem.Normal.Options.UseFont = true;
            this.tileControlMesas.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControlMesas.ColumnCount = 6;
            this.tileControlMesas.Cursor = Cursors.Default;
            this.tileControlMesas.Dock = DockStyle.Fill;
            this.tileControlMesas.Groups.Add(this.tileGroup);
            this.tileControlMesas.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControlMesas.Location = new Point(0, 53);
            this.tileControlMesas.LookAndFeel.SkinName = "Visual Studio 2013 Dark";
            this.tileControlMesas.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.tileControlMesas.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tileControlMesas.MaxId = 60;
            this.tileControlMesas.Name = "tileControlMesas";
            this.tileControlMesas.Orientation = Orientation.Vertical;
            this.tileControlMesas.Padding = new Padding(8);
            this.tileControlMesas.SelectionColor = Color.Empty;
            this.tileControlMesas.Size = new Size(785, 301);
            this.tileControlMesas.TabIndex = 2;
            this.tileControlMesas.Text = "tileControl1";
            this.tileControlMesas.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            // 
            // tileGroup
            // 
            this.tileGroup.Items.Add(this.tileItem1);
            this.tileGroup.Name = "tileGroup";
            // 
            // panelPesquisa
            // 
            this.panelPesquisa.Controls.Add(this.BtnBuscarProduto);
            this.panelPesquisa.Controls.Add(this.textBoxbusca);
            this.panelPesquisa.Dock = DockStyle.Top;
            this.panelPesquisa.Location = new Point(0, 0);
            this.panelPesquisa.Name = "panelPesquisa";
            this.panelPesquisa.Size = new Size(785, 53);
            this.panelPesquisa.TabIndex = 3;
            // 
            // BtnBuscarProduto
            // 
            this.BtnBuscarProduto.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BtnBuscarProduto.BackColor = SystemColors.Window;
            this.BtnBuscarProduto.BackgroundImageLayout = ImageLayout.Center;
            this.BtnBuscarProduto.FlatAppearance.BorderSize = 0;
            this.BtnBuscarProduto.FlatAppearance.MouseDownBackColor = SystemColors.Window;
            this.BtnBuscarProduto.FlatAppearance.MouseOverBackColor = SystemColors.Window;
            this.BtnBuscarProduto.FlatStyle = FlatStyle.Flat;
            this.BtnBuscarProduto.Font = new Font("Segoe WP", 9F);
            this.BtnBuscarProduto.ForeColor = Color.White;
            this.BtnBuscarProduto.Image = Properties.Resources.IconPesquisarTextBox;
            this.BtnBuscarProduto.Location = new Point(737, 13);
            this.BtnBuscarProduto.Margin = new Padding(0);
            this.BtnBuscarProduto.Name = "BtnBuscarProduto";
            this.BtnBuscarProduto.Size = new Size(38, 29);
            this.BtnBuscarProduto.TabIndex = 2;
            this.BtnBuscarProduto.TextAlign = ContentAlignment.MiddleRight;
            this.BtnBuscarProduto.UseVisualStyleBackColor = false;
            // 
            // textBoxbusca
            // 
            this.textBoxbusca.Font = new Font("Segoe WP", 13F);
            this.textBoxbusca.Location = new Point(9, 12);
            this.textBoxbusca.Name = "textBoxbusca";
            this.textBoxbusca.Size = new Size(767, 31);
            this.textBoxbusca.TabIndex = 0;
            this.textBoxbusca.TextChanged += new EventHandler(this.textBoxbusca_TextChanged);
            // 
            // labelNenhumaMesa
            // 
            this.labelNenhumaMesa.Dock = DockStyle.Fill;
            this.labelNenhumaMesa.Font = new Font("Segoe WP", 17F);
            this.labelNenhumaMesa.ForeColor = Color.Gray;
            this.labelNenhumaMesa.Location = new Point(0, 0);
            this.labelNenhumaMesa.Name = "labelNenhumaMesa";
            this.labelNenhumaMesa.Size = new Size(785, 354);
            this.labelNenhumaMesa.TabIndex = 1;
            this.labelNenhumaMesa.Text = "Nenhuma mesa aberta";
            this.labelNenhumaMesa.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tileGroup1
            // 
            this.tileGroup1.Name = "tileGroup1";
            // 
            // tileItem1
            // 
            tileItemElement1.Text = "tileItem1";
            tileItemElement2.ImageOptions.Image = Properties.Resources.iconEcommerce;
            tileItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemElement2.Text = "";
            tileItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            this.tileItem1.Elements.Add(tileItemElement1);
            this.tileItem1.Elements.Add(tileItemElement2);
            this.tileItem1.Id = 59;
            this.tileItem1.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItem1.Name = "tileItem1";
            // 
            // FormConsultaMesa
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(791, 440);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormConsultaMesa";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Pré-Vendas";
            this.Load += new EventHandler(this.FormConsultaPreVenda_Load);
            this.KeyDown += new KeyEventHandler(this.FormConsultaPreVenda_KeyDown);
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panelOpcoesCancelar.ResumeLayout(false);
            this.panelOpcoesCancelar.PerformLayout();
            this.panelMesas.ResumeLayout(false);
            this.panelPesquisa.ResumeLayout(false);
            this.panelPesquisa.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
