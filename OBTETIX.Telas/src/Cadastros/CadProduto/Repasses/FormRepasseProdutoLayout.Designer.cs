namespace OBTETIX.Telas.Cadastros.CadProduto.Repasses
{
    public partial class FormRepasseProdutoLayout : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRepasseProdutoLayout));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode6 = new DevExpress.XtraGrid.GridLevelNode();
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.labelInfoArquivo = new System.Windows.Forms.Label();
            this.BtnSair = new System.Windows.Forms.Button();
            this.buttonEfetuarRepasse = new System.Windows.Forms.Button();
            this.panelCadastro = new System.Windows.Forms.Panel();
            this.tabControlPrincipal = new System.Windows.Forms.TabControl();
            this.tabPageDadosPadrao = new System.Windows.Forms.TabPage();
            this.buttonSelecionarLocalizacao = new System.Windows.Forms.Button();
            this.buttonCadastrarLocalizacao = new System.Windows.Forms.Button();
            this.labelLocalizacao = new System.Windows.Forms.Label();
            this.textBoxLocalizacao = new System.Windows.Forms.TextBox();
            this.numericUpDownMargem = new System.Windows.Forms.NumericUpDown();
            this.labelMargem = new System.Windows.Forms.Label();
            this.labelEansInvalidos = new System.Windows.Forms.Label();
            this.checkBoxGerarCodigos = new System.Windows.Forms.CheckBox();
            this.checkBoxCodigoRefencia = new System.Windows.Forms.CheckBox();
            this.checkBoxIgnorarSemDescricao = new System.Windows.Forms.CheckBox();
            this.numericUpDownDiasBalanca = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownFracionado = new System.Windows.Forms.NumericUpDown();
            this.labelFracionado = new System.Windows.Forms.Label();
            this.checkBoxAplicarPrecoVenda = new System.Windows.Forms.CheckBox();
            this.checkBoxAplicarPrecoCusto = new System.Windows.Forms.CheckBox();
            this.checkBoxUsarUnidadeSelecionada = new System.Windows.Forms.CheckBox();
            this.buttonSelecionarSubGrupo = new System.Windows.Forms.Button();
            this.textBoxSubGrupo = new System.Windows.Forms.TextBox();
            this.buttonPesquisarGrupo = new System.Windows.Forms.Button();
            this.textBoxGrupo = new System.Windows.Forms.TextBox();
            this.ButtonPesquisarFabricante = new System.Windows.Forms.Button();
            this.buttonUnidade = new System.Windows.Forms.Button();
            this.comboBoxUnidade = new System.Windows.Forms.ComboBox();
            this.LabelUnidade = new System.Windows.Forms.Label();
            this.buttonCadastrarFabricante = new System.Windows.Forms.Button();
            this.buttonNovoGrupo = new System.Windows.Forms.Button();
            this.buttonNovoSubGrupo = new System.Windows.Forms.Button();
            this.LabelFabricante = new System.Windows.Forms.Label();
            this.LabelGrupo = new System.Windows.Forms.Label();
            this.textBoxFabricante = new System.Windows.Forms.TextBox();
            this.LabelSubGrupo = new System.Windows.Forms.Label();
            this.numericUpDownEstoqueMaximo = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCompra = new System.Windows.Forms.NumericUpDown();
            this.numericPrecocusto = new System.Windows.Forms.NumericUpDown();
            this.numericPrecoVenda = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownEstoqueMinimo = new System.Windows.Forms.NumericUpDown();
            this.labelEstoqueMinimo = new System.Windows.Forms.Label();
            this.labelPrCompra = new System.Windows.Forms.Label();
            this.labelEstoqueMaximo = new System.Windows.Forms.Label();
            this.LabelPrCusto = new System.Windows.Forms.Label();
            this.LabelPrVenda = new System.Windows.Forms.Label();
            this.tabPageImpostos = new System.Windows.Forms.TabPage();
            this.labelNenhumaRegraAdicionada = new System.Windows.Forms.Label();
            this.buttonAddRegra = new System.Windows.Forms.Button();
            this.labelValorRegra = new System.Windows.Forms.Label();
            this.comboBoxValorRegra = new System.Windows.Forms.ComboBox();
            this.gridControlRegraRepasse = new DevExpress.XtraGrid.GridControl();
            this.gridViewRegraRepasse = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.LabelNCM = new System.Windows.Forms.Label();
            this.ButtonPesquisarNcm = new System.Windows.Forms.Button();
            this.buttonCadastrarCest = new System.Windows.Forms.Button();
            this.ButtonCadastrarNcm = new System.Windows.Forms.Button();
            this.ButtonPesquisarCest = new System.Windows.Forms.Button();
            this.TextBoxCEST = new System.Windows.Forms.TextBox();
            this.LabelCest = new System.Windows.Forms.Label();
            this.TextBoxNcm = new System.Windows.Forms.TextBox();
            this.buttonSelecionarImposto = new System.Windows.Forms.Button();
            this.buttonCadastrarImposto = new System.Windows.Forms.Button();
            this.labelImpostoSelecionado = new System.Windows.Forms.Label();
            this.textBoxImposto = new System.Windows.Forms.TextBox();
            this.labelSelecioneOArquivoParaRegra = new System.Windows.Forms.Label();
            this.panelErros = new System.Windows.Forms.Panel();
            this.labelNenhumErro = new System.Windows.Forms.Label();
            this.buttonAnalizar = new System.Windows.Forms.Button();
            this.gridControlErros = new DevExpress.XtraGrid.GridControl();
            this.gridViewErros = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelErros = new System.Windows.Forms.Label();
            this.tableLayoutPanelLista = new System.Windows.Forms.TableLayoutPanel();
            this.panelLista = new System.Windows.Forms.Panel();
            this.gridControlProdutos = new DevExpress.XtraGrid.GridControl();
            this.gridViewProdutos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNenhumProduto = new System.Windows.Forms.Label();
            this.panelInfoGrid = new System.Windows.Forms.Panel();
            this.buttonExportarResultado = new System.Windows.Forms.Button();
            this.buttonRemoverFiltro = new System.Windows.Forms.Button();
            this.labelLinhasFiltradas = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toggleSwitchIntegracao = new DevExpress.XtraEditors.ToggleSwitch();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.panelCadastro.SuspendLayout();
            this.tabControlPrincipal.SuspendLayout();
            this.tabPageDadosPadrao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMargem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDiasBalanca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFracionado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEstoqueMaximo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCompra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPrecocusto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPrecoVenda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEstoqueMinimo)).BeginInit();
            this.tabPageImpostos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRegraRepasse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRegraRepasse)).BeginInit();
            this.panelErros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlErros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewErros)).BeginInit();
            this.tableLayoutPanelLista.SuspendLayout();
            this.panelLista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).BeginInit();
            this.panelInfoGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchIntegracao.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 2;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.6965F));
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 71.3035F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelBotoes, 0, 2);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelCadastro, 0, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelErros, 0, 1);
            this.tableLayoutPanelPrincipal.Controls.Add(this.tableLayoutPanelLista, 1, 1);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 3;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 268F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(1028, 652);
            this.tableLayoutPanelPrincipal.TabIndex = 0;
            // 
            // panelBotoes
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelBotoes, 2);
            this.panelBotoes.Controls.Add(this.labelInfoArquivo);
            this.panelBotoes.Controls.Add(this.BtnSair);
            this.panelBotoes.Controls.Add(this.buttonEfetuarRepasse);
            this.panelBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBotoes.Location = new System.Drawing.Point(3, 575);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(1022, 74);
            this.panelBotoes.TabIndex = 1;
            // 
            // labelInfoArquivo
            // 
            this.labelInfoArquivo.AllowDrop = true;
            this.labelInfoArquivo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelInfoArquivo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelInfoArquivo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelInfoArquivo.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelInfoArquivo.ForeColor = System.Drawing.Color.Gray;
            this.labelInfoArquivo.Location = new System.Drawing.Point(126, 11);
            this.labelInfoArquivo.Name = "labelInfoArquivo";
            this.labelInfoArquivo.Size = new System.Drawing.Size(699, 52);
            this.labelInfoArquivo.TabIndex = 1;
            this.labelInfoArquivo.Text = "Selecionar arquivo [F2]";
            this.labelInfoArquivo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelInfoArquivo.Click += new System.EventHandler(this.labelInfoArquivo_Click);
            this.labelInfoArquivo.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelInfoArquivo_DragDrop);
            this.labelInfoArquivo.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelInfoArquivo_DragEnter);
            this.labelInfoArquivo.DragOver += new System.Windows.Forms.DragEventHandler(this.labelInfoArquivo_DragOver);
            this.labelInfoArquivo.DragLeave += new System.EventHandler(this.labelInfoArquivo_DragLeave);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(9, 11);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(109, 52);
            this.BtnSair.TabIndex = 2;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // buttonEfetuarRepasse
            // 
            this.buttonEfetuarRepasse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEfetuarRepasse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.buttonEfetuarRepasse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonEfetuarRepasse.FlatAppearance.BorderSize = 0;
            this.buttonEfetuarRepasse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEfetuarRepasse.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.buttonEfetuarRepasse.ForeColor = System.Drawing.Color.White;
            this.buttonEfetuarRepasse.Image = global::OBTETIX.Telas.Properties.Resources.IconRepasse;
            this.buttonEfetuarRepasse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonEfetuarRepasse.Location = new System.Drawing.Point(831, 11);
            this.buttonEfetuarRepasse.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonEfetuarRepasse.Name = "buttonEfetuarRepasse";
            this.buttonEfetuarRepasse.Padding = new System.Windows.Forms.Padding(10);
            this.buttonEfetuarRepasse.Size = new System.Drawing.Size(182, 52);
            this.buttonEfetuarRepasse.TabIndex = 0;
            this.buttonEfetuarRepasse.Text = "Iniciar Repasse [F5]";
            this.buttonEfetuarRepasse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonEfetuarRepasse.UseVisualStyleBackColor = false;
            this.buttonEfetuarRepasse.Click += new System.EventHandler(this.buttonEfetuarRepasse_Click);
            // 
            // panelCadastro
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelCadastro, 2);
            this.panelCadastro.Controls.Add(this.tabControlPrincipal);
            this.panelCadastro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCadastro.Location = new System.Drawing.Point(3, 3);
            this.panelCadastro.Name = "panelCadastro";
            this.panelCadastro.Size = new System.Drawing.Size(1022, 262);
            this.panelCadastro.TabIndex = 0;
            // 
            // tabControlPrincipal
            // 
            this.tabControlPrincipal.Controls.Add(this.tabPageDadosPadrao);
            this.tabControlPrincipal.Controls.Add(this.tabPageImpostos);
            this.tabControlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPrincipal.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.tabControlPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tabControlPrincipal.Name = "tabControlPrincipal";
            this.tabControlPrincipal.SelectedIndex = 0;
            this.tabControlPrincipal.Size = new System.Drawing.Size(1022, 262);
            this.tabControlPrincipal.TabIndex = 0;
            // 
            // tabPageDadosPadrao
            // 
            this.tabPageDadosPadrao.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageDadosPadrao.Controls.Add(this.toggleSwitchIntegracao);
            this.tabPageDadosPadrao.Controls.Add(this.buttonSelecionarLocalizacao);
            this.tabPageDadosPadrao.Controls.Add(this.buttonCadastrarLocalizacao);
            this.tabPageDadosPadrao.Controls.Add(this.labelLocalizacao);
            this.tabPageDadosPadrao.Controls.Add(this.textBoxLocalizacao);
            this.tabPageDadosPadrao.Controls.Add(this.numericUpDownMargem);
            this.tabPageDadosPadrao.Controls.Add(this.labelMargem);
            this.tabPageDadosPadrao.Controls.Add(this.labelEansInvalidos);
            this.tabPageDadosPadrao.Controls.Add(this.checkBoxGerarCodigos);
            this.tabPageDadosPadrao.Controls.Add(this.checkBoxCodigoRefencia);
            this.tabPageDadosPadrao.Controls.Add(this.checkBoxIgnorarSemDescricao);
            this.tabPageDadosPadrao.Controls.Add(this.numericUpDownDiasBalanca);
            this.tabPageDadosPadrao.Controls.Add(this.label1);
            this.tabPageDadosPadrao.Controls.Add(this.numericUpDownFracionado);
            this.tabPageDadosPadrao.Controls.Add(this.labelFracionado);
            this.tabPageDadosPadrao.Controls.Add(this.checkBoxAplicarPrecoVenda);
            this.tabPageDadosPadrao.Controls.Add(this.checkBoxAplicarPrecoCusto);
            this.tabPageDadosPadrao.Controls.Add(this.checkBoxUsarUnidadeSelecionada);
            this.tabPageDadosPadrao.Controls.Add(this.buttonSelecionarSubGrupo);
            this.tabPageDadosPadrao.Controls.Add(this.textBoxSubGrupo);
            this.tabPageDadosPadrao.Controls.Add(this.buttonPesquisarGrupo);
            this.tabPageDadosPadrao.Controls.Add(this.textBoxGrupo);
            this.tabPageDadosPadrao.Controls.Add(this.ButtonPesquisarFabricante);
            this.tabPageDadosPadrao.Controls.Add(this.buttonUnidade);
            this.tabPageDadosPadrao.Controls.Add(this.comboBoxUnidade);
            this.tabPageDadosPadrao.Controls.Add(this.LabelUnidade);
            this.tabPageDadosPadrao.Controls.Add(this.buttonCadastrarFabricante);
            this.tabPageDadosPadrao.Controls.Add(this.buttonNovoGrupo);
            this.tabPageDadosPadrao.Controls.Add(this.buttonNovoSubGrupo);
            this.tabPageDadosPadrao.Controls.Add(this.LabelFabricante);
            this.tabPageDadosPadrao.Controls.Add(this.LabelGrupo);
            this.tabPageDadosPadrao.Controls.Add(this.textBoxFabricante);
            this.tabPageDadosPadrao.Controls.Add(this.LabelSubGrupo);
            this.tabPageDadosPadrao.Controls.Add(this.numericUpDownEstoqueMaximo);
            this.tabPageDadosPadrao.Controls.Add(this.numericUpDownCompra);
            this.tabPageDadosPadrao.Controls.Add(this.numericPrecocusto);
            this.tabPageDadosPadrao.Controls.Add(this.numericPrecoVenda);
            this.tabPageDadosPadrao.Controls.Add(this.numericUpDownEstoqueMinimo);
            this.tabPageDadosPadrao.Controls.Add(this.labelEstoqueMinimo);
            this.tabPageDadosPadrao.Controls.Add(this.labelPrCompra);
            this.tabPageDadosPadrao.Controls.Add(this.labelEstoqueMaximo);
            this.tabPageDadosPadrao.Controls.Add(this.LabelPrCusto);
            this.tabPageDadosPadrao.Controls.Add(this.LabelPrVenda);
            this.tabPageDadosPadrao.Location = new System.Drawing.Point(4, 30);
            this.tabPageDadosPadrao.Name = "tabPageDadosPadrao";
            this.tabPageDadosPadrao.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDadosPadrao.Size = new System.Drawing.Size(1014, 228);
            this.tabPageDadosPadrao.TabIndex = 0;
            this.tabPageDadosPadrao.Text = "Dados Padrao";
            // 
            // buttonSelecionarLocalizacao
            // 
            this.buttonSelecionarLocalizacao.BackColor = System.Drawing.Color.White;
            this.buttonSelecionarLocalizacao.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonSelecionarLocalizacao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionarLocalizacao.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarLocalizacao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarLocalizacao.Location = new System.Drawing.Point(752, 22);
            this.buttonSelecionarLocalizacao.Name = "buttonSelecionarLocalizacao";
            this.buttonSelecionarLocalizacao.Size = new System.Drawing.Size(24, 26);
            this.buttonSelecionarLocalizacao.TabIndex = 14;
            this.toolTip1.SetToolTip(this.buttonSelecionarLocalizacao, "Abrir pesquisa de Fabricante");
            this.buttonSelecionarLocalizacao.UseVisualStyleBackColor = false;
            this.buttonSelecionarLocalizacao.Click += new System.EventHandler(this.buttonSelecionarLocalizacao_Click);
            // 
            // buttonCadastrarLocalizacao
            // 
            this.buttonCadastrarLocalizacao.BackColor = System.Drawing.Color.Transparent;
            this.buttonCadastrarLocalizacao.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconAddCadastro;
            this.buttonCadastrarLocalizacao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonCadastrarLocalizacao.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonCadastrarLocalizacao.FlatAppearance.BorderSize = 0;
            this.buttonCadastrarLocalizacao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCadastrarLocalizacao.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.buttonCadastrarLocalizacao.ForeColor = System.Drawing.Color.White;
            this.buttonCadastrarLocalizacao.Location = new System.Drawing.Point(783, 26);
            this.buttonCadastrarLocalizacao.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonCadastrarLocalizacao.Name = "buttonCadastrarLocalizacao";
            this.buttonCadastrarLocalizacao.Padding = new System.Windows.Forms.Padding(10);
            this.buttonCadastrarLocalizacao.Size = new System.Drawing.Size(17, 17);
            this.buttonCadastrarLocalizacao.TabIndex = 15;
            this.buttonCadastrarLocalizacao.TabStop = false;
            this.buttonCadastrarLocalizacao.Text = "Salvar";
            this.buttonCadastrarLocalizacao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonCadastrarLocalizacao, "Cadastrar Fabricante");
            this.buttonCadastrarLocalizacao.UseVisualStyleBackColor = false;
            this.buttonCadastrarLocalizacao.Click += new System.EventHandler(this.buttonCadastrarLocalizacao_Click);
            // 
            // labelLocalizacao
            // 
            this.labelLocalizacao.AutoSize = true;
            this.labelLocalizacao.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelLocalizacao.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelLocalizacao.Location = new System.Drawing.Point(606, 3);
            this.labelLocalizacao.Name = "labelLocalizacao";
            this.labelLocalizacao.Size = new System.Drawing.Size(75, 17);
            this.labelLocalizacao.TabIndex = 12;
            this.labelLocalizacao.Text = "Localização";
            // 
            // textBoxLocalizacao
            // 
            this.textBoxLocalizacao.Enabled = false;
            this.textBoxLocalizacao.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxLocalizacao.Location = new System.Drawing.Point(609, 21);
            this.textBoxLocalizacao.Name = "textBoxLocalizacao";
            this.textBoxLocalizacao.Size = new System.Drawing.Size(170, 29);
            this.textBoxLocalizacao.TabIndex = 13;
            // 
            // numericUpDownMargem
            // 
            this.numericUpDownMargem.DecimalPlaces = 2;
            this.numericUpDownMargem.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownMargem.Location = new System.Drawing.Point(831, 117);
            this.numericUpDownMargem.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDownMargem.Name = "numericUpDownMargem";
            this.numericUpDownMargem.Size = new System.Drawing.Size(95, 29);
            this.numericUpDownMargem.TabIndex = 35;
            this.numericUpDownMargem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelMargem
            // 
            this.labelMargem.AutoSize = true;
            this.labelMargem.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelMargem.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelMargem.Location = new System.Drawing.Point(828, 97);
            this.labelMargem.Name = "labelMargem";
            this.labelMargem.Size = new System.Drawing.Size(58, 17);
            this.labelMargem.TabIndex = 34;
            this.labelMargem.Text = "Margem";
            this.toolTip1.SetToolTip(this.labelMargem, "Margem");
            // 
            // labelEansInvalidos
            // 
            this.labelEansInvalidos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelEansInvalidos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelEansInvalidos.Font = new System.Drawing.Font("Segoe WP", 14F);
            this.labelEansInvalidos.ForeColor = System.Drawing.Color.Gray;
            this.labelEansInvalidos.Location = new System.Drawing.Point(624, 150);
            this.labelEansInvalidos.Name = "labelEansInvalidos";
            this.labelEansInvalidos.Size = new System.Drawing.Size(346, 36);
            this.labelEansInvalidos.TabIndex = 38;
            this.labelEansInvalidos.Text = "Nada analisado";
            this.labelEansInvalidos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelEansInvalidos.Click += new System.EventHandler(this.labelEansInvalidos_Click);
            // 
            // checkBoxGerarCodigos
            // 
            this.checkBoxGerarCodigos.AutoSize = true;
            this.checkBoxGerarCodigos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.checkBoxGerarCodigos.Location = new System.Drawing.Point(18, 203);
            this.checkBoxGerarCodigos.Name = "checkBoxGerarCodigos";
            this.checkBoxGerarCodigos.Size = new System.Drawing.Size(202, 20);
            this.checkBoxGerarCodigos.TabIndex = 40;
            this.checkBoxGerarCodigos.Text = "Gerar novos códigos de chamada";
            this.checkBoxGerarCodigos.UseVisualStyleBackColor = true;
            this.checkBoxGerarCodigos.CheckedChanged += new System.EventHandler(this.checkBoxGerarCodigos_CheckedChanged);
            // 
            // checkBoxCodigoRefencia
            // 
            this.checkBoxCodigoRefencia.AutoSize = true;
            this.checkBoxCodigoRefencia.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.checkBoxCodigoRefencia.Location = new System.Drawing.Point(225, 203);
            this.checkBoxCodigoRefencia.Name = "checkBoxCodigoRefencia";
            this.checkBoxCodigoRefencia.Size = new System.Drawing.Size(225, 20);
            this.checkBoxCodigoRefencia.TabIndex = 41;
            this.checkBoxCodigoRefencia.Text = "Usar o código antigo como referência";
            this.checkBoxCodigoRefencia.UseVisualStyleBackColor = true;
            this.checkBoxCodigoRefencia.Visible = false;
            // 
            // checkBoxIgnorarSemDescricao
            // 
            this.checkBoxIgnorarSemDescricao.AutoSize = true;
            this.checkBoxIgnorarSemDescricao.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.checkBoxIgnorarSemDescricao.Location = new System.Drawing.Point(18, 178);
            this.checkBoxIgnorarSemDescricao.Name = "checkBoxIgnorarSemDescricao";
            this.checkBoxIgnorarSemDescricao.Size = new System.Drawing.Size(193, 20);
            this.checkBoxIgnorarSemDescricao.TabIndex = 39;
            this.checkBoxIgnorarSemDescricao.Text = "Ignorar produtos sem descrição";
            this.checkBoxIgnorarSemDescricao.UseVisualStyleBackColor = true;
            // 
            // numericUpDownDiasBalanca
            // 
            this.numericUpDownDiasBalanca.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownDiasBalanca.Location = new System.Drawing.Point(715, 117);
            this.numericUpDownDiasBalanca.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDownDiasBalanca.Name = "numericUpDownDiasBalanca";
            this.numericUpDownDiasBalanca.Size = new System.Drawing.Size(95, 29);
            this.numericUpDownDiasBalanca.TabIndex = 33;
            this.numericUpDownDiasBalanca.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownDiasBalanca.Enter += new System.EventHandler(this.numericEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label1.Location = new System.Drawing.Point(712, 97);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 17);
            this.label1.TabIndex = 32;
            this.label1.Text = "Dias. Val. Balç";
            this.toolTip1.SetToolTip(this.label1, "Dias validade balança");
            // 
            // numericUpDownFracionado
            // 
            this.numericUpDownFracionado.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownFracionado.Location = new System.Drawing.Point(599, 117);
            this.numericUpDownFracionado.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownFracionado.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownFracionado.Name = "numericUpDownFracionado";
            this.numericUpDownFracionado.Size = new System.Drawing.Size(95, 29);
            this.numericUpDownFracionado.TabIndex = 31;
            this.numericUpDownFracionado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownFracionado.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownFracionado.Enter += new System.EventHandler(this.numericEnter);
            // 
            // labelFracionado
            // 
            this.labelFracionado.AutoSize = true;
            this.labelFracionado.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelFracionado.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelFracionado.Location = new System.Drawing.Point(596, 97);
            this.labelFracionado.Name = "labelFracionado";
            this.labelFracionado.Size = new System.Drawing.Size(73, 17);
            this.labelFracionado.TabIndex = 30;
            this.labelFracionado.Text = "Fracionado";
            this.toolTip1.SetToolTip(this.labelFracionado, "Fracionado");
            // 
            // checkBoxAplicarPrecoVenda
            // 
            this.checkBoxAplicarPrecoVenda.AutoSize = true;
            this.checkBoxAplicarPrecoVenda.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.checkBoxAplicarPrecoVenda.Location = new System.Drawing.Point(222, 152);
            this.checkBoxAplicarPrecoVenda.Name = "checkBoxAplicarPrecoVenda";
            this.checkBoxAplicarPrecoVenda.Size = new System.Drawing.Size(166, 20);
            this.checkBoxAplicarPrecoVenda.TabIndex = 37;
            this.checkBoxAplicarPrecoVenda.Text = "Aplicar nos erros de venda";
            this.checkBoxAplicarPrecoVenda.UseVisualStyleBackColor = true;
            // 
            // checkBoxAplicarPrecoCusto
            // 
            this.checkBoxAplicarPrecoCusto.AutoSize = true;
            this.checkBoxAplicarPrecoCusto.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.checkBoxAplicarPrecoCusto.Location = new System.Drawing.Point(18, 152);
            this.checkBoxAplicarPrecoCusto.Name = "checkBoxAplicarPrecoCusto";
            this.checkBoxAplicarPrecoCusto.Size = new System.Drawing.Size(163, 20);
            this.checkBoxAplicarPrecoCusto.TabIndex = 36;
            this.checkBoxAplicarPrecoCusto.Text = "Aplicar nos erros de custo";
            this.checkBoxAplicarPrecoCusto.UseVisualStyleBackColor = true;
            // 
            // checkBoxUsarUnidadeSelecionada
            // 
            this.checkBoxUsarUnidadeSelecionada.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.checkBoxUsarUnidadeSelecionada.Location = new System.Drawing.Point(806, 56);
            this.checkBoxUsarUnidadeSelecionada.Name = "checkBoxUsarUnidadeSelecionada";
            this.checkBoxUsarUnidadeSelecionada.Size = new System.Drawing.Size(208, 38);
            this.checkBoxUsarUnidadeSelecionada.TabIndex = 19;
            this.checkBoxUsarUnidadeSelecionada.Text = "Usar unidade selecionada em unidades não cadastradas.";
            this.checkBoxUsarUnidadeSelecionada.UseVisualStyleBackColor = true;
            // 
            // buttonSelecionarSubGrupo
            // 
            this.buttonSelecionarSubGrupo.BackColor = System.Drawing.Color.White;
            this.buttonSelecionarSubGrupo.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonSelecionarSubGrupo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionarSubGrupo.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarSubGrupo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarSubGrupo.Location = new System.Drawing.Point(358, 23);
            this.buttonSelecionarSubGrupo.Name = "buttonSelecionarSubGrupo";
            this.buttonSelecionarSubGrupo.Size = new System.Drawing.Size(24, 26);
            this.buttonSelecionarSubGrupo.TabIndex = 6;
            this.toolTip1.SetToolTip(this.buttonSelecionarSubGrupo, "Abrir pesquisa de Subgrupo");
            this.buttonSelecionarSubGrupo.UseVisualStyleBackColor = false;
            this.buttonSelecionarSubGrupo.Click += new System.EventHandler(this.buttonSelecionarSubGrupo_Click);
            // 
            // textBoxSubGrupo
            // 
            this.textBoxSubGrupo.Enabled = false;
            this.textBoxSubGrupo.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSubGrupo.Location = new System.Drawing.Point(213, 21);
            this.textBoxSubGrupo.Name = "textBoxSubGrupo";
            this.textBoxSubGrupo.Size = new System.Drawing.Size(170, 29);
            this.textBoxSubGrupo.TabIndex = 5;
            // 
            // buttonPesquisarGrupo
            // 
            this.buttonPesquisarGrupo.BackColor = System.Drawing.Color.White;
            this.buttonPesquisarGrupo.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonPesquisarGrupo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonPesquisarGrupo.FlatAppearance.BorderSize = 0;
            this.buttonPesquisarGrupo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPesquisarGrupo.Location = new System.Drawing.Point(161, 22);
            this.buttonPesquisarGrupo.Name = "buttonPesquisarGrupo";
            this.buttonPesquisarGrupo.Size = new System.Drawing.Size(24, 26);
            this.buttonPesquisarGrupo.TabIndex = 2;
            this.toolTip1.SetToolTip(this.buttonPesquisarGrupo, "Abrir pesquisa de Grupo");
            this.buttonPesquisarGrupo.UseVisualStyleBackColor = false;
            this.buttonPesquisarGrupo.Click += new System.EventHandler(this.buttonPesquisarGrupo_Click);
            // 
            // textBoxGrupo
            // 
            this.textBoxGrupo.Enabled = false;
            this.textBoxGrupo.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxGrupo.Location = new System.Drawing.Point(18, 21);
            this.textBoxGrupo.Name = "textBoxGrupo";
            this.textBoxGrupo.Size = new System.Drawing.Size(170, 29);
            this.textBoxGrupo.TabIndex = 1;
            // 
            // ButtonPesquisarFabricante
            // 
            this.ButtonPesquisarFabricante.BackColor = System.Drawing.Color.White;
            this.ButtonPesquisarFabricante.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.ButtonPesquisarFabricante.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonPesquisarFabricante.FlatAppearance.BorderSize = 0;
            this.ButtonPesquisarFabricante.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonPesquisarFabricante.Location = new System.Drawing.Point(555, 22);
            this.ButtonPesquisarFabricante.Name = "ButtonPesquisarFabricante";
            this.ButtonPesquisarFabricante.Size = new System.Drawing.Size(24, 26);
            this.ButtonPesquisarFabricante.TabIndex = 10;
            this.toolTip1.SetToolTip(this.ButtonPesquisarFabricante, "Abrir pesquisa de Fabricante");
            this.ButtonPesquisarFabricante.UseVisualStyleBackColor = false;
            this.ButtonPesquisarFabricante.Click += new System.EventHandler(this.ButtonPesquisarFabricante_Click);
            // 
            // buttonUnidade
            // 
            this.buttonUnidade.BackColor = System.Drawing.Color.Transparent;
            this.buttonUnidade.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconAddCadastro;
            this.buttonUnidade.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonUnidade.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonUnidade.FlatAppearance.BorderSize = 0;
            this.buttonUnidade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUnidade.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.buttonUnidade.ForeColor = System.Drawing.Color.Black;
            this.buttonUnidade.Location = new System.Drawing.Point(991, 27);
            this.buttonUnidade.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonUnidade.Name = "buttonUnidade";
            this.buttonUnidade.Padding = new System.Windows.Forms.Padding(10);
            this.buttonUnidade.Size = new System.Drawing.Size(17, 17);
            this.buttonUnidade.TabIndex = 18;
            this.buttonUnidade.TabStop = false;
            this.buttonUnidade.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonUnidade, "Cadastrar Subgrupo");
            this.buttonUnidade.UseVisualStyleBackColor = false;
            this.buttonUnidade.Click += new System.EventHandler(this.buttonUnidade_Click);
            // 
            // comboBoxUnidade
            // 
            this.comboBoxUnidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUnidade.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxUnidade.FormattingEnabled = true;
            this.comboBoxUnidade.Location = new System.Drawing.Point(806, 21);
            this.comboBoxUnidade.Name = "comboBoxUnidade";
            this.comboBoxUnidade.Size = new System.Drawing.Size(181, 29);
            this.comboBoxUnidade.TabIndex = 17;
            this.comboBoxUnidade.SelectedIndexChanged += new System.EventHandler(this.comboBoxUnidade_SelectedIndexChanged);
            // 
            // LabelUnidade
            // 
            this.LabelUnidade.AutoSize = true;
            this.LabelUnidade.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelUnidade.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LabelUnidade.Location = new System.Drawing.Point(803, 3);
            this.LabelUnidade.Name = "LabelUnidade";
            this.LabelUnidade.Size = new System.Drawing.Size(57, 17);
            this.LabelUnidade.TabIndex = 16;
            this.LabelUnidade.Text = "Unidade";
            // 
            // buttonCadastrarFabricante
            // 
            this.buttonCadastrarFabricante.BackColor = System.Drawing.Color.Transparent;
            this.buttonCadastrarFabricante.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconAddCadastro;
            this.buttonCadastrarFabricante.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonCadastrarFabricante.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonCadastrarFabricante.FlatAppearance.BorderSize = 0;
            this.buttonCadastrarFabricante.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCadastrarFabricante.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.buttonCadastrarFabricante.ForeColor = System.Drawing.Color.White;
            this.buttonCadastrarFabricante.Location = new System.Drawing.Point(586, 26);
            this.buttonCadastrarFabricante.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonCadastrarFabricante.Name = "buttonCadastrarFabricante";
            this.buttonCadastrarFabricante.Padding = new System.Windows.Forms.Padding(10);
            this.buttonCadastrarFabricante.Size = new System.Drawing.Size(17, 17);
            this.buttonCadastrarFabricante.TabIndex = 11;
            this.buttonCadastrarFabricante.TabStop = false;
            this.buttonCadastrarFabricante.Text = "Salvar";
            this.buttonCadastrarFabricante.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonCadastrarFabricante, "Cadastrar Fabricante");
            this.buttonCadastrarFabricante.UseVisualStyleBackColor = false;
            this.buttonCadastrarFabricante.Click += new System.EventHandler(this.buttonCadastrarFabricante_Click);
            // 
            // buttonNovoGrupo
            // 
            this.buttonNovoGrupo.BackColor = System.Drawing.Color.Transparent;
            this.buttonNovoGrupo.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconAddCadastro;
            this.buttonNovoGrupo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonNovoGrupo.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonNovoGrupo.FlatAppearance.BorderSize = 0;
            this.buttonNovoGrupo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNovoGrupo.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.buttonNovoGrupo.ForeColor = System.Drawing.Color.White;
            this.buttonNovoGrupo.Location = new System.Drawing.Point(192, 26);
            this.buttonNovoGrupo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonNovoGrupo.Name = "buttonNovoGrupo";
            this.buttonNovoGrupo.Padding = new System.Windows.Forms.Padding(10);
            this.buttonNovoGrupo.Size = new System.Drawing.Size(17, 17);
            this.buttonNovoGrupo.TabIndex = 3;
            this.buttonNovoGrupo.TabStop = false;
            this.buttonNovoGrupo.Text = "Salvar";
            this.buttonNovoGrupo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonNovoGrupo, "Cadastrar Grupo");
            this.buttonNovoGrupo.UseVisualStyleBackColor = false;
            this.buttonNovoGrupo.Click += new System.EventHandler(this.buttonNovoGrupo_Click);
            // 
            // buttonNovoSubGrupo
            // 
            this.buttonNovoSubGrupo.BackColor = System.Drawing.Color.Transparent;
            this.buttonNovoSubGrupo.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconAddCadastro;
            this.buttonNovoSubGrupo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonNovoSubGrupo.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonNovoSubGrupo.FlatAppearance.BorderSize = 0;
            this.buttonNovoSubGrupo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNovoSubGrupo.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.buttonNovoSubGrupo.ForeColor = System.Drawing.Color.Black;
            this.buttonNovoSubGrupo.Location = new System.Drawing.Point(389, 26);
            this.buttonNovoSubGrupo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonNovoSubGrupo.Name = "buttonNovoSubGrupo";
            this.buttonNovoSubGrupo.Padding = new System.Windows.Forms.Padding(10);
            this.buttonNovoSubGrupo.Size = new System.Drawing.Size(17, 17);
            this.buttonNovoSubGrupo.TabIndex = 7;
            this.buttonNovoSubGrupo.TabStop = false;
            this.buttonNovoSubGrupo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonNovoSubGrupo, "Abrir Cadastro de Subgrupo");
            this.buttonNovoSubGrupo.UseVisualStyleBackColor = false;
            this.buttonNovoSubGrupo.Click += new System.EventHandler(this.buttonNovoSubGrupo_Click);
            // 
            // LabelFabricante
            // 
            this.LabelFabricante.AutoSize = true;
            this.LabelFabricante.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelFabricante.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LabelFabricante.Location = new System.Drawing.Point(409, 3);
            this.LabelFabricante.Name = "LabelFabricante";
            this.LabelFabricante.Size = new System.Drawing.Size(68, 17);
            this.LabelFabricante.TabIndex = 8;
            this.LabelFabricante.Text = "Fabricante";
            // 
            // LabelGrupo
            // 
            this.LabelGrupo.AutoSize = true;
            this.LabelGrupo.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelGrupo.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LabelGrupo.Location = new System.Drawing.Point(15, 3);
            this.LabelGrupo.Name = "LabelGrupo";
            this.LabelGrupo.Size = new System.Drawing.Size(45, 17);
            this.LabelGrupo.TabIndex = 0;
            this.LabelGrupo.Text = "Grupo";
            // 
            // textBoxFabricante
            // 
            this.textBoxFabricante.Enabled = false;
            this.textBoxFabricante.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxFabricante.Location = new System.Drawing.Point(412, 21);
            this.textBoxFabricante.Name = "textBoxFabricante";
            this.textBoxFabricante.Size = new System.Drawing.Size(170, 29);
            this.textBoxFabricante.TabIndex = 9;
            // 
            // LabelSubGrupo
            // 
            this.LabelSubGrupo.AutoSize = true;
            this.LabelSubGrupo.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelSubGrupo.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LabelSubGrupo.Location = new System.Drawing.Point(212, 3);
            this.LabelSubGrupo.Name = "LabelSubGrupo";
            this.LabelSubGrupo.Size = new System.Drawing.Size(66, 17);
            this.LabelSubGrupo.TabIndex = 4;
            this.LabelSubGrupo.Text = "Subgrupo";
            // 
            // numericUpDownEstoqueMaximo
            // 
            this.numericUpDownEstoqueMaximo.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownEstoqueMaximo.Location = new System.Drawing.Point(481, 117);
            this.numericUpDownEstoqueMaximo.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownEstoqueMaximo.Name = "numericUpDownEstoqueMaximo";
            this.numericUpDownEstoqueMaximo.Size = new System.Drawing.Size(95, 29);
            this.numericUpDownEstoqueMaximo.TabIndex = 29;
            this.numericUpDownEstoqueMaximo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownEstoqueMaximo.Enter += new System.EventHandler(this.numericEnter);
            // 
            // numericUpDownCompra
            // 
            this.numericUpDownCompra.DecimalPlaces = 2;
            this.numericUpDownCompra.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownCompra.Location = new System.Drawing.Point(18, 117);
            this.numericUpDownCompra.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownCompra.Name = "numericUpDownCompra";
            this.numericUpDownCompra.Size = new System.Drawing.Size(95, 29);
            this.numericUpDownCompra.TabIndex = 21;
            this.numericUpDownCompra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownCompra.Enter += new System.EventHandler(this.numericEnter);
            // 
            // numericPrecocusto
            // 
            this.numericPrecocusto.DecimalPlaces = 2;
            this.numericPrecocusto.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericPrecocusto.Location = new System.Drawing.Point(134, 117);
            this.numericPrecocusto.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericPrecocusto.Name = "numericPrecocusto";
            this.numericPrecocusto.Size = new System.Drawing.Size(95, 29);
            this.numericPrecocusto.TabIndex = 23;
            this.numericPrecocusto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericPrecocusto.Enter += new System.EventHandler(this.numericEnter);
            // 
            // numericPrecoVenda
            // 
            this.numericPrecoVenda.DecimalPlaces = 2;
            this.numericPrecoVenda.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericPrecoVenda.Location = new System.Drawing.Point(249, 117);
            this.numericPrecoVenda.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericPrecoVenda.Name = "numericPrecoVenda";
            this.numericPrecoVenda.Size = new System.Drawing.Size(95, 29);
            this.numericPrecoVenda.TabIndex = 25;
            this.numericPrecoVenda.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericPrecoVenda.Enter += new System.EventHandler(this.numericEnter);
            // 
            // numericUpDownEstoqueMinimo
            // 
            this.numericUpDownEstoqueMinimo.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownEstoqueMinimo.Location = new System.Drawing.Point(365, 117);
            this.numericUpDownEstoqueMinimo.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownEstoqueMinimo.Name = "numericUpDownEstoqueMinimo";
            this.numericUpDownEstoqueMinimo.Size = new System.Drawing.Size(95, 29);
            this.numericUpDownEstoqueMinimo.TabIndex = 27;
            this.numericUpDownEstoqueMinimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownEstoqueMinimo.Enter += new System.EventHandler(this.numericEnter);
            // 
            // labelEstoqueMinimo
            // 
            this.labelEstoqueMinimo.AutoSize = true;
            this.labelEstoqueMinimo.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelEstoqueMinimo.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelEstoqueMinimo.Location = new System.Drawing.Point(362, 97);
            this.labelEstoqueMinimo.Name = "labelEstoqueMinimo";
            this.labelEstoqueMinimo.Size = new System.Drawing.Size(103, 17);
            this.labelEstoqueMinimo.TabIndex = 26;
            this.labelEstoqueMinimo.Text = "Estoque Mínimo";
            // 
            // labelPrCompra
            // 
            this.labelPrCompra.AutoSize = true;
            this.labelPrCompra.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelPrCompra.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelPrCompra.Location = new System.Drawing.Point(15, 97);
            this.labelPrCompra.Name = "labelPrCompra";
            this.labelPrCompra.Size = new System.Drawing.Size(70, 17);
            this.labelPrCompra.TabIndex = 20;
            this.labelPrCompra.Text = "Pr.Compra";
            // 
            // labelEstoqueMaximo
            // 
            this.labelEstoqueMaximo.AutoSize = true;
            this.labelEstoqueMaximo.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelEstoqueMaximo.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelEstoqueMaximo.Location = new System.Drawing.Point(478, 97);
            this.labelEstoqueMaximo.Name = "labelEstoqueMaximo";
            this.labelEstoqueMaximo.Size = new System.Drawing.Size(106, 17);
            this.labelEstoqueMaximo.TabIndex = 28;
            this.labelEstoqueMaximo.Text = "Estoque Máximo";
            this.toolTip1.SetToolTip(this.labelEstoqueMaximo, "Estoque Máximo");
            // 
            // LabelPrCusto
            // 
            this.LabelPrCusto.AutoSize = true;
            this.LabelPrCusto.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelPrCusto.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LabelPrCusto.Location = new System.Drawing.Point(131, 97);
            this.LabelPrCusto.Name = "LabelPrCusto";
            this.LabelPrCusto.Size = new System.Drawing.Size(56, 17);
            this.LabelPrCusto.TabIndex = 22;
            this.LabelPrCusto.Text = "Pr.Custo";
            // 
            // LabelPrVenda
            // 
            this.LabelPrVenda.AutoSize = true;
            this.LabelPrVenda.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelPrVenda.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LabelPrVenda.Location = new System.Drawing.Point(246, 97);
            this.LabelPrVenda.Name = "LabelPrVenda";
            this.LabelPrVenda.Size = new System.Drawing.Size(60, 17);
            this.LabelPrVenda.TabIndex = 24;
            this.LabelPrVenda.Text = "Pr.Venda";
            // 
            // tabPageImpostos
            // 
            this.tabPageImpostos.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageImpostos.Controls.Add(this.labelNenhumaRegraAdicionada);
            this.tabPageImpostos.Controls.Add(this.buttonAddRegra);
            this.tabPageImpostos.Controls.Add(this.labelValorRegra);
            this.tabPageImpostos.Controls.Add(this.comboBoxValorRegra);
            this.tabPageImpostos.Controls.Add(this.gridControlRegraRepasse);
            this.tabPageImpostos.Controls.Add(this.LabelNCM);
            this.tabPageImpostos.Controls.Add(this.ButtonPesquisarNcm);
            this.tabPageImpostos.Controls.Add(this.buttonCadastrarCest);
            this.tabPageImpostos.Controls.Add(this.ButtonCadastrarNcm);
            this.tabPageImpostos.Controls.Add(this.ButtonPesquisarCest);
            this.tabPageImpostos.Controls.Add(this.TextBoxCEST);
            this.tabPageImpostos.Controls.Add(this.LabelCest);
            this.tabPageImpostos.Controls.Add(this.TextBoxNcm);
            this.tabPageImpostos.Controls.Add(this.buttonSelecionarImposto);
            this.tabPageImpostos.Controls.Add(this.buttonCadastrarImposto);
            this.tabPageImpostos.Controls.Add(this.labelImpostoSelecionado);
            this.tabPageImpostos.Controls.Add(this.textBoxImposto);
            this.tabPageImpostos.Controls.Add(this.labelSelecioneOArquivoParaRegra);
            this.tabPageImpostos.Location = new System.Drawing.Point(4, 30);
            this.tabPageImpostos.Name = "tabPageImpostos";
            this.tabPageImpostos.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageImpostos.Size = new System.Drawing.Size(1014, 228);
            this.tabPageImpostos.TabIndex = 1;
            this.tabPageImpostos.Text = "Impostos";
            // 
            // labelNenhumaRegraAdicionada
            // 
            this.labelNenhumaRegraAdicionada.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelNenhumaRegraAdicionada.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.labelNenhumaRegraAdicionada.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumaRegraAdicionada.Location = new System.Drawing.Point(535, 77);
            this.labelNenhumaRegraAdicionada.Name = "labelNenhumaRegraAdicionada";
            this.labelNenhumaRegraAdicionada.Size = new System.Drawing.Size(473, 148);
            this.labelNenhumaRegraAdicionada.TabIndex = 16;
            this.labelNenhumaRegraAdicionada.Text = "Nenhuma regra adicionada";
            this.labelNenhumaRegraAdicionada.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonAddRegra
            // 
            this.buttonAddRegra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAddRegra.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonAddRegra.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonAddRegra.FlatAppearance.BorderSize = 0;
            this.buttonAddRegra.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddRegra.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.buttonAddRegra.ForeColor = System.Drawing.Color.White;
            this.buttonAddRegra.Image = global::OBTETIX.Telas.Properties.Resources.IconOk11;
            this.buttonAddRegra.Location = new System.Drawing.Point(943, 34);
            this.buttonAddRegra.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonAddRegra.Name = "buttonAddRegra";
            this.buttonAddRegra.Padding = new System.Windows.Forms.Padding(10);
            this.buttonAddRegra.Size = new System.Drawing.Size(65, 28);
            this.buttonAddRegra.TabIndex = 7;
            this.buttonAddRegra.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonAddRegra, "Adicionar regra");
            this.buttonAddRegra.UseVisualStyleBackColor = false;
            this.buttonAddRegra.Click += new System.EventHandler(this.buttonAddRegra_Click);
            // 
            // labelValorRegra
            // 
            this.labelValorRegra.AutoSize = true;
            this.labelValorRegra.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelValorRegra.ForeColor = System.Drawing.Color.Black;
            this.labelValorRegra.Location = new System.Drawing.Point(533, 13);
            this.labelValorRegra.Name = "labelValorRegra";
            this.labelValorRegra.Size = new System.Drawing.Size(39, 17);
            this.labelValorRegra.TabIndex = 4;
            this.labelValorRegra.Text = "Valor";
            // 
            // comboBoxValorRegra
            // 
            this.comboBoxValorRegra.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxValorRegra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxValorRegra.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxValorRegra.FormattingEnabled = true;
            this.comboBoxValorRegra.Location = new System.Drawing.Point(536, 33);
            this.comboBoxValorRegra.Name = "comboBoxValorRegra";
            this.comboBoxValorRegra.Size = new System.Drawing.Size(401, 29);
            this.comboBoxValorRegra.TabIndex = 5;
            // 
            // gridControlRegraRepasse
            // 
            this.gridControlRegraRepasse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlRegraRepasse.Location = new System.Drawing.Point(536, 77);
            this.gridControlRegraRepasse.MainView = this.gridViewRegraRepasse;
            this.gridControlRegraRepasse.Name = "gridControlRegraRepasse";
            this.gridControlRegraRepasse.Size = new System.Drawing.Size(472, 149);
            this.gridControlRegraRepasse.TabIndex = 52;
            this.gridControlRegraRepasse.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRegraRepasse});
            this.gridControlRegraRepasse.Visible = false;
            // 
            // gridViewRegraRepasse
            // 
            this.gridViewRegraRepasse.Appearance.Row.Font = new System.Drawing.Font("Segoe WP", 8.25F);
            this.gridViewRegraRepasse.Appearance.Row.Options.UseFont = true;
            this.gridViewRegraRepasse.GridControl = this.gridControlRegraRepasse;
            this.gridViewRegraRepasse.Name = "gridViewRegraRepasse";
            this.gridViewRegraRepasse.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridViewRegraRepasse.OptionsFilter.AllowFilterEditor = false;
            this.gridViewRegraRepasse.OptionsMenu.EnableColumnMenu = false;
            this.gridViewRegraRepasse.OptionsMenu.EnableFooterMenu = false;
            this.gridViewRegraRepasse.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewRegraRepasse.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewRegraRepasse.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewRegraRepasse.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewRegraRepasse.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridViewRegraRepasse.OptionsMenu.ShowSplitItem = false;
            this.gridViewRegraRepasse.OptionsView.ShowGroupPanel = false;
            // 
            // LabelNCM
            // 
            this.LabelNCM.AutoSize = true;
            this.LabelNCM.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelNCM.ForeColor = System.Drawing.Color.Black;
            this.LabelNCM.Location = new System.Drawing.Point(6, 65);
            this.LabelNCM.Name = "LabelNCM";
            this.LabelNCM.Size = new System.Drawing.Size(38, 17);
            this.LabelNCM.TabIndex = 8;
            this.LabelNCM.Text = "NCM";
            // 
            // ButtonPesquisarNcm
            // 
            this.ButtonPesquisarNcm.BackColor = System.Drawing.Color.White;
            this.ButtonPesquisarNcm.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ButtonPesquisarNcm.BackgroundImage")));
            this.ButtonPesquisarNcm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonPesquisarNcm.FlatAppearance.BorderSize = 0;
            this.ButtonPesquisarNcm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonPesquisarNcm.Location = new System.Drawing.Point(213, 86);
            this.ButtonPesquisarNcm.Name = "ButtonPesquisarNcm";
            this.ButtonPesquisarNcm.Size = new System.Drawing.Size(25, 25);
            this.ButtonPesquisarNcm.TabIndex = 10;
            this.toolTip1.SetToolTip(this.ButtonPesquisarNcm, "Abrir pesquisa de NCM");
            this.ButtonPesquisarNcm.UseVisualStyleBackColor = false;
            this.ButtonPesquisarNcm.Click += new System.EventHandler(this.ButtonPesquisarNcm_Click);
            // 
            // buttonCadastrarCest
            // 
            this.buttonCadastrarCest.BackColor = System.Drawing.Color.Transparent;
            this.buttonCadastrarCest.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconAddCadastro;
            this.buttonCadastrarCest.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonCadastrarCest.FlatAppearance.BorderSize = 0;
            this.buttonCadastrarCest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCadastrarCest.Location = new System.Drawing.Point(514, 85);
            this.buttonCadastrarCest.Name = "buttonCadastrarCest";
            this.buttonCadastrarCest.Size = new System.Drawing.Size(16, 26);
            this.buttonCadastrarCest.TabIndex = 15;
            this.buttonCadastrarCest.TabStop = false;
            this.toolTip1.SetToolTip(this.buttonCadastrarCest, "Abrir cadastro de CEST");
            this.buttonCadastrarCest.UseVisualStyleBackColor = false;
            this.buttonCadastrarCest.Click += new System.EventHandler(this.buttonCadastroCest_Click);
            // 
            // ButtonCadastrarNcm
            // 
            this.ButtonCadastrarNcm.BackColor = System.Drawing.Color.Transparent;
            this.ButtonCadastrarNcm.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconAddCadastro;
            this.ButtonCadastrarNcm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ButtonCadastrarNcm.FlatAppearance.BorderSize = 0;
            this.ButtonCadastrarNcm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonCadastrarNcm.Location = new System.Drawing.Point(245, 85);
            this.ButtonCadastrarNcm.Name = "ButtonCadastrarNcm";
            this.ButtonCadastrarNcm.Size = new System.Drawing.Size(16, 27);
            this.ButtonCadastrarNcm.TabIndex = 11;
            this.ButtonCadastrarNcm.TabStop = false;
            this.toolTip1.SetToolTip(this.ButtonCadastrarNcm, "Abrir cadastro de NCM");
            this.ButtonCadastrarNcm.UseVisualStyleBackColor = false;
            this.ButtonCadastrarNcm.Click += new System.EventHandler(this.ButtonCadastrarNcm_Click);
            // 
            // ButtonPesquisarCest
            // 
            this.ButtonPesquisarCest.BackColor = System.Drawing.Color.White;
            this.ButtonPesquisarCest.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ButtonPesquisarCest.BackgroundImage")));
            this.ButtonPesquisarCest.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonPesquisarCest.FlatAppearance.BorderSize = 0;
            this.ButtonPesquisarCest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonPesquisarCest.Location = new System.Drawing.Point(483, 86);
            this.ButtonPesquisarCest.Name = "ButtonPesquisarCest";
            this.ButtonPesquisarCest.Size = new System.Drawing.Size(25, 25);
            this.ButtonPesquisarCest.TabIndex = 14;
            this.toolTip1.SetToolTip(this.ButtonPesquisarCest, "Abrir pesquisa de CEST");
            this.ButtonPesquisarCest.UseVisualStyleBackColor = false;
            this.ButtonPesquisarCest.Click += new System.EventHandler(this.ButtonPesquisarCest_Click);
            // 
            // TextBoxCEST
            // 
            this.TextBoxCEST.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBoxCEST.Enabled = false;
            this.TextBoxCEST.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.TextBoxCEST.Location = new System.Drawing.Point(272, 85);
            this.TextBoxCEST.Name = "TextBoxCEST";
            this.TextBoxCEST.Size = new System.Drawing.Size(237, 27);
            this.TextBoxCEST.TabIndex = 13;
            // 
            // LabelCest
            // 
            this.LabelCest.AutoSize = true;
            this.LabelCest.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelCest.ForeColor = System.Drawing.Color.Black;
            this.LabelCest.Location = new System.Drawing.Point(269, 65);
            this.LabelCest.Name = "LabelCest";
            this.LabelCest.Size = new System.Drawing.Size(37, 17);
            this.LabelCest.TabIndex = 12;
            this.LabelCest.Text = "CEST";
            // 
            // TextBoxNcm
            // 
            this.TextBoxNcm.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBoxNcm.Enabled = false;
            this.TextBoxNcm.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.TextBoxNcm.Location = new System.Drawing.Point(8, 85);
            this.TextBoxNcm.Name = "TextBoxNcm";
            this.TextBoxNcm.Size = new System.Drawing.Size(231, 27);
            this.TextBoxNcm.TabIndex = 9;
            // 
            // buttonSelecionarImposto
            // 
            this.buttonSelecionarImposto.BackColor = System.Drawing.Color.White;
            this.buttonSelecionarImposto.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonSelecionarImposto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionarImposto.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarImposto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarImposto.Location = new System.Drawing.Point(482, 34);
            this.buttonSelecionarImposto.Name = "buttonSelecionarImposto";
            this.buttonSelecionarImposto.Size = new System.Drawing.Size(24, 26);
            this.buttonSelecionarImposto.TabIndex = 2;
            this.buttonSelecionarImposto.UseVisualStyleBackColor = false;
            this.buttonSelecionarImposto.Click += new System.EventHandler(this.buttonSelecionarImposto_Click);
            // 
            // buttonCadastrarImposto
            // 
            this.buttonCadastrarImposto.BackColor = System.Drawing.Color.Transparent;
            this.buttonCadastrarImposto.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconAddCadastro;
            this.buttonCadastrarImposto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonCadastrarImposto.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonCadastrarImposto.FlatAppearance.BorderSize = 0;
            this.buttonCadastrarImposto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCadastrarImposto.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.buttonCadastrarImposto.ForeColor = System.Drawing.Color.White;
            this.buttonCadastrarImposto.Location = new System.Drawing.Point(513, 33);
            this.buttonCadastrarImposto.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonCadastrarImposto.Name = "buttonCadastrarImposto";
            this.buttonCadastrarImposto.Padding = new System.Windows.Forms.Padding(10);
            this.buttonCadastrarImposto.Size = new System.Drawing.Size(17, 29);
            this.buttonCadastrarImposto.TabIndex = 43;
            this.buttonCadastrarImposto.TabStop = false;
            this.buttonCadastrarImposto.Text = "Salvar";
            this.buttonCadastrarImposto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCadastrarImposto.UseVisualStyleBackColor = false;
            this.buttonCadastrarImposto.Click += new System.EventHandler(this.buttonCadastrarImposto_Click);
            // 
            // labelImpostoSelecionado
            // 
            this.labelImpostoSelecionado.AutoSize = true;
            this.labelImpostoSelecionado.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelImpostoSelecionado.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelImpostoSelecionado.Location = new System.Drawing.Point(6, 15);
            this.labelImpostoSelecionado.Name = "labelImpostoSelecionado";
            this.labelImpostoSelecionado.Size = new System.Drawing.Size(56, 17);
            this.labelImpostoSelecionado.TabIndex = 0;
            this.labelImpostoSelecionado.Text = "Imposto";
            // 
            // textBoxImposto
            // 
            this.textBoxImposto.Enabled = false;
            this.textBoxImposto.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxImposto.Location = new System.Drawing.Point(9, 33);
            this.textBoxImposto.Name = "textBoxImposto";
            this.textBoxImposto.Size = new System.Drawing.Size(498, 29);
            this.textBoxImposto.TabIndex = 1;
            // 
            // labelSelecioneOArquivoParaRegra
            // 
            this.labelSelecioneOArquivoParaRegra.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSelecioneOArquivoParaRegra.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.labelSelecioneOArquivoParaRegra.ForeColor = System.Drawing.Color.Gray;
            this.labelSelecioneOArquivoParaRegra.Location = new System.Drawing.Point(532, 11);
            this.labelSelecioneOArquivoParaRegra.Name = "labelSelecioneOArquivoParaRegra";
            this.labelSelecioneOArquivoParaRegra.Size = new System.Drawing.Size(479, 218);
            this.labelSelecioneOArquivoParaRegra.TabIndex = 3;
            this.labelSelecioneOArquivoParaRegra.Text = "Selecione o arquivo para criar as regras de imposto";
            this.labelSelecioneOArquivoParaRegra.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelErros
            // 
            this.panelErros.Controls.Add(this.labelNenhumErro);
            this.panelErros.Controls.Add(this.buttonAnalizar);
            this.panelErros.Controls.Add(this.gridControlErros);
            this.panelErros.Controls.Add(this.labelErros);
            this.panelErros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelErros.Location = new System.Drawing.Point(3, 271);
            this.panelErros.Name = "panelErros";
            this.panelErros.Size = new System.Drawing.Size(289, 298);
            this.panelErros.TabIndex = 3;
            // 
            // labelNenhumErro
            // 
            this.labelNenhumErro.AllowDrop = true;
            this.labelNenhumErro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelNenhumErro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumErro.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelNenhumErro.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumErro.Location = new System.Drawing.Point(0, 0);
            this.labelNenhumErro.Name = "labelNenhumErro";
            this.labelNenhumErro.Size = new System.Drawing.Size(289, 298);
            this.labelNenhumErro.TabIndex = 0;
            this.labelNenhumErro.Text = "Nada analisado...";
            this.labelNenhumErro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonAnalizar
            // 
            this.buttonAnalizar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAnalizar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonAnalizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonAnalizar.FlatAppearance.BorderSize = 0;
            this.buttonAnalizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAnalizar.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.buttonAnalizar.ForeColor = System.Drawing.Color.White;
            this.buttonAnalizar.Image = global::OBTETIX.Telas.Properties.Resources.IconAnalizar;
            this.buttonAnalizar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAnalizar.Location = new System.Drawing.Point(0, 252);
            this.buttonAnalizar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonAnalizar.Name = "buttonAnalizar";
            this.buttonAnalizar.Padding = new System.Windows.Forms.Padding(10);
            this.buttonAnalizar.Size = new System.Drawing.Size(292, 46);
            this.buttonAnalizar.TabIndex = 3;
            this.buttonAnalizar.Text = "Analisar [F3]";
            this.buttonAnalizar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAnalizar.UseVisualStyleBackColor = false;
            this.buttonAnalizar.Click += new System.EventHandler(this.buttonAnalizar_Click);
            // 
            // gridControlErros
            // 
            this.gridControlErros.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            gridLevelNode6.RelationName = "Level1";
            this.gridControlErros.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode6});
            this.gridControlErros.Location = new System.Drawing.Point(0, 53);
            this.gridControlErros.MainView = this.gridViewErros;
            this.gridControlErros.Name = "gridControlErros";
            this.gridControlErros.Size = new System.Drawing.Size(292, 199);
            this.gridControlErros.TabIndex = 2;
            this.toolTip1.SetToolTip(this.gridControlErros, "Clique duas vezes para vizualizar os erros");
            this.gridControlErros.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewErros});
            // 
            // gridViewErros
            // 
            this.gridViewErros.Appearance.Row.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.gridViewErros.Appearance.Row.Options.UseFont = true;
            this.gridViewErros.GridControl = this.gridControlErros;
            this.gridViewErros.Name = "gridViewErros";
            this.gridViewErros.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridViewErros.OptionsBehavior.Editable = false;
            this.gridViewErros.OptionsFilter.AllowFilterEditor = false;
            this.gridViewErros.OptionsMenu.EnableColumnMenu = false;
            this.gridViewErros.OptionsMenu.EnableFooterMenu = false;
            this.gridViewErros.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewErros.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewErros.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewErros.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewErros.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridViewErros.OptionsMenu.ShowSplitItem = false;
            this.gridViewErros.OptionsView.ShowGroupPanel = false;
            this.gridViewErros.DoubleClick += new System.EventHandler(this.gridViewErros_DoubleClick);
            // 
            // labelErros
            // 
            this.labelErros.AllowDrop = true;
            this.labelErros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelErros.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelErros.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelErros.ForeColor = System.Drawing.Color.Gray;
            this.labelErros.Location = new System.Drawing.Point(0, 0);
            this.labelErros.Name = "labelErros";
            this.labelErros.Size = new System.Drawing.Size(292, 53);
            this.labelErros.TabIndex = 1;
            this.labelErros.Text = "Erros : 0";
            this.labelErros.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanelLista
            // 
            this.tableLayoutPanelLista.ColumnCount = 1;
            this.tableLayoutPanelLista.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelLista.Controls.Add(this.panelLista, 0, 0);
            this.tableLayoutPanelLista.Controls.Add(this.panelInfoGrid, 0, 1);
            this.tableLayoutPanelLista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelLista.Location = new System.Drawing.Point(298, 271);
            this.tableLayoutPanelLista.Name = "tableLayoutPanelLista";
            this.tableLayoutPanelLista.RowCount = 2;
            this.tableLayoutPanelLista.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelLista.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelLista.Size = new System.Drawing.Size(727, 298);
            this.tableLayoutPanelLista.TabIndex = 0;
            // 
            // panelLista
            // 
            this.panelLista.Controls.Add(this.gridControlProdutos);
            this.panelLista.Controls.Add(this.labelNenhumProduto);
            this.panelLista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLista.Location = new System.Drawing.Point(3, 3);
            this.panelLista.Name = "panelLista";
            this.panelLista.Size = new System.Drawing.Size(721, 252);
            this.panelLista.TabIndex = 2;
            // 
            // gridControlProdutos
            // 
            this.gridControlProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlProdutos.Location = new System.Drawing.Point(0, 0);
            this.gridControlProdutos.MainView = this.gridViewProdutos;
            this.gridControlProdutos.Name = "gridControlProdutos";
            this.gridControlProdutos.Size = new System.Drawing.Size(721, 252);
            this.gridControlProdutos.TabIndex = 0;
            this.gridControlProdutos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProdutos});
            this.gridControlProdutos.Visible = false;
            // 
            // gridViewProdutos
            // 
            this.gridViewProdutos.Appearance.Row.Font = new System.Drawing.Font("Segoe WP", 8.25F);
            this.gridViewProdutos.Appearance.Row.Options.UseFont = true;
            this.gridViewProdutos.GridControl = this.gridControlProdutos;
            this.gridViewProdutos.Name = "gridViewProdutos";
            this.gridViewProdutos.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridViewProdutos.OptionsFilter.AllowFilterEditor = false;
            this.gridViewProdutos.OptionsMenu.EnableColumnMenu = false;
            this.gridViewProdutos.OptionsMenu.EnableFooterMenu = false;
            this.gridViewProdutos.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewProdutos.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewProdutos.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewProdutos.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewProdutos.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridViewProdutos.OptionsMenu.ShowSplitItem = false;
            this.gridViewProdutos.OptionsView.ShowGroupPanel = false;
            // 
            // labelNenhumProduto
            // 
            this.labelNenhumProduto.AllowDrop = true;
            this.labelNenhumProduto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelNenhumProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumProduto.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelNenhumProduto.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumProduto.Location = new System.Drawing.Point(0, 0);
            this.labelNenhumProduto.Name = "labelNenhumProduto";
            this.labelNenhumProduto.Size = new System.Drawing.Size(721, 252);
            this.labelNenhumProduto.TabIndex = 51;
            this.labelNenhumProduto.Text = "Nenhum produto importado";
            this.labelNenhumProduto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelInfoGrid
            // 
            this.panelInfoGrid.Controls.Add(this.buttonExportarResultado);
            this.panelInfoGrid.Controls.Add(this.buttonRemoverFiltro);
            this.panelInfoGrid.Controls.Add(this.labelLinhasFiltradas);
            this.panelInfoGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInfoGrid.Location = new System.Drawing.Point(3, 261);
            this.panelInfoGrid.Name = "panelInfoGrid";
            this.panelInfoGrid.Size = new System.Drawing.Size(721, 34);
            this.panelInfoGrid.TabIndex = 3;
            this.panelInfoGrid.Visible = false;
            // 
            // buttonExportarResultado
            // 
            this.buttonExportarResultado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(103)))), ((int)(((byte)(64)))));
            this.buttonExportarResultado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonExportarResultado.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonExportarResultado.FlatAppearance.BorderSize = 0;
            this.buttonExportarResultado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExportarResultado.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.buttonExportarResultado.ForeColor = System.Drawing.Color.White;
            this.buttonExportarResultado.Image = global::OBTETIX.Telas.Properties.Resources.IconExcel;
            this.buttonExportarResultado.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExportarResultado.Location = new System.Drawing.Point(137, 0);
            this.buttonExportarResultado.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonExportarResultado.Name = "buttonExportarResultado";
            this.buttonExportarResultado.Padding = new System.Windows.Forms.Padding(3);
            this.buttonExportarResultado.Size = new System.Drawing.Size(123, 34);
            this.buttonExportarResultado.TabIndex = 54;
            this.buttonExportarResultado.Text = "Exportar";
            this.buttonExportarResultado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExportarResultado.UseVisualStyleBackColor = false;
            this.buttonExportarResultado.Click += new System.EventHandler(this.buttonExportarResultado_Click);
            // 
            // buttonRemoverFiltro
            // 
            this.buttonRemoverFiltro.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(126)))), ((int)(((byte)(34)))));
            this.buttonRemoverFiltro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonRemoverFiltro.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonRemoverFiltro.FlatAppearance.BorderSize = 0;
            this.buttonRemoverFiltro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemoverFiltro.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.buttonRemoverFiltro.ForeColor = System.Drawing.Color.White;
            this.buttonRemoverFiltro.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.buttonRemoverFiltro.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRemoverFiltro.Location = new System.Drawing.Point(0, 0);
            this.buttonRemoverFiltro.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonRemoverFiltro.Name = "buttonRemoverFiltro";
            this.buttonRemoverFiltro.Padding = new System.Windows.Forms.Padding(3);
            this.buttonRemoverFiltro.Size = new System.Drawing.Size(137, 34);
            this.buttonRemoverFiltro.TabIndex = 0;
            this.buttonRemoverFiltro.Text = "Remover filtro";
            this.buttonRemoverFiltro.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRemoverFiltro.UseVisualStyleBackColor = false;
            this.buttonRemoverFiltro.Click += new System.EventHandler(this.buttonRemoverFiltro_Click);
            // 
            // labelLinhasFiltradas
            // 
            this.labelLinhasFiltradas.AllowDrop = true;
            this.labelLinhasFiltradas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLinhasFiltradas.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelLinhasFiltradas.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelLinhasFiltradas.ForeColor = System.Drawing.Color.Gray;
            this.labelLinhasFiltradas.Location = new System.Drawing.Point(392, 0);
            this.labelLinhasFiltradas.Name = "labelLinhasFiltradas";
            this.labelLinhasFiltradas.Size = new System.Drawing.Size(329, 34);
            this.labelLinhasFiltradas.TabIndex = 52;
            this.labelLinhasFiltradas.Text = "0";
            this.labelLinhasFiltradas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toggleSwitchIntegracao
            // 
            this.toggleSwitchIntegracao.Enabled = false;
            this.toggleSwitchIntegracao.Location = new System.Drawing.Point(770, 189);
            this.toggleSwitchIntegracao.Name = "toggleSwitchStatusProduto";
            this.toggleSwitchIntegracao.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.toggleSwitchIntegracao.Properties.Appearance.Options.UseBackColor = true;
            this.toggleSwitchIntegracao.Properties.Appearance.Options.UseBorderColor = true;
            this.toggleSwitchIntegracao.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchIntegracao.Properties.Appearance.Options.UseForeColor = true;
            this.toggleSwitchIntegracao.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.Lime;
            this.toggleSwitchIntegracao.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchIntegracao.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchIntegracao.Properties.OffText = "Não gerar integração";
            this.toggleSwitchIntegracao.Properties.OnText = "Gerar integração";
            this.toggleSwitchIntegracao.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toggleSwitchIntegracao.ShowToolTips = false;
            this.toggleSwitchIntegracao.Size = new System.Drawing.Size(238, 28);
            this.toggleSwitchIntegracao.TabIndex = 42;
            this.toggleSwitchIntegracao.TabStop = false;
            // 
            // FormRepasseProdutoLayout
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 652);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1044, 691);
            this.Name = "FormRepasseProdutoLayout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Repasse de Cadastro de Produto";
            this.Load += new System.EventHandler(this.FormRepasseProdutoLayout_Load);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.FormRepasseProdutoLayout_DragEnter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormRepasseProdutoLayout_KeyDown);
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panelBotoes.ResumeLayout(false);
            this.panelCadastro.ResumeLayout(false);
            this.tabControlPrincipal.ResumeLayout(false);
            this.tabPageDadosPadrao.ResumeLayout(false);
            this.tabPageDadosPadrao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMargem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDiasBalanca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFracionado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEstoqueMaximo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCompra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPrecocusto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPrecoVenda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEstoqueMinimo)).EndInit();
            this.tabPageImpostos.ResumeLayout(false);
            this.tabPageImpostos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRegraRepasse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRegraRepasse)).EndInit();
            this.panelErros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlErros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewErros)).EndInit();
            this.tableLayoutPanelLista.ResumeLayout(false);
            this.panelLista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).EndInit();
            this.panelInfoGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchIntegracao.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
