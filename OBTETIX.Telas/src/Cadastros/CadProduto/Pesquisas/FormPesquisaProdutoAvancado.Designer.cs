namespace OBTETIX.Telas.Cadastros.CadProduto.Pesquisas
{
    partial class FormPesquisaProdutoAvancado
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesquisaProdutoAvancado));
            this.gridControProdutos = new DevExpress.XtraGrid.GridControl();
            this.gridViewProdutos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tableLayoutPanelPrecos = new System.Windows.Forms.TableLayoutPanel();
            this.panelRodape = new System.Windows.Forms.Panel();
            this.groupBoxGrades = new System.Windows.Forms.GroupBox();
            this.toggleSwichGrades = new DevExpress.XtraEditors.ToggleSwitch();
            this.labelProdutosEncontrados = new System.Windows.Forms.Label();
            this.ButtonSelecionar = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.PanelFiltro = new System.Windows.Forms.Panel();
            this.checkBoxApenasEstNegativo = new System.Windows.Forms.CheckBox();
            this.buttonLocalizacao = new System.Windows.Forms.Button();
            this.labelLocalizacao = new System.Windows.Forms.Label();
            this.radioButtonComece = new System.Windows.Forms.RadioButton();
            this.radioButtonTermine = new System.Windows.Forms.RadioButton();
            this.radioButtonContenha = new System.Windows.Forms.RadioButton();
            this.ButtonLimparDescricao = new System.Windows.Forms.Button();
            this.ButtonFiltrar = new System.Windows.Forms.Button();
            this.buttonSelecionarPromocao = new System.Windows.Forms.Button();
            this.buttonPesquisarSubGrupo = new System.Windows.Forms.Button();
            this.labelChaveNFe = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.ButtonPesquisarChave = new System.Windows.Forms.Button();
            this.buttonPesquisarGrupo = new System.Windows.Forms.Button();
            this.textBoxChaveNFe = new System.Windows.Forms.TextBox();
            this.TextBoxDescricao = new System.Windows.Forms.TextBox();
            this.ButtonPesquisarFabricante = new System.Windows.Forms.Button();
            this.LabelFabricante = new System.Windows.Forms.Label();
            this.LabelGrupo = new System.Windows.Forms.Label();
            this.labelPromocao = new System.Windows.Forms.Label();
            this.LabelSubGrupo = new System.Windows.Forms.Label();
            this.textBoxGrupo = new System.Windows.Forms.Label();
            this.textBoxSubGrupo = new System.Windows.Forms.Label();
            this.textBoxFabricante = new System.Windows.Forms.Label();
            this.textBoxPromocao = new System.Windows.Forms.Label();
            this.textBoxLocalizacao = new System.Windows.Forms.Label();
            this.labelNadaEncontrado = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanelRodape = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxInativo = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.gridControProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).BeginInit();
            this.tableLayoutPanelPrecos.SuspendLayout();
            this.panelRodape.SuspendLayout();
            this.groupBoxGrades.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwichGrades.Properties)).BeginInit();
            this.panelGrid.SuspendLayout();
            this.PanelFiltro.SuspendLayout();
            this.tableLayoutPanelRodape.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControProdutos
            // 
            this.gridControProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControProdutos.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.gridControProdutos.Location = new System.Drawing.Point(0, 130);
            this.gridControProdutos.MainView = this.gridViewProdutos;
            this.gridControProdutos.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.gridControProdutos.Name = "gridControProdutos";
            this.gridControProdutos.Size = new System.Drawing.Size(1002, 517);
            this.gridControProdutos.TabIndex = 1;
            this.gridControProdutos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProdutos});
            this.gridControProdutos.Visible = false;
            // 
            // gridViewProdutos
            // 
            this.gridViewProdutos.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewProdutos.Appearance.Row.Options.UseFont = true;
            this.gridViewProdutos.GridControl = this.gridControProdutos;
            this.gridViewProdutos.Name = "gridViewProdutos";
            this.gridViewProdutos.OptionsNavigation.UseTabKey = false;
            this.gridViewProdutos.OptionsSelection.MultiSelect = true;
            this.gridViewProdutos.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewProdutos.OptionsView.ShowDetailButtons = false;
            this.gridViewProdutos.OptionsView.ShowGroupPanel = false;
            this.gridViewProdutos.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewProdutos_RowClick);
            this.gridViewProdutos.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewProdutos_SelectionChanged);
            this.gridViewProdutos.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridViewProdutos_ValidatingEditor);
            // 
            // tableLayoutPanelPrecos
            // 
            this.tableLayoutPanelPrecos.ColumnCount = 1;
            this.tableLayoutPanelPrecos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrecos.Controls.Add(this.panelRodape, 0, 1);
            this.tableLayoutPanelPrecos.Controls.Add(this.panelGrid, 0, 0);
            this.tableLayoutPanelPrecos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrecos.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrecos.Name = "tableLayoutPanelPrecos";
            this.tableLayoutPanelPrecos.RowCount = 2;
            this.tableLayoutPanelPrecos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrecos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.tableLayoutPanelPrecos.Size = new System.Drawing.Size(1008, 729);
            this.tableLayoutPanelPrecos.TabIndex = 0;
            // 
            // panelRodape
            // 
            this.panelRodape.Controls.Add(this.tableLayoutPanelRodape);
            this.panelRodape.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRodape.Location = new System.Drawing.Point(3, 656);
            this.panelRodape.Name = "panelRodape";
            this.panelRodape.Size = new System.Drawing.Size(1002, 70);
            this.panelRodape.TabIndex = 0;
            // 
            // groupBoxGrades
            // 
            this.groupBoxGrades.Controls.Add(this.toggleSwichGrades);
            this.groupBoxGrades.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.groupBoxGrades.Location = new System.Drawing.Point(525, 3);
            this.groupBoxGrades.Name = "groupBoxGrades";
            this.groupBoxGrades.Size = new System.Drawing.Size(200, 61);
            this.groupBoxGrades.TabIndex = 4;
            this.groupBoxGrades.TabStop = false;
            this.groupBoxGrades.Text = "Selecionar todas as grades";
            this.groupBoxGrades.Visible = false;
            // 
            // toggleSwichGrades
            // 
            this.toggleSwichGrades.EditValue = true;
            this.toggleSwichGrades.Location = new System.Drawing.Point(20, 25);
            this.toggleSwichGrades.Name = "toggleSwichGrades";
            this.toggleSwichGrades.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.toggleSwichGrades.Properties.Appearance.Options.UseFont = true;
            this.toggleSwichGrades.Properties.Appearance.Options.UseTextOptions = true;
            this.toggleSwichGrades.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.toggleSwichGrades.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.toggleSwichGrades.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(105)))), ((int)(((byte)(255)))));
            this.toggleSwichGrades.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwichGrades.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwichGrades.Properties.OffText = "Não";
            this.toggleSwichGrades.Properties.OnText = "Sim";
            this.toggleSwichGrades.Size = new System.Drawing.Size(159, 29);
            this.toggleSwichGrades.TabIndex = 9;
            this.toggleSwichGrades.TabStop = false;
            // 
            // labelProdutosEncontrados
            // 
            this.labelProdutosEncontrados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProdutosEncontrados.Font = new System.Drawing.Font("Segoe WP", 20.25F);
            this.labelProdutosEncontrados.ForeColor = System.Drawing.Color.Gray;
            this.labelProdutosEncontrados.Location = new System.Drawing.Point(123, 0);
            this.labelProdutosEncontrados.Name = "labelProdutosEncontrados";
            this.labelProdutosEncontrados.Size = new System.Drawing.Size(396, 70);
            this.labelProdutosEncontrados.TabIndex = 2;
            this.labelProdutosEncontrados.Text = "0";
            this.labelProdutosEncontrados.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ButtonSelecionar
            // 
            this.ButtonSelecionar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.ButtonSelecionar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonSelecionar.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonSelecionar.FlatAppearance.BorderSize = 0;
            this.ButtonSelecionar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonSelecionar.Font = new System.Drawing.Font("Segoe WP", 11.5F);
            this.ButtonSelecionar.ForeColor = System.Drawing.Color.White;
            this.ButtonSelecionar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk3;
            this.ButtonSelecionar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonSelecionar.Location = new System.Drawing.Point(737, 5);
            this.ButtonSelecionar.Margin = new System.Windows.Forms.Padding(5);
            this.ButtonSelecionar.Name = "ButtonSelecionar";
            this.ButtonSelecionar.Padding = new System.Windows.Forms.Padding(5);
            this.ButtonSelecionar.Size = new System.Drawing.Size(260, 58);
            this.ButtonSelecionar.TabIndex = 0;
            this.ButtonSelecionar.Text = "Nenhum produto selecionado";
            this.ButtonSelecionar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonSelecionar.UseVisualStyleBackColor = false;
            this.ButtonSelecionar.Click += new System.EventHandler(this.ButtonSelecionar_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(3, 7);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(7, 2, 7, 2);
            this.BtnSair.Size = new System.Drawing.Size(100, 48);
            this.BtnSair.TabIndex = 1;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.gridControProdutos);
            this.panelGrid.Controls.Add(this.PanelFiltro);
            this.panelGrid.Controls.Add(this.labelNadaEncontrado);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(3, 3);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(1002, 647);
            this.panelGrid.TabIndex = 0;
            // 
            // PanelFiltro
            // 
            this.PanelFiltro.Controls.Add(this.checkBoxInativo);
            this.PanelFiltro.Controls.Add(this.checkBoxApenasEstNegativo);
            this.PanelFiltro.Controls.Add(this.buttonLocalizacao);
            this.PanelFiltro.Controls.Add(this.labelLocalizacao);
            this.PanelFiltro.Controls.Add(this.radioButtonComece);
            this.PanelFiltro.Controls.Add(this.radioButtonTermine);
            this.PanelFiltro.Controls.Add(this.radioButtonContenha);
            this.PanelFiltro.Controls.Add(this.ButtonLimparDescricao);
            this.PanelFiltro.Controls.Add(this.ButtonFiltrar);
            this.PanelFiltro.Controls.Add(this.buttonSelecionarPromocao);
            this.PanelFiltro.Controls.Add(this.buttonPesquisarSubGrupo);
            this.PanelFiltro.Controls.Add(this.labelChaveNFe);
            this.PanelFiltro.Controls.Add(this.label6);
            this.PanelFiltro.Controls.Add(this.ButtonPesquisarChave);
            this.PanelFiltro.Controls.Add(this.buttonPesquisarGrupo);
            this.PanelFiltro.Controls.Add(this.textBoxChaveNFe);
            this.PanelFiltro.Controls.Add(this.TextBoxDescricao);
            this.PanelFiltro.Controls.Add(this.ButtonPesquisarFabricante);
            this.PanelFiltro.Controls.Add(this.LabelFabricante);
            this.PanelFiltro.Controls.Add(this.LabelGrupo);
            this.PanelFiltro.Controls.Add(this.labelPromocao);
            this.PanelFiltro.Controls.Add(this.LabelSubGrupo);
            this.PanelFiltro.Controls.Add(this.textBoxGrupo);
            this.PanelFiltro.Controls.Add(this.textBoxSubGrupo);
            this.PanelFiltro.Controls.Add(this.textBoxFabricante);
            this.PanelFiltro.Controls.Add(this.textBoxPromocao);
            this.PanelFiltro.Controls.Add(this.textBoxLocalizacao);
            this.PanelFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelFiltro.Location = new System.Drawing.Point(0, 0);
            this.PanelFiltro.Name = "PanelFiltro";
            this.PanelFiltro.Size = new System.Drawing.Size(1002, 130);
            this.PanelFiltro.TabIndex = 0;
            // 
            // checkBoxApenasEstNegativo
            // 
            this.checkBoxApenasEstNegativo.AutoSize = true;
            this.checkBoxApenasEstNegativo.Font = new System.Drawing.Font("Segoe WP", 8.25F);
            this.checkBoxApenasEstNegativo.Location = new System.Drawing.Point(706, 68);
            this.checkBoxApenasEstNegativo.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.checkBoxApenasEstNegativo.Name = "checkBoxApenasEstNegativo";
            this.checkBoxApenasEstNegativo.Size = new System.Drawing.Size(149, 19);
            this.checkBoxApenasEstNegativo.TabIndex = 28;
            this.checkBoxApenasEstNegativo.Text = "Apenas estoque negativo";
            this.checkBoxApenasEstNegativo.UseVisualStyleBackColor = true;
            // 
            // buttonLocalizacao
            // 
            this.buttonLocalizacao.BackColor = System.Drawing.Color.White;
            this.buttonLocalizacao.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonLocalizacao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonLocalizacao.FlatAppearance.BorderSize = 0;
            this.buttonLocalizacao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLocalizacao.Location = new System.Drawing.Point(675, 83);
            this.buttonLocalizacao.Name = "buttonLocalizacao";
            this.buttonLocalizacao.Size = new System.Drawing.Size(28, 25);
            this.buttonLocalizacao.TabIndex = 22;
            this.buttonLocalizacao.UseVisualStyleBackColor = false;
            this.buttonLocalizacao.Click += new System.EventHandler(this.buttonLocalizacao_Click);
            // 
            // labelLocalizacao
            // 
            this.labelLocalizacao.AutoSize = true;
            this.labelLocalizacao.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelLocalizacao.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelLocalizacao.Location = new System.Drawing.Point(566, 61);
            this.labelLocalizacao.Name = "labelLocalizacao";
            this.labelLocalizacao.Size = new System.Drawing.Size(75, 17);
            this.labelLocalizacao.TabIndex = 20;
            this.labelLocalizacao.Text = "Localização";
            // 
            // radioButtonComece
            // 
            this.radioButtonComece.AutoSize = true;
            this.radioButtonComece.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.radioButtonComece.Location = new System.Drawing.Point(144, 5);
            this.radioButtonComece.Name = "radioButtonComece";
            this.radioButtonComece.Size = new System.Drawing.Size(87, 19);
            this.radioButtonComece.TabIndex = 19;
            this.radioButtonComece.Text = "Comece com";
            this.radioButtonComece.UseVisualStyleBackColor = true;
            // 
            // radioButtonTermine
            // 
            this.radioButtonTermine.AutoSize = true;
            this.radioButtonTermine.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.radioButtonTermine.Location = new System.Drawing.Point(237, 5);
            this.radioButtonTermine.Name = "radioButtonTermine";
            this.radioButtonTermine.Size = new System.Drawing.Size(88, 19);
            this.radioButtonTermine.TabIndex = 19;
            this.radioButtonTermine.Text = "Termine com";
            this.radioButtonTermine.UseVisualStyleBackColor = true;
            // 
            // radioButtonContenha
            // 
            this.radioButtonContenha.AutoSize = true;
            this.radioButtonContenha.Checked = true;
            this.radioButtonContenha.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.radioButtonContenha.Location = new System.Drawing.Point(331, 5);
            this.radioButtonContenha.Name = "radioButtonContenha";
            this.radioButtonContenha.Size = new System.Drawing.Size(72, 19);
            this.radioButtonContenha.TabIndex = 19;
            this.radioButtonContenha.TabStop = true;
            this.radioButtonContenha.Text = "Contenha";
            this.radioButtonContenha.UseVisualStyleBackColor = true;
            // 
            // ButtonLimparDescricao
            // 
            this.ButtonLimparDescricao.BackColor = System.Drawing.Color.White;
            this.ButtonLimparDescricao.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconRemoverGridCinza;
            this.ButtonLimparDescricao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonLimparDescricao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ButtonLimparDescricao.FlatAppearance.BorderSize = 0;
            this.ButtonLimparDescricao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonLimparDescricao.Location = new System.Drawing.Point(393, 30);
            this.ButtonLimparDescricao.Name = "ButtonLimparDescricao";
            this.ButtonLimparDescricao.Size = new System.Drawing.Size(27, 27);
            this.ButtonLimparDescricao.TabIndex = 2;
            this.toolTip1.SetToolTip(this.ButtonLimparDescricao, "Limpar descrição");
            this.ButtonLimparDescricao.UseVisualStyleBackColor = false;
            this.ButtonLimparDescricao.Visible = false;
            this.ButtonLimparDescricao.Click += new System.EventHandler(this.ButtonLimparDescricao_Click);
            // 
            // ButtonFiltrar
            // 
            this.ButtonFiltrar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.ButtonFiltrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonFiltrar.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonFiltrar.FlatAppearance.BorderSize = 0;
            this.ButtonFiltrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonFiltrar.Font = new System.Drawing.Font("Segoe WP", 11.5F);
            this.ButtonFiltrar.ForeColor = System.Drawing.Color.White;
            this.ButtonFiltrar.Image = global::OBTETIX.Telas.Properties.Resources.IconFiltroPreco;
            this.ButtonFiltrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonFiltrar.Location = new System.Drawing.Point(862, 28);
            this.ButtonFiltrar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonFiltrar.Name = "ButtonFiltrar";
            this.ButtonFiltrar.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.ButtonFiltrar.Size = new System.Drawing.Size(131, 81);
            this.ButtonFiltrar.TabIndex = 18;
            this.ButtonFiltrar.Text = "Filtrar [F3]";
            this.ButtonFiltrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonFiltrar.UseVisualStyleBackColor = false;
            this.ButtonFiltrar.Click += new System.EventHandler(this.ButtonFiltrar_Click);
            // 
            // buttonSelecionarPromocao
            // 
            this.buttonSelecionarPromocao.BackColor = System.Drawing.Color.White;
            this.buttonSelecionarPromocao.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonSelecionarPromocao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionarPromocao.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarPromocao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarPromocao.Location = new System.Drawing.Point(534, 83);
            this.buttonSelecionarPromocao.Name = "buttonSelecionarPromocao";
            this.buttonSelecionarPromocao.Size = new System.Drawing.Size(28, 25);
            this.buttonSelecionarPromocao.TabIndex = 8;
            this.buttonSelecionarPromocao.UseVisualStyleBackColor = false;
            this.buttonSelecionarPromocao.Click += new System.EventHandler(this.buttonSelecionarPromocao_Click);
            // 
            // buttonPesquisarSubGrupo
            // 
            this.buttonPesquisarSubGrupo.BackColor = System.Drawing.Color.White;
            this.buttonPesquisarSubGrupo.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonPesquisarSubGrupo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonPesquisarSubGrupo.FlatAppearance.BorderSize = 0;
            this.buttonPesquisarSubGrupo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPesquisarSubGrupo.Location = new System.Drawing.Point(256, 84);
            this.buttonPesquisarSubGrupo.Name = "buttonPesquisarSubGrupo";
            this.buttonPesquisarSubGrupo.Size = new System.Drawing.Size(28, 25);
            this.buttonPesquisarSubGrupo.TabIndex = 17;
            this.buttonPesquisarSubGrupo.UseVisualStyleBackColor = false;
            this.buttonPesquisarSubGrupo.Click += new System.EventHandler(this.buttonPesquisarSubGrupo_Click);
            // 
            // labelChaveNFe
            // 
            this.labelChaveNFe.AutoSize = true;
            this.labelChaveNFe.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelChaveNFe.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelChaveNFe.Location = new System.Drawing.Point(426, 9);
            this.labelChaveNFe.Name = "labelChaveNFe";
            this.labelChaveNFe.Size = new System.Drawing.Size(85, 17);
            this.labelChaveNFe.TabIndex = 9;
            this.labelChaveNFe.Text = "NF-e Entrada";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.label6.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label6.Location = new System.Drawing.Point(9, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 17);
            this.label6.TabIndex = 0;
            this.label6.Text = "Descrição";
            // 
            // ButtonPesquisarChave
            // 
            this.ButtonPesquisarChave.BackColor = System.Drawing.Color.White;
            this.ButtonPesquisarChave.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.ButtonPesquisarChave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonPesquisarChave.FlatAppearance.BorderSize = 0;
            this.ButtonPesquisarChave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonPesquisarChave.Location = new System.Drawing.Point(829, 31);
            this.ButtonPesquisarChave.Name = "ButtonPesquisarChave";
            this.ButtonPesquisarChave.Size = new System.Drawing.Size(26, 25);
            this.ButtonPesquisarChave.TabIndex = 11;
            this.ButtonPesquisarChave.UseVisualStyleBackColor = false;
            this.ButtonPesquisarChave.Click += new System.EventHandler(this.ButtonPesquisarChave_Click);
            // 
            // buttonPesquisarGrupo
            // 
            this.buttonPesquisarGrupo.BackColor = System.Drawing.Color.White;
            this.buttonPesquisarGrupo.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonPesquisarGrupo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonPesquisarGrupo.FlatAppearance.BorderSize = 0;
            this.buttonPesquisarGrupo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPesquisarGrupo.Location = new System.Drawing.Point(117, 83);
            this.buttonPesquisarGrupo.Name = "buttonPesquisarGrupo";
            this.buttonPesquisarGrupo.Size = new System.Drawing.Size(28, 25);
            this.buttonPesquisarGrupo.TabIndex = 14;
            this.buttonPesquisarGrupo.UseVisualStyleBackColor = false;
            this.buttonPesquisarGrupo.Click += new System.EventHandler(this.buttonPesquisarGrupo_Click);
            // 
            // textBoxChaveNFe
            // 
            this.textBoxChaveNFe.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxChaveNFe.Enabled = false;
            this.textBoxChaveNFe.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxChaveNFe.Location = new System.Drawing.Point(428, 29);
            this.textBoxChaveNFe.Name = "textBoxChaveNFe";
            this.textBoxChaveNFe.Size = new System.Drawing.Size(428, 29);
            this.textBoxChaveNFe.TabIndex = 10;
            this.textBoxChaveNFe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxChaveNFe_KeyPress);
            // 
            // TextBoxDescricao
            // 
            this.TextBoxDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBoxDescricao.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.TextBoxDescricao.Location = new System.Drawing.Point(12, 29);
            this.TextBoxDescricao.Name = "TextBoxDescricao";
            this.TextBoxDescricao.Size = new System.Drawing.Size(409, 29);
            this.TextBoxDescricao.TabIndex = 1;
            this.TextBoxDescricao.TextChanged += new System.EventHandler(this.TextBoxDescricao_TextChanged);
            this.TextBoxDescricao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxDescricao_KeyDown);
            // 
            // ButtonPesquisarFabricante
            // 
            this.ButtonPesquisarFabricante.BackColor = System.Drawing.Color.White;
            this.ButtonPesquisarFabricante.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.ButtonPesquisarFabricante.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonPesquisarFabricante.FlatAppearance.BorderSize = 0;
            this.ButtonPesquisarFabricante.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonPesquisarFabricante.Location = new System.Drawing.Point(393, 83);
            this.ButtonPesquisarFabricante.Name = "ButtonPesquisarFabricante";
            this.ButtonPesquisarFabricante.Size = new System.Drawing.Size(28, 25);
            this.ButtonPesquisarFabricante.TabIndex = 5;
            this.ButtonPesquisarFabricante.UseVisualStyleBackColor = false;
            this.ButtonPesquisarFabricante.Click += new System.EventHandler(this.ButtonPesquisarFabricante_Click);
            // 
            // LabelFabricante
            // 
            this.LabelFabricante.AutoSize = true;
            this.LabelFabricante.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelFabricante.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LabelFabricante.Location = new System.Drawing.Point(287, 61);
            this.LabelFabricante.Name = "LabelFabricante";
            this.LabelFabricante.Size = new System.Drawing.Size(68, 17);
            this.LabelFabricante.TabIndex = 3;
            this.LabelFabricante.Text = "Fabricante";
            // 
            // LabelGrupo
            // 
            this.LabelGrupo.AutoSize = true;
            this.LabelGrupo.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelGrupo.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LabelGrupo.Location = new System.Drawing.Point(9, 61);
            this.LabelGrupo.Name = "LabelGrupo";
            this.LabelGrupo.Size = new System.Drawing.Size(45, 17);
            this.LabelGrupo.TabIndex = 12;
            this.LabelGrupo.Text = "Grupo";
            // 
            // labelPromocao
            // 
            this.labelPromocao.AutoSize = true;
            this.labelPromocao.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelPromocao.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelPromocao.Location = new System.Drawing.Point(425, 62);
            this.labelPromocao.Name = "labelPromocao";
            this.labelPromocao.Size = new System.Drawing.Size(68, 17);
            this.labelPromocao.TabIndex = 6;
            this.labelPromocao.Text = "Promoção";
            // 
            // LabelSubGrupo
            // 
            this.LabelSubGrupo.AutoSize = true;
            this.LabelSubGrupo.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelSubGrupo.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LabelSubGrupo.Location = new System.Drawing.Point(148, 61);
            this.LabelSubGrupo.Name = "LabelSubGrupo";
            this.LabelSubGrupo.Size = new System.Drawing.Size(66, 17);
            this.LabelSubGrupo.TabIndex = 15;
            this.LabelSubGrupo.Text = "Subgrupo";
            // 
            // textBoxGrupo
            // 
            this.textBoxGrupo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxGrupo.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxGrupo.Location = new System.Drawing.Point(12, 82);
            this.textBoxGrupo.Name = "textBoxGrupo";
            this.textBoxGrupo.Size = new System.Drawing.Size(134, 28);
            this.textBoxGrupo.TabIndex = 23;
            this.textBoxGrupo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxSubGrupo
            // 
            this.textBoxSubGrupo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSubGrupo.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxSubGrupo.Location = new System.Drawing.Point(151, 82);
            this.textBoxSubGrupo.Name = "textBoxSubGrupo";
            this.textBoxSubGrupo.Size = new System.Drawing.Size(134, 28);
            this.textBoxSubGrupo.TabIndex = 24;
            this.textBoxSubGrupo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxFabricante
            // 
            this.textBoxFabricante.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxFabricante.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxFabricante.Location = new System.Drawing.Point(290, 82);
            this.textBoxFabricante.Name = "textBoxFabricante";
            this.textBoxFabricante.Size = new System.Drawing.Size(132, 28);
            this.textBoxFabricante.TabIndex = 25;
            this.textBoxFabricante.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxPromocao
            // 
            this.textBoxPromocao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPromocao.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxPromocao.Location = new System.Drawing.Point(428, 82);
            this.textBoxPromocao.Name = "textBoxPromocao";
            this.textBoxPromocao.Size = new System.Drawing.Size(136, 28);
            this.textBoxPromocao.TabIndex = 26;
            this.textBoxPromocao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxLocalizacao
            // 
            this.textBoxLocalizacao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxLocalizacao.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxLocalizacao.Location = new System.Drawing.Point(568, 82);
            this.textBoxLocalizacao.Name = "textBoxLocalizacao";
            this.textBoxLocalizacao.Size = new System.Drawing.Size(136, 28);
            this.textBoxLocalizacao.TabIndex = 27;
            this.textBoxLocalizacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelNadaEncontrado
            // 
            this.labelNadaEncontrado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNadaEncontrado.Font = new System.Drawing.Font("Segoe WP", 25.25F);
            this.labelNadaEncontrado.ForeColor = System.Drawing.Color.Gray;
            this.labelNadaEncontrado.Location = new System.Drawing.Point(0, 0);
            this.labelNadaEncontrado.Name = "labelNadaEncontrado";
            this.labelNadaEncontrado.Size = new System.Drawing.Size(1002, 647);
            this.labelNadaEncontrado.TabIndex = 2;
            this.labelNadaEncontrado.Text = "Nenhum resultado para este filtro.";
            this.labelNadaEncontrado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanelRodape
            // 
            this.tableLayoutPanelRodape.ColumnCount = 4;
            this.tableLayoutPanelRodape.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanelRodape.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRodape.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 210F));
            this.tableLayoutPanelRodape.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 270F));
            this.tableLayoutPanelRodape.Controls.Add(this.ButtonSelecionar, 3, 0);
            this.tableLayoutPanelRodape.Controls.Add(this.groupBoxGrades, 2, 0);
            this.tableLayoutPanelRodape.Controls.Add(this.labelProdutosEncontrados, 1, 0);
            this.tableLayoutPanelRodape.Controls.Add(this.BtnSair, 0, 0);
            this.tableLayoutPanelRodape.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelRodape.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelRodape.Name = "tableLayoutPanelRodape";
            this.tableLayoutPanelRodape.RowCount = 1;
            this.tableLayoutPanelRodape.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRodape.Size = new System.Drawing.Size(1002, 70);
            this.tableLayoutPanelRodape.TabIndex = 5;
            // 
            // checkBoxInativo
            // 
            this.checkBoxInativo.AutoSize = true;
            this.checkBoxInativo.Font = new System.Drawing.Font("Segoe WP", 8.25F);
            this.checkBoxInativo.Location = new System.Drawing.Point(706, 91);
            this.checkBoxInativo.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxInativo.Name = "checkBoxInativo";
            this.checkBoxInativo.Size = new System.Drawing.Size(138, 19);
            this.checkBoxInativo.TabIndex = 29;
            this.checkBoxInativo.Text = "Ignorar produto inativo";
            this.checkBoxInativo.UseVisualStyleBackColor = true;
            // 
            // FormPesquisaProdutoAvancado
            // 
            this.AccessibleName = "";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.tableLayoutPanelPrecos);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1024, 768);
            this.Name = "FormPesquisaProdutoAvancado";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pesquisa de Produto - Avançado";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AlteracaoPreco_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AlteracaoPreco_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).EndInit();
            this.tableLayoutPanelPrecos.ResumeLayout(false);
            this.panelRodape.ResumeLayout(false);
            this.groupBoxGrades.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwichGrades.Properties)).EndInit();
            this.panelGrid.ResumeLayout(false);
            this.PanelFiltro.ResumeLayout(false);
            this.PanelFiltro.PerformLayout();
            this.tableLayoutPanelRodape.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControProdutos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProdutos;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrecos;
        private System.Windows.Forms.Panel panelRodape;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Panel panelGrid;
        private System.Windows.Forms.Button ButtonSelecionar;
        private System.Windows.Forms.Panel PanelFiltro;
        private System.Windows.Forms.Button buttonPesquisarSubGrupo;
        private System.Windows.Forms.Button buttonPesquisarGrupo;
        private System.Windows.Forms.Button ButtonPesquisarFabricante;
        private System.Windows.Forms.Label LabelFabricante;
        private System.Windows.Forms.Label LabelGrupo;
        private System.Windows.Forms.Label LabelSubGrupo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox TextBoxDescricao;
        private System.Windows.Forms.Button ButtonFiltrar;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label labelNadaEncontrado;
        private System.Windows.Forms.Button ButtonLimparDescricao;
        private System.Windows.Forms.Label labelChaveNFe;
        private System.Windows.Forms.Button ButtonPesquisarChave;
        private System.Windows.Forms.Button buttonSelecionarPromocao;
        private System.Windows.Forms.Label labelPromocao;
        private System.Windows.Forms.Label labelProdutosEncontrados;
        public System.Windows.Forms.TextBox textBoxChaveNFe;
        private System.Windows.Forms.RadioButton radioButtonComece;
        private System.Windows.Forms.RadioButton radioButtonTermine;
        private System.Windows.Forms.RadioButton radioButtonContenha;
        private System.Windows.Forms.GroupBox groupBoxGrades;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwichGrades;
        private System.Windows.Forms.Button buttonLocalizacao;
        private System.Windows.Forms.Label labelLocalizacao;
        private System.Windows.Forms.Label textBoxGrupo;
        private System.Windows.Forms.Label textBoxSubGrupo;
        private System.Windows.Forms.Label textBoxFabricante;
        private System.Windows.Forms.Label textBoxPromocao;
        private System.Windows.Forms.Label textBoxLocalizacao;
        private System.Windows.Forms.CheckBox checkBoxApenasEstNegativo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelRodape;
        private System.Windows.Forms.CheckBox checkBoxInativo;
    }
}
