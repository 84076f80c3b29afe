namespace OBTETIX.Telas.CTe
{
    partial class FormConsultaCTe
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormConsultaCTe));
            this.groupBoxFornecedor = new System.Windows.Forms.GroupBox();
            this.ButtonSelecionarFornecedor = new System.Windows.Forms.Button();
            this.TextBoxDestinatario = new System.Windows.Forms.TextBox();
            this.ButtonFiltrar = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.TextBoxNumeroNota = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DateEditFim = new DevExpress.XtraEditors.DateEdit();
            this.DateEditInicio = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.labelNadaEncontrado = new System.Windows.Forms.Label();
            this.gridControlCTe = new DevExpress.XtraGrid.GridControl();
            this.gridViewCTe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panelFiltros = new System.Windows.Forms.Panel();
            this.labelQuantidadeListada = new System.Windows.Forms.Label();
            this.groupBoxSerie = new System.Windows.Forms.GroupBox();
            this.TextBoxSerieNota = new System.Windows.Forms.NumericUpDown();
            this.groupBoxLegenda = new System.Windows.Forms.GroupBox();
            this.labelLegendaCancelada = new System.Windows.Forms.Label();
            this.labelLegendaRejeicao = new System.Windows.Forms.Label();
            this.labelLegendaTodas = new System.Windows.Forms.Label();
            this.labelLegendaPendentes = new System.Windows.Forms.Label();
            this.labelLegendaAutorizadas = new System.Windows.Forms.Label();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.buttonImprimir = new System.Windows.Forms.Button();
            this.BtnCancelar = new System.Windows.Forms.Button();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.buttonNovo = new System.Windows.Forms.Button();
            this.BtnEnviar = new System.Windows.Forms.Button();
            this.buttonGerarXML = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBoxFornecedor.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxNumeroNota)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCTe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCTe)).BeginInit();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panelFiltros.SuspendLayout();
            this.groupBoxSerie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxSerieNota)).BeginInit();
            this.groupBoxLegenda.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.panelGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxFornecedor
            // 
            this.groupBoxFornecedor.Controls.Add(this.ButtonSelecionarFornecedor);
            this.groupBoxFornecedor.Controls.Add(this.TextBoxDestinatario);
            this.groupBoxFornecedor.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBoxFornecedor.Location = new System.Drawing.Point(348, 9);
            this.groupBoxFornecedor.Name = "groupBoxFornecedor";
            this.groupBoxFornecedor.Size = new System.Drawing.Size(460, 69);
            this.groupBoxFornecedor.TabIndex = 2;
            this.groupBoxFornecedor.TabStop = false;
            this.groupBoxFornecedor.Text = "Cliente";
            // 
            // ButtonSelecionarFornecedor
            // 
            this.ButtonSelecionarFornecedor.BackColor = System.Drawing.Color.White;
            this.ButtonSelecionarFornecedor.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.ButtonSelecionarFornecedor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonSelecionarFornecedor.FlatAppearance.BorderSize = 0;
            this.ButtonSelecionarFornecedor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonSelecionarFornecedor.Location = new System.Drawing.Point(416, 30);
            this.ButtonSelecionarFornecedor.Name = "ButtonSelecionarFornecedor";
            this.ButtonSelecionarFornecedor.Size = new System.Drawing.Size(26, 25);
            this.ButtonSelecionarFornecedor.TabIndex = 6;
            this.ButtonSelecionarFornecedor.UseVisualStyleBackColor = false;
            this.ButtonSelecionarFornecedor.Click += new System.EventHandler(this.ButtonSelecionarFornecedor_Click);
            // 
            // TextBoxDestinatario
            // 
            this.TextBoxDestinatario.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBoxDestinatario.Enabled = false;
            this.TextBoxDestinatario.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.TextBoxDestinatario.Location = new System.Drawing.Point(11, 29);
            this.TextBoxDestinatario.Name = "TextBoxDestinatario";
            this.TextBoxDestinatario.Size = new System.Drawing.Size(432, 27);
            this.TextBoxDestinatario.TabIndex = 0;
            // 
            // ButtonFiltrar
            // 
            this.ButtonFiltrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonFiltrar.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.ButtonFiltrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonFiltrar.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonFiltrar.FlatAppearance.BorderSize = 0;
            this.ButtonFiltrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonFiltrar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.ButtonFiltrar.ForeColor = System.Drawing.Color.White;
            this.ButtonFiltrar.Image = global::OBTETIX.Telas.Properties.Resources.IconFiltroBranco;
            this.ButtonFiltrar.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.ButtonFiltrar.Location = new System.Drawing.Point(820, 10);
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
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBox2.Location = new System.Drawing.Point(211, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(123, 55);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Nota";
            // 
            // TextBoxNumeroNota
            // 
            this.TextBoxNumeroNota.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.TextBoxNumeroNota.Location = new System.Drawing.Point(16, 19);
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
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBox1.Location = new System.Drawing.Point(5, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(194, 129);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Data de emissão";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.SystemColors.Control;
            this.label2.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.label2.Location = new System.Drawing.Point(14, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 24);
            this.label2.TabIndex = 64;
            this.label2.Text = "Até";
            // 
            // DateEditFim
            // 
            this.DateEditFim.EditValue = null;
            this.DateEditFim.Location = new System.Drawing.Point(58, 72);
            this.DateEditFim.Name = "DateEditFim";
            this.DateEditFim.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12.15F);
            this.DateEditFim.Properties.Appearance.Options.UseFont = true;
            this.DateEditFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditFim.Size = new System.Drawing.Size(125, 28);
            this.DateEditFim.TabIndex = 1;
            this.DateEditFim.EditValueChanged += new System.EventHandler(this.DateEditFim_EditValueChanged);
            // 
            // DateEditInicio
            // 
            this.DateEditInicio.EditValue = null;
            this.DateEditInicio.Location = new System.Drawing.Point(58, 35);
            this.DateEditInicio.Name = "DateEditInicio";
            this.DateEditInicio.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12.15F);
            this.DateEditInicio.Properties.Appearance.Options.UseFont = true;
            this.DateEditInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditInicio.Size = new System.Drawing.Size(125, 28);
            this.DateEditInicio.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.label1.Location = new System.Drawing.Point(14, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 24);
            this.label1.TabIndex = 63;
            this.label1.Text = "De:";
            // 
            // labelNadaEncontrado
            // 
            this.labelNadaEncontrado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelNadaEncontrado.Font = new System.Drawing.Font("Segoe WP", 20.25F);
            this.labelNadaEncontrado.ForeColor = System.Drawing.Color.IndianRed;
            this.labelNadaEncontrado.Location = new System.Drawing.Point(3, 0);
            this.labelNadaEncontrado.Name = "labelNadaEncontrado";
            this.labelNadaEncontrado.Size = new System.Drawing.Size(952, 63);
            this.labelNadaEncontrado.TabIndex = 2;
            this.labelNadaEncontrado.Text = "Nenhum resultado para este filtro.";
            this.labelNadaEncontrado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelNadaEncontrado.Visible = false;
            // 
            // gridControlCTe
            // 
            this.gridControlCTe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCTe.Location = new System.Drawing.Point(0, 0);
            this.gridControlCTe.MainView = this.gridViewCTe;
            this.gridControlCTe.Name = "gridControlCTe";
            this.gridControlCTe.Size = new System.Drawing.Size(958, 381);
            this.gridControlCTe.TabIndex = 1;
            this.gridControlCTe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCTe});
            // 
            // gridViewCTe
            // 
            this.gridViewCTe.ActiveFilterEnabled = false;
            this.gridViewCTe.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewCTe.Appearance.Row.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewCTe.Appearance.Row.Options.UseFont = true;
            this.gridViewCTe.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewCTe.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewCTe.GridControl = this.gridControlCTe;
            this.gridViewCTe.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewCTe.Name = "gridViewCTe";
            this.gridViewCTe.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gridViewCTe.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.gridViewCTe.OptionsMenu.EnableColumnMenu = false;
            this.gridViewCTe.OptionsMenu.EnableFooterMenu = false;
            this.gridViewCTe.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewCTe.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewCTe.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewCTe.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewCTe.OptionsMenu.ShowSplitItem = false;
            this.gridViewCTe.OptionsSelection.MultiSelect = true;
            this.gridViewCTe.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewCTe.OptionsView.ShowGroupPanel = false;
            this.gridViewCTe.OptionsView.ShowIndicator = false;
            this.gridViewCTe.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewCTe.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewCTe_RowClick);
            this.gridViewCTe.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewCTe_RowCellStyle);
            this.gridViewCTe.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewCTe_SelectionChanged);
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 1;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelFiltros, 0, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelBotoes, 0, 2);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelGrid, 0, 1);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 3;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 143F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(964, 611);
            this.tableLayoutPanelPrincipal.TabIndex = 4;
            // 
            // panelFiltros
            // 
            this.panelFiltros.Controls.Add(this.labelQuantidadeListada);
            this.panelFiltros.Controls.Add(this.groupBoxSerie);
            this.panelFiltros.Controls.Add(this.groupBoxLegenda);
            this.panelFiltros.Controls.Add(this.groupBoxFornecedor);
            this.panelFiltros.Controls.Add(this.ButtonFiltrar);
            this.panelFiltros.Controls.Add(this.groupBox2);
            this.panelFiltros.Controls.Add(this.groupBox1);
            this.panelFiltros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFiltros.Location = new System.Drawing.Point(3, 3);
            this.panelFiltros.Name = "panelFiltros";
            this.panelFiltros.Size = new System.Drawing.Size(958, 137);
            this.panelFiltros.TabIndex = 1;
            // 
            // labelQuantidadeListada
            // 
            this.labelQuantidadeListada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQuantidadeListada.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.labelQuantidadeListada.ForeColor = System.Drawing.Color.DimGray;
            this.labelQuantidadeListada.Location = new System.Drawing.Point(819, 92);
            this.labelQuantidadeListada.Name = "labelQuantidadeListada";
            this.labelQuantidadeListada.Size = new System.Drawing.Size(129, 27);
            this.labelQuantidadeListada.TabIndex = 8;
            this.labelQuantidadeListada.Text = "0";
            this.labelQuantidadeListada.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxSerie
            // 
            this.groupBoxSerie.Controls.Add(this.TextBoxSerieNota);
            this.groupBoxSerie.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBoxSerie.Location = new System.Drawing.Point(214, 79);
            this.groupBoxSerie.Name = "groupBoxSerie";
            this.groupBoxSerie.Size = new System.Drawing.Size(123, 55);
            this.groupBoxSerie.TabIndex = 2;
            this.groupBoxSerie.TabStop = false;
            this.groupBoxSerie.Text = "Série";
            // 
            // TextBoxSerieNota
            // 
            this.TextBoxSerieNota.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.TextBoxSerieNota.Location = new System.Drawing.Point(16, 18);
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
            this.groupBoxLegenda.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.groupBoxLegenda.Location = new System.Drawing.Point(348, 79);
            this.groupBoxLegenda.Name = "groupBoxLegenda";
            this.groupBoxLegenda.Size = new System.Drawing.Size(460, 55);
            this.groupBoxLegenda.TabIndex = 9;
            this.groupBoxLegenda.TabStop = false;
            this.groupBoxLegenda.Text = "Legenda";
            // 
            // labelLegendaCancelada
            // 
            this.labelLegendaCancelada.AutoSize = true;
            this.labelLegendaCancelada.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaCancelada.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.labelLegendaCancelada.ForeColor = System.Drawing.Color.IndianRed;
            this.labelLegendaCancelada.Location = new System.Drawing.Point(128, 22);
            this.labelLegendaCancelada.Name = "labelLegendaCancelada";
            this.labelLegendaCancelada.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaCancelada.Size = new System.Drawing.Size(86, 21);
            this.labelLegendaCancelada.TabIndex = 11;
            this.labelLegendaCancelada.Text = "Cancelada(s)";
            this.labelLegendaCancelada.Click += new System.EventHandler(this.labelLegendaCancelada_Click);
            // 
            // labelLegendaRejeicao
            // 
            this.labelLegendaRejeicao.AutoSize = true;
            this.labelLegendaRejeicao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaRejeicao.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.labelLegendaRejeicao.ForeColor = System.Drawing.Color.Orange;
            this.labelLegendaRejeicao.Location = new System.Drawing.Point(220, 21);
            this.labelLegendaRejeicao.Name = "labelLegendaRejeicao";
            this.labelLegendaRejeicao.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaRejeicao.Size = new System.Drawing.Size(80, 21);
            this.labelLegendaRejeicao.TabIndex = 10;
            this.labelLegendaRejeicao.Text = "Rejeitada(s)";
            this.labelLegendaRejeicao.Click += new System.EventHandler(this.labelLegendaRejeicao_Click);
            // 
            // labelLegendaTodas
            // 
            this.labelLegendaTodas.AutoSize = true;
            this.labelLegendaTodas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaTodas.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.labelLegendaTodas.ForeColor = System.Drawing.Color.Black;
            this.labelLegendaTodas.Location = new System.Drawing.Point(396, 20);
            this.labelLegendaTodas.Name = "labelLegendaTodas";
            this.labelLegendaTodas.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaTodas.Size = new System.Drawing.Size(48, 21);
            this.labelLegendaTodas.TabIndex = 9;
            this.labelLegendaTodas.Text = "Todas";
            this.labelLegendaTodas.Click += new System.EventHandler(this.labelLegendaTodas_Click);
            // 
            // labelLegendaPendentes
            // 
            this.labelLegendaPendentes.AutoSize = true;
            this.labelLegendaPendentes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaPendentes.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.labelLegendaPendentes.ForeColor = System.Drawing.Color.Gray;
            this.labelLegendaPendentes.Location = new System.Drawing.Point(306, 20);
            this.labelLegendaPendentes.Name = "labelLegendaPendentes";
            this.labelLegendaPendentes.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaPendentes.Size = new System.Drawing.Size(80, 21);
            this.labelLegendaPendentes.TabIndex = 8;
            this.labelLegendaPendentes.Text = "Pendente(s)";
            this.labelLegendaPendentes.Click += new System.EventHandler(this.labelLegendaPendentes_Click);
            // 
            // labelLegendaAutorizadas
            // 
            this.labelLegendaAutorizadas.AutoSize = true;
            this.labelLegendaAutorizadas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaAutorizadas.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.labelLegendaAutorizadas.ForeColor = System.Drawing.Color.Green;
            this.labelLegendaAutorizadas.Location = new System.Drawing.Point(29, 21);
            this.labelLegendaAutorizadas.Name = "labelLegendaAutorizadas";
            this.labelLegendaAutorizadas.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaAutorizadas.Size = new System.Drawing.Size(89, 21);
            this.labelLegendaAutorizadas.TabIndex = 7;
            this.labelLegendaAutorizadas.Text = "Autorizada(s)";
            this.labelLegendaAutorizadas.Click += new System.EventHandler(this.labelLegendaAutorizadas_Click);
            // 
            // panelBotoes
            // 
            this.panelBotoes.Controls.Add(this.buttonImprimir);
            this.panelBotoes.Controls.Add(this.BtnCancelar);
            this.panelBotoes.Controls.Add(this.LabelAdministrarAcessos);
            this.panelBotoes.Controls.Add(this.buttonNovo);
            this.panelBotoes.Controls.Add(this.BtnEnviar);
            this.panelBotoes.Controls.Add(this.buttonGerarXML);
            this.panelBotoes.Controls.Add(this.BtnSair);
            this.panelBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBotoes.Location = new System.Drawing.Point(3, 533);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(958, 75);
            this.panelBotoes.TabIndex = 4;
            // 
            // buttonImprimir
            // 
            this.buttonImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonImprimir.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.buttonImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonImprimir.Enabled = false;
            this.buttonImprimir.FlatAppearance.BorderSize = 0;
            this.buttonImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonImprimir.Font = new System.Drawing.Font("Segoe WP", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonImprimir.ForeColor = System.Drawing.Color.White;
            this.buttonImprimir.Image = global::OBTETIX.Telas.Properties.Resources.IconPrint;
            this.buttonImprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonImprimir.Location = new System.Drawing.Point(838, 11);
            this.buttonImprimir.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonImprimir.Name = "buttonImprimir";
            this.buttonImprimir.Padding = new System.Windows.Forms.Padding(5);
            this.buttonImprimir.Size = new System.Drawing.Size(113, 56);
            this.buttonImprimir.TabIndex = 57;
            this.buttonImprimir.Text = "Imprimir";
            this.buttonImprimir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip2.SetToolTip(this.buttonImprimir, "Imprimir MDF-e(s) selecionada(s)");
            this.buttonImprimir.UseVisualStyleBackColor = false;
            this.buttonImprimir.Click += new System.EventHandler(this.buttonImprimir_Click);
            // 
            // BtnCancelar
            // 
            this.BtnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnCancelar.BackColor = System.Drawing.Color.FromArgb(192, 63, 66);
            this.BtnCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnCancelar.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnCancelar.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.BtnCancelar.FlatAppearance.BorderSize = 0;
            this.BtnCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnCancelar.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.BtnCancelar.ForeColor = System.Drawing.Color.White;
            this.BtnCancelar.Image = global::OBTETIX.Telas.Properties.Resources.IconCancelNf;
            this.BtnCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnCancelar.Location = new System.Drawing.Point(479, 11);
            this.BtnCancelar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnCancelar.Name = "BtnCancelar";
            this.BtnCancelar.Padding = new System.Windows.Forms.Padding(5);
            this.BtnCancelar.Size = new System.Drawing.Size(113, 55);
            this.BtnCancelar.TabIndex = 55;
            this.BtnCancelar.Text = "Cancelar";
            this.BtnCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnCancelar.UseVisualStyleBackColor = false;
            this.BtnCancelar.Click += new System.EventHandler(this.BtnCancelar_Click);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(7, 56);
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
            this.buttonNovo.BackColor = System.Drawing.Color.FromArgb(243, 156, 18);
            this.buttonNovo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonNovo.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonNovo.FlatAppearance.BorderSize = 0;
            this.buttonNovo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNovo.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.buttonNovo.ForeColor = System.Drawing.Color.White;
            this.buttonNovo.Image = global::OBTETIX.Telas.Properties.Resources.IconNovo11;
            this.buttonNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNovo.Location = new System.Drawing.Point(121, 10);
            this.buttonNovo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonNovo.Name = "buttonNovo";
            this.buttonNovo.Padding = new System.Windows.Forms.Padding(5);
            this.buttonNovo.Size = new System.Drawing.Size(113, 55);
            this.buttonNovo.TabIndex = 5;
            this.buttonNovo.Text = "Novo CT-e";
            this.buttonNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip2.SetToolTip(this.buttonNovo, "Nova CT-e");
            this.buttonNovo.UseVisualStyleBackColor = false;
            this.buttonNovo.Click += new System.EventHandler(this.buttonNovo_Click);
            // 
            // BtnEnviar
            // 
            this.BtnEnviar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnEnviar.BackColor = System.Drawing.Color.FromArgb(39, 174, 96);
            this.BtnEnviar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnEnviar.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnEnviar.FlatAppearance.BorderSize = 0;
            this.BtnEnviar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnEnviar.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.BtnEnviar.ForeColor = System.Drawing.Color.White;
            this.BtnEnviar.Image = global::OBTETIX.Telas.Properties.Resources.IconSendNfce2;
            this.BtnEnviar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnEnviar.Location = new System.Drawing.Point(599, 11);
            this.BtnEnviar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnEnviar.Name = "BtnEnviar";
            this.BtnEnviar.Padding = new System.Windows.Forms.Padding(5);
            this.BtnEnviar.Size = new System.Drawing.Size(113, 55);
            this.BtnEnviar.TabIndex = 4;
            this.BtnEnviar.Text = "Enviar";
            this.BtnEnviar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip2.SetToolTip(this.BtnEnviar, "Enviar para a sefaz as notas selecionadas");
            this.BtnEnviar.UseVisualStyleBackColor = false;
            this.BtnEnviar.Click += new System.EventHandler(this.BtnEnviar_Click);
            // 
            // buttonGerarXML
            // 
            this.buttonGerarXML.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGerarXML.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.buttonGerarXML.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonGerarXML.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonGerarXML.FlatAppearance.BorderSize = 0;
            this.buttonGerarXML.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonGerarXML.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.buttonGerarXML.ForeColor = System.Drawing.Color.White;
            this.buttonGerarXML.Image = global::OBTETIX.Telas.Properties.Resources.IconDownXml;
            this.buttonGerarXML.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonGerarXML.Location = new System.Drawing.Point(719, 12);
            this.buttonGerarXML.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonGerarXML.Name = "buttonGerarXML";
            this.buttonGerarXML.Padding = new System.Windows.Forms.Padding(5);
            this.buttonGerarXML.Size = new System.Drawing.Size(113, 55);
            this.buttonGerarXML.TabIndex = 3;
            this.buttonGerarXML.Text = "Salvar XML";
            this.buttonGerarXML.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip2.SetToolTip(this.buttonGerarXML, "Salvar XMLs das notas selecionadas");
            this.buttonGerarXML.UseVisualStyleBackColor = false;
            this.buttonGerarXML.Click += new System.EventHandler(this.buttonGerarXML_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(192, 63, 66);
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(6, 11);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(99, 45);
            this.BtnSair.TabIndex = 7;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.labelNadaEncontrado);
            this.panelGrid.Controls.Add(this.gridControlCTe);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(3, 146);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(958, 381);
            this.panelGrid.TabIndex = 3;
            // 
            // FormConsultaCTe
            // 
            this.AccessibleName = "CT-E-LISTA";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(964, 611);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormConsultaCTe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lista CT-e";
            this.Load += new System.EventHandler(this.FormConsultaCTe_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormConsultaCTe_KeyDown);
            this.groupBoxFornecedor.ResumeLayout(false);
            this.groupBoxFornecedor.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxNumeroNota)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCTe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCTe)).EndInit();
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panelFiltros.ResumeLayout(false);
            this.groupBoxSerie.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxSerieNota)).EndInit();
            this.groupBoxLegenda.ResumeLayout(false);
            this.groupBoxLegenda.PerformLayout();
            this.panelBotoes.ResumeLayout(false);
            this.panelBotoes.PerformLayout();
            this.panelGrid.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBoxFornecedor;
        private System.Windows.Forms.Button ButtonSelecionarFornecedor;
        private System.Windows.Forms.TextBox TextBoxDestinatario;
        private System.Windows.Forms.Button ButtonFiltrar;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.NumericUpDown TextBoxNumeroNota;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.DateEdit DateEditFim;
        private DevExpress.XtraEditors.DateEdit DateEditInicio;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelNadaEncontrado;
        private DevExpress.XtraGrid.GridControl gridControlCTe;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCTe;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.Panel panelFiltros;
        private System.Windows.Forms.Label labelQuantidadeListada;
        private System.Windows.Forms.GroupBox groupBoxSerie;
        private System.Windows.Forms.NumericUpDown TextBoxSerieNota;
        private System.Windows.Forms.GroupBox groupBoxLegenda;
        private System.Windows.Forms.Label labelLegendaTodas;
        private System.Windows.Forms.Label labelLegendaPendentes;
        private System.Windows.Forms.Label labelLegendaAutorizadas;
        public System.Windows.Forms.Panel panelGrid;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Button buttonNovo;
        private System.Windows.Forms.Button BtnEnviar;
        private System.Windows.Forms.Button buttonGerarXML;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.Label labelLegendaRejeicao;
        private System.Windows.Forms.Button BtnCancelar;
        private System.Windows.Forms.Label labelLegendaCancelada;
        private System.Windows.Forms.Button buttonImprimir;
    }
}
