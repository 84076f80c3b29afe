namespace OBTETIX.Telas.TelaPromocao
{
    partial class FormAdmPromocao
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAdmPromocao));
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.buttonDuplicar = new System.Windows.Forms.Button();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.ButtonNovo = new System.Windows.Forms.Button();
            this.BtnPesquisar = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.BtnSalvar = new System.Windows.Forms.Button();
            this.panelProdutos = new System.Windows.Forms.Panel();
            this.tableLayoutPanelProdutos = new System.Windows.Forms.TableLayoutPanel();
            this.panelFormasPagamento = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelNenhumaFormaPagamento = new System.Windows.Forms.Label();
            this.gridControlFormaPagamentos = new DevExpress.XtraGrid.GridControl();
            this.gridViewFormasPagamento = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.labelIncluirFormaPagamento = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.labelFormaPagamento = new System.Windows.Forms.Label();
            this.pictureBoxFormaPagamento = new System.Windows.Forms.PictureBox();
            this.panelGridProdutos = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelNenhumProduto = new System.Windows.Forms.Label();
            this.gridControlProdutos = new DevExpress.XtraGrid.GridControl();
            this.gridViewProdutos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelSelecionarProduto = new System.Windows.Forms.Panel();
            this.toggleSwitchPesquisaAvancada = new DevExpress.XtraEditors.ToggleSwitch();
            this.labelCadastrarProduto = new System.Windows.Forms.Label();
            this.labelAdicionarProduto = new System.Windows.Forms.Label();
            this.panelCabProdutos = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBoxProdutos = new System.Windows.Forms.PictureBox();
            this.panelAlterarPreco = new System.Windows.Forms.Panel();
            this.buttonAplicarEmTodos = new System.Windows.Forms.Button();
            this.numericUpDownDescontoTotal = new System.Windows.Forms.NumericUpDown();
            this.labelAvisoPreco = new System.Windows.Forms.Label();
            this.labelPercentDesconto = new System.Windows.Forms.Label();
            this.numericUpDownValor = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.panelCabecalho = new System.Windows.Forms.Panel();
            this.checkedComboBoxEditEmpresas = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelEmpresa = new System.Windows.Forms.Label();
            this.labelTermosAutomaticos = new System.Windows.Forms.Label();
            this.labelGerarEncarte = new System.Windows.Forms.Label();
            this.toggleSwitchAtivo = new DevExpress.XtraEditors.ToggleSwitch();
            this.panelRitchText = new System.Windows.Forms.Panel();
            this.richTextBoxTermos = new System.Windows.Forms.RichTextBox();
            this.labelTermos = new System.Windows.Forms.Label();
            this.labelQtdObs = new System.Windows.Forms.Label();
            this.buttonSelecionarImagem = new System.Windows.Forms.Button();
            this.buttonRemoverImagem = new System.Windows.Forms.Button();
            this.pictureBoxImagem = new System.Windows.Forms.PictureBox();
            this.groupBoxValidade = new System.Windows.Forms.GroupBox();
            this.toggleSwitchSemTermino = new DevExpress.XtraEditors.ToggleSwitch();
            this.dateEditDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.dateEditDataInicio = new DevExpress.XtraEditors.DateEdit();
            this.labelAte = new System.Windows.Forms.Label();
            this.labelDe = new System.Windows.Forms.Label();
            this.labelDescricao = new System.Windows.Forms.Label();
            this.textBoxDescricaoPromo = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.panelProdutos.SuspendLayout();
            this.tableLayoutPanelProdutos.SuspendLayout();
            this.panelFormasPagamento.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFormaPagamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFormasPagamento)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFormaPagamento)).BeginInit();
            this.panelGridProdutos.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).BeginInit();
            this.panelSelecionarProduto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchPesquisaAvancada.Properties)).BeginInit();
            this.panelCabProdutos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProdutos)).BeginInit();
            this.panelAlterarPreco.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDescontoTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValor)).BeginInit();
            this.panelCabecalho.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditEmpresas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchAtivo.Properties)).BeginInit();
            this.panelRitchText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImagem)).BeginInit();
            this.groupBoxValidade.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchSemTermino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataInicio.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 2;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelBotoes, 0, 2);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelProdutos, 0, 1);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelCabecalho, 0, 0);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 3;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 217F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(1002, 616);
            this.tableLayoutPanelPrincipal.TabIndex = 0;
            // 
            // panelBotoes
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelBotoes, 2);
            this.panelBotoes.Controls.Add(this.buttonDuplicar);
            this.panelBotoes.Controls.Add(this.LabelAdministrarAcessos);
            this.panelBotoes.Controls.Add(this.ButtonNovo);
            this.panelBotoes.Controls.Add(this.BtnPesquisar);
            this.panelBotoes.Controls.Add(this.BtnSair);
            this.panelBotoes.Controls.Add(this.BtnSalvar);
            this.panelBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBotoes.Location = new System.Drawing.Point(3, 539);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(996, 74);
            this.panelBotoes.TabIndex = 2;
            // 
            // buttonDuplicar
            // 
            this.buttonDuplicar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDuplicar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(68)))), ((int)(((byte)(173)))));
            this.buttonDuplicar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonDuplicar.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonDuplicar.Enabled = false;
            this.buttonDuplicar.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonDuplicar.FlatAppearance.BorderSize = 0;
            this.buttonDuplicar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDuplicar.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDuplicar.ForeColor = System.Drawing.Color.White;
            this.buttonDuplicar.Image = global::OBTETIX.Telas.Properties.Resources.IconDuplicarCadastro1;
            this.buttonDuplicar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonDuplicar.Location = new System.Drawing.Point(335, 14);
            this.buttonDuplicar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonDuplicar.Name = "buttonDuplicar";
            this.buttonDuplicar.Padding = new System.Windows.Forms.Padding(10);
            this.buttonDuplicar.Size = new System.Drawing.Size(156, 52);
            this.buttonDuplicar.TabIndex = 28;
            this.buttonDuplicar.TabStop = false;
            this.buttonDuplicar.Text = "Duplicar [F4]";
            this.buttonDuplicar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonDuplicar.UseVisualStyleBackColor = false;
            this.buttonDuplicar.Visible = false;
            this.buttonDuplicar.Click += new System.EventHandler(this.buttonDuplicar_Click);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(7, 50);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 27;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // ButtonNovo
            // 
            this.ButtonNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonNovo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(156)))), ((int)(((byte)(18)))));
            this.ButtonNovo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonNovo.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonNovo.FlatAppearance.BorderSize = 0;
            this.ButtonNovo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonNovo.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.ButtonNovo.ForeColor = System.Drawing.Color.White;
            this.ButtonNovo.Image = global::OBTETIX.Telas.Properties.Resources.IconNovo11;
            this.ButtonNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonNovo.Location = new System.Drawing.Point(662, 14);
            this.ButtonNovo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonNovo.Name = "ButtonNovo";
            this.ButtonNovo.Padding = new System.Windows.Forms.Padding(10);
            this.ButtonNovo.Size = new System.Drawing.Size(159, 52);
            this.ButtonNovo.TabIndex = 24;
            this.ButtonNovo.TabStop = false;
            this.ButtonNovo.Text = "Novo [F3]";
            this.ButtonNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonNovo.UseVisualStyleBackColor = false;
            this.ButtonNovo.Click += new System.EventHandler(this.ButtonNovo_Click);
            // 
            // BtnPesquisar
            // 
            this.BtnPesquisar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnPesquisar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(152)))), ((int)(((byte)(219)))));
            this.BtnPesquisar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnPesquisar.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnPesquisar.FlatAppearance.BorderSize = 0;
            this.BtnPesquisar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPesquisar.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.BtnPesquisar.ForeColor = System.Drawing.Color.White;
            this.BtnPesquisar.Image = global::OBTETIX.Telas.Properties.Resources.IconPesquisarBranco;
            this.BtnPesquisar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnPesquisar.Location = new System.Drawing.Point(497, 14);
            this.BtnPesquisar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnPesquisar.Name = "BtnPesquisar";
            this.BtnPesquisar.Padding = new System.Windows.Forms.Padding(10);
            this.BtnPesquisar.Size = new System.Drawing.Size(159, 52);
            this.BtnPesquisar.TabIndex = 25;
            this.BtnPesquisar.TabStop = false;
            this.BtnPesquisar.Text = "Pesquisar [F2]";
            this.BtnPesquisar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnPesquisar.UseVisualStyleBackColor = false;
            this.BtnPesquisar.Click += new System.EventHandler(this.BtnPesquisar_Click);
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
            this.BtnSair.TabIndex = 26;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // BtnSalvar
            // 
            this.BtnSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSalvar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.BtnSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSalvar.FlatAppearance.BorderSize = 0;
            this.BtnSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSalvar.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.BtnSalvar.ForeColor = System.Drawing.Color.White;
            this.BtnSalvar.Image = global::OBTETIX.Telas.Properties.Resources.iconSalvarCadastro;
            this.BtnSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSalvar.Location = new System.Drawing.Point(827, 14);
            this.BtnSalvar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSalvar.Name = "BtnSalvar";
            this.BtnSalvar.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSalvar.Size = new System.Drawing.Size(159, 52);
            this.BtnSalvar.TabIndex = 23;
            this.BtnSalvar.Text = "Salvar [F5]";
            this.BtnSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSalvar.UseVisualStyleBackColor = false;
            this.BtnSalvar.Click += new System.EventHandler(this.BtnSalvar_Click);
            // 
            // panelProdutos
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelProdutos, 2);
            this.panelProdutos.Controls.Add(this.tableLayoutPanelProdutos);
            this.panelProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelProdutos.Location = new System.Drawing.Point(3, 220);
            this.panelProdutos.Name = "panelProdutos";
            this.panelProdutos.Size = new System.Drawing.Size(996, 313);
            this.panelProdutos.TabIndex = 1;
            // 
            // tableLayoutPanelProdutos
            // 
            this.tableLayoutPanelProdutos.ColumnCount = 3;
            this.tableLayoutPanelProdutos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 201F));
            this.tableLayoutPanelProdutos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 68.8019F));
            this.tableLayoutPanelProdutos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.1981F));
            this.tableLayoutPanelProdutos.Controls.Add(this.panelFormasPagamento, 2, 0);
            this.tableLayoutPanelProdutos.Controls.Add(this.panelGridProdutos, 1, 0);
            this.tableLayoutPanelProdutos.Controls.Add(this.panelAlterarPreco, 0, 0);
            this.tableLayoutPanelProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelProdutos.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelProdutos.Name = "tableLayoutPanelProdutos";
            this.tableLayoutPanelProdutos.RowCount = 2;
            this.tableLayoutPanelProdutos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelProdutos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelProdutos.Size = new System.Drawing.Size(996, 313);
            this.tableLayoutPanelProdutos.TabIndex = 0;
            // 
            // panelFormasPagamento
            // 
            this.panelFormasPagamento.Controls.Add(this.panel3);
            this.panelFormasPagamento.Controls.Add(this.panel5);
            this.panelFormasPagamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFormasPagamento.Location = new System.Drawing.Point(750, 3);
            this.panelFormasPagamento.Name = "panelFormasPagamento";
            this.tableLayoutPanelProdutos.SetRowSpan(this.panelFormasPagamento, 2);
            this.panelFormasPagamento.Size = new System.Drawing.Size(243, 307);
            this.panelFormasPagamento.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.labelNenhumaFormaPagamento);
            this.panel3.Controls.Add(this.gridControlFormaPagamentos);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 27);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(243, 280);
            this.panel3.TabIndex = 3;
            // 
            // labelNenhumaFormaPagamento
            // 
            this.labelNenhumaFormaPagamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumaFormaPagamento.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelNenhumaFormaPagamento.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumaFormaPagamento.Location = new System.Drawing.Point(0, 0);
            this.labelNenhumaFormaPagamento.Name = "labelNenhumaFormaPagamento";
            this.labelNenhumaFormaPagamento.Size = new System.Drawing.Size(243, 237);
            this.labelNenhumaFormaPagamento.TabIndex = 12;
            this.labelNenhumaFormaPagamento.Text = "Nenhuma Forma de Pagamento";
            this.labelNenhumaFormaPagamento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridControlFormaPagamentos
            // 
            this.gridControlFormaPagamentos.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gridControlFormaPagamentos.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlFormaPagamentos.Location = new System.Drawing.Point(0, 0);
            this.gridControlFormaPagamentos.MainView = this.gridViewFormasPagamento;
            this.gridControlFormaPagamentos.Name = "gridControlFormaPagamentos";
            this.gridControlFormaPagamentos.Size = new System.Drawing.Size(243, 237);
            this.gridControlFormaPagamentos.TabIndex = 6;
            this.gridControlFormaPagamentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFormasPagamento});
            // 
            // gridViewFormasPagamento
            // 
            this.gridViewFormasPagamento.ActiveFilterEnabled = false;
            this.gridViewFormasPagamento.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewFormasPagamento.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewFormasPagamento.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewFormasPagamento.Appearance.Row.Options.UseFont = true;
            this.gridViewFormasPagamento.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewFormasPagamento.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewFormasPagamento.GridControl = this.gridControlFormaPagamentos;
            this.gridViewFormasPagamento.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewFormasPagamento.Name = "gridViewFormasPagamento";
            this.gridViewFormasPagamento.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.gridViewFormasPagamento.OptionsMenu.EnableColumnMenu = false;
            this.gridViewFormasPagamento.OptionsMenu.EnableFooterMenu = false;
            this.gridViewFormasPagamento.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewFormasPagamento.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewFormasPagamento.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewFormasPagamento.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewFormasPagamento.OptionsMenu.ShowSplitItem = false;
            this.gridViewFormasPagamento.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewFormasPagamento.OptionsView.ShowGroupPanel = false;
            this.gridViewFormasPagamento.OptionsView.ShowIndicator = false;
            this.gridViewFormasPagamento.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.Control;
            this.panel4.Controls.Add(this.labelIncluirFormaPagamento);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 237);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(243, 43);
            this.panel4.TabIndex = 7;
            // 
            // labelIncluirFormaPagamento
            // 
            this.labelIncluirFormaPagamento.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelIncluirFormaPagamento.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelIncluirFormaPagamento.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelIncluirFormaPagamento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.labelIncluirFormaPagamento.Image = global::OBTETIX.Telas.Properties.Resources.IconAddGrid;
            this.labelIncluirFormaPagamento.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelIncluirFormaPagamento.Location = new System.Drawing.Point(148, 0);
            this.labelIncluirFormaPagamento.Name = "labelIncluirFormaPagamento";
            this.labelIncluirFormaPagamento.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelIncluirFormaPagamento.Size = new System.Drawing.Size(95, 43);
            this.labelIncluirFormaPagamento.TabIndex = 4;
            this.labelIncluirFormaPagamento.Text = "Incluir";
            this.labelIncluirFormaPagamento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.labelIncluirFormaPagamento, "Incluir forma de pagamento");
            this.labelIncluirFormaPagamento.Click += new System.EventHandler(this.labelIncluirFormaPagamento_Click);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.panel5.Controls.Add(this.labelFormaPagamento);
            this.panel5.Controls.Add(this.pictureBoxFormaPagamento);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(243, 27);
            this.panel5.TabIndex = 2;
            // 
            // labelFormaPagamento
            // 
            this.labelFormaPagamento.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelFormaPagamento.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.labelFormaPagamento.ForeColor = System.Drawing.Color.White;
            this.labelFormaPagamento.Location = new System.Drawing.Point(25, 0);
            this.labelFormaPagamento.Name = "labelFormaPagamento";
            this.labelFormaPagamento.Size = new System.Drawing.Size(206, 27);
            this.labelFormaPagamento.TabIndex = 12;
            this.labelFormaPagamento.Text = "Pagamentos válidos";
            this.labelFormaPagamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBoxFormaPagamento
            // 
            this.pictureBoxFormaPagamento.AccessibleName = "IGNORE";
            this.pictureBoxFormaPagamento.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBoxFormaPagamento.Image = global::OBTETIX.Telas.Properties.Resources.iconPagamentoGrid;
            this.pictureBoxFormaPagamento.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxFormaPagamento.Name = "pictureBoxFormaPagamento";
            this.pictureBoxFormaPagamento.Size = new System.Drawing.Size(25, 27);
            this.pictureBoxFormaPagamento.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxFormaPagamento.TabIndex = 13;
            this.pictureBoxFormaPagamento.TabStop = false;
            // 
            // panelGridProdutos
            // 
            this.panelGridProdutos.Controls.Add(this.panel1);
            this.panelGridProdutos.Controls.Add(this.panelCabProdutos);
            this.panelGridProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGridProdutos.Location = new System.Drawing.Point(204, 3);
            this.panelGridProdutos.Name = "panelGridProdutos";
            this.tableLayoutPanelProdutos.SetRowSpan(this.panelGridProdutos, 2);
            this.panelGridProdutos.Size = new System.Drawing.Size(540, 307);
            this.panelGridProdutos.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelNenhumProduto);
            this.panel1.Controls.Add(this.gridControlProdutos);
            this.panel1.Controls.Add(this.panelSelecionarProduto);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 27);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(540, 280);
            this.panel1.TabIndex = 3;
            // 
            // labelNenhumProduto
            // 
            this.labelNenhumProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumProduto.Font = new System.Drawing.Font("Segoe WP", 18.25F);
            this.labelNenhumProduto.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumProduto.Location = new System.Drawing.Point(0, 0);
            this.labelNenhumProduto.Name = "labelNenhumProduto";
            this.labelNenhumProduto.Size = new System.Drawing.Size(540, 237);
            this.labelNenhumProduto.TabIndex = 12;
            this.labelNenhumProduto.Text = "Nenhum produto nesta promoção";
            this.labelNenhumProduto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridControlProdutos
            // 
            this.gridControlProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlProdutos.Location = new System.Drawing.Point(0, 0);
            this.gridControlProdutos.MainView = this.gridViewProdutos;
            this.gridControlProdutos.Name = "gridControlProdutos";
            this.gridControlProdutos.Size = new System.Drawing.Size(540, 237);
            this.gridControlProdutos.TabIndex = 6;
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
            this.gridViewProdutos.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.gridViewProdutos.OptionsMenu.EnableColumnMenu = false;
            this.gridViewProdutos.OptionsMenu.EnableFooterMenu = false;
            this.gridViewProdutos.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewProdutos.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewProdutos.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewProdutos.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewProdutos.OptionsMenu.ShowSplitItem = false;
            this.gridViewProdutos.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewProdutos.OptionsView.ShowGroupPanel = false;
            this.gridViewProdutos.OptionsView.ShowIndicator = false;
            this.gridViewProdutos.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewProdutos.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewProdutos_CustomDrawCell);
            this.gridViewProdutos.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewProdutos_CellValueChanged);
            // 
            // panelSelecionarProduto
            // 
            this.panelSelecionarProduto.BackColor = System.Drawing.SystemColors.Control;
            this.panelSelecionarProduto.Controls.Add(this.toggleSwitchPesquisaAvancada);
            this.panelSelecionarProduto.Controls.Add(this.labelCadastrarProduto);
            this.panelSelecionarProduto.Controls.Add(this.labelAdicionarProduto);
            this.panelSelecionarProduto.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelSelecionarProduto.Location = new System.Drawing.Point(0, 237);
            this.panelSelecionarProduto.Name = "panelSelecionarProduto";
            this.panelSelecionarProduto.Size = new System.Drawing.Size(540, 43);
            this.panelSelecionarProduto.TabIndex = 7;
            // 
            // toggleSwitchPesquisaAvancada
            // 
            this.toggleSwitchPesquisaAvancada.EditValue = true;
            this.toggleSwitchPesquisaAvancada.Location = new System.Drawing.Point(174, 11);
            this.toggleSwitchPesquisaAvancada.Name = "toggleSwitchPesquisaAvancada";
            this.toggleSwitchPesquisaAvancada.Properties.AccessibleName = "IGNORE";
            this.toggleSwitchPesquisaAvancada.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 8.25F);
            this.toggleSwitchPesquisaAvancada.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchPesquisaAvancada.Properties.Appearance.Options.UseTextOptions = true;
            this.toggleSwitchPesquisaAvancada.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.toggleSwitchPesquisaAvancada.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.toggleSwitchPesquisaAvancada.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(105)))), ((int)(((byte)(255)))));
            this.toggleSwitchPesquisaAvancada.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchPesquisaAvancada.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchPesquisaAvancada.Properties.OffText = "Pesquisa simples";
            this.toggleSwitchPesquisaAvancada.Properties.OnText = "Pesquisa avançada";
            this.toggleSwitchPesquisaAvancada.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toggleSwitchPesquisaAvancada.Size = new System.Drawing.Size(180, 25);
            this.toggleSwitchPesquisaAvancada.TabIndex = 51;
            this.toggleSwitchPesquisaAvancada.TabStop = false;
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
            this.labelCadastrarProduto.Size = new System.Drawing.Size(170, 43);
            this.labelCadastrarProduto.TabIndex = 3;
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
            this.labelAdicionarProduto.Location = new System.Drawing.Point(360, 0);
            this.labelAdicionarProduto.Name = "labelAdicionarProduto";
            this.labelAdicionarProduto.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelAdicionarProduto.Size = new System.Drawing.Size(180, 43);
            this.labelAdicionarProduto.TabIndex = 2;
            this.labelAdicionarProduto.Text = "S&elecionar Produto";
            this.labelAdicionarProduto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelAdicionarProduto.Click += new System.EventHandler(this.labelAdicionarProduto_Click);
            // 
            // panelCabProdutos
            // 
            this.panelCabProdutos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.panelCabProdutos.Controls.Add(this.label1);
            this.panelCabProdutos.Controls.Add(this.pictureBoxProdutos);
            this.panelCabProdutos.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCabProdutos.Location = new System.Drawing.Point(0, 0);
            this.panelCabProdutos.Name = "panelCabProdutos";
            this.panelCabProdutos.Size = new System.Drawing.Size(540, 27);
            this.panelCabProdutos.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(25, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(182, 27);
            this.label1.TabIndex = 12;
            this.label1.Text = "Produtos desta promoção";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBoxProdutos
            // 
            this.pictureBoxProdutos.AccessibleName = "IGNORE";
            this.pictureBoxProdutos.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBoxProdutos.Image = global::OBTETIX.Telas.Properties.Resources.IconProdutosEntrega;
            this.pictureBoxProdutos.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxProdutos.Name = "pictureBoxProdutos";
            this.pictureBoxProdutos.Size = new System.Drawing.Size(25, 27);
            this.pictureBoxProdutos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxProdutos.TabIndex = 13;
            this.pictureBoxProdutos.TabStop = false;
            // 
            // panelAlterarPreco
            // 
            this.panelAlterarPreco.Controls.Add(this.buttonAplicarEmTodos);
            this.panelAlterarPreco.Controls.Add(this.numericUpDownDescontoTotal);
            this.panelAlterarPreco.Controls.Add(this.labelAvisoPreco);
            this.panelAlterarPreco.Controls.Add(this.labelPercentDesconto);
            this.panelAlterarPreco.Controls.Add(this.numericUpDownValor);
            this.panelAlterarPreco.Controls.Add(this.label2);
            this.panelAlterarPreco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAlterarPreco.Location = new System.Drawing.Point(3, 3);
            this.panelAlterarPreco.Name = "panelAlterarPreco";
            this.tableLayoutPanelProdutos.SetRowSpan(this.panelAlterarPreco, 2);
            this.panelAlterarPreco.Size = new System.Drawing.Size(195, 307);
            this.panelAlterarPreco.TabIndex = 0;
            // 
            // buttonAplicarEmTodos
            // 
            this.buttonAplicarEmTodos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(152)))), ((int)(((byte)(219)))));
            this.buttonAplicarEmTodos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonAplicarEmTodos.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonAplicarEmTodos.FlatAppearance.BorderSize = 0;
            this.buttonAplicarEmTodos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAplicarEmTodos.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.buttonAplicarEmTodos.ForeColor = System.Drawing.Color.White;
            this.buttonAplicarEmTodos.Image = global::OBTETIX.Telas.Properties.Resources.IconEntrar;
            this.buttonAplicarEmTodos.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAplicarEmTodos.Location = new System.Drawing.Point(11, 255);
            this.buttonAplicarEmTodos.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonAplicarEmTodos.Name = "buttonAplicarEmTodos";
            this.buttonAplicarEmTodos.Padding = new System.Windows.Forms.Padding(10);
            this.buttonAplicarEmTodos.Size = new System.Drawing.Size(176, 45);
            this.buttonAplicarEmTodos.TabIndex = 25;
            this.buttonAplicarEmTodos.TabStop = false;
            this.buttonAplicarEmTodos.Text = "Aplicar em todos";
            this.buttonAplicarEmTodos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAplicarEmTodos.UseVisualStyleBackColor = false;
            this.buttonAplicarEmTodos.Click += new System.EventHandler(this.buttonAplicarEmTodos_Click);
            // 
            // numericUpDownDescontoTotal
            // 
            this.numericUpDownDescontoTotal.DecimalPlaces = 2;
            this.numericUpDownDescontoTotal.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.numericUpDownDescontoTotal.Location = new System.Drawing.Point(9, 188);
            this.numericUpDownDescontoTotal.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            131072});
            this.numericUpDownDescontoTotal.Name = "numericUpDownDescontoTotal";
            this.numericUpDownDescontoTotal.Size = new System.Drawing.Size(175, 34);
            this.numericUpDownDescontoTotal.TabIndex = 0;
            this.numericUpDownDescontoTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownDescontoTotal.ValueChanged += new System.EventHandler(this.numericUpDownDescontoTotal_ValueChanged);
            this.numericUpDownDescontoTotal.Enter += new System.EventHandler(this.numericUpDownQuantidade_Enter);
            // 
            // labelAvisoPreco
            // 
            this.labelAvisoPreco.Font = new System.Drawing.Font("Segoe WP", 8.5F);
            this.labelAvisoPreco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.labelAvisoPreco.Location = new System.Drawing.Point(9, 83);
            this.labelAvisoPreco.Name = "labelAvisoPreco";
            this.labelAvisoPreco.Size = new System.Drawing.Size(175, 66);
            this.labelAvisoPreco.TabIndex = 11;
            this.labelAvisoPreco.Text = "Produtos com preço de venda menores que R$9999,99 serão ignorados";
            this.labelAvisoPreco.Visible = false;
            // 
            // labelPercentDesconto
            // 
            this.labelPercentDesconto.AutoSize = true;
            this.labelPercentDesconto.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelPercentDesconto.ForeColor = System.Drawing.Color.Black;
            this.labelPercentDesconto.Location = new System.Drawing.Point(6, 168);
            this.labelPercentDesconto.Name = "labelPercentDesconto";
            this.labelPercentDesconto.Size = new System.Drawing.Size(78, 17);
            this.labelPercentDesconto.TabIndex = 11;
            this.labelPercentDesconto.Text = "% Desconto";
            // 
            // numericUpDownValor
            // 
            this.numericUpDownValor.DecimalPlaces = 2;
            this.numericUpDownValor.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.numericUpDownValor.Location = new System.Drawing.Point(9, 27);
            this.numericUpDownValor.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownValor.Name = "numericUpDownValor";
            this.numericUpDownValor.Size = new System.Drawing.Size(175, 34);
            this.numericUpDownValor.TabIndex = 0;
            this.numericUpDownValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownValor.ValueChanged += new System.EventHandler(this.numericUpDownValor_ValueChanged);
            this.numericUpDownValor.Enter += new System.EventHandler(this.numericUpDownQuantidade_Enter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(6, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 17);
            this.label2.TabIndex = 11;
            this.label2.Text = "Preço";
            // 
            // panelCabecalho
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelCabecalho, 2);
            this.panelCabecalho.Controls.Add(this.checkedComboBoxEditEmpresas);
            this.panelCabecalho.Controls.Add(this.labelEmpresa);
            this.panelCabecalho.Controls.Add(this.labelTermosAutomaticos);
            this.panelCabecalho.Controls.Add(this.labelGerarEncarte);
            this.panelCabecalho.Controls.Add(this.toggleSwitchAtivo);
            this.panelCabecalho.Controls.Add(this.panelRitchText);
            this.panelCabecalho.Controls.Add(this.labelTermos);
            this.panelCabecalho.Controls.Add(this.labelQtdObs);
            this.panelCabecalho.Controls.Add(this.buttonSelecionarImagem);
            this.panelCabecalho.Controls.Add(this.buttonRemoverImagem);
            this.panelCabecalho.Controls.Add(this.pictureBoxImagem);
            this.panelCabecalho.Controls.Add(this.groupBoxValidade);
            this.panelCabecalho.Controls.Add(this.labelDescricao);
            this.panelCabecalho.Controls.Add(this.textBoxDescricaoPromo);
            this.panelCabecalho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCabecalho.Location = new System.Drawing.Point(3, 3);
            this.panelCabecalho.Name = "panelCabecalho";
            this.panelCabecalho.Size = new System.Drawing.Size(996, 211);
            this.panelCabecalho.TabIndex = 0;
            // 
            // checkedComboBoxEditEmpresas
            // 
            this.checkedComboBoxEditEmpresas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedComboBoxEditEmpresas.Location = new System.Drawing.Point(10, 77);
            this.checkedComboBoxEditEmpresas.Name = "checkedComboBoxEditEmpresas";
            this.checkedComboBoxEditEmpresas.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.checkedComboBoxEditEmpresas.Properties.Appearance.Options.UseFont = true;
            this.checkedComboBoxEditEmpresas.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.checkedComboBoxEditEmpresas.Properties.AppearanceDropDown.Options.UseFont = true;
            this.checkedComboBoxEditEmpresas.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.checkedComboBoxEditEmpresas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboBoxEditEmpresas.Properties.LookAndFeel.SkinName = "The Bezier";
            this.checkedComboBoxEditEmpresas.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkedComboBoxEditEmpresas.Size = new System.Drawing.Size(463, 28);
            this.checkedComboBoxEditEmpresas.TabIndex = 54;
            // 
            // labelEmpresa
            // 
            this.labelEmpresa.AutoSize = true;
            this.labelEmpresa.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelEmpresa.Location = new System.Drawing.Point(7, 57);
            this.labelEmpresa.Name = "labelEmpresa";
            this.labelEmpresa.Size = new System.Drawing.Size(65, 17);
            this.labelEmpresa.TabIndex = 53;
            this.labelEmpresa.Text = "Empresas";
            // 
            // labelTermosAutomaticos
            // 
            this.labelTermosAutomaticos.AccessibleName = "IGNORE";
            this.labelTermosAutomaticos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTermosAutomaticos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelTermosAutomaticos.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelTermosAutomaticos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.labelTermosAutomaticos.Image = global::OBTETIX.Telas.Properties.Resources.iconAutomativo;
            this.labelTermosAutomaticos.Location = new System.Drawing.Point(624, 10);
            this.labelTermosAutomaticos.Name = "labelTermosAutomaticos";
            this.labelTermosAutomaticos.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelTermosAutomaticos.Size = new System.Drawing.Size(28, 23);
            this.labelTermosAutomaticos.TabIndex = 52;
            this.labelTermosAutomaticos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.labelTermosAutomaticos, "Gerar termos padrões");
            this.labelTermosAutomaticos.Click += new System.EventHandler(this.labelTermosAutomaticos_Click);
            // 
            // labelGerarEncarte
            // 
            this.labelGerarEncarte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelGerarEncarte.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelGerarEncarte.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelGerarEncarte.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.labelGerarEncarte.Image = global::OBTETIX.Telas.Properties.Resources.IconEncarte;
            this.labelGerarEncarte.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelGerarEncarte.Location = new System.Drawing.Point(493, 164);
            this.labelGerarEncarte.Name = "labelGerarEncarte";
            this.labelGerarEncarte.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelGerarEncarte.Size = new System.Drawing.Size(134, 34);
            this.labelGerarEncarte.TabIndex = 52;
            this.labelGerarEncarte.Text = "Gerar encarte";
            this.labelGerarEncarte.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelGerarEncarte.Click += new System.EventHandler(this.labelGerarEncarte_Click);
            // 
            // toggleSwitchAtivo
            // 
            this.toggleSwitchAtivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.toggleSwitchAtivo.EditValue = true;
            this.toggleSwitchAtivo.Location = new System.Drawing.Point(633, 169);
            this.toggleSwitchAtivo.Name = "toggleSwitchAtivo";
            this.toggleSwitchAtivo.Properties.AccessibleName = "IGNORE";
            this.toggleSwitchAtivo.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.toggleSwitchAtivo.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchAtivo.Properties.Appearance.Options.UseTextOptions = true;
            this.toggleSwitchAtivo.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.toggleSwitchAtivo.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.toggleSwitchAtivo.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(105)))), ((int)(((byte)(255)))));
            this.toggleSwitchAtivo.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchAtivo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchAtivo.Properties.OffText = "Inativo";
            this.toggleSwitchAtivo.Properties.OnText = "Ativo";
            this.toggleSwitchAtivo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toggleSwitchAtivo.Size = new System.Drawing.Size(150, 29);
            this.toggleSwitchAtivo.TabIndex = 51;
            this.toggleSwitchAtivo.TabStop = false;
            // 
            // panelRitchText
            // 
            this.panelRitchText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelRitchText.BackColor = System.Drawing.Color.White;
            this.panelRitchText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelRitchText.Controls.Add(this.richTextBoxTermos);
            this.panelRitchText.Location = new System.Drawing.Point(493, 36);
            this.panelRitchText.Name = "panelRitchText";
            this.panelRitchText.Padding = new System.Windows.Forms.Padding(2);
            this.panelRitchText.Size = new System.Drawing.Size(290, 127);
            this.panelRitchText.TabIndex = 49;
            // 
            // richTextBoxTermos
            // 
            this.richTextBoxTermos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxTermos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxTermos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.richTextBoxTermos.Location = new System.Drawing.Point(2, 2);
            this.richTextBoxTermos.MaxLength = 1000;
            this.richTextBoxTermos.Name = "richTextBoxTermos";
            this.richTextBoxTermos.Size = new System.Drawing.Size(284, 121);
            this.richTextBoxTermos.TabIndex = 0;
            this.richTextBoxTermos.Text = "";
            this.richTextBoxTermos.TextChanged += new System.EventHandler(this.richTextBoxObs_TextChanged);
            // 
            // labelTermos
            // 
            this.labelTermos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTermos.AutoSize = true;
            this.labelTermos.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelTermos.Location = new System.Drawing.Point(489, 10);
            this.labelTermos.Name = "labelTermos";
            this.labelTermos.Size = new System.Drawing.Size(54, 19);
            this.labelTermos.TabIndex = 48;
            this.labelTermos.Text = "Termos";
            // 
            // labelQtdObs
            // 
            this.labelQtdObs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQtdObs.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelQtdObs.ForeColor = System.Drawing.Color.Gray;
            this.labelQtdObs.Location = new System.Drawing.Point(706, 16);
            this.labelQtdObs.Name = "labelQtdObs";
            this.labelQtdObs.Size = new System.Drawing.Size(77, 19);
            this.labelQtdObs.TabIndex = 50;
            this.labelQtdObs.Text = "0/1000";
            this.labelQtdObs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonSelecionarImagem
            // 
            this.buttonSelecionarImagem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelecionarImagem.BackColor = System.Drawing.SystemColors.Control;
            this.buttonSelecionarImagem.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonSelecionarImagem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionarImagem.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarImagem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarImagem.Location = new System.Drawing.Point(935, 173);
            this.buttonSelecionarImagem.Name = "buttonSelecionarImagem";
            this.buttonSelecionarImagem.Size = new System.Drawing.Size(26, 21);
            this.buttonSelecionarImagem.TabIndex = 47;
            this.buttonSelecionarImagem.UseVisualStyleBackColor = false;
            this.buttonSelecionarImagem.Click += new System.EventHandler(this.buttonSelecionarImagem_Click);
            // 
            // buttonRemoverImagem
            // 
            this.buttonRemoverImagem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRemoverImagem.BackColor = System.Drawing.SystemColors.Control;
            this.buttonRemoverImagem.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconRemoveMessageBox;
            this.buttonRemoverImagem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonRemoverImagem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonRemoverImagem.FlatAppearance.BorderSize = 0;
            this.buttonRemoverImagem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemoverImagem.Location = new System.Drawing.Point(802, 173);
            this.buttonRemoverImagem.Name = "buttonRemoverImagem";
            this.buttonRemoverImagem.Size = new System.Drawing.Size(22, 20);
            this.buttonRemoverImagem.TabIndex = 46;
            this.buttonRemoverImagem.TabStop = false;
            this.buttonRemoverImagem.UseVisualStyleBackColor = false;
            this.buttonRemoverImagem.Visible = false;
            this.buttonRemoverImagem.Click += new System.EventHandler(this.buttonRemoverFoto_Click);
            // 
            // pictureBoxImagem
            // 
            this.pictureBoxImagem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxImagem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxImagem.Image = global::OBTETIX.Telas.Properties.Resources.ProdutoSemImagem;
            this.pictureBoxImagem.Location = new System.Drawing.Point(803, 16);
            this.pictureBoxImagem.Name = "pictureBoxImagem";
            this.pictureBoxImagem.Size = new System.Drawing.Size(158, 151);
            this.pictureBoxImagem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxImagem.TabIndex = 45;
            this.pictureBoxImagem.TabStop = false;
            // 
            // groupBoxValidade
            // 
            this.groupBoxValidade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxValidade.Controls.Add(this.toggleSwitchSemTermino);
            this.groupBoxValidade.Controls.Add(this.dateEditDataFinal);
            this.groupBoxValidade.Controls.Add(this.dateEditDataInicio);
            this.groupBoxValidade.Controls.Add(this.labelAte);
            this.groupBoxValidade.Controls.Add(this.labelDe);
            this.groupBoxValidade.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.groupBoxValidade.Location = new System.Drawing.Point(10, 107);
            this.groupBoxValidade.Name = "groupBoxValidade";
            this.groupBoxValidade.Size = new System.Drawing.Size(463, 91);
            this.groupBoxValidade.TabIndex = 13;
            this.groupBoxValidade.TabStop = false;
            this.groupBoxValidade.Text = "Validade";
            // 
            // toggleSwitchSemTermino
            // 
            this.toggleSwitchSemTermino.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.toggleSwitchSemTermino.Location = new System.Drawing.Point(285, 58);
            this.toggleSwitchSemTermino.Name = "toggleSwitchSemTermino";
            this.toggleSwitchSemTermino.Properties.AccessibleName = "";
            this.toggleSwitchSemTermino.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 8.25F);
            this.toggleSwitchSemTermino.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchSemTermino.Properties.Appearance.Options.UseTextOptions = true;
            this.toggleSwitchSemTermino.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.toggleSwitchSemTermino.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.toggleSwitchSemTermino.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(105)))), ((int)(((byte)(255)))));
            this.toggleSwitchSemTermino.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchSemTermino.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchSemTermino.Properties.OffText = "Com término";
            this.toggleSwitchSemTermino.Properties.OnText = "Sem término";
            this.toggleSwitchSemTermino.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toggleSwitchSemTermino.Size = new System.Drawing.Size(165, 25);
            this.toggleSwitchSemTermino.TabIndex = 51;
            this.toggleSwitchSemTermino.TabStop = false;
            this.toggleSwitchSemTermino.Toggled += new System.EventHandler(this.toggleSwitchSemTermino_Toggled);
            // 
            // dateEditDataFinal
            // 
            this.dateEditDataFinal.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dateEditDataFinal.EditValue = null;
            this.dateEditDataFinal.Location = new System.Drawing.Point(259, 26);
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
            this.dateEditDataFinal.Size = new System.Drawing.Size(191, 26);
            this.dateEditDataFinal.TabIndex = 12;
            this.dateEditDataFinal.EditValueChanged += new System.EventHandler(this.dateEditDataFinal_EditValueChanged);
            this.dateEditDataFinal.TextChanged += new System.EventHandler(this.textChangeAlteracoes);
            // 
            // dateEditDataInicio
            // 
            this.dateEditDataInicio.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dateEditDataInicio.EditValue = null;
            this.dateEditDataInicio.Location = new System.Drawing.Point(46, 26);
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
            this.dateEditDataInicio.Size = new System.Drawing.Size(166, 26);
            this.dateEditDataInicio.TabIndex = 12;
            this.dateEditDataInicio.EditValueChanged += new System.EventHandler(this.dateEditDataInicio_EditValueChanged);
            this.dateEditDataInicio.TextChanged += new System.EventHandler(this.textChangeAlteracoes);
            // 
            // labelAte
            // 
            this.labelAte.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelAte.AutoSize = true;
            this.labelAte.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.labelAte.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelAte.ForeColor = System.Drawing.Color.Black;
            this.labelAte.Location = new System.Drawing.Point(219, 26);
            this.labelAte.Name = "labelAte";
            this.labelAte.Size = new System.Drawing.Size(34, 24);
            this.labelAte.TabIndex = 11;
            this.labelAte.Text = "até";
            this.labelAte.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDe
            // 
            this.labelDe.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDe.AutoSize = true;
            this.labelDe.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.labelDe.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelDe.ForeColor = System.Drawing.Color.Black;
            this.labelDe.Location = new System.Drawing.Point(8, 26);
            this.labelDe.Name = "labelDe";
            this.labelDe.Size = new System.Drawing.Size(32, 24);
            this.labelDe.TabIndex = 11;
            this.labelDe.Text = "De";
            this.labelDe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDescricao
            // 
            this.labelDescricao.AutoSize = true;
            this.labelDescricao.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelDescricao.ForeColor = System.Drawing.Color.Black;
            this.labelDescricao.Location = new System.Drawing.Point(7, 10);
            this.labelDescricao.Name = "labelDescricao";
            this.labelDescricao.Size = new System.Drawing.Size(65, 17);
            this.labelDescricao.TabIndex = 11;
            this.labelDescricao.Text = "Descrição";
            // 
            // textBoxDescricaoPromo
            // 
            this.textBoxDescricaoPromo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDescricaoPromo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxDescricaoPromo.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxDescricaoPromo.Location = new System.Drawing.Point(10, 30);
            this.textBoxDescricaoPromo.MaxLength = 100;
            this.textBoxDescricaoPromo.Name = "textBoxDescricaoPromo";
            this.textBoxDescricaoPromo.Size = new System.Drawing.Size(463, 24);
            this.textBoxDescricaoPromo.TabIndex = 10;
            this.textBoxDescricaoPromo.TextChanged += new System.EventHandler(this.textChangeAlteracoes);
            // 
            // FormAdmPromocao
            // 
            this.AccessibleName = "ADM-PROMOCAO";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1002, 616);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1018, 655);
            this.Name = "FormAdmPromocao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Promoção";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormAdmPromocao_FormClosing);
            this.Load += new System.EventHandler(this.FormAdmPromocao_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormAdmPromocao_KeyDown);
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panelBotoes.ResumeLayout(false);
            this.panelBotoes.PerformLayout();
            this.panelProdutos.ResumeLayout(false);
            this.tableLayoutPanelProdutos.ResumeLayout(false);
            this.panelFormasPagamento.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFormaPagamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFormasPagamento)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFormaPagamento)).EndInit();
            this.panelGridProdutos.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).EndInit();
            this.panelSelecionarProduto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchPesquisaAvancada.Properties)).EndInit();
            this.panelCabProdutos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProdutos)).EndInit();
            this.panelAlterarPreco.ResumeLayout(false);
            this.panelAlterarPreco.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDescontoTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValor)).EndInit();
            this.panelCabecalho.ResumeLayout(false);
            this.panelCabecalho.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditEmpresas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchAtivo.Properties)).EndInit();
            this.panelRitchText.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImagem)).EndInit();
            this.groupBoxValidade.ResumeLayout(false);
            this.groupBoxValidade.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchSemTermino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataInicio.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.Panel panelCabecalho;
        private System.Windows.Forms.Panel panelProdutos;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Button ButtonNovo;
        private System.Windows.Forms.Button BtnPesquisar;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button BtnSalvar;
        private System.Windows.Forms.TextBox textBoxDescricaoPromo;
        private System.Windows.Forms.Label labelDescricao;
        private DevExpress.XtraEditors.DateEdit dateEditDataInicio;
        private System.Windows.Forms.GroupBox groupBoxValidade;
        private System.Windows.Forms.Label labelDe;
        private DevExpress.XtraEditors.DateEdit dateEditDataFinal;
        private System.Windows.Forms.Label labelAte;
        private System.Windows.Forms.Button buttonSelecionarImagem;
        private System.Windows.Forms.Button buttonRemoverImagem;
        private System.Windows.Forms.PictureBox pictureBoxImagem;
        private System.Windows.Forms.Panel panelRitchText;
        private System.Windows.Forms.RichTextBox richTextBoxTermos;
        private System.Windows.Forms.Label labelTermos;
        private System.Windows.Forms.Label labelQtdObs;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelProdutos;
        private System.Windows.Forms.Panel panelAlterarPreco;
        private System.Windows.Forms.Panel panelGridProdutos;
        private System.Windows.Forms.Panel panelCabProdutos;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBoxProdutos;
        private DevExpress.XtraGrid.GridControl gridControlProdutos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProdutos;
        private System.Windows.Forms.Panel panelSelecionarProduto;
        private System.Windows.Forms.Label labelCadastrarProduto;
        private System.Windows.Forms.Label labelAdicionarProduto;
        private System.Windows.Forms.Label labelNenhumProduto;
        private System.Windows.Forms.NumericUpDown numericUpDownValor;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDownDescontoTotal;
        private System.Windows.Forms.Label labelPercentDesconto;
        private System.Windows.Forms.Button buttonAplicarEmTodos;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchAtivo;
        private System.Windows.Forms.Label labelAvisoPreco;
        private System.Windows.Forms.ToolTip toolTip1;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchSemTermino;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchPesquisaAvancada;
        private System.Windows.Forms.Label labelGerarEncarte;
        private System.Windows.Forms.Label labelTermosAutomaticos;
        private System.Windows.Forms.Panel panelFormasPagamento;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraGrid.GridControl gridControlFormaPagamentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFormasPagamento;
        private System.Windows.Forms.Label labelNenhumaFormaPagamento;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label labelFormaPagamento;
        private System.Windows.Forms.PictureBox pictureBoxFormaPagamento;
        private System.Windows.Forms.Label labelIncluirFormaPagamento;
        private System.Windows.Forms.Button buttonDuplicar;
        private System.Windows.Forms.Label labelEmpresa;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEditEmpresas;
    }
}
