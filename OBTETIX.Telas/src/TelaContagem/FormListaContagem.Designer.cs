namespace OBTETIX.Telas.TelaContagem
{
    partial class FormListaContagem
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormListaContagem));
            this.ButtonFiltrar = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.TextBoxNumIdentificacao = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DateEditFim = new DevExpress.XtraEditors.DateEdit();
            this.DateEditInicio = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.labelNadaEncontrado = new System.Windows.Forms.Label();
            this.gridControlContagem = new DevExpress.XtraGrid.GridControl();
            this.gridViewContagem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelQuantidadeListada = new System.Windows.Forms.Label();
            this.groupBoxDescricao = new System.Windows.Forms.GroupBox();
            this.textBoxDescricao = new System.Windows.Forms.TextBox();
            this.groupBoxLegenda = new System.Windows.Forms.GroupBox();
            this.labelLegendaConferencia = new System.Windows.Forms.Label();
            this.labelLegendaTodas = new System.Windows.Forms.Label();
            this.labelLegendaFinalizadas = new System.Windows.Forms.Label();
            this.labelLegendaAbertas = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.buttonImprimir = new System.Windows.Forms.Button();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.buttonNovo = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxNumIdentificacao)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlContagem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewContagem)).BeginInit();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBoxDescricao.SuspendLayout();
            this.groupBoxLegenda.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panelGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonFiltrar
            // 
            this.ButtonFiltrar.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.ButtonFiltrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonFiltrar.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonFiltrar.FlatAppearance.BorderSize = 0;
            this.ButtonFiltrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonFiltrar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.ButtonFiltrar.ForeColor = System.Drawing.Color.White;
            this.ButtonFiltrar.Image = global::OBTETIX.Telas.Properties.Resources.IconFiltroBranco;
            this.ButtonFiltrar.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.ButtonFiltrar.Location = new System.Drawing.Point(823, 9);
            this.ButtonFiltrar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonFiltrar.Name = "ButtonFiltrar";
            this.ButtonFiltrar.Padding = new System.Windows.Forms.Padding(5);
            this.ButtonFiltrar.Size = new System.Drawing.Size(130, 65);
            this.ButtonFiltrar.TabIndex = 5;
            this.ButtonFiltrar.Text = "[F3]";
            this.ButtonFiltrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonFiltrar.UseVisualStyleBackColor = false;
            this.ButtonFiltrar.Click += new System.EventHandler(this.ButtonFiltrar_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.TextBoxNumIdentificacao);
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBox2.Location = new System.Drawing.Point(195, 9);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(141, 61);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Nº de Indentificação";
            // 
            // TextBoxNumIdentificacao
            // 
            this.TextBoxNumIdentificacao.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.TextBoxNumIdentificacao.Location = new System.Drawing.Point(6, 27);
            this.TextBoxNumIdentificacao.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.TextBoxNumIdentificacao.Name = "TextBoxNumIdentificacao";
            this.TextBoxNumIdentificacao.Size = new System.Drawing.Size(124, 29);
            this.TextBoxNumIdentificacao.TabIndex = 3;
            this.TextBoxNumIdentificacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.DateEditFim);
            this.groupBox1.Controls.Add(this.DateEditInicio);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBox1.Location = new System.Drawing.Point(9, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(180, 117);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Data de criação";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.SystemColors.Control;
            this.label2.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.label2.Location = new System.Drawing.Point(6, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 24);
            this.label2.TabIndex = 0;
            this.label2.Text = "Até:";
            // 
            // DateEditFim
            // 
            this.DateEditFim.EditValue = null;
            this.DateEditFim.Location = new System.Drawing.Point(53, 74);
            this.DateEditFim.Name = "DateEditFim";
            this.DateEditFim.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12.15F);
            this.DateEditFim.Properties.Appearance.Options.UseFont = true;
            this.DateEditFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditFim.Size = new System.Drawing.Size(106, 28);
            this.DateEditFim.TabIndex = 2;
            this.DateEditFim.EditValueChanged += new System.EventHandler(this.DateEditFim_EditValueChanged);
            // 
            // DateEditInicio
            // 
            this.DateEditInicio.EditValue = new System.DateTime(2019, 2, 28, 16, 22, 42, 0);
            this.DateEditInicio.Location = new System.Drawing.Point(53, 37);
            this.DateEditInicio.Name = "DateEditInicio";
            this.DateEditInicio.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12.15F);
            this.DateEditInicio.Properties.Appearance.Options.UseFont = true;
            this.DateEditInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditInicio.Size = new System.Drawing.Size(106, 28);
            this.DateEditInicio.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.label1.Location = new System.Drawing.Point(11, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 24);
            this.label1.TabIndex = 2;
            this.label1.Text = "De:";
            // 
            // labelNadaEncontrado
            // 
            this.labelNadaEncontrado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNadaEncontrado.Font = new System.Drawing.Font("Segoe WP", 20.25F);
            this.labelNadaEncontrado.ForeColor = System.Drawing.Color.IndianRed;
            this.labelNadaEncontrado.Location = new System.Drawing.Point(0, 0);
            this.labelNadaEncontrado.Name = "labelNadaEncontrado";
            this.labelNadaEncontrado.Size = new System.Drawing.Size(969, 437);
            this.labelNadaEncontrado.TabIndex = 2;
            this.labelNadaEncontrado.Text = "Nenhum resultado para este filtro.";
            this.labelNadaEncontrado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelNadaEncontrado.Visible = false;
            // 
            // gridControlContagem
            // 
            this.gridControlContagem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlContagem.Location = new System.Drawing.Point(0, 0);
            this.gridControlContagem.MainView = this.gridViewContagem;
            this.gridControlContagem.Name = "gridControlContagem";
            this.gridControlContagem.Size = new System.Drawing.Size(969, 437);
            this.gridControlContagem.TabIndex = 6;
            this.gridControlContagem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewContagem});
            // 
            // gridViewContagem
            // 
            this.gridViewContagem.ActiveFilterEnabled = false;
            this.gridViewContagem.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewContagem.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewContagem.Appearance.Row.Options.UseFont = true;
            this.gridViewContagem.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewContagem.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewContagem.GridControl = this.gridControlContagem;
            this.gridViewContagem.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewContagem.Name = "gridViewContagem";
            this.gridViewContagem.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.gridViewContagem.OptionsMenu.EnableColumnMenu = false;
            this.gridViewContagem.OptionsMenu.EnableFooterMenu = false;
            this.gridViewContagem.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewContagem.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewContagem.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewContagem.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewContagem.OptionsMenu.ShowSplitItem = false;
            this.gridViewContagem.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewContagem.OptionsSelection.MultiSelect = true;
            this.gridViewContagem.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewContagem.OptionsView.ShowGroupPanel = false;
            this.gridViewContagem.OptionsView.ShowIndicator = false;
            this.gridViewContagem.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewContagem.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewContagem_RowClick);
            this.gridViewContagem.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
            this.gridViewContagem.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView_SelectionChanged);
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
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(975, 671);
            this.tableLayoutPanelPrincipal.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labelQuantidadeListada);
            this.panel2.Controls.Add(this.groupBoxDescricao);
            this.panel2.Controls.Add(this.groupBoxLegenda);
            this.panel2.Controls.Add(this.ButtonFiltrar);
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(969, 137);
            this.panel2.TabIndex = 1;
            // 
            // labelQuantidadeListada
            // 
            this.labelQuantidadeListada.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.labelQuantidadeListada.ForeColor = System.Drawing.Color.DimGray;
            this.labelQuantidadeListada.Location = new System.Drawing.Point(823, 90);
            this.labelQuantidadeListada.Name = "labelQuantidadeListada";
            this.labelQuantidadeListada.Size = new System.Drawing.Size(130, 27);
            this.labelQuantidadeListada.TabIndex = 8;
            this.labelQuantidadeListada.Text = "0";
            this.labelQuantidadeListada.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxDescricao
            // 
            this.groupBoxDescricao.Controls.Add(this.textBoxDescricao);
            this.groupBoxDescricao.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBoxDescricao.Location = new System.Drawing.Point(342, 9);
            this.groupBoxDescricao.Name = "groupBoxDescricao";
            this.groupBoxDescricao.Size = new System.Drawing.Size(471, 61);
            this.groupBoxDescricao.TabIndex = 2;
            this.groupBoxDescricao.TabStop = false;
            this.groupBoxDescricao.Text = "Descrição";
            // 
            // textBoxDescricao
            // 
            this.textBoxDescricao.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxDescricao.Location = new System.Drawing.Point(6, 26);
            this.textBoxDescricao.MaxLength = 100;
            this.textBoxDescricao.Name = "textBoxDescricao";
            this.textBoxDescricao.Size = new System.Drawing.Size(452, 29);
            this.textBoxDescricao.TabIndex = 4;
            // 
            // groupBoxLegenda
            // 
            this.groupBoxLegenda.Controls.Add(this.labelLegendaConferencia);
            this.groupBoxLegenda.Controls.Add(this.labelLegendaTodas);
            this.groupBoxLegenda.Controls.Add(this.labelLegendaFinalizadas);
            this.groupBoxLegenda.Controls.Add(this.labelLegendaAbertas);
            this.groupBoxLegenda.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.groupBoxLegenda.Location = new System.Drawing.Point(195, 75);
            this.groupBoxLegenda.Name = "groupBoxLegenda";
            this.groupBoxLegenda.Size = new System.Drawing.Size(618, 51);
            this.groupBoxLegenda.TabIndex = 9;
            this.groupBoxLegenda.TabStop = false;
            this.groupBoxLegenda.Text = "Legenda";
            // 
            // labelLegendaConferencia
            // 
            this.labelLegendaConferencia.AutoSize = true;
            this.labelLegendaConferencia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaConferencia.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.labelLegendaConferencia.ForeColor = System.Drawing.Color.Orange;
            this.labelLegendaConferencia.Location = new System.Drawing.Point(196, 20);
            this.labelLegendaConferencia.Name = "labelLegendaConferencia";
            this.labelLegendaConferencia.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaConferencia.Size = new System.Drawing.Size(81, 21);
            this.labelLegendaConferencia.TabIndex = 0;
            this.labelLegendaConferencia.Text = "Conferencia";
            this.labelLegendaConferencia.Visible = false;
            this.labelLegendaConferencia.Click += new System.EventHandler(this.labelLegendaConferencia_Click);
            // 
            // labelLegendaTodas
            // 
            this.labelLegendaTodas.AutoSize = true;
            this.labelLegendaTodas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaTodas.Font = new System.Drawing.Font("Segoe WP", 10.5F);
            this.labelLegendaTodas.ForeColor = System.Drawing.Color.Black;
            this.labelLegendaTodas.Location = new System.Drawing.Point(482, 18);
            this.labelLegendaTodas.Name = "labelLegendaTodas";
            this.labelLegendaTodas.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaTodas.Size = new System.Drawing.Size(49, 23);
            this.labelLegendaTodas.TabIndex = 0;
            this.labelLegendaTodas.Text = "Todas";
            this.labelLegendaTodas.Click += new System.EventHandler(this.labelLegendaTodas_Click);
            // 
            // labelLegendaFinalizadas
            // 
            this.labelLegendaFinalizadas.AutoSize = true;
            this.labelLegendaFinalizadas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaFinalizadas.Font = new System.Drawing.Font("Segoe WP", 10.5F);
            this.labelLegendaFinalizadas.ForeColor = System.Drawing.Color.Gray;
            this.labelLegendaFinalizadas.Location = new System.Drawing.Point(283, 18);
            this.labelLegendaFinalizadas.Name = "labelLegendaFinalizadas";
            this.labelLegendaFinalizadas.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaFinalizadas.Size = new System.Drawing.Size(78, 23);
            this.labelLegendaFinalizadas.TabIndex = 0;
            this.labelLegendaFinalizadas.Text = "Finalizadas";
            this.labelLegendaFinalizadas.Click += new System.EventHandler(this.labelLegendaFinalizadas_Click);
            // 
            // labelLegendaAbertas
            // 
            this.labelLegendaAbertas.AutoSize = true;
            this.labelLegendaAbertas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLegendaAbertas.Font = new System.Drawing.Font("Segoe WP", 10.5F);
            this.labelLegendaAbertas.ForeColor = System.Drawing.Color.Green;
            this.labelLegendaAbertas.Location = new System.Drawing.Point(91, 18);
            this.labelLegendaAbertas.Name = "labelLegendaAbertas";
            this.labelLegendaAbertas.Padding = new System.Windows.Forms.Padding(2);
            this.labelLegendaAbertas.Size = new System.Drawing.Size(81, 23);
            this.labelLegendaAbertas.TabIndex = 0;
            this.labelLegendaAbertas.Text = "Editando(s)";
            this.labelLegendaAbertas.Click += new System.EventHandler(this.labelLegendaAbertas_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.buttonImprimir);
            this.panel3.Controls.Add(this.LabelAdministrarAcessos);
            this.panel3.Controls.Add(this.buttonNovo);
            this.panel3.Controls.Add(this.BtnSair);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 589);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(969, 79);
            this.panel3.TabIndex = 4;
            // 
            // buttonImprimir
            // 
            this.buttonImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonImprimir.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.buttonImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonImprimir.FlatAppearance.BorderSize = 0;
            this.buttonImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonImprimir.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonImprimir.ForeColor = System.Drawing.Color.White;
            this.buttonImprimir.Image = global::OBTETIX.Telas.Properties.Resources.IconPrint;
            this.buttonImprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonImprimir.Location = new System.Drawing.Point(782, 7);
            this.buttonImprimir.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonImprimir.Name = "buttonImprimir";
            this.buttonImprimir.Padding = new System.Windows.Forms.Padding(5);
            this.buttonImprimir.Size = new System.Drawing.Size(171, 61);
            this.buttonImprimir.TabIndex = 7;
            this.buttonImprimir.Text = "Imprimir";
            this.buttonImprimir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonImprimir.UseVisualStyleBackColor = false;
            this.buttonImprimir.Click += new System.EventHandler(this.buttonImprimir_Click);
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
            this.buttonNovo.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonNovo.ForeColor = System.Drawing.Color.White;
            this.buttonNovo.Image = global::OBTETIX.Telas.Properties.Resources.IconNovo11;
            this.buttonNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNovo.Location = new System.Drawing.Point(124, 7);
            this.buttonNovo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonNovo.Name = "buttonNovo";
            this.buttonNovo.Padding = new System.Windows.Forms.Padding(5);
            this.buttonNovo.Size = new System.Drawing.Size(154, 61);
            this.buttonNovo.TabIndex = 8;
            this.buttonNovo.Text = "Novo [Alt+N]";
            this.buttonNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip2.SetToolTip(this.buttonNovo, "Nova NF-e [Alt+N]");
            this.buttonNovo.UseVisualStyleBackColor = false;
            this.buttonNovo.Click += new System.EventHandler(this.buttonNovo_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(192, 63, 66);
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(9, 7);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(109, 45);
            this.BtnSair.TabIndex = 9;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.gridControlContagem);
            this.panelGrid.Controls.Add(this.labelNadaEncontrado);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(3, 146);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(969, 437);
            this.panelGrid.TabIndex = 3;
            // 
            // FormListaContagem
            // 
            this.AccessibleName = "TELA-CONTAGEM-LISTA";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(975, 671);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormListaContagem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lista de Contagem";
            this.Load += new System.EventHandler(this.FormListaContagem_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormListaContagem_KeyDown);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxNumIdentificacao)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlContagem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewContagem)).EndInit();
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.groupBoxDescricao.ResumeLayout(false);
            this.groupBoxDescricao.PerformLayout();
            this.groupBoxLegenda.ResumeLayout(false);
            this.groupBoxLegenda.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panelGrid.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button ButtonFiltrar;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.NumericUpDown TextBoxNumIdentificacao;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.DateEdit DateEditFim;
        private DevExpress.XtraEditors.DateEdit DateEditInicio;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelNadaEncontrado;
        private DevExpress.XtraGrid.GridControl gridControlContagem;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewContagem;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelQuantidadeListada;
        private System.Windows.Forms.GroupBox groupBoxDescricao;
        private System.Windows.Forms.GroupBox groupBoxLegenda;
        private System.Windows.Forms.Label labelLegendaTodas;
        private System.Windows.Forms.Label labelLegendaFinalizadas;
        private System.Windows.Forms.Label labelLegendaAbertas;
        public System.Windows.Forms.Panel panelGrid;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Button buttonNovo;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.Label labelLegendaConferencia;
        private System.Windows.Forms.Button buttonImprimir;
        private System.Windows.Forms.TextBox textBoxDescricao;
    }
}
