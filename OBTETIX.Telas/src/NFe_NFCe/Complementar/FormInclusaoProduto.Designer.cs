namespace OBTETIX.Telas.NFe_NFCe.Complementar
{
    partial class FormInclusaoProduto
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormInclusaoProduto));
            this.tabPageProduto = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageProduto = new DevExpress.XtraTab.XtraTabPage();
            this.buttonCest = new System.Windows.Forms.Button();
            this.buttonUnidade = new System.Windows.Forms.Button();
            this.textBoxCodigo = new System.Windows.Forms.TextBox();
            this.comboBoxUnidade = new System.Windows.Forms.ComboBox();
            this.textBoxDescricao = new System.Windows.Forms.TextBox();
            this.LabelUnidade = new System.Windows.Forms.Label();
            this.btnBuscaNCM = new System.Windows.Forms.Button();
            this.textBoxNCM = new System.Windows.Forms.TextBox();
            this.labelNCM = new System.Windows.Forms.Label();
            this.labelOrig = new System.Windows.Forms.Label();
            this.comboBoxOrigemMercadoria = new System.Windows.Forms.ComboBox();
            this.numericUpDownQuantidade = new System.Windows.Forms.NumericUpDown();
            this.labelCfop = new System.Windows.Forms.Label();
            this.labelQuantidade = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.textBoxCFOP = new System.Windows.Forms.TextBox();
            this.numericUpDownValor = new System.Windows.Forms.NumericUpDown();
            this.labelValorProduto = new System.Windows.Forms.Label();
            this.comboBoxCSOSN = new System.Windows.Forms.ComboBox();
            this.labelCodigo = new System.Windows.Forms.Label();
            this.labelCSOSN = new System.Windows.Forms.Label();
            this.labelDescricao = new System.Windows.Forms.Label();
            this.labelCEST = new System.Windows.Forms.Label();
            this.textBoxCEST = new System.Windows.Forms.TextBox();
            this.xtraTabPageIPI = new DevExpress.XtraTab.XtraTabPage();
            this.numericUpDownBCIPI = new System.Windows.Forms.NumericUpDown();
            this.labelBCIPI = new System.Windows.Forms.Label();
            this.numericUpDownValorIPI = new System.Windows.Forms.NumericUpDown();
            this.labelValorIPI = new System.Windows.Forms.Label();
            this.TextBoxAliqIpi = new System.Windows.Forms.NumericUpDown();
            this.ComboBoxCstIpi = new System.Windows.Forms.ComboBox();
            this.ComboBoxEnquadramentoIPI = new System.Windows.Forms.ComboBox();
            this.LabelEnquadamentoIPI = new System.Windows.Forms.Label();
            this.LabelCSTIPI = new System.Windows.Forms.Label();
            this.LabelAliquotaIPI = new System.Windows.Forms.Label();
            this.xtraTabPageICMS = new DevExpress.XtraTab.XtraTabPage();
            this.groupBoxVendasSelecionadas = new System.Windows.Forms.GroupBox();
            this.numericUpDownVrFCP = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDownAliqFCP = new System.Windows.Forms.NumericUpDown();
            this.labelAliqFCP = new System.Windows.Forms.Label();
            this.numericUpDownBcFCP = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownValorICMS = new System.Windows.Forms.NumericUpDown();
            this.comboBoxCSTICMS = new System.Windows.Forms.ComboBox();
            this.LabelModICMS = new System.Windows.Forms.Label();
            this.textBoxAliquotaICMS = new System.Windows.Forms.NumericUpDown();
            this.labelValorICMS = new System.Windows.Forms.Label();
            this.TextBoxBCIcms = new System.Windows.Forms.NumericUpDown();
            this.ComboBoxModICMS = new System.Windows.Forms.ComboBox();
            this.LabelAliquotaICMS = new System.Windows.Forms.Label();
            this.LabelCSTicms = new System.Windows.Forms.Label();
            this.LabelValorBCICMS = new System.Windows.Forms.Label();
            this.xtraTabPageST = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.numericUpDownVrFCPRet = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.numericUpDownAliqFCPRet = new System.Windows.Forms.NumericUpDown();
            this.labelFCPRet = new System.Windows.Forms.Label();
            this.numericUpDownBcFCPRet = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.numericUpDownVrFCPSt = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDownAliqFCPSt = new System.Windows.Forms.NumericUpDown();
            this.labelAliqFCPST = new System.Windows.Forms.Label();
            this.numericUpDownBcFCPSt = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDownValorICMSST = new System.Windows.Forms.NumericUpDown();
            this.labelValorICMSST = new System.Windows.Forms.Label();
            this.comboBoxModSt = new System.Windows.Forms.ComboBox();
            this.textBoxValorBCST = new System.Windows.Forms.NumericUpDown();
            this.labelAliqIcmsSt = new System.Windows.Forms.Label();
            this.textBoxAliqSt = new System.Windows.Forms.NumericUpDown();
            this.labelModST = new System.Windows.Forms.Label();
            this.labelValorBcSt = new System.Windows.Forms.Label();
            this.BtnConfirmar = new System.Windows.Forms.Button();
            this.buttonSair = new System.Windows.Forms.Button();
            this.gridProdutos = new DevExpress.XtraGrid.GridControl();
            this.gridViewProdutos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelProdutos = new System.Windows.Forms.Label();
            this.toggleSwitchEhComplementoDeNota = new DevExpress.XtraEditors.ToggleSwitch();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageProduto)).BeginInit();
            this.tabPageProduto.SuspendLayout();
            this.xtraTabPageProduto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQuantidade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValor)).BeginInit();
            this.xtraTabPageIPI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBCIPI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValorIPI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxAliqIpi)).BeginInit();
            this.xtraTabPageICMS.SuspendLayout();
            this.groupBoxVendasSelecionadas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVrFCP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAliqFCP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBcFCP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValorICMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAliquotaICMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxBCIcms)).BeginInit();
            this.xtraTabPageST.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVrFCPRet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAliqFCPRet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBcFCPRet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVrFCPSt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAliqFCPSt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBcFCPSt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValorICMSST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxValorBCST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAliqSt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchEhComplementoDeNota.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPageProduto
            // 
            this.tabPageProduto.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageProduto.Appearance.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.tabPageProduto.Appearance.Options.UseBackColor = true;
            this.tabPageProduto.Appearance.Options.UseFont = true;
            this.tabPageProduto.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.tabPageProduto.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.tabPageProduto.Location = new System.Drawing.Point(13, 362);
            this.tabPageProduto.LookAndFeel.SkinName = "Office 2013";
            this.tabPageProduto.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.tabPageProduto.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tabPageProduto.Name = "tabPageProduto";
            this.tabPageProduto.PaintStyleName = "Skin";
            this.tabPageProduto.SelectedTabPage = this.xtraTabPageProduto;
            this.tabPageProduto.Size = new System.Drawing.Size(756, 202);
            this.tabPageProduto.TabIndex = 5;
            this.tabPageProduto.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageProduto,
            this.xtraTabPageIPI,
            this.xtraTabPageICMS,
            this.xtraTabPageST});
            // 
            // xtraTabPageProduto
            // 
            this.xtraTabPageProduto.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageProduto.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageProduto.Controls.Add(this.buttonCest);
            this.xtraTabPageProduto.Controls.Add(this.buttonUnidade);
            this.xtraTabPageProduto.Controls.Add(this.textBoxCodigo);
            this.xtraTabPageProduto.Controls.Add(this.comboBoxUnidade);
            this.xtraTabPageProduto.Controls.Add(this.textBoxDescricao);
            this.xtraTabPageProduto.Controls.Add(this.LabelUnidade);
            this.xtraTabPageProduto.Controls.Add(this.btnBuscaNCM);
            this.xtraTabPageProduto.Controls.Add(this.textBoxNCM);
            this.xtraTabPageProduto.Controls.Add(this.labelNCM);
            this.xtraTabPageProduto.Controls.Add(this.labelOrig);
            this.xtraTabPageProduto.Controls.Add(this.comboBoxOrigemMercadoria);
            this.xtraTabPageProduto.Controls.Add(this.numericUpDownQuantidade);
            this.xtraTabPageProduto.Controls.Add(this.labelCfop);
            this.xtraTabPageProduto.Controls.Add(this.labelQuantidade);
            this.xtraTabPageProduto.Controls.Add(this.button1);
            this.xtraTabPageProduto.Controls.Add(this.textBoxCFOP);
            this.xtraTabPageProduto.Controls.Add(this.numericUpDownValor);
            this.xtraTabPageProduto.Controls.Add(this.labelValorProduto);
            this.xtraTabPageProduto.Controls.Add(this.comboBoxCSOSN);
            this.xtraTabPageProduto.Controls.Add(this.labelCodigo);
            this.xtraTabPageProduto.Controls.Add(this.labelCSOSN);
            this.xtraTabPageProduto.Controls.Add(this.labelDescricao);
            this.xtraTabPageProduto.Controls.Add(this.labelCEST);
            this.xtraTabPageProduto.Controls.Add(this.textBoxCEST);
            this.xtraTabPageProduto.Name = "xtraTabPageProduto";
            this.xtraTabPageProduto.Size = new System.Drawing.Size(752, 171);
            this.xtraTabPageProduto.Text = "Produto";
            // 
            // buttonCest
            // 
            this.buttonCest.BackColor = System.Drawing.Color.White;
            this.buttonCest.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonCest.BackgroundImage")));
            this.buttonCest.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonCest.FlatAppearance.BorderSize = 0;
            this.buttonCest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCest.Location = new System.Drawing.Point(709, 137);
            this.buttonCest.Name = "buttonCest";
            this.buttonCest.Size = new System.Drawing.Size(21, 20);
            this.buttonCest.TabIndex = 65;
            this.buttonCest.UseVisualStyleBackColor = false;
            this.buttonCest.Click += new System.EventHandler(this.buttonCest_Click);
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
            this.buttonUnidade.Location = new System.Drawing.Point(717, 29);
            this.buttonUnidade.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonUnidade.Name = "buttonUnidade";
            this.buttonUnidade.Padding = new System.Windows.Forms.Padding(10);
            this.buttonUnidade.Size = new System.Drawing.Size(18, 27);
            this.buttonUnidade.TabIndex = 21;
            this.buttonUnidade.TabStop = false;
            this.buttonUnidade.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonUnidade.UseVisualStyleBackColor = false;
            this.buttonUnidade.Click += new System.EventHandler(this.buttonUnidade_Click);
            // 
            // textBoxCodigo
            // 
            this.textBoxCodigo.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxCodigo.Location = new System.Drawing.Point(25, 29);
            this.textBoxCodigo.Name = "textBoxCodigo";
            this.textBoxCodigo.Size = new System.Drawing.Size(162, 29);
            this.textBoxCodigo.TabIndex = 10;
            this.textBoxCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxCodigo_KeyDown);
            // 
            // comboBoxUnidade
            // 
            this.comboBoxUnidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUnidade.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxUnidade.FormattingEnabled = true;
            this.comboBoxUnidade.Location = new System.Drawing.Point(529, 29);
            this.comboBoxUnidade.Name = "comboBoxUnidade";
            this.comboBoxUnidade.Size = new System.Drawing.Size(182, 29);
            this.comboBoxUnidade.TabIndex = 20;
            this.comboBoxUnidade.SelectedIndexChanged += new System.EventHandler(this.comboBoxUnidade_SelectedIndexChanged);
            this.comboBoxUnidade.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxUnidade_KeyDown);
            // 
            // textBoxDescricao
            // 
            this.textBoxDescricao.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxDescricao.Location = new System.Drawing.Point(193, 29);
            this.textBoxDescricao.Name = "textBoxDescricao";
            this.textBoxDescricao.Size = new System.Drawing.Size(330, 29);
            this.textBoxDescricao.TabIndex = 15;
            this.textBoxDescricao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxDescricao_KeyDown);
            // 
            // LabelUnidade
            // 
            this.LabelUnidade.AutoSize = true;
            this.LabelUnidade.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelUnidade.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LabelUnidade.Location = new System.Drawing.Point(526, 10);
            this.LabelUnidade.Name = "LabelUnidade";
            this.LabelUnidade.Size = new System.Drawing.Size(57, 17);
            this.LabelUnidade.TabIndex = 96;
            this.LabelUnidade.Text = "Unidade";
            // 
            // btnBuscaNCM
            // 
            this.btnBuscaNCM.BackColor = System.Drawing.Color.White;
            this.btnBuscaNCM.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBuscaNCM.BackgroundImage")));
            this.btnBuscaNCM.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBuscaNCM.FlatAppearance.BorderSize = 0;
            this.btnBuscaNCM.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBuscaNCM.Location = new System.Drawing.Point(243, 137);
            this.btnBuscaNCM.Name = "btnBuscaNCM";
            this.btnBuscaNCM.Size = new System.Drawing.Size(16, 20);
            this.btnBuscaNCM.TabIndex = 50;
            this.btnBuscaNCM.UseVisualStyleBackColor = false;
            this.btnBuscaNCM.Click += new System.EventHandler(this.btnBuscaNCM_Click);
            // 
            // textBoxNCM
            // 
            this.textBoxNCM.Enabled = false;
            this.textBoxNCM.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxNCM.Location = new System.Drawing.Point(25, 132);
            this.textBoxNCM.Name = "textBoxNCM";
            this.textBoxNCM.Size = new System.Drawing.Size(238, 29);
            this.textBoxNCM.TabIndex = 45;
            this.textBoxNCM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxNCM_KeyDown);
            // 
            // labelNCM
            // 
            this.labelNCM.AutoSize = true;
            this.labelNCM.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelNCM.Location = new System.Drawing.Point(22, 111);
            this.labelNCM.Name = "labelNCM";
            this.labelNCM.Size = new System.Drawing.Size(41, 19);
            this.labelNCM.TabIndex = 65;
            this.labelNCM.Text = "NCM";
            // 
            // labelOrig
            // 
            this.labelOrig.AutoSize = true;
            this.labelOrig.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelOrig.Location = new System.Drawing.Point(269, 113);
            this.labelOrig.Name = "labelOrig";
            this.labelOrig.Size = new System.Drawing.Size(36, 19);
            this.labelOrig.TabIndex = 66;
            this.labelOrig.Text = "Orig";
            // 
            // comboBoxOrigemMercadoria
            // 
            this.comboBoxOrigemMercadoria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOrigemMercadoria.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.comboBoxOrigemMercadoria.FormattingEnabled = true;
            this.comboBoxOrigemMercadoria.Location = new System.Drawing.Point(272, 132);
            this.comboBoxOrigemMercadoria.Name = "comboBoxOrigemMercadoria";
            this.comboBoxOrigemMercadoria.Size = new System.Drawing.Size(235, 29);
            this.comboBoxOrigemMercadoria.TabIndex = 55;
            // 
            // numericUpDownQuantidade
            // 
            this.numericUpDownQuantidade.DecimalPlaces = 2;
            this.numericUpDownQuantidade.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownQuantidade.Location = new System.Drawing.Point(195, 81);
            this.numericUpDownQuantidade.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numericUpDownQuantidade.Name = "numericUpDownQuantidade";
            this.numericUpDownQuantidade.Size = new System.Drawing.Size(164, 29);
            this.numericUpDownQuantidade.TabIndex = 25;
            this.numericUpDownQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownQuantidade.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDownQuantidade_KeyDown);
            // 
            // labelCfop
            // 
            this.labelCfop.AutoSize = true;
            this.labelCfop.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelCfop.Location = new System.Drawing.Point(589, 61);
            this.labelCfop.Name = "labelCfop";
            this.labelCfop.Size = new System.Drawing.Size(44, 19);
            this.labelCfop.TabIndex = 68;
            this.labelCfop.Text = "CFOP";
            // 
            // labelQuantidade
            // 
            this.labelQuantidade.AutoSize = true;
            this.labelQuantidade.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelQuantidade.Location = new System.Drawing.Point(189, 62);
            this.labelQuantidade.Name = "labelQuantidade";
            this.labelQuantidade.Size = new System.Drawing.Size(155, 19);
            this.labelQuantidade.TabIndex = 82;
            this.labelQuantidade.Text = "Quantidade do Produto";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.White;
            this.button1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button1.BackgroundImage")));
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(706, 85);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(23, 20);
            this.button1.TabIndex = 40;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.buttonCFOP_Click);
            // 
            // textBoxCFOP
            // 
            this.textBoxCFOP.Enabled = false;
            this.textBoxCFOP.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxCFOP.Location = new System.Drawing.Point(591, 80);
            this.textBoxCFOP.Name = "textBoxCFOP";
            this.textBoxCFOP.Size = new System.Drawing.Size(140, 29);
            this.textBoxCFOP.TabIndex = 35;
            this.textBoxCFOP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxCFOP_KeyDown);
            // 
            // numericUpDownValor
            // 
            this.numericUpDownValor.DecimalPlaces = 2;
            this.numericUpDownValor.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownValor.Location = new System.Drawing.Point(24, 81);
            this.numericUpDownValor.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.numericUpDownValor.Name = "numericUpDownValor";
            this.numericUpDownValor.Size = new System.Drawing.Size(164, 29);
            this.numericUpDownValor.TabIndex = 22;
            this.numericUpDownValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownValor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDownValor_KeyDown);
            // 
            // labelValorProduto
            // 
            this.labelValorProduto.AutoSize = true;
            this.labelValorProduto.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelValorProduto.Location = new System.Drawing.Point(21, 62);
            this.labelValorProduto.Name = "labelValorProduto";
            this.labelValorProduto.Size = new System.Drawing.Size(115, 19);
            this.labelValorProduto.TabIndex = 81;
            this.labelValorProduto.Text = "Valor do Produto";
            // 
            // comboBoxCSOSN
            // 
            this.comboBoxCSOSN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCSOSN.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.comboBoxCSOSN.FormattingEnabled = true;
            this.comboBoxCSOSN.Location = new System.Drawing.Point(365, 81);
            this.comboBoxCSOSN.Name = "comboBoxCSOSN";
            this.comboBoxCSOSN.Size = new System.Drawing.Size(220, 29);
            this.comboBoxCSOSN.TabIndex = 30;
            this.comboBoxCSOSN.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxCSOSN_KeyDown);
            // 
            // labelCodigo
            // 
            this.labelCodigo.AutoSize = true;
            this.labelCodigo.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelCodigo.Location = new System.Drawing.Point(21, 10);
            this.labelCodigo.Name = "labelCodigo";
            this.labelCodigo.Size = new System.Drawing.Size(53, 19);
            this.labelCodigo.TabIndex = 80;
            this.labelCodigo.Text = "Código";
            // 
            // labelCSOSN
            // 
            this.labelCSOSN.AutoSize = true;
            this.labelCSOSN.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelCSOSN.Location = new System.Drawing.Point(361, 62);
            this.labelCSOSN.Name = "labelCSOSN";
            this.labelCSOSN.Size = new System.Drawing.Size(53, 19);
            this.labelCSOSN.TabIndex = 76;
            this.labelCSOSN.Text = "CSOSN";
            // 
            // labelDescricao
            // 
            this.labelDescricao.AutoSize = true;
            this.labelDescricao.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelDescricao.Location = new System.Drawing.Point(189, 10);
            this.labelDescricao.Name = "labelDescricao";
            this.labelDescricao.Size = new System.Drawing.Size(67, 19);
            this.labelDescricao.TabIndex = 79;
            this.labelDescricao.Text = "Descrição";
            // 
            // labelCEST
            // 
            this.labelCEST.AutoSize = true;
            this.labelCEST.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelCEST.Location = new System.Drawing.Point(510, 113);
            this.labelCEST.Name = "labelCEST";
            this.labelCEST.Size = new System.Drawing.Size(39, 19);
            this.labelCEST.TabIndex = 77;
            this.labelCEST.Text = "CEST";
            // 
            // textBoxCEST
            // 
            this.textBoxCEST.Enabled = false;
            this.textBoxCEST.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxCEST.Location = new System.Drawing.Point(513, 132);
            this.textBoxCEST.Name = "textBoxCEST";
            this.textBoxCEST.Size = new System.Drawing.Size(219, 29);
            this.textBoxCEST.TabIndex = 60;
            // 
            // xtraTabPageIPI
            // 
            this.xtraTabPageIPI.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageIPI.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageIPI.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabPageIPI.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPageIPI.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xtraTabPageIPI.Controls.Add(this.numericUpDownBCIPI);
            this.xtraTabPageIPI.Controls.Add(this.labelBCIPI);
            this.xtraTabPageIPI.Controls.Add(this.numericUpDownValorIPI);
            this.xtraTabPageIPI.Controls.Add(this.labelValorIPI);
            this.xtraTabPageIPI.Controls.Add(this.TextBoxAliqIpi);
            this.xtraTabPageIPI.Controls.Add(this.ComboBoxCstIpi);
            this.xtraTabPageIPI.Controls.Add(this.ComboBoxEnquadramentoIPI);
            this.xtraTabPageIPI.Controls.Add(this.LabelEnquadamentoIPI);
            this.xtraTabPageIPI.Controls.Add(this.LabelCSTIPI);
            this.xtraTabPageIPI.Controls.Add(this.LabelAliquotaIPI);
            this.xtraTabPageIPI.Name = "xtraTabPageIPI";
            this.xtraTabPageIPI.Size = new System.Drawing.Size(752, 171);
            this.xtraTabPageIPI.Text = "IPI";
            this.xtraTabPageIPI.TooltipIconType = DevExpress.Utils.ToolTipIconType.Asterisk;
            // 
            // numericUpDownBCIPI
            // 
            this.numericUpDownBCIPI.DecimalPlaces = 2;
            this.numericUpDownBCIPI.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownBCIPI.Location = new System.Drawing.Point(273, 29);
            this.numericUpDownBCIPI.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numericUpDownBCIPI.Name = "numericUpDownBCIPI";
            this.numericUpDownBCIPI.Size = new System.Drawing.Size(191, 29);
            this.numericUpDownBCIPI.TabIndex = 80;
            this.numericUpDownBCIPI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownBCIPI.ValueChanged += new System.EventHandler(this.numericUpDownBCIPI_ValueChanged);
            // 
            // labelBCIPI
            // 
            this.labelBCIPI.AutoSize = true;
            this.labelBCIPI.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelBCIPI.Location = new System.Drawing.Point(271, 6);
            this.labelBCIPI.Name = "labelBCIPI";
            this.labelBCIPI.Size = new System.Drawing.Size(46, 19);
            this.labelBCIPI.TabIndex = 16;
            this.labelBCIPI.Text = "BC IPI";
            // 
            // numericUpDownValorIPI
            // 
            this.numericUpDownValorIPI.DecimalPlaces = 2;
            this.numericUpDownValorIPI.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownValorIPI.Location = new System.Drawing.Point(470, 91);
            this.numericUpDownValorIPI.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numericUpDownValorIPI.Name = "numericUpDownValorIPI";
            this.numericUpDownValorIPI.Size = new System.Drawing.Size(191, 29);
            this.numericUpDownValorIPI.TabIndex = 90;
            this.numericUpDownValorIPI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownValorIPI.ValueChanged += new System.EventHandler(this.numericUpDownValorIPI_ValueChanged);
            // 
            // labelValorIPI
            // 
            this.labelValorIPI.AutoSize = true;
            this.labelValorIPI.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelValorIPI.Location = new System.Drawing.Point(468, 68);
            this.labelValorIPI.Name = "labelValorIPI";
            this.labelValorIPI.Size = new System.Drawing.Size(61, 19);
            this.labelValorIPI.TabIndex = 6;
            this.labelValorIPI.Text = "Valor IPI";
            // 
            // TextBoxAliqIpi
            // 
            this.TextBoxAliqIpi.DecimalPlaces = 2;
            this.TextBoxAliqIpi.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.TextBoxAliqIpi.Location = new System.Drawing.Point(273, 91);
            this.TextBoxAliqIpi.Name = "TextBoxAliqIpi";
            this.TextBoxAliqIpi.Size = new System.Drawing.Size(191, 29);
            this.TextBoxAliqIpi.TabIndex = 85;
            this.TextBoxAliqIpi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextBoxAliqIpi.ValueChanged += new System.EventHandler(this.TextBoxAliqIpi_ValueChanged);
            // 
            // ComboBoxCstIpi
            // 
            this.ComboBoxCstIpi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxCstIpi.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.ComboBoxCstIpi.FormattingEnabled = true;
            this.ComboBoxCstIpi.Location = new System.Drawing.Point(8, 29);
            this.ComboBoxCstIpi.Name = "ComboBoxCstIpi";
            this.ComboBoxCstIpi.Size = new System.Drawing.Size(259, 29);
            this.ComboBoxCstIpi.TabIndex = 75;
            // 
            // ComboBoxEnquadramentoIPI
            // 
            this.ComboBoxEnquadramentoIPI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxEnquadramentoIPI.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.ComboBoxEnquadramentoIPI.FormattingEnabled = true;
            this.ComboBoxEnquadramentoIPI.Location = new System.Drawing.Point(8, 90);
            this.ComboBoxEnquadramentoIPI.Name = "ComboBoxEnquadramentoIPI";
            this.ComboBoxEnquadramentoIPI.Size = new System.Drawing.Size(259, 29);
            this.ComboBoxEnquadramentoIPI.TabIndex = 80;
            // 
            // LabelEnquadamentoIPI
            // 
            this.LabelEnquadamentoIPI.AutoSize = true;
            this.LabelEnquadamentoIPI.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.LabelEnquadamentoIPI.Location = new System.Drawing.Point(4, 67);
            this.LabelEnquadamentoIPI.Name = "LabelEnquadamentoIPI";
            this.LabelEnquadamentoIPI.Size = new System.Drawing.Size(146, 19);
            this.LabelEnquadamentoIPI.TabIndex = 4;
            this.LabelEnquadamentoIPI.Text = "Enquadramento de IPI";
            // 
            // LabelCSTIPI
            // 
            this.LabelCSTIPI.AutoSize = true;
            this.LabelCSTIPI.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.LabelCSTIPI.Location = new System.Drawing.Point(4, 7);
            this.LabelCSTIPI.Name = "LabelCSTIPI";
            this.LabelCSTIPI.Size = new System.Drawing.Size(52, 19);
            this.LabelCSTIPI.TabIndex = 0;
            this.LabelCSTIPI.Text = "CST IPI";
            // 
            // LabelAliquotaIPI
            // 
            this.LabelAliquotaIPI.AutoSize = true;
            this.LabelAliquotaIPI.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.LabelAliquotaIPI.Location = new System.Drawing.Point(271, 68);
            this.LabelAliquotaIPI.Name = "LabelAliquotaIPI";
            this.LabelAliquotaIPI.Size = new System.Drawing.Size(122, 19);
            this.LabelAliquotaIPI.TabIndex = 2;
            this.LabelAliquotaIPI.Text = "Aliquota de IPI (%)";
            // 
            // xtraTabPageICMS
            // 
            this.xtraTabPageICMS.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageICMS.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageICMS.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabPageICMS.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPageICMS.Controls.Add(this.groupBoxVendasSelecionadas);
            this.xtraTabPageICMS.Controls.Add(this.numericUpDownValorICMS);
            this.xtraTabPageICMS.Controls.Add(this.comboBoxCSTICMS);
            this.xtraTabPageICMS.Controls.Add(this.LabelModICMS);
            this.xtraTabPageICMS.Controls.Add(this.textBoxAliquotaICMS);
            this.xtraTabPageICMS.Controls.Add(this.labelValorICMS);
            this.xtraTabPageICMS.Controls.Add(this.TextBoxBCIcms);
            this.xtraTabPageICMS.Controls.Add(this.ComboBoxModICMS);
            this.xtraTabPageICMS.Controls.Add(this.LabelAliquotaICMS);
            this.xtraTabPageICMS.Controls.Add(this.LabelCSTicms);
            this.xtraTabPageICMS.Controls.Add(this.LabelValorBCICMS);
            this.xtraTabPageICMS.Name = "xtraTabPageICMS";
            this.xtraTabPageICMS.Size = new System.Drawing.Size(752, 171);
            this.xtraTabPageICMS.Text = "ICMS";
            // 
            // groupBoxVendasSelecionadas
            // 
            this.groupBoxVendasSelecionadas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxVendasSelecionadas.Controls.Add(this.numericUpDownVrFCP);
            this.groupBoxVendasSelecionadas.Controls.Add(this.label3);
            this.groupBoxVendasSelecionadas.Controls.Add(this.numericUpDownAliqFCP);
            this.groupBoxVendasSelecionadas.Controls.Add(this.labelAliqFCP);
            this.groupBoxVendasSelecionadas.Controls.Add(this.numericUpDownBcFCP);
            this.groupBoxVendasSelecionadas.Controls.Add(this.label1);
            this.groupBoxVendasSelecionadas.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxVendasSelecionadas.Location = new System.Drawing.Point(7, 68);
            this.groupBoxVendasSelecionadas.Name = "groupBoxVendasSelecionadas";
            this.groupBoxVendasSelecionadas.Size = new System.Drawing.Size(732, 91);
            this.groupBoxVendasSelecionadas.TabIndex = 131;
            this.groupBoxVendasSelecionadas.TabStop = false;
            this.groupBoxVendasSelecionadas.Text = "FCP";
            // 
            // numericUpDownVrFCP
            // 
            this.numericUpDownVrFCP.DecimalPlaces = 2;
            this.numericUpDownVrFCP.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.numericUpDownVrFCP.Location = new System.Drawing.Point(358, 46);
            this.numericUpDownVrFCP.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownVrFCP.Name = "numericUpDownVrFCP";
            this.numericUpDownVrFCP.Size = new System.Drawing.Size(164, 27);
            this.numericUpDownVrFCP.TabIndex = 147;
            this.numericUpDownVrFCP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownVrFCP.ValueChanged += new System.EventHandler(this.numericUpDownVrFCP_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.label3.Location = new System.Drawing.Point(354, 24);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 19);
            this.label3.TabIndex = 148;
            this.label3.Text = "Valor FCP";
            // 
            // numericUpDownAliqFCP
            // 
            this.numericUpDownAliqFCP.DecimalPlaces = 2;
            this.numericUpDownAliqFCP.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.numericUpDownAliqFCP.Location = new System.Drawing.Point(188, 46);
            this.numericUpDownAliqFCP.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownAliqFCP.Name = "numericUpDownAliqFCP";
            this.numericUpDownAliqFCP.Size = new System.Drawing.Size(164, 27);
            this.numericUpDownAliqFCP.TabIndex = 145;
            this.numericUpDownAliqFCP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownAliqFCP.ValueChanged += new System.EventHandler(this.numericUpDownAliqFCP_ValueChanged);
            // 
            // labelAliqFCP
            // 
            this.labelAliqFCP.AutoSize = true;
            this.labelAliqFCP.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelAliqFCP.Location = new System.Drawing.Point(184, 24);
            this.labelAliqFCP.Margin = new System.Windows.Forms.Padding(0);
            this.labelAliqFCP.Name = "labelAliqFCP";
            this.labelAliqFCP.Size = new System.Drawing.Size(111, 19);
            this.labelAliqFCP.TabIndex = 146;
            this.labelAliqFCP.Text = "Alíquota FCP (%)";
            // 
            // numericUpDownBcFCP
            // 
            this.numericUpDownBcFCP.DecimalPlaces = 2;
            this.numericUpDownBcFCP.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.numericUpDownBcFCP.Location = new System.Drawing.Point(18, 46);
            this.numericUpDownBcFCP.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownBcFCP.Name = "numericUpDownBcFCP";
            this.numericUpDownBcFCP.Size = new System.Drawing.Size(164, 27);
            this.numericUpDownBcFCP.TabIndex = 143;
            this.numericUpDownBcFCP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownBcFCP.ValueChanged += new System.EventHandler(this.numericUpDownBcFCP_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.label1.Location = new System.Drawing.Point(14, 24);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(168, 19);
            this.label1.TabIndex = 144;
            this.label1.Text = "Valor Base de Cálculo FCP";
            // 
            // numericUpDownValorICMS
            // 
            this.numericUpDownValorICMS.DecimalPlaces = 2;
            this.numericUpDownValorICMS.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownValorICMS.Location = new System.Drawing.Point(597, 34);
            this.numericUpDownValorICMS.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownValorICMS.Name = "numericUpDownValorICMS";
            this.numericUpDownValorICMS.Size = new System.Drawing.Size(142, 29);
            this.numericUpDownValorICMS.TabIndex = 130;
            this.numericUpDownValorICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownValorICMS.ValueChanged += new System.EventHandler(this.numericUpDownValorICMS_ValueChanged);
            // 
            // comboBoxCSTICMS
            // 
            this.comboBoxCSTICMS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCSTICMS.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.comboBoxCSTICMS.FormattingEnabled = true;
            this.comboBoxCSTICMS.Location = new System.Drawing.Point(7, 33);
            this.comboBoxCSTICMS.Name = "comboBoxCSTICMS";
            this.comboBoxCSTICMS.Size = new System.Drawing.Size(142, 29);
            this.comboBoxCSTICMS.TabIndex = 110;
            // 
            // LabelModICMS
            // 
            this.LabelModICMS.AutoSize = true;
            this.LabelModICMS.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.LabelModICMS.Location = new System.Drawing.Point(151, 11);
            this.LabelModICMS.Name = "LabelModICMS";
            this.LabelModICMS.Size = new System.Drawing.Size(118, 19);
            this.LabelModICMS.TabIndex = 4;
            this.LabelModICMS.Text = "Modalidade ICMS";
            // 
            // textBoxAliquotaICMS
            // 
            this.textBoxAliquotaICMS.DecimalPlaces = 2;
            this.textBoxAliquotaICMS.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxAliquotaICMS.Location = new System.Drawing.Point(449, 34);
            this.textBoxAliquotaICMS.Name = "textBoxAliquotaICMS";
            this.textBoxAliquotaICMS.Size = new System.Drawing.Size(142, 29);
            this.textBoxAliquotaICMS.TabIndex = 125;
            this.textBoxAliquotaICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxAliquotaICMS.ValueChanged += new System.EventHandler(this.textBoxAliquotaICMS_ValueChanged);
            // 
            // labelValorICMS
            // 
            this.labelValorICMS.AutoSize = true;
            this.labelValorICMS.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelValorICMS.Location = new System.Drawing.Point(593, 12);
            this.labelValorICMS.Name = "labelValorICMS";
            this.labelValorICMS.Size = new System.Drawing.Size(78, 19);
            this.labelValorICMS.TabIndex = 10;
            this.labelValorICMS.Text = "Valor ICMS";
            // 
            // TextBoxBCIcms
            // 
            this.TextBoxBCIcms.DecimalPlaces = 2;
            this.TextBoxBCIcms.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.TextBoxBCIcms.Location = new System.Drawing.Point(301, 34);
            this.TextBoxBCIcms.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.TextBoxBCIcms.Name = "TextBoxBCIcms";
            this.TextBoxBCIcms.Size = new System.Drawing.Size(142, 29);
            this.TextBoxBCIcms.TabIndex = 120;
            this.TextBoxBCIcms.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextBoxBCIcms.ValueChanged += new System.EventHandler(this.TextBoxBCIcms_ValueChanged);
            // 
            // ComboBoxModICMS
            // 
            this.ComboBoxModICMS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxModICMS.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.ComboBoxModICMS.FormattingEnabled = true;
            this.ComboBoxModICMS.Location = new System.Drawing.Point(155, 33);
            this.ComboBoxModICMS.Name = "ComboBoxModICMS";
            this.ComboBoxModICMS.Size = new System.Drawing.Size(142, 29);
            this.ComboBoxModICMS.TabIndex = 115;
            // 
            // LabelAliquotaICMS
            // 
            this.LabelAliquotaICMS.AutoSize = true;
            this.LabelAliquotaICMS.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.LabelAliquotaICMS.Location = new System.Drawing.Point(445, 12);
            this.LabelAliquotaICMS.Name = "LabelAliquotaICMS";
            this.LabelAliquotaICMS.Size = new System.Drawing.Size(139, 19);
            this.LabelAliquotaICMS.TabIndex = 8;
            this.LabelAliquotaICMS.Text = "Alíquota de ICMS (%)";
            // 
            // LabelCSTicms
            // 
            this.LabelCSTicms.AutoSize = true;
            this.LabelCSTicms.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.LabelCSTicms.Location = new System.Drawing.Point(3, 11);
            this.LabelCSTicms.Name = "LabelCSTicms";
            this.LabelCSTicms.Size = new System.Drawing.Size(69, 19);
            this.LabelCSTicms.TabIndex = 0;
            this.LabelCSTicms.Text = "CST ICMS";
            // 
            // LabelValorBCICMS
            // 
            this.LabelValorBCICMS.AutoSize = true;
            this.LabelValorBCICMS.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.LabelValorBCICMS.Location = new System.Drawing.Point(297, 12);
            this.LabelValorBCICMS.Name = "LabelValorBCICMS";
            this.LabelValorBCICMS.Size = new System.Drawing.Size(62, 19);
            this.LabelValorBCICMS.TabIndex = 12;
            this.LabelValorBCICMS.Text = "Valor BC";
            // 
            // xtraTabPageST
            // 
            this.xtraTabPageST.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageST.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageST.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabPageST.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPageST.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xtraTabPageST.Controls.Add(this.groupBox1);
            this.xtraTabPageST.Controls.Add(this.numericUpDownValorICMSST);
            this.xtraTabPageST.Controls.Add(this.labelValorICMSST);
            this.xtraTabPageST.Controls.Add(this.comboBoxModSt);
            this.xtraTabPageST.Controls.Add(this.textBoxValorBCST);
            this.xtraTabPageST.Controls.Add(this.labelAliqIcmsSt);
            this.xtraTabPageST.Controls.Add(this.textBoxAliqSt);
            this.xtraTabPageST.Controls.Add(this.labelModST);
            this.xtraTabPageST.Controls.Add(this.labelValorBcSt);
            this.xtraTabPageST.Name = "xtraTabPageST";
            this.xtraTabPageST.Size = new System.Drawing.Size(752, 171);
            this.xtraTabPageST.Text = "Substituição Tributária";
            this.xtraTabPageST.TooltipIconType = DevExpress.Utils.ToolTipIconType.Asterisk;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.numericUpDownVrFCPRet);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.numericUpDownAliqFCPRet);
            this.groupBox1.Controls.Add(this.labelFCPRet);
            this.groupBox1.Controls.Add(this.numericUpDownBcFCPRet);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.numericUpDownVrFCPSt);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.numericUpDownAliqFCPSt);
            this.groupBox1.Controls.Add(this.labelAliqFCPST);
            this.groupBox1.Controls.Add(this.numericUpDownBcFCPSt);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox1.Location = new System.Drawing.Point(10, 54);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(730, 114);
            this.groupBox1.TabIndex = 132;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "FCP ST";
            // 
            // numericUpDownVrFCPRet
            // 
            this.numericUpDownVrFCPRet.DecimalPlaces = 2;
            this.numericUpDownVrFCPRet.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.numericUpDownVrFCPRet.Location = new System.Drawing.Point(367, 81);
            this.numericUpDownVrFCPRet.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownVrFCPRet.Name = "numericUpDownVrFCPRet";
            this.numericUpDownVrFCPRet.Size = new System.Drawing.Size(127, 27);
            this.numericUpDownVrFCPRet.TabIndex = 153;
            this.numericUpDownVrFCPRet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownVrFCPRet.ValueChanged += new System.EventHandler(this.numericUpDownVrFCPRet_ValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.label7.Location = new System.Drawing.Point(363, 62);
            this.label7.Margin = new System.Windows.Forms.Padding(0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(112, 19);
            this.label7.TabIndex = 154;
            this.label7.Text = "Valor FCP Retido";
            // 
            // numericUpDownAliqFCPRet
            // 
            this.numericUpDownAliqFCPRet.DecimalPlaces = 2;
            this.numericUpDownAliqFCPRet.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.numericUpDownAliqFCPRet.Location = new System.Drawing.Point(192, 81);
            this.numericUpDownAliqFCPRet.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownAliqFCPRet.Name = "numericUpDownAliqFCPRet";
            this.numericUpDownAliqFCPRet.Size = new System.Drawing.Size(168, 27);
            this.numericUpDownAliqFCPRet.TabIndex = 151;
            this.numericUpDownAliqFCPRet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownAliqFCPRet.ValueChanged += new System.EventHandler(this.numericUpDownAliqFCPRet_ValueChanged);
            // 
            // labelFCPRet
            // 
            this.labelFCPRet.AutoSize = true;
            this.labelFCPRet.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelFCPRet.Location = new System.Drawing.Point(189, 63);
            this.labelFCPRet.Margin = new System.Windows.Forms.Padding(0);
            this.labelFCPRet.Name = "labelFCPRet";
            this.labelFCPRet.Size = new System.Drawing.Size(154, 19);
            this.labelFCPRet.TabIndex = 152;
            this.labelFCPRet.Text = "Alíquota FCP Retido (%)";
            // 
            // numericUpDownBcFCPRet
            // 
            this.numericUpDownBcFCPRet.DecimalPlaces = 2;
            this.numericUpDownBcFCPRet.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.numericUpDownBcFCPRet.Location = new System.Drawing.Point(6, 81);
            this.numericUpDownBcFCPRet.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownBcFCPRet.Name = "numericUpDownBcFCPRet";
            this.numericUpDownBcFCPRet.Size = new System.Drawing.Size(180, 27);
            this.numericUpDownBcFCPRet.TabIndex = 149;
            this.numericUpDownBcFCPRet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownBcFCPRet.ValueChanged += new System.EventHandler(this.numericUpDownBcFCPRet_ValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.label9.Location = new System.Drawing.Point(2, 63);
            this.label9.Margin = new System.Windows.Forms.Padding(0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(175, 19);
            this.label9.TabIndex = 150;
            this.label9.Text = "Base de Cálculo FCP Retido";
            // 
            // numericUpDownVrFCPSt
            // 
            this.numericUpDownVrFCPSt.DecimalPlaces = 2;
            this.numericUpDownVrFCPSt.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.numericUpDownVrFCPSt.Location = new System.Drawing.Point(366, 32);
            this.numericUpDownVrFCPSt.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownVrFCPSt.Name = "numericUpDownVrFCPSt";
            this.numericUpDownVrFCPSt.Size = new System.Drawing.Size(128, 27);
            this.numericUpDownVrFCPSt.TabIndex = 147;
            this.numericUpDownVrFCPSt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownVrFCPSt.ValueChanged += new System.EventHandler(this.numericUpDownVrFCPSt_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.label4.Location = new System.Drawing.Point(362, 14);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 19);
            this.label4.TabIndex = 148;
            this.label4.Text = "Valor FCP";
            // 
            // numericUpDownAliqFCPSt
            // 
            this.numericUpDownAliqFCPSt.DecimalPlaces = 2;
            this.numericUpDownAliqFCPSt.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.numericUpDownAliqFCPSt.Location = new System.Drawing.Point(191, 32);
            this.numericUpDownAliqFCPSt.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownAliqFCPSt.Name = "numericUpDownAliqFCPSt";
            this.numericUpDownAliqFCPSt.Size = new System.Drawing.Size(169, 27);
            this.numericUpDownAliqFCPSt.TabIndex = 145;
            this.numericUpDownAliqFCPSt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownAliqFCPSt.ValueChanged += new System.EventHandler(this.numericUpDownAliqFCPSt_ValueChanged);
            // 
            // labelAliqFCPST
            // 
            this.labelAliqFCPST.AutoSize = true;
            this.labelAliqFCPST.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelAliqFCPST.Location = new System.Drawing.Point(187, 14);
            this.labelAliqFCPST.Margin = new System.Windows.Forms.Padding(0);
            this.labelAliqFCPST.Name = "labelAliqFCPST";
            this.labelAliqFCPST.Size = new System.Drawing.Size(111, 19);
            this.labelAliqFCPST.TabIndex = 146;
            this.labelAliqFCPST.Text = "Alíquota FCP (%)";
            // 
            // numericUpDownBcFCPSt
            // 
            this.numericUpDownBcFCPSt.DecimalPlaces = 2;
            this.numericUpDownBcFCPSt.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.numericUpDownBcFCPSt.Location = new System.Drawing.Point(6, 32);
            this.numericUpDownBcFCPSt.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownBcFCPSt.Name = "numericUpDownBcFCPSt";
            this.numericUpDownBcFCPSt.Size = new System.Drawing.Size(180, 27);
            this.numericUpDownBcFCPSt.TabIndex = 143;
            this.numericUpDownBcFCPSt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownBcFCPSt.ValueChanged += new System.EventHandler(this.numericUpDownBcFCPSt_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.label6.Location = new System.Drawing.Point(2, 14);
            this.label6.Margin = new System.Windows.Forms.Padding(0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(132, 19);
            this.label6.TabIndex = 144;
            this.label6.Text = "Base de Cálculo FCP";
            this.label6.Click += new System.EventHandler(this.label6_Click);
            // 
            // numericUpDownValorICMSST
            // 
            this.numericUpDownValorICMSST.DecimalPlaces = 2;
            this.numericUpDownValorICMSST.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.numericUpDownValorICMSST.Location = new System.Drawing.Point(558, 25);
            this.numericUpDownValorICMSST.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownValorICMSST.Name = "numericUpDownValorICMSST";
            this.numericUpDownValorICMSST.Size = new System.Drawing.Size(155, 27);
            this.numericUpDownValorICMSST.TabIndex = 15;
            this.numericUpDownValorICMSST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownValorICMSST.ValueChanged += new System.EventHandler(this.numericUpDownValorICMSST_ValueChanged);
            // 
            // labelValorICMSST
            // 
            this.labelValorICMSST.AutoSize = true;
            this.labelValorICMSST.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelValorICMSST.Location = new System.Drawing.Point(555, 3);
            this.labelValorICMSST.Margin = new System.Windows.Forms.Padding(0);
            this.labelValorICMSST.Name = "labelValorICMSST";
            this.labelValorICMSST.Size = new System.Drawing.Size(96, 19);
            this.labelValorICMSST.TabIndex = 10;
            this.labelValorICMSST.Text = "Valor ICMS ST";
            // 
            // comboBoxModSt
            // 
            this.comboBoxModSt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxModSt.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.comboBoxModSt.FormattingEnabled = true;
            this.comboBoxModSt.Location = new System.Drawing.Point(10, 24);
            this.comboBoxModSt.Name = "comboBoxModSt";
            this.comboBoxModSt.Size = new System.Drawing.Size(217, 28);
            this.comboBoxModSt.TabIndex = 1;
            // 
            // textBoxValorBCST
            // 
            this.textBoxValorBCST.DecimalPlaces = 2;
            this.textBoxValorBCST.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.textBoxValorBCST.Location = new System.Drawing.Point(236, 25);
            this.textBoxValorBCST.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.textBoxValorBCST.Name = "textBoxValorBCST";
            this.textBoxValorBCST.Size = new System.Drawing.Size(155, 27);
            this.textBoxValorBCST.TabIndex = 5;
            this.textBoxValorBCST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxValorBCST.ValueChanged += new System.EventHandler(this.textBoxValorBCST_ValueChanged);
            // 
            // labelAliqIcmsSt
            // 
            this.labelAliqIcmsSt.AutoSize = true;
            this.labelAliqIcmsSt.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelAliqIcmsSt.Location = new System.Drawing.Point(394, 2);
            this.labelAliqIcmsSt.Name = "labelAliqIcmsSt";
            this.labelAliqIcmsSt.Size = new System.Drawing.Size(155, 19);
            this.labelAliqIcmsSt.TabIndex = 4;
            this.labelAliqIcmsSt.Text = "Alíq. de Substituição (%)";
            // 
            // textBoxAliqSt
            // 
            this.textBoxAliqSt.DecimalPlaces = 2;
            this.textBoxAliqSt.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.textBoxAliqSt.Location = new System.Drawing.Point(397, 25);
            this.textBoxAliqSt.Name = "textBoxAliqSt";
            this.textBoxAliqSt.Size = new System.Drawing.Size(155, 27);
            this.textBoxAliqSt.TabIndex = 10;
            this.textBoxAliqSt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxAliqSt.ValueChanged += new System.EventHandler(this.textBoxAliqSt_ValueChanged);
            // 
            // labelModST
            // 
            this.labelModST.AutoSize = true;
            this.labelModST.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelModST.Location = new System.Drawing.Point(6, 3);
            this.labelModST.Name = "labelModST";
            this.labelModST.Size = new System.Drawing.Size(221, 19);
            this.labelModST.TabIndex = 0;
            this.labelModST.Text = "Modalidade Substituição Tributária";
            // 
            // labelValorBcSt
            // 
            this.labelValorBcSt.AutoSize = true;
            this.labelValorBcSt.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelValorBcSt.Location = new System.Drawing.Point(233, 3);
            this.labelValorBcSt.Margin = new System.Windows.Forms.Padding(0);
            this.labelValorBcSt.Name = "labelValorBcSt";
            this.labelValorBcSt.Size = new System.Drawing.Size(80, 19);
            this.labelValorBcSt.TabIndex = 6;
            this.labelValorBcSt.Text = "Valor BC ST";
            // 
            // BtnConfirmar
            // 
            this.BtnConfirmar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.BtnConfirmar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnConfirmar.FlatAppearance.BorderSize = 0;
            this.BtnConfirmar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnConfirmar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnConfirmar.ForeColor = System.Drawing.Color.White;
            this.BtnConfirmar.Image = global::OBTETIX.Telas.Properties.Resources.IconSendNfce;
            this.BtnConfirmar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnConfirmar.Location = new System.Drawing.Point(612, 570);
            this.BtnConfirmar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnConfirmar.Name = "BtnConfirmar";
            this.BtnConfirmar.Padding = new System.Windows.Forms.Padding(5);
            this.BtnConfirmar.Size = new System.Drawing.Size(157, 49);
            this.BtnConfirmar.TabIndex = 135;
            this.BtnConfirmar.Text = "Confirmar [F5]";
            this.BtnConfirmar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnConfirmar.UseVisualStyleBackColor = false;
            this.BtnConfirmar.Click += new System.EventHandler(this.BtnConfirmar_Click);
            // 
            // buttonSair
            // 
            this.buttonSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.buttonSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonSair.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonSair.FlatAppearance.BorderSize = 0;
            this.buttonSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonSair.ForeColor = System.Drawing.Color.White;
            this.buttonSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove;
            this.buttonSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSair.Location = new System.Drawing.Point(15, 570);
            this.buttonSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSair.Name = "buttonSair";
            this.buttonSair.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.buttonSair.Size = new System.Drawing.Size(121, 49);
            this.buttonSair.TabIndex = 140;
            this.buttonSair.Text = "Sair";
            this.buttonSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSair.UseVisualStyleBackColor = false;
            this.buttonSair.Click += new System.EventHandler(this.buttonSair_Click);
            // 
            // gridProdutos
            // 
            this.gridProdutos.Location = new System.Drawing.Point(12, 53);
            this.gridProdutos.MainView = this.gridViewProdutos;
            this.gridProdutos.Name = "gridProdutos";
            this.gridProdutos.Size = new System.Drawing.Size(757, 303);
            this.gridProdutos.TabIndex = 2;
            this.gridProdutos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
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
            this.gridViewProdutos.GridControl = this.gridProdutos;
            this.gridViewProdutos.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewProdutos.Name = "gridViewProdutos";
            this.gridViewProdutos.OptionsBehavior.Editable = false;
            this.gridViewProdutos.OptionsDetail.EnableMasterViewMode = false;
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
            this.gridViewProdutos.OptionsView.ShowGroupPanel = false;
            this.gridViewProdutos.OptionsView.ShowIndicator = false;
            this.gridViewProdutos.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewProdutos.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewVendas_RowClick);
            this.gridViewProdutos.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewProdutos_SelectionChanged);
            this.gridViewProdutos.StartSorting += new System.EventHandler(this.gridViewProdutos_StartSorting);
            // 
            // labelProdutos
            // 
            this.labelProdutos.AutoSize = true;
            this.labelProdutos.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelProdutos.Location = new System.Drawing.Point(9, 28);
            this.labelProdutos.Name = "labelProdutos";
            this.labelProdutos.Size = new System.Drawing.Size(65, 19);
            this.labelProdutos.TabIndex = 95;
            this.labelProdutos.Text = "Produtos";
            // 
            // toggleSwitchEhComplementoDeNota
            // 
            this.toggleSwitchEhComplementoDeNota.Location = new System.Drawing.Point(445, 12);
            this.toggleSwitchEhComplementoDeNota.Name = "toggleSwitchEhComplementoDeNota";
            this.toggleSwitchEhComplementoDeNota.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.toggleSwitchEhComplementoDeNota.Properties.Appearance.Options.UseBackColor = true;
            this.toggleSwitchEhComplementoDeNota.Properties.Appearance.Options.UseBorderColor = true;
            this.toggleSwitchEhComplementoDeNota.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchEhComplementoDeNota.Properties.Appearance.Options.UseForeColor = true;
            this.toggleSwitchEhComplementoDeNota.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.Lime;
            this.toggleSwitchEhComplementoDeNota.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchEhComplementoDeNota.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchEhComplementoDeNota.Properties.OffText = "Desejo complementar o(s) produto(s)";
            this.toggleSwitchEhComplementoDeNota.Properties.OnText = "Desejo complementar a nota";
            this.toggleSwitchEhComplementoDeNota.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toggleSwitchEhComplementoDeNota.ShowToolTips = false;
            this.toggleSwitchEhComplementoDeNota.Size = new System.Drawing.Size(324, 28);
            this.toggleSwitchEhComplementoDeNota.TabIndex = 0;
            this.toggleSwitchEhComplementoDeNota.TabStop = false;
            this.toggleSwitchEhComplementoDeNota.Toggled += new System.EventHandler(this.toggleSwitchTipoComplemento_Toggled);
            // 
            // FormInclusaoProduto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(778, 625);
            this.Controls.Add(this.toggleSwitchEhComplementoDeNota);
            this.Controls.Add(this.labelProdutos);
            this.Controls.Add(this.gridProdutos);
            this.Controls.Add(this.BtnConfirmar);
            this.Controls.Add(this.buttonSair);
            this.Controls.Add(this.tabPageProduto);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormInclusaoProduto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dados Complementares";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormInclusaoProduto_FormClosing);
            this.Load += new System.EventHandler(this.FormInclusaoProduto_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormInclusaoProduto_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.tabPageProduto)).EndInit();
            this.tabPageProduto.ResumeLayout(false);
            this.xtraTabPageProduto.ResumeLayout(false);
            this.xtraTabPageProduto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQuantidade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValor)).EndInit();
            this.xtraTabPageIPI.ResumeLayout(false);
            this.xtraTabPageIPI.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBCIPI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValorIPI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxAliqIpi)).EndInit();
            this.xtraTabPageICMS.ResumeLayout(false);
            this.xtraTabPageICMS.PerformLayout();
            this.groupBoxVendasSelecionadas.ResumeLayout(false);
            this.groupBoxVendasSelecionadas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVrFCP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAliqFCP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBcFCP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValorICMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAliquotaICMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxBCIcms)).EndInit();
            this.xtraTabPageST.ResumeLayout(false);
            this.xtraTabPageST.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVrFCPRet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAliqFCPRet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBcFCPRet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVrFCPSt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAliqFCPSt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBcFCPSt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValorICMSST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxValorBCST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAliqSt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchEhComplementoDeNota.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tabPageProduto;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageIPI;
        private System.Windows.Forms.NumericUpDown numericUpDownBCIPI;
        private System.Windows.Forms.Label labelBCIPI;
        private System.Windows.Forms.NumericUpDown numericUpDownValorIPI;
        private System.Windows.Forms.Label labelValorIPI;
        private System.Windows.Forms.NumericUpDown TextBoxAliqIpi;
        private System.Windows.Forms.ComboBox ComboBoxCstIpi;
        private System.Windows.Forms.ComboBox ComboBoxEnquadramentoIPI;
        private System.Windows.Forms.Label LabelEnquadamentoIPI;
        private System.Windows.Forms.Label LabelCSTIPI;
        private System.Windows.Forms.Label LabelAliquotaIPI;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageICMS;
        private System.Windows.Forms.NumericUpDown numericUpDownValorICMS;
        private System.Windows.Forms.ComboBox comboBoxCSTICMS;
        private System.Windows.Forms.Label LabelModICMS;
        private System.Windows.Forms.NumericUpDown textBoxAliquotaICMS;
        private System.Windows.Forms.Label labelValorICMS;
        private System.Windows.Forms.NumericUpDown TextBoxBCIcms;
        private System.Windows.Forms.ComboBox ComboBoxModICMS;
        private System.Windows.Forms.Label LabelAliquotaICMS;
        private System.Windows.Forms.Label LabelCSTicms;
        private System.Windows.Forms.Label LabelValorBCICMS;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageST;
        private System.Windows.Forms.NumericUpDown numericUpDownValorICMSST;
        private System.Windows.Forms.Label labelValorICMSST;
        private System.Windows.Forms.ComboBox comboBoxModSt;
        private System.Windows.Forms.NumericUpDown textBoxValorBCST;
        private System.Windows.Forms.Label labelAliqIcmsSt;
        private System.Windows.Forms.NumericUpDown textBoxAliqSt;
        private System.Windows.Forms.Label labelModST;
        private System.Windows.Forms.Label labelValorBcSt;
        private System.Windows.Forms.Button BtnConfirmar;
        private System.Windows.Forms.Button buttonSair;
        private DevExpress.XtraGrid.GridControl gridProdutos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProdutos;
        private System.Windows.Forms.Label labelProdutos;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchEhComplementoDeNota;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageProduto;
        private System.Windows.Forms.TextBox textBoxCodigo;
        private System.Windows.Forms.TextBox textBoxDescricao;
        private System.Windows.Forms.TextBox textBoxNCM;
        private System.Windows.Forms.Label labelNCM;
        private System.Windows.Forms.Button btnBuscaNCM;
        private System.Windows.Forms.Label labelOrig;
        private System.Windows.Forms.ComboBox comboBoxOrigemMercadoria;
        private System.Windows.Forms.Label labelCfop;
        private System.Windows.Forms.TextBox textBoxCFOP;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox comboBoxCSOSN;
        private System.Windows.Forms.Label labelCSOSN;
        private System.Windows.Forms.Label labelCEST;
        private System.Windows.Forms.TextBox textBoxCEST;
        private System.Windows.Forms.Button buttonCest;
        private System.Windows.Forms.Label labelDescricao;
        private System.Windows.Forms.Label labelCodigo;
        private System.Windows.Forms.Label labelValorProduto;
        private System.Windows.Forms.NumericUpDown numericUpDownValor;
        private System.Windows.Forms.Label labelQuantidade;
        private System.Windows.Forms.NumericUpDown numericUpDownQuantidade;
        private System.Windows.Forms.Label LabelUnidade;
        private System.Windows.Forms.ComboBox comboBoxUnidade;
        public System.Windows.Forms.Button buttonUnidade;
        private System.Windows.Forms.GroupBox groupBoxVendasSelecionadas;
        private System.Windows.Forms.NumericUpDown numericUpDownVrFCP;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericUpDownAliqFCP;
        private System.Windows.Forms.Label labelAliqFCP;
        private System.Windows.Forms.NumericUpDown numericUpDownBcFCP;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown numericUpDownVrFCPSt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericUpDownAliqFCPSt;
        private System.Windows.Forms.Label labelAliqFCPST;
        private System.Windows.Forms.NumericUpDown numericUpDownBcFCPSt;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numericUpDownVrFCPRet;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numericUpDownAliqFCPRet;
        private System.Windows.Forms.Label labelFCPRet;
        private System.Windows.Forms.NumericUpDown numericUpDownBcFCPRet;
        private System.Windows.Forms.Label label9;
    }
}
