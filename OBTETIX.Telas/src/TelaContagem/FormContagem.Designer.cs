namespace OBTETIX.Telas.TelaContagem
{
    partial class FormContagem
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormContagem));
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panelProdutos = new System.Windows.Forms.Panel();
            this.tableLayoutPanelProdutos = new System.Windows.Forms.TableLayoutPanel();
            this.panelSelecionarProduto = new System.Windows.Forms.Panel();
            this.labelAtualizarEstoque = new System.Windows.Forms.Label();
            this.labelCadastrarProduto = new System.Windows.Forms.Label();
            this.labelAdicionarProduto = new System.Windows.Forms.Label();
            this.panelCabProdutos = new System.Windows.Forms.Panel();
            this.textBoxBusca = new System.Windows.Forms.TextBox();
            this.buttonConfiguracao = new System.Windows.Forms.Button();
            this.buttonBuscaProduto = new System.Windows.Forms.Button();
            this.labelQtdProdutos = new System.Windows.Forms.Label();
            this.pictureBoxProdutos = new System.Windows.Forms.PictureBox();
            this.panelGridProdutos = new System.Windows.Forms.Panel();
            this.tabControlProdutos = new System.Windows.Forms.TabControl();
            this.tabPageProdutosAtivos = new System.Windows.Forms.TabPage();
            this.labelNenhumProduto = new System.Windows.Forms.Label();
            this.gridControlProdutos = new DevExpress.XtraGrid.GridControl();
            this.gridViewProdutos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPageProdutoInativos = new System.Windows.Forms.TabPage();
            this.labelNenhumProdutoRemovido = new System.Windows.Forms.Label();
            this.gridControlProdutosRemovidos = new DevExpress.XtraGrid.GridControl();
            this.gridViewProdutosRemovidos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPageNaoEncontrados = new System.Windows.Forms.TabPage();
            this.labelNaoEncontrado = new System.Windows.Forms.Label();
            this.gridControlNaoEncontrado = new DevExpress.XtraGrid.GridControl();
            this.gridViewNaoEncontrado = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelCabecalho = new System.Windows.Forms.Panel();
            this.labelQtdContada = new System.Windows.Forms.Label();
            this.textBoxDescricaoProduto = new System.Windows.Forms.Label();
            this.NumericUpDownIdentificacao = new System.Windows.Forms.NumericUpDown();
            this.groupBoxData = new System.Windows.Forms.GroupBox();
            this.dateEditDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.dateEditDataInicio = new DevExpress.XtraEditors.DateEdit();
            this.labelAte = new System.Windows.Forms.Label();
            this.labelInicio = new System.Windows.Forms.Label();
            this.labelNumIdentificacao = new System.Windows.Forms.Label();
            this.labelQtd = new System.Windows.Forms.Label();
            this.labelProduto = new System.Windows.Forms.Label();
            this.labelDescricao = new System.Windows.Forms.Label();
            this.textBoxDescricao = new System.Windows.Forms.TextBox();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.buttonImportar = new System.Windows.Forms.Button();
            this.labelInfoContagem = new System.Windows.Forms.Label();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.BtnSair = new System.Windows.Forms.Button();
            this.buttonSalvar = new System.Windows.Forms.Button();
            this.buttonZerarEstoque = new System.Windows.Forms.Button();
            this.buttonConferencia = new System.Windows.Forms.Button();
            this.buttonAcertarEstoque = new System.Windows.Forms.Button();
            this.toggleSwitchContarAutomaticamente = new DevExpress.XtraEditors.ToggleSwitch();
            this.toolTipContagem = new System.Windows.Forms.ToolTip(this.components);
            this.toggleSwitchInclusaoAutomatica = new DevExpress.XtraEditors.ToggleSwitch();
            this.panelParametros = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelIndoZerar1 = new System.Windows.Forms.Label();
            this.comboBoxZerarEstoque = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelInfoInclusaoAutomatica = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonFecharMenus = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBoxBipagem = new System.Windows.Forms.GroupBox();
            this.labelInfoBipagem = new System.Windows.Forms.Label();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panelProdutos.SuspendLayout();
            this.tableLayoutPanelProdutos.SuspendLayout();
            this.panelSelecionarProduto.SuspendLayout();
            this.panelCabProdutos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProdutos)).BeginInit();
            this.panelGridProdutos.SuspendLayout();
            this.tabControlProdutos.SuspendLayout();
            this.tabPageProdutosAtivos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).BeginInit();
            this.tabPageProdutoInativos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutosRemovidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutosRemovidos)).BeginInit();
            this.tabPageNaoEncontrados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNaoEncontrado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNaoEncontrado)).BeginInit();
            this.panelCabecalho.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownIdentificacao)).BeginInit();
            this.groupBoxData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataInicio.Properties)).BeginInit();
            this.panelBotoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchContarAutomaticamente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchInclusaoAutomatica.Properties)).BeginInit();
            this.panelParametros.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBoxBipagem.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 1;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelProdutos, 0, 1);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelCabecalho, 0, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelBotoes, 0, 2);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 3;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 139F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(951, 536);
            this.tableLayoutPanelPrincipal.TabIndex = 0;
            // 
            // panelProdutos
            // 
            this.panelProdutos.Controls.Add(this.tableLayoutPanelProdutos);
            this.panelProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelProdutos.Location = new System.Drawing.Point(3, 142);
            this.panelProdutos.Name = "panelProdutos";
            this.panelProdutos.Size = new System.Drawing.Size(945, 307);
            this.panelProdutos.TabIndex = 1;
            // 
            // tableLayoutPanelProdutos
            // 
            this.tableLayoutPanelProdutos.ColumnCount = 1;
            this.tableLayoutPanelProdutos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelProdutos.Controls.Add(this.panelSelecionarProduto, 0, 2);
            this.tableLayoutPanelProdutos.Controls.Add(this.panelCabProdutos, 0, 0);
            this.tableLayoutPanelProdutos.Controls.Add(this.panelGridProdutos, 0, 1);
            this.tableLayoutPanelProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelProdutos.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelProdutos.Name = "tableLayoutPanelProdutos";
            this.tableLayoutPanelProdutos.RowCount = 3;
            this.tableLayoutPanelProdutos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tableLayoutPanelProdutos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelProdutos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanelProdutos.Size = new System.Drawing.Size(945, 307);
            this.tableLayoutPanelProdutos.TabIndex = 0;
            // 
            // panelSelecionarProduto
            // 
            this.panelSelecionarProduto.BackColor = System.Drawing.SystemColors.Control;
            this.panelSelecionarProduto.Controls.Add(this.labelAtualizarEstoque);
            this.panelSelecionarProduto.Controls.Add(this.labelCadastrarProduto);
            this.panelSelecionarProduto.Controls.Add(this.labelAdicionarProduto);
            this.panelSelecionarProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSelecionarProduto.Location = new System.Drawing.Point(3, 263);
            this.panelSelecionarProduto.Name = "panelSelecionarProduto";
            this.panelSelecionarProduto.Size = new System.Drawing.Size(939, 41);
            this.panelSelecionarProduto.TabIndex = 7;
            // 
            // labelAtualizarEstoque
            // 
            this.labelAtualizarEstoque.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelAtualizarEstoque.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelAtualizarEstoque.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelAtualizarEstoque.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.labelAtualizarEstoque.Image = global::OBTETIX.Telas.Properties.Resources.IconProdutos;
            this.labelAtualizarEstoque.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelAtualizarEstoque.Location = new System.Drawing.Point(491, 0);
            this.labelAtualizarEstoque.Name = "labelAtualizarEstoque";
            this.labelAtualizarEstoque.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelAtualizarEstoque.Size = new System.Drawing.Size(224, 41);
            this.labelAtualizarEstoque.TabIndex = 2;
            this.labelAtualizarEstoque.Text = "Atualizar Estoque [F8]";
            this.labelAtualizarEstoque.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelAtualizarEstoque.Click += new System.EventHandler(this.labelAtualizarEstoque_Click);
            // 
            // labelCadastrarProduto
            // 
            this.labelCadastrarProduto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelCadastrarProduto.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelCadastrarProduto.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelCadastrarProduto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.labelCadastrarProduto.Image = global::OBTETIX.Telas.Properties.Resources.IconAddGrid;
            this.labelCadastrarProduto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCadastrarProduto.Location = new System.Drawing.Point(0, 0);
            this.labelCadastrarProduto.Name = "labelCadastrarProduto";
            this.labelCadastrarProduto.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelCadastrarProduto.Size = new System.Drawing.Size(170, 41);
            this.labelCadastrarProduto.TabIndex = 1;
            this.labelCadastrarProduto.Text = "C&adastrar Produto";
            this.labelCadastrarProduto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelCadastrarProduto.Click += new System.EventHandler(this.labelCadastrarProduto_Click);
            // 
            // labelAdicionarProduto
            // 
            this.labelAdicionarProduto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelAdicionarProduto.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelAdicionarProduto.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelAdicionarProduto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.labelAdicionarProduto.Image = global::OBTETIX.Telas.Properties.Resources.IconBuscaTextBox;
            this.labelAdicionarProduto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelAdicionarProduto.Location = new System.Drawing.Point(715, 0);
            this.labelAdicionarProduto.Name = "labelAdicionarProduto";
            this.labelAdicionarProduto.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelAdicionarProduto.Size = new System.Drawing.Size(224, 41);
            this.labelAdicionarProduto.TabIndex = 0;
            this.labelAdicionarProduto.Text = "Selecionar Produto [F2]";
            this.labelAdicionarProduto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelAdicionarProduto.Click += new System.EventHandler(this.labelAdicionarProduto_Click);
            // 
            // panelCabProdutos
            // 
            this.panelCabProdutos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(152)))), ((int)(((byte)(219)))));
            this.panelCabProdutos.Controls.Add(this.textBoxBusca);
            this.panelCabProdutos.Controls.Add(this.buttonConfiguracao);
            this.panelCabProdutos.Controls.Add(this.buttonBuscaProduto);
            this.panelCabProdutos.Controls.Add(this.labelQtdProdutos);
            this.panelCabProdutos.Controls.Add(this.pictureBoxProdutos);
            this.panelCabProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCabProdutos.Location = new System.Drawing.Point(3, 3);
            this.panelCabProdutos.Name = "panelCabProdutos";
            this.panelCabProdutos.Padding = new System.Windows.Forms.Padding(1);
            this.panelCabProdutos.Size = new System.Drawing.Size(939, 37);
            this.panelCabProdutos.TabIndex = 0;
            // 
            // textBoxBusca
            // 
            this.textBoxBusca.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxBusca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxBusca.Font = new System.Drawing.Font("Segoe WP", 16F);
            this.textBoxBusca.Location = new System.Drawing.Point(236, 1);
            this.textBoxBusca.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxBusca.MaxLength = 100;
            this.textBoxBusca.Name = "textBoxBusca";
            this.textBoxBusca.Size = new System.Drawing.Size(670, 36);
            this.textBoxBusca.TabIndex = 14;
            this.textBoxBusca.TextChanged += new System.EventHandler(this.textBoxBusca_TextChanged);
            this.textBoxBusca.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxBusca_KeyPress);
            // 
            // buttonConfiguracao
            // 
            this.buttonConfiguracao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonConfiguracao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonConfiguracao.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonConfiguracao.FlatAppearance.BorderSize = 0;
            this.buttonConfiguracao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConfiguracao.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonConfiguracao.ForeColor = System.Drawing.Color.White;
            this.buttonConfiguracao.Image = global::OBTETIX.Telas.Properties.Resources.iconConfigMini;
            this.buttonConfiguracao.Location = new System.Drawing.Point(195, 1);
            this.buttonConfiguracao.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonConfiguracao.Name = "buttonConfiguracao";
            this.buttonConfiguracao.Size = new System.Drawing.Size(41, 35);
            this.buttonConfiguracao.TabIndex = 16;
            this.toolTipContagem.SetToolTip(this.buttonConfiguracao, "Configuração da contagem neste computador.\r\n");
            this.buttonConfiguracao.UseVisualStyleBackColor = false;
            this.buttonConfiguracao.Click += new System.EventHandler(this.buttonConfiguracao_Click);
            // 
            // buttonBuscaProduto
            // 
            this.buttonBuscaProduto.BackColor = System.Drawing.Color.White;
            this.buttonBuscaProduto.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconBuscaTextBox;
            this.buttonBuscaProduto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonBuscaProduto.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonBuscaProduto.FlatAppearance.BorderSize = 0;
            this.buttonBuscaProduto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBuscaProduto.Location = new System.Drawing.Point(906, 1);
            this.buttonBuscaProduto.Margin = new System.Windows.Forms.Padding(0);
            this.buttonBuscaProduto.Name = "buttonBuscaProduto";
            this.buttonBuscaProduto.Size = new System.Drawing.Size(32, 35);
            this.buttonBuscaProduto.TabIndex = 15;
            this.toolTipContagem.SetToolTip(this.buttonBuscaProduto, "Pesquisar [CTRL+F]");
            this.buttonBuscaProduto.UseVisualStyleBackColor = false;
            this.buttonBuscaProduto.Click += new System.EventHandler(this.buttonBuscaProduto_Click);
            // 
            // labelQtdProdutos
            // 
            this.labelQtdProdutos.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelQtdProdutos.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.labelQtdProdutos.ForeColor = System.Drawing.Color.White;
            this.labelQtdProdutos.Location = new System.Drawing.Point(33, 1);
            this.labelQtdProdutos.Name = "labelQtdProdutos";
            this.labelQtdProdutos.Size = new System.Drawing.Size(162, 35);
            this.labelQtdProdutos.TabIndex = 0;
            this.labelQtdProdutos.Text = "Produtos:";
            this.labelQtdProdutos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBoxProdutos
            // 
            this.pictureBoxProdutos.AccessibleName = "IGNORE";
            this.pictureBoxProdutos.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBoxProdutos.Image = global::OBTETIX.Telas.Properties.Resources.IconProdutosEntrega;
            this.pictureBoxProdutos.Location = new System.Drawing.Point(1, 1);
            this.pictureBoxProdutos.Name = "pictureBoxProdutos";
            this.pictureBoxProdutos.Size = new System.Drawing.Size(32, 35);
            this.pictureBoxProdutos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxProdutos.TabIndex = 13;
            this.pictureBoxProdutos.TabStop = false;
            // 
            // panelGridProdutos
            // 
            this.panelGridProdutos.Controls.Add(this.tabControlProdutos);
            this.panelGridProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGridProdutos.Location = new System.Drawing.Point(3, 46);
            this.panelGridProdutos.Name = "panelGridProdutos";
            this.panelGridProdutos.Size = new System.Drawing.Size(939, 211);
            this.panelGridProdutos.TabIndex = 1;
            // 
            // tabControlProdutos
            // 
            this.tabControlProdutos.Controls.Add(this.tabPageProdutosAtivos);
            this.tabControlProdutos.Controls.Add(this.tabPageProdutoInativos);
            this.tabControlProdutos.Controls.Add(this.tabPageNaoEncontrados);
            this.tabControlProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlProdutos.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.tabControlProdutos.Location = new System.Drawing.Point(0, 0);
            this.tabControlProdutos.Name = "tabControlProdutos";
            this.tabControlProdutos.SelectedIndex = 0;
            this.tabControlProdutos.Size = new System.Drawing.Size(939, 211);
            this.tabControlProdutos.TabIndex = 13;
            // 
            // tabPageProdutosAtivos
            // 
            this.tabPageProdutosAtivos.Controls.Add(this.labelNenhumProduto);
            this.tabPageProdutosAtivos.Controls.Add(this.gridControlProdutos);
            this.tabPageProdutosAtivos.Location = new System.Drawing.Point(4, 26);
            this.tabPageProdutosAtivos.Name = "tabPageProdutosAtivos";
            this.tabPageProdutosAtivos.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageProdutosAtivos.Size = new System.Drawing.Size(931, 181);
            this.tabPageProdutosAtivos.TabIndex = 0;
            this.tabPageProdutosAtivos.Text = "Produtos";
            this.tabPageProdutosAtivos.UseVisualStyleBackColor = true;
            // 
            // labelNenhumProduto
            // 
            this.labelNenhumProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumProduto.Font = new System.Drawing.Font("Segoe WP", 18.25F);
            this.labelNenhumProduto.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumProduto.Location = new System.Drawing.Point(3, 3);
            this.labelNenhumProduto.Name = "labelNenhumProduto";
            this.labelNenhumProduto.Size = new System.Drawing.Size(925, 175);
            this.labelNenhumProduto.TabIndex = 12;
            this.labelNenhumProduto.Text = "Nenhum produto nesta contagem";
            this.labelNenhumProduto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridControlProdutos
            // 
            this.gridControlProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlProdutos.Location = new System.Drawing.Point(3, 3);
            this.gridControlProdutos.MainView = this.gridViewProdutos;
            this.gridControlProdutos.Name = "gridControlProdutos";
            this.gridControlProdutos.Size = new System.Drawing.Size(925, 175);
            this.gridControlProdutos.TabIndex = 0;
            this.gridControlProdutos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProdutos});
            this.gridControlProdutos.DataSourceChanged += new System.EventHandler(this.gridControlProdutos_DataSourceChanged);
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
            this.gridViewProdutos.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.None;
            this.gridViewProdutos.OptionsMenu.EnableColumnMenu = false;
            this.gridViewProdutos.OptionsMenu.EnableFooterMenu = false;
            this.gridViewProdutos.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewProdutos.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewProdutos.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewProdutos.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewProdutos.OptionsMenu.ShowSplitItem = false;
            this.gridViewProdutos.OptionsView.ShowGroupPanel = false;
            this.gridViewProdutos.OptionsView.ShowIndicator = false;
            this.gridViewProdutos.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewProdutos.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewProdutos_CustomDrawCell);
            this.gridViewProdutos.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewProdutos_ShowingEditor);
            this.gridViewProdutos.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewProdutos_FocusedRowChanged);
            this.gridViewProdutos.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewProdutos_CellValueChanged);
            this.gridViewProdutos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewProdutos_KeyDown);
            this.gridViewProdutos.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridViewProdutos_MouseDown);
            this.gridViewProdutos.LostFocus += new System.EventHandler(this.gridViewProdutos_LostFocus);
            this.gridViewProdutos.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridViewProdutos_ValidatingEditor);
            // 
            // tabPageProdutoInativos
            // 
            this.tabPageProdutoInativos.Controls.Add(this.labelNenhumProdutoRemovido);
            this.tabPageProdutoInativos.Controls.Add(this.gridControlProdutosRemovidos);
            this.tabPageProdutoInativos.Location = new System.Drawing.Point(4, 26);
            this.tabPageProdutoInativos.Name = "tabPageProdutoInativos";
            this.tabPageProdutoInativos.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageProdutoInativos.Size = new System.Drawing.Size(931, 181);
            this.tabPageProdutoInativos.TabIndex = 1;
            this.tabPageProdutoInativos.Text = "Removidos";
            this.tabPageProdutoInativos.UseVisualStyleBackColor = true;
            // 
            // labelNenhumProdutoRemovido
            // 
            this.labelNenhumProdutoRemovido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumProdutoRemovido.Font = new System.Drawing.Font("Segoe WP", 18.25F);
            this.labelNenhumProdutoRemovido.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumProdutoRemovido.Location = new System.Drawing.Point(3, 3);
            this.labelNenhumProdutoRemovido.Name = "labelNenhumProdutoRemovido";
            this.labelNenhumProdutoRemovido.Size = new System.Drawing.Size(925, 175);
            this.labelNenhumProdutoRemovido.TabIndex = 13;
            this.labelNenhumProdutoRemovido.Text = "Nenhum produto removido";
            this.labelNenhumProdutoRemovido.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridControlProdutosRemovidos
            // 
            this.gridControlProdutosRemovidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlProdutosRemovidos.Location = new System.Drawing.Point(3, 3);
            this.gridControlProdutosRemovidos.MainView = this.gridViewProdutosRemovidos;
            this.gridControlProdutosRemovidos.Name = "gridControlProdutosRemovidos";
            this.gridControlProdutosRemovidos.Size = new System.Drawing.Size(925, 175);
            this.gridControlProdutosRemovidos.TabIndex = 1;
            this.gridControlProdutosRemovidos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProdutosRemovidos});
            // 
            // gridViewProdutosRemovidos
            // 
            this.gridViewProdutosRemovidos.ActiveFilterEnabled = false;
            this.gridViewProdutosRemovidos.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewProdutosRemovidos.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewProdutosRemovidos.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewProdutosRemovidos.Appearance.Row.Options.UseFont = true;
            this.gridViewProdutosRemovidos.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewProdutosRemovidos.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewProdutosRemovidos.GridControl = this.gridControlProdutosRemovidos;
            this.gridViewProdutosRemovidos.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewProdutosRemovidos.Name = "gridViewProdutosRemovidos";
            this.gridViewProdutosRemovidos.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.None;
            this.gridViewProdutosRemovidos.OptionsMenu.EnableColumnMenu = false;
            this.gridViewProdutosRemovidos.OptionsMenu.EnableFooterMenu = false;
            this.gridViewProdutosRemovidos.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewProdutosRemovidos.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewProdutosRemovidos.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewProdutosRemovidos.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewProdutosRemovidos.OptionsMenu.ShowSplitItem = false;
            this.gridViewProdutosRemovidos.OptionsView.ShowGroupPanel = false;
            this.gridViewProdutosRemovidos.OptionsView.ShowIndicator = false;
            this.gridViewProdutosRemovidos.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            // 
            // tabPageNaoEncontrados
            // 
            this.tabPageNaoEncontrados.Controls.Add(this.labelNaoEncontrado);
            this.tabPageNaoEncontrados.Controls.Add(this.gridControlNaoEncontrado);
            this.tabPageNaoEncontrados.Location = new System.Drawing.Point(4, 26);
            this.tabPageNaoEncontrados.Name = "tabPageNaoEncontrados";
            this.tabPageNaoEncontrados.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageNaoEncontrados.Size = new System.Drawing.Size(931, 181);
            this.tabPageNaoEncontrados.TabIndex = 2;
            this.tabPageNaoEncontrados.Text = "Não encontrados";
            this.tabPageNaoEncontrados.UseVisualStyleBackColor = true;
            // 
            // labelNaoEncontrado
            // 
            this.labelNaoEncontrado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNaoEncontrado.Font = new System.Drawing.Font("Segoe WP", 18.25F);
            this.labelNaoEncontrado.ForeColor = System.Drawing.Color.Gray;
            this.labelNaoEncontrado.Location = new System.Drawing.Point(3, 3);
            this.labelNaoEncontrado.Name = "labelNaoEncontrado";
            this.labelNaoEncontrado.Size = new System.Drawing.Size(925, 175);
            this.labelNaoEncontrado.TabIndex = 14;
            this.labelNaoEncontrado.Text = "Nenhum produto não encontrado";
            this.labelNaoEncontrado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridControlNaoEncontrado
            // 
            this.gridControlNaoEncontrado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlNaoEncontrado.Location = new System.Drawing.Point(3, 3);
            this.gridControlNaoEncontrado.MainView = this.gridViewNaoEncontrado;
            this.gridControlNaoEncontrado.Name = "gridControlNaoEncontrado";
            this.gridControlNaoEncontrado.Size = new System.Drawing.Size(925, 175);
            this.gridControlNaoEncontrado.TabIndex = 15;
            this.gridControlNaoEncontrado.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewNaoEncontrado});
            // 
            // gridViewNaoEncontrado
            // 
            this.gridViewNaoEncontrado.ActiveFilterEnabled = false;
            this.gridViewNaoEncontrado.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewNaoEncontrado.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewNaoEncontrado.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewNaoEncontrado.Appearance.Row.Options.UseFont = true;
            this.gridViewNaoEncontrado.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewNaoEncontrado.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewNaoEncontrado.GridControl = this.gridControlNaoEncontrado;
            this.gridViewNaoEncontrado.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewNaoEncontrado.Name = "gridViewNaoEncontrado";
            this.gridViewNaoEncontrado.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.None;
            this.gridViewNaoEncontrado.OptionsMenu.EnableColumnMenu = false;
            this.gridViewNaoEncontrado.OptionsMenu.EnableFooterMenu = false;
            this.gridViewNaoEncontrado.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewNaoEncontrado.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewNaoEncontrado.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewNaoEncontrado.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewNaoEncontrado.OptionsMenu.ShowSplitItem = false;
            this.gridViewNaoEncontrado.OptionsView.ShowGroupPanel = false;
            this.gridViewNaoEncontrado.OptionsView.ShowIndicator = false;
            this.gridViewNaoEncontrado.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            // 
            // panelCabecalho
            // 
            this.panelCabecalho.Controls.Add(this.labelQtdContada);
            this.panelCabecalho.Controls.Add(this.textBoxDescricaoProduto);
            this.panelCabecalho.Controls.Add(this.NumericUpDownIdentificacao);
            this.panelCabecalho.Controls.Add(this.groupBoxData);
            this.panelCabecalho.Controls.Add(this.labelNumIdentificacao);
            this.panelCabecalho.Controls.Add(this.labelQtd);
            this.panelCabecalho.Controls.Add(this.labelProduto);
            this.panelCabecalho.Controls.Add(this.labelDescricao);
            this.panelCabecalho.Controls.Add(this.textBoxDescricao);
            this.panelCabecalho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCabecalho.Location = new System.Drawing.Point(3, 3);
            this.panelCabecalho.Name = "panelCabecalho";
            this.panelCabecalho.Size = new System.Drawing.Size(945, 133);
            this.panelCabecalho.TabIndex = 1;
            // 
            // labelQtdContada
            // 
            this.labelQtdContada.Font = new System.Drawing.Font("Segoe WP", 22.25F, System.Drawing.FontStyle.Bold);
            this.labelQtdContada.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(84)))), ((int)(((byte)(0)))));
            this.labelQtdContada.Location = new System.Drawing.Point(822, 81);
            this.labelQtdContada.Name = "labelQtdContada";
            this.labelQtdContada.Size = new System.Drawing.Size(126, 50);
            this.labelQtdContada.TabIndex = 8;
            this.labelQtdContada.Text = "0";
            this.labelQtdContada.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxDescricaoProduto
            // 
            this.textBoxDescricaoProduto.Font = new System.Drawing.Font("Segoe WP", 16F, System.Drawing.FontStyle.Bold);
            this.textBoxDescricaoProduto.Location = new System.Drawing.Point(210, 81);
            this.textBoxDescricaoProduto.Name = "textBoxDescricaoProduto";
            this.textBoxDescricaoProduto.Size = new System.Drawing.Size(637, 50);
            this.textBoxDescricaoProduto.TabIndex = 6;
            this.textBoxDescricaoProduto.Text = "DESCRICAO DO PRODUTO";
            this.textBoxDescricaoProduto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // NumericUpDownIdentificacao
            // 
            this.NumericUpDownIdentificacao.Enabled = false;
            this.NumericUpDownIdentificacao.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.NumericUpDownIdentificacao.Location = new System.Drawing.Point(210, 26);
            this.NumericUpDownIdentificacao.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.NumericUpDownIdentificacao.Name = "NumericUpDownIdentificacao";
            this.NumericUpDownIdentificacao.Size = new System.Drawing.Size(142, 29);
            this.NumericUpDownIdentificacao.TabIndex = 2;
            this.NumericUpDownIdentificacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBoxData
            // 
            this.groupBoxData.Controls.Add(this.dateEditDataFinal);
            this.groupBoxData.Controls.Add(this.dateEditDataInicio);
            this.groupBoxData.Controls.Add(this.labelAte);
            this.groupBoxData.Controls.Add(this.labelInicio);
            this.groupBoxData.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.groupBoxData.Location = new System.Drawing.Point(10, 3);
            this.groupBoxData.Name = "groupBoxData";
            this.groupBoxData.Size = new System.Drawing.Size(194, 128);
            this.groupBoxData.TabIndex = 0;
            this.groupBoxData.TabStop = false;
            this.groupBoxData.Text = "Data";
            // 
            // dateEditDataFinal
            // 
            this.dateEditDataFinal.EditValue = null;
            this.dateEditDataFinal.Enabled = false;
            this.dateEditDataFinal.Location = new System.Drawing.Point(8, 96);
            this.dateEditDataFinal.Name = "dateEditDataFinal";
            this.dateEditDataFinal.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.dateEditDataFinal.Properties.Appearance.Options.UseFont = true;
            this.dateEditDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDataFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDataFinal.Properties.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.dateEditDataFinal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditDataFinal.Properties.Mask.EditMask = "dd/MM/yyyy HH:mm";
            this.dateEditDataFinal.Size = new System.Drawing.Size(180, 26);
            this.dateEditDataFinal.TabIndex = 3;
            this.dateEditDataFinal.EditValueChanged += new System.EventHandler(this.dateEditDataFinal_EditValueChanged);
            this.dateEditDataFinal.TextChanged += new System.EventHandler(this.TextChangeAlteracoes);
            // 
            // dateEditDataInicio
            // 
            this.dateEditDataInicio.EditValue = new System.DateTime(2019, 3, 28, 0, 0, 0, 0);
            this.dateEditDataInicio.Location = new System.Drawing.Point(8, 45);
            this.dateEditDataInicio.Name = "dateEditDataInicio";
            this.dateEditDataInicio.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.dateEditDataInicio.Properties.Appearance.Options.UseFont = true;
            this.dateEditDataInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDataInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDataInicio.Properties.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.dateEditDataInicio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditDataInicio.Properties.Mask.EditMask = "dd/MM/yyyy HH:mm";
            this.dateEditDataInicio.Size = new System.Drawing.Size(180, 26);
            this.dateEditDataInicio.TabIndex = 1;
            this.dateEditDataInicio.EditValueChanged += new System.EventHandler(this.dateEditDataInicio_EditValueChanged);
            this.dateEditDataInicio.TextChanged += new System.EventHandler(this.TextChangeAlteracoes);
            // 
            // labelAte
            // 
            this.labelAte.AutoSize = true;
            this.labelAte.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.labelAte.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelAte.ForeColor = System.Drawing.Color.Black;
            this.labelAte.Location = new System.Drawing.Point(4, 74);
            this.labelAte.Name = "labelAte";
            this.labelAte.Size = new System.Drawing.Size(59, 19);
            this.labelAte.TabIndex = 2;
            this.labelAte.Text = "Término";
            this.labelAte.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelInicio
            // 
            this.labelInicio.AutoSize = true;
            this.labelInicio.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.labelInicio.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelInicio.ForeColor = System.Drawing.Color.Black;
            this.labelInicio.Location = new System.Drawing.Point(4, 23);
            this.labelInicio.Name = "labelInicio";
            this.labelInicio.Size = new System.Drawing.Size(41, 19);
            this.labelInicio.TabIndex = 0;
            this.labelInicio.Text = "Início";
            this.labelInicio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelNumIdentificacao
            // 
            this.labelNumIdentificacao.AutoSize = true;
            this.labelNumIdentificacao.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelNumIdentificacao.ForeColor = System.Drawing.Color.Black;
            this.labelNumIdentificacao.Location = new System.Drawing.Point(207, 3);
            this.labelNumIdentificacao.Name = "labelNumIdentificacao";
            this.labelNumIdentificacao.Size = new System.Drawing.Size(145, 20);
            this.labelNumIdentificacao.TabIndex = 1;
            this.labelNumIdentificacao.Text = "Nº de Indentificação";
            // 
            // labelQtd
            // 
            this.labelQtd.AutoSize = true;
            this.labelQtd.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelQtd.ForeColor = System.Drawing.Color.Black;
            this.labelQtd.Location = new System.Drawing.Point(850, 58);
            this.labelQtd.Name = "labelQtd";
            this.labelQtd.Size = new System.Drawing.Size(97, 20);
            this.labelQtd.TabIndex = 7;
            this.labelQtd.Text = "Qtd Contada:";
            // 
            // labelProduto
            // 
            this.labelProduto.AutoSize = true;
            this.labelProduto.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelProduto.ForeColor = System.Drawing.Color.Black;
            this.labelProduto.Location = new System.Drawing.Point(207, 58);
            this.labelProduto.Name = "labelProduto";
            this.labelProduto.Size = new System.Drawing.Size(62, 20);
            this.labelProduto.TabIndex = 5;
            this.labelProduto.Text = "Produto";
            // 
            // labelDescricao
            // 
            this.labelDescricao.AutoSize = true;
            this.labelDescricao.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelDescricao.ForeColor = System.Drawing.Color.Black;
            this.labelDescricao.Location = new System.Drawing.Point(355, 3);
            this.labelDescricao.Name = "labelDescricao";
            this.labelDescricao.Size = new System.Drawing.Size(74, 20);
            this.labelDescricao.TabIndex = 3;
            this.labelDescricao.Text = "Descrição";
            // 
            // textBoxDescricao
            // 
            this.textBoxDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxDescricao.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxDescricao.Location = new System.Drawing.Point(358, 26);
            this.textBoxDescricao.MaxLength = 100;
            this.textBoxDescricao.Name = "textBoxDescricao";
            this.textBoxDescricao.Size = new System.Drawing.Size(621, 29);
            this.textBoxDescricao.TabIndex = 4;
            this.textBoxDescricao.TextChanged += new System.EventHandler(this.TextChangeAlteracoes);
            // 
            // panelBotoes
            // 
            this.panelBotoes.Controls.Add(this.buttonImportar);
            this.panelBotoes.Controls.Add(this.labelInfoContagem);
            this.panelBotoes.Controls.Add(this.LabelAdministrarAcessos);
            this.panelBotoes.Controls.Add(this.BtnSair);
            this.panelBotoes.Controls.Add(this.buttonSalvar);
            this.panelBotoes.Controls.Add(this.buttonZerarEstoque);
            this.panelBotoes.Controls.Add(this.buttonConferencia);
            this.panelBotoes.Controls.Add(this.buttonAcertarEstoque);
            this.panelBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBotoes.Location = new System.Drawing.Point(3, 455);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(945, 78);
            this.panelBotoes.TabIndex = 0;
            // 
            // buttonImportar
            // 
            this.buttonImportar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(68)))), ((int)(((byte)(173)))));
            this.buttonImportar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonImportar.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonImportar.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonImportar.FlatAppearance.BorderSize = 8;
            this.buttonImportar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonImportar.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonImportar.ForeColor = System.Drawing.Color.White;
            this.buttonImportar.Image = global::OBTETIX.Telas.Properties.Resources.iconSalvarCadastro;
            this.buttonImportar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonImportar.Location = new System.Drawing.Point(305, 0);
            this.buttonImportar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonImportar.Name = "buttonImportar";
            this.buttonImportar.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.buttonImportar.Size = new System.Drawing.Size(128, 78);
            this.buttonImportar.TabIndex = 28;
            this.buttonImportar.Text = "[F7]\r\nImportar\r\nColetor";
            this.buttonImportar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipContagem.SetToolTip(this.buttonImportar, "Salva a contagem.");
            this.buttonImportar.UseVisualStyleBackColor = false;
            this.buttonImportar.Click += new System.EventHandler(this.buttonImportar_Click);
            // 
            // labelInfoContagem
            // 
            this.labelInfoContagem.Font = new System.Drawing.Font("Segoe WP", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInfoContagem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(42)))));
            this.labelInfoContagem.Location = new System.Drawing.Point(124, 8);
            this.labelInfoContagem.Name = "labelInfoContagem";
            this.labelInfoContagem.Size = new System.Drawing.Size(181, 54);
            this.labelInfoContagem.TabIndex = 4;
            this.labelInfoContagem.Text = "Você deve salvar a contagem antes de começar a editar as quantidades.";
            this.labelInfoContagem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(7, 50);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(111, 16);
            this.LabelAdministrarAcessos.TabIndex = 27;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(9, 8);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSair.Size = new System.Drawing.Size(109, 39);
            this.BtnSair.TabIndex = 5;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // buttonSalvar
            // 
            this.buttonSalvar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonSalvar.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonSalvar.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonSalvar.FlatAppearance.BorderSize = 8;
            this.buttonSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSalvar.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSalvar.ForeColor = System.Drawing.Color.White;
            this.buttonSalvar.Image = global::OBTETIX.Telas.Properties.Resources.iconSalvarCadastro;
            this.buttonSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSalvar.Location = new System.Drawing.Point(433, 0);
            this.buttonSalvar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSalvar.Name = "buttonSalvar";
            this.buttonSalvar.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.buttonSalvar.Size = new System.Drawing.Size(128, 78);
            this.buttonSalvar.TabIndex = 3;
            this.buttonSalvar.Text = "[F3]\r\nSalvar";
            this.buttonSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipContagem.SetToolTip(this.buttonSalvar, "Salva a contagem.");
            this.buttonSalvar.UseVisualStyleBackColor = false;
            this.buttonSalvar.Click += new System.EventHandler(this.BtnSalvar_Click);
            // 
            // buttonZerarEstoque
            // 
            this.buttonZerarEstoque.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.buttonZerarEstoque.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonZerarEstoque.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonZerarEstoque.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonZerarEstoque.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonZerarEstoque.FlatAppearance.BorderSize = 8;
            this.buttonZerarEstoque.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonZerarEstoque.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonZerarEstoque.ForeColor = System.Drawing.Color.White;
            this.buttonZerarEstoque.Image = global::OBTETIX.Telas.Properties.Resources.iconZerarEstoque;
            this.buttonZerarEstoque.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonZerarEstoque.Location = new System.Drawing.Point(561, 0);
            this.buttonZerarEstoque.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonZerarEstoque.Name = "buttonZerarEstoque";
            this.buttonZerarEstoque.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.buttonZerarEstoque.Size = new System.Drawing.Size(128, 78);
            this.buttonZerarEstoque.TabIndex = 2;
            this.buttonZerarEstoque.TabStop = false;
            this.buttonZerarEstoque.Text = "[F4]\r\nZerar\r\nEstoque";
            this.buttonZerarEstoque.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonZerarEstoque.UseVisualStyleBackColor = false;
            this.buttonZerarEstoque.Click += new System.EventHandler(this.buttonZerarEstoque_Click);
            // 
            // buttonConferencia
            // 
            this.buttonConferencia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(84)))), ((int)(((byte)(0)))));
            this.buttonConferencia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonConferencia.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonConferencia.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonConferencia.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonConferencia.FlatAppearance.BorderSize = 8;
            this.buttonConferencia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConferencia.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonConferencia.ForeColor = System.Drawing.Color.White;
            this.buttonConferencia.Image = global::OBTETIX.Telas.Properties.Resources.iconConverirEstoque;
            this.buttonConferencia.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonConferencia.Location = new System.Drawing.Point(689, 0);
            this.buttonConferencia.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonConferencia.Name = "buttonConferencia";
            this.buttonConferencia.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.buttonConferencia.Size = new System.Drawing.Size(128, 78);
            this.buttonConferencia.TabIndex = 1;
            this.buttonConferencia.TabStop = false;
            this.buttonConferencia.Text = "[F6]\r\nConferência";
            this.buttonConferencia.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonConferencia.UseVisualStyleBackColor = false;
            this.buttonConferencia.Visible = false;
            this.buttonConferencia.Click += new System.EventHandler(this.buttonConferencia_Click);
            // 
            // buttonAcertarEstoque
            // 
            this.buttonAcertarEstoque.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.buttonAcertarEstoque.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonAcertarEstoque.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonAcertarEstoque.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonAcertarEstoque.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonAcertarEstoque.FlatAppearance.BorderSize = 8;
            this.buttonAcertarEstoque.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAcertarEstoque.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonAcertarEstoque.ForeColor = System.Drawing.Color.White;
            this.buttonAcertarEstoque.Image = global::OBTETIX.Telas.Properties.Resources.IconOk3;
            this.buttonAcertarEstoque.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAcertarEstoque.Location = new System.Drawing.Point(817, 0);
            this.buttonAcertarEstoque.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonAcertarEstoque.Name = "buttonAcertarEstoque";
            this.buttonAcertarEstoque.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.buttonAcertarEstoque.Size = new System.Drawing.Size(128, 78);
            this.buttonAcertarEstoque.TabIndex = 0;
            this.buttonAcertarEstoque.TabStop = false;
            this.buttonAcertarEstoque.Text = "[F5]\r\nAcertar\r\nEstoque";
            this.buttonAcertarEstoque.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAcertarEstoque.UseVisualStyleBackColor = false;
            this.buttonAcertarEstoque.Click += new System.EventHandler(this.buttonAcertarEstoque_Click);
            // 
            // toggleSwitchContarAutomaticamente
            // 
            this.toggleSwitchContarAutomaticamente.Location = new System.Drawing.Point(12, 39);
            this.toggleSwitchContarAutomaticamente.Margin = new System.Windows.Forms.Padding(2);
            this.toggleSwitchContarAutomaticamente.Name = "toggleSwitchContarAutomaticamente";
            this.toggleSwitchContarAutomaticamente.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.toggleSwitchContarAutomaticamente.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.toggleSwitchContarAutomaticamente.Properties.Appearance.Options.UseBackColor = true;
            this.toggleSwitchContarAutomaticamente.Properties.Appearance.Options.UseBorderColor = true;
            this.toggleSwitchContarAutomaticamente.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchContarAutomaticamente.Properties.Appearance.Options.UseForeColor = true;
            this.toggleSwitchContarAutomaticamente.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.Lime;
            this.toggleSwitchContarAutomaticamente.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchContarAutomaticamente.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchContarAutomaticamente.Properties.OffText = "Não";
            this.toggleSwitchContarAutomaticamente.Properties.OnText = "Sim";
            this.toggleSwitchContarAutomaticamente.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toggleSwitchContarAutomaticamente.ShowToolTips = false;
            this.toggleSwitchContarAutomaticamente.Size = new System.Drawing.Size(120, 29);
            this.toggleSwitchContarAutomaticamente.TabIndex = 42;
            this.toggleSwitchContarAutomaticamente.TabStop = false;
            this.toggleSwitchContarAutomaticamente.Toggled += new System.EventHandler(this.toggleSwitchContarAutomaticamente_Toggled);
            // 
            // toolTipContagem
            // 
            this.toolTipContagem.AutomaticDelay = 10;
            this.toolTipContagem.AutoPopDelay = 5000;
            this.toolTipContagem.InitialDelay = 10;
            this.toolTipContagem.ReshowDelay = 2;
            // 
            // toggleSwitchInclusaoAutomatica
            // 
            this.toggleSwitchInclusaoAutomatica.Location = new System.Drawing.Point(12, 39);
            this.toggleSwitchInclusaoAutomatica.Margin = new System.Windows.Forms.Padding(2);
            this.toggleSwitchInclusaoAutomatica.Name = "toggleSwitchInclusaoAutomatica";
            this.toggleSwitchInclusaoAutomatica.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.toggleSwitchInclusaoAutomatica.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.toggleSwitchInclusaoAutomatica.Properties.Appearance.Options.UseBackColor = true;
            this.toggleSwitchInclusaoAutomatica.Properties.Appearance.Options.UseBorderColor = true;
            this.toggleSwitchInclusaoAutomatica.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchInclusaoAutomatica.Properties.Appearance.Options.UseForeColor = true;
            this.toggleSwitchInclusaoAutomatica.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.Lime;
            this.toggleSwitchInclusaoAutomatica.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchInclusaoAutomatica.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchInclusaoAutomatica.Properties.OffText = "Não";
            this.toggleSwitchInclusaoAutomatica.Properties.OnText = "Sim";
            this.toggleSwitchInclusaoAutomatica.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toggleSwitchInclusaoAutomatica.ShowToolTips = false;
            this.toggleSwitchInclusaoAutomatica.Size = new System.Drawing.Size(120, 29);
            this.toggleSwitchInclusaoAutomatica.TabIndex = 42;
            this.toggleSwitchInclusaoAutomatica.TabStop = false;
            this.toggleSwitchInclusaoAutomatica.Toggled += new System.EventHandler(this.toggleSwitchInclusaoAutomatica_Toggled);
            // 
            // panelParametros
            // 
            this.panelParametros.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.panelParametros.Controls.Add(this.groupBox3);
            this.panelParametros.Controls.Add(this.groupBox2);
            this.panelParametros.Controls.Add(this.panel1);
            this.panelParametros.Controls.Add(this.groupBoxBipagem);
            this.panelParametros.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelParametros.Location = new System.Drawing.Point(0, 0);
            this.panelParametros.MaximumSize = new System.Drawing.Size(441, 681);
            this.panelParametros.Name = "panelParametros";
            this.panelParametros.Size = new System.Drawing.Size(441, 536);
            this.panelParametros.TabIndex = 13;
            this.panelParametros.Visible = false;
            this.panelParametros.Leave += new System.EventHandler(this.panelParametros_Leave);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelIndoZerar1);
            this.groupBox3.Controls.Add(this.comboBoxZerarEstoque);
            this.groupBox3.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox3.ForeColor = System.Drawing.Color.White;
            this.groupBox3.Location = new System.Drawing.Point(10, 246);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(422, 156);
            this.groupBox3.TabIndex = 19;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Zerar estoque ao acertar";
            // 
            // labelIndoZerar1
            // 
            this.labelIndoZerar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelIndoZerar1.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelIndoZerar1.ForeColor = System.Drawing.Color.DarkGray;
            this.labelIndoZerar1.Location = new System.Drawing.Point(3, 70);
            this.labelIndoZerar1.Name = "labelIndoZerar1";
            this.labelIndoZerar1.Size = new System.Drawing.Size(416, 83);
            this.labelIndoZerar1.TabIndex = 46;
            this.labelIndoZerar1.Text = resources.GetString("labelIndoZerar1.Text");
            this.labelIndoZerar1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBoxZerarEstoque
            // 
            this.comboBoxZerarEstoque.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxZerarEstoque.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.comboBoxZerarEstoque.FormattingEnabled = true;
            this.comboBoxZerarEstoque.Location = new System.Drawing.Point(11, 38);
            this.comboBoxZerarEstoque.Name = "comboBoxZerarEstoque";
            this.comboBoxZerarEstoque.Size = new System.Drawing.Size(394, 29);
            this.comboBoxZerarEstoque.TabIndex = 44;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelInfoInclusaoAutomatica);
            this.groupBox2.Controls.Add(this.toggleSwitchInclusaoAutomatica);
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox2.ForeColor = System.Drawing.Color.White;
            this.groupBox2.Location = new System.Drawing.Point(10, 149);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(422, 91);
            this.groupBox2.TabIndex = 18;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Bipagem - Inclusão automática";
            // 
            // labelInfoInclusaoAutomatica
            // 
            this.labelInfoInclusaoAutomatica.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelInfoInclusaoAutomatica.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelInfoInclusaoAutomatica.ForeColor = System.Drawing.Color.DarkGray;
            this.labelInfoInclusaoAutomatica.Location = new System.Drawing.Point(140, 21);
            this.labelInfoInclusaoAutomatica.Name = "labelInfoInclusaoAutomatica";
            this.labelInfoInclusaoAutomatica.Size = new System.Drawing.Size(279, 67);
            this.labelInfoInclusaoAutomatica.TabIndex = 43;
            this.labelInfoInclusaoAutomatica.Text = "Se o produto não existir na contagem atual, nada será feito.";
            this.labelInfoInclusaoAutomatica.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.panel1.Controls.Add(this.buttonFecharMenus);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(441, 46);
            this.panel1.TabIndex = 17;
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
            this.buttonFecharMenus.Location = new System.Drawing.Point(383, 0);
            this.buttonFecharMenus.Margin = new System.Windows.Forms.Padding(2, 6, 2, 5);
            this.buttonFecharMenus.Name = "buttonFecharMenus";
            this.buttonFecharMenus.Padding = new System.Windows.Forms.Padding(2);
            this.buttonFecharMenus.Size = new System.Drawing.Size(58, 46);
            this.buttonFecharMenus.TabIndex = 14;
            this.buttonFecharMenus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonFecharMenus.UseVisualStyleBackColor = false;
            this.buttonFecharMenus.Click += new System.EventHandler(this.buttonFecharMenus_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(7, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(257, 27);
            this.label3.TabIndex = 13;
            this.label3.Text = "Configurações de contagem";
            // 
            // groupBoxBipagem
            // 
            this.groupBoxBipagem.Controls.Add(this.labelInfoBipagem);
            this.groupBoxBipagem.Controls.Add(this.toggleSwitchContarAutomaticamente);
            this.groupBoxBipagem.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxBipagem.ForeColor = System.Drawing.Color.White;
            this.groupBoxBipagem.Location = new System.Drawing.Point(10, 52);
            this.groupBoxBipagem.Name = "groupBoxBipagem";
            this.groupBoxBipagem.Size = new System.Drawing.Size(422, 91);
            this.groupBoxBipagem.TabIndex = 16;
            this.groupBoxBipagem.TabStop = false;
            this.groupBoxBipagem.Text = "Bipagem - Soma automática";
            // 
            // labelInfoBipagem
            // 
            this.labelInfoBipagem.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelInfoBipagem.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelInfoBipagem.ForeColor = System.Drawing.Color.DarkGray;
            this.labelInfoBipagem.Location = new System.Drawing.Point(137, 21);
            this.labelInfoBipagem.Name = "labelInfoBipagem";
            this.labelInfoBipagem.Size = new System.Drawing.Size(282, 67);
            this.labelInfoBipagem.TabIndex = 43;
            this.labelInfoBipagem.Text = "Apenas encontra o item na lista selecionada e habilita a edição da quantidade, se possível.";
            this.labelInfoBipagem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormContagem
            // 
            this.AccessibleName = "TELA-CONTAGEM";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(951, 536);
            this.Controls.Add(this.panelParametros);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "FormContagem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Contagem de Produtos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormContagem_FormClosing);
            this.Load += new System.EventHandler(this.FormContagem_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormContagem_KeyDown);
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panelProdutos.ResumeLayout(false);
            this.tableLayoutPanelProdutos.ResumeLayout(false);
            this.panelSelecionarProduto.ResumeLayout(false);
            this.panelCabProdutos.ResumeLayout(false);
            this.panelCabProdutos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProdutos)).EndInit();
            this.panelGridProdutos.ResumeLayout(false);
            this.tabControlProdutos.ResumeLayout(false);
            this.tabPageProdutosAtivos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).EndInit();
            this.tabPageProdutoInativos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutosRemovidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutosRemovidos)).EndInit();
            this.tabPageNaoEncontrados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNaoEncontrado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNaoEncontrado)).EndInit();
            this.panelCabecalho.ResumeLayout(false);
            this.panelCabecalho.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownIdentificacao)).EndInit();
            this.groupBoxData.ResumeLayout(false);
            this.groupBoxData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataInicio.Properties)).EndInit();
            this.panelBotoes.ResumeLayout(false);
            this.panelBotoes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchContarAutomaticamente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchInclusaoAutomatica.Properties)).EndInit();
            this.panelParametros.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBoxBipagem.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.Panel panelCabecalho;
        private System.Windows.Forms.Panel panelProdutos;
        private System.Windows.Forms.TextBox textBoxDescricao;
        private System.Windows.Forms.Label labelDescricao;
        private DevExpress.XtraEditors.DateEdit dateEditDataInicio;
        private System.Windows.Forms.GroupBox groupBoxData;
        private System.Windows.Forms.Label labelInicio;
        private DevExpress.XtraEditors.DateEdit dateEditDataFinal;
        private System.Windows.Forms.Label labelAte;
        private System.Windows.Forms.ToolTip toolTipContagem;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelProdutos;
        private System.Windows.Forms.Panel panelGridProdutos;
        private System.Windows.Forms.Panel panelSelecionarProduto;
        private System.Windows.Forms.Label labelCadastrarProduto;
        private System.Windows.Forms.Label labelAdicionarProduto;
        private DevExpress.XtraGrid.GridControl gridControlProdutos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProdutos;
        private System.Windows.Forms.Label labelNenhumProduto;
        private System.Windows.Forms.Panel panelCabProdutos;
        private System.Windows.Forms.Label labelQtdProdutos;
        private System.Windows.Forms.PictureBox pictureBoxProdutos;
        private System.Windows.Forms.NumericUpDown NumericUpDownIdentificacao;
        private System.Windows.Forms.Label labelNumIdentificacao;
        private System.Windows.Forms.Label labelQtd;
        private System.Windows.Forms.Label labelProduto;
        private System.Windows.Forms.Label textBoxDescricaoProduto;
        private System.Windows.Forms.Label labelQtdContada;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.Label labelInfoContagem;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Button buttonConferencia;
        private System.Windows.Forms.Button buttonZerarEstoque;
        private System.Windows.Forms.Button buttonAcertarEstoque;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button buttonSalvar;
        private System.Windows.Forms.TextBox textBoxBusca;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchContarAutomaticamente;
        private System.Windows.Forms.Button buttonBuscaProduto;
        private System.Windows.Forms.Panel panelParametros;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonFecharMenus;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBoxBipagem;
        private System.Windows.Forms.Label labelInfoBipagem;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelInfoInclusaoAutomatica;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchInclusaoAutomatica;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox comboBoxZerarEstoque;
        private System.Windows.Forms.Button buttonConfiguracao;
        private System.Windows.Forms.Label labelIndoZerar1;
        private System.Windows.Forms.TabControl tabControlProdutos;
        private System.Windows.Forms.TabPage tabPageProdutosAtivos;
        private System.Windows.Forms.TabPage tabPageProdutoInativos;
        private System.Windows.Forms.Label labelNenhumProdutoRemovido;
        private DevExpress.XtraGrid.GridControl gridControlProdutosRemovidos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProdutosRemovidos;
        private System.Windows.Forms.Button buttonImportar;
        private System.Windows.Forms.TabPage tabPageNaoEncontrados;
        private System.Windows.Forms.Label labelNaoEncontrado;
        private DevExpress.XtraGrid.GridControl gridControlNaoEncontrado;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewNaoEncontrado;
        private System.Windows.Forms.Label labelAtualizarEstoque;
    }
}
