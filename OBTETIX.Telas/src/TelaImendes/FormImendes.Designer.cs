namespace OBTETIX.Telas.TelaImendes
{
    partial class FormImendes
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormImendes));
            this.gridControAnalise = new DevExpress.XtraGrid.GridControl();
            this.gridViewAnalise = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tableLayoutPanelPrecos = new System.Windows.Forms.TableLayoutPanel();
            this.panelRodape = new System.Windows.Forms.Panel();
            this.pictureBoxImendes = new System.Windows.Forms.PictureBox();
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
            this.buttonAtualizar = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.labelTotalProdutos = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.labelTotalnaoanalisados = new System.Windows.Forms.Label();
            this.toggleSwitchStatusProduto = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelDiferencas = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelProdutosAnalisados = new System.Windows.Forms.Label();
            this.ButtonSalvarAlteracoes = new System.Windows.Forms.Button();
            this.xtraTabPageHistórico = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanelHistorico = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.gridControlProdDevolvidos = new DevExpress.XtraGrid.GridControl();
            this.gridViewProdDevolvidos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.labelInternos = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.labelPendentesean = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelDevolvidos = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.labelPendentesInicio = new System.Windows.Forms.Label();
            this.groupBoxUltimaConsulta = new System.Windows.Forms.GroupBox();
            this.labelUltimaConsulta = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.labelprimeiraconsulta = new System.Windows.Forms.Label();
            this.panelHistoricoGrid = new System.Windows.Forms.Panel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.gridControlDetalhes = new DevExpress.XtraGrid.GridControl();
            this.gridViewDetalhes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label1 = new System.Windows.Forms.Label();
            this.xtraTabPageAlterados = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanelAlterados = new System.Windows.Forms.TableLayoutPanel();
            this.panelGridAlterados = new System.Windows.Forms.Panel();
            this.gridControlAlterados = new DevExpress.XtraGrid.GridControl();
            this.gridViewAlterados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNenhumAlterado = new System.Windows.Forms.Label();
            this.panelFiltroAlterados = new System.Windows.Forms.Panel();
            this.groupBoxUF = new System.Windows.Forms.GroupBox();
            this.labelUF = new System.Windows.Forms.Label();
            this.groupBoxProdRetornado = new System.Windows.Forms.GroupBox();
            this.labelProdRetornado = new System.Windows.Forms.Label();
            this.groupBoxMensagem = new System.Windows.Forms.GroupBox();
            this.labelMensagem = new System.Windows.Forms.Label();
            this.groupBoxCNPJ = new System.Windows.Forms.GroupBox();
            this.labelCNPJ = new System.Windows.Forms.Label();
            this.labelExibindo = new System.Windows.Forms.Label();
            this.toolTipImendes = new System.Windows.Forms.ToolTip();
            this.labelDias = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridControAnalise)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAnalise)).BeginInit();
            this.tableLayoutPanelPrecos.SuspendLayout();
            this.panelRodape.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImendes)).BeginInit();
            this.panelPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlCab)).BeginInit();
            this.xtraTabControlCab.SuspendLayout();
            this.xtraTabPageAnalise.SuspendLayout();
            this.tableLayoutPanelAnalise.SuspendLayout();
            this.panelGrid.SuspendLayout();
            this.PanelFiltro.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchStatusProduto.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.xtraTabPageHistórico.SuspendLayout();
            this.tableLayoutPanelHistorico.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdDevolvidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdDevolvidos)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBoxUltimaConsulta.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.panelHistoricoGrid.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDetalhes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetalhes)).BeginInit();
            this.xtraTabPageAlterados.SuspendLayout();
            this.tableLayoutPanelAlterados.SuspendLayout();
            this.panelGridAlterados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAlterados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAlterados)).BeginInit();
            this.panelFiltroAlterados.SuspendLayout();
            this.groupBoxUF.SuspendLayout();
            this.groupBoxProdRetornado.SuspendLayout();
            this.groupBoxMensagem.SuspendLayout();
            this.groupBoxCNPJ.SuspendLayout();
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
            this.gridControAnalise.Size = new System.Drawing.Size(992, 359);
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
            this.gridViewAnalise.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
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
            this.tableLayoutPanelPrecos.Size = new System.Drawing.Size(1008, 601);
            this.tableLayoutPanelPrecos.TabIndex = 0;
            // 
            // panelRodape
            // 
            this.panelRodape.Controls.Add(this.labelDias);
            this.panelRodape.Controls.Add(this.pictureBoxImendes);
            this.panelRodape.Controls.Add(this.linkLabelConfiguracao);
            this.panelRodape.Controls.Add(this.LabelAdministrarAcessos);
            this.panelRodape.Controls.Add(this.BtnSair);
            this.panelRodape.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRodape.Location = new System.Drawing.Point(3, 519);
            this.panelRodape.Name = "panelRodape";
            this.panelRodape.Size = new System.Drawing.Size(1002, 79);
            this.panelRodape.TabIndex = 1;
            // 
            // pictureBoxImendes
            // 
            this.pictureBoxImendes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxImendes.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconImendesTela;
            this.pictureBoxImendes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxImendes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxImendes.Location = new System.Drawing.Point(123, 7);
            this.pictureBoxImendes.Name = "pictureBoxImendes";
            this.pictureBoxImendes.Size = new System.Drawing.Size(180, 47);
            this.pictureBoxImendes.TabIndex = 3;
            this.pictureBoxImendes.TabStop = false;
            this.toolTipImendes.SetToolTip(this.pictureBoxImendes, "http://grupoimendes.com.br/");
            this.pictureBoxImendes.Click += new System.EventHandler(this.pictureBoxImendes_Click);
            // 
            // linkLabelConfiguracao
            // 
            this.linkLabelConfiguracao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.linkLabelConfiguracao.AutoSize = true;
            this.linkLabelConfiguracao.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.linkLabelConfiguracao.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.linkLabelConfiguracao.Location = new System.Drawing.Point(120, 59);
            this.linkLabelConfiguracao.Name = "linkLabelConfiguracao";
            this.linkLabelConfiguracao.Size = new System.Drawing.Size(78, 16);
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
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(111, 16);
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
            this.panelPrincipal.Size = new System.Drawing.Size(1002, 510);
            this.panelPrincipal.TabIndex = 0;
            // 
            // xtraTabControlCab
            // 
            this.xtraTabControlCab.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.xtraTabControlCab.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.xtraTabControlCab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlCab.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlCab.LookAndFeel.SkinName = "Office 2013";
            this.xtraTabControlCab.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.xtraTabControlCab.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControlCab.Name = "xtraTabControlCab";
            this.xtraTabControlCab.PaintStyleName = "Skin";
            this.xtraTabControlCab.SelectedTabPage = this.xtraTabPageAnalise;
            this.xtraTabControlCab.Size = new System.Drawing.Size(1002, 510);
            this.xtraTabControlCab.TabIndex = 4;
            this.xtraTabControlCab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageAnalise,
            this.xtraTabPageHistórico,
            this.xtraTabPageAlterados});
            this.xtraTabControlCab.Selected += new DevExpress.XtraTab.TabPageEventHandler(this.xtraTabControlCab_Selected);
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
            this.xtraTabPageAnalise.Size = new System.Drawing.Size(998, 478);
            this.xtraTabPageAnalise.Text = "Análise";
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
            this.tableLayoutPanelAnalise.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 113F));
            this.tableLayoutPanelAnalise.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAnalise.Size = new System.Drawing.Size(998, 478);
            this.tableLayoutPanelAnalise.TabIndex = 6;
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.gridControAnalise);
            this.panelGrid.Controls.Add(this.labelNadaEncontrado);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(3, 116);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(992, 359);
            this.panelGrid.TabIndex = 5;
            // 
            // labelNadaEncontrado
            // 
            this.labelNadaEncontrado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNadaEncontrado.Font = new System.Drawing.Font("Segoe WP", 20.25F);
            this.labelNadaEncontrado.ForeColor = System.Drawing.Color.Gray;
            this.labelNadaEncontrado.Location = new System.Drawing.Point(0, 0);
            this.labelNadaEncontrado.Name = "labelNadaEncontrado";
            this.labelNadaEncontrado.Size = new System.Drawing.Size(992, 359);
            this.labelNadaEncontrado.TabIndex = 2;
            this.labelNadaEncontrado.Text = "Nada encontrado";
            this.labelNadaEncontrado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelNadaEncontrado.Visible = false;
            // 
            // PanelFiltro
            // 
            this.PanelFiltro.BackColor = System.Drawing.SystemColors.Control;
            this.PanelFiltro.Controls.Add(this.buttonAtualizar);
            this.PanelFiltro.Controls.Add(this.groupBox11);
            this.PanelFiltro.Controls.Add(this.groupBox10);
            this.PanelFiltro.Controls.Add(this.toggleSwitchStatusProduto);
            this.PanelFiltro.Controls.Add(this.groupBox2);
            this.PanelFiltro.Controls.Add(this.groupBox1);
            this.PanelFiltro.Controls.Add(this.ButtonSalvarAlteracoes);
            this.PanelFiltro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelFiltro.Location = new System.Drawing.Point(3, 3);
            this.PanelFiltro.Name = "PanelFiltro";
            this.PanelFiltro.Size = new System.Drawing.Size(992, 107);
            this.PanelFiltro.TabIndex = 0;
            // 
            // buttonAtualizar
            // 
            this.buttonAtualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAtualizar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonAtualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonAtualizar.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonAtualizar.FlatAppearance.BorderSize = 0;
            this.buttonAtualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAtualizar.Font = new System.Drawing.Font("Segoe WP", 11.5F);
            this.buttonAtualizar.ForeColor = System.Drawing.Color.White;
            this.buttonAtualizar.Image = global::OBTETIX.Telas.Properties.Resources.IconRefresh;
            this.buttonAtualizar.Location = new System.Drawing.Point(732, 52);
            this.buttonAtualizar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonAtualizar.Name = "buttonAtualizar";
            this.buttonAtualizar.Padding = new System.Windows.Forms.Padding(5);
            this.buttonAtualizar.Size = new System.Drawing.Size(71, 44);
            this.buttonAtualizar.TabIndex = 42;
            this.buttonAtualizar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAtualizar.UseVisualStyleBackColor = false;
            this.buttonAtualizar.Click += new System.EventHandler(this.buttonAtualizar_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox11.Controls.Add(this.labelTotalProdutos);
            this.groupBox11.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox11.Location = new System.Drawing.Point(12, 23);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(175, 55);
            this.groupBox11.TabIndex = 41;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Total Produtos";
            // 
            // labelTotalProdutos
            // 
            this.labelTotalProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalProdutos.Font = new System.Drawing.Font("Segoe WP", 13F, System.Drawing.FontStyle.Bold);
            this.labelTotalProdutos.Location = new System.Drawing.Point(3, 21);
            this.labelTotalProdutos.Name = "labelTotalProdutos";
            this.labelTotalProdutos.Size = new System.Drawing.Size(169, 31);
            this.labelTotalProdutos.TabIndex = 0;
            this.labelTotalProdutos.Text = "...";
            this.labelTotalProdutos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox10
            // 
            this.groupBox10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox10.Controls.Add(this.labelTotalnaoanalisados);
            this.groupBox10.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox10.Location = new System.Drawing.Point(191, 23);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(175, 55);
            this.groupBox10.TabIndex = 40;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Não Analisados";
            // 
            // labelTotalnaoanalisados
            // 
            this.labelTotalnaoanalisados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalnaoanalisados.Font = new System.Drawing.Font("Segoe WP", 13F, System.Drawing.FontStyle.Bold);
            this.labelTotalnaoanalisados.Location = new System.Drawing.Point(3, 21);
            this.labelTotalnaoanalisados.Name = "labelTotalnaoanalisados";
            this.labelTotalnaoanalisados.Size = new System.Drawing.Size(169, 31);
            this.labelTotalnaoanalisados.TabIndex = 0;
            this.labelTotalnaoanalisados.Text = "...";
            this.labelTotalnaoanalisados.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toggleSwitchStatusProduto
            // 
            this.toggleSwitchStatusProduto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.toggleSwitchStatusProduto.Location = new System.Drawing.Point(730, 8);
            this.toggleSwitchStatusProduto.Name = "toggleSwitchStatusProduto";
            this.toggleSwitchStatusProduto.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 13.25F);
            this.toggleSwitchStatusProduto.Properties.Appearance.Options.UseBackColor = true;
            this.toggleSwitchStatusProduto.Properties.Appearance.Options.UseBorderColor = true;
            this.toggleSwitchStatusProduto.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchStatusProduto.Properties.Appearance.Options.UseForeColor = true;
            this.toggleSwitchStatusProduto.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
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
            this.groupBox2.Location = new System.Drawing.Point(549, 23);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(175, 55);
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
            this.labelDiferencas.Size = new System.Drawing.Size(169, 31);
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
            this.groupBox1.Location = new System.Drawing.Point(370, 23);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(175, 55);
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
            this.labelProdutosAnalisados.Size = new System.Drawing.Size(169, 31);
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
            this.ButtonSalvarAlteracoes.Location = new System.Drawing.Point(809, 52);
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
            // xtraTabPageHistórico
            // 
            this.xtraTabPageHistórico.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageHistórico.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageHistórico.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xtraTabPageHistórico.Controls.Add(this.tableLayoutPanelHistorico);
            this.xtraTabPageHistórico.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconHistorico1;
            this.xtraTabPageHistórico.Name = "xtraTabPageHistórico";
            this.xtraTabPageHistórico.PageVisible = false;
            this.xtraTabPageHistórico.Size = new System.Drawing.Size(998, 478);
            this.xtraTabPageHistórico.Text = "Histórico";
            this.xtraTabPageHistórico.TooltipIconType = DevExpress.Utils.ToolTipIconType.Asterisk;
            // 
            // tableLayoutPanelHistorico
            // 
            this.tableLayoutPanelHistorico.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelHistorico.ColumnCount = 2;
            this.tableLayoutPanelHistorico.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelHistorico.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelHistorico.Controls.Add(this.panel2, 1, 1);
            this.tableLayoutPanelHistorico.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanelHistorico.Controls.Add(this.panelHistoricoGrid, 0, 1);
            this.tableLayoutPanelHistorico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelHistorico.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelHistorico.Name = "tableLayoutPanelHistorico";
            this.tableLayoutPanelHistorico.RowCount = 2;
            this.tableLayoutPanelHistorico.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelHistorico.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelHistorico.Size = new System.Drawing.Size(998, 478);
            this.tableLayoutPanelHistorico.TabIndex = 7;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox9);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(502, 83);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(493, 392);
            this.panel2.TabIndex = 1;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.gridControlProdDevolvidos);
            this.groupBox9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox9.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox9.Location = new System.Drawing.Point(0, 0);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(493, 392);
            this.groupBox9.TabIndex = 8;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Produtos Devolvidos";
            // 
            // gridControlProdDevolvidos
            // 
            this.gridControlProdDevolvidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlProdDevolvidos.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlProdDevolvidos.Location = new System.Drawing.Point(3, 21);
            this.gridControlProdDevolvidos.MainView = this.gridViewProdDevolvidos;
            this.gridControlProdDevolvidos.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlProdDevolvidos.Name = "gridControlProdDevolvidos";
            this.gridControlProdDevolvidos.Size = new System.Drawing.Size(487, 368);
            this.gridControlProdDevolvidos.TabIndex = 7;
            this.gridControlProdDevolvidos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProdDevolvidos});
            // 
            // gridViewProdDevolvidos
            // 
            this.gridViewProdDevolvidos.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewProdDevolvidos.Appearance.Row.Options.UseFont = true;
            this.gridViewProdDevolvidos.GridControl = this.gridControlProdDevolvidos;
            this.gridViewProdDevolvidos.Name = "gridViewProdDevolvidos";
            this.gridViewProdDevolvidos.OptionsNavigation.UseTabKey = false;
            this.gridViewProdDevolvidos.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewProdDevolvidos.OptionsView.ShowGroupPanel = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelHistorico.SetColumnSpan(this.panel1, 2);
            this.panel1.Controls.Add(this.groupBox7);
            this.panel1.Controls.Add(this.groupBox8);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.groupBoxUltimaConsulta);
            this.panel1.Controls.Add(this.groupBox6);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(992, 74);
            this.panel1.TabIndex = 4;
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox7.Controls.Add(this.labelInternos);
            this.groupBox7.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox7.Location = new System.Drawing.Point(814, 11);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(144, 54);
            this.groupBox7.TabIndex = 6;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Internos";
            // 
            // labelInternos
            // 
            this.labelInternos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelInternos.Font = new System.Drawing.Font("Segoe WP", 13F, System.Drawing.FontStyle.Bold);
            this.labelInternos.Location = new System.Drawing.Point(3, 21);
            this.labelInternos.Name = "labelInternos";
            this.labelInternos.Size = new System.Drawing.Size(138, 30);
            this.labelInternos.TabIndex = 0;
            this.labelInternos.Text = "...";
            this.labelInternos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox8
            // 
            this.groupBox8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox8.Controls.Add(this.labelPendentesean);
            this.groupBox8.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox8.Location = new System.Drawing.Point(664, 11);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(144, 54);
            this.groupBox8.TabIndex = 5;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Pendentes EAN";
            // 
            // labelPendentesean
            // 
            this.labelPendentesean.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPendentesean.Font = new System.Drawing.Font("Segoe WP", 13F, System.Drawing.FontStyle.Bold);
            this.labelPendentesean.Location = new System.Drawing.Point(3, 21);
            this.labelPendentesean.Name = "labelPendentesean";
            this.labelPendentesean.Size = new System.Drawing.Size(138, 30);
            this.labelPendentesean.TabIndex = 0;
            this.labelPendentesean.Text = "...";
            this.labelPendentesean.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.labelDevolvidos);
            this.groupBox3.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox3.Location = new System.Drawing.Point(514, 11);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(144, 54);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Devolvidos";
            // 
            // labelDevolvidos
            // 
            this.labelDevolvidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDevolvidos.Font = new System.Drawing.Font("Segoe WP", 13F, System.Drawing.FontStyle.Bold);
            this.labelDevolvidos.Location = new System.Drawing.Point(3, 21);
            this.labelDevolvidos.Name = "labelDevolvidos";
            this.labelDevolvidos.Size = new System.Drawing.Size(138, 30);
            this.labelDevolvidos.TabIndex = 0;
            this.labelDevolvidos.Text = "...";
            this.labelDevolvidos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.labelPendentesInicio);
            this.groupBox4.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox4.Location = new System.Drawing.Point(364, 11);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(144, 54);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Pendentes Inicio";
            // 
            // labelPendentesInicio
            // 
            this.labelPendentesInicio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPendentesInicio.Font = new System.Drawing.Font("Segoe WP", 13F, System.Drawing.FontStyle.Bold);
            this.labelPendentesInicio.Location = new System.Drawing.Point(3, 21);
            this.labelPendentesInicio.Name = "labelPendentesInicio";
            this.labelPendentesInicio.Size = new System.Drawing.Size(138, 30);
            this.labelPendentesInicio.TabIndex = 0;
            this.labelPendentesInicio.Text = "...";
            this.labelPendentesInicio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxUltimaConsulta
            // 
            this.groupBoxUltimaConsulta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxUltimaConsulta.Controls.Add(this.labelUltimaConsulta);
            this.groupBoxUltimaConsulta.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxUltimaConsulta.Location = new System.Drawing.Point(214, 11);
            this.groupBoxUltimaConsulta.Name = "groupBoxUltimaConsulta";
            this.groupBoxUltimaConsulta.Size = new System.Drawing.Size(144, 54);
            this.groupBoxUltimaConsulta.TabIndex = 2;
            this.groupBoxUltimaConsulta.TabStop = false;
            this.groupBoxUltimaConsulta.Text = "Ultima Consulta";
            // 
            // labelUltimaConsulta
            // 
            this.labelUltimaConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUltimaConsulta.Font = new System.Drawing.Font("Segoe WP", 13F, System.Drawing.FontStyle.Bold);
            this.labelUltimaConsulta.Location = new System.Drawing.Point(3, 21);
            this.labelUltimaConsulta.Name = "labelUltimaConsulta";
            this.labelUltimaConsulta.Size = new System.Drawing.Size(138, 30);
            this.labelUltimaConsulta.TabIndex = 0;
            this.labelUltimaConsulta.Text = "...";
            this.labelUltimaConsulta.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox6.Controls.Add(this.labelprimeiraconsulta);
            this.groupBox6.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox6.Location = new System.Drawing.Point(64, 11);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(144, 54);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Primeira Consulta";
            // 
            // labelprimeiraconsulta
            // 
            this.labelprimeiraconsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelprimeiraconsulta.Font = new System.Drawing.Font("Segoe WP", 13F, System.Drawing.FontStyle.Bold);
            this.labelprimeiraconsulta.Location = new System.Drawing.Point(3, 21);
            this.labelprimeiraconsulta.Name = "labelprimeiraconsulta";
            this.labelprimeiraconsulta.Size = new System.Drawing.Size(138, 30);
            this.labelprimeiraconsulta.TabIndex = 0;
            this.labelprimeiraconsulta.Text = "...";
            this.labelprimeiraconsulta.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelHistoricoGrid
            // 
            this.panelHistoricoGrid.Controls.Add(this.groupBox5);
            this.panelHistoricoGrid.Controls.Add(this.label1);
            this.panelHistoricoGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelHistoricoGrid.Location = new System.Drawing.Point(3, 83);
            this.panelHistoricoGrid.Name = "panelHistoricoGrid";
            this.panelHistoricoGrid.Size = new System.Drawing.Size(493, 392);
            this.panelHistoricoGrid.TabIndex = 6;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.gridControlDetalhes);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox5.Location = new System.Drawing.Point(0, 0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(493, 392);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Detalhes";
            // 
            // gridControlDetalhes
            // 
            this.gridControlDetalhes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlDetalhes.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlDetalhes.Location = new System.Drawing.Point(3, 21);
            this.gridControlDetalhes.MainView = this.gridViewDetalhes;
            this.gridControlDetalhes.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlDetalhes.Name = "gridControlDetalhes";
            this.gridControlDetalhes.Size = new System.Drawing.Size(487, 368);
            this.gridControlDetalhes.TabIndex = 3;
            this.gridControlDetalhes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDetalhes});
            // 
            // gridViewDetalhes
            // 
            this.gridViewDetalhes.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewDetalhes.Appearance.Row.Options.UseFont = true;
            this.gridViewDetalhes.GridControl = this.gridControlDetalhes;
            this.gridViewDetalhes.Name = "gridViewDetalhes";
            this.gridViewDetalhes.OptionsNavigation.UseTabKey = false;
            this.gridViewDetalhes.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewDetalhes.OptionsView.ShowGroupPanel = false;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 20.25F);
            this.label1.ForeColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(493, 392);
            this.label1.TabIndex = 2;
            this.label1.Text = "Nada encontrado";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Visible = false;
            // 
            // xtraTabPageAlterados
            // 
            this.xtraTabPageAlterados.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageAlterados.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageAlterados.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xtraTabPageAlterados.Controls.Add(this.tableLayoutPanelAlterados);
            this.xtraTabPageAlterados.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconAlterados;
            this.xtraTabPageAlterados.Name = "xtraTabPageAlterados";
            this.xtraTabPageAlterados.PageVisible = false;
            this.xtraTabPageAlterados.Size = new System.Drawing.Size(998, 478);
            this.xtraTabPageAlterados.Text = "Alterados";
            this.xtraTabPageAlterados.TooltipIconType = DevExpress.Utils.ToolTipIconType.Asterisk;
            // 
            // tableLayoutPanelAlterados
            // 
            this.tableLayoutPanelAlterados.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelAlterados.ColumnCount = 1;
            this.tableLayoutPanelAlterados.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAlterados.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelAlterados.Controls.Add(this.panelGridAlterados, 0, 1);
            this.tableLayoutPanelAlterados.Controls.Add(this.panelFiltroAlterados, 0, 0);
            this.tableLayoutPanelAlterados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelAlterados.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelAlterados.Name = "tableLayoutPanelAlterados";
            this.tableLayoutPanelAlterados.RowCount = 2;
            this.tableLayoutPanelAlterados.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelAlterados.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAlterados.Size = new System.Drawing.Size(998, 478);
            this.tableLayoutPanelAlterados.TabIndex = 7;
            // 
            // panelGridAlterados
            // 
            this.panelGridAlterados.BackColor = System.Drawing.SystemColors.Control;
            this.panelGridAlterados.Controls.Add(this.gridControlAlterados);
            this.panelGridAlterados.Controls.Add(this.labelNenhumAlterado);
            this.panelGridAlterados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGridAlterados.Location = new System.Drawing.Point(3, 83);
            this.panelGridAlterados.Name = "panelGridAlterados";
            this.panelGridAlterados.Size = new System.Drawing.Size(992, 392);
            this.panelGridAlterados.TabIndex = 5;
            // 
            // gridControlAlterados
            // 
            this.gridControlAlterados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlAlterados.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlAlterados.Location = new System.Drawing.Point(0, 0);
            this.gridControlAlterados.MainView = this.gridViewAlterados;
            this.gridControlAlterados.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlAlterados.Name = "gridControlAlterados";
            this.gridControlAlterados.Size = new System.Drawing.Size(992, 392);
            this.gridControlAlterados.TabIndex = 3;
            this.gridControlAlterados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAlterados});
            // 
            // gridViewAlterados
            // 
            this.gridViewAlterados.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewAlterados.Appearance.Row.Options.UseFont = true;
            this.gridViewAlterados.GridControl = this.gridControlAlterados;
            this.gridViewAlterados.Name = "gridViewAlterados";
            this.gridViewAlterados.OptionsNavigation.UseTabKey = false;
            this.gridViewAlterados.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewAlterados.OptionsView.ShowGroupPanel = false;
            // 
            // labelNenhumAlterado
            // 
            this.labelNenhumAlterado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumAlterado.Font = new System.Drawing.Font("Segoe WP", 20.25F);
            this.labelNenhumAlterado.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumAlterado.Location = new System.Drawing.Point(0, 0);
            this.labelNenhumAlterado.Name = "labelNenhumAlterado";
            this.labelNenhumAlterado.Size = new System.Drawing.Size(992, 392);
            this.labelNenhumAlterado.TabIndex = 2;
            this.labelNenhumAlterado.Text = "Nada encontrado";
            this.labelNenhumAlterado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelNenhumAlterado.Visible = false;
            // 
            // panelFiltroAlterados
            // 
            this.panelFiltroAlterados.BackColor = System.Drawing.SystemColors.Control;
            this.panelFiltroAlterados.Controls.Add(this.groupBoxUF);
            this.panelFiltroAlterados.Controls.Add(this.groupBoxProdRetornado);
            this.panelFiltroAlterados.Controls.Add(this.groupBoxMensagem);
            this.panelFiltroAlterados.Controls.Add(this.groupBoxCNPJ);
            this.panelFiltroAlterados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFiltroAlterados.Location = new System.Drawing.Point(3, 3);
            this.panelFiltroAlterados.Name = "panelFiltroAlterados";
            this.panelFiltroAlterados.Size = new System.Drawing.Size(992, 74);
            this.panelFiltroAlterados.TabIndex = 0;
            // 
            // groupBoxUF
            // 
            this.groupBoxUF.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxUF.Controls.Add(this.labelUF);
            this.groupBoxUF.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxUF.Location = new System.Drawing.Point(837, 10);
            this.groupBoxUF.Name = "groupBoxUF";
            this.groupBoxUF.Size = new System.Drawing.Size(144, 54);
            this.groupBoxUF.TabIndex = 4;
            this.groupBoxUF.TabStop = false;
            this.groupBoxUF.Text = "UF";
            // 
            // labelUF
            // 
            this.labelUF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUF.Font = new System.Drawing.Font("Segoe WP", 13F, System.Drawing.FontStyle.Bold);
            this.labelUF.Location = new System.Drawing.Point(3, 21);
            this.labelUF.Name = "labelUF";
            this.labelUF.Size = new System.Drawing.Size(138, 30);
            this.labelUF.TabIndex = 0;
            this.labelUF.Text = "...";
            this.labelUF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxProdRetornado
            // 
            this.groupBoxProdRetornado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxProdRetornado.Controls.Add(this.labelProdRetornado);
            this.groupBoxProdRetornado.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxProdRetornado.Location = new System.Drawing.Point(687, 10);
            this.groupBoxProdRetornado.Name = "groupBoxProdRetornado";
            this.groupBoxProdRetornado.Size = new System.Drawing.Size(144, 54);
            this.groupBoxProdRetornado.TabIndex = 3;
            this.groupBoxProdRetornado.TabStop = false;
            this.groupBoxProdRetornado.Text = "Prod. Retornado";
            // 
            // labelProdRetornado
            // 
            this.labelProdRetornado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProdRetornado.Font = new System.Drawing.Font("Segoe WP", 13F, System.Drawing.FontStyle.Bold);
            this.labelProdRetornado.Location = new System.Drawing.Point(3, 21);
            this.labelProdRetornado.Name = "labelProdRetornado";
            this.labelProdRetornado.Size = new System.Drawing.Size(138, 30);
            this.labelProdRetornado.TabIndex = 0;
            this.labelProdRetornado.Text = "...";
            this.labelProdRetornado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxMensagem
            // 
            this.groupBoxMensagem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxMensagem.Controls.Add(this.labelMensagem);
            this.groupBoxMensagem.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxMensagem.Location = new System.Drawing.Point(537, 10);
            this.groupBoxMensagem.Name = "groupBoxMensagem";
            this.groupBoxMensagem.Size = new System.Drawing.Size(144, 54);
            this.groupBoxMensagem.TabIndex = 2;
            this.groupBoxMensagem.TabStop = false;
            this.groupBoxMensagem.Text = "Mensagem";
            // 
            // labelMensagem
            // 
            this.labelMensagem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMensagem.Font = new System.Drawing.Font("Segoe WP", 13F, System.Drawing.FontStyle.Bold);
            this.labelMensagem.Location = new System.Drawing.Point(3, 21);
            this.labelMensagem.Name = "labelMensagem";
            this.labelMensagem.Size = new System.Drawing.Size(138, 30);
            this.labelMensagem.TabIndex = 0;
            this.labelMensagem.Text = "...";
            this.labelMensagem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxCNPJ
            // 
            this.groupBoxCNPJ.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxCNPJ.Controls.Add(this.labelCNPJ);
            this.groupBoxCNPJ.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxCNPJ.Location = new System.Drawing.Point(387, 10);
            this.groupBoxCNPJ.Name = "groupBoxCNPJ";
            this.groupBoxCNPJ.Size = new System.Drawing.Size(144, 54);
            this.groupBoxCNPJ.TabIndex = 1;
            this.groupBoxCNPJ.TabStop = false;
            this.groupBoxCNPJ.Text = "CNPJ";
            // 
            // labelCNPJ
            // 
            this.labelCNPJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCNPJ.Font = new System.Drawing.Font("Segoe WP", 13F, System.Drawing.FontStyle.Bold);
            this.labelCNPJ.Location = new System.Drawing.Point(3, 21);
            this.labelCNPJ.Name = "labelCNPJ";
            this.labelCNPJ.Size = new System.Drawing.Size(138, 30);
            this.labelCNPJ.TabIndex = 0;
            this.labelCNPJ.Text = "...";
            this.labelCNPJ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            // labelDias
            // 
            this.labelDias.AutoEllipsis = true;
            this.labelDias.Font = new System.Drawing.Font("Segoe WP", 13F, System.Drawing.FontStyle.Bold);
            this.labelDias.Location = new System.Drawing.Point(309, 7);
            this.labelDias.Name = "labelDias";
            this.labelDias.Size = new System.Drawing.Size(317, 47);
            this.labelDias.TabIndex = 4;
            this.labelDias.Text = "Configurado para sanear\r\nnovamente após X dias";
            this.labelDias.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormImendes
            // 
            this.AccessibleName = "ADM-IMENDES";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1008, 601);
            this.Controls.Add(this.tableLayoutPanelPrecos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1024, 640);
            this.Name = "FormImendes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Administração Imendes";
            this.Load += new System.EventHandler(this.FormImendes_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormImendes_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControAnalise)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAnalise)).EndInit();
            this.tableLayoutPanelPrecos.ResumeLayout(false);
            this.panelRodape.ResumeLayout(false);
            this.panelRodape.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImendes)).EndInit();
            this.panelPrincipal.ResumeLayout(false);
            this.panelPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlCab)).EndInit();
            this.xtraTabControlCab.ResumeLayout(false);
            this.xtraTabPageAnalise.ResumeLayout(false);
            this.tableLayoutPanelAnalise.ResumeLayout(false);
            this.panelGrid.ResumeLayout(false);
            this.PanelFiltro.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchStatusProduto.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.xtraTabPageHistórico.ResumeLayout(false);
            this.tableLayoutPanelHistorico.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdDevolvidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdDevolvidos)).EndInit();
            this.panel1.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBoxUltimaConsulta.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.panelHistoricoGrid.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDetalhes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetalhes)).EndInit();
            this.xtraTabPageAlterados.ResumeLayout(false);
            this.tableLayoutPanelAlterados.ResumeLayout(false);
            this.panelGridAlterados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAlterados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAlterados)).EndInit();
            this.panelFiltroAlterados.ResumeLayout(false);
            this.groupBoxUF.ResumeLayout(false);
            this.groupBoxProdRetornado.ResumeLayout(false);
            this.groupBoxMensagem.ResumeLayout(false);
            this.groupBoxCNPJ.ResumeLayout(false);
            this.ResumeLayout(false);

        }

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
        private System.Windows.Forms.PictureBox pictureBoxImendes;
        private System.Windows.Forms.LinkLabel linkLabelConfiguracao;
        private System.Windows.Forms.Panel panelGrid;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlCab;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageAnalise;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageHistórico;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageAlterados;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAnalise;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelHistorico;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAlterados;
        private System.Windows.Forms.Panel panelGridAlterados;
        private DevExpress.XtraGrid.GridControl gridControlAlterados;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAlterados;
        private System.Windows.Forms.Label labelNenhumAlterado;
        private System.Windows.Forms.Panel panelFiltroAlterados;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelDiferencas;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelProdutosAnalisados;
        private System.Windows.Forms.Panel panelHistoricoGrid;
        private DevExpress.XtraGrid.GridControl gridControlDetalhes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetalhes;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBoxUF;
        private System.Windows.Forms.Label labelUF;
        private System.Windows.Forms.GroupBox groupBoxProdRetornado;
        private System.Windows.Forms.Label labelProdRetornado;
        private System.Windows.Forms.GroupBox groupBoxMensagem;
        private System.Windows.Forms.Label labelMensagem;
        private System.Windows.Forms.GroupBox groupBoxCNPJ;
        private System.Windows.Forms.Label labelCNPJ;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label labelInternos;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label labelPendentesean;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label labelDevolvidos;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label labelPendentesInicio;
        private System.Windows.Forms.GroupBox groupBoxUltimaConsulta;
        private System.Windows.Forms.Label labelUltimaConsulta;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label labelprimeiraconsulta;
        private DevExpress.XtraGrid.GridControl gridControlProdDevolvidos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProdDevolvidos;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.GroupBox groupBox5;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchStatusProduto;
        private System.Windows.Forms.Button ButtonSalvarAlteracoes;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Label labelTotalnaoanalisados;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Label labelTotalProdutos;
        private System.Windows.Forms.Button buttonAtualizar;
        private System.Windows.Forms.Label labelDias;
    }
}
