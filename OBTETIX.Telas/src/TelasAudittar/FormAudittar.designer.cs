namespace OBTETIX.Telas.TelasAudittar
{
    partial class FormAudittar
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControAnalise;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAnalise;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrecos;
        private System.Windows.Forms.Panel panelRodape;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Panel panelPrincipal;
        private System.Windows.Forms.Panel PanelFiltro;
        private System.Windows.Forms.ToolTip toolTipAudittar;
        private System.Windows.Forms.Label labelNadaEncontrado;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Label labelExibindo;
        private System.Windows.Forms.PictureBox pictureBoxAudittar;
        private System.Windows.Forms.LinkLabel linkLabelConfiguracao;
        private System.Windows.Forms.Panel panelGrid;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlCab;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageAnalise;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAnalise;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAudittar));
            this.gridControAnalise = new DevExpress.XtraGrid.GridControl();
            this.gridViewAnalise = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tableLayoutPanelPrecos = new System.Windows.Forms.TableLayoutPanel();
            this.panelRodape = new System.Windows.Forms.Panel();
            this.buttonExportarLayout = new System.Windows.Forms.Button();
            this.buttonSincronizarTudo = new System.Windows.Forms.Button();
            this.pictureBoxAudittar = new System.Windows.Forms.PictureBox();
            this.linkLabelConfiguracao = new System.Windows.Forms.LinkLabel();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.BtnSair = new System.Windows.Forms.Button();
            this.panelPrincipal = new System.Windows.Forms.Panel();
            this.xtraTabControlCab = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageAnalise = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanelAnalise = new System.Windows.Forms.TableLayoutPanel();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.buttonAnalisarTudo = new System.Windows.Forms.Button();
            this.labelNadaEncontrado = new System.Windows.Forms.Label();
            this.PanelFiltro = new System.Windows.Forms.Panel();
            this.toggleSwitchStatusProduto = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelDiferencas = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelProdutosAnalisados = new System.Windows.Forms.Label();
            this.ButtonSalvarAlteracoes = new System.Windows.Forms.Button();
            this.xtraTabPageInformacoes = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelNenhumProdutoAudittar = new System.Windows.Forms.Label();
            this.gridControlProdutoAudittar = new DevExpress.XtraGrid.GridControl();
            this.gridViewProdutosAudittar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelDetalheAudittar = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.labelProdutosVinculados = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.labelSemSincronizar = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelProdutosAudittar = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.labelProdutosCadastrados = new System.Windows.Forms.Label();
            this.labelExibindo = new System.Windows.Forms.Label();
            this.toolTipAudittar = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControAnalise)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAnalise)).BeginInit();
            this.tableLayoutPanelPrecos.SuspendLayout();
            this.panelRodape.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAudittar)).BeginInit();
            this.panelPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlCab)).BeginInit();
            this.xtraTabControlCab.SuspendLayout();
            this.xtraTabPageAnalise.SuspendLayout();
            this.tableLayoutPanelAnalise.SuspendLayout();
            this.panelGrid.SuspendLayout();
            this.PanelFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchStatusProduto.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.xtraTabPageInformacoes.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutoAudittar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutosAudittar)).BeginInit();
            this.panel2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControAnalise
            // 
            this.gridControAnalise.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControAnalise.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControAnalise.Location = new System.Drawing.Point(0, 0);
            this.gridControAnalise.MainView = this.gridViewAnalise;
            this.gridControAnalise.Margin = new System.Windows.Forms.Padding(2);
            this.gridControAnalise.Name = "gridControAnalise";
            this.gridControAnalise.Size = new System.Drawing.Size(995, 327);
            this.gridControAnalise.TabIndex = 3;
            this.gridControAnalise.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAnalise});
            this.gridControAnalise.Visible = false;
            // 
            // gridViewAnalise
            // 
            this.gridViewAnalise.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewAnalise.Appearance.Row.Options.UseFont = true;
            this.gridViewAnalise.GridControl = this.gridControAnalise;
            this.gridViewAnalise.Name = "gridViewAnalise";
            this.gridViewAnalise.OptionsNavigation.UseTabKey = false;
            this.gridViewAnalise.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
            this.gridViewAnalise.OptionsView.ShowGroupPanel = false;
            this.gridViewAnalise.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewProdutosAudittar_RowCellStyle);
            this.gridViewAnalise.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridViewProdutosAudittar_MasterRowExpanded);
            this.gridViewAnalise.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewAnalise_ShowingEditor);
            // 
            // tableLayoutPanelPrecos
            // 
            this.tableLayoutPanelPrecos.ColumnCount = 1;
            this.tableLayoutPanelPrecos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrecos.Controls.Add(this.panelRodape, 0, 1);
            this.tableLayoutPanelPrecos.Controls.Add(this.panelPrincipal, 0, 0);
            this.tableLayoutPanelPrecos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrecos.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrecos.Name = "tableLayoutPanelPrecos";
            this.tableLayoutPanelPrecos.RowCount = 2;
            this.tableLayoutPanelPrecos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrecos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPanelPrecos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelPrecos.Size = new System.Drawing.Size(1011, 536);
            this.tableLayoutPanelPrecos.TabIndex = 0;
            // 
            // panelRodape
            // 
            this.panelRodape.Controls.Add(this.buttonExportarLayout);
            this.panelRodape.Controls.Add(this.buttonSincronizarTudo);
            this.panelRodape.Controls.Add(this.pictureBoxAudittar);
            this.panelRodape.Controls.Add(this.linkLabelConfiguracao);
            this.panelRodape.Controls.Add(this.LabelAdministrarAcessos);
            this.panelRodape.Controls.Add(this.BtnSair);
            this.panelRodape.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRodape.Location = new System.Drawing.Point(3, 454);
            this.panelRodape.Name = "panelRodape";
            this.panelRodape.Size = new System.Drawing.Size(1005, 79);
            this.panelRodape.TabIndex = 1;
            // 
            // buttonExportarLayout
            // 
            this.buttonExportarLayout.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonExportarLayout.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonExportarLayout.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonExportarLayout.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonExportarLayout.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonExportarLayout.FlatAppearance.BorderSize = 10;
            this.buttonExportarLayout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExportarLayout.Font = new System.Drawing.Font("Segoe WP", 11.5F);
            this.buttonExportarLayout.ForeColor = System.Drawing.Color.White;
            this.buttonExportarLayout.Image = global::OBTETIX.Telas.Properties.Resources.IconGerarTXT;
            this.buttonExportarLayout.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExportarLayout.Location = new System.Drawing.Point(615, 0);
            this.buttonExportarLayout.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonExportarLayout.Name = "buttonExportarLayout";
            this.buttonExportarLayout.Padding = new System.Windows.Forms.Padding(5);
            this.buttonExportarLayout.Size = new System.Drawing.Size(202, 79);
            this.buttonExportarLayout.TabIndex = 5;
            this.buttonExportarLayout.Text = "Exportar Layout";
            this.buttonExportarLayout.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipAudittar.SetToolTip(this.buttonExportarLayout, "Exportar o cadastro atual para o layout da Audittar");
            this.buttonExportarLayout.UseVisualStyleBackColor = false;
            this.buttonExportarLayout.Click += new System.EventHandler(this.buttonExportarLayout_Click);
            // 
            // buttonSincronizarTudo
            // 
            this.buttonSincronizarTudo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(84)))), ((int)(((byte)(0)))));
            this.buttonSincronizarTudo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonSincronizarTudo.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonSincronizarTudo.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonSincronizarTudo.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonSincronizarTudo.FlatAppearance.BorderSize = 10;
            this.buttonSincronizarTudo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSincronizarTudo.Font = new System.Drawing.Font("Segoe WP", 11.5F);
            this.buttonSincronizarTudo.ForeColor = System.Drawing.Color.White;
            this.buttonSincronizarTudo.Image = global::OBTETIX.Telas.Properties.Resources.IconRepasse;
            this.buttonSincronizarTudo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSincronizarTudo.Location = new System.Drawing.Point(817, 0);
            this.buttonSincronizarTudo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSincronizarTudo.Name = "buttonSincronizarTudo";
            this.buttonSincronizarTudo.Padding = new System.Windows.Forms.Padding(5);
            this.buttonSincronizarTudo.Size = new System.Drawing.Size(188, 79);
            this.buttonSincronizarTudo.TabIndex = 4;
            this.buttonSincronizarTudo.Text = "Sincronizar Tudo";
            this.buttonSincronizarTudo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipAudittar.SetToolTip(this.buttonSincronizarTudo, "Informa a Adittar que todos os produtos foram sincronizado\r\n(Isso é feito automáti" +
        "camente ao Aplicar)");
            this.buttonSincronizarTudo.UseVisualStyleBackColor = false;
            this.buttonSincronizarTudo.Click += new System.EventHandler(this.buttonSincronizarTudo_Click);
            // 
            // pictureBoxAudittar
            // 
            this.pictureBoxAudittar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxAudittar.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.logotipoAudittar;
            this.pictureBoxAudittar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxAudittar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxAudittar.Location = new System.Drawing.Point(123, 7);
            this.pictureBoxAudittar.Name = "pictureBoxAudittar";
            this.pictureBoxAudittar.Size = new System.Drawing.Size(166, 47);
            this.pictureBoxAudittar.TabIndex = 3;
            this.pictureBoxAudittar.TabStop = false;
            this.toolTipAudittar.SetToolTip(this.pictureBoxAudittar, "https://audittar.com.br");
            this.pictureBoxAudittar.Click += new System.EventHandler(this.pictureBoxAudittar_Click);
            // 
            // linkLabelConfiguracao
            // 
            this.linkLabelConfiguracao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.linkLabelConfiguracao.AutoSize = true;
            this.linkLabelConfiguracao.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.linkLabelConfiguracao.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.linkLabelConfiguracao.Location = new System.Drawing.Point(120, 59);
            this.linkLabelConfiguracao.Name = "linkLabelConfiguracao";
            this.linkLabelConfiguracao.Size = new System.Drawing.Size(79, 16);
            this.linkLabelConfiguracao.TabIndex = 2;
            this.linkLabelConfiguracao.TabStop = true;
            this.linkLabelConfiguracao.Text = "Configuração";
            this.linkLabelConfiguracao.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelConfiguracao_LinkClicked);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(6, 59);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 2;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // BtnSair
            // 
            this.BtnSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(9, 7);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(7, 2, 7, 2);
            this.BtnSair.Size = new System.Drawing.Size(108, 47);
            this.BtnSair.TabIndex = 1;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // panelPrincipal
            // 
            this.panelPrincipal.Controls.Add(this.xtraTabControlCab);
            this.panelPrincipal.Controls.Add(this.labelExibindo);
            this.panelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPrincipal.Location = new System.Drawing.Point(3, 3);
            this.panelPrincipal.Name = "panelPrincipal";
            this.panelPrincipal.Size = new System.Drawing.Size(1005, 445);
            this.panelPrincipal.TabIndex = 0;
            // 
            // xtraTabControlCab
            // 
            this.xtraTabControlCab.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControlCab.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.xtraTabControlCab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlCab.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlCab.LookAndFeel.SkinName = "Office 2013";
            this.xtraTabControlCab.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.xtraTabControlCab.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControlCab.Name = "xtraTabControlCab";
            this.xtraTabControlCab.PaintStyleName = "Skin";
            this.xtraTabControlCab.SelectedTabPage = this.xtraTabPageAnalise;
            this.xtraTabControlCab.Size = new System.Drawing.Size(1005, 445);
            this.xtraTabControlCab.TabIndex = 4;
            this.xtraTabControlCab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageAnalise,
            this.xtraTabPageInformacoes});
            this.xtraTabControlCab.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControlCab_SelectedPageChanged);
            // 
            // xtraTabPageAnalise
            // 
            this.xtraTabPageAnalise.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageAnalise.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageAnalise.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabPageAnalise.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPageAnalise.Controls.Add(this.tableLayoutPanelAnalise);
            this.xtraTabPageAnalise.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconAnalise;
            this.xtraTabPageAnalise.Name = "xtraTabPageAnalise";
            this.xtraTabPageAnalise.Size = new System.Drawing.Size(1001, 413);
            this.xtraTabPageAnalise.Text = "Analise";
            // 
            // tableLayoutPanelAnalise
            // 
            this.tableLayoutPanelAnalise.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelAnalise.ColumnCount = 1;
            this.tableLayoutPanelAnalise.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAnalise.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelAnalise.Controls.Add(this.panelGrid, 0, 1);
            this.tableLayoutPanelAnalise.Controls.Add(this.PanelFiltro, 0, 0);
            this.tableLayoutPanelAnalise.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelAnalise.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelAnalise.Name = "tableLayoutPanelAnalise";
            this.tableLayoutPanelAnalise.RowCount = 2;
            this.tableLayoutPanelAnalise.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelAnalise.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAnalise.Size = new System.Drawing.Size(1001, 413);
            this.tableLayoutPanelAnalise.TabIndex = 6;
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.buttonAnalisarTudo);
            this.panelGrid.Controls.Add(this.labelNadaEncontrado);
            this.panelGrid.Controls.Add(this.gridControAnalise);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(3, 83);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(995, 327);
            this.panelGrid.TabIndex = 5;
            // 
            // buttonAnalisarTudo
            // 
            this.buttonAnalisarTudo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonAnalisarTudo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAnalisarTudo.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.buttonAnalisarTudo.Location = new System.Drawing.Point(381, 143);
            this.buttonAnalisarTudo.Name = "buttonAnalisarTudo";
            this.buttonAnalisarTudo.Size = new System.Drawing.Size(223, 53);
            this.buttonAnalisarTudo.TabIndex = 4;
            this.buttonAnalisarTudo.Text = "Efetuar analise completa";
            this.buttonAnalisarTudo.UseVisualStyleBackColor = true;
            this.buttonAnalisarTudo.Click += new System.EventHandler(this.buttonAnalisarTUdo_Click);
            // 
            // labelNadaEncontrado
            // 
            this.labelNadaEncontrado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNadaEncontrado.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.labelNadaEncontrado.ForeColor = System.Drawing.Color.Gray;
            this.labelNadaEncontrado.Location = new System.Drawing.Point(0, 0);
            this.labelNadaEncontrado.Name = "labelNadaEncontrado";
            this.labelNadaEncontrado.Size = new System.Drawing.Size(995, 327);
            this.labelNadaEncontrado.TabIndex = 2;
            this.labelNadaEncontrado.Text = "Nada encontrado";
            this.labelNadaEncontrado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelNadaEncontrado.Visible = false;
            // 
            // PanelFiltro
            // 
            this.PanelFiltro.BackColor = System.Drawing.SystemColors.Control;
            this.PanelFiltro.Controls.Add(this.toggleSwitchStatusProduto);
            this.PanelFiltro.Controls.Add(this.groupBox2);
            this.PanelFiltro.Controls.Add(this.groupBox1);
            this.PanelFiltro.Controls.Add(this.ButtonSalvarAlteracoes);
            this.PanelFiltro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelFiltro.Location = new System.Drawing.Point(3, 3);
            this.PanelFiltro.Name = "PanelFiltro";
            this.PanelFiltro.Size = new System.Drawing.Size(995, 74);
            this.PanelFiltro.TabIndex = 0;
            // 
            // toggleSwitchStatusProduto
            // 
            this.toggleSwitchStatusProduto.Enabled = false;
            this.toggleSwitchStatusProduto.Location = new System.Drawing.Point(10, 22);
            this.toggleSwitchStatusProduto.Name = "toggleSwitchStatusProduto";
            this.toggleSwitchStatusProduto.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 13.25F);
            this.toggleSwitchStatusProduto.Properties.Appearance.Options.UseBackColor = true;
            this.toggleSwitchStatusProduto.Properties.Appearance.Options.UseBorderColor = true;
            this.toggleSwitchStatusProduto.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchStatusProduto.Properties.Appearance.Options.UseForeColor = true;
            this.toggleSwitchStatusProduto.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.Lime;
            this.toggleSwitchStatusProduto.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchStatusProduto.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchStatusProduto.Properties.OffText = "Apenas Diferença";
            this.toggleSwitchStatusProduto.Properties.OnText = "Mostrar Tudo";
            this.toggleSwitchStatusProduto.ShowToolTips = false;
            this.toggleSwitchStatusProduto.Size = new System.Drawing.Size(254, 34);
            this.toggleSwitchStatusProduto.TabIndex = 39;
            this.toggleSwitchStatusProduto.Toggled += new System.EventHandler(this.toggleSwitchStatusProduto_Toggled);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.labelDiferencas);
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox2.Location = new System.Drawing.Point(610, 9);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 54);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Diferenças Encontradas";
            // 
            // labelDiferencas
            // 
            this.labelDiferencas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelDiferencas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDiferencas.Font = new System.Drawing.Font("Segoe WP", 13F, System.Drawing.FontStyle.Bold);
            this.labelDiferencas.Location = new System.Drawing.Point(3, 21);
            this.labelDiferencas.Name = "labelDiferencas";
            this.labelDiferencas.Size = new System.Drawing.Size(194, 30);
            this.labelDiferencas.TabIndex = 0;
            this.labelDiferencas.Text = "...";
            this.labelDiferencas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelDiferencas.Click += new System.EventHandler(this.labelDiferencas_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.labelProdutosAnalisados);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox1.Location = new System.Drawing.Point(404, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 54);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Produtos Analisados";
            // 
            // labelProdutosAnalisados
            // 
            this.labelProdutosAnalisados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProdutosAnalisados.Font = new System.Drawing.Font("Segoe WP", 13F, System.Drawing.FontStyle.Bold);
            this.labelProdutosAnalisados.Location = new System.Drawing.Point(3, 21);
            this.labelProdutosAnalisados.Name = "labelProdutosAnalisados";
            this.labelProdutosAnalisados.Size = new System.Drawing.Size(194, 30);
            this.labelProdutosAnalisados.TabIndex = 0;
            this.labelProdutosAnalisados.Text = "...";
            this.labelProdutosAnalisados.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ButtonSalvarAlteracoes
            // 
            this.ButtonSalvarAlteracoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonSalvarAlteracoes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.ButtonSalvarAlteracoes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonSalvarAlteracoes.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonSalvarAlteracoes.FlatAppearance.BorderSize = 0;
            this.ButtonSalvarAlteracoes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonSalvarAlteracoes.Font = new System.Drawing.Font("Segoe WP", 11.5F);
            this.ButtonSalvarAlteracoes.ForeColor = System.Drawing.Color.White;
            this.ButtonSalvarAlteracoes.Image = global::OBTETIX.Telas.Properties.Resources.IconIgualar;
            this.ButtonSalvarAlteracoes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonSalvarAlteracoes.Location = new System.Drawing.Point(816, 18);
            this.ButtonSalvarAlteracoes.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonSalvarAlteracoes.Name = "ButtonSalvarAlteracoes";
            this.ButtonSalvarAlteracoes.Padding = new System.Windows.Forms.Padding(5);
            this.ButtonSalvarAlteracoes.Size = new System.Drawing.Size(175, 44);
            this.ButtonSalvarAlteracoes.TabIndex = 0;
            this.ButtonSalvarAlteracoes.Text = "Aplicar em Todos";
            this.ButtonSalvarAlteracoes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonSalvarAlteracoes.UseVisualStyleBackColor = false;
            this.ButtonSalvarAlteracoes.Click += new System.EventHandler(this.ButtonSalvarAlteracoes_Click);
            // 
            // xtraTabPageInformacoes
            // 
            this.xtraTabPageInformacoes.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageInformacoes.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageInformacoes.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabPageInformacoes.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPageInformacoes.Controls.Add(this.tableLayoutPanel1);
            this.xtraTabPageInformacoes.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconInfoGrid;
            this.xtraTabPageInformacoes.Margin = new System.Windows.Forms.Padding(0);
            this.xtraTabPageInformacoes.Name = "xtraTabPageInformacoes";
            this.xtraTabPageInformacoes.Size = new System.Drawing.Size(1001, 413);
            this.xtraTabPageInformacoes.Text = "Informações";
            this.xtraTabPageInformacoes.Enter += new System.EventHandler(this.xtraTabPageInformacoes_Enter);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1001, 413);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelNenhumProdutoAudittar);
            this.panel1.Controls.Add(this.gridControlProdutoAudittar);
            this.panel1.Controls.Add(this.panelDetalheAudittar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 83);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(995, 327);
            this.panel1.TabIndex = 5;
            // 
            // labelNenhumProdutoAudittar
            // 
            this.labelNenhumProdutoAudittar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumProdutoAudittar.Font = new System.Drawing.Font("Segoe WP", 20.25F);
            this.labelNenhumProdutoAudittar.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumProdutoAudittar.Location = new System.Drawing.Point(0, 0);
            this.labelNenhumProdutoAudittar.Name = "labelNenhumProdutoAudittar";
            this.labelNenhumProdutoAudittar.Size = new System.Drawing.Size(698, 327);
            this.labelNenhumProdutoAudittar.TabIndex = 2;
            this.labelNenhumProdutoAudittar.Text = "Carregando informações...";
            this.labelNenhumProdutoAudittar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridControlProdutoAudittar
            // 
            this.gridControlProdutoAudittar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlProdutoAudittar.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlProdutoAudittar.Location = new System.Drawing.Point(0, 0);
            this.gridControlProdutoAudittar.MainView = this.gridViewProdutosAudittar;
            this.gridControlProdutoAudittar.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlProdutoAudittar.Name = "gridControlProdutoAudittar";
            this.gridControlProdutoAudittar.Size = new System.Drawing.Size(698, 327);
            this.gridControlProdutoAudittar.TabIndex = 3;
            this.gridControlProdutoAudittar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProdutosAudittar});
            this.gridControlProdutoAudittar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControlProdutoAudittar_KeyDown);
            // 
            // gridViewProdutosAudittar
            // 
            this.gridViewProdutosAudittar.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewProdutosAudittar.Appearance.Row.Options.UseFont = true;
            this.gridViewProdutosAudittar.GridControl = this.gridControlProdutoAudittar;
            this.gridViewProdutosAudittar.Name = "gridViewProdutosAudittar";
            this.gridViewProdutosAudittar.OptionsNavigation.UseTabKey = false;
            this.gridViewProdutosAudittar.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
            this.gridViewProdutosAudittar.OptionsView.ShowGroupPanel = false;
            // 
            // panelDetalheAudittar
            // 
            this.panelDetalheAudittar.AutoScroll = true;
            this.panelDetalheAudittar.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelDetalheAudittar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.panelDetalheAudittar.Location = new System.Drawing.Point(698, 0);
            this.panelDetalheAudittar.Name = "panelDetalheAudittar";
            this.panelDetalheAudittar.Size = new System.Drawing.Size(297, 327);
            this.panelDetalheAudittar.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.panel2.Controls.Add(this.groupBox6);
            this.panel2.Controls.Add(this.groupBox5);
            this.panel2.Controls.Add(this.groupBox3);
            this.panel2.Controls.Add(this.groupBox4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1001, 80);
            this.panel2.TabIndex = 0;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.labelProdutosVinculados);
            this.groupBox6.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox6.ForeColor = System.Drawing.Color.White;
            this.groupBox6.Location = new System.Drawing.Point(323, 3);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(152, 74);
            this.groupBox6.TabIndex = 2;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Produtos Audittados";
            // 
            // labelProdutosVinculados
            // 
            this.labelProdutosVinculados.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelProdutosVinculados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProdutosVinculados.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Bold);
            this.labelProdutosVinculados.Location = new System.Drawing.Point(3, 21);
            this.labelProdutosVinculados.Name = "labelProdutosVinculados";
            this.labelProdutosVinculados.Size = new System.Drawing.Size(146, 50);
            this.labelProdutosVinculados.TabIndex = 0;
            this.labelProdutosVinculados.Text = "...";
            this.labelProdutosVinculados.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.labelSemSincronizar);
            this.groupBox5.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.groupBox5.Location = new System.Drawing.Point(481, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(516, 74);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Pendências";
            // 
            // labelSemSincronizar
            // 
            this.labelSemSincronizar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelSemSincronizar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSemSincronizar.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Bold);
            this.labelSemSincronizar.Location = new System.Drawing.Point(3, 21);
            this.labelSemSincronizar.Name = "labelSemSincronizar";
            this.labelSemSincronizar.Size = new System.Drawing.Size(510, 50);
            this.labelSemSincronizar.TabIndex = 0;
            this.labelSemSincronizar.Text = "...";
            this.labelSemSincronizar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelSemSincronizar.Click += new System.EventHandler(this.labelSemSincronizar_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelProdutosAudittar);
            this.groupBox3.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(152)))), ((int)(((byte)(219)))));
            this.groupBox3.Location = new System.Drawing.Point(165, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(152, 74);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Produtos Audittar";
            // 
            // labelProdutosAudittar
            // 
            this.labelProdutosAudittar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelProdutosAudittar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProdutosAudittar.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Bold);
            this.labelProdutosAudittar.Location = new System.Drawing.Point(3, 21);
            this.labelProdutosAudittar.Name = "labelProdutosAudittar";
            this.labelProdutosAudittar.Size = new System.Drawing.Size(146, 50);
            this.labelProdutosAudittar.TabIndex = 0;
            this.labelProdutosAudittar.Text = "...";
            this.labelProdutosAudittar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelProdutosAudittar.Click += new System.EventHandler(this.labelProdutosAudittar_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.labelProdutosCadastrados);
            this.groupBox4.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(156)))), ((int)(((byte)(18)))));
            this.groupBox4.Location = new System.Drawing.Point(7, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(152, 74);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Produtos PDV";
            // 
            // labelProdutosCadastrados
            // 
            this.labelProdutosCadastrados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProdutosCadastrados.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Bold);
            this.labelProdutosCadastrados.Location = new System.Drawing.Point(3, 21);
            this.labelProdutosCadastrados.Name = "labelProdutosCadastrados";
            this.labelProdutosCadastrados.Size = new System.Drawing.Size(146, 50);
            this.labelProdutosCadastrados.TabIndex = 0;
            this.labelProdutosCadastrados.Text = "...";
            this.labelProdutosCadastrados.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExibindo
            // 
            this.labelExibindo.AutoSize = true;
            this.labelExibindo.Location = new System.Drawing.Point(9, 482);
            this.labelExibindo.Name = "labelExibindo";
            this.labelExibindo.Size = new System.Drawing.Size(50, 13);
            this.labelExibindo.TabIndex = 4;
            this.labelExibindo.Text = "Exibindo:";
            this.labelExibindo.Visible = false;
            // 
            // FormAudittar
            // 
            this.AccessibleName = "ADM-AUDITTAR";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1011, 536);
            this.Controls.Add(this.tableLayoutPanelPrecos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(561, 410);
            this.Name = "FormAudittar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Adminitração Audittar";
            this.Load += new System.EventHandler(this.FormAudittar_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormAudittar_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControAnalise)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAnalise)).EndInit();
            this.tableLayoutPanelPrecos.ResumeLayout(false);
            this.panelRodape.ResumeLayout(false);
            this.panelRodape.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAudittar)).EndInit();
            this.panelPrincipal.ResumeLayout(false);
            this.panelPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlCab)).EndInit();
            this.xtraTabControlCab.ResumeLayout(false);
            this.xtraTabPageAnalise.ResumeLayout(false);
            this.tableLayoutPanelAnalise.ResumeLayout(false);
            this.panelGrid.ResumeLayout(false);
            this.PanelFiltro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchStatusProduto.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.xtraTabPageInformacoes.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutoAudittar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutosAudittar)).EndInit();
            this.panel2.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button ButtonSalvarAlteracoes;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchStatusProduto;
        private System.Windows.Forms.Label labelDiferencas;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelProdutosAnalisados;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonSincronizarTudo;
        private System.Windows.Forms.Button buttonExportarLayout;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageInformacoes;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.GridControl gridControlProdutoAudittar;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProdutosAudittar;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label labelProdutosCadastrados;
        private System.Windows.Forms.Label labelNenhumProdutoAudittar;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label labelSemSincronizar;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label labelProdutosVinculados;
        private System.Windows.Forms.Panel panelDetalheAudittar;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label labelProdutosAudittar;
        private System.Windows.Forms.Button buttonAnalisarTudo;
    }
}
