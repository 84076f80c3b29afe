namespace OBTETIX.Telas.Cadastros.CadProduto.Pesquisas
{
    partial class FormPesquisarProduto
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesquisarProduto));
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelListaProdutos = new System.Windows.Forms.Panel();
            this.labelItensExibidos = new System.Windows.Forms.Label();
            this.gridControlProdutos = new DevExpress.XtraGrid.GridControl();
            this.gridViewProdutos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.LabelItensCadastrados = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.buttonParametros = new System.Windows.Forms.Button();
            this.buttonNovoCadastro = new System.Windows.Forms.Button();
            this.labelNadaEncontrado = new System.Windows.Forms.Label();
            this.buttonSelecionar = new System.Windows.Forms.Button();
            this.textBoxPesquisa = new System.Windows.Forms.TextBox();
            this.panelOcoes = new System.Windows.Forms.Panel();
            this.labelLocalizacao = new System.Windows.Forms.Label();
            this.labelPromocao = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonDadosFilial = new System.Windows.Forms.Button();
            this.buttonVerImagem = new System.Windows.Forms.Button();
            this.buttonEditarCadastro = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonFecharMenus = new System.Windows.Forms.Button();
            this.superTip = new DevExpress.Utils.ToolTipController(this.components);
            this.labelUltimaBusca = new System.Windows.Forms.Label();
            this.toolTipControllerGrade = new DevExpress.Utils.ToolTipController(this.components);
            this.panelFiltrosRapidos = new System.Windows.Forms.Panel();
            this.buttonRestaurarPadrao = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.toggleSwitchManterUltimaBusca = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBoxCodigoFornecedor = new System.Windows.Forms.GroupBox();
            this.toggleSwitchCodifosFornecedor = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.toggleSwitchPesquisaAvancada = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelColecao = new System.Windows.Forms.Label();
            this.checkedComboBoxEditColecao = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.toggleSwitchFiltrosAdicionais = new DevExpress.XtraEditors.ToggleSwitch();
            this.buttonLimparFiltros = new System.Windows.Forms.Button();
            this.labelFabricante = new System.Windows.Forms.Label();
            this.checkedComboBoxEditFabricante = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelSubGrupo = new System.Windows.Forms.Label();
            this.checkedComboBoxEditSubGrupo = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelGrupo = new System.Windows.Forms.Label();
            this.checkedComboBoxEditGrupo = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.groupBoxFonteGrid = new System.Windows.Forms.GroupBox();
            this.labelExemploFonte = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownTamanhoFonte = new System.Windows.Forms.NumericUpDown();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxOrdemPesquisa = new System.Windows.Forms.ComboBox();
            this.labelOrdemPesquisa = new System.Windows.Forms.Label();
            this.groupBoxPesquisaOrdem = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelListaProdutos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).BeginInit();
            this.panel4.SuspendLayout();
            this.panelOcoes.SuspendLayout();
            this.panelFiltrosRapidos.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchManterUltimaBusca.Properties)).BeginInit();
            this.groupBoxCodigoFornecedor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchCodifosFornecedor.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchPesquisaAvancada.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditColecao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchFiltrosAdicionais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditFabricante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditSubGrupo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditGrupo.Properties)).BeginInit();
            this.groupBoxFonteGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTamanhoFonte)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBoxPesquisaOrdem.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 2;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 94.03622F));
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.963777F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panel4, 0, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelOcoes, 1, 1);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 2;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 124F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(937, 536);
            this.tableLayoutPanelPrincipal.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panelListaProdutos);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(2, 126);
            this.panel2.Margin = new System.Windows.Forms.Padding(2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(877, 408);
            this.panel2.TabIndex = 4;
            // 
            // panelListaProdutos
            // 
            this.panelListaProdutos.Controls.Add(this.labelItensExibidos);
            this.panelListaProdutos.Controls.Add(this.gridControlProdutos);
            this.panelListaProdutos.Controls.Add(this.LabelItensCadastrados);
            this.panelListaProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelListaProdutos.Location = new System.Drawing.Point(0, 0);
            this.panelListaProdutos.Name = "panelListaProdutos";
            this.panelListaProdutos.Size = new System.Drawing.Size(877, 408);
            this.panelListaProdutos.TabIndex = 4;
            // 
            // labelItensExibidos
            // 
            this.labelItensExibidos.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelItensExibidos.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.labelItensExibidos.Location = new System.Drawing.Point(688, 389);
            this.labelItensExibidos.Name = "labelItensExibidos";
            this.labelItensExibidos.Size = new System.Drawing.Size(189, 19);
            this.labelItensExibidos.TabIndex = 4;
            this.labelItensExibidos.Text = "Exibindo: 100";
            this.labelItensExibidos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gridControlProdutos
            // 
            this.gridControlProdutos.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControlProdutos.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridControlProdutos.Location = new System.Drawing.Point(0, 0);
            this.gridControlProdutos.MainView = this.gridViewProdutos;
            this.gridControlProdutos.Name = "gridControlProdutos";
            this.gridControlProdutos.Size = new System.Drawing.Size(877, 389);
            this.gridControlProdutos.TabIndex = 2;
            this.gridControlProdutos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProdutos});
            this.gridControlProdutos.DataSourceChanged += new System.EventHandler(this.gridControlProdutos_DataSourceChanged);
            // 
            // gridViewProdutos
            // 
            this.gridViewProdutos.Appearance.DetailTip.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.gridViewProdutos.Appearance.DetailTip.Options.UseFont = true;
            this.gridViewProdutos.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewProdutos.Appearance.Row.Options.UseFont = true;
            this.gridViewProdutos.GridControl = this.gridControlProdutos;
            this.gridViewProdutos.Name = "gridViewProdutos";
            this.gridViewProdutos.OptionsBehavior.AllowSortAnimation = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewProdutos.OptionsDetail.EnableDetailToolTip = true;
            this.gridViewProdutos.OptionsFind.AllowFindPanel = false;
            this.gridViewProdutos.OptionsMenu.EnableFooterMenu = false;
            this.gridViewProdutos.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewProdutos.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.NeverAnimate;
            this.gridViewProdutos.OptionsView.ShowGroupPanel = false;
            this.gridViewProdutos.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewProdutos_RowClick);
            this.gridViewProdutos.DragObjectDrop += new DevExpress.XtraGrid.Views.Base.DragObjectDropEventHandler(this.gridViewProdutos_DragObjectDrop);
            this.gridViewProdutos.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewProdutos_RowCellStyle);
            this.gridViewProdutos.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridViewProdutos_FocusedRowObjectChanged);
            this.gridViewProdutos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewProdutos_KeyDown);
            this.gridViewProdutos.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridViewProdutos_KeyPress);
            // 
            // LabelItensCadastrados
            // 
            this.LabelItensCadastrados.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.LabelItensCadastrados.Location = new System.Drawing.Point(0, 391);
            this.LabelItensCadastrados.Name = "LabelItensCadastrados";
            this.LabelItensCadastrados.Size = new System.Drawing.Size(125, 15);
            this.LabelItensCadastrados.TabIndex = 3;
            this.LabelItensCadastrados.Text = "Cadastros: 10000";
            this.LabelItensCadastrados.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel4
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panel4, 2);
            this.panel4.Controls.Add(this.buttonParametros);
            this.panel4.Controls.Add(this.buttonNovoCadastro);
            this.panel4.Controls.Add(this.labelNadaEncontrado);
            this.panel4.Controls.Add(this.buttonSelecionar);
            this.panel4.Controls.Add(this.textBoxPesquisa);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(2, 2);
            this.panel4.Margin = new System.Windows.Forms.Padding(2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(933, 120);
            this.panel4.TabIndex = 0;
            // 
            // buttonParametros
            // 
            this.buttonParametros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonParametros.BackColor = System.Drawing.SystemColors.Control;
            this.buttonParametros.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.iconConfigParametros;
            this.buttonParametros.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonParametros.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonParametros.FlatAppearance.BorderSize = 0;
            this.buttonParametros.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonParametros.Font = new System.Drawing.Font("Segoe WP", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonParametros.ForeColor = System.Drawing.Color.White;
            this.buttonParametros.Location = new System.Drawing.Point(10, 9);
            this.buttonParametros.Margin = new System.Windows.Forms.Padding(2, 6, 2, 5);
            this.buttonParametros.Name = "buttonParametros";
            this.buttonParametros.Padding = new System.Windows.Forms.Padding(2);
            this.buttonParametros.Size = new System.Drawing.Size(51, 33);
            this.buttonParametros.TabIndex = 4;
            this.buttonParametros.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonParametros.UseVisualStyleBackColor = false;
            this.buttonParametros.Click += new System.EventHandler(this.buttonParametros_Click);
            // 
            // buttonNovoCadastro
            // 
            this.buttonNovoCadastro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNovoCadastro.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(156)))), ((int)(((byte)(18)))));
            this.buttonNovoCadastro.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconAdd16;
            this.buttonNovoCadastro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonNovoCadastro.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonNovoCadastro.FlatAppearance.BorderSize = 0;
            this.buttonNovoCadastro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNovoCadastro.Font = new System.Drawing.Font("Segoe WP", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNovoCadastro.ForeColor = System.Drawing.Color.White;
            this.buttonNovoCadastro.Location = new System.Drawing.Point(753, 49);
            this.buttonNovoCadastro.Margin = new System.Windows.Forms.Padding(2, 6, 2, 5);
            this.buttonNovoCadastro.Name = "buttonNovoCadastro";
            this.buttonNovoCadastro.Padding = new System.Windows.Forms.Padding(2);
            this.buttonNovoCadastro.Size = new System.Drawing.Size(40, 38);
            this.buttonNovoCadastro.TabIndex = 4;
            this.buttonNovoCadastro.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonNovoCadastro, "Novo cadastro");
            this.buttonNovoCadastro.UseVisualStyleBackColor = false;
            this.buttonNovoCadastro.Click += new System.EventHandler(this.buttonNovoCadastro_Click);
            // 
            // labelNadaEncontrado
            // 
            this.labelNadaEncontrado.AutoSize = true;
            this.labelNadaEncontrado.Font = new System.Drawing.Font("Segoe WP", 13.25F);
            this.labelNadaEncontrado.ForeColor = System.Drawing.Color.IndianRed;
            this.labelNadaEncontrado.Location = new System.Drawing.Point(6, 96);
            this.labelNadaEncontrado.Name = "labelNadaEncontrado";
            this.labelNadaEncontrado.Size = new System.Drawing.Size(192, 24);
            this.labelNadaEncontrado.TabIndex = 3;
            this.labelNadaEncontrado.Text = "Nada encontrado para:";
            this.labelNadaEncontrado.Visible = false;
            // 
            // buttonSelecionar
            // 
            this.buttonSelecionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelecionar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonSelecionar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionar.FlatAppearance.BorderSize = 0;
            this.buttonSelecionar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionar.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.buttonSelecionar.ForeColor = System.Drawing.Color.White;
            this.buttonSelecionar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk3;
            this.buttonSelecionar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSelecionar.Location = new System.Drawing.Point(797, 49);
            this.buttonSelecionar.Margin = new System.Windows.Forms.Padding(2, 6, 2, 4);
            this.buttonSelecionar.Name = "buttonSelecionar";
            this.buttonSelecionar.Padding = new System.Windows.Forms.Padding(4);
            this.buttonSelecionar.Size = new System.Drawing.Size(127, 38);
            this.buttonSelecionar.TabIndex = 1;
            this.buttonSelecionar.Text = "Selecionar";
            this.buttonSelecionar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonSelecionar, "Selecionar produto");
            this.buttonSelecionar.UseVisualStyleBackColor = false;
            this.buttonSelecionar.Click += new System.EventHandler(this.BtnPesquisar_Click);
            this.buttonSelecionar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BtnPesquisar_KeyPress);
            // 
            // textBoxPesquisa
            // 
            this.textBoxPesquisa.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxPesquisa.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxPesquisa.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.textBoxPesquisa.Location = new System.Drawing.Point(10, 49);
            this.textBoxPesquisa.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxPesquisa.MaxLength = 200;
            this.textBoxPesquisa.Name = "textBoxPesquisa";
            this.textBoxPesquisa.Size = new System.Drawing.Size(739, 38);
            this.textBoxPesquisa.TabIndex = 0;
            this.textBoxPesquisa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtBoxDescricao_KeyDown);
            // 
            // panelOcoes
            // 
            this.panelOcoes.Controls.Add(this.labelLocalizacao);
            this.panelOcoes.Controls.Add(this.labelPromocao);
            this.panelOcoes.Controls.Add(this.label1);
            this.panelOcoes.Controls.Add(this.buttonDadosFilial);
            this.panelOcoes.Controls.Add(this.buttonVerImagem);
            this.panelOcoes.Controls.Add(this.buttonEditarCadastro);
            this.panelOcoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOcoes.Location = new System.Drawing.Point(884, 127);
            this.panelOcoes.Name = "panelOcoes";
            this.panelOcoes.Size = new System.Drawing.Size(50, 406);
            this.panelOcoes.TabIndex = 5;
            // 
            // labelLocalizacao
            // 
            this.labelLocalizacao.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelLocalizacao.Image = global::OBTETIX.Telas.Properties.Resources.iconLocalizarProduto;
            this.labelLocalizacao.Location = new System.Drawing.Point(0, 302);
            this.labelLocalizacao.Name = "labelLocalizacao";
            this.labelLocalizacao.Size = new System.Drawing.Size(50, 52);
            this.labelLocalizacao.TabIndex = 8;
            this.labelLocalizacao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelLocalizacao.Visible = false;
            // 
            // labelPromocao
            // 
            this.labelPromocao.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelPromocao.Image = global::OBTETIX.Telas.Properties.Resources.IconePromocaoPesquisa;
            this.labelPromocao.Location = new System.Drawing.Point(0, 354);
            this.labelPromocao.Name = "labelPromocao";
            this.labelPromocao.Size = new System.Drawing.Size(50, 52);
            toolTipTitleItem1.Text = "Este produto está em promocao";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.superTip.SetSuperTip(this.labelPromocao, superToolTip1);
            this.labelPromocao.TabIndex = 7;
            this.labelPromocao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelPromocao.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Silver;
            this.label1.Location = new System.Drawing.Point(3, 188);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "_______";
            // 
            // buttonDadosFilial
            // 
            this.buttonDadosFilial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(84)))), ((int)(((byte)(0)))));
            this.buttonDadosFilial.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonDadosFilial.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonDadosFilial.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonDadosFilial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDadosFilial.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.buttonDadosFilial.ForeColor = System.Drawing.Color.White;
            this.buttonDadosFilial.Image = global::OBTETIX.Telas.Properties.Resources.iconDadosFilial;
            this.buttonDadosFilial.Location = new System.Drawing.Point(0, 84);
            this.buttonDadosFilial.Margin = new System.Windows.Forms.Padding(2, 6, 2, 4);
            this.buttonDadosFilial.Name = "buttonDadosFilial";
            this.buttonDadosFilial.Padding = new System.Windows.Forms.Padding(4);
            this.buttonDadosFilial.Size = new System.Drawing.Size(50, 42);
            this.buttonDadosFilial.TabIndex = 4;
            this.buttonDadosFilial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonDadosFilial, "Dados do produto por filial [CTRL + F]");
            this.buttonDadosFilial.UseVisualStyleBackColor = false;
            this.buttonDadosFilial.Click += new System.EventHandler(this.buttonDadosFilial_Click);
            // 
            // buttonVerImagem
            // 
            this.buttonVerImagem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(89)))), ((int)(((byte)(182)))));
            this.buttonVerImagem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonVerImagem.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonVerImagem.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonVerImagem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonVerImagem.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.buttonVerImagem.ForeColor = System.Drawing.Color.White;
            this.buttonVerImagem.Image = global::OBTETIX.Telas.Properties.Resources.IconImagem;
            this.buttonVerImagem.Location = new System.Drawing.Point(0, 42);
            this.buttonVerImagem.Margin = new System.Windows.Forms.Padding(2, 6, 2, 4);
            this.buttonVerImagem.Name = "buttonVerImagem";
            this.buttonVerImagem.Padding = new System.Windows.Forms.Padding(4);
            this.buttonVerImagem.Size = new System.Drawing.Size(50, 42);
            this.buttonVerImagem.TabIndex = 2;
            this.buttonVerImagem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonVerImagem, "Ver imagem do produto [CTRL + I]");
            this.buttonVerImagem.UseVisualStyleBackColor = false;
            this.buttonVerImagem.Click += new System.EventHandler(this.buttonVerImagem_Click);
            // 
            // buttonEditarCadastro
            // 
            this.buttonEditarCadastro.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.buttonEditarCadastro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonEditarCadastro.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonEditarCadastro.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonEditarCadastro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEditarCadastro.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.buttonEditarCadastro.ForeColor = System.Drawing.Color.White;
            this.buttonEditarCadastro.Image = global::OBTETIX.Telas.Properties.Resources.iconEditGridBranco;
            this.buttonEditarCadastro.Location = new System.Drawing.Point(0, 0);
            this.buttonEditarCadastro.Margin = new System.Windows.Forms.Padding(2, 6, 2, 4);
            this.buttonEditarCadastro.Name = "buttonEditarCadastro";
            this.buttonEditarCadastro.Padding = new System.Windows.Forms.Padding(4);
            this.buttonEditarCadastro.Size = new System.Drawing.Size(50, 42);
            this.buttonEditarCadastro.TabIndex = 3;
            this.buttonEditarCadastro.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonEditarCadastro, "Editar o cadastro do produto [CTRL + E]");
            this.buttonEditarCadastro.UseVisualStyleBackColor = false;
            this.buttonEditarCadastro.Click += new System.EventHandler(this.buttonEditarCadastro_Click);
            // 
            // buttonFecharMenus
            // 
            this.buttonFecharMenus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.buttonFecharMenus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonFecharMenus.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonFecharMenus.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonFecharMenus.FlatAppearance.BorderSize = 0;
            this.buttonFecharMenus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFecharMenus.Font = new System.Drawing.Font("Segoe WP", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonFecharMenus.ForeColor = System.Drawing.Color.White;
            this.buttonFecharMenus.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.buttonFecharMenus.Location = new System.Drawing.Point(612, 0);
            this.buttonFecharMenus.Margin = new System.Windows.Forms.Padding(2, 6, 2, 5);
            this.buttonFecharMenus.Name = "buttonFecharMenus";
            this.buttonFecharMenus.Padding = new System.Windows.Forms.Padding(2);
            this.buttonFecharMenus.Size = new System.Drawing.Size(58, 46);
            this.buttonFecharMenus.TabIndex = 14;
            this.buttonFecharMenus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonFecharMenus, "Fechar configuração de busca");
            this.buttonFecharMenus.UseVisualStyleBackColor = false;
            this.buttonFecharMenus.Click += new System.EventHandler(this.buttonFecharMenus_Click);
            // 
            // labelUltimaBusca
            // 
            this.labelUltimaBusca.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelUltimaBusca.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.labelUltimaBusca.ForeColor = System.Drawing.Color.Gainsboro;
            this.labelUltimaBusca.Location = new System.Drawing.Point(135, 21);
            this.labelUltimaBusca.Name = "labelUltimaBusca";
            this.labelUltimaBusca.Size = new System.Drawing.Size(193, 50);
            this.labelUltimaBusca.TabIndex = 41;
            this.labelUltimaBusca.Text = "A ÚLTIMA PESQUISA VAI APARECER AQUI";
            this.labelUltimaBusca.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.superTip.SetTitle(this.labelUltimaBusca, "Ultima pesquisa");
            // 
            // toolTipControllerGrade
            // 
            this.toolTipControllerGrade.AllowHtmlText = true;
            this.toolTipControllerGrade.Appearance.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.toolTipControllerGrade.Appearance.Options.UseBackColor = true;
            this.toolTipControllerGrade.Appearance.Options.UseFont = true;
            this.toolTipControllerGrade.AppearanceTitle.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.toolTipControllerGrade.AppearanceTitle.Options.UseBackColor = true;
            this.toolTipControllerGrade.AppearanceTitle.Options.UseFont = true;
            // 
            // panelFiltrosRapidos
            // 
            this.panelFiltrosRapidos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.panelFiltrosRapidos.Controls.Add(this.groupBoxPesquisaOrdem);
            this.panelFiltrosRapidos.Controls.Add(this.buttonRestaurarPadrao);
            this.panelFiltrosRapidos.Controls.Add(this.groupBox3);
            this.panelFiltrosRapidos.Controls.Add(this.groupBoxCodigoFornecedor);
            this.panelFiltrosRapidos.Controls.Add(this.groupBox1);
            this.panelFiltrosRapidos.Controls.Add(this.groupBox2);
            this.panelFiltrosRapidos.Controls.Add(this.groupBoxFonteGrid);
            this.panelFiltrosRapidos.Controls.Add(this.panel1);
            this.panelFiltrosRapidos.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelFiltrosRapidos.Location = new System.Drawing.Point(0, 0);
            this.panelFiltrosRapidos.MaximumSize = new System.Drawing.Size(670, 536);
            this.panelFiltrosRapidos.Name = "panelFiltrosRapidos";
            this.panelFiltrosRapidos.Size = new System.Drawing.Size(670, 536);
            this.panelFiltrosRapidos.TabIndex = 5;
            this.panelFiltrosRapidos.Visible = false;
            this.panelFiltrosRapidos.Leave += new System.EventHandler(this.panelFiltrosRapidos_Leave);
            // 
            // buttonRestaurarPadrao
            // 
            this.buttonRestaurarPadrao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.buttonRestaurarPadrao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonRestaurarPadrao.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonRestaurarPadrao.FlatAppearance.BorderSize = 0;
            this.buttonRestaurarPadrao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRestaurarPadrao.Font = new System.Drawing.Font("Segoe WP", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonRestaurarPadrao.ForeColor = System.Drawing.Color.White;
            this.buttonRestaurarPadrao.Location = new System.Drawing.Point(12, 490);
            this.buttonRestaurarPadrao.Margin = new System.Windows.Forms.Padding(2, 6, 2, 5);
            this.buttonRestaurarPadrao.Name = "buttonRestaurarPadrao";
            this.buttonRestaurarPadrao.Padding = new System.Windows.Forms.Padding(2);
            this.buttonRestaurarPadrao.Size = new System.Drawing.Size(168, 29);
            this.buttonRestaurarPadrao.TabIndex = 16;
            this.buttonRestaurarPadrao.Text = "Restaurar Grid Padrão";
            this.buttonRestaurarPadrao.UseVisualStyleBackColor = false;
            this.buttonRestaurarPadrao.Click += new System.EventHandler(this.buttonRestaurarPadrao_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelUltimaBusca);
            this.groupBox3.Controls.Add(this.toggleSwitchManterUltimaBusca);
            this.groupBox3.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox3.ForeColor = System.Drawing.Color.White;
            this.groupBox3.Location = new System.Drawing.Point(12, 208);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(331, 74);
            this.groupBox3.TabIndex = 15;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Manter última pesquisa";
            // 
            // toggleSwitchManterUltimaBusca
            // 
            this.toggleSwitchManterUltimaBusca.EditValue = true;
            this.toggleSwitchManterUltimaBusca.Location = new System.Drawing.Point(13, 33);
            this.toggleSwitchManterUltimaBusca.Margin = new System.Windows.Forms.Padding(2);
            this.toggleSwitchManterUltimaBusca.Name = "toggleSwitchManterUltimaBusca";
            this.toggleSwitchManterUltimaBusca.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.toggleSwitchManterUltimaBusca.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.toggleSwitchManterUltimaBusca.Properties.Appearance.Options.UseBackColor = true;
            this.toggleSwitchManterUltimaBusca.Properties.Appearance.Options.UseBorderColor = true;
            this.toggleSwitchManterUltimaBusca.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchManterUltimaBusca.Properties.Appearance.Options.UseForeColor = true;
            this.toggleSwitchManterUltimaBusca.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.Lime;
            this.toggleSwitchManterUltimaBusca.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchManterUltimaBusca.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchManterUltimaBusca.Properties.OffText = "Não";
            this.toggleSwitchManterUltimaBusca.Properties.OnText = "Sim";
            this.toggleSwitchManterUltimaBusca.ShowToolTips = false;
            this.toggleSwitchManterUltimaBusca.Size = new System.Drawing.Size(117, 29);
            this.toggleSwitchManterUltimaBusca.TabIndex = 40;
            this.toggleSwitchManterUltimaBusca.TabStop = false;
            this.toggleSwitchManterUltimaBusca.Toggled += new System.EventHandler(this.toggleSwitchManterUltimaBusca_Toggled);
            // 
            // groupBoxCodigoFornecedor
            // 
            this.groupBoxCodigoFornecedor.Controls.Add(this.toggleSwitchCodifosFornecedor);
            this.groupBoxCodigoFornecedor.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxCodigoFornecedor.ForeColor = System.Drawing.Color.White;
            this.groupBoxCodigoFornecedor.Location = new System.Drawing.Point(12, 128);
            this.groupBoxCodigoFornecedor.Name = "groupBoxCodigoFornecedor";
            this.groupBoxCodigoFornecedor.Size = new System.Drawing.Size(184, 74);
            this.groupBoxCodigoFornecedor.TabIndex = 9;
            this.groupBoxCodigoFornecedor.TabStop = false;
            this.groupBoxCodigoFornecedor.Text = "Códigos de Fornecedor";
            // 
            // toggleSwitchCodifosFornecedor
            // 
            this.toggleSwitchCodifosFornecedor.EditValue = true;
            this.toggleSwitchCodifosFornecedor.Location = new System.Drawing.Point(13, 28);
            this.toggleSwitchCodifosFornecedor.Margin = new System.Windows.Forms.Padding(2);
            this.toggleSwitchCodifosFornecedor.Name = "toggleSwitchCodifosFornecedor";
            this.toggleSwitchCodifosFornecedor.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.toggleSwitchCodifosFornecedor.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.toggleSwitchCodifosFornecedor.Properties.Appearance.Options.UseBackColor = true;
            this.toggleSwitchCodifosFornecedor.Properties.Appearance.Options.UseBorderColor = true;
            this.toggleSwitchCodifosFornecedor.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchCodifosFornecedor.Properties.Appearance.Options.UseForeColor = true;
            this.toggleSwitchCodifosFornecedor.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.Lime;
            this.toggleSwitchCodifosFornecedor.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchCodifosFornecedor.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchCodifosFornecedor.Properties.OffText = "Não";
            this.toggleSwitchCodifosFornecedor.Properties.OnText = "Sim";
            this.toggleSwitchCodifosFornecedor.ShowToolTips = false;
            this.toggleSwitchCodifosFornecedor.Size = new System.Drawing.Size(117, 29);
            this.toggleSwitchCodifosFornecedor.TabIndex = 40;
            this.toggleSwitchCodifosFornecedor.TabStop = false;
            this.toggleSwitchCodifosFornecedor.Toggled += new System.EventHandler(this.toggleSwitchStatusProduto_Toggled);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.toggleSwitchPesquisaAvancada);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(12, 48);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(184, 74);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Pesquisa Avançada";
            // 
            // toggleSwitchPesquisaAvancada
            // 
            this.toggleSwitchPesquisaAvancada.EditValue = true;
            this.toggleSwitchPesquisaAvancada.Location = new System.Drawing.Point(11, 28);
            this.toggleSwitchPesquisaAvancada.Margin = new System.Windows.Forms.Padding(2);
            this.toggleSwitchPesquisaAvancada.Name = "toggleSwitchPesquisaAvancada";
            this.toggleSwitchPesquisaAvancada.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.toggleSwitchPesquisaAvancada.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.toggleSwitchPesquisaAvancada.Properties.Appearance.Options.UseBackColor = true;
            this.toggleSwitchPesquisaAvancada.Properties.Appearance.Options.UseBorderColor = true;
            this.toggleSwitchPesquisaAvancada.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchPesquisaAvancada.Properties.Appearance.Options.UseForeColor = true;
            this.toggleSwitchPesquisaAvancada.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.Lime;
            this.toggleSwitchPesquisaAvancada.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchPesquisaAvancada.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchPesquisaAvancada.Properties.OffText = "Não";
            this.toggleSwitchPesquisaAvancada.Properties.OnText = "Sim";
            this.toggleSwitchPesquisaAvancada.ShowToolTips = false;
            this.toggleSwitchPesquisaAvancada.Size = new System.Drawing.Size(117, 29);
            this.toggleSwitchPesquisaAvancada.TabIndex = 40;
            this.toggleSwitchPesquisaAvancada.TabStop = false;
            this.toggleSwitchPesquisaAvancada.Toggled += new System.EventHandler(this.toggleSwitchPesquisaAvancada_Toggled);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelColecao);
            this.groupBox2.Controls.Add(this.checkedComboBoxEditColecao);
            this.groupBox2.Controls.Add(this.toggleSwitchFiltrosAdicionais);
            this.groupBox2.Controls.Add(this.buttonLimparFiltros);
            this.groupBox2.Controls.Add(this.labelFabricante);
            this.groupBox2.Controls.Add(this.checkedComboBoxEditFabricante);
            this.groupBox2.Controls.Add(this.labelSubGrupo);
            this.groupBox2.Controls.Add(this.checkedComboBoxEditSubGrupo);
            this.groupBox2.Controls.Add(this.labelGrupo);
            this.groupBox2.Controls.Add(this.checkedComboBoxEditGrupo);
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox2.ForeColor = System.Drawing.Color.White;
            this.groupBox2.Location = new System.Drawing.Point(12, 288);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(646, 193);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Filtros adicionais";
            // 
            // labelColecao
            // 
            this.labelColecao.AutoSize = true;
            this.labelColecao.ForeColor = System.Drawing.Color.White;
            this.labelColecao.Location = new System.Drawing.Point(322, 90);
            this.labelColecao.Name = "labelColecao";
            this.labelColecao.Size = new System.Drawing.Size(57, 19);
            this.labelColecao.TabIndex = 43;
            this.labelColecao.Text = "Coleção";
            // 
            // checkedComboBoxEditColecao
            // 
            this.checkedComboBoxEditColecao.Location = new System.Drawing.Point(326, 112);
            this.checkedComboBoxEditColecao.Name = "checkedComboBoxEditColecao";
            this.checkedComboBoxEditColecao.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.checkedComboBoxEditColecao.Properties.Appearance.Options.UseFont = true;
            this.checkedComboBoxEditColecao.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.checkedComboBoxEditColecao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboBoxEditColecao.Size = new System.Drawing.Size(307, 28);
            this.checkedComboBoxEditColecao.TabIndex = 42;
            this.checkedComboBoxEditColecao.EditValueChanged += new System.EventHandler(this.checkedComboBoxEditColecao_EditValueChanged);
            // 
            // toggleSwitchFiltrosAdicionais
            // 
            this.toggleSwitchFiltrosAdicionais.EditValue = true;
            this.toggleSwitchFiltrosAdicionais.Location = new System.Drawing.Point(13, 154);
            this.toggleSwitchFiltrosAdicionais.Margin = new System.Windows.Forms.Padding(2);
            this.toggleSwitchFiltrosAdicionais.Name = "toggleSwitchFiltrosAdicionais";
            this.toggleSwitchFiltrosAdicionais.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.toggleSwitchFiltrosAdicionais.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.toggleSwitchFiltrosAdicionais.Properties.Appearance.Options.UseBackColor = true;
            this.toggleSwitchFiltrosAdicionais.Properties.Appearance.Options.UseBorderColor = true;
            this.toggleSwitchFiltrosAdicionais.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchFiltrosAdicionais.Properties.Appearance.Options.UseForeColor = true;
            this.toggleSwitchFiltrosAdicionais.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.Lime;
            this.toggleSwitchFiltrosAdicionais.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchFiltrosAdicionais.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchFiltrosAdicionais.Properties.OffText = "Descartar filtros adicionais";
            this.toggleSwitchFiltrosAdicionais.Properties.OnText = "Manter filtros adicionais";
            this.toggleSwitchFiltrosAdicionais.ShowToolTips = false;
            this.toggleSwitchFiltrosAdicionais.Size = new System.Drawing.Size(307, 26);
            this.toggleSwitchFiltrosAdicionais.TabIndex = 41;
            this.toggleSwitchFiltrosAdicionais.TabStop = false;
            this.toggleSwitchFiltrosAdicionais.Toggled += new System.EventHandler(this.toggleSwitchFiltrosAdicionais_Toggled);
            // 
            // buttonLimparFiltros
            // 
            this.buttonLimparFiltros.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.buttonLimparFiltros.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonLimparFiltros.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonLimparFiltros.FlatAppearance.BorderSize = 0;
            this.buttonLimparFiltros.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLimparFiltros.Font = new System.Drawing.Font("Segoe WP", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonLimparFiltros.ForeColor = System.Drawing.Color.White;
            this.buttonLimparFiltros.Location = new System.Drawing.Point(533, 21);
            this.buttonLimparFiltros.Margin = new System.Windows.Forms.Padding(2, 6, 2, 5);
            this.buttonLimparFiltros.Name = "buttonLimparFiltros";
            this.buttonLimparFiltros.Padding = new System.Windows.Forms.Padding(2);
            this.buttonLimparFiltros.Size = new System.Drawing.Size(100, 29);
            this.buttonLimparFiltros.TabIndex = 15;
            this.buttonLimparFiltros.Text = "Limpar filtros";
            this.buttonLimparFiltros.UseVisualStyleBackColor = false;
            this.buttonLimparFiltros.Visible = false;
            this.buttonLimparFiltros.Click += new System.EventHandler(this.buttonLimparFiltros_Click);
            // 
            // labelFabricante
            // 
            this.labelFabricante.AutoSize = true;
            this.labelFabricante.ForeColor = System.Drawing.Color.White;
            this.labelFabricante.Location = new System.Drawing.Point(9, 90);
            this.labelFabricante.Name = "labelFabricante";
            this.labelFabricante.Size = new System.Drawing.Size(72, 19);
            this.labelFabricante.TabIndex = 11;
            this.labelFabricante.Text = "Fabricante";
            // 
            // checkedComboBoxEditFabricante
            // 
            this.checkedComboBoxEditFabricante.Location = new System.Drawing.Point(13, 112);
            this.checkedComboBoxEditFabricante.Name = "checkedComboBoxEditFabricante";
            this.checkedComboBoxEditFabricante.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.checkedComboBoxEditFabricante.Properties.Appearance.Options.UseFont = true;
            this.checkedComboBoxEditFabricante.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.checkedComboBoxEditFabricante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboBoxEditFabricante.Size = new System.Drawing.Size(307, 28);
            this.checkedComboBoxEditFabricante.TabIndex = 10;
            this.checkedComboBoxEditFabricante.EditValueChanged += new System.EventHandler(this.checkedComboBoxEditGrupo_EditValueChanged);
            // 
            // labelSubGrupo
            // 
            this.labelSubGrupo.AutoSize = true;
            this.labelSubGrupo.ForeColor = System.Drawing.Color.White;
            this.labelSubGrupo.Location = new System.Drawing.Point(322, 31);
            this.labelSubGrupo.Name = "labelSubGrupo";
            this.labelSubGrupo.Size = new System.Drawing.Size(69, 19);
            this.labelSubGrupo.TabIndex = 9;
            this.labelSubGrupo.Text = "Subgrupo";
            // 
            // checkedComboBoxEditSubGrupo
            // 
            this.checkedComboBoxEditSubGrupo.Location = new System.Drawing.Point(326, 53);
            this.checkedComboBoxEditSubGrupo.Name = "checkedComboBoxEditSubGrupo";
            this.checkedComboBoxEditSubGrupo.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.checkedComboBoxEditSubGrupo.Properties.Appearance.Options.UseFont = true;
            this.checkedComboBoxEditSubGrupo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.checkedComboBoxEditSubGrupo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboBoxEditSubGrupo.Size = new System.Drawing.Size(307, 28);
            this.checkedComboBoxEditSubGrupo.TabIndex = 8;
            this.checkedComboBoxEditSubGrupo.EditValueChanged += new System.EventHandler(this.checkedComboBoxEditGrupo_EditValueChanged);
            // 
            // labelGrupo
            // 
            this.labelGrupo.AutoSize = true;
            this.labelGrupo.ForeColor = System.Drawing.Color.White;
            this.labelGrupo.Location = new System.Drawing.Point(9, 31);
            this.labelGrupo.Name = "labelGrupo";
            this.labelGrupo.Size = new System.Drawing.Size(48, 19);
            this.labelGrupo.TabIndex = 7;
            this.labelGrupo.Text = "Grupo";
            // 
            // checkedComboBoxEditGrupo
            // 
            this.checkedComboBoxEditGrupo.Location = new System.Drawing.Point(13, 53);
            this.checkedComboBoxEditGrupo.Name = "checkedComboBoxEditGrupo";
            this.checkedComboBoxEditGrupo.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.checkedComboBoxEditGrupo.Properties.Appearance.Options.UseFont = true;
            this.checkedComboBoxEditGrupo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.checkedComboBoxEditGrupo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboBoxEditGrupo.Size = new System.Drawing.Size(307, 28);
            this.checkedComboBoxEditGrupo.TabIndex = 6;
            this.checkedComboBoxEditGrupo.EditValueChanged += new System.EventHandler(this.checkedComboBoxEditGrupo_EditValueChanged);
            // 
            // groupBoxFonteGrid
            // 
            this.groupBoxFonteGrid.Controls.Add(this.labelExemploFonte);
            this.groupBoxFonteGrid.Controls.Add(this.label2);
            this.groupBoxFonteGrid.Controls.Add(this.numericUpDownTamanhoFonte);
            this.groupBoxFonteGrid.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxFonteGrid.ForeColor = System.Drawing.Color.White;
            this.groupBoxFonteGrid.Location = new System.Drawing.Point(202, 48);
            this.groupBoxFonteGrid.Name = "groupBoxFonteGrid";
            this.groupBoxFonteGrid.Size = new System.Drawing.Size(141, 154);
            this.groupBoxFonteGrid.TabIndex = 11;
            this.groupBoxFonteGrid.TabStop = false;
            this.groupBoxFonteGrid.Text = "Fonte do Grid";
            // 
            // labelExemploFonte
            // 
            this.labelExemploFonte.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelExemploFonte.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelExemploFonte.ForeColor = System.Drawing.Color.White;
            this.labelExemploFonte.Location = new System.Drawing.Point(3, 87);
            this.labelExemploFonte.Name = "labelExemploFonte";
            this.labelExemploFonte.Size = new System.Drawing.Size(135, 64);
            this.labelExemploFonte.TabIndex = 2;
            this.labelExemploFonte.Text = "Aa Bb";
            this.labelExemploFonte.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(6, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(124, 19);
            this.label2.TabIndex = 1;
            this.label2.Text = "Tamanho da Fonte";
            // 
            // numericUpDownTamanhoFonte
            // 
            this.numericUpDownTamanhoFonte.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.numericUpDownTamanhoFonte.Location = new System.Drawing.Point(10, 47);
            this.numericUpDownTamanhoFonte.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numericUpDownTamanhoFonte.Minimum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numericUpDownTamanhoFonte.Name = "numericUpDownTamanhoFonte";
            this.numericUpDownTamanhoFonte.Size = new System.Drawing.Size(125, 34);
            this.numericUpDownTamanhoFonte.TabIndex = 0;
            this.numericUpDownTamanhoFonte.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownTamanhoFonte.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.numericUpDownTamanhoFonte.ValueChanged += new System.EventHandler(this.numericUpDownTamanhoFonte_ValueChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.panel1.Controls.Add(this.buttonFecharMenus);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(670, 46);
            this.panel1.TabIndex = 14;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(7, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(219, 27);
            this.label3.TabIndex = 13;
            this.label3.Text = "Configurações de busca";
            // 
            // comboBoxOrdemPesquisa
            // 
            this.comboBoxOrdemPesquisa.FormattingEnabled = true;
            this.comboBoxOrdemPesquisa.Location = new System.Drawing.Point(5, 51);
            this.comboBoxOrdemPesquisa.Name = "comboBoxOrdemPesquisa";
            this.comboBoxOrdemPesquisa.Size = new System.Drawing.Size(130, 25);
            this.comboBoxOrdemPesquisa.TabIndex = 17;
            // 
            // labelOrdemPesquisa
            // 
            this.labelOrdemPesquisa.AutoSize = true;
            this.labelOrdemPesquisa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.labelOrdemPesquisa.ForeColor = System.Drawing.Color.White;
            this.labelOrdemPesquisa.Location = new System.Drawing.Point(2, 29);
            this.labelOrdemPesquisa.Name = "labelOrdemPesquisa";
            this.labelOrdemPesquisa.Size = new System.Drawing.Size(133, 17);
            this.labelOrdemPesquisa.TabIndex = 3;
            this.labelOrdemPesquisa.Text = "Ordem da Pesquisa";
            // 
            // groupBoxPesquisaOrdem
            // 
            this.groupBoxPesquisaOrdem.Controls.Add(this.labelOrdemPesquisa);
            this.groupBoxPesquisaOrdem.Controls.Add(this.comboBoxOrdemPesquisa);
            this.groupBoxPesquisaOrdem.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxPesquisaOrdem.ForeColor = System.Drawing.Color.White;
            this.groupBoxPesquisaOrdem.Location = new System.Drawing.Point(346, 48);
            this.groupBoxPesquisaOrdem.Name = "groupBoxPesquisaOrdem";
            this.groupBoxPesquisaOrdem.Size = new System.Drawing.Size(141, 154);
            this.groupBoxPesquisaOrdem.TabIndex = 18;
            this.groupBoxPesquisaOrdem.TabStop = false;
            this.groupBoxPesquisaOrdem.Text = "Pesquisa";
            // 
            // FormPesquisarProduto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(937, 536);
            this.Controls.Add(this.panelFiltrosRapidos);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPesquisarProduto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Buscar produto";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPesquisarProduto_FormClosing);
            this.Load += new System.EventHandler(this.FormPesquisarProduto_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormPesquisarProduto_KeyDown);
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panelListaProdutos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panelOcoes.ResumeLayout(false);
            this.panelOcoes.PerformLayout();
            this.panelFiltrosRapidos.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchManterUltimaBusca.Properties)).EndInit();
            this.groupBoxCodigoFornecedor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchCodifosFornecedor.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchPesquisaAvancada.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditColecao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchFiltrosAdicionais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditFabricante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditSubGrupo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditGrupo.Properties)).EndInit();
            this.groupBoxFonteGrid.ResumeLayout(false);
            this.groupBoxFonteGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTamanhoFonte)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBoxPesquisaOrdem.ResumeLayout(false);
            this.groupBoxPesquisaOrdem.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
