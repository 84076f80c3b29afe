using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraGrid.Views.Grid;
using DFe.Utils;
using NFe.Classes.Informacoes.Destinatario;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Model.ComplementoICMS;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.NFeAvulsa;
using OBTETIX.Model.Venda;
using OBTETIX.Telas.Cadastros.CadCliente;
using OBTETIX.Util.Extendidos;
using OBTETIX.Telas.Cadastros;

namespace OBTETIX.Telas.NFe_NFCe.Complementar
{
    /// <summary>
    /// Form whose grid rows are the ComplementoNFeProc objects returned by the query, so each
    /// handler reads and changes records by casting grid rows back to that type.
    /// </summary>
    public class FormConsultaNFeComplementar : Form
    {
        /// <summary>
        /// Active status filter. Empty lists every status; otherwise it holds one of "Autorizada",
        /// "Pendente", "Rejeitada" or "Cancelada". Only the legend label handlers change it, and
        /// FiltrarNFes turns it into a boolean query flag.
        /// </summary>
        private string _statusConsultar = "";
        /// <summary>
        /// Recipient filter, where null means no filter. A recipient picked here takes effect on
        /// the next query, not at the moment it is chosen.
        /// </summary>
        private PessoaSelecionada destinatarioSelecionado;

        /// <summary>
        /// Container for non-visual components such as the tooltip; Dispose releases it along with
        /// the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button ButtonFiltrar;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.NumericUpDown TextBoxNumeroNota;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.DateEdit DateEditFim;
        private DevExpress.XtraEditors.DateEdit DateEditInicio;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelNadaEncontrado;
        private DevExpress.XtraGrid.GridControl gridControlNFe;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewNFe;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelQuantidadeListada;
        private System.Windows.Forms.GroupBox groupBoxSerie;
        private System.Windows.Forms.NumericUpDown TextBoxSerieNota;
        private System.Windows.Forms.GroupBox groupBoxLegenda;
        private System.Windows.Forms.Label labelLegendaTodas;
        private System.Windows.Forms.Label labelLegendaPendentes;
        private System.Windows.Forms.Label labelLegendaAutorizadas;
        public System.Windows.Forms.Panel panelGrid;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Button buttonNovo;
        private System.Windows.Forms.Button BtnEnviar;
        private System.Windows.Forms.Button buttonGerarXML;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.Label labelLegendaRejeicao;
        private System.Windows.Forms.Button BtnCancelar;
        private System.Windows.Forms.Label labelLegendaCancelada;
        private System.Windows.Forms.Button buttonImprimirDANFE;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button ButtonPesquisarCliente;
        /// <summary>
        /// Disabled and upper-case, so it only displays the chosen recipient's company name; the
        /// user changes the filter through the search button next to it.
        /// </summary>
        private System.Windows.Forms.TextBox TextBoxDestinatario;

        /// <summary>
        /// Only builds the controls; validation, defaults and the first query wait for the Load
        /// event.
        /// </summary>
        public FormConsultaNFeComplementar()
        {
            InitializeComponent();
        }

        #region Form

        /// <summary>
        /// Runs once when the form is shown. The MEI and certificate checks each show a warning and
        /// close the form. The date defaults are written into the editors before FiltrarNFes runs,
        /// because that method reads the filters straight from the controls.
        /// </summary>
        private void FormConsultaNFeDevolucao_Load(object sender, EventArgs e)
        {
            // Valida Se Empresa e MEI
            if (ConfiguracaoSistema.EmpresaSelecionada.EmpresaMei)
            {
                MessageBoxPDV.Atencao("Empresa Cadastrada como MEI", "Empresa MEI");
                Close();
            }

            // Valida Se tem certificado digital
            if (string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes?.CfgServico?.Certificado?.Serial))
            {
                MessageBoxPDV.Atencao("Certificado digital não informado!\n\n\nVerifique!", "Certificado digital");
                Close();
            }

            // Access rules are applied to the finished control tree before the buttons receive
            // their starting styles.
            OBTETIX.ControleDeAcesso.Controls.ValidarAcesso.ValidarForm(this);

            Estilo.Estilo.BtnFechar(BtnSair);
            // The four action buttons start in the disabled style because no row is checked yet;
            // EstilizarBotoes takes over once rows are listed or checked.
            Estilo.Estilo.BtnDesativado(BtnEnviar);
            Estilo.Estilo.BtnDesativado(buttonGerarXML);
            Estilo.Estilo.BtnDesativado(BtnCancelar);
            Estilo.Estilo.BtnDesativado(buttonImprimirDANFE);

            // By default the search covers the last month up to today; the end date cannot pass
            // today.
            DateEditInicio.EditValue = DateTime.Now.Date.AddMonths(-1);
            // nao pode selecionar dia maior que o dia de hj
            DateEditFim.Properties.MaxValue = DateTime.Now.Date;
            // The end date is set after its maximum, so the default of today sits inside the
            // allowed range.
            DateEditFim.EditValue = DateTime.Now.Date;

            // The empty initial status corresponds to "Todas", so that label gets the border
            // first.
            AcertarBordaLabel(labelLegendaTodas);

            // The first query uses the one-month range, zero number and series, no recipient and
            // no status flag.
            FiltrarNFes();

        }

