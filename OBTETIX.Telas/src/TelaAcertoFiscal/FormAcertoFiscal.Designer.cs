namespace OBTETIX.Telas.TelaAcertoFiscal
{
    partial class FormAcertoFiscal
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAcertoFiscal));
            this.gridControAnalise = new DevExpress.XtraGrid.GridControl();
            this.gridViewAnalise = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tableLayoutPanelPrecos = new System.Windows.Forms.TableLayoutPanel();
            this.panelRodape = new System.Windows.Forms.Panel();
            this.pictureBoxAcertoFiscal = new System.Windows.Forms.PictureBox();
            this.linkLabelConfiguracao = new System.Windows.Forms.LinkLabel();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.BtnSair = new System.Windows.Forms.Button();
            this.panelPrincipal = new System.Windows.Forms.Panel();
            this.xtraTabControlCab = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageAnalise = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanelAnalise = new System.Windows.Forms.TableLayoutPanel();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.labelNadaEncontrado = new System.Windows.Forms.Label();
            this.PanelFiltro = new System.Windows.Forms.Panel();
            this.toggleSwitchStatusProduto = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelDiferencas = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelProdutosAnalisados = new System.Windows.Forms.Label();
            this.ButtonSalvarAlteracoes = new System.Windows.Forms.Button();
            this.labelExibindo = new System.Windows.Forms.Label();
            this.toolTipImendes = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControAnalise)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAnalise)).BeginInit();
            this.tableLayoutPanelPrecos.SuspendLayout();
            this.panelRodape.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAcertoFiscal)).BeginInit();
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
            this.gridControAnalise.Size = new System.Drawing.Size(969, 327);
            this.gridControAnalise.TabIndex = 3;
            this.gridControAnalise.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAnalise});
            // 
            // gridViewAnalise
            // 
            this.gridViewAnalise.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewAnalise.Appearance.Row.Options.UseFont = true;
            this.gridViewAnalise.GridControl = this.gridControAnalise;
            this.gridViewAnalise.Name = "gridViewAnalise";
            this.gridViewAnalise.OptionsNavigation.UseTabKey = false;
            this.gridViewAnalise.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewAnalise.OptionsView.ShowGroupPanel = false;
            this.gridViewAnalise.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewProdutosImendes_RowCellStyle);
            this.gridViewAnalise.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridViewProdutosImendes_MasterRowExpanded);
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
            this.tableLayoutPanelPrecos.Size = new System.Drawing.Size(985, 536);
            this.tableLayoutPanelPrecos.TabIndex = 0;
            // 
            // panelRodape
            // 
            this.panelRodape.Controls.Add(this.pictureBoxAcertoFiscal);
            this.panelRodape.Controls.Add(this.linkLabelConfiguracao);
            this.panelRodape.Controls.Add(this.LabelAdministrarAcessos);
            this.panelRodape.Controls.Add(this.BtnSair);
            this.panelRodape.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRodape.Location = new System.Drawing.Point(3, 454);
            this.panelRodape.Name = "panelRodape";
            this.panelRodape.Size = new System.Drawing.Size(979, 79);
            this.panelRodape.TabIndex = 1;
            // 
            // pictureBoxAcertoFiscal
            // 
            this.pictureBoxAcertoFiscal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxAcertoFiscal.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.logoAcertoFiscal;
            this.pictureBoxAcertoFiscal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxAcertoFiscal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxAcertoFiscal.Location = new System.Drawing.Point(123, 7);
            this.pictureBoxAcertoFiscal.Name = "pictureBoxAcertoFiscal";
            this.pictureBoxAcertoFiscal.Size = new System.Drawing.Size(180, 47);
            this.pictureBoxAcertoFiscal.TabIndex = 3;
            this.pictureBoxAcertoFiscal.TabStop = false;
            this.toolTipImendes.SetToolTip(this.pictureBoxAcertoFiscal, "http://grupoimendes.com.br/");
            this.pictureBoxAcertoFiscal.Click += new System.EventHandler(this.pictureBoxAcertoFiscal_Click);
            // 
            // linkLabelConfiguracao
            // 
            this.linkLabelConfiguracao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.linkLabelConfiguracao.AutoSize = true;
            this.linkLabelConfiguracao.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.linkLabelConfiguracao.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))); ;
            this.linkLabelConfiguracao.Location = new System.Drawing.Point(120, 59);
            this.linkLabelConfiguracao.Name = "linkLabelConfiguracao";
            this.linkLabelConfiguracao.Size = new System.Drawing.Size(78, 15);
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
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))); ;
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(6, 59);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(111, 15);
            this.LabelAdministrarAcessos.TabIndex = 2;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // BtnSair
            // 
            this.BtnSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66))))); ;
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
            this.panelPrincipal.Size = new System.Drawing.Size(979, 445);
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
            this.xtraTabControlCab.Size = new System.Drawing.Size(979, 445);
            this.xtraTabControlCab.TabIndex = 4;
            this.xtraTabControlCab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageAnalise});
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
            this.xtraTabPageAnalise.Size = new System.Drawing.Size(975, 413);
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
            this.tableLayoutPanelAnalise.Size = new System.Drawing.Size(975, 413);
            this.tableLayoutPanelAnalise.TabIndex = 6;
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.gridControAnalise);
            this.panelGrid.Controls.Add(this.labelNadaEncontrado);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(3, 83);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(969, 327);
            this.panelGrid.TabIndex = 5;
            // 
            // labelNadaEncontrado
            // 
            this.labelNadaEncontrado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNadaEncontrado.Font = new System.Drawing.Font("Segoe WP", 20.25F);
            this.labelNadaEncontrado.ForeColor = System.Drawing.Color.Gray;
            this.labelNadaEncontrado.Location = new System.Drawing.Point(0, 0);
            this.labelNadaEncontrado.Name = "labelNadaEncontrado";
            this.labelNadaEncontrado.Size = new System.Drawing.Size(969, 327);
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
            this.PanelFiltro.Size = new System.Drawing.Size(969, 74);
            this.PanelFiltro.TabIndex = 0;
            // 
            // toggleSwitchStatusProduto
            // 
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
            this.groupBox2.Location = new System.Drawing.Point(567, 10);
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
            this.groupBox1.Location = new System.Drawing.Point(361, 10);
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
            this.ButtonSalvarAlteracoes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185))))); ;
            this.ButtonSalvarAlteracoes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonSalvarAlteracoes.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonSalvarAlteracoes.FlatAppearance.BorderSize = 0;
            this.ButtonSalvarAlteracoes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonSalvarAlteracoes.Font = new System.Drawing.Font("Segoe WP", 11.5F);
            this.ButtonSalvarAlteracoes.ForeColor = System.Drawing.Color.White;
            this.ButtonSalvarAlteracoes.Image = global::OBTETIX.Telas.Properties.Resources.IconIgualar;
            this.ButtonSalvarAlteracoes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonSalvarAlteracoes.Location = new System.Drawing.Point(785, 11);
            this.ButtonSalvarAlteracoes.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonSalvarAlteracoes.Name = "ButtonSalvarAlteracoes";
            this.ButtonSalvarAlteracoes.Padding = new System.Windows.Forms.Padding(5);
            this.ButtonSalvarAlteracoes.Size = new System.Drawing.Size(175, 58);
            this.ButtonSalvarAlteracoes.TabIndex = 0;
            this.ButtonSalvarAlteracoes.Text = "Aplicar em Todos";
            this.ButtonSalvarAlteracoes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonSalvarAlteracoes.UseVisualStyleBackColor = false;
            this.ButtonSalvarAlteracoes.Click += new System.EventHandler(this.ButtonSalvarAlteracoes_Click);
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
            // FormAcertoFiscal
            // 
            this.AccessibleName = "ADM-IMENDES";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(985, 536);
            this.Controls.Add(this.tableLayoutPanelPrecos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(561, 410);
            this.Name = "FormAcertoFiscal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Adminitração Acerto Fiscal";
            this.Load += new System.EventHandler(this.FormAcertoFiscal_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormAcertoFiscal_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControAnalise)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAnalise)).EndInit();
            this.tableLayoutPanelPrecos.ResumeLayout(false);
            this.panelRodape.ResumeLayout(false);
            this.panelRodape.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAcertoFiscal)).EndInit();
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
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraGrid.GridControl gridControAnalise;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAnalise;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrecos;
        private System.Windows.Forms.Panel panelRodape;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Panel panelPrincipal;
        private System.Windows.Forms.Panel PanelFiltro;
        private System.Windows.Forms.ToolTip toolTipImendes;
        private System.Windows.Forms.Label labelNadaEncontrado;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Label labelExibindo;
        private System.Windows.Forms.PictureBox pictureBoxAcertoFiscal;
        private System.Windows.Forms.LinkLabel linkLabelConfiguracao;
        private System.Windows.Forms.Panel panelGrid;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlCab;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageAnalise;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAnalise;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelDiferencas;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelProdutosAnalisados;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchStatusProduto;
        private System.Windows.Forms.Button ButtonSalvarAlteracoes;
    }
}
