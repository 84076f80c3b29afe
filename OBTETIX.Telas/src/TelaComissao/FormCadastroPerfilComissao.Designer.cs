namespace OBTETIX.Telas.TelaComissao
{
    partial class FormCadastroPerfilComissao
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode4 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode5 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCadastroPerfilComissao));
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.buttonNovo = new System.Windows.Forms.Button();
            this.buttonSelecionar = new System.Windows.Forms.Button();
            this.buttonSalvar = new System.Windows.Forms.Button();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.BtnSair = new System.Windows.Forms.Button();
            this.panelProdutosFuncionarios = new System.Windows.Forms.Panel();
            this.tableLayoutPanelFaixaUsuarios = new System.Windows.Forms.TableLayoutPanel();
            this.panelVendedores = new System.Windows.Forms.Panel();
            this.labelNenhumVendedor = new System.Windows.Forms.Label();
            this.gridControlVendedor = new DevExpress.XtraGrid.GridControl();
            this.gridViewVendedor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelCabVendedor = new System.Windows.Forms.Panel();
            this.buttonAddVendedor = new System.Windows.Forms.Button();
            this.labelVendedores = new System.Windows.Forms.Label();
            this.labelImgVendedores = new System.Windows.Forms.Label();
            this.panelFaixas = new System.Windows.Forms.Panel();
            this.labelNenhumaFaixa = new System.Windows.Forms.Label();
            this.gridControlFaixas = new DevExpress.XtraGrid.GridControl();
            this.gridViewFaixas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelCabDescontos = new System.Windows.Forms.Panel();
            this.buttonAddFaixa = new System.Windows.Forms.Button();
            this.labelFaixas = new System.Windows.Forms.Label();
            this.labelImgFaixa = new System.Windows.Forms.Label();
            this.panelInfo = new System.Windows.Forms.Panel();
            this.groupBoxPromocao = new System.Windows.Forms.GroupBox();
            this.toggleSwitchPagarPromocao = new DevExpress.XtraEditors.ToggleSwitch();
            this.labelTipoPagamento = new System.Windows.Forms.Label();
            this.labelComoFuncionaFaixa = new System.Windows.Forms.Label();
            this.toggleSwichInativo = new DevExpress.XtraEditors.ToggleSwitch();
            this.comboBoxTipoPagamento = new System.Windows.Forms.ComboBox();
            this.buttonSelecionarEmpresa = new System.Windows.Forms.Button();
            this.labelEmpresa = new System.Windows.Forms.Label();
            this.textBoxEmpresa = new System.Windows.Forms.TextBox();
            this.labelDescricao = new System.Windows.Forms.Label();
            this.textBoxDescricao = new System.Windows.Forms.TextBox();
            this.panelProdutos = new System.Windows.Forms.Panel();
            this.labelNenhumProduto = new System.Windows.Forms.Label();
            this.gridControlProdutos = new DevExpress.XtraGrid.GridControl();
            this.gridViewProdutos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBoxPesquisarProduto = new System.Windows.Forms.TextBox();
            this.panelBotoesProdutos = new System.Windows.Forms.Panel();
            this.labelQtdProd = new System.Windows.Forms.Label();
            this.buttonRemoverProdutos = new System.Windows.Forms.Button();
            this.panelCabProdutos = new System.Windows.Forms.Panel();
            this.labelProdutos = new System.Windows.Forms.Label();
            this.buttonAddProd = new System.Windows.Forms.Button();
            this.labelImgProd = new System.Windows.Forms.Label();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.panelProdutosFuncionarios.SuspendLayout();
            this.tableLayoutPanelFaixaUsuarios.SuspendLayout();
            this.panelVendedores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVendedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVendedor)).BeginInit();
            this.panelCabVendedor.SuspendLayout();
            this.panelFaixas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFaixas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFaixas)).BeginInit();
            this.panelCabDescontos.SuspendLayout();
            this.panelInfo.SuspendLayout();
            this.groupBoxPromocao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchPagarPromocao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwichInativo.Properties)).BeginInit();
            this.panelProdutos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).BeginInit();
            this.panel1.SuspendLayout();
            this.panelBotoesProdutos.SuspendLayout();
            this.panelCabProdutos.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 2;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 53.65854F));
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46.34146F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelBotoes, 0, 2);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelProdutosFuncionarios, 0, 1);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelInfo, 0, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelProdutos, 1, 0);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 3;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 251F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(984, 578);
            this.tableLayoutPanelPrincipal.TabIndex = 0;
            // 
            // panelBotoes
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelBotoes, 2);
            this.panelBotoes.Controls.Add(this.buttonNovo);
            this.panelBotoes.Controls.Add(this.buttonSelecionar);
            this.panelBotoes.Controls.Add(this.buttonSalvar);
            this.panelBotoes.Controls.Add(this.LabelAdministrarAcessos);
            this.panelBotoes.Controls.Add(this.BtnSair);
            this.panelBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBotoes.Location = new System.Drawing.Point(3, 501);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(978, 74);
            this.panelBotoes.TabIndex = 2;
            // 
            // buttonNovo
            // 
            this.buttonNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNovo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(156)))), ((int)(((byte)(18)))));
            this.buttonNovo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonNovo.FlatAppearance.BorderSize = 0;
            this.buttonNovo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNovo.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonNovo.ForeColor = System.Drawing.Color.White;
            this.buttonNovo.Image = global::OBTETIX.Telas.Properties.Resources.IconAdd16;
            this.buttonNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNovo.Location = new System.Drawing.Point(642, 10);
            this.buttonNovo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonNovo.Name = "buttonNovo";
            this.buttonNovo.Padding = new System.Windows.Forms.Padding(5);
            this.buttonNovo.Size = new System.Drawing.Size(165, 56);
            this.buttonNovo.TabIndex = 8;
            this.buttonNovo.Text = "Novo [F3]";
            this.buttonNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNovo.UseVisualStyleBackColor = false;
            this.buttonNovo.Click += new System.EventHandler(this.buttonNovo_Click);
            // 
            // buttonSelecionar
            // 
            this.buttonSelecionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelecionar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonSelecionar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonSelecionar.FlatAppearance.BorderSize = 0;
            this.buttonSelecionar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonSelecionar.ForeColor = System.Drawing.Color.White;
            this.buttonSelecionar.Image = global::OBTETIX.Telas.Properties.Resources.IconPesquisarProduto1;
            this.buttonSelecionar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSelecionar.Location = new System.Drawing.Point(471, 10);
            this.buttonSelecionar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSelecionar.Name = "buttonSelecionar";
            this.buttonSelecionar.Padding = new System.Windows.Forms.Padding(5);
            this.buttonSelecionar.Size = new System.Drawing.Size(165, 56);
            this.buttonSelecionar.TabIndex = 8;
            this.buttonSelecionar.Text = "Selecionar [F2]";
            this.buttonSelecionar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSelecionar.UseVisualStyleBackColor = false;
            this.buttonSelecionar.Click += new System.EventHandler(this.buttonSelecionar_Click);
            // 
            // buttonSalvar
            // 
            this.buttonSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSalvar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.buttonSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonSalvar.FlatAppearance.BorderSize = 0;
            this.buttonSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSalvar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonSalvar.ForeColor = System.Drawing.Color.White;
            this.buttonSalvar.Image = global::OBTETIX.Telas.Properties.Resources.IconSalvar;
            this.buttonSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSalvar.Location = new System.Drawing.Point(813, 10);
            this.buttonSalvar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSalvar.Name = "buttonSalvar";
            this.buttonSalvar.Padding = new System.Windows.Forms.Padding(5);
            this.buttonSalvar.Size = new System.Drawing.Size(156, 56);
            this.buttonSalvar.TabIndex = 5;
            this.buttonSalvar.Text = "Salvar [F5]";
            this.buttonSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSalvar.UseVisualStyleBackColor = false;
            this.buttonSalvar.Click += new System.EventHandler(this.buttonSalvar_Click);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(7, 48);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 7;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(9, 10);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSair.Size = new System.Drawing.Size(109, 37);
            this.BtnSair.TabIndex = 6;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // panelProdutosFuncionarios
            // 
            this.panelProdutosFuncionarios.Controls.Add(this.tableLayoutPanelFaixaUsuarios);
            this.panelProdutosFuncionarios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelProdutosFuncionarios.Location = new System.Drawing.Point(0, 251);
            this.panelProdutosFuncionarios.Margin = new System.Windows.Forms.Padding(0);
            this.panelProdutosFuncionarios.Name = "panelProdutosFuncionarios";
            this.panelProdutosFuncionarios.Size = new System.Drawing.Size(528, 247);
            this.panelProdutosFuncionarios.TabIndex = 1;
            // 
            // tableLayoutPanelFaixaUsuarios
            // 
            this.tableLayoutPanelFaixaUsuarios.ColumnCount = 2;
            this.tableLayoutPanelFaixaUsuarios.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 59.58254F));
            this.tableLayoutPanelFaixaUsuarios.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.41746F));
            this.tableLayoutPanelFaixaUsuarios.Controls.Add(this.panelVendedores, 1, 0);
            this.tableLayoutPanelFaixaUsuarios.Controls.Add(this.panelFaixas, 0, 0);
            this.tableLayoutPanelFaixaUsuarios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFaixaUsuarios.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelFaixaUsuarios.Name = "tableLayoutPanelFaixaUsuarios";
            this.tableLayoutPanelFaixaUsuarios.RowCount = 1;
            this.tableLayoutPanelFaixaUsuarios.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFaixaUsuarios.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 247F));
            this.tableLayoutPanelFaixaUsuarios.Size = new System.Drawing.Size(528, 247);
            this.tableLayoutPanelFaixaUsuarios.TabIndex = 0;
            // 
            // panelVendedores
            // 
            this.panelVendedores.Controls.Add(this.labelNenhumVendedor);
            this.panelVendedores.Controls.Add(this.gridControlVendedor);
            this.panelVendedores.Controls.Add(this.panelCabVendedor);
            this.panelVendedores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelVendedores.Location = new System.Drawing.Point(314, 0);
            this.panelVendedores.Margin = new System.Windows.Forms.Padding(0);
            this.panelVendedores.Name = "panelVendedores";
            this.panelVendedores.Size = new System.Drawing.Size(214, 247);
            this.panelVendedores.TabIndex = 1;
            // 
            // labelNenhumVendedor
            // 
            this.labelNenhumVendedor.AccessibleName = "COR:GRAY";
            this.labelNenhumVendedor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumVendedor.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelNenhumVendedor.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumVendedor.Location = new System.Drawing.Point(0, 30);
            this.labelNenhumVendedor.Name = "labelNenhumVendedor";
            this.labelNenhumVendedor.Size = new System.Drawing.Size(214, 217);
            this.labelNenhumVendedor.TabIndex = 8;
            this.labelNenhumVendedor.Text = "Nenhum vendedor";
            this.labelNenhumVendedor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridControlVendedor
            // 
            this.gridControlVendedor.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            gridLevelNode2.RelationName = "Level2";
            this.gridControlVendedor.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2});
            this.gridControlVendedor.Location = new System.Drawing.Point(0, 30);
            this.gridControlVendedor.MainView = this.gridViewVendedor;
            this.gridControlVendedor.Name = "gridControlVendedor";
            this.gridControlVendedor.Size = new System.Drawing.Size(214, 217);
            this.gridControlVendedor.TabIndex = 9;
            this.gridControlVendedor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVendedor});
            // 
            // gridViewVendedor
            // 
            this.gridViewVendedor.ActiveFilterEnabled = false;
            this.gridViewVendedor.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewVendedor.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewVendedor.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewVendedor.Appearance.Row.Options.UseFont = true;
            this.gridViewVendedor.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewVendedor.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewVendedor.GridControl = this.gridControlVendedor;
            this.gridViewVendedor.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewVendedor.Name = "gridViewVendedor";
            this.gridViewVendedor.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gridViewVendedor.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.gridViewVendedor.OptionsMenu.EnableColumnMenu = false;
            this.gridViewVendedor.OptionsMenu.EnableFooterMenu = false;
            this.gridViewVendedor.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewVendedor.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewVendedor.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewVendedor.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewVendedor.OptionsMenu.ShowSplitItem = false;
            this.gridViewVendedor.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewVendedor.OptionsView.ShowDetailButtons = false;
            this.gridViewVendedor.OptionsView.ShowGroupPanel = false;
            this.gridViewVendedor.OptionsView.ShowIndicator = false;
            this.gridViewVendedor.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            // 
            // panelCabVendedor
            // 
            this.panelCabVendedor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(126)))), ((int)(((byte)(34)))));
            this.panelCabVendedor.Controls.Add(this.buttonAddVendedor);
            this.panelCabVendedor.Controls.Add(this.labelVendedores);
            this.panelCabVendedor.Controls.Add(this.labelImgVendedores);
            this.panelCabVendedor.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCabVendedor.Font = new System.Drawing.Font("Segoe WP", 18F);
            this.panelCabVendedor.Location = new System.Drawing.Point(0, 0);
            this.panelCabVendedor.Name = "panelCabVendedor";
            this.panelCabVendedor.Size = new System.Drawing.Size(214, 30);
            this.panelCabVendedor.TabIndex = 5;
            // 
            // buttonAddVendedor
            // 
            this.buttonAddVendedor.BackColor = System.Drawing.Color.Transparent;
            this.buttonAddVendedor.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconAdd16;
            this.buttonAddVendedor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonAddVendedor.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonAddVendedor.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonAddVendedor.FlatAppearance.BorderSize = 0;
            this.buttonAddVendedor.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonAddVendedor.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonAddVendedor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonAddVendedor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddVendedor.Location = new System.Drawing.Point(177, 0);
            this.buttonAddVendedor.Name = "buttonAddVendedor";
            this.buttonAddVendedor.Size = new System.Drawing.Size(37, 30);
            this.buttonAddVendedor.TabIndex = 8;
            this.toolTipController1.SetTitle(this.buttonAddVendedor, "Faixa de Desconto");
            this.toolTipController1.SetToolTip(this.buttonAddVendedor, "Clique para adicionar as faixas de desconto");
            this.buttonAddVendedor.UseVisualStyleBackColor = false;
            this.buttonAddVendedor.Click += new System.EventHandler(this.buttonAddVendedor_Click);
            // 
            // labelVendedores
            // 
            this.labelVendedores.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelVendedores.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelVendedores.ForeColor = System.Drawing.Color.White;
            this.labelVendedores.Location = new System.Drawing.Point(28, 0);
            this.labelVendedores.Name = "labelVendedores";
            this.labelVendedores.Size = new System.Drawing.Size(124, 30);
            this.labelVendedores.TabIndex = 5;
            this.labelVendedores.Text = "Vendedores";
            this.labelVendedores.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelImgVendedores
            // 
            this.labelImgVendedores.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelImgVendedores.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelImgVendedores.ForeColor = System.Drawing.Color.White;
            this.labelImgVendedores.Image = global::OBTETIX.Telas.Properties.Resources.iconVendedor;
            this.labelImgVendedores.Location = new System.Drawing.Point(0, 0);
            this.labelImgVendedores.Name = "labelImgVendedores";
            this.labelImgVendedores.Size = new System.Drawing.Size(28, 30);
            this.labelImgVendedores.TabIndex = 7;
            this.labelImgVendedores.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelFaixas
            // 
            this.panelFaixas.Controls.Add(this.labelNenhumaFaixa);
            this.panelFaixas.Controls.Add(this.gridControlFaixas);
            this.panelFaixas.Controls.Add(this.panelCabDescontos);
            this.panelFaixas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFaixas.Location = new System.Drawing.Point(0, 0);
            this.panelFaixas.Margin = new System.Windows.Forms.Padding(0);
            this.panelFaixas.Name = "panelFaixas";
            this.panelFaixas.Size = new System.Drawing.Size(314, 247);
            this.panelFaixas.TabIndex = 0;
            // 
            // labelNenhumaFaixa
            // 
            this.labelNenhumaFaixa.AccessibleName = "COR:GRAY";
            this.labelNenhumaFaixa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumaFaixa.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelNenhumaFaixa.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumaFaixa.Location = new System.Drawing.Point(0, 30);
            this.labelNenhumaFaixa.Name = "labelNenhumaFaixa";
            this.labelNenhumaFaixa.Size = new System.Drawing.Size(314, 217);
            this.labelNenhumaFaixa.TabIndex = 7;
            this.labelNenhumaFaixa.Text = "Nenhuma faixa";
            this.labelNenhumaFaixa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridControlFaixas
            // 
            this.gridControlFaixas.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode3.RelationName = "Level1";
            gridLevelNode4.RelationName = "Level2";
            this.gridControlFaixas.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode3,
            gridLevelNode4});
            this.gridControlFaixas.Location = new System.Drawing.Point(0, 30);
            this.gridControlFaixas.MainView = this.gridViewFaixas;
            this.gridControlFaixas.Name = "gridControlFaixas";
            this.gridControlFaixas.Size = new System.Drawing.Size(314, 217);
            this.gridControlFaixas.TabIndex = 3;
            this.gridControlFaixas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFaixas});
            // 
            // gridViewFaixas
            // 
            this.gridViewFaixas.ActiveFilterEnabled = false;
            this.gridViewFaixas.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewFaixas.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewFaixas.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewFaixas.Appearance.Row.Options.UseFont = true;
            this.gridViewFaixas.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewFaixas.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewFaixas.GridControl = this.gridControlFaixas;
            this.gridViewFaixas.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewFaixas.Name = "gridViewFaixas";
            this.gridViewFaixas.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gridViewFaixas.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.gridViewFaixas.OptionsMenu.EnableColumnMenu = false;
            this.gridViewFaixas.OptionsMenu.EnableFooterMenu = false;
            this.gridViewFaixas.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewFaixas.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewFaixas.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewFaixas.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewFaixas.OptionsMenu.ShowSplitItem = false;
            this.gridViewFaixas.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewFaixas.OptionsView.ShowDetailButtons = false;
            this.gridViewFaixas.OptionsView.ShowGroupPanel = false;
            this.gridViewFaixas.OptionsView.ShowIndicator = false;
            this.gridViewFaixas.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewFaixas.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridViewFaixas_ValidatingEditor);
            // 
            // panelCabDescontos
            // 
            this.panelCabDescontos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.panelCabDescontos.Controls.Add(this.buttonAddFaixa);
            this.panelCabDescontos.Controls.Add(this.labelFaixas);
            this.panelCabDescontos.Controls.Add(this.labelImgFaixa);
            this.panelCabDescontos.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCabDescontos.Font = new System.Drawing.Font("Segoe WP", 18F);
            this.panelCabDescontos.Location = new System.Drawing.Point(0, 0);
            this.panelCabDescontos.Name = "panelCabDescontos";
            this.panelCabDescontos.Size = new System.Drawing.Size(314, 30);
            this.panelCabDescontos.TabIndex = 4;
            // 
            // buttonAddFaixa
            // 
            this.buttonAddFaixa.BackColor = System.Drawing.Color.Transparent;
            this.buttonAddFaixa.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconAdd16;
            this.buttonAddFaixa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonAddFaixa.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonAddFaixa.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonAddFaixa.FlatAppearance.BorderSize = 0;
            this.buttonAddFaixa.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonAddFaixa.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonAddFaixa.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonAddFaixa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddFaixa.Location = new System.Drawing.Point(277, 0);
            this.buttonAddFaixa.Name = "buttonAddFaixa";
            this.buttonAddFaixa.Size = new System.Drawing.Size(37, 30);
            this.buttonAddFaixa.TabIndex = 8;
            this.toolTipController1.SetTitle(this.buttonAddFaixa, "Faixa de Desconto");
            this.toolTipController1.SetToolTip(this.buttonAddFaixa, "Clique para adicionar as faixas de desconto");
            this.buttonAddFaixa.UseVisualStyleBackColor = false;
            this.buttonAddFaixa.Click += new System.EventHandler(this.buttonAddFaixa_Click);
            // 
            // labelFaixas
            // 
            this.labelFaixas.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelFaixas.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelFaixas.ForeColor = System.Drawing.Color.White;
            this.labelFaixas.Location = new System.Drawing.Point(28, 0);
            this.labelFaixas.Name = "labelFaixas";
            this.labelFaixas.Size = new System.Drawing.Size(171, 30);
            this.labelFaixas.TabIndex = 5;
            this.labelFaixas.Text = "Faixas de Desconto";
            this.labelFaixas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelImgFaixa
            // 
            this.labelImgFaixa.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelImgFaixa.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelImgFaixa.ForeColor = System.Drawing.Color.White;
            this.labelImgFaixa.Image = global::OBTETIX.Telas.Properties.Resources.iconFaixaDesconto;
            this.labelImgFaixa.Location = new System.Drawing.Point(0, 0);
            this.labelImgFaixa.Name = "labelImgFaixa";
            this.labelImgFaixa.Size = new System.Drawing.Size(28, 30);
            this.labelImgFaixa.TabIndex = 7;
            this.labelImgFaixa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelInfo
            // 
            this.panelInfo.Controls.Add(this.groupBoxPromocao);
            this.panelInfo.Controls.Add(this.labelTipoPagamento);
            this.panelInfo.Controls.Add(this.labelComoFuncionaFaixa);
            this.panelInfo.Controls.Add(this.toggleSwichInativo);
            this.panelInfo.Controls.Add(this.comboBoxTipoPagamento);
            this.panelInfo.Controls.Add(this.buttonSelecionarEmpresa);
            this.panelInfo.Controls.Add(this.labelEmpresa);
            this.panelInfo.Controls.Add(this.textBoxEmpresa);
            this.panelInfo.Controls.Add(this.labelDescricao);
            this.panelInfo.Controls.Add(this.textBoxDescricao);
            this.panelInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInfo.Location = new System.Drawing.Point(3, 3);
            this.panelInfo.Name = "panelInfo";
            this.panelInfo.Size = new System.Drawing.Size(522, 245);
            this.panelInfo.TabIndex = 0;
            // 
            // groupBoxPromocao
            // 
            this.groupBoxPromocao.Controls.Add(this.toggleSwitchPagarPromocao);
            this.groupBoxPromocao.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxPromocao.Location = new System.Drawing.Point(242, 121);
            this.groupBoxPromocao.Name = "groupBoxPromocao";
            this.groupBoxPromocao.Size = new System.Drawing.Size(263, 75);
            this.groupBoxPromocao.TabIndex = 9;
            this.groupBoxPromocao.TabStop = false;
            this.groupBoxPromocao.Text = "Produtos em promoção";
            // 
            // toggleSwitchPagarPromocao
            // 
            this.toggleSwitchPagarPromocao.Location = new System.Drawing.Point(47, 32);
            this.toggleSwitchPagarPromocao.Name = "toggleSwitchPagarPromocao";
            this.toggleSwitchPagarPromocao.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.toggleSwitchPagarPromocao.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchPagarPromocao.Properties.Appearance.Options.UseTextOptions = true;
            this.toggleSwitchPagarPromocao.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.toggleSwitchPagarPromocao.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.toggleSwitchPagarPromocao.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(105)))), ((int)(((byte)(255)))));
            this.toggleSwitchPagarPromocao.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchPagarPromocao.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchPagarPromocao.Properties.OffText = "Não pagar";
            this.toggleSwitchPagarPromocao.Properties.OnText = "Pagar";
            this.toggleSwitchPagarPromocao.Size = new System.Drawing.Size(162, 29);
            this.toggleSwitchPagarPromocao.TabIndex = 9;
            this.toggleSwitchPagarPromocao.TabStop = false;
            // 
            // labelTipoPagamento
            // 
            this.labelTipoPagamento.AutoSize = true;
            this.labelTipoPagamento.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelTipoPagamento.Location = new System.Drawing.Point(9, 118);
            this.labelTipoPagamento.Name = "labelTipoPagamento";
            this.labelTipoPagamento.Size = new System.Drawing.Size(97, 19);
            this.labelTipoPagamento.TabIndex = 5;
            this.labelTipoPagamento.Text = "Venda a Prazo";
            // 
            // labelComoFuncionaFaixa
            // 
            this.labelComoFuncionaFaixa.AutoSize = true;
            this.labelComoFuncionaFaixa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelComoFuncionaFaixa.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Bold);
            this.labelComoFuncionaFaixa.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.labelComoFuncionaFaixa.Location = new System.Drawing.Point(9, 172);
            this.labelComoFuncionaFaixa.Name = "labelComoFuncionaFaixa";
            this.labelComoFuncionaFaixa.Size = new System.Drawing.Size(122, 19);
            this.labelComoFuncionaFaixa.TabIndex = 1;
            this.labelComoFuncionaFaixa.Text = "Como funciona?";
            this.labelComoFuncionaFaixa.Click += new System.EventHandler(this.labelComoFuncionaFaixa_Click);
            // 
            // toggleSwichInativo
            // 
            this.toggleSwichInativo.Location = new System.Drawing.Point(242, 202);
            this.toggleSwichInativo.Name = "toggleSwichInativo";
            this.toggleSwichInativo.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.toggleSwichInativo.Properties.Appearance.Options.UseFont = true;
            this.toggleSwichInativo.Properties.Appearance.Options.UseTextOptions = true;
            this.toggleSwichInativo.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.toggleSwichInativo.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.toggleSwichInativo.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(105)))), ((int)(((byte)(255)))));
            this.toggleSwichInativo.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwichInativo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwichInativo.Properties.OffText = "Inativo";
            this.toggleSwichInativo.Properties.OnText = "Ativo";
            this.toggleSwichInativo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toggleSwichInativo.Size = new System.Drawing.Size(263, 29);
            this.toggleSwichInativo.TabIndex = 8;
            this.toggleSwichInativo.TabStop = false;
            this.toggleSwichInativo.Toggled += new System.EventHandler(this.toggleSwichInativo_Toggled);
            // 
            // comboBoxTipoPagamento
            // 
            this.comboBoxTipoPagamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipoPagamento.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.comboBoxTipoPagamento.FormattingEnabled = true;
            this.comboBoxTipoPagamento.Location = new System.Drawing.Point(13, 140);
            this.comboBoxTipoPagamento.Name = "comboBoxTipoPagamento";
            this.comboBoxTipoPagamento.Size = new System.Drawing.Size(223, 29);
            this.comboBoxTipoPagamento.TabIndex = 0;
            this.comboBoxTipoPagamento.SelectedIndexChanged += new System.EventHandler(this.comboBoxTipoPagamento_SelectedIndexChanged);
            // 
            // buttonSelecionarEmpresa
            // 
            this.buttonSelecionarEmpresa.BackColor = System.Drawing.Color.White;
            this.buttonSelecionarEmpresa.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonSelecionarEmpresa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionarEmpresa.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarEmpresa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarEmpresa.Location = new System.Drawing.Point(467, 87);
            this.buttonSelecionarEmpresa.Name = "buttonSelecionarEmpresa";
            this.buttonSelecionarEmpresa.Size = new System.Drawing.Size(37, 27);
            this.buttonSelecionarEmpresa.TabIndex = 7;
            this.buttonSelecionarEmpresa.UseVisualStyleBackColor = false;
            this.buttonSelecionarEmpresa.Click += new System.EventHandler(this.buttonSelecionarEmpresa_Click);
            // 
            // labelEmpresa
            // 
            this.labelEmpresa.AutoSize = true;
            this.labelEmpresa.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelEmpresa.Location = new System.Drawing.Point(8, 64);
            this.labelEmpresa.Name = "labelEmpresa";
            this.labelEmpresa.Size = new System.Drawing.Size(61, 19);
            this.labelEmpresa.TabIndex = 4;
            this.labelEmpresa.Text = "Empresa";
            // 
            // textBoxEmpresa
            // 
            this.textBoxEmpresa.Enabled = false;
            this.textBoxEmpresa.Location = new System.Drawing.Point(12, 86);
            this.textBoxEmpresa.Name = "textBoxEmpresa";
            this.textBoxEmpresa.Size = new System.Drawing.Size(493, 29);
            this.textBoxEmpresa.TabIndex = 3;
            this.textBoxEmpresa.TextChanged += new System.EventHandler(this.textBoxEmpresa_TextChanged);
            // 
            // labelDescricao
            // 
            this.labelDescricao.AutoSize = true;
            this.labelDescricao.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelDescricao.Location = new System.Drawing.Point(8, 8);
            this.labelDescricao.Name = "labelDescricao";
            this.labelDescricao.Size = new System.Drawing.Size(67, 19);
            this.labelDescricao.TabIndex = 1;
            this.labelDescricao.Text = "Descrição";
            // 
            // textBoxDescricao
            // 
            this.textBoxDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxDescricao.Location = new System.Drawing.Point(12, 30);
            this.textBoxDescricao.Name = "textBoxDescricao";
            this.textBoxDescricao.Size = new System.Drawing.Size(493, 29);
            this.textBoxDescricao.TabIndex = 0;
            this.textBoxDescricao.TextChanged += new System.EventHandler(this.textBoxDescricao_TextChanged);
            // 
            // panelProdutos
            // 
            this.panelProdutos.BackColor = System.Drawing.SystemColors.Control;
            this.panelProdutos.Controls.Add(this.labelNenhumProduto);
            this.panelProdutos.Controls.Add(this.gridControlProdutos);
            this.panelProdutos.Controls.Add(this.panel1);
            this.panelProdutos.Controls.Add(this.panelBotoesProdutos);
            this.panelProdutos.Controls.Add(this.panelCabProdutos);
            this.panelProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelProdutos.Location = new System.Drawing.Point(528, 0);
            this.panelProdutos.Margin = new System.Windows.Forms.Padding(0);
            this.panelProdutos.Name = "panelProdutos";
            this.tableLayoutPanelPrincipal.SetRowSpan(this.panelProdutos, 2);
            this.panelProdutos.Size = new System.Drawing.Size(456, 498);
            this.panelProdutos.TabIndex = 3;
            // 
            // labelNenhumProduto
            // 
            this.labelNenhumProduto.AccessibleName = "COR:GRAY";
            this.labelNenhumProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumProduto.Font = new System.Drawing.Font("Segoe WP", 18F);
            this.labelNenhumProduto.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumProduto.Location = new System.Drawing.Point(0, 62);
            this.labelNenhumProduto.Name = "labelNenhumProduto";
            this.labelNenhumProduto.Size = new System.Drawing.Size(456, 381);
            this.labelNenhumProduto.TabIndex = 6;
            this.labelNenhumProduto.Text = "Nenhum produto";
            this.labelNenhumProduto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridControlProdutos
            // 
            this.gridControlProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode5.RelationName = "Level1";
            this.gridControlProdutos.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode5});
            this.gridControlProdutos.Location = new System.Drawing.Point(0, 62);
            this.gridControlProdutos.MainView = this.gridViewProdutos;
            this.gridControlProdutos.Name = "gridControlProdutos";
            this.gridControlProdutos.Size = new System.Drawing.Size(456, 381);
            this.gridControlProdutos.TabIndex = 2;
            this.gridControlProdutos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProdutos});
            // 
            // gridViewProdutos
            // 
            this.gridViewProdutos.ActiveFilterEnabled = false;
            this.gridViewProdutos.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewProdutos.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewProdutos.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewProdutos.Appearance.Row.Options.UseFont = true;
            this.gridViewProdutos.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewProdutos.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewProdutos.GridControl = this.gridControlProdutos;
            this.gridViewProdutos.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewProdutos.Name = "gridViewProdutos";
            this.gridViewProdutos.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gridViewProdutos.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.gridViewProdutos.OptionsMenu.EnableColumnMenu = false;
            this.gridViewProdutos.OptionsMenu.EnableFooterMenu = false;
            this.gridViewProdutos.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewProdutos.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewProdutos.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewProdutos.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewProdutos.OptionsMenu.ShowSplitItem = false;
            this.gridViewProdutos.OptionsSelection.MultiSelect = true;
            this.gridViewProdutos.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewProdutos.OptionsView.ShowDetailButtons = false;
            this.gridViewProdutos.OptionsView.ShowGroupPanel = false;
            this.gridViewProdutos.OptionsView.ShowIndicator = false;
            this.gridViewProdutos.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewProdutos.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewProdutos_RowStyle);
            this.gridViewProdutos.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewItens_SelectionChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.panel1.Controls.Add(this.textBoxPesquisarProduto);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Font = new System.Drawing.Font("Segoe WP", 18F);
            this.panel1.Location = new System.Drawing.Point(0, 30);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(2);
            this.panel1.Size = new System.Drawing.Size(456, 32);
            this.panel1.TabIndex = 7;
            // 
            // textBoxPesquisarProduto
            // 
            this.textBoxPesquisarProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxPesquisarProduto.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxPesquisarProduto.Location = new System.Drawing.Point(2, 2);
            this.textBoxPesquisarProduto.Name = "textBoxPesquisarProduto";
            this.textBoxPesquisarProduto.Size = new System.Drawing.Size(452, 29);
            this.textBoxPesquisarProduto.TabIndex = 0;
            this.textBoxPesquisarProduto.TextChanged += new System.EventHandler(this.textBoxPesquisarProduto_TextChanged);
            // 
            // panelBotoesProdutos
            // 
            this.panelBotoesProdutos.Controls.Add(this.labelQtdProd);
            this.panelBotoesProdutos.Controls.Add(this.buttonRemoverProdutos);
            this.panelBotoesProdutos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBotoesProdutos.Location = new System.Drawing.Point(0, 443);
            this.panelBotoesProdutos.Name = "panelBotoesProdutos";
            this.panelBotoesProdutos.Size = new System.Drawing.Size(456, 55);
            this.panelBotoesProdutos.TabIndex = 1;
            // 
            // labelQtdProd
            // 
            this.labelQtdProd.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelQtdProd.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelQtdProd.ForeColor = System.Drawing.Color.Black;
            this.labelQtdProd.Location = new System.Drawing.Point(272, 0);
            this.labelQtdProd.Name = "labelQtdProd";
            this.labelQtdProd.Size = new System.Drawing.Size(184, 55);
            this.labelQtdProd.TabIndex = 6;
            this.labelQtdProd.Text = "0";
            this.labelQtdProd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonRemoverProdutos
            // 
            this.buttonRemoverProdutos.BackColor = System.Drawing.Color.White;
            this.buttonRemoverProdutos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonRemoverProdutos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemoverProdutos.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonRemoverProdutos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.buttonRemoverProdutos.Image = global::OBTETIX.Telas.Properties.Resources.IconRemoveMessageBox;
            this.buttonRemoverProdutos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRemoverProdutos.Location = new System.Drawing.Point(11, 10);
            this.buttonRemoverProdutos.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonRemoverProdutos.Name = "buttonRemoverProdutos";
            this.buttonRemoverProdutos.Padding = new System.Windows.Forms.Padding(3);
            this.buttonRemoverProdutos.Size = new System.Drawing.Size(124, 37);
            this.buttonRemoverProdutos.TabIndex = 7;
            this.buttonRemoverProdutos.Text = "Remover";
            this.buttonRemoverProdutos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRemoverProdutos.UseVisualStyleBackColor = false;
            this.buttonRemoverProdutos.Visible = false;
            this.buttonRemoverProdutos.Click += new System.EventHandler(this.buttonRemoverProdutos_Click);
            // 
            // panelCabProdutos
            // 
            this.panelCabProdutos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.panelCabProdutos.Controls.Add(this.labelProdutos);
            this.panelCabProdutos.Controls.Add(this.buttonAddProd);
            this.panelCabProdutos.Controls.Add(this.labelImgProd);
            this.panelCabProdutos.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCabProdutos.Font = new System.Drawing.Font("Segoe WP", 18F);
            this.panelCabProdutos.Location = new System.Drawing.Point(0, 0);
            this.panelCabProdutos.Name = "panelCabProdutos";
            this.panelCabProdutos.Size = new System.Drawing.Size(456, 30);
            this.panelCabProdutos.TabIndex = 0;
            // 
            // labelProdutos
            // 
            this.labelProdutos.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelProdutos.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelProdutos.ForeColor = System.Drawing.Color.White;
            this.labelProdutos.Location = new System.Drawing.Point(34, 0);
            this.labelProdutos.Name = "labelProdutos";
            this.labelProdutos.Size = new System.Drawing.Size(106, 30);
            this.labelProdutos.TabIndex = 5;
            this.labelProdutos.Text = "Produtos";
            this.labelProdutos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonAddProd
            // 
            this.buttonAddProd.BackColor = System.Drawing.Color.Transparent;
            this.buttonAddProd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonAddProd.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonAddProd.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonAddProd.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonAddProd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonAddProd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonAddProd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddProd.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonAddProd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonAddProd.Image = global::OBTETIX.Telas.Properties.Resources.IconAdd16;
            this.buttonAddProd.Location = new System.Drawing.Point(423, 0);
            this.buttonAddProd.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonAddProd.Name = "buttonAddProd";
            this.buttonAddProd.Padding = new System.Windows.Forms.Padding(3);
            this.buttonAddProd.Size = new System.Drawing.Size(33, 30);
            this.buttonAddProd.TabIndex = 8;
            this.buttonAddProd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAddProd.UseVisualStyleBackColor = false;
            this.buttonAddProd.Click += new System.EventHandler(this.buttonAddProd_Click);
            // 
            // labelImgProd
            // 
            this.labelImgProd.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelImgProd.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelImgProd.ForeColor = System.Drawing.Color.White;
            this.labelImgProd.Image = global::OBTETIX.Telas.Properties.Resources.IconProdutoIco;
            this.labelImgProd.Location = new System.Drawing.Point(0, 0);
            this.labelImgProd.Name = "labelImgProd";
            this.labelImgProd.Size = new System.Drawing.Size(34, 30);
            this.labelImgProd.TabIndex = 7;
            this.labelImgProd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormCadastroPerfilComissao
            // 
            this.AccessibleName = "CAD-PERFIL-COMISSAO";
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 578);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCadastroPerfilComissao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Comissão - Cadastro de Perfil";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCadastroPerfilComissao_FormClosing);
            this.Load += new System.EventHandler(this.FormCadastroPerfilComissao_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormCadastroPerfilComissao_KeyDown);
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panelBotoes.ResumeLayout(false);
            this.panelBotoes.PerformLayout();
            this.panelProdutosFuncionarios.ResumeLayout(false);
            this.tableLayoutPanelFaixaUsuarios.ResumeLayout(false);
            this.panelVendedores.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVendedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVendedor)).EndInit();
            this.panelCabVendedor.ResumeLayout(false);
            this.panelFaixas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFaixas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFaixas)).EndInit();
            this.panelCabDescontos.ResumeLayout(false);
            this.panelInfo.ResumeLayout(false);
            this.panelInfo.PerformLayout();
            this.groupBoxPromocao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchPagarPromocao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwichInativo.Properties)).EndInit();
            this.panelProdutos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelBotoesProdutos.ResumeLayout(false);
            this.panelCabProdutos.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.Panel panelInfo;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.Panel panelProdutosFuncionarios;
        private System.Windows.Forms.Label labelDescricao;
        private System.Windows.Forms.TextBox textBoxDescricao;
        private System.Windows.Forms.ComboBox comboBoxTipoPagamento;
        private System.Windows.Forms.Panel panelProdutos;
        private System.Windows.Forms.Label labelComoFuncionaFaixa;
        private System.Windows.Forms.Label labelEmpresa;
        private System.Windows.Forms.TextBox textBoxEmpresa;
        private System.Windows.Forms.Button buttonSelecionarEmpresa;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwichInativo;
        private System.Windows.Forms.Button buttonSalvar;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Panel panelCabProdutos;
        private System.Windows.Forms.Label labelProdutos;
        private System.Windows.Forms.Label labelQtdProd;
        private System.Windows.Forms.Label labelImgProd;
        private System.Windows.Forms.Panel panelBotoesProdutos;
        private DevExpress.XtraGrid.GridControl gridControlProdutos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProdutos;
        private System.Windows.Forms.Label labelNenhumProduto;
        private System.Windows.Forms.Button buttonRemoverProdutos;
        private System.Windows.Forms.Button buttonAddProd;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFaixaUsuarios;
        private System.Windows.Forms.Panel panelVendedores;
        private System.Windows.Forms.Panel panelFaixas;
        private System.Windows.Forms.Panel panelCabDescontos;
        private System.Windows.Forms.Label labelFaixas;
        private System.Windows.Forms.Label labelImgFaixa;
        private DevExpress.XtraGrid.GridControl gridControlFaixas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFaixas;
        private System.Windows.Forms.Label labelNenhumaFaixa;
        private System.Windows.Forms.Button buttonAddFaixa;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private System.Windows.Forms.Panel panelCabVendedor;
        private System.Windows.Forms.Button buttonAddVendedor;
        private System.Windows.Forms.Label labelVendedores;
        private System.Windows.Forms.Label labelImgVendedores;
        private DevExpress.XtraGrid.GridControl gridControlVendedor;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVendedor;
        private System.Windows.Forms.Label labelNenhumVendedor;
        private System.Windows.Forms.Button buttonSelecionar;
        private System.Windows.Forms.Button buttonNovo;
        private System.Windows.Forms.Label labelTipoPagamento;
        private System.Windows.Forms.GroupBox groupBoxPromocao;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchPagarPromocao;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textBoxPesquisarProduto;
    }
}
