namespace OBTETIX.Telas.TelasPDV
{
  partial class AlterarItemNaVenda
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlterarItemNaVenda));
      this.BtnSair = new System.Windows.Forms.Button();
      this.buttonConfirmar = new System.Windows.Forms.Button();
      this.LabelDescricaoProduto = new System.Windows.Forms.Label();
      this.numericUpDownQuantidade = new System.Windows.Forms.NumericUpDown();
      this.labelQuantidade = new System.Windows.Forms.Label();
      this.buttonRemoverItemDaVenda = new System.Windows.Forms.Button();
      this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
      this.toggleSwitchValeTroca = new DevExpress.XtraEditors.ToggleSwitch();
      this.tableLayoutPanelCabecalho = new System.Windows.Forms.TableLayoutPanel();
      this.buttonVerImagem = new System.Windows.Forms.Button();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.buttonRemoverPromocao = new System.Windows.Forms.Button();
      this.numericUpDownPacotes = new System.Windows.Forms.NumericUpDown();
      this.label1 = new System.Windows.Forms.Label();
      this.labelDescontoBloqueado = new System.Windows.Forms.Label();
      this.labelQtdPromocao = new System.Windows.Forms.Label();
      this.labelSemPromocao = new System.Windows.Forms.Label();
      this.labelVendedor = new System.Windows.Forms.Label();
      this.textBoxVendedor = new System.Windows.Forms.TextBox();
      this.buttonSelecionarVendedor = new System.Windows.Forms.Button();
      this.labelValorUnitario = new System.Windows.Forms.Label();
      this.numericUpDownValorUnitario = new System.Windows.Forms.NumericUpDown();
      this.numericUpDownDesconto = new System.Windows.Forms.NumericUpDown();
      this.labelDesconto = new System.Windows.Forms.Label();
      this.numericUpDownAcrescimo = new System.Windows.Forms.NumericUpDown();
      this.labelAcrescimo = new System.Windows.Forms.Label();
      this.labelPacotes = new System.Windows.Forms.Label();
      this.textBoxDescricaoPacote = new System.Windows.Forms.TextBox();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQuantidade)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchValeTroca.Properties)).BeginInit();
      this.tableLayoutPanelCabecalho.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPacotes)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValorUnitario)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDesconto)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAcrescimo)).BeginInit();
      this.SuspendLayout();
      // 
      // BtnSair
      // 
      this.BtnSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
      this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.BtnSair.FlatAppearance.BorderSize = 0;
      this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10.25F);
      this.BtnSair.ForeColor = System.Drawing.Color.White;
      this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.BtnSair.Location = new System.Drawing.Point(8, 341);
      this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
      this.BtnSair.Name = "BtnSair";
      this.BtnSair.Padding = new System.Windows.Forms.Padding(5);
      this.BtnSair.Size = new System.Drawing.Size(143, 42);
      this.BtnSair.TabIndex = 20;
      this.BtnSair.Text = "Sair";
      this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.BtnSair.UseVisualStyleBackColor = false;
      this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
      // 
      // buttonConfirmar
      // 
      this.buttonConfirmar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.buttonConfirmar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
      this.buttonConfirmar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.buttonConfirmar.FlatAppearance.BorderSize = 0;
      this.buttonConfirmar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.buttonConfirmar.Font = new System.Drawing.Font("Segoe WP", 10.25F);
      this.buttonConfirmar.ForeColor = System.Drawing.Color.White;
      this.buttonConfirmar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.buttonConfirmar.Location = new System.Drawing.Point(316, 341);
      this.buttonConfirmar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
      this.buttonConfirmar.Name = "buttonConfirmar";
      this.buttonConfirmar.Padding = new System.Windows.Forms.Padding(5);
      this.buttonConfirmar.Size = new System.Drawing.Size(140, 53);
      this.buttonConfirmar.TabIndex = 19;
      this.buttonConfirmar.Text = "Confirmar [F5]";
      this.buttonConfirmar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.buttonConfirmar.UseVisualStyleBackColor = false;
      this.buttonConfirmar.Click += new System.EventHandler(this.buttonConfirmar_Click);
      // 
      // LabelDescricaoProduto
      // 
      this.LabelDescricaoProduto.Dock = System.Windows.Forms.DockStyle.Fill;
      this.LabelDescricaoProduto.Font = new System.Drawing.Font("Segoe WP", 8F, System.Drawing.FontStyle.Bold);
      this.LabelDescricaoProduto.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
      this.LabelDescricaoProduto.Location = new System.Drawing.Point(0, 0);
      this.LabelDescricaoProduto.Margin = new System.Windows.Forms.Padding(0);
      this.LabelDescricaoProduto.Name = "LabelDescricaoProduto";
      this.LabelDescricaoProduto.Size = new System.Drawing.Size(384, 41);
      this.LabelDescricaoProduto.TabIndex = 0;
      this.LabelDescricaoProduto.Text = "DESCRIÇÃO DO PRODUTO";
      this.LabelDescricaoProduto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // numericUpDownQuantidade
      // 
      this.numericUpDownQuantidade.DecimalPlaces = 3;
      this.numericUpDownQuantidade.Font = new System.Drawing.Font("Segoe WP", 15F);
      this.numericUpDownQuantidade.Location = new System.Drawing.Point(8, 61);
      this.numericUpDownQuantidade.Maximum = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
      this.numericUpDownQuantidade.Name = "numericUpDownQuantidade";
      this.numericUpDownQuantidade.Size = new System.Drawing.Size(140, 34);
      this.numericUpDownQuantidade.TabIndex = 1;
      this.numericUpDownQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.numericUpDownQuantidade.Click += new System.EventHandler(this.textBoxQuantidade_Click);
      this.numericUpDownQuantidade.Enter += new System.EventHandler(this.textBoxQuantidade_Enter);
      this.numericUpDownQuantidade.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxQuantidade_KeyDown);
      this.numericUpDownQuantidade.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxQuantidade_Validating);
      // 
      // labelQuantidade
      // 
      this.labelQuantidade.AutoSize = true;
      this.labelQuantidade.Font = new System.Drawing.Font("Segoe WP", 10F);
      this.labelQuantidade.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
      this.labelQuantidade.Location = new System.Drawing.Point(4, 41);
      this.labelQuantidade.Name = "labelQuantidade";
      this.labelQuantidade.Size = new System.Drawing.Size(81, 19);
      this.labelQuantidade.TabIndex = 0;
      this.labelQuantidade.Text = "Quantidade";
      this.labelQuantidade.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // buttonRemoverItemDaVenda
      // 
      this.buttonRemoverItemDaVenda.BackColor = System.Drawing.Color.White;
      this.buttonRemoverItemDaVenda.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.buttonRemoverItemDaVenda.FlatAppearance.BorderColor = System.Drawing.Color.IndianRed;
      this.buttonRemoverItemDaVenda.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.buttonRemoverItemDaVenda.Font = new System.Drawing.Font("Segoe WP", 10.25F);
      this.buttonRemoverItemDaVenda.ForeColor = System.Drawing.Color.IndianRed;
      this.buttonRemoverItemDaVenda.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.buttonRemoverItemDaVenda.Location = new System.Drawing.Point(8, 278);
      this.buttonRemoverItemDaVenda.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
      this.buttonRemoverItemDaVenda.Name = "buttonRemoverItemDaVenda";
      this.buttonRemoverItemDaVenda.Padding = new System.Windows.Forms.Padding(5);
      this.buttonRemoverItemDaVenda.Size = new System.Drawing.Size(143, 54);
      this.buttonRemoverItemDaVenda.TabIndex = 16;
      this.buttonRemoverItemDaVenda.TabStop = false;
      this.buttonRemoverItemDaVenda.Text = "Remover [F3]";
      this.buttonRemoverItemDaVenda.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.buttonRemoverItemDaVenda.UseVisualStyleBackColor = false;
      this.buttonRemoverItemDaVenda.Click += new System.EventHandler(this.buttonRemoverItemDaVenda_Click);
      // 
      // LabelAdministrarAcessos
      // 
      this.LabelAdministrarAcessos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.LabelAdministrarAcessos.AutoSize = true;
      this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
      this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.LabelAdministrarAcessos.Location = new System.Drawing.Point(8, 388);
      this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
      this.LabelAdministrarAcessos.Size = new System.Drawing.Size(111, 16);
      this.LabelAdministrarAcessos.TabIndex = 21;
      this.LabelAdministrarAcessos.TabStop = true;
      this.LabelAdministrarAcessos.Text = "Administrar acessos";
      this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
      // 
      // toggleSwitchValeTroca
      // 
      this.toggleSwitchValeTroca.Location = new System.Drawing.Point(165, 227);
      this.toggleSwitchValeTroca.Name = "toggleSwitchValeTroca";
      this.toggleSwitchValeTroca.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 13.25F);
      this.toggleSwitchValeTroca.Properties.Appearance.Options.UseBackColor = true;
      this.toggleSwitchValeTroca.Properties.Appearance.Options.UseBorderColor = true;
      this.toggleSwitchValeTroca.Properties.Appearance.Options.UseFont = true;
      this.toggleSwitchValeTroca.Properties.Appearance.Options.UseForeColor = true;
      this.toggleSwitchValeTroca.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.Lime;
      this.toggleSwitchValeTroca.Properties.LookAndFeel.SkinName = "Office 2016 Black";
      this.toggleSwitchValeTroca.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
      this.toggleSwitchValeTroca.Properties.OffText = "Não gerar vale Troca";
      this.toggleSwitchValeTroca.Properties.OnText = "Gerar vale Troca";
      this.toggleSwitchValeTroca.ShowToolTips = false;
      this.toggleSwitchValeTroca.Size = new System.Drawing.Size(291, 34);
      this.toggleSwitchValeTroca.TabIndex = 15;
      this.toggleSwitchValeTroca.TabStop = false;
      this.toggleSwitchValeTroca.Toggled += new System.EventHandler(this.toggleSwitchStatusProduto_Toggled);
      // 
      // tableLayoutPanelCabecalho
      // 
      this.tableLayoutPanelCabecalho.ColumnCount = 2;
      this.tableLayoutPanelCabecalho.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 82.9582F));
      this.tableLayoutPanelCabecalho.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.0418F));
      this.tableLayoutPanelCabecalho.Controls.Add(this.buttonVerImagem, 1, 0);
      this.tableLayoutPanelCabecalho.Controls.Add(this.LabelDescricaoProduto, 0, 0);
      this.tableLayoutPanelCabecalho.Dock = System.Windows.Forms.DockStyle.Top;
      this.tableLayoutPanelCabecalho.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanelCabecalho.Margin = new System.Windows.Forms.Padding(0);
      this.tableLayoutPanelCabecalho.Name = "tableLayoutPanelCabecalho";
      this.tableLayoutPanelCabecalho.RowCount = 1;
      this.tableLayoutPanelCabecalho.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanelCabecalho.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
      this.tableLayoutPanelCabecalho.Size = new System.Drawing.Size(464, 41);
      this.tableLayoutPanelCabecalho.TabIndex = 0;
      // 
      // buttonVerImagem
      // 
      this.buttonVerImagem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(89)))), ((int)(((byte)(182)))));
      this.buttonVerImagem.Dock = System.Windows.Forms.DockStyle.Fill;
      this.buttonVerImagem.FlatAppearance.BorderSize = 0;
      this.buttonVerImagem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.buttonVerImagem.Font = new System.Drawing.Font("Segoe WP", 9F);
      this.buttonVerImagem.ForeColor = System.Drawing.Color.White;
      this.buttonVerImagem.Image = global::OBTETIX.Telas.Properties.Resources.IconImagem;
      this.buttonVerImagem.Location = new System.Drawing.Point(384, 0);
      this.buttonVerImagem.Margin = new System.Windows.Forms.Padding(0);
      this.buttonVerImagem.Name = "buttonVerImagem";
      this.buttonVerImagem.Size = new System.Drawing.Size(80, 41);
      this.buttonVerImagem.TabIndex = 1;
      this.buttonVerImagem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.toolTip1.SetToolTip(this.buttonVerImagem, "Clique para ver a imagem do produto");
      this.buttonVerImagem.UseVisualStyleBackColor = false;
      this.buttonVerImagem.Click += new System.EventHandler(this.buttonVerImagem_Click);
      // 
      // buttonRemoverPromocao
      // 
      this.buttonRemoverPromocao.BackColor = System.Drawing.Color.White;
      this.buttonRemoverPromocao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.buttonRemoverPromocao.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
      this.buttonRemoverPromocao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.buttonRemoverPromocao.Font = new System.Drawing.Font("Segoe WP", 10.25F);
      this.buttonRemoverPromocao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
      this.buttonRemoverPromocao.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.buttonRemoverPromocao.Location = new System.Drawing.Point(165, 278);
      this.buttonRemoverPromocao.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
      this.buttonRemoverPromocao.Name = "buttonRemoverPromocao";
      this.buttonRemoverPromocao.Padding = new System.Windows.Forms.Padding(5);
      this.buttonRemoverPromocao.Size = new System.Drawing.Size(291, 54);
      this.buttonRemoverPromocao.TabIndex = 18;
      this.buttonRemoverPromocao.TabStop = false;
      this.buttonRemoverPromocao.Text = "Remover promoção";
      this.buttonRemoverPromocao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.toolTip1.SetToolTip(this.buttonRemoverPromocao, "Remover a promoção aplicada ao produto");
      this.buttonRemoverPromocao.UseVisualStyleBackColor = false;
      this.buttonRemoverPromocao.Visible = false;
      this.buttonRemoverPromocao.Click += new System.EventHandler(this.buttonRemoverPromocao_Click);
      // 
      // numericUpDownPacotes
      // 
      this.numericUpDownPacotes.Font = new System.Drawing.Font("Segoe WP", 15F);
      this.numericUpDownPacotes.Location = new System.Drawing.Point(8, 175);
      this.numericUpDownPacotes.Maximum = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
      this.numericUpDownPacotes.Name = "numericUpDownPacotes";
      this.numericUpDownPacotes.Size = new System.Drawing.Size(140, 34);
      this.numericUpDownPacotes.TabIndex = 11;
      this.numericUpDownPacotes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.toolTip1.SetToolTip(this.numericUpDownPacotes, "Indicar número de pacotes, utilizado na impressão de entregas.");
      this.numericUpDownPacotes.Click += new System.EventHandler(this.textBoxPacotes_Click);
      this.numericUpDownPacotes.Enter += new System.EventHandler(this.textBoxPacotes_Enter);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Font = new System.Drawing.Font("Segoe WP", 10F);
      this.label1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
      this.label1.Location = new System.Drawing.Point(4, 210);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(112, 19);
      this.label1.TabIndex = 22;
      this.label1.Text = "Descrição Pacote";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.toolTip1.SetToolTip(this.label1, "Padrão: \"Pacote\"");
      // 
      // labelDescontoBloqueado
      // 
      this.labelDescontoBloqueado.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Bold);
      this.labelDescontoBloqueado.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
      this.labelDescontoBloqueado.Location = new System.Drawing.Point(165, 73);
      this.labelDescontoBloqueado.Name = "labelDescontoBloqueado";
      this.labelDescontoBloqueado.Size = new System.Drawing.Size(292, 24);
      this.labelDescontoBloqueado.TabIndex = 3;
      this.labelDescontoBloqueado.Text = "99,99% - DESCONTO PROMOCIONAL";
      this.labelDescontoBloqueado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.labelDescontoBloqueado.Visible = false;
      // 
      // labelQtdPromocao
      // 
      this.labelQtdPromocao.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Bold);
      this.labelQtdPromocao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
      this.labelQtdPromocao.Location = new System.Drawing.Point(165, 41);
      this.labelQtdPromocao.Name = "labelQtdPromocao";
      this.labelQtdPromocao.Size = new System.Drawing.Size(292, 24);
      this.labelQtdPromocao.TabIndex = 2;
      this.labelQtdPromocao.Text = "8 - Quantidade promocional";
      this.labelQtdPromocao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.labelQtdPromocao.Visible = false;
      // 
      // labelSemPromocao
      // 
      this.labelSemPromocao.Font = new System.Drawing.Font("Segoe WP", 10F);
      this.labelSemPromocao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
      this.labelSemPromocao.Location = new System.Drawing.Point(161, 278);
      this.labelSemPromocao.Name = "labelSemPromocao";
      this.labelSemPromocao.Size = new System.Drawing.Size(152, 54);
      this.labelSemPromocao.TabIndex = 17;
      this.labelSemPromocao.Text = "Sem promoção";
      this.labelSemPromocao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // labelVendedor
      // 
      this.labelVendedor.AutoSize = true;
      this.labelVendedor.Font = new System.Drawing.Font("Segoe WP", 10F);
      this.labelVendedor.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
      this.labelVendedor.Location = new System.Drawing.Point(161, 155);
      this.labelVendedor.Name = "labelVendedor";
      this.labelVendedor.Size = new System.Drawing.Size(69, 19);
      this.labelVendedor.TabIndex = 12;
      this.labelVendedor.Text = "Vendedor";
      this.labelVendedor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // textBoxVendedor
      // 
      this.textBoxVendedor.Enabled = false;
      this.textBoxVendedor.Font = new System.Drawing.Font("Segoe WP", 15F);
      this.textBoxVendedor.Location = new System.Drawing.Point(165, 175);
      this.textBoxVendedor.Name = "textBoxVendedor";
      this.textBoxVendedor.Size = new System.Drawing.Size(291, 34);
      this.textBoxVendedor.TabIndex = 13;
      // 
      // buttonSelecionarVendedor
      // 
      this.buttonSelecionarVendedor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonSelecionarVendedor.BackColor = System.Drawing.SystemColors.Window;
      this.buttonSelecionarVendedor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.buttonSelecionarVendedor.FlatAppearance.BorderSize = 0;
      this.buttonSelecionarVendedor.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Window;
      this.buttonSelecionarVendedor.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Window;
      this.buttonSelecionarVendedor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.buttonSelecionarVendedor.Font = new System.Drawing.Font("Segoe WP", 9F);
      this.buttonSelecionarVendedor.ForeColor = System.Drawing.Color.White;
      this.buttonSelecionarVendedor.Image = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
      this.buttonSelecionarVendedor.Location = new System.Drawing.Point(414, 176);
      this.buttonSelecionarVendedor.Margin = new System.Windows.Forms.Padding(0);
      this.buttonSelecionarVendedor.Name = "buttonSelecionarVendedor";
      this.buttonSelecionarVendedor.Size = new System.Drawing.Size(38, 32);
      this.buttonSelecionarVendedor.TabIndex = 14;
      this.buttonSelecionarVendedor.TabStop = false;
      this.buttonSelecionarVendedor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.buttonSelecionarVendedor.UseVisualStyleBackColor = false;
      this.buttonSelecionarVendedor.Click += new System.EventHandler(this.buttonSelecionarVendedor_Click);
      // 
      // labelValorUnitario
      // 
      this.labelValorUnitario.AutoSize = true;
      this.labelValorUnitario.Font = new System.Drawing.Font("Segoe WP", 10F);
      this.labelValorUnitario.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
      this.labelValorUnitario.Location = new System.Drawing.Point(4, 98);
      this.labelValorUnitario.Name = "labelValorUnitario";
      this.labelValorUnitario.Size = new System.Drawing.Size(94, 19);
      this.labelValorUnitario.TabIndex = 4;
      this.labelValorUnitario.Text = "Valor Unitário";
      this.labelValorUnitario.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // numericUpDownValorUnitario
      // 
      this.numericUpDownValorUnitario.DecimalPlaces = 2;
      this.numericUpDownValorUnitario.Font = new System.Drawing.Font("Segoe WP", 15F);
      this.numericUpDownValorUnitario.Location = new System.Drawing.Point(8, 118);
      this.numericUpDownValorUnitario.Maximum = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
      this.numericUpDownValorUnitario.Name = "numericUpDownValorUnitario";
      this.numericUpDownValorUnitario.Size = new System.Drawing.Size(140, 34);
      this.numericUpDownValorUnitario.TabIndex = 5;
      this.numericUpDownValorUnitario.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.numericUpDownValorUnitario.Enter += new System.EventHandler(this.numericUpDownValorUnitario_Enter);
      this.numericUpDownValorUnitario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDownValorUnitario_KeyDown);
      this.numericUpDownValorUnitario.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDownValorUnitario_Validating);
      // 
      // numericUpDownDesconto
      // 
      this.numericUpDownDesconto.DecimalPlaces = 2;
      this.numericUpDownDesconto.Font = new System.Drawing.Font("Segoe WP", 15F);
      this.numericUpDownDesconto.Location = new System.Drawing.Point(165, 118);
      this.numericUpDownDesconto.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            131072});
      this.numericUpDownDesconto.Name = "numericUpDownDesconto";
      this.numericUpDownDesconto.Size = new System.Drawing.Size(140, 34);
      this.numericUpDownDesconto.TabIndex = 7;
      this.numericUpDownDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.numericUpDownDesconto.ValueChanged += new System.EventHandler(this.numericUpDownDesconto_ValueChanged);
      this.numericUpDownDesconto.Enter += new System.EventHandler(this.textBoxDesconto_Enter);
      this.numericUpDownDesconto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxDesconto_KeyDown);
      this.numericUpDownDesconto.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxDesconto_Validating);
      // 
      // labelDesconto
      // 
      this.labelDesconto.AutoSize = true;
      this.labelDesconto.Font = new System.Drawing.Font("Segoe WP", 10F);
      this.labelDesconto.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
      this.labelDesconto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.labelDesconto.Location = new System.Drawing.Point(161, 98);
      this.labelDesconto.Name = "labelDesconto";
      this.labelDesconto.Size = new System.Drawing.Size(90, 19);
      this.labelDesconto.TabIndex = 6;
      this.labelDesconto.Text = "Desconto (%)";
      this.labelDesconto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // numericUpDownAcrescimo
      // 
      this.numericUpDownAcrescimo.DecimalPlaces = 2;
      this.numericUpDownAcrescimo.Font = new System.Drawing.Font("Segoe WP", 15F);
      this.numericUpDownAcrescimo.Location = new System.Drawing.Point(316, 118);
      this.numericUpDownAcrescimo.Maximum = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
      this.numericUpDownAcrescimo.Name = "numericUpDownAcrescimo";
      this.numericUpDownAcrescimo.Size = new System.Drawing.Size(140, 34);
      this.numericUpDownAcrescimo.TabIndex = 9;
      this.numericUpDownAcrescimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.numericUpDownAcrescimo.ValueChanged += new System.EventHandler(this.numericUpDownAcrescimo_ValueChanged);
      this.numericUpDownAcrescimo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDownAcrescimo_KeyDown);
      this.numericUpDownAcrescimo.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDownAcrescimo_Validating);
      // 
      // labelAcrescimo
      // 
      this.labelAcrescimo.AutoSize = true;
      this.labelAcrescimo.Font = new System.Drawing.Font("Segoe WP", 10F);
      this.labelAcrescimo.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
      this.labelAcrescimo.Location = new System.Drawing.Point(313, 98);
      this.labelAcrescimo.Name = "labelAcrescimo";
      this.labelAcrescimo.Size = new System.Drawing.Size(94, 19);
      this.labelAcrescimo.TabIndex = 8;
      this.labelAcrescimo.Text = "Acréscimo (%)";
      this.labelAcrescimo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // labelPacotes
      // 
      this.labelPacotes.AutoSize = true;
      this.labelPacotes.Font = new System.Drawing.Font("Segoe WP", 10F);
      this.labelPacotes.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
      this.labelPacotes.Location = new System.Drawing.Point(4, 155);
      this.labelPacotes.Name = "labelPacotes";
      this.labelPacotes.Size = new System.Drawing.Size(56, 19);
      this.labelPacotes.TabIndex = 10;
      this.labelPacotes.Text = "Pacotes";
      this.labelPacotes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // textBoxDescricaoPacote
      // 
      this.textBoxDescricaoPacote.Font = new System.Drawing.Font("Segoe WP", 15F);
      this.textBoxDescricaoPacote.Location = new System.Drawing.Point(8, 232);
      this.textBoxDescricaoPacote.MaxLength = 50;
      this.textBoxDescricaoPacote.Name = "textBoxDescricaoPacote";
      this.textBoxDescricaoPacote.Size = new System.Drawing.Size(144, 34);
      this.textBoxDescricaoPacote.TabIndex = 23;
      // 
      // AlterarItemNaVenda
      // 
      this.AccessibleName = "VENDA-ALTERAR-ITEM";
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(464, 416);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.textBoxDescricaoPacote);
      this.Controls.Add(this.buttonSelecionarVendedor);
      this.Controls.Add(this.labelPacotes);
      this.Controls.Add(this.numericUpDownPacotes);
      this.Controls.Add(this.labelAcrescimo);
      this.Controls.Add(this.numericUpDownAcrescimo);
      this.Controls.Add(this.labelValorUnitario);
      this.Controls.Add(this.numericUpDownValorUnitario);
      this.Controls.Add(this.labelVendedor);
      this.Controls.Add(this.tableLayoutPanelCabecalho);
      this.Controls.Add(this.toggleSwitchValeTroca);
      this.Controls.Add(this.LabelAdministrarAcessos);
      this.Controls.Add(this.buttonRemoverPromocao);
      this.Controls.Add(this.buttonRemoverItemDaVenda);
      this.Controls.Add(this.labelDesconto);
      this.Controls.Add(this.labelQuantidade);
      this.Controls.Add(this.BtnSair);
      this.Controls.Add(this.buttonConfirmar);
      this.Controls.Add(this.labelSemPromocao);
      this.Controls.Add(this.numericUpDownDesconto);
      this.Controls.Add(this.numericUpDownQuantidade);
      this.Controls.Add(this.labelDescontoBloqueado);
      this.Controls.Add(this.labelQtdPromocao);
      this.Controls.Add(this.textBoxVendedor);
      this.Font = new System.Drawing.Font("Segoe WP", 10F);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.KeyPreview = true;
      this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "AlterarItemNaVenda";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Alterar Item na Venda";
      this.Load += new System.EventHandler(this.AlterarItemNaVenda_Load);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AlterarItemNaVenda_KeyDown);
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQuantidade)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchValeTroca.Properties)).EndInit();
      this.tableLayoutPanelCabecalho.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPacotes)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValorUnitario)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDesconto)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAcrescimo)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.Button BtnSair;
    private System.Windows.Forms.Button buttonConfirmar;
    private System.Windows.Forms.Label LabelDescricaoProduto;
    private System.Windows.Forms.NumericUpDown numericUpDownQuantidade;
    private System.Windows.Forms.Label labelQuantidade;
    private System.Windows.Forms.Button buttonRemoverItemDaVenda;
    private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
    private DevExpress.XtraEditors.ToggleSwitch toggleSwitchValeTroca;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanelCabecalho;
    private System.Windows.Forms.Button buttonVerImagem;
    private System.Windows.Forms.ToolTip toolTip1;
    private System.Windows.Forms.Label labelDescontoBloqueado;
    private System.Windows.Forms.Label labelQtdPromocao;
    private System.Windows.Forms.Button buttonRemoverPromocao;
    private System.Windows.Forms.Label labelSemPromocao;
    private System.Windows.Forms.Label labelVendedor;
    private System.Windows.Forms.TextBox textBoxVendedor;
    private System.Windows.Forms.Button buttonSelecionarVendedor;
    private System.Windows.Forms.Label labelValorUnitario;
    private System.Windows.Forms.NumericUpDown numericUpDownValorUnitario;
    private System.Windows.Forms.NumericUpDown numericUpDownDesconto;
    private System.Windows.Forms.Label labelDesconto;
    private System.Windows.Forms.NumericUpDown numericUpDownAcrescimo;
    private System.Windows.Forms.Label labelAcrescimo;
    private System.Windows.Forms.Label labelPacotes;
    private System.Windows.Forms.NumericUpDown numericUpDownPacotes;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox textBoxDescricaoPacote;
  }
}