        /// <summary>
        /// Standard designer dispose. The child controls are released by base.Dispose, and
        /// components holds the tooltip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: a three-row table with the filter panel on top at a fixed 143
        /// pixels, the grid in the stretching middle row, and the action buttons at the bottom at a
        /// fixed 80. It also wires every event handler used below, sets KeyPreview so the form's
        /// KeyDown sees F3 and Escape before the focused control, and puts the grid in checkbox
        /// multi-select mode, which is what GetSelectedRows reads in the action handlers. The
        /// "nothing found" label shares the grid's panel and both fill it, so FiltrarNFes shows one
        /// and hides the other.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormConsultaNFeComplementar));
            this.ButtonFiltrar = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.TextBoxNumeroNota = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DateEditFim = new DevExpress.XtraEditors.DateEdit();
            this.DateEditInicio = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.labelNadaEncontrado = new System.Windows.Forms.Label();
            this.gridControlNFe = new DevExpress.XtraGrid.GridControl();
            this.gridViewNFe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.ButtonPesquisarCliente = new System.Windows.Forms.Button();
            this.TextBoxDestinatario = new System.Windows.Forms.TextBox();
            this.labelQuantidadeListada = new System.Windows.Forms.Label();
            this.groupBoxSerie = new System.Windows.Forms.GroupBox();
            this.TextBoxSerieNota = new System.Windows.Forms.NumericUpDown();
            this.groupBoxLegenda = new System.Windows.Forms.GroupBox();
            this.labelLegendaCancelada = new System.Windows.Forms.Label();
            this.labelLegendaRejeicao = new System.Windows.Forms.Label();
            this.labelLegendaTodas = new System.Windows.Forms.Label();
            this.labelLegendaPendentes = new System.Windows.Forms.Label();
            this.labelLegendaAutorizadas = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.buttonImprimirDANFE = new System.Windows.Forms.Button();
            this.BtnCancelar = new System.Windows.Forms.Button();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.buttonNovo = new System.Windows.Forms.Button();
            this.BtnEnviar = new System.Windows.Forms.Button();
            this.buttonGerarXML = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxNumeroNota)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNFe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNFe)).BeginInit();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBoxSerie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxSerieNota)).BeginInit();
            this.groupBoxLegenda.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panelGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonFiltrar
            // 
            this.ButtonFiltrar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.ButtonFiltrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonFiltrar.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonFiltrar.FlatAppearance.BorderSize = 0;
            this.ButtonFiltrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonFiltrar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.ButtonFiltrar.ForeColor = System.Drawing.Color.White;
            this.ButtonFiltrar.Image = OBTETIX.Telas.Properties.Resources.IconFiltroBranco;
            this.ButtonFiltrar.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.ButtonFiltrar.Location = new System.Drawing.Point(869, 9);
            this.ButtonFiltrar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonFiltrar.Name = "ButtonFiltrar";
            this.ButtonFiltrar.Padding = new System.Windows.Forms.Padding(5);
            this.ButtonFiltrar.Size = new System.Drawing.Size(130, 66);
            this.ButtonFiltrar.TabIndex = 4;
            this.ButtonFiltrar.Text = "[F3]";
            this.ButtonFiltrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonFiltrar.UseVisualStyleBackColor = false;
            this.ButtonFiltrar.Click += new System.EventHandler(this.ButtonFiltrar_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.TextBoxNumeroNota);
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox2.Location = new System.Drawing.Point(189, 9);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(123, 55);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Nota";
            // 
            // TextBoxNumeroNota
            // 
            this.TextBoxNumeroNota.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.TextBoxNumeroNota.Location = new System.Drawing.Point(16, 20);
            this.TextBoxNumeroNota.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.TextBoxNumeroNota.Name = "TextBoxNumeroNota";
            this.TextBoxNumeroNota.Size = new System.Drawing.Size(90, 27);
            this.TextBoxNumeroNota.TabIndex = 0;
            this.TextBoxNumeroNota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.DateEditFim);
            this.groupBox1.Controls.Add(this.DateEditInicio);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox1.Location = new System.Drawing.Point(9, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(174, 125);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Data de emissão";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.SystemColors.Control;
            this.label2.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.label2.Location = new System.Drawing.Point(6, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 24);
            this.label2.TabIndex = 64;
            this.label2.Text = "Até:";
            // 
            // DateEditFim
            // 
            this.DateEditFim.EditValue = null;
            this.DateEditFim.Location = new System.Drawing.Point(50, 72);
            this.DateEditFim.Name = "DateEditFim";
            this.DateEditFim.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12.15F);
            this.DateEditFim.Properties.Appearance.Options.UseFont = true;
            this.DateEditFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.DateEditFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.DateEditFim.Size = new System.Drawing.Size(110, 28);
            this.DateEditFim.TabIndex = 1;
            this.DateEditFim.EditValueChanged += new System.EventHandler(this.DateEditFim_EditValueChanged);
            // 
            // DateEditInicio
            // 
            this.DateEditInicio.EditValue = null;
            this.DateEditInicio.Location = new System.Drawing.Point(50, 35);
            this.DateEditInicio.Name = "DateEditInicio";
            this.DateEditInicio.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12.15F);
            this.DateEditInicio.Properties.Appearance.Options.UseFont = true;
            this.DateEditInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.DateEditInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.DateEditInicio.Size = new System.Drawing.Size(110, 28);
            this.DateEditInicio.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.label1.Location = new System.Drawing.Point(6, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 24);
            this.label1.TabIndex = 63;
            this.label1.Text = "De:";
            // 
            // labelNadaEncontrado
            // 
            this.labelNadaEncontrado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNadaEncontrado.Font = new System.Drawing.Font("Segoe WP", 20.25F);
            this.labelNadaEncontrado.ForeColor = System.Drawing.Color.IndianRed;
            this.labelNadaEncontrado.Location = new System.Drawing.Point(0, 0);
            this.labelNadaEncontrado.Name = "labelNadaEncontrado";
            this.labelNadaEncontrado.Size = new System.Drawing.Size(1002, 479);
            this.labelNadaEncontrado.TabIndex = 2;
            this.labelNadaEncontrado.Text = "Nenhum resultado para este filtro.";
            this.labelNadaEncontrado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelNadaEncontrado.Visible = false;
            // 
            // gridControlNFe
            // 
            this.gridControlNFe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlNFe.Location = new System.Drawing.Point(0, 0);
            this.gridControlNFe.MainView = this.gridViewNFe;
            this.gridControlNFe.Name = "gridControlNFe";
            this.gridControlNFe.Size = new System.Drawing.Size(1002, 479);
            this.gridControlNFe.TabIndex = 1;
            this.gridControlNFe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewNFe});
            // 
            // gridViewNFe
            // 
            this.gridViewNFe.ActiveFilterEnabled = false;
            this.gridViewNFe.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewNFe.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewNFe.Appearance.Row.Options.UseFont = true;
            this.gridViewNFe.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewNFe.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewNFe.GridControl = this.gridControlNFe;
            this.gridViewNFe.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gridViewNFe.Name = "gridViewNFe";
            this.gridViewNFe.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.None;
            this.gridViewNFe.OptionsMenu.EnableColumnMenu = false;
            this.gridViewNFe.OptionsMenu.EnableFooterMenu = false;
            this.gridViewNFe.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewNFe.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewNFe.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewNFe.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewNFe.OptionsMenu.ShowSplitItem = false;
            this.gridViewNFe.OptionsSelection.MultiSelect = true;
            this.gridViewNFe.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewNFe.OptionsView.ShowGroupPanel = false;
            this.gridViewNFe.OptionsView.ShowIndicator = false;
            this.gridViewNFe.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gridViewNFe.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewNFe_RowClick);
            this.gridViewNFe.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewDevolucao_RowCellStyle);
            this.gridViewNFe.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewNFe_SelectionChanged);
            this.gridViewNFe.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewNFe_ShowingEditor);
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 1;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panel3, 0, 2);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelGrid, 0, 1);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 3;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 143F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(1008, 708);
            this.tableLayoutPanelPrincipal.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox4);
            this.panel2.Controls.Add(this.labelQuantidadeListada);
            this.panel2.Controls.Add(this.groupBoxSerie);
            this.panel2.Controls.Add(this.groupBoxLegenda);
            this.panel2.Controls.Add(this.ButtonFiltrar);
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1002, 137);
            this.panel2.TabIndex = 1;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.ButtonPesquisarCliente);
            this.groupBox4.Controls.Add(this.TextBoxDestinatario);
            this.groupBox4.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBox4.Location = new System.Drawing.Point(318, 9);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(503, 69);
            this.groupBox4.TabIndex = 10;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Destinatário";
            // 
            // ButtonPesquisarCliente
            // 
            this.ButtonPesquisarCliente.BackColor = System.Drawing.Color.White;
            this.ButtonPesquisarCliente.BackgroundImage = OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.ButtonPesquisarCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonPesquisarCliente.FlatAppearance.BorderSize = 0;
            this.ButtonPesquisarCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonPesquisarCliente.Location = new System.Drawing.Point(466, 31);
            this.ButtonPesquisarCliente.Name = "ButtonPesquisarCliente";
            this.ButtonPesquisarCliente.Size = new System.Drawing.Size(30, 23);
            this.ButtonPesquisarCliente.TabIndex = 6;
            this.ButtonPesquisarCliente.UseVisualStyleBackColor = false;
            this.ButtonPesquisarCliente.Click += new System.EventHandler(this.ButtonPesquisarCliente_Click);
            // 
            // TextBoxDestinatario
            // 
            this.TextBoxDestinatario.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBoxDestinatario.Enabled = false;
            this.TextBoxDestinatario.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxDestinatario.Location = new System.Drawing.Point(6, 30);
            this.TextBoxDestinatario.Name = "TextBoxDestinatario";
            this.TextBoxDestinatario.Size = new System.Drawing.Size(491, 25);
            this.TextBoxDestinatario.TabIndex = 0;
            // 
            // labelQuantidadeListada
            // 
            this.labelQuantidadeListada.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.labelQuantidadeListada.ForeColor = System.Drawing.Color.DimGray;
            this.labelQuantidadeListada.Location = new System.Drawing.Point(940, 84);
            this.labelQuantidadeListada.Name = "labelQuantidadeListada";
            this.labelQuantidadeListada.Size = new System.Drawing.Size(59, 40);
            this.labelQuantidadeListada.TabIndex = 8;
            this.labelQuantidadeListada.Text = "0";
            this.labelQuantidadeListada.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxSerie
            // 
            this.groupBoxSerie.Controls.Add(this.TextBoxSerieNota);
            this.groupBoxSerie.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxSerie.Location = new System.Drawing.Point(189, 70);
            this.groupBoxSerie.Name = "groupBoxSerie";
            this.groupBoxSerie.Size = new System.Drawing.Size(123, 64);
            this.groupBoxSerie.TabIndex = 2;
            this.groupBoxSerie.TabStop = false;
            this.groupBoxSerie.Text = "Série";
            // 
            // TextBoxSerieNota
            // 
            this.TextBoxSerieNota.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.TextBoxSerieNota.Location = new System.Drawing.Point(16, 24);
            this.TextBoxSerieNota.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.TextBoxSerieNota.Name = "TextBoxSerieNota";
            this.TextBoxSerieNota.Size = new System.Drawing.Size(90, 27);
            this.TextBoxSerieNota.TabIndex = 1;
            this.TextBoxSerieNota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBoxLegenda
            // 
            this.groupBoxLegenda.Controls.Add(this.labelLegendaCancelada);
            this.groupBoxLegenda.Controls.Add(this.labelLegendaRejeicao);
            this.groupBoxLegenda.Controls.Add(this.labelLegendaTodas);
            this.groupBoxLegenda.Controls.Add(this.labelLegendaPendentes);
            this.groupBoxLegenda.Controls.Add(this.labelLegendaAutorizadas);
            this.groupBoxLegenda.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxLegenda.Location = new System.Drawing.Point(318, 79);
            this.groupBoxLegenda.Name = "groupBoxLegenda";
            this.groupBoxLegenda.Size = new System.Drawing.Size(503, 45);
            this.groupBoxLegenda.TabIndex = 9;
            this.groupBoxLegenda.TabStop = false;
            this.groupBoxLegenda.Text = "Status";
            // 
            // labelLegendaCancelada
            // 
            this.labelLegendaCancelada.AutoSize = true;
            this.labelLegendaCancelada.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaCancelada.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelLegendaCancelada.ForeColor = System.Drawing.Color.IndianRed;
            this.labelLegendaCancelada.Location = new System.Drawing.Point(130, 19);
            this.labelLegendaCancelada.Name = "labelLegendaCancelada";
            this.labelLegendaCancelada.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaCancelada.Size = new System.Drawing.Size(89, 23);
            this.labelLegendaCancelada.TabIndex = 11;
            this.labelLegendaCancelada.Text = "Cancelada(s)";
            this.labelLegendaCancelada.Click += new System.EventHandler(this.labelLegendaCancelada_Click);
            // 
            // labelLegendaRejeicao
            // 
            this.labelLegendaRejeicao.AutoSize = true;
            this.labelLegendaRejeicao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaRejeicao.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelLegendaRejeicao.ForeColor = System.Drawing.Color.Orange;
            this.labelLegendaRejeicao.Location = new System.Drawing.Point(235, 19);
            this.labelLegendaRejeicao.Name = "labelLegendaRejeicao";
            this.labelLegendaRejeicao.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaRejeicao.Size = new System.Drawing.Size(82, 23);
            this.labelLegendaRejeicao.TabIndex = 10;
            this.labelLegendaRejeicao.Text = "Rejeitada(s)";
            this.labelLegendaRejeicao.Click += new System.EventHandler(this.labelLegendaRejeicao_Click);
            // 
            // labelLegendaTodas
            // 
            this.labelLegendaTodas.AutoSize = true;
            this.labelLegendaTodas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaTodas.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelLegendaTodas.ForeColor = System.Drawing.Color.Black;
            this.labelLegendaTodas.Location = new System.Drawing.Point(434, 19);
            this.labelLegendaTodas.Name = "labelLegendaTodas";
            this.labelLegendaTodas.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaTodas.Size = new System.Drawing.Size(49, 23);
            this.labelLegendaTodas.TabIndex = 9;
            this.labelLegendaTodas.Text = "Todas";
            this.labelLegendaTodas.Click += new System.EventHandler(this.labelLegendaTodas_Click);
            // 
            // labelLegendaPendentes
            // 
            this.labelLegendaPendentes.AutoSize = true;
            this.labelLegendaPendentes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaPendentes.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelLegendaPendentes.ForeColor = System.Drawing.Color.Gray;
            this.labelLegendaPendentes.Location = new System.Drawing.Point(333, 19);
            this.labelLegendaPendentes.Name = "labelLegendaPendentes";
            this.labelLegendaPendentes.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaPendentes.Size = new System.Drawing.Size(85, 23);
            this.labelLegendaPendentes.TabIndex = 8;
            this.labelLegendaPendentes.Text = "Pendente(s)";
            this.labelLegendaPendentes.Click += new System.EventHandler(this.labelLegendaPendentes_Click);
            // 
            // labelLegendaAutorizadas
            // 
            this.labelLegendaAutorizadas.AutoSize = true;
            this.labelLegendaAutorizadas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaAutorizadas.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelLegendaAutorizadas.ForeColor = System.Drawing.Color.Green;
            this.labelLegendaAutorizadas.Location = new System.Drawing.Point(31, 19);
            this.labelLegendaAutorizadas.Name = "labelLegendaAutorizadas";
            this.labelLegendaAutorizadas.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaAutorizadas.Size = new System.Drawing.Size(93, 23);
            this.labelLegendaAutorizadas.TabIndex = 7;
            this.labelLegendaAutorizadas.Text = "Autorizada(s)";
            this.labelLegendaAutorizadas.Click += new System.EventHandler(this.labelLegendaAutorizadas_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.buttonImprimirDANFE);
            this.panel3.Controls.Add(this.BtnCancelar);
            this.panel3.Controls.Add(this.LabelAdministrarAcessos);
            this.panel3.Controls.Add(this.buttonNovo);
            this.panel3.Controls.Add(this.BtnEnviar);
            this.panel3.Controls.Add(this.buttonGerarXML);
            this.panel3.Controls.Add(this.BtnSair);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 631);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1002, 74);
            this.panel3.TabIndex = 4;
            // 
            // buttonImprimirDANFE
            // 
            this.buttonImprimirDANFE.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonImprimirDANFE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonImprimirDANFE.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonImprimirDANFE.Enabled = false;
            this.buttonImprimirDANFE.FlatAppearance.BorderSize = 0;
            this.buttonImprimirDANFE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonImprimirDANFE.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonImprimirDANFE.ForeColor = System.Drawing.Color.White;
            this.buttonImprimirDANFE.Image = OBTETIX.Telas.Properties.Resources.IconPrint;
            this.buttonImprimirDANFE.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonImprimirDANFE.Location = new System.Drawing.Point(892, 7);
            this.buttonImprimirDANFE.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonImprimirDANFE.Name = "buttonImprimirDANFE";
            this.buttonImprimirDANFE.Padding = new System.Windows.Forms.Padding(5);
            this.buttonImprimirDANFE.Size = new System.Drawing.Size(105, 56);
            this.buttonImprimirDANFE.TabIndex = 56;
            this.buttonImprimirDANFE.Text = "Imprimir";
            this.buttonImprimirDANFE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip2.SetToolTip(this.buttonImprimirDANFE, "Imprimir");
            this.buttonImprimirDANFE.UseVisualStyleBackColor = false;
            this.buttonImprimirDANFE.Click += new System.EventHandler(this.buttonImprimirDANFE_Click);
            // 
            // BtnCancelar
            // 
            this.BtnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnCancelar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnCancelar.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnCancelar.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.BtnCancelar.FlatAppearance.BorderSize = 0;
            this.BtnCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnCancelar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnCancelar.ForeColor = System.Drawing.Color.White;
            this.BtnCancelar.Image = OBTETIX.Telas.Properties.Resources.IconCancelNf;
            this.BtnCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnCancelar.Location = new System.Drawing.Point(555, 7);
            this.BtnCancelar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnCancelar.Name = "BtnCancelar";
            this.BtnCancelar.Padding = new System.Windows.Forms.Padding(5);
            this.BtnCancelar.Size = new System.Drawing.Size(105, 56);
            this.BtnCancelar.TabIndex = 55;
            this.BtnCancelar.Text = "Cancelar";
            this.BtnCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip2.SetToolTip(this.BtnCancelar, "Cancelar");
            this.BtnCancelar.UseVisualStyleBackColor = false;
            this.BtnCancelar.Click += new System.EventHandler(this.BtnCancelar_Click);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(3, 53);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 54;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked_1);
            // 
            // buttonNovo
            // 
            this.buttonNovo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonNovo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(156)))), ((int)(((byte)(18)))));
            this.buttonNovo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonNovo.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonNovo.FlatAppearance.BorderSize = 0;
            this.buttonNovo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNovo.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonNovo.ForeColor = System.Drawing.Color.White;
            this.buttonNovo.Image = OBTETIX.Telas.Properties.Resources.IconNovo11;
            this.buttonNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNovo.Location = new System.Drawing.Point(119, 6);
            this.buttonNovo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonNovo.Name = "buttonNovo";
            this.buttonNovo.Padding = new System.Windows.Forms.Padding(5);
            this.buttonNovo.Size = new System.Drawing.Size(146, 56);
            this.buttonNovo.TabIndex = 5;
            this.buttonNovo.Text = "Nova NF-e Complementar";
            this.buttonNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip2.SetToolTip(this.buttonNovo, "Nova NF-e");
            this.buttonNovo.UseVisualStyleBackColor = false;
            this.buttonNovo.Click += new System.EventHandler(this.buttonNovo_Click);
            // 
            // BtnEnviar
            // 
            this.BtnEnviar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnEnviar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.BtnEnviar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnEnviar.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnEnviar.FlatAppearance.BorderSize = 0;
            this.BtnEnviar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnEnviar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnEnviar.ForeColor = System.Drawing.Color.White;
            this.BtnEnviar.Image = OBTETIX.Telas.Properties.Resources.IconSendNfce2;
            this.BtnEnviar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnEnviar.Location = new System.Drawing.Point(664, 7);
            this.BtnEnviar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnEnviar.Name = "BtnEnviar";
            this.BtnEnviar.Padding = new System.Windows.Forms.Padding(5);
            this.BtnEnviar.Size = new System.Drawing.Size(100, 56);
            this.BtnEnviar.TabIndex = 4;
            this.BtnEnviar.Text = "Enviar";
            this.BtnEnviar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip2.SetToolTip(this.BtnEnviar, "Enviar para a sefaz as notas selecionadas");
            this.BtnEnviar.UseVisualStyleBackColor = false;
            this.BtnEnviar.Click += new System.EventHandler(this.BtnEnviar_Click);
            // 
            // buttonGerarXML
            // 
            this.buttonGerarXML.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonGerarXML.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonGerarXML.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonGerarXML.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonGerarXML.FlatAppearance.BorderSize = 0;
            this.buttonGerarXML.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonGerarXML.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonGerarXML.ForeColor = System.Drawing.Color.White;
            this.buttonGerarXML.Image = OBTETIX.Telas.Properties.Resources.IconDownXml;
            this.buttonGerarXML.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonGerarXML.Location = new System.Drawing.Point(768, 7);
            this.buttonGerarXML.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonGerarXML.Name = "buttonGerarXML";
            this.buttonGerarXML.Padding = new System.Windows.Forms.Padding(5);
            this.buttonGerarXML.Size = new System.Drawing.Size(120, 56);
            this.buttonGerarXML.TabIndex = 3;
            this.buttonGerarXML.Text = "Salvar XML";
            this.buttonGerarXML.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip2.SetToolTip(this.buttonGerarXML, "Salvar XMLs das notas selecionadas");
            this.buttonGerarXML.UseVisualStyleBackColor = false;
            this.buttonGerarXML.Click += new System.EventHandler(this.buttonGerarXML_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(6, 7);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(109, 45);
            this.BtnSair.TabIndex = 7;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.labelNadaEncontrado);
            this.panelGrid.Controls.Add(this.gridControlNFe);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(3, 146);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(1002, 479);
            this.panelGrid.TabIndex = 3;
            // 
            // FormConsultaNFeComplementar
            // 
            this.AccessibleName = "NFE-AVULSA-LISTA";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 708);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormConsultaNFeComplementar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lista NF-e Complementar";
            this.Load += new System.EventHandler(this.FormConsultaNFeDevolucao_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormConsultaNFeDevolucao_KeyDown);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxNumeroNota)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNFe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNFe)).EndInit();
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBoxSerie.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxSerieNota)).EndInit();
            this.groupBoxLegenda.ResumeLayout(false);
            this.groupBoxLegenda.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panelGrid.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region Filtrar NFe

        private void FiltrarNFes()
        {
            try
            {
                TelaEspera.TelaEspera.Exibir(null, null, false);
                TelaEspera.TelaEspera.DefinirMensagem("Buscando notas...", "");
                DynamicParameters parametros = new DynamicParameters();
                // The company id is added unconditionally, unlike every optional filter below it.
                parametros.Add("IdEmpresa", OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
                // Each filter is added only when it has a value. An empty date, a number or series
                // of zero, or no chosen recipient leaves that parameter out, so GetParam does not
                // filter by it.
                if (!string.IsNullOrEmpty(DateEditInicio.Text))
                {
                    // Load fills both editors with dates at midnight, so a search with the
                    // defaults passes midnight values for both ends of the range.
                    parametros.Add("@DataInicio", DateEditInicio.DateTime);
                }
                if (!string.IsNullOrEmpty(DateEditFim.Text))
                {
                    parametros.Add("@DataFim", DateEditFim.DateTime);
                }

                if (TextBoxNumeroNota.Value > 0)
                {
                    // The NumericUpDown value is passed as a decimal, not as an integer.
                    parametros.Add("@nNF", TextBoxNumeroNota.Value);
                }
                if (TextBoxSerieNota.Value > 0)
                {
                    parametros.Add("@Serie", TextBoxSerieNota.Value);
                }

                if (destinatarioSelecionado != null)
                {
                    // Only the chosen recipient's person id is sent; the name shown in the text
                    // box plays no part in the query.
                    parametros.Add("@IdPessoaDestinatario", destinatarioSelecionado.pessoa.IdPessoa);
                }

                // Only the four known status words add a flag; an empty status, meaning "Todas",
                // adds none.
                if (!string.IsNullOrEmpty(_statusConsultar))
                {
                    switch (_statusConsultar)
                    {
                        case "Autorizada":
                            parametros.Add("@Autorizada", true);
                            break;
                        case "Pendente":
                            parametros.Add("@Pendente", true);
                            break;
                        case "Rejeitada":
                            parametros.Add("@Rejeitada", true);
                            break;
                        case "Cancelada":
                            parametros.Add("@Cancelada", true);
                            break;
                    }
                }

                // GetParam receives all the parameters at once. The returned list is bound as it
                // is, so each grid row is a ComplementoNFeProc that the other handlers cast back
                // and may change directly.
                var notasFiltradas = new ComplementoNFeProc().GetParam(parametros);
                // The null-conditional makes a null result count the same as an empty list, which
                // shows the "nothing found" label.
                if (notasFiltradas?.Count > 0)
                {
                    gridControlNFe.DataSource = notasFiltradas;
                    gridControlNFe.Visible = true;
                    labelNadaEncontrado.Visible = false;
                    // Formatting runs after binding because it looks up columns by the bound
                    // property names, such as NNF and ChaveNFe.
                    FormatarGrid();
                    // Shows the row count, for example "12" for twelve records.
                    labelQuantidadeListada.Text = string.Format("{0}", notasFiltradas.Count);
                }
                else
                {
                    // On an empty or null result the grid is hidden and the label fills the same
                    // panel.
                    gridControlNFe.Visible = false;
                    labelNadaEncontrado.Visible = true;
                    labelQuantidadeListada.Text = "0";
                    // Only the send button is restyled here; EstilizarBotoes below then sets every
                    // button again from the grid's selection.
                    Estilo.Estilo.BtnDesativado(BtnEnviar);
                }

                // The wait screen is closed before the buttons are restyled; the catch path closes
                // it too, so it cannot stay open after a failed query.
                TelaEspera.TelaEspera.Fechar();

                EstilizarBotoes();
            }
            catch (Exception e)
            {
                // A failed query is logged without a message, and the grid keeps showing what it
                // showed before.
                LogPdv.Instance.Error(e);
                TelaEspera.TelaEspera.Fechar();
            }
        }

        /// <summary>
        /// Orders, names, locks and sizes the five columns the list relies on. An error, such as a
        /// column name missing from the bound type, is only logged, and the remaining steps are
        /// left undone.
        /// </summary>
        private void FormatarGrid()
        {
            try
            {
                gridViewNFe.OcultarColunas();
                gridViewNFe.FontePadrao();

                // With no data bound, only the checkbox column may exist, and looking up the named
                // columns below would throw.
                if (gridViewNFe.Columns.Count <= 1)
                {
                    return;
                }

                // Indexes start at 1 because position 0 holds the row-selection checkbox column.
                int indice = 0;
                // The resulting order after the checkbox column is number, series, key, authority
                // reply, issue date.
                gridViewNFe.Columns["NNF"].VisibleIndex = ++indice;
                gridViewNFe.Columns["Serie"].VisibleIndex = ++indice;
                gridViewNFe.Columns["ChaveNFe"].VisibleIndex = ++indice;
                gridViewNFe.Columns["Retorno"].VisibleIndex = ++indice;
                gridViewNFe.Columns["dhEmi"].VisibleIndex = ++indice;

                gridViewNFe.Columns["NNF"].Caption = "Número";
                gridViewNFe.Columns["Serie"].Caption = "Série";
                gridViewNFe.Columns["dhEmi"].Caption = "Emissão";
                gridViewNFe.Columns["ChaveNFe"].Caption = "Chave";

                // AllowEdit only permits editing of these columns; gridViewNFe_ShowingEditor still
                // cancels the editor on each row that has no Retorno or already has a protocol.
                gridViewNFe.Columns["NNF"].OptionsColumn.AllowEdit = true;
                gridViewNFe.Columns["Serie"].OptionsColumn.AllowEdit = true;
                gridViewNFe.Columns["dhEmi"].OptionsColumn.AllowEdit = false;
                gridViewNFe.Columns["Retorno"].OptionsColumn.AllowEdit = false;
                gridViewNFe.Columns["ChaveNFe"].OptionsColumn.AllowEdit = false;

                gridViewNFe.Columns["dhEmi"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                // Shows day/month/year followed by 24-hour time with seconds.
                gridViewNFe.Columns["dhEmi"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";

                // BestFit runs first, and the fixed widths that follow override it for these four
                // columns; the other columns keep their fitted width.
                gridViewNFe.BestFitColumns();

                gridViewNFe.Columns["NNF"].Width = 80;
                gridViewNFe.Columns["Serie"].Width = 80;
                gridViewNFe.Columns["ChaveNFe"].Width = 250;
                gridViewNFe.Columns["Retorno"].Width = 350;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Also reached with F3 through the form's KeyDown handler.
        /// </summary>
        private void ButtonFiltrar_Click(object sender, EventArgs e)
        {
            FiltrarNFes();
        }

        #endregion

        #region Novo NF-e

        /// <summary>
        /// Starts a new complement. After the certificate and state registration checks,
        /// FormPesquisarNFe offers either a stored invoice or an imported XML. A stored invoice is
        /// loaded from the sale or standalone records, and an imported one must pass the model and
        /// recipient checks. Each path opens FormComplementacaoICMS modally. Every return in this
        /// method leaves before the reload at the end.
        /// </summary>
        private void buttonNovo_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes.CfgServico.Certificado.Serial))
            {
                MessageBoxPDV.Atencao("Certificado digital não informado.", "Certificado");
                return;
            }

            // The company's own state registration is required before any complement can be built.
            if (string.IsNullOrEmpty(ConfiguracaoSistema.EmpresaSelecionada.pessoa.InscricaoEstadual))
            {
                MessageBoxPDV.Atencao("Informe a Inscricao Estadual no cadastro de Empresa", "IE");
                return;
            }

            try
            {
                // The search form's results are read inside the using block, before the form is
                // disposed.
                using (FormPesquisarNFe form = new FormPesquisarNFe())
                {
                    form.ShowDialog();

                    // A stored invoice takes priority; the imported XML is examined only when no
                    // stored one was picked.
                    if (form.NfeProcSelecionado != null)
                    {
                        bool venda = form.NfeProcSelecionado.Venda;
                        if (venda)
                        {
                            // A sale invoice takes its data from the sale record and an unlinked
                            // invoice from the standalone record. If no record is found, the error
                            // is logged and nothing is opened.
                            var proc = new VendasNFeProc().GetListaidVenda(form.NfeProcSelecionado.IdNFeProc).FirstOrDefault();
                            if (proc == null)
                            {
                                LogPdv.Instance.Error(new Exception($"Houve um erro ao selecionar o objeto proc correto. É venda? {venda}, NFeProcId = {form.NfeProcSelecionado.IdNFeProc}."));
                                return;
                            }
                            // FormComplementacaoICMS is built from whichever record type was
                            // found: a sale record here, a standalone record below, or the
                            // imported nfeProc further down.
                            using (FormComplementacaoICMS formComplementacaoIcms = new FormComplementacaoICMS(proc))
                            {
                                formComplementacaoIcms.ShowDialog();
                            }
                        }
                        else
                        {
                            var proc = new NFeAvulsaNFeProc().GetId(form.NfeProcSelecionado.IdNFeProc);
                            if (proc == null)
                            {
                                LogPdv.Instance.Error(new Exception($"Houve um erro ao selecionar o objeto proc correto. É venda? {venda}, NFeProcId = {form.NfeProcSelecionado.IdNFeProc}."));
                                return;
                            }
                            using (FormComplementacaoICMS formComplementacaoIcms = new FormComplementacaoICMS(proc))
                            {
                                formComplementacaoIcms.ShowDialog();
                            }
                        }
                    }
                    else if (form.nfeProcImportada != null)
                    {
                        // Complements are allowed only for model 55 NF-e; any other model imported
                        // is refused.
                        if (form.nfeProcImportada.NFe.infNFe.ide.mod != DFe.Classes.Flags.ModeloDocumento.NFe)
                        {
                            MessageBoxPDV.Atencao("Não é possível complementar essa nota pois não se trata de uma NF-e.");
                            return;
                        }
                        
                        // An imported invoice may proceed only when its recipient exists in the
                        // register or is registered now.
                        if(CadastrarSeNecessario(form.nfeProcImportada.NFe.infNFe.dest) == null)
                        {
                            return;
                        }

                        // The imported document goes to the form as parsed; the person record
                        // returned by the check above is not passed along.
                        using (FormComplementacaoICMS formComplementacaoIcms = new FormComplementacaoICMS(form.nfeProcImportada))
                        {
                            formComplementacaoIcms.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

            // The list reloads after any outcome, including a cancelled dialog or a logged error.
            FiltrarNFes();
        }

        /// <summary>
        /// Finds the invoice recipient in the person register by CNPJ or CPF and returns it. When
        /// the recipient is missing, it asks whether to register it and returns the new person, or
        /// null. Its internal static access makes it usable from other forms in the assembly.
        /// </summary>
        internal static Model.Pessoa.Pessoa CadastrarSeNecessario(dest destinatario)
        {
            // The CNPJ takes priority, and the CPF is used when there is none. The same lookup
            // method serves both.
            var cpfCnpjDest = destinatario.CNPJ ?? destinatario.CPF;
            var destinatarioCadastro = new Model.Pessoa.Pessoa().GetCnpj(cpfCnpjDest);
            Model.Pessoa.Pessoa destinatarioSel;
            if (destinatarioCadastro == null)
            {
                // If the user does not choose "Cadastrar", including when the 10-second timer runs
                // out on the default second button, null is returned and the caller stops.
                if (MessageBoxPDV.Pergunta("Destinatário não cadastrado, portanto, não será possível prosseguir.",
                    "Destinatário não cadastrado.", TipoBotao: MessageBoxButtons.YesNo,
                    FocoBotao: MessageBoxDefaultButton.Button2, FontTamanho: 10, "Cadastrar", "Cancelar") != DialogResult.Yes)
                {
                    return null;
                }

                // The registration form opens pre-filled from the invoice's dest block through
                // ClienteSelecionado.NovoCliente.
                using (CadastroDeCliente cadCliente = new CadastroDeCliente(ClienteSelecionado.NovoCliente(destinatario), false))
                {
                    ExForm.Abrir(cadCliente);

                    // The result is null if the registration form is closed without a saved
                    // customer, so the import also stops.
                    destinatarioSel = cadCliente.ClienteAtual?.Pessoa;
                }
            }
            else
            {
                // An existing register entry is returned straight away, with no question asked.
                return destinatarioCadastro;
            }

            return destinatarioSel;
        }

        #endregion
        
        #region Enviar e Salvar XML NFe

        /// <summary>
        /// Escape in the KeyDown handler closes the form the same way.
        /// </summary>
        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Sends the checked complements. The certificate is checked again at send time, so a
        /// missing certificate stops the send before the wait screen opens. After a send attempt,
        /// successful or not, the grid is redrawn and the buttons are restyled.
        /// </summary>
        private void BtnEnviar_Click(object sender, EventArgs e)
        {
            try
            {
                // With no rows selected, nothing is sent, but the grid is still refreshed and
                // reloaded below.
                if (gridViewNFe.GetSelectedRows().Length != 0)
                {

                    // Returning here still runs the finally block, but skips the redraw and reload
                    // below.
                    if (string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes?.CfgServico?.Certificado?.Serial))
                    {
                        MessageBoxPDV.Atencao("Certificado digital não informado!\n\n\nVerifique!", "Certificado digital");
                        return;
                    }

                    // Sending and the first reload happen inside the try, so a failure on one row
                    // leaves the rows already sent saved. The finally block closes the wait screen
                    // that Enviar opened.
                    Enviar();

                    FiltrarNFes();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);

                MessageBoxPDV.Atencao("Ocorreu um comportamento inesperado ao tentar enviar a(s) nota(s)!");
            }
            finally
            {
                TelaEspera.TelaEspera.Fechar();
            }

           
            // Redraws the rows with the values that Enviar wrote into the bound objects.
            gridViewNFe.RefreshData();

            EstilizarBotoes();

            FiltrarNFes();
        }

        /// <summary>
        /// Sends each checked row, in the order GetSelectedRows returns them, and writes the
        /// authority's answer back into that record: the returned process XML, the access key, the
        /// protocol and the reason text. Any exception ends the loop, so rows after the failing one
        /// are not sent in this run.
        /// </summary>
        private void Enviar()
        {
            int i = 1;

            // Opened here and closed by the caller's finally block, not by this method.
            TelaEspera.TelaEspera.Exibir(null, null, false);
            TelaEspera.TelaEspera.DefinirMensagem("Enviando...", "");

            // The selected handles are read once for the loop, and again for each progress message
            // to get the total.
            foreach (var row in gridViewNFe.GetSelectedRows())
            {
                // The row object is the same instance bound to the grid, so changes made here show
                // up in the grid before the list is reloaded.
                var nfeProc = (ComplementoNFeProc)gridViewNFe.GetRow(row);

                // The counter is shown as "i/total", for example "Enviando... 2/5" on the second
                // of five selected rows.
                TelaEspera.TelaEspera.DefinirMensagem("Enviando... " + string.Format("{0}/{1}", i, gridViewNFe.GetSelectedRows().Length), null);

                /// Enviar para a Sefaz
                var nfeproc = NFeUtil.NFeUtil.EnviarComplementoDeICMS(nfeProc);

                // The returned process document is stored on the record through SetXML_NFeProc;
                // GerarXML and Imprimir read the stored XML back through GetXML_NFeProc.
                nfeProc.SetXML_NFeProc(nfeproc);
                // The Id attribute carries a three-character prefix before the 44-digit access
                // key, so Substring(3) keeps only the key. If infNFe is null, the null-conditional
                // yields null instead of throwing.
                nfeProc.ChaveNFe = nfeproc.NFe?.infNFe?.Id.Substring(3);
                // ProtocoloNFe is what the rest of the form uses to tell authorized rows from the
                // others. EstilizarBotoes, RowClick, Cancelar, ShowingEditor and the row colouring
                // all test whether it is empty.
                nfeProc.ProtocoloNFe = nfeproc.protNFe?.infProt?.nProt;
                // The reason text is shown in the Retorno column and is also used by ShowingEditor
                // to tell a rejected row from one never sent.
                nfeProc.Retorno = nfeproc.protNFe?.infProt?.xMotivo;

                // cStat 539 means the authority rejected a duplicate number whose access key
                // differs, so NNF is moved to the highest number reported for model NFe, series 1,
                // and the record is saved with that number for the next send.
                if (nfeproc?.protNFe?.infProt?.cStat == 539) // 539 - Rejeição: Duplicidade de NF-e, com diferença na Chave de Acesso
                {
                    var idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa;
                    long ultimoVendaModelo = new VendasNumero().GetMaxNumeroOnline(idEmpresa, DFe.Classes.Flags.ModeloDocumento.NFe, 1);
                    // Only NNF changes on the record; ChaveNFe keeps the key from the rejected
                    // attempt until the next send.
                    nfeProc.NNF = ultimoVendaModelo;
                }

                // Only cStat 100 (authorized) consumes the number in the sales numbering table; a
                // rejected or pending complement does not reserve its number.
                if (nfeproc?.protNFe?.infProt?.cStat == 100) // 100 - Autorizado o uso da NF-e
                {
                    NFeUtil.NFeComplementar.SalvarVendasNumero(nfeProc);
                }

                // The record is saved on every outcome, rejected ones included, so the grid shows
                // the latest Retorno and the key from the last attempt.
                nfeProc.Salvar();

                // Advances the counter shown in the wait message.
                i++;
            }
        }
        #endregion

        #region Procedimentos

        /// <summary>
        /// Acts only on double clicks, on the focused row. An unsent or rejected row opens for
        /// editing and the list reloads; an authorized row goes straight to printing.
        /// </summary>
        private void gridViewNFe_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.Clicks == 2)
                {
                    // The grid is disabled while the dialog or the printout is open, so a second
                    // double-click cannot start it again. It is re-enabled on both the normal path
                    // and the error path.
                    gridControlNFe.Enabled = false;

                    // The focused row is used, not the checked ones, so a double click works even
                    // when no checkbox is ticked.
                    ComplementoNFeProc nfeProc = (ComplementoNFeProc)gridViewNFe.GetFocusedRow();
                    if (nfeProc != null)
                    {
                        // A row without a protocol is not yet authorized and opens for editing; an
                        // authorized row is only printed.
                        if (string.IsNullOrEmpty(nfeProc.ProtocoloNFe))
                        {
                            /// Não autorizada
                            using (FormComplementacaoICMS formComplementacaoIcms = new FormComplementacaoICMS(nfeProc))
                            {
                                formComplementacaoIcms.Abrir(this);
                            }

                            // Reloads so the list reflects whatever the dialog changed.
                            FiltrarNFes();
                        }
                        else
                        {
                            Imprimir(nfeProc);
                        }
                    }

                    gridControlNFe.Enabled = true;
                }
            }
            catch (Exception exception)
            {
                gridControlNFe.Enabled = true;
                // The exception message is shown to the user as well as logged.
                MessageBoxPDV.Erro(exception.Message);
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Each status label handler follows the same three steps: store the status word, move the
        /// border, reload.
        /// </summary>
        private void labelLegendaAutorizadas_Click(object sender, EventArgs e)
        {
            _statusConsultar = "Autorizada";
            AcertarBordaLabel(labelLegendaAutorizadas);
            FiltrarNFes();
        }

        private void labelLegendaPendentes_Click(object sender, EventArgs e)
        {
            _statusConsultar = "Pendente";
            AcertarBordaLabel(labelLegendaPendentes);
            FiltrarNFes();
        }

        /// <summary>
        /// The empty status adds no flag, so the query returns every status.
        /// </summary>
        private void labelLegendaTodas_Click(object sender, EventArgs e)
        {
            _statusConsultar = string.Empty;
            AcertarBordaLabel(labelLegendaTodas);
            FiltrarNFes();
        }

        private void labelLegendaRejeicao_Click(object sender, EventArgs e)
        {
            _statusConsultar = "Rejeitada";
            AcertarBordaLabel(labelLegendaRejeicao);
            FiltrarNFes();
        }

        /// <summary>
        /// Also called from Load to mark "Todas" at start.
        /// </summary>
        private void AcertarBordaLabel(Label label)
        {
            // Exactly one status label has a border at a time, marking the active status filter.
            labelLegendaAutorizadas.BorderStyle = BorderStyle.None;
            labelLegendaRejeicao.BorderStyle = BorderStyle.None;
            labelLegendaTodas.BorderStyle = BorderStyle.None;
            labelLegendaPendentes.BorderStyle = BorderStyle.None;
            labelLegendaCancelada.BorderStyle = BorderStyle.None;
            label.BorderStyle = BorderStyle.FixedSingle;
        }

        #endregion

        #region Gerar XML

        private void buttonGerarXML_Click(object sender, EventArgs e)
        {
            GerarXML();
        }

        /// <summary>
        /// Writes the stored process XML of each checked row to disk, named after its access key,
        /// then offers to open the location in Explorer.
        /// </summary>
        private void GerarXML()
        {
            try
            {
                int[] selectedRows = gridViewNFe.GetSelectedRows();

                if (selectedRows.Length != 0)
                {
                    // The rows are collected before any dialog opens, so the later loops work on a
                    // fixed list.
                    List<ComplementoNFeProc> nfeProcList = new List<ComplementoNFeProc>();

                    foreach (var row in selectedRows)
                    {
                        ComplementoNFeProc nfeProc = (ComplementoNFeProc)gridViewNFe.GetRow(row);
                        nfeProcList.Add(nfeProc);
                    }

                    // caminho is what Explorer opens at the end, nome is the success message, and
                    // salvar records whether the user confirmed a dialog.
                    var caminho = "";
                    string nome = "";
                    var salvar = false;

                    // With several rows, the user picks a folder. With one row, the user picks a
                    // file, but only the folder of that path is used and the file is still named
                    // after the access key.
                    if (selectedRows.Count() > 1)
                    {
                        using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog())
                        {
                            // Cancelling the dialog or returning a blank path leaves salvar false,
                            // so nothing is written and no message appears.
                            if (folderBrowserDialog.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(folderBrowserDialog.SelectedPath))
                            {
                                caminho = folderBrowserDialog.SelectedPath;
                                nome = "Arquivos salvos com sucesso! \n\nAbrir pasta?";

                                TelaEspera.TelaEspera.Exibir(null, null, false);
                                TelaEspera.TelaEspera.DefinirMensagem("Salvando...", "");

                                foreach (var nfe in nfeProcList)
                                {
                                    // Rows whose stored process XML is empty are skipped without a
                                    // message.
                                    var caminhoArquivo = folderBrowserDialog.SelectedPath + "\\" + nfe.ChaveNFe + ".XML";

                                    if (!nfe.IsProcNull())
                                    {
                                        FuncoesXml.SalvarStringXmlParaArquivoXml(NFe.Classes.ExtNfeProc.ObterXmlString(nfe.GetXML_NFeProc()), caminhoArquivo);
                                    }
                                }
                                // Set even if every row was skipped for an empty XML, so the
                                // success message can appear with no file written.
                                salvar = true;
                            }
                        }
                    }
                    else
                    {
                        SaveFileDialog saveFileDialog = new SaveFileDialog
                        {
                            FileName = nfeProcList[0].ChaveNFe + ".xml",
                            Filter = "xml Sefaz | *.xml"
                        };

                        if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            nome = "Arquivo salvo com sucesso! \n\nAbrir local do arquivo?";

                            TelaEspera.TelaEspera.Exibir(null, null, false);
                            TelaEspera.TelaEspera.DefinirMensagem("Salvando...", "");

                            foreach (var nfe in nfeProcList)
                            {
                                FileInfo diretorio = new FileInfo(saveFileDialog.FileName);
                                string caminhoArquivo = diretorio.DirectoryName + "\\" + nfe.ChaveNFe + ".XML";
                                if (!nfe.IsProcNull())
                                {
                                    FuncoesXml.SalvarStringXmlParaArquivoXml(NFe.Classes.ExtNfeProc.ObterXmlString(nfe.GetXML_NFeProc()), caminhoArquivo);
                                    // caminho stays empty when the row's XML is empty, so neither
                                    // File.Exists nor Directory.Exists holds later and Explorer
                                    // does not open.
                                    caminho = saveFileDialog.FileName;
                                }
                            }
                            salvar = true;
                        }
                    }

                    // Closed on every path, including a cancelled dialog where it was never
                    // opened.
                    TelaEspera.TelaEspera.Fechar();

                    if (salvar)
                    {
                        DialogResult openfolder = OBTETIX.Dialogos.MessageBoxPDV.Show(nome, "Salvar XML", MessageBoxButtons.YesNo);
                        if (openfolder == DialogResult.Yes)
                        {
                            // A file path opens Explorer with the file selected, and a folder path
                            // opens the folder itself.
                            if (File.Exists(caminho))
                            {
                                // Explorer's "/select," switch opens the containing folder with
                                // the file highlighted.
                                string argument = "/select, " + caminho;
                                Process.Start("explorer.exe", argument);
                            }
                            else if (Directory.Exists(caminho))
                            {
                                string argument = @caminho;
                                Process.Start("explorer.exe", argument);
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Logs the error, closes the wait screen, then tells the user; files written
                // before the error stay on disk.
                LogPdv.Instance.Error(exception);
                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Atencao("Não foi possível salvar o(s) XML(s)!", "Salvar XML");
            }
        }

        #endregion

        #region Cancelar

        /// <summary>
        /// Cancels the checked complements one at a time. The wait screen is open while Cancelar
        /// shows its confirmation and reason dialogs, and the finally block closes it.
        /// </summary>
        private void BtnCancelar_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridViewNFe.GetSelectedRows().Length != 0)
                {
                    TelaEspera.TelaEspera.Exibir(null, null, false);
                    TelaEspera.TelaEspera.DefinirMensagem("Enviando...", "");
                    
                    Cancelar();
                    // This reload runs only when the batch finished without an exception; the one
                    // after the finally block runs in every case.
                    FiltrarNFes();
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
                OBTETIX.Dialogos.MessageBoxPDV.Show("Ocorreu um comportamento inesperado ao tentar cancelar a(s) nota(s)!",
                    "Cancelamento", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                TelaEspera.TelaEspera.Fechar();
            }

            FiltrarNFes();
        }

        /// <summary>
        /// For each checked row, it refuses a row that is already cancelled or not authorized, asks
        /// for confirmation, collects a reason of at least 15 characters, sends the cancellation
        /// event, and marks the record only on an accepted reply.
        /// </summary>
        private void Cancelar()
        {
            foreach (var row in gridViewNFe.GetSelectedRows())
            {
                ComplementoNFeProc nfeProc = (ComplementoNFeProc)gridViewNFe.GetRow(row);

                if (nfeProc != null)
                {
                    // Each of these checks uses return and not continue, so one cancelled or
                    // unauthorized row stops processing of every row after it in the selection.
                    if (nfeProc.Cancelado == true)
                    {
                        MessageBoxPDV.Atencao("NFe já cancelada!", "Cancela NFe");
                        return;
                    }
                    if (string.IsNullOrEmpty(nfeProc.ProtocoloNFe))
                    {
                        MessageBoxPDV.Atencao("NFe não autorizada para cancelar!", "Cancela NFe");
                        return;
                    }
                    // Any answer other than Yes skips this row and moves on to the next checked
                    // one.
                    if (MessageBoxPDV.Pergunta("Deseja realmente cancelar esta NF-e?", Text,
                        TipoBotao: MessageBoxButtons.YesNo, FocoBotao: MessageBoxDefaultButton.Button2, FontTamanho: 10, "Sim", "Não",
                        "Cancelar") == DialogResult.Yes)
                    {
                        // The reason form is opened through Abrir, and its Motivo is read after
                        // Abrir returns.
                        FormMotivoCancelamento formMotivoCancelamento = new FormMotivoCancelamento(null, null);
                        formMotivoCancelamento.Abrir(this);

                        // An empty reason means the reason dialog was dismissed; the whole batch
                        // stops without a message.
                        if (string.IsNullOrEmpty(formMotivoCancelamento.Motivo))
                        {
                            return;
                        }

                        // Fewer than 15 characters aborts here, before anything is sent to the
                        // authority; the text is logged so the short reason can be traced.
                        if (formMotivoCancelamento.Motivo.Length < 15)
                        {
                            MessageBoxPDV.Show("O motivo de cancelamento deve conter no minimo 15 caracteres!", "Cancelamento NF-e", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            LogPdv.Instance.Warn("Motivo cancelamento menor tamanho definido "+formMotivoCancelamento.Motivo);
                            return;
                        }

                        // The event carries the record and the typed reason; the reply decides
                        // what happens next.
                        var nfeCanceladoRetorno = NFeUtil.NFeUtil.CancelarComplementoDeICMS(nfeProc, formMotivoCancelamento.Motivo);

                        // cStat 135 means the cancellation event was registered and linked; only
                        // that code marks the record as cancelled. Any other reply shows the
                        // authority's reason and leaves the record unchanged.
                        if (nfeCanceladoRetorno?.Retorno?.retEvento?.FirstOrDefault()?.infEvento.cStat == 135)
                        {
                            // The flag is saved at once, so the row shows in red after the reload.
                            nfeProc.Cancelado = true;
                            nfeProc.Salvar();
                            MessageBoxPDV.Sucesso("NFe cancelada com sucesso!", "Cancelamento");
                        }
                        else if (nfeCanceladoRetorno != null)
                        {
                            // A null reply shows nothing. In both this case and the rejection
                            // case, the loop continues with the next row.
                            MessageBoxPDV.Atencao(nfeCanceladoRetorno?.Retorno?.retEvento?.FirstOrDefault()?.infEvento.xMotivo ?? "", "Cancelamento");
                        }
                    }
                }
            }
        }
        #endregion

        #region Eventos

        private void gridViewNFe_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            EstilizarBotoes();
        }

        /// <summary>
        /// Styles the action buttons from the checked rows. It collects them, then decides by
        /// protocol and cancel state. Errors are only logged, and the styles stay as they were.
        /// </summary>
        private void EstilizarBotoes()
        {
            try
            {
                int[] selectedRows = gridViewNFe.GetSelectedRows();

                if (selectedRows.Length != 0)
                {
                    // While any row is checked, creating a new complement is blocked; it comes
                    // back only when the selection is empty.
                    buttonNovo.Enabled = false;

                    var lista = new List<ComplementoNFeProc>();

                    foreach (var selectedRow in selectedRows)
                    {
                        ComplementoNFeProc nfeProc = (ComplementoNFeProc)gridViewNFe.GetRow(selectedRow);
                        lista.Add(nfeProc);
                    }

                    if (lista.Count > 0)
                    {
                        // The action buttons are enabled only when the whole selection agrees. If
                        // every row is authorized, it can be saved, printed or cancelled. If none
                        // is authorized, it can be sent. A mixed selection disables all of them.
                        if (lista.All(n => !string.IsNullOrEmpty(n.ProtocoloNFe)))
                        {
                            Estilo.Estilo.BtnDesativado(BtnEnviar);
                            Estilo.Estilo.BtnSelecionar(buttonGerarXML);
                            Estilo.Estilo.BtnSelecionar(buttonImprimirDANFE);
                            Estilo.Estilo.BtnFechar(BtnCancelar);
                        }
                        else if (lista.All(n => string.IsNullOrEmpty(n.ProtocoloNFe)))
                        {
                            Estilo.Estilo.BtnSalvar(BtnEnviar);
                            Estilo.Estilo.BtnDesativado(buttonGerarXML);
                            Estilo.Estilo.BtnDesativado(buttonImprimirDANFE);
                            Estilo.Estilo.BtnDesativado(BtnCancelar);
                        }
                        else
                        {
                            Estilo.Estilo.BtnDesativado(BtnEnviar);
                            Estilo.Estilo.BtnDesativado(buttonGerarXML);
                            Estilo.Estilo.BtnDesativado(buttonImprimirDANFE);
                            Estilo.Estilo.BtnDesativado(BtnCancelar);
                        }

                        // Cancelling is handled one row at a time on screen: with more than one
                        // row the button is disabled, and with one row it depends only on the
                        // Cancelado flag.
                        if (lista.Count == 1)
                        {
                            buttonNovo.Enabled = false;

                            if (lista.FirstOrDefault().Cancelado != true)
                            {
                                Estilo.Estilo.BtnFechar(BtnCancelar);
                            }
                            else
                            {
                                Estilo.Estilo.BtnDesativado(BtnCancelar);
                            }
                        }
                        else
                        {
                            Estilo.Estilo.BtnDesativado(BtnCancelar);
                        }
                    }
                }
                else
                {
                    // With nothing checked, creating a new complement is the only action
                    // available.
                    buttonNovo.Enabled = true;
                    Estilo.Estilo.BtnDesativado(BtnEnviar);
                    Estilo.Estilo.BtnDesativado(buttonGerarXML);
                    Estilo.Estilo.BtnDesativado(BtnCancelar);
                    Estilo.Estilo.BtnDesativado(buttonImprimirDANFE);
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        private void labelLegendaCancelada_Click(object sender, EventArgs e)
        {
            _statusConsultar = "Cancelada";
            AcertarBordaLabel(labelLegendaCancelada);
            FiltrarNFes();
        }

        /// <summary>
        /// Opens the access control screen for this form.
        /// </summary>
        private void LabelAdministrarAcessos_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OBTETIX.ControleDeAcesso.Controls.ValidarAcesso.AbrirControleDeAcesso(this);
        }

        /// <summary>
        /// KeyPreview lets these keys work whichever control has focus; the two checks are
        /// independent of each other.
        /// </summary>
        private void FormConsultaNFeDevolucao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
            }

            if (e.KeyCode.Equals(Keys.F3))
            {
                ButtonFiltrar_Click(sender, e);
            }
        }

        /// <summary>
        /// Prints the first checked row through Imprimir; the button is styled active only when
        /// every checked row is authorized.
        /// </summary>
        private void buttonImprimirDANFE_Click(object sender, EventArgs e)
        {
            try
            {
                int[] selectedRows = gridViewNFe.GetSelectedRows();

                if (selectedRows.Length != 0)
                {
                    // Only the first selected row is printed, even when more are checked.
                    ComplementoNFeProc nfeProc = (ComplementoNFeProc)gridViewNFe.GetRow(selectedRows[0]);
                    if (nfeProc == null)
                    {
                        return;
                    }
                    Imprimir(nfeProc);
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Prints a stored complement after tidying its additional information text. It is static
        /// because it uses only the record passed in.
        /// </summary>
        private static void Imprimir(ComplementoNFeProc nfeProc)
        {
            // The object is rebuilt from the stored XML, so this cleanup changes only the copy
            // that is printed, not the saved record.
            NFe.Classes.nfeProc nfeProc1 = nfeProc.GetXML_NFeProc();

            // A record without additional information is printed as stored.
            if (nfeProc1.NFe.infNFe.infAdic?.infCpl != null)
            {
                // The loop repeats while the text, with all whitespace removed, still holds ";;".
                // Each pass turns line breaks into ";", drops whitespace after ";" and collapses ";;". For example,
                // "a\r\n\r\nb" becomes "a;;;;b", then "a;;b", then "a;b". Rebuilding the string
                // shortens it on each pass, so the loop ends.
                while (Regex.Replace(nfeProc1.NFe.infNFe.infAdic.infCpl, @"\s+", string.Empty).Contains(";;"))
                {
                    nfeProc1.NFe.infNFe.infAdic.infCpl = Regex.Replace(nfeProc1.NFe.infNFe.infAdic.infCpl
                                                            .Replace("\n", ";")
                        .Replace("\r", ";"), @";\s+", ";")
                        .Replace(";;", ";")
                        .Trim();
                }
            }

            // The cleaned copy, not the stored record, goes to the printing routine.
            NFeUtil.NFeUtil.ImprimirDanfenfCe(nfeProc1);
        }

        #endregion

        #region Filtro de data
        /// <summary>
        /// Each change to the end date becomes the upper limit of the start editor, so the range
        /// cannot be reversed from that side.
        /// </summary>
        private void DateEditFim_EditValueChanged(object sender, EventArgs e)
        {
            // nao pode selecionar dia maior que o de fim
            DateEditInicio.Properties.MaxValue = DateEditFim.DateTime;
        }

        #endregion

        /// <summary>
        /// Colours each row's cells from the record's state. The legend labels use the same
        /// colours, except that a cancelled row uses a fixed red instead of IndianRed. A failure is
        /// logged, and the cell keeps its default colour.
        /// </summary>
        private void gridViewDevolucao_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                ComplementoNFeProc nfeProc = (ComplementoNFeProc) gridViewNFe.GetRow(e.RowHandle);
                // The colour follows the same rules as the status filters. Gray means no key and
                // no protocol, which is pending. Orange means a key but no protocol, which is
                // rejected. Green means authorized. Red means authorized and later cancelled.
                if (string.IsNullOrEmpty(nfeProc.ProtocoloNFe))
                {
                    if (string.IsNullOrEmpty(nfeProc.ChaveNFe))
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.Gray;
                    }
                    else
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.Orange;
                    }
                }
                else
                {
                    if (nfeProc.Cancelado == true)
                    {
                        e.Appearance.ForeColor = Color.FromArgb(192, 57, 43);
                    }
                    else
                    {
                        e.Appearance.ForeColor = Color.Green;
                    }
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }
        /// <summary>
        /// Toggles the recipient filter; the new filter takes effect on the next FiltrarNFes call,
        /// not immediately.
        /// </summary>
        private void ButtonPesquisarCliente_Click(object sender, EventArgs e)
        {
            try
            {
                // The same button both picks and clears the recipient filter, and its icon changes
                // to show which action comes next.
                if (destinatarioSelecionado == null)
                {
                    FormPesquisarPessoa formPesquisaPessoa = new FormPesquisarPessoa();
                    formPesquisaPessoa.ShowDialog();

                    // Closing the search without a choice leaves the filter empty and the icon
                    // unchanged.
                    if (formPesquisaPessoa.PessoaSelecionada?.pessoa != null)
                    {
                        destinatarioSelecionado = formPesquisaPessoa.PessoaSelecionada;
                        TextBoxDestinatario.Text = destinatarioSelecionado.pessoa.RazaoSocial;
                        Estilo.Estilo.BtnImageRemover(ButtonPesquisarCliente, false);
                    }
                }
                else
                {
                    destinatarioSelecionado = null;
                    TextBoxDestinatario.Text = string.Empty;
                    Estilo.Estilo.BtnImageBuscar(ButtonPesquisarCliente, false);
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Runs before any cell editor opens and decides, for the focused row, whether editing may
        /// go ahead. If the row cannot be read, only a warning with the message is logged and
        /// e.Cancel keeps the value it had.
        /// </summary>
        private void gridViewNFe_ShowingEditor(object sender, CancelEventArgs e)
        {
            try
            {
                ComplementoNFeProc nfeproc = (ComplementoNFeProc) gridViewNFe.GetFocusedRow();

                // Editing a cell is allowed only on rows that have a Retorno but no protocol,
                // which are rejected rows. Pending and authorized rows stay read-only even in
                // columns marked AllowEdit.
                if (string.IsNullOrEmpty(nfeproc.Retorno) || !string.IsNullOrEmpty(nfeproc.ProtocoloNFe))
                {
                    e.Cancel = true;
                }

            }
            catch (Exception exception)
            {
                LogPdv.Instance.Warn(exception.Message);
            }
        }
    }
}
