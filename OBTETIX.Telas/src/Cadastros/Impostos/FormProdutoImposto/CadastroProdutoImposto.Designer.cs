using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraTab;
using DevExpress.XtraEditors;
using System;

namespace OBTETIX.Telas.Cadastros.Impostos.FormProdutoImposto
{
    partial class CadastroProdutoImposto
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CadastroProdutoImposto));
            this.textBoxDescricao = new System.Windows.Forms.TextBox();
            this.labelDescricao = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonCadCfopInternestadual = new System.Windows.Forms.Button();
            this.buttonCfopInterestadual = new System.Windows.Forms.Button();
            this.ButtonNovo = new System.Windows.Forms.Button();
            this.ButtonCadastrarCFOPDevolucaoEntrada = new System.Windows.Forms.Button();
            this.ButtonCadastrarCFOPEntrada = new System.Windows.Forms.Button();
            this.ButtonCadastrarCfopVenda = new System.Windows.Forms.Button();
            this.ButtonPesquisaCFOPDevolucaoDeVenda = new System.Windows.Forms.Button();
            this.ButtonPesquisarCfopEntrada = new System.Windows.Forms.Button();
            this.ButtonPesquisarCFOPVenda = new System.Windows.Forms.Button();
            this.BtnPesquisarProduto = new System.Windows.Forms.Button();
            this.BtnSalvar = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.buttonRemConsCFOP = new System.Windows.Forms.Button();
            this.buttonRemConsInterCFOP = new System.Windows.Forms.Button();
            this.buttonRemConsPesqCFOP = new System.Windows.Forms.Button();
            this.buttonRemConsPesqCFOPInter = new System.Windows.Forms.Button();
            this.LabelAliquotaICMS = new System.Windows.Forms.Label();
            this.comboBoxCSTICMS = new System.Windows.Forms.ComboBox();
            this.LabelCSOSN = new System.Windows.Forms.Label();
            this.ComboBoxCSOSN = new System.Windows.Forms.ComboBox();
            this.LabelCSTicms = new System.Windows.Forms.Label();
            this.LabelCSTCofins = new System.Windows.Forms.Label();
            this.ComboBoxCstCofins = new System.Windows.Forms.ComboBox();
            this.LabelAliquotaCofins = new System.Windows.Forms.Label();
            this.LabelAliquotaPis = new System.Windows.Forms.Label();
            this.ComboBoxCstPis = new System.Windows.Forms.ComboBox();
            this.LabelCSTPIS = new System.Windows.Forms.Label();
            this.ComboBoxCstIpi = new System.Windows.Forms.ComboBox();
            this.LabelEnquadamentoIPI = new System.Windows.Forms.Label();
            this.LabelCSTIPI = new System.Windows.Forms.Label();
            this.LabelAliquotaIPI = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBoxAliquotaCOFINS = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownPDif = new System.Windows.Forms.NumericUpDown();
            this.labelPdif = new System.Windows.Forms.Label();
            this.TextBoxFundoDePobreza = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.TextBoxRedBCIcms = new System.Windows.Forms.NumericUpDown();
            this.textBoxAliquotaICMS = new System.Windows.Forms.NumericUpDown();
            this.LabelRedBcICMS = new System.Windows.Forms.Label();
            this.ComboBoxModICMS = new System.Windows.Forms.ComboBox();
            this.LabelModICMS = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.TextBoxAliqPis = new System.Windows.Forms.NumericUpDown();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.TextBoxAliqIpi = new System.Windows.Forms.NumericUpDown();
            this.ComboBoxEnquadramentoIPI = new System.Windows.Forms.ComboBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.textBoxMVASt = new System.Windows.Forms.NumericUpDown();
            this.textBoxRedBcSt = new System.Windows.Forms.NumericUpDown();
            this.textBoxAliqSt = new System.Windows.Forms.NumericUpDown();
            this.labelMVA = new System.Windows.Forms.Label();
            this.labelRedBcST = new System.Windows.Forms.Label();
            this.comboBoxModSt = new System.Windows.Forms.ComboBox();
            this.labelModST = new System.Windows.Forms.Label();
            this.labelAliqIcmsSt = new System.Windows.Forms.Label();
            this.labelOrigemMercadoria = new System.Windows.Forms.Label();
            this.comboBoxOrigemMercadoria = new System.Windows.Forms.ComboBox();
            this.LabelCFOPVenda = new System.Windows.Forms.Label();
            this.TextBoxCFOPVenda = new System.Windows.Forms.TextBox();
            this.TextBoxCFOPEntrada = new System.Windows.Forms.TextBox();
            this.LabelCFOPDevolucaoDeVenda = new System.Windows.Forms.Label();
            this.TextBoxCFOPDevolucaoEntrada = new System.Windows.Forms.TextBox();
            this.LabelCFOPDevolucaoDeEntrada = new System.Windows.Forms.Label();
            this.textBoxCFOPDevolucaoSaida = new System.Windows.Forms.TextBox();
            this.LabelCFOPEntrada = new System.Windows.Forms.Label();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.textBoxCfopInterestadual = new System.Windows.Forms.TextBox();
            this.labelCfopInterestadual = new System.Windows.Forms.Label();
            this.ButtonCadastrarCFOPDevolucaoSaida = new System.Windows.Forms.Button();
            this.ButtonPesquisaCFOPDevolucaoDeEntrada = new System.Windows.Forms.Button();
            this.xtraTabPageST = new DevExpress.XtraTab.XtraTabPage();
            this.textBoxFCPST = new System.Windows.Forms.NumericUpDown();
            this.labelFCPSt = new System.Windows.Forms.Label();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPageICMS = new DevExpress.XtraTab.XtraTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gridControlAliqInter = new DevExpress.XtraGrid.GridControl();
            this.gridViewAliqInter = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelCabComissao = new System.Windows.Forms.Panel();
            this.BtnAddAliqInter = new System.Windows.Forms.Button();
            this.labelAliqInter = new System.Windows.Forms.Label();
            this.pictureBoxComissao = new System.Windows.Forms.PictureBox();
            this.xtraTabControlImpostos = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageCFOP = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPagePisCofins = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageRemessaConserto = new DevExpress.XtraTab.XtraTabPage();
            this.labelRemConsCOFINS = new System.Windows.Forms.Label();
            this.comboBoxRemConsCSTCofins = new System.Windows.Forms.ComboBox();
            this.labelRemConsIPI = new System.Windows.Forms.Label();
            this.comboBoxRemConsPIS = new System.Windows.Forms.ComboBox();
            this.labelRemConsCSTPIS = new System.Windows.Forms.Label();
            this.comboBoxRemConsIPI = new System.Windows.Forms.ComboBox();
            this.comboBoxRemConsIcms = new System.Windows.Forms.ComboBox();
            this.labelRemConsICMS = new System.Windows.Forms.Label();
            this.labelRemConsCSOSN = new System.Windows.Forms.Label();
            this.comboBoxRemConsCSOSN = new System.Windows.Forms.ComboBox();
            this.labelRemConsInterCFOP = new System.Windows.Forms.Label();
            this.textBoxRemConsInterCFOP = new System.Windows.Forms.TextBox();
            this.labelRemConsCFOP = new System.Windows.Forms.Label();
            this.textBoxRemConsCFOP = new System.Windows.Forms.TextBox();
            this.labelLiqAplicCalcCredit = new System.Windows.Forms.Label();
            this.numericUpDownAliqAplicCalcCredito = new System.Windows.Forms.NumericUpDown();
            this.labelMotivoDesoneracao = new System.Windows.Forms.Label();
            this.comboBoxMotivoDesoneracao = new System.Windows.Forms.ComboBox();
            this.numericUpDownAliqDesoneracao = new System.Windows.Forms.NumericUpDown();
            this.labelAliquotaDesoneracao = new System.Windows.Forms.Label();
            this.buttonPesquisaCFOPDevolucaoDeVendaInterestadual = new System.Windows.Forms.Button();
            this.buttonCadastrarCFOPDevolucaoDeVenda = new System.Windows.Forms.Button();
            this.textBoxCFOPDevolucaoDeVendaInterestadual = new System.Windows.Forms.TextBox();
            this.labelCFOPDevolucaoDeVendaInterestadual = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAliquotaCOFINS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPDif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxFundoDePobreza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxRedBCIcms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAliquotaICMS)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxAliqPis)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxAliqIpi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxMVASt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxRedBcSt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAliqSt)).BeginInit();
            this.xtraTabPageST.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxFCPST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.xtraTabPageICMS.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAliqInter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAliqInter)).BeginInit();
            this.panelCabComissao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxComissao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlImpostos)).BeginInit();
            this.xtraTabControlImpostos.SuspendLayout();
            this.xtraTabPageCFOP.SuspendLayout();
            this.xtraTabPagePisCofins.SuspendLayout();
            this.xtraTabPageRemessaConserto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAliqAplicCalcCredito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAliqDesoneracao)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxDescricao
            // 
            this.textBoxDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxDescricao.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxDescricao.Location = new System.Drawing.Point(12, 31);
            this.textBoxDescricao.Name = "textBoxDescricao";
            this.textBoxDescricao.Size = new System.Drawing.Size(708, 24);
            this.textBoxDescricao.TabIndex = 1;
            this.textBoxDescricao.TextChanged += new System.EventHandler(this.textBoxDescricao_TextChanged);
            // 
            // labelDescricao
            // 
            this.labelDescricao.AutoSize = true;
            this.labelDescricao.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelDescricao.ForeColor = System.Drawing.Color.Black;
            this.labelDescricao.Location = new System.Drawing.Point(9, 11);
            this.labelDescricao.Name = "labelDescricao";
            this.labelDescricao.Size = new System.Drawing.Size(65, 17);
            this.labelDescricao.TabIndex = 0;
            this.labelDescricao.Text = "Descrição";
            // 
            // buttonCadCfopInternestadual
            // 
            this.buttonCadCfopInternestadual.BackColor = System.Drawing.Color.Transparent;
            this.buttonCadCfopInternestadual.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconAddCadastro;
            this.buttonCadCfopInternestadual.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonCadCfopInternestadual.FlatAppearance.BorderSize = 0;
            this.buttonCadCfopInternestadual.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCadCfopInternestadual.Location = new System.Drawing.Point(315, 135);
            this.buttonCadCfopInternestadual.Name = "buttonCadCfopInternestadual";
            this.buttonCadCfopInternestadual.Size = new System.Drawing.Size(28, 24);
            this.buttonCadCfopInternestadual.TabIndex = 19;
            this.buttonCadCfopInternestadual.TabStop = false;
            this.toolTip1.SetToolTip(this.buttonCadCfopInternestadual, "Abrir cadastro de CFOP");
            this.buttonCadCfopInternestadual.UseVisualStyleBackColor = false;
            this.buttonCadCfopInternestadual.Click += new System.EventHandler(this.buttonCadCfopInternestadual_Click);
            // 
            // buttonCfopInterestadual
            // 
            this.buttonCfopInterestadual.BackColor = System.Drawing.Color.White;
            this.buttonCfopInterestadual.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonCfopInterestadual.BackgroundImage")));
            this.buttonCfopInterestadual.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonCfopInterestadual.FlatAppearance.BorderSize = 0;
            this.buttonCfopInterestadual.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCfopInterestadual.Location = new System.Drawing.Point(287, 136);
            this.buttonCfopInterestadual.Name = "buttonCfopInterestadual";
            this.buttonCfopInterestadual.Size = new System.Drawing.Size(20, 20);
            this.buttonCfopInterestadual.TabIndex = 18;
            this.toolTip1.SetToolTip(this.buttonCfopInterestadual, "Abrir pesquisa de CFOP");
            this.buttonCfopInterestadual.UseVisualStyleBackColor = false;
            this.buttonCfopInterestadual.Click += new System.EventHandler(this.buttonCfopInterestadual_Click);
            // 
            // ButtonNovo
            // 
            this.ButtonNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonNovo.BackColor = System.Drawing.Color.DarkSlateGray;
            this.ButtonNovo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonNovo.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonNovo.FlatAppearance.BorderSize = 0;
            this.ButtonNovo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonNovo.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.ButtonNovo.ForeColor = System.Drawing.Color.White;
            this.ButtonNovo.Image = global::OBTETIX.Telas.Properties.Resources.IconNovo11;
            this.ButtonNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonNovo.Location = new System.Drawing.Point(432, 473);
            this.ButtonNovo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonNovo.Name = "ButtonNovo";
            this.ButtonNovo.Padding = new System.Windows.Forms.Padding(10);
            this.ButtonNovo.Size = new System.Drawing.Size(141, 52);
            this.ButtonNovo.TabIndex = 15;
            this.ButtonNovo.Text = "Novo [F3]";
            this.ButtonNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.ButtonNovo, "Novo cadastro de imposto");
            this.ButtonNovo.UseVisualStyleBackColor = false;
            this.ButtonNovo.Click += new System.EventHandler(this.ButtonNovo_Click);
            // 
            // ButtonCadastrarCFOPDevolucaoEntrada
            // 
            this.ButtonCadastrarCFOPDevolucaoEntrada.BackColor = System.Drawing.Color.Transparent;
            this.ButtonCadastrarCFOPDevolucaoEntrada.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconAddCadastro;
            this.ButtonCadastrarCFOPDevolucaoEntrada.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonCadastrarCFOPDevolucaoEntrada.FlatAppearance.BorderSize = 0;
            this.ButtonCadastrarCFOPDevolucaoEntrada.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonCadastrarCFOPDevolucaoEntrada.Location = new System.Drawing.Point(673, 37);
            this.ButtonCadastrarCFOPDevolucaoEntrada.Name = "ButtonCadastrarCFOPDevolucaoEntrada";
            this.ButtonCadastrarCFOPDevolucaoEntrada.Size = new System.Drawing.Size(20, 24);
            this.ButtonCadastrarCFOPDevolucaoEntrada.TabIndex = 7;
            this.ButtonCadastrarCFOPDevolucaoEntrada.TabStop = false;
            this.toolTip1.SetToolTip(this.ButtonCadastrarCFOPDevolucaoEntrada, "Abrir cadastro de CFOP");
            this.ButtonCadastrarCFOPDevolucaoEntrada.UseVisualStyleBackColor = false;
            this.ButtonCadastrarCFOPDevolucaoEntrada.Click += new System.EventHandler(this.ButtonCadastrarCFOPDevolucaoEntrada_Click);
            // 
            // ButtonCadastrarCFOPEntrada
            // 
            this.ButtonCadastrarCFOPEntrada.BackColor = System.Drawing.Color.Transparent;
            this.ButtonCadastrarCFOPEntrada.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconAddCadastro;
            this.ButtonCadastrarCFOPEntrada.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonCadastrarCFOPEntrada.FlatAppearance.BorderSize = 0;
            this.ButtonCadastrarCFOPEntrada.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonCadastrarCFOPEntrada.Location = new System.Drawing.Point(316, 37);
            this.ButtonCadastrarCFOPEntrada.Name = "ButtonCadastrarCFOPEntrada";
            this.ButtonCadastrarCFOPEntrada.Size = new System.Drawing.Size(22, 25);
            this.ButtonCadastrarCFOPEntrada.TabIndex = 3;
            this.ButtonCadastrarCFOPEntrada.TabStop = false;
            this.toolTip1.SetToolTip(this.ButtonCadastrarCFOPEntrada, "Abrir cadastro de CFOP");
            this.ButtonCadastrarCFOPEntrada.UseVisualStyleBackColor = false;
            this.ButtonCadastrarCFOPEntrada.Click += new System.EventHandler(this.ButtonCadastrarCFOPEntrada_Click);
            // 
            // ButtonCadastrarCfopVenda
            // 
            this.ButtonCadastrarCfopVenda.BackColor = System.Drawing.Color.Transparent;
            this.ButtonCadastrarCfopVenda.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconAddCadastro;
            this.ButtonCadastrarCfopVenda.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonCadastrarCfopVenda.FlatAppearance.BorderSize = 0;
            this.ButtonCadastrarCfopVenda.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonCadastrarCfopVenda.Location = new System.Drawing.Point(316, 88);
            this.ButtonCadastrarCfopVenda.Name = "ButtonCadastrarCfopVenda";
            this.ButtonCadastrarCfopVenda.Size = new System.Drawing.Size(22, 24);
            this.ButtonCadastrarCfopVenda.TabIndex = 11;
            this.ButtonCadastrarCfopVenda.TabStop = false;
            this.toolTip1.SetToolTip(this.ButtonCadastrarCfopVenda, "Abrir cadastro de CFOP");
            this.ButtonCadastrarCfopVenda.UseVisualStyleBackColor = false;
            this.ButtonCadastrarCfopVenda.Click += new System.EventHandler(this.ButtonCadastrarCfopVenda_Click);
            // 
            // ButtonPesquisaCFOPDevolucaoDeVenda
            // 
            this.ButtonPesquisaCFOPDevolucaoDeVenda.BackColor = System.Drawing.Color.White;
            this.ButtonPesquisaCFOPDevolucaoDeVenda.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ButtonPesquisaCFOPDevolucaoDeVenda.BackgroundImage")));
            this.ButtonPesquisaCFOPDevolucaoDeVenda.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonPesquisaCFOPDevolucaoDeVenda.FlatAppearance.BorderSize = 0;
            this.ButtonPesquisaCFOPDevolucaoDeVenda.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonPesquisaCFOPDevolucaoDeVenda.Location = new System.Drawing.Point(647, 89);
            this.ButtonPesquisaCFOPDevolucaoDeVenda.Name = "ButtonPesquisaCFOPDevolucaoDeVenda";
            this.ButtonPesquisaCFOPDevolucaoDeVenda.Size = new System.Drawing.Size(20, 20);
            this.ButtonPesquisaCFOPDevolucaoDeVenda.TabIndex = 14;
            this.toolTip1.SetToolTip(this.ButtonPesquisaCFOPDevolucaoDeVenda, "Abrir pesquisa de CFOP");
            this.ButtonPesquisaCFOPDevolucaoDeVenda.UseVisualStyleBackColor = false;
            this.ButtonPesquisaCFOPDevolucaoDeVenda.Click += new System.EventHandler(this.ButtonPesquisaCFOPDevolucaoDeVenda_Click);
            // 
            // ButtonPesquisarCfopEntrada
            // 
            this.ButtonPesquisarCfopEntrada.BackColor = System.Drawing.Color.White;
            this.ButtonPesquisarCfopEntrada.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ButtonPesquisarCfopEntrada.BackgroundImage")));
            this.ButtonPesquisarCfopEntrada.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonPesquisarCfopEntrada.FlatAppearance.BorderSize = 0;
            this.ButtonPesquisarCfopEntrada.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonPesquisarCfopEntrada.Location = new System.Drawing.Point(288, 39);
            this.ButtonPesquisarCfopEntrada.Name = "ButtonPesquisarCfopEntrada";
            this.ButtonPesquisarCfopEntrada.Size = new System.Drawing.Size(20, 20);
            this.ButtonPesquisarCfopEntrada.TabIndex = 2;
            this.toolTip1.SetToolTip(this.ButtonPesquisarCfopEntrada, "Abrir pesquisa de CFOP");
            this.ButtonPesquisarCfopEntrada.UseVisualStyleBackColor = false;
            this.ButtonPesquisarCfopEntrada.Click += new System.EventHandler(this.ButtonPesquisarCfopEntrada_Click);
            // 
            // ButtonPesquisarCFOPVenda
            // 
            this.ButtonPesquisarCFOPVenda.BackColor = System.Drawing.Color.White;
            this.ButtonPesquisarCFOPVenda.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ButtonPesquisarCFOPVenda.BackgroundImage")));
            this.ButtonPesquisarCFOPVenda.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonPesquisarCFOPVenda.FlatAppearance.BorderSize = 0;
            this.ButtonPesquisarCFOPVenda.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonPesquisarCFOPVenda.Location = new System.Drawing.Point(288, 89);
            this.ButtonPesquisarCFOPVenda.Name = "ButtonPesquisarCFOPVenda";
            this.ButtonPesquisarCFOPVenda.Size = new System.Drawing.Size(20, 20);
            this.ButtonPesquisarCFOPVenda.TabIndex = 10;
            this.toolTip1.SetToolTip(this.ButtonPesquisarCFOPVenda, "Abrir pesquisa de CFOP");
            this.ButtonPesquisarCFOPVenda.UseVisualStyleBackColor = false;
            this.ButtonPesquisarCFOPVenda.Click += new System.EventHandler(this.ButtonPesquisarCFOP_Click);
            // 
            // BtnPesquisarProduto
            // 
            this.BtnPesquisarProduto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnPesquisarProduto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(130)))), ((int)(((byte)(130)))));
            this.BtnPesquisarProduto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnPesquisarProduto.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnPesquisarProduto.FlatAppearance.BorderSize = 0;
            this.BtnPesquisarProduto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPesquisarProduto.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.BtnPesquisarProduto.ForeColor = System.Drawing.Color.White;
            this.BtnPesquisarProduto.Image = global::OBTETIX.Telas.Properties.Resources.IconPesquisarBranco;
            this.BtnPesquisarProduto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnPesquisarProduto.Location = new System.Drawing.Point(285, 473);
            this.BtnPesquisarProduto.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnPesquisarProduto.Name = "BtnPesquisarProduto";
            this.BtnPesquisarProduto.Padding = new System.Windows.Forms.Padding(10);
            this.BtnPesquisarProduto.Size = new System.Drawing.Size(141, 52);
            this.BtnPesquisarProduto.TabIndex = 16;
            this.BtnPesquisarProduto.Text = "Pesquisar [F2]";
            this.BtnPesquisarProduto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BtnPesquisarProduto, "Abrir pesquisa de impostos cadastrados");
            this.BtnPesquisarProduto.UseVisualStyleBackColor = false;
            this.BtnPesquisarProduto.Click += new System.EventHandler(this.BtnPesquisarProduto_Click);
            // 
            // BtnSalvar
            // 
            this.BtnSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSalvar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.BtnSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSalvar.FlatAppearance.BorderSize = 0;
            this.BtnSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSalvar.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.BtnSalvar.ForeColor = System.Drawing.Color.White;
            this.BtnSalvar.Image = global::OBTETIX.Telas.Properties.Resources.iconSalvarCadastro;
            this.BtnSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSalvar.Location = new System.Drawing.Point(579, 473);
            this.BtnSalvar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSalvar.Name = "BtnSalvar";
            this.BtnSalvar.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSalvar.Size = new System.Drawing.Size(141, 52);
            this.BtnSalvar.TabIndex = 14;
            this.BtnSalvar.Text = "Salvar [F5]";
            this.BtnSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BtnSalvar, "Salvar cadastro");
            this.BtnSalvar.UseVisualStyleBackColor = false;
            this.BtnSalvar.Click += new System.EventHandler(this.BtnSalvar_Click);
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
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(12, 473);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSair.Size = new System.Drawing.Size(108, 38);
            this.BtnSair.TabIndex = 17;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BtnSair, "Sair da tela");
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // buttonRemConsCFOP
            // 
            this.buttonRemConsCFOP.BackColor = System.Drawing.Color.Transparent;
            this.buttonRemConsCFOP.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconAddCadastro;
            this.buttonRemConsCFOP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonRemConsCFOP.FlatAppearance.BorderSize = 0;
            this.buttonRemConsCFOP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemConsCFOP.Location = new System.Drawing.Point(319, 27);
            this.buttonRemConsCFOP.Name = "buttonRemConsCFOP";
            this.buttonRemConsCFOP.Size = new System.Drawing.Size(22, 25);
            this.buttonRemConsCFOP.TabIndex = 6;
            this.buttonRemConsCFOP.TabStop = false;
            this.toolTip1.SetToolTip(this.buttonRemConsCFOP, "Abrir cadastro de CFOP");
            this.buttonRemConsCFOP.UseVisualStyleBackColor = false;
            // 
            // buttonRemConsInterCFOP
            // 
            this.buttonRemConsInterCFOP.BackColor = System.Drawing.Color.Transparent;
            this.buttonRemConsInterCFOP.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconAddCadastro;
            this.buttonRemConsInterCFOP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonRemConsInterCFOP.FlatAppearance.BorderSize = 0;
            this.buttonRemConsInterCFOP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemConsInterCFOP.Location = new System.Drawing.Point(319, 85);
            this.buttonRemConsInterCFOP.Name = "buttonRemConsInterCFOP";
            this.buttonRemConsInterCFOP.Size = new System.Drawing.Size(22, 25);
            this.buttonRemConsInterCFOP.TabIndex = 9;
            this.buttonRemConsInterCFOP.TabStop = false;
            this.toolTip1.SetToolTip(this.buttonRemConsInterCFOP, "Abrir cadastro de CFOP");
            this.buttonRemConsInterCFOP.UseVisualStyleBackColor = false;
            // 
            // buttonRemConsPesqCFOP
            // 
            this.buttonRemConsPesqCFOP.BackColor = System.Drawing.Color.White;
            this.buttonRemConsPesqCFOP.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonRemConsPesqCFOP.BackgroundImage")));
            this.buttonRemConsPesqCFOP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonRemConsPesqCFOP.FlatAppearance.BorderSize = 0;
            this.buttonRemConsPesqCFOP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemConsPesqCFOP.Location = new System.Drawing.Point(292, 30);
            this.buttonRemConsPesqCFOP.Name = "buttonRemConsPesqCFOP";
            this.buttonRemConsPesqCFOP.Size = new System.Drawing.Size(20, 20);
            this.buttonRemConsPesqCFOP.TabIndex = 23;
            this.toolTip1.SetToolTip(this.buttonRemConsPesqCFOP, "Abrir pesquisa de CFOP");
            this.buttonRemConsPesqCFOP.UseVisualStyleBackColor = false;
            this.buttonRemConsPesqCFOP.Click += new System.EventHandler(this.button1_Click);
            // 
            // buttonRemConsPesqCFOPInter
            // 
            this.buttonRemConsPesqCFOPInter.BackColor = System.Drawing.Color.White;
            this.buttonRemConsPesqCFOPInter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonRemConsPesqCFOPInter.BackgroundImage")));
            this.buttonRemConsPesqCFOPInter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonRemConsPesqCFOPInter.FlatAppearance.BorderSize = 0;
            this.buttonRemConsPesqCFOPInter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemConsPesqCFOPInter.Location = new System.Drawing.Point(292, 88);
            this.buttonRemConsPesqCFOPInter.Name = "buttonRemConsPesqCFOPInter";
            this.buttonRemConsPesqCFOPInter.Size = new System.Drawing.Size(20, 20);
            this.buttonRemConsPesqCFOPInter.TabIndex = 24;
            this.toolTip1.SetToolTip(this.buttonRemConsPesqCFOPInter, "Abrir pesquisa de CFOP");
            this.buttonRemConsPesqCFOPInter.UseVisualStyleBackColor = false;
            this.buttonRemConsPesqCFOPInter.Click += new System.EventHandler(this.buttonRemConsPesqCFOPInter_Click);
            // 
            // LabelAliquotaICMS
            // 
            this.LabelAliquotaICMS.AutoSize = true;
            this.LabelAliquotaICMS.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.LabelAliquotaICMS.Location = new System.Drawing.Point(299, 11);
            this.LabelAliquotaICMS.Name = "LabelAliquotaICMS";
            this.LabelAliquotaICMS.Size = new System.Drawing.Size(116, 19);
            this.LabelAliquotaICMS.TabIndex = 8;
            this.LabelAliquotaICMS.Text = "Alíquota de ICMS";
            // 
            // comboBoxCSTICMS
            // 
            this.comboBoxCSTICMS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCSTICMS.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.comboBoxCSTICMS.FormattingEnabled = true;
            this.comboBoxCSTICMS.Location = new System.Drawing.Point(7, 33);
            this.comboBoxCSTICMS.Name = "comboBoxCSTICMS";
            this.comboBoxCSTICMS.Size = new System.Drawing.Size(142, 29);
            this.comboBoxCSTICMS.TabIndex = 1;
            this.comboBoxCSTICMS.SelectedIndexChanged += new System.EventHandler(this.comboBoxCSTICMS_SelectedIndexChanged);
            // 
            // LabelCSOSN
            // 
            this.LabelCSOSN.AutoSize = true;
            this.LabelCSOSN.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelCSOSN.Location = new System.Drawing.Point(11, 58);
            this.LabelCSOSN.Name = "LabelCSOSN";
            this.LabelCSOSN.Size = new System.Drawing.Size(50, 17);
            this.LabelCSOSN.TabIndex = 2;
            this.LabelCSOSN.Text = "CSOSN";
            // 
            // ComboBoxCSOSN
            // 
            this.ComboBoxCSOSN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxCSOSN.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.ComboBoxCSOSN.FormattingEnabled = true;
            this.ComboBoxCSOSN.Location = new System.Drawing.Point(14, 78);
            this.ComboBoxCSOSN.Name = "ComboBoxCSOSN";
            this.ComboBoxCSOSN.Size = new System.Drawing.Size(202, 24);
            this.ComboBoxCSOSN.TabIndex = 3;
            this.ComboBoxCSOSN.SelectedIndexChanged += new System.EventHandler(this.ComboBoxCSOSN_SelectedIndexChanged);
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
            // LabelCSTCofins
            // 
            this.LabelCSTCofins.AutoSize = true;
            this.LabelCSTCofins.Font = new System.Drawing.Font("Segoe WP", 8.25F);
            this.LabelCSTCofins.Location = new System.Drawing.Point(3, 20);
            this.LabelCSTCofins.Name = "LabelCSTCofins";
            this.LabelCSTCofins.Size = new System.Drawing.Size(66, 15);
            this.LabelCSTCofins.TabIndex = 0;
            this.LabelCSTCofins.Text = "CST COFINS";
            // 
            // ComboBoxCstCofins
            // 
            this.ComboBoxCstCofins.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxCstCofins.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.ComboBoxCstCofins.FormattingEnabled = true;
            this.ComboBoxCstCofins.Location = new System.Drawing.Point(6, 36);
            this.ComboBoxCstCofins.Name = "ComboBoxCstCofins";
            this.ComboBoxCstCofins.Size = new System.Drawing.Size(282, 24);
            this.ComboBoxCstCofins.TabIndex = 1;
            this.ComboBoxCstCofins.SelectedIndexChanged += new System.EventHandler(this.ComboBoxCstCofins_SelectedIndexChanged);
            // 
            // LabelAliquotaCofins
            // 
            this.LabelAliquotaCofins.AutoSize = true;
            this.LabelAliquotaCofins.Font = new System.Drawing.Font("Segoe WP", 8.25F);
            this.LabelAliquotaCofins.Location = new System.Drawing.Point(6, 62);
            this.LabelAliquotaCofins.Name = "LabelAliquotaCofins";
            this.LabelAliquotaCofins.Size = new System.Drawing.Size(103, 15);
            this.LabelAliquotaCofins.TabIndex = 2;
            this.LabelAliquotaCofins.Text = "Alíquota da COFINS";
            // 
            // LabelAliquotaPis
            // 
            this.LabelAliquotaPis.AutoSize = true;
            this.LabelAliquotaPis.Font = new System.Drawing.Font("Segoe WP", 8.25F);
            this.LabelAliquotaPis.Location = new System.Drawing.Point(3, 62);
            this.LabelAliquotaPis.Name = "LabelAliquotaPis";
            this.LabelAliquotaPis.Size = new System.Drawing.Size(81, 15);
            this.LabelAliquotaPis.TabIndex = 2;
            this.LabelAliquotaPis.Text = "Alíquota do PIS";
            // 
            // ComboBoxCstPis
            // 
            this.ComboBoxCstPis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxCstPis.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.ComboBoxCstPis.FormattingEnabled = true;
            this.ComboBoxCstPis.Location = new System.Drawing.Point(6, 36);
            this.ComboBoxCstPis.Name = "ComboBoxCstPis";
            this.ComboBoxCstPis.Size = new System.Drawing.Size(282, 24);
            this.ComboBoxCstPis.TabIndex = 1;
            this.ComboBoxCstPis.SelectedIndexChanged += new System.EventHandler(this.ComboBoxCstPis_SelectedIndexChanged);
            // 
            // LabelCSTPIS
            // 
            this.LabelCSTPIS.AutoSize = true;
            this.LabelCSTPIS.Font = new System.Drawing.Font("Segoe WP", 8.25F);
            this.LabelCSTPIS.Location = new System.Drawing.Point(3, 20);
            this.LabelCSTPIS.Name = "LabelCSTPIS";
            this.LabelCSTPIS.Size = new System.Drawing.Size(44, 15);
            this.LabelCSTPIS.TabIndex = 0;
            this.LabelCSTPIS.Text = "CST PIS";
            // 
            // ComboBoxCstIpi
            // 
            this.ComboBoxCstIpi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxCstIpi.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.ComboBoxCstIpi.FormattingEnabled = true;
            this.ComboBoxCstIpi.Location = new System.Drawing.Point(7, 42);
            this.ComboBoxCstIpi.Name = "ComboBoxCstIpi";
            this.ComboBoxCstIpi.Size = new System.Drawing.Size(259, 29);
            this.ComboBoxCstIpi.TabIndex = 1;
            this.ComboBoxCstIpi.SelectedIndexChanged += new System.EventHandler(this.ComboBoxCstIpi_SelectedIndexChanged);
            // 
            // LabelEnquadamentoIPI
            // 
            this.LabelEnquadamentoIPI.AutoSize = true;
            this.LabelEnquadamentoIPI.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.LabelEnquadamentoIPI.Location = new System.Drawing.Point(465, 20);
            this.LabelEnquadamentoIPI.Name = "LabelEnquadamentoIPI";
            this.LabelEnquadamentoIPI.Size = new System.Drawing.Size(146, 19);
            this.LabelEnquadamentoIPI.TabIndex = 4;
            this.LabelEnquadamentoIPI.Text = "Enquadramento de IPI";
            // 
            // LabelCSTIPI
            // 
            this.LabelCSTIPI.AutoSize = true;
            this.LabelCSTIPI.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.LabelCSTIPI.Location = new System.Drawing.Point(3, 20);
            this.LabelCSTIPI.Name = "LabelCSTIPI";
            this.LabelCSTIPI.Size = new System.Drawing.Size(52, 19);
            this.LabelCSTIPI.TabIndex = 0;
            this.LabelCSTIPI.Text = "CST IPI";
            // 
            // LabelAliquotaIPI
            // 
            this.LabelAliquotaIPI.AutoSize = true;
            this.LabelAliquotaIPI.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.LabelAliquotaIPI.Location = new System.Drawing.Point(270, 19);
            this.LabelAliquotaIPI.Name = "LabelAliquotaIPI";
            this.LabelAliquotaIPI.Size = new System.Drawing.Size(99, 19);
            this.LabelAliquotaIPI.TabIndex = 2;
            this.LabelAliquotaIPI.Text = "Aliquota de IPI";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBoxAliquotaCOFINS);
            this.groupBox1.Controls.Add(this.LabelCSTCofins);
            this.groupBox1.Controls.Add(this.LabelAliquotaCofins);
            this.groupBox1.Controls.Add(this.ComboBoxCstCofins);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.groupBox1.Location = new System.Drawing.Point(353, 29);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(295, 110);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Cofins";
            // 
            // textBoxAliquotaCOFINS
            // 
            this.textBoxAliquotaCOFINS.DecimalPlaces = 2;
            this.textBoxAliquotaCOFINS.Font = new System.Drawing.Font("Segoe WP", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxAliquotaCOFINS.Location = new System.Drawing.Point(6, 78);
            this.textBoxAliquotaCOFINS.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.textBoxAliquotaCOFINS.Name = "textBoxAliquotaCOFINS";
            this.textBoxAliquotaCOFINS.Size = new System.Drawing.Size(283, 23);
            this.textBoxAliquotaCOFINS.TabIndex = 3;
            this.textBoxAliquotaCOFINS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numericUpDownPDif
            // 
            this.numericUpDownPDif.DecimalPlaces = 2;
            this.numericUpDownPDif.Enabled = false;
            this.numericUpDownPDif.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownPDif.Location = new System.Drawing.Point(303, 87);
            this.numericUpDownPDif.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownPDif.Name = "numericUpDownPDif";
            this.numericUpDownPDif.Size = new System.Drawing.Size(142, 29);
            this.numericUpDownPDif.TabIndex = 11;
            this.numericUpDownPDif.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelPdif
            // 
            this.labelPdif.AutoSize = true;
            this.labelPdif.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelPdif.Location = new System.Drawing.Point(299, 65);
            this.labelPdif.Name = "labelPdif";
            this.labelPdif.Size = new System.Drawing.Size(41, 19);
            this.labelPdif.TabIndex = 10;
            this.labelPdif.Text = "P. Dif";
            // 
            // TextBoxFundoDePobreza
            // 
            this.TextBoxFundoDePobreza.DecimalPlaces = 2;
            this.TextBoxFundoDePobreza.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.TextBoxFundoDePobreza.Location = new System.Drawing.Point(155, 87);
            this.TextBoxFundoDePobreza.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.TextBoxFundoDePobreza.Name = "TextBoxFundoDePobreza";
            this.TextBoxFundoDePobreza.Size = new System.Drawing.Size(142, 29);
            this.TextBoxFundoDePobreza.TabIndex = 7;
            this.TextBoxFundoDePobreza.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.label1.Location = new System.Drawing.Point(155, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 19);
            this.label1.TabIndex = 6;
            this.label1.Text = "FCP";
            // 
            // TextBoxRedBCIcms
            // 
            this.TextBoxRedBCIcms.DecimalPlaces = 2;
            this.TextBoxRedBCIcms.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.TextBoxRedBCIcms.Location = new System.Drawing.Point(7, 87);
            this.TextBoxRedBCIcms.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.TextBoxRedBCIcms.Name = "TextBoxRedBCIcms";
            this.TextBoxRedBCIcms.Size = new System.Drawing.Size(142, 29);
            this.TextBoxRedBCIcms.TabIndex = 13;
            this.TextBoxRedBCIcms.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxAliquotaICMS
            // 
            this.textBoxAliquotaICMS.DecimalPlaces = 2;
            this.textBoxAliquotaICMS.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxAliquotaICMS.Location = new System.Drawing.Point(303, 33);
            this.textBoxAliquotaICMS.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.textBoxAliquotaICMS.Name = "textBoxAliquotaICMS";
            this.textBoxAliquotaICMS.Size = new System.Drawing.Size(142, 29);
            this.textBoxAliquotaICMS.TabIndex = 9;
            this.textBoxAliquotaICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelRedBcICMS
            // 
            this.LabelRedBcICMS.AutoSize = true;
            this.LabelRedBcICMS.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.LabelRedBcICMS.Location = new System.Drawing.Point(3, 65);
            this.LabelRedBcICMS.Name = "LabelRedBcICMS";
            this.LabelRedBcICMS.Size = new System.Drawing.Size(79, 19);
            this.LabelRedBcICMS.TabIndex = 12;
            this.LabelRedBcICMS.Text = "Red. BC (%)";
            // 
            // ComboBoxModICMS
            // 
            this.ComboBoxModICMS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxModICMS.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.ComboBoxModICMS.FormattingEnabled = true;
            this.ComboBoxModICMS.Location = new System.Drawing.Point(155, 33);
            this.ComboBoxModICMS.Name = "ComboBoxModICMS";
            this.ComboBoxModICMS.Size = new System.Drawing.Size(142, 29);
            this.ComboBoxModICMS.TabIndex = 5;
            this.ComboBoxModICMS.SelectedIndexChanged += new System.EventHandler(this.ComboBoxModICMS_SelectedIndexChanged);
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
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.TextBoxAliqPis);
            this.groupBox3.Controls.Add(this.LabelCSTPIS);
            this.groupBox3.Controls.Add(this.ComboBoxCstPis);
            this.groupBox3.Controls.Add(this.LabelAliquotaPis);
            this.groupBox3.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.groupBox3.Location = new System.Drawing.Point(52, 29);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(295, 110);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "PIS";
            // 
            // TextBoxAliqPis
            // 
            this.TextBoxAliqPis.DecimalPlaces = 2;
            this.TextBoxAliqPis.Font = new System.Drawing.Font("Segoe WP", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBoxAliqPis.Location = new System.Drawing.Point(6, 78);
            this.TextBoxAliqPis.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.TextBoxAliqPis.Name = "TextBoxAliqPis";
            this.TextBoxAliqPis.Size = new System.Drawing.Size(283, 23);
            this.TextBoxAliqPis.TabIndex = 3;
            this.TextBoxAliqPis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.TextBoxAliqIpi);
            this.groupBox4.Controls.Add(this.ComboBoxEnquadramentoIPI);
            this.groupBox4.Controls.Add(this.LabelCSTIPI);
            this.groupBox4.Controls.Add(this.LabelAliquotaIPI);
            this.groupBox4.Controls.Add(this.LabelEnquadamentoIPI);
            this.groupBox4.Controls.Add(this.ComboBoxCstIpi);
            this.groupBox4.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.groupBox4.Location = new System.Drawing.Point(14, 108);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(708, 92);
            this.groupBox4.TabIndex = 8;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "IPI";
            // 
            // TextBoxAliqIpi
            // 
            this.TextBoxAliqIpi.DecimalPlaces = 2;
            this.TextBoxAliqIpi.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.TextBoxAliqIpi.Location = new System.Drawing.Point(272, 42);
            this.TextBoxAliqIpi.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.TextBoxAliqIpi.Name = "TextBoxAliqIpi";
            this.TextBoxAliqIpi.Size = new System.Drawing.Size(191, 29);
            this.TextBoxAliqIpi.TabIndex = 3;
            this.TextBoxAliqIpi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ComboBoxEnquadramentoIPI
            // 
            this.ComboBoxEnquadramentoIPI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxEnquadramentoIPI.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.ComboBoxEnquadramentoIPI.FormattingEnabled = true;
            this.ComboBoxEnquadramentoIPI.Location = new System.Drawing.Point(469, 43);
            this.ComboBoxEnquadramentoIPI.Name = "ComboBoxEnquadramentoIPI";
            this.ComboBoxEnquadramentoIPI.Size = new System.Drawing.Size(233, 29);
            this.ComboBoxEnquadramentoIPI.TabIndex = 5;
            this.ComboBoxEnquadramentoIPI.SelectedIndexChanged += new System.EventHandler(this.ComboBoxEnquadramentoIPI_SelectedIndexChanged);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // textBoxMVASt
            // 
            this.textBoxMVASt.DecimalPlaces = 2;
            this.textBoxMVASt.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.textBoxMVASt.Location = new System.Drawing.Point(56, 105);
            this.textBoxMVASt.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.textBoxMVASt.Name = "textBoxMVASt";
            this.textBoxMVASt.Size = new System.Drawing.Size(217, 27);
            this.textBoxMVASt.TabIndex = 3;
            this.textBoxMVASt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxRedBcSt
            // 
            this.textBoxRedBcSt.DecimalPlaces = 2;
            this.textBoxRedBcSt.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.textBoxRedBcSt.Location = new System.Drawing.Point(474, 51);
            this.textBoxRedBcSt.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.textBoxRedBcSt.Name = "textBoxRedBcSt";
            this.textBoxRedBcSt.Size = new System.Drawing.Size(155, 27);
            this.textBoxRedBcSt.TabIndex = 7;
            this.textBoxRedBcSt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxAliqSt
            // 
            this.textBoxAliqSt.DecimalPlaces = 2;
            this.textBoxAliqSt.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.textBoxAliqSt.Location = new System.Drawing.Point(279, 52);
            this.textBoxAliqSt.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.textBoxAliqSt.Name = "textBoxAliqSt";
            this.textBoxAliqSt.Size = new System.Drawing.Size(190, 27);
            this.textBoxAliqSt.TabIndex = 5;
            this.textBoxAliqSt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelMVA
            // 
            this.labelMVA.AutoSize = true;
            this.labelMVA.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelMVA.Location = new System.Drawing.Point(52, 83);
            this.labelMVA.Name = "labelMVA";
            this.labelMVA.Size = new System.Drawing.Size(69, 19);
            this.labelMVA.TabIndex = 2;
            this.labelMVA.Text = "M.V.A (%)";
            // 
            // labelRedBcST
            // 
            this.labelRedBcST.AutoSize = true;
            this.labelRedBcST.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelRedBcST.Location = new System.Drawing.Point(470, 29);
            this.labelRedBcST.Margin = new System.Windows.Forms.Padding(0);
            this.labelRedBcST.Name = "labelRedBcST";
            this.labelRedBcST.Size = new System.Drawing.Size(173, 19);
            this.labelRedBcST.TabIndex = 6;
            this.labelRedBcST.Text = "Red. da base de cálculo (%)";
            // 
            // comboBoxModSt
            // 
            this.comboBoxModSt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxModSt.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.comboBoxModSt.FormattingEnabled = true;
            this.comboBoxModSt.Location = new System.Drawing.Point(56, 51);
            this.comboBoxModSt.Name = "comboBoxModSt";
            this.comboBoxModSt.Size = new System.Drawing.Size(217, 28);
            this.comboBoxModSt.TabIndex = 1;
            this.comboBoxModSt.SelectedIndexChanged += new System.EventHandler(this.comboBoxModSt_SelectedIndexChanged);
            // 
            // labelModST
            // 
            this.labelModST.AutoSize = true;
            this.labelModST.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelModST.Location = new System.Drawing.Point(52, 29);
            this.labelModST.Name = "labelModST";
            this.labelModST.Size = new System.Drawing.Size(221, 19);
            this.labelModST.TabIndex = 0;
            this.labelModST.Text = "Modalidade Substituição Tributária";
            // 
            // labelAliqIcmsSt
            // 
            this.labelAliqIcmsSt.AutoSize = true;
            this.labelAliqIcmsSt.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelAliqIcmsSt.Location = new System.Drawing.Point(275, 29);
            this.labelAliqIcmsSt.Name = "labelAliqIcmsSt";
            this.labelAliqIcmsSt.Size = new System.Drawing.Size(157, 19);
            this.labelAliqIcmsSt.TabIndex = 4;
            this.labelAliqIcmsSt.Text = "Alíquota de Substituição";
            // 
            // labelOrigemMercadoria
            // 
            this.labelOrigemMercadoria.AutoSize = true;
            this.labelOrigemMercadoria.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelOrigemMercadoria.Location = new System.Drawing.Point(219, 58);
            this.labelOrigemMercadoria.Name = "labelOrigemMercadoria";
            this.labelOrigemMercadoria.Size = new System.Drawing.Size(124, 17);
            this.labelOrigemMercadoria.TabIndex = 4;
            this.labelOrigemMercadoria.Text = "Origem Mercadoria";
            // 
            // comboBoxOrigemMercadoria
            // 
            this.comboBoxOrigemMercadoria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOrigemMercadoria.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.comboBoxOrigemMercadoria.FormattingEnabled = true;
            this.comboBoxOrigemMercadoria.Location = new System.Drawing.Point(222, 78);
            this.comboBoxOrigemMercadoria.Name = "comboBoxOrigemMercadoria";
            this.comboBoxOrigemMercadoria.Size = new System.Drawing.Size(255, 24);
            this.comboBoxOrigemMercadoria.TabIndex = 5;
            // 
            // LabelCFOPVenda
            // 
            this.LabelCFOPVenda.AutoSize = true;
            this.LabelCFOPVenda.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelCFOPVenda.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LabelCFOPVenda.Location = new System.Drawing.Point(15, 67);
            this.LabelCFOPVenda.Name = "LabelCFOPVenda";
            this.LabelCFOPVenda.Size = new System.Drawing.Size(80, 17);
            this.LabelCFOPVenda.TabIndex = 8;
            this.LabelCFOPVenda.Text = "CFOP Venda";
            // 
            // TextBoxCFOPVenda
            // 
            this.TextBoxCFOPVenda.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBoxCFOPVenda.Enabled = false;
            this.TextBoxCFOPVenda.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.TextBoxCFOPVenda.Location = new System.Drawing.Point(18, 87);
            this.TextBoxCFOPVenda.Name = "TextBoxCFOPVenda";
            this.TextBoxCFOPVenda.Size = new System.Drawing.Size(292, 24);
            this.TextBoxCFOPVenda.TabIndex = 9;
            this.TextBoxCFOPVenda.TextChanged += new System.EventHandler(this.TextBoxCFOPVenda_TextChanged);
            // 
            // TextBoxCFOPEntrada
            // 
            this.TextBoxCFOPEntrada.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBoxCFOPEntrada.Enabled = false;
            this.TextBoxCFOPEntrada.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.TextBoxCFOPEntrada.Location = new System.Drawing.Point(18, 37);
            this.TextBoxCFOPEntrada.Name = "TextBoxCFOPEntrada";
            this.TextBoxCFOPEntrada.Size = new System.Drawing.Size(292, 24);
            this.TextBoxCFOPEntrada.TabIndex = 1;
            this.TextBoxCFOPEntrada.TextChanged += new System.EventHandler(this.TextBoxCFOPEntrada_TextChanged);
            // 
            // LabelCFOPDevolucaoDeVenda
            // 
            this.LabelCFOPDevolucaoDeVenda.AutoSize = true;
            this.LabelCFOPDevolucaoDeVenda.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelCFOPDevolucaoDeVenda.ForeColor = System.Drawing.Color.Black;
            this.LabelCFOPDevolucaoDeVenda.Location = new System.Drawing.Point(340, 67);
            this.LabelCFOPDevolucaoDeVenda.Name = "LabelCFOPDevolucaoDeVenda";
            this.LabelCFOPDevolucaoDeVenda.Size = new System.Drawing.Size(164, 17);
            this.LabelCFOPDevolucaoDeVenda.TabIndex = 12;
            this.LabelCFOPDevolucaoDeVenda.Text = "CFOP Devolução de Venda";
            // 
            // TextBoxCFOPDevolucaoEntrada
            // 
            this.TextBoxCFOPDevolucaoEntrada.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBoxCFOPDevolucaoEntrada.Enabled = false;
            this.TextBoxCFOPDevolucaoEntrada.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.TextBoxCFOPDevolucaoEntrada.Location = new System.Drawing.Point(344, 37);
            this.TextBoxCFOPDevolucaoEntrada.Name = "TextBoxCFOPDevolucaoEntrada";
            this.TextBoxCFOPDevolucaoEntrada.Size = new System.Drawing.Size(325, 24);
            this.TextBoxCFOPDevolucaoEntrada.TabIndex = 5;
            this.TextBoxCFOPDevolucaoEntrada.TextChanged += new System.EventHandler(this.TextBoxCFOPDevolucao_TextChanged);
            // 
            // LabelCFOPDevolucaoDeEntrada
            // 
            this.LabelCFOPDevolucaoDeEntrada.AutoSize = true;
            this.LabelCFOPDevolucaoDeEntrada.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelCFOPDevolucaoDeEntrada.ForeColor = System.Drawing.Color.Black;
            this.LabelCFOPDevolucaoDeEntrada.Location = new System.Drawing.Point(341, 17);
            this.LabelCFOPDevolucaoDeEntrada.Name = "LabelCFOPDevolucaoDeEntrada";
            this.LabelCFOPDevolucaoDeEntrada.Size = new System.Drawing.Size(172, 17);
            this.LabelCFOPDevolucaoDeEntrada.TabIndex = 4;
            this.LabelCFOPDevolucaoDeEntrada.Text = "CFOP Devolução de Entrada";
            // 
            // textBoxCFOPDevolucaoSaida
            // 
            this.textBoxCFOPDevolucaoSaida.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCFOPDevolucaoSaida.Enabled = false;
            this.textBoxCFOPDevolucaoSaida.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxCFOPDevolucaoSaida.Location = new System.Drawing.Point(343, 87);
            this.textBoxCFOPDevolucaoSaida.Name = "textBoxCFOPDevolucaoSaida";
            this.textBoxCFOPDevolucaoSaida.Size = new System.Drawing.Size(325, 24);
            this.textBoxCFOPDevolucaoSaida.TabIndex = 13;
            this.textBoxCFOPDevolucaoSaida.TextChanged += new System.EventHandler(this.TextBoxCFOPDevolucao_TextChanged);
            // 
            // LabelCFOPEntrada
            // 
            this.LabelCFOPEntrada.AutoSize = true;
            this.LabelCFOPEntrada.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelCFOPEntrada.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LabelCFOPEntrada.Location = new System.Drawing.Point(15, 17);
            this.LabelCFOPEntrada.Name = "LabelCFOPEntrada";
            this.LabelCFOPEntrada.Size = new System.Drawing.Size(88, 17);
            this.LabelCFOPEntrada.TabIndex = 0;
            this.LabelCFOPEntrada.Text = "CFOP Entrada";
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(9, 516);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(111, 16);
            this.LabelAdministrarAcessos.TabIndex = 18;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // textBoxCfopInterestadual
            // 
            this.textBoxCfopInterestadual.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCfopInterestadual.Enabled = false;
            this.textBoxCfopInterestadual.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxCfopInterestadual.Location = new System.Drawing.Point(17, 134);
            this.textBoxCfopInterestadual.Name = "textBoxCfopInterestadual";
            this.textBoxCfopInterestadual.Size = new System.Drawing.Size(292, 24);
            this.textBoxCfopInterestadual.TabIndex = 17;
            // 
            // labelCfopInterestadual
            // 
            this.labelCfopInterestadual.AutoSize = true;
            this.labelCfopInterestadual.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelCfopInterestadual.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelCfopInterestadual.Location = new System.Drawing.Point(14, 114);
            this.labelCfopInterestadual.Name = "labelCfopInterestadual";
            this.labelCfopInterestadual.Size = new System.Drawing.Size(159, 17);
            this.labelCfopInterestadual.TabIndex = 16;
            this.labelCfopInterestadual.Text = "CFOP Venda Interestadual";
            // 
            // ButtonCadastrarCFOPDevolucaoSaida
            // 
            this.ButtonCadastrarCFOPDevolucaoSaida.BackColor = System.Drawing.Color.Transparent;
            this.ButtonCadastrarCFOPDevolucaoSaida.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconAddCadastro;
            this.ButtonCadastrarCFOPDevolucaoSaida.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonCadastrarCFOPDevolucaoSaida.FlatAppearance.BorderSize = 0;
            this.ButtonCadastrarCFOPDevolucaoSaida.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonCadastrarCFOPDevolucaoSaida.Location = new System.Drawing.Point(672, 88);
            this.ButtonCadastrarCFOPDevolucaoSaida.Name = "ButtonCadastrarCFOPDevolucaoSaida";
            this.ButtonCadastrarCFOPDevolucaoSaida.Size = new System.Drawing.Size(20, 23);
            this.ButtonCadastrarCFOPDevolucaoSaida.TabIndex = 15;
            this.ButtonCadastrarCFOPDevolucaoSaida.TabStop = false;
            this.ButtonCadastrarCFOPDevolucaoSaida.UseVisualStyleBackColor = false;
            this.ButtonCadastrarCFOPDevolucaoSaida.Click += new System.EventHandler(this.ButtonCadastrarCFOPDevolucaoSaida_Click);
            // 
            // ButtonPesquisaCFOPDevolucaoDeEntrada
            // 
            this.ButtonPesquisaCFOPDevolucaoDeEntrada.BackColor = System.Drawing.Color.White;
            this.ButtonPesquisaCFOPDevolucaoDeEntrada.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ButtonPesquisaCFOPDevolucaoDeEntrada.BackgroundImage")));
            this.ButtonPesquisaCFOPDevolucaoDeEntrada.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonPesquisaCFOPDevolucaoDeEntrada.FlatAppearance.BorderSize = 0;
            this.ButtonPesquisaCFOPDevolucaoDeEntrada.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonPesquisaCFOPDevolucaoDeEntrada.Location = new System.Drawing.Point(648, 39);
            this.ButtonPesquisaCFOPDevolucaoDeEntrada.Name = "ButtonPesquisaCFOPDevolucaoDeEntrada";
            this.ButtonPesquisaCFOPDevolucaoDeEntrada.Size = new System.Drawing.Size(20, 20);
            this.ButtonPesquisaCFOPDevolucaoDeEntrada.TabIndex = 6;
            this.ButtonPesquisaCFOPDevolucaoDeEntrada.UseVisualStyleBackColor = false;
            this.ButtonPesquisaCFOPDevolucaoDeEntrada.Click += new System.EventHandler(this.ButtonPesquisaCFOPDevolucaoDeEntrada_Click);
            // 
            // xtraTabPageST
            // 
            this.xtraTabPageST.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageST.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageST.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabPageST.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPageST.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xtraTabPageST.Controls.Add(this.textBoxFCPST);
            this.xtraTabPageST.Controls.Add(this.labelFCPSt);
            this.xtraTabPageST.Controls.Add(this.textBoxMVASt);
            this.xtraTabPageST.Controls.Add(this.comboBoxModSt);
            this.xtraTabPageST.Controls.Add(this.textBoxRedBcSt);
            this.xtraTabPageST.Controls.Add(this.labelAliqIcmsSt);
            this.xtraTabPageST.Controls.Add(this.textBoxAliqSt);
            this.xtraTabPageST.Controls.Add(this.labelModST);
            this.xtraTabPageST.Controls.Add(this.labelMVA);
            this.xtraTabPageST.Controls.Add(this.labelRedBcST);
            this.xtraTabPageST.Name = "xtraTabPageST";
            this.xtraTabPageST.Size = new System.Drawing.Size(704, 171);
            this.xtraTabPageST.Text = "Substituição Tributária";
            this.xtraTabPageST.TooltipIconType = DevExpress.Utils.ToolTipIconType.Asterisk;
            // 
            // textBoxFCPST
            // 
            this.textBoxFCPST.DecimalPlaces = 2;
            this.textBoxFCPST.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.textBoxFCPST.Location = new System.Drawing.Point(279, 105);
            this.textBoxFCPST.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.textBoxFCPST.Name = "textBoxFCPST";
            this.textBoxFCPST.Size = new System.Drawing.Size(190, 27);
            this.textBoxFCPST.TabIndex = 9;
            this.textBoxFCPST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelFCPSt
            // 
            this.labelFCPSt.AutoSize = true;
            this.labelFCPSt.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelFCPSt.Location = new System.Drawing.Point(275, 83);
            this.labelFCPSt.Name = "labelFCPSt";
            this.labelFCPSt.Size = new System.Drawing.Size(51, 19);
            this.labelFCPSt.TabIndex = 8;
            this.labelFCPSt.Text = "FCP ST";
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // xtraTabPageICMS
            // 
            this.xtraTabPageICMS.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageICMS.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageICMS.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabPageICMS.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPageICMS.Controls.Add(this.panel1);
            this.xtraTabPageICMS.Controls.Add(this.numericUpDownPDif);
            this.xtraTabPageICMS.Controls.Add(this.comboBoxCSTICMS);
            this.xtraTabPageICMS.Controls.Add(this.LabelModICMS);
            this.xtraTabPageICMS.Controls.Add(this.textBoxAliquotaICMS);
            this.xtraTabPageICMS.Controls.Add(this.TextBoxFundoDePobreza);
            this.xtraTabPageICMS.Controls.Add(this.labelPdif);
            this.xtraTabPageICMS.Controls.Add(this.TextBoxRedBCIcms);
            this.xtraTabPageICMS.Controls.Add(this.ComboBoxModICMS);
            this.xtraTabPageICMS.Controls.Add(this.LabelAliquotaICMS);
            this.xtraTabPageICMS.Controls.Add(this.LabelCSTicms);
            this.xtraTabPageICMS.Controls.Add(this.LabelRedBcICMS);
            this.xtraTabPageICMS.Controls.Add(this.label1);
            this.xtraTabPageICMS.Name = "xtraTabPageICMS";
            this.xtraTabPageICMS.Size = new System.Drawing.Size(704, 171);
            this.xtraTabPageICMS.Text = "ICMS";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gridControlAliqInter);
            this.panel1.Controls.Add(this.panelCabComissao);
            this.panel1.Location = new System.Drawing.Point(451, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(250, 165);
            this.panel1.TabIndex = 14;
            // 
            // gridControlAliqInter
            // 
            this.gridControlAliqInter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlAliqInter.Location = new System.Drawing.Point(0, 27);
            this.gridControlAliqInter.MainView = this.gridViewAliqInter;
            this.gridControlAliqInter.Margin = new System.Windows.Forms.Padding(0);
            this.gridControlAliqInter.Name = "gridControlAliqInter";
            this.gridControlAliqInter.Size = new System.Drawing.Size(250, 138);
            this.gridControlAliqInter.TabIndex = 17;
            this.gridControlAliqInter.TabStop = false;
            this.gridControlAliqInter.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAliqInter});
            // 
            // gridViewAliqInter
            // 
            this.gridViewAliqInter.GridControl = this.gridControlAliqInter;
            this.gridViewAliqInter.Name = "gridViewAliqInter";
            this.gridViewAliqInter.OptionsMenu.EnableColumnMenu = false;
            this.gridViewAliqInter.OptionsMenu.EnableFooterMenu = false;
            this.gridViewAliqInter.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewAliqInter.OptionsView.ShowGroupPanel = false;
            this.gridViewAliqInter.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewAliqInter_RowClick);
            // 
            // panelCabComissao
            // 
            this.panelCabComissao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.panelCabComissao.Controls.Add(this.BtnAddAliqInter);
            this.panelCabComissao.Controls.Add(this.labelAliqInter);
            this.panelCabComissao.Controls.Add(this.pictureBoxComissao);
            this.panelCabComissao.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCabComissao.Location = new System.Drawing.Point(0, 0);
            this.panelCabComissao.Name = "panelCabComissao";
            this.panelCabComissao.Size = new System.Drawing.Size(250, 27);
            this.panelCabComissao.TabIndex = 16;
            // 
            // BtnAddAliqInter
            // 
            this.BtnAddAliqInter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.BtnAddAliqInter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnAddAliqInter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnAddAliqInter.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnAddAliqInter.FlatAppearance.BorderSize = 0;
            this.BtnAddAliqInter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnAddAliqInter.Font = new System.Drawing.Font("Segoe WP", 15F, System.Drawing.FontStyle.Bold);
            this.BtnAddAliqInter.ForeColor = System.Drawing.Color.White;
            this.BtnAddAliqInter.Image = ((System.Drawing.Image)(resources.GetObject("BtnAddAliqInter.Image")));
            this.BtnAddAliqInter.Location = new System.Drawing.Point(224, 0);
            this.BtnAddAliqInter.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnAddAliqInter.Name = "BtnAddAliqInter";
            this.BtnAddAliqInter.Padding = new System.Windows.Forms.Padding(10);
            this.BtnAddAliqInter.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.BtnAddAliqInter.Size = new System.Drawing.Size(26, 27);
            this.BtnAddAliqInter.TabIndex = 10;
            this.BtnAddAliqInter.Text = " ";
            this.BtnAddAliqInter.UseVisualStyleBackColor = false;
            this.BtnAddAliqInter.Click += new System.EventHandler(this.BtnAddAliqInter_Click);
            // 
            // labelAliqInter
            // 
            this.labelAliqInter.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelAliqInter.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelAliqInter.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.labelAliqInter.Location = new System.Drawing.Point(26, 0);
            this.labelAliqInter.Name = "labelAliqInter";
            this.labelAliqInter.Size = new System.Drawing.Size(149, 27);
            this.labelAliqInter.TabIndex = 2;
            this.labelAliqInter.Text = "Alíquota Interestadual";
            this.labelAliqInter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBoxComissao
            // 
            this.pictureBoxComissao.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBoxComissao.Image = global::OBTETIX.Telas.Properties.Resources.iconPercentual;
            this.pictureBoxComissao.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxComissao.Name = "pictureBoxComissao";
            this.pictureBoxComissao.Size = new System.Drawing.Size(26, 27);
            this.pictureBoxComissao.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxComissao.TabIndex = 9;
            this.pictureBoxComissao.TabStop = false;
            // 
            // xtraTabControlImpostos
            // 
            this.xtraTabControlImpostos.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabControlImpostos.Appearance.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.xtraTabControlImpostos.Appearance.Options.UseBackColor = true;
            this.xtraTabControlImpostos.Appearance.Options.UseFont = true;
            this.xtraTabControlImpostos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.xtraTabControlImpostos.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.xtraTabControlImpostos.Location = new System.Drawing.Point(12, 261);
            this.xtraTabControlImpostos.LookAndFeel.SkinName = "Office 2013";
            this.xtraTabControlImpostos.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.xtraTabControlImpostos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControlImpostos.Name = "xtraTabControlImpostos";
            this.xtraTabControlImpostos.PaintStyleName = "Skin";
            this.xtraTabControlImpostos.SelectedTabPage = this.xtraTabPageCFOP;
            this.xtraTabControlImpostos.Size = new System.Drawing.Size(708, 202);
            this.xtraTabControlImpostos.TabIndex = 13;
            this.xtraTabControlImpostos.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageCFOP,
            this.xtraTabPageICMS,
            this.xtraTabPageST,
            this.xtraTabPagePisCofins,
            this.xtraTabPageRemessaConserto});
            // 
            // xtraTabPageCFOP
            // 
            this.xtraTabPageCFOP.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageCFOP.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageCFOP.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabPageCFOP.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPageCFOP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xtraTabPageCFOP.Controls.Add(this.buttonPesquisaCFOPDevolucaoDeVendaInterestadual);
            this.xtraTabPageCFOP.Controls.Add(this.buttonCadastrarCFOPDevolucaoDeVenda);
            this.xtraTabPageCFOP.Controls.Add(this.textBoxCFOPDevolucaoDeVendaInterestadual);
            this.xtraTabPageCFOP.Controls.Add(this.labelCFOPDevolucaoDeVendaInterestadual);
            this.xtraTabPageCFOP.Controls.Add(this.ButtonPesquisaCFOPDevolucaoDeVenda);
            this.xtraTabPageCFOP.Controls.Add(this.LabelCFOPEntrada);
            this.xtraTabPageCFOP.Controls.Add(this.LabelCFOPVenda);
            this.xtraTabPageCFOP.Controls.Add(this.buttonCadCfopInternestadual);
            this.xtraTabPageCFOP.Controls.Add(this.ButtonPesquisarCFOPVenda);
            this.xtraTabPageCFOP.Controls.Add(this.buttonCfopInterestadual);
            this.xtraTabPageCFOP.Controls.Add(this.ButtonCadastrarCFOPDevolucaoSaida);
            this.xtraTabPageCFOP.Controls.Add(this.textBoxCfopInterestadual);
            this.xtraTabPageCFOP.Controls.Add(this.ButtonCadastrarCFOPDevolucaoEntrada);
            this.xtraTabPageCFOP.Controls.Add(this.ButtonPesquisarCfopEntrada);
            this.xtraTabPageCFOP.Controls.Add(this.ButtonPesquisaCFOPDevolucaoDeEntrada);
            this.xtraTabPageCFOP.Controls.Add(this.labelCfopInterestadual);
            this.xtraTabPageCFOP.Controls.Add(this.ButtonCadastrarCfopVenda);
            this.xtraTabPageCFOP.Controls.Add(this.textBoxCFOPDevolucaoSaida);
            this.xtraTabPageCFOP.Controls.Add(this.ButtonCadastrarCFOPEntrada);
            this.xtraTabPageCFOP.Controls.Add(this.LabelCFOPDevolucaoDeEntrada);
            this.xtraTabPageCFOP.Controls.Add(this.LabelCFOPDevolucaoDeVenda);
            this.xtraTabPageCFOP.Controls.Add(this.TextBoxCFOPDevolucaoEntrada);
            this.xtraTabPageCFOP.Controls.Add(this.TextBoxCFOPVenda);
            this.xtraTabPageCFOP.Controls.Add(this.TextBoxCFOPEntrada);
            this.xtraTabPageCFOP.Name = "xtraTabPageCFOP";
            this.xtraTabPageCFOP.Size = new System.Drawing.Size(704, 171);
            this.xtraTabPageCFOP.Text = "CFOP";
            this.xtraTabPageCFOP.TooltipIconType = DevExpress.Utils.ToolTipIconType.Asterisk;
            // 
            // xtraTabPagePisCofins
            // 
            this.xtraTabPagePisCofins.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPagePisCofins.Appearance.Header.Options.UseFont = true;
            this.xtraTabPagePisCofins.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabPagePisCofins.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPagePisCofins.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xtraTabPagePisCofins.Controls.Add(this.groupBox3);
            this.xtraTabPagePisCofins.Controls.Add(this.groupBox1);
            this.xtraTabPagePisCofins.Name = "xtraTabPagePisCofins";
            this.xtraTabPagePisCofins.Size = new System.Drawing.Size(704, 171);
            this.xtraTabPagePisCofins.Text = "PIS/COFINS";
            this.xtraTabPagePisCofins.TooltipIconType = DevExpress.Utils.ToolTipIconType.Asterisk;
            // 
            // xtraTabPageRemessaConserto
            // 
            this.xtraTabPageRemessaConserto.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageRemessaConserto.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageRemessaConserto.Controls.Add(this.buttonRemConsPesqCFOPInter);
            this.xtraTabPageRemessaConserto.Controls.Add(this.buttonRemConsPesqCFOP);
            this.xtraTabPageRemessaConserto.Controls.Add(this.labelRemConsCOFINS);
            this.xtraTabPageRemessaConserto.Controls.Add(this.comboBoxRemConsCSTCofins);
            this.xtraTabPageRemessaConserto.Controls.Add(this.labelRemConsIPI);
            this.xtraTabPageRemessaConserto.Controls.Add(this.comboBoxRemConsPIS);
            this.xtraTabPageRemessaConserto.Controls.Add(this.labelRemConsCSTPIS);
            this.xtraTabPageRemessaConserto.Controls.Add(this.comboBoxRemConsIPI);
            this.xtraTabPageRemessaConserto.Controls.Add(this.comboBoxRemConsIcms);
            this.xtraTabPageRemessaConserto.Controls.Add(this.labelRemConsICMS);
            this.xtraTabPageRemessaConserto.Controls.Add(this.labelRemConsCSOSN);
            this.xtraTabPageRemessaConserto.Controls.Add(this.comboBoxRemConsCSOSN);
            this.xtraTabPageRemessaConserto.Controls.Add(this.labelRemConsInterCFOP);
            this.xtraTabPageRemessaConserto.Controls.Add(this.buttonRemConsInterCFOP);
            this.xtraTabPageRemessaConserto.Controls.Add(this.textBoxRemConsInterCFOP);
            this.xtraTabPageRemessaConserto.Controls.Add(this.labelRemConsCFOP);
            this.xtraTabPageRemessaConserto.Controls.Add(this.buttonRemConsCFOP);
            this.xtraTabPageRemessaConserto.Controls.Add(this.textBoxRemConsCFOP);
            this.xtraTabPageRemessaConserto.Name = "xtraTabPageRemessaConserto";
            this.xtraTabPageRemessaConserto.Size = new System.Drawing.Size(704, 171);
            this.xtraTabPageRemessaConserto.Text = "Remessa Conserto";
            // 
            // labelRemConsCOFINS
            // 
            this.labelRemConsCOFINS.AutoSize = true;
            this.labelRemConsCOFINS.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelRemConsCOFINS.Location = new System.Drawing.Point(170, 117);
            this.labelRemConsCOFINS.Name = "labelRemConsCOFINS";
            this.labelRemConsCOFINS.Size = new System.Drawing.Size(84, 19);
            this.labelRemConsCOFINS.TabIndex = 22;
            this.labelRemConsCOFINS.Text = "CST COFINS";
            // 
            // comboBoxRemConsCSTCofins
            // 
            this.comboBoxRemConsCSTCofins.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRemConsCSTCofins.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.comboBoxRemConsCSTCofins.FormattingEnabled = true;
            this.comboBoxRemConsCSTCofins.Location = new System.Drawing.Point(174, 139);
            this.comboBoxRemConsCSTCofins.Name = "comboBoxRemConsCSTCofins";
            this.comboBoxRemConsCSTCofins.Size = new System.Drawing.Size(139, 24);
            this.comboBoxRemConsCSTCofins.TabIndex = 21;
            // 
            // labelRemConsIPI
            // 
            this.labelRemConsIPI.AutoSize = true;
            this.labelRemConsIPI.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelRemConsIPI.Location = new System.Drawing.Point(353, 117);
            this.labelRemConsIPI.Name = "labelRemConsIPI";
            this.labelRemConsIPI.Size = new System.Drawing.Size(52, 19);
            this.labelRemConsIPI.TabIndex = 20;
            this.labelRemConsIPI.Text = "CST IPI";
            // 
            // comboBoxRemConsPIS
            // 
            this.comboBoxRemConsPIS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRemConsPIS.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.comboBoxRemConsPIS.FormattingEnabled = true;
            this.comboBoxRemConsPIS.Location = new System.Drawing.Point(21, 139);
            this.comboBoxRemConsPIS.Name = "comboBoxRemConsPIS";
            this.comboBoxRemConsPIS.Size = new System.Drawing.Size(139, 24);
            this.comboBoxRemConsPIS.TabIndex = 17;
            // 
            // labelRemConsCSTPIS
            // 
            this.labelRemConsCSTPIS.AutoSize = true;
            this.labelRemConsCSTPIS.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelRemConsCSTPIS.Location = new System.Drawing.Point(17, 117);
            this.labelRemConsCSTPIS.Name = "labelRemConsCSTPIS";
            this.labelRemConsCSTPIS.Size = new System.Drawing.Size(55, 19);
            this.labelRemConsCSTPIS.TabIndex = 14;
            this.labelRemConsCSTPIS.Text = "CST PIS";
            // 
            // comboBoxRemConsIPI
            // 
            this.comboBoxRemConsIPI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRemConsIPI.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.comboBoxRemConsIPI.FormattingEnabled = true;
            this.comboBoxRemConsIPI.Location = new System.Drawing.Point(357, 139);
            this.comboBoxRemConsIPI.Name = "comboBoxRemConsIPI";
            this.comboBoxRemConsIPI.Size = new System.Drawing.Size(325, 24);
            this.comboBoxRemConsIPI.TabIndex = 15;
            // 
            // comboBoxRemConsIcms
            // 
            this.comboBoxRemConsIcms.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRemConsIcms.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.comboBoxRemConsIcms.FormattingEnabled = true;
            this.comboBoxRemConsIcms.Location = new System.Drawing.Point(357, 85);
            this.comboBoxRemConsIcms.Name = "comboBoxRemConsIcms";
            this.comboBoxRemConsIcms.Size = new System.Drawing.Size(325, 24);
            this.comboBoxRemConsIcms.TabIndex = 13;
            // 
            // labelRemConsICMS
            // 
            this.labelRemConsICMS.AutoSize = true;
            this.labelRemConsICMS.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelRemConsICMS.Location = new System.Drawing.Point(353, 63);
            this.labelRemConsICMS.Name = "labelRemConsICMS";
            this.labelRemConsICMS.Size = new System.Drawing.Size(69, 19);
            this.labelRemConsICMS.TabIndex = 12;
            this.labelRemConsICMS.Text = "CST ICMS";
            // 
            // labelRemConsCSOSN
            // 
            this.labelRemConsCSOSN.AutoSize = true;
            this.labelRemConsCSOSN.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelRemConsCSOSN.Location = new System.Drawing.Point(354, 7);
            this.labelRemConsCSOSN.Name = "labelRemConsCSOSN";
            this.labelRemConsCSOSN.Size = new System.Drawing.Size(50, 17);
            this.labelRemConsCSOSN.TabIndex = 10;
            this.labelRemConsCSOSN.Text = "CSOSN";
            // 
            // comboBoxRemConsCSOSN
            // 
            this.comboBoxRemConsCSOSN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRemConsCSOSN.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.comboBoxRemConsCSOSN.FormattingEnabled = true;
            this.comboBoxRemConsCSOSN.Location = new System.Drawing.Point(357, 27);
            this.comboBoxRemConsCSOSN.Name = "comboBoxRemConsCSOSN";
            this.comboBoxRemConsCSOSN.Size = new System.Drawing.Size(325, 24);
            this.comboBoxRemConsCSOSN.TabIndex = 11;
            // 
            // labelRemConsInterCFOP
            // 
            this.labelRemConsInterCFOP.AutoSize = true;
            this.labelRemConsInterCFOP.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelRemConsInterCFOP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelRemConsInterCFOP.Location = new System.Drawing.Point(18, 65);
            this.labelRemConsInterCFOP.Name = "labelRemConsInterCFOP";
            this.labelRemConsInterCFOP.Size = new System.Drawing.Size(118, 17);
            this.labelRemConsInterCFOP.TabIndex = 7;
            this.labelRemConsInterCFOP.Text = "CFOP Interestadual";
            // 
            // textBoxRemConsInterCFOP
            // 
            this.textBoxRemConsInterCFOP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxRemConsInterCFOP.Enabled = false;
            this.textBoxRemConsInterCFOP.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxRemConsInterCFOP.Location = new System.Drawing.Point(21, 85);
            this.textBoxRemConsInterCFOP.Name = "textBoxRemConsInterCFOP";
            this.textBoxRemConsInterCFOP.Size = new System.Drawing.Size(292, 24);
            this.textBoxRemConsInterCFOP.TabIndex = 8;
            // 
            // labelRemConsCFOP
            // 
            this.labelRemConsCFOP.AutoSize = true;
            this.labelRemConsCFOP.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelRemConsCFOP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelRemConsCFOP.Location = new System.Drawing.Point(18, 7);
            this.labelRemConsCFOP.Name = "labelRemConsCFOP";
            this.labelRemConsCFOP.Size = new System.Drawing.Size(39, 17);
            this.labelRemConsCFOP.TabIndex = 4;
            this.labelRemConsCFOP.Text = "CFOP";
            // 
            // textBoxRemConsCFOP
            // 
            this.textBoxRemConsCFOP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxRemConsCFOP.Enabled = false;
            this.textBoxRemConsCFOP.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxRemConsCFOP.Location = new System.Drawing.Point(21, 27);
            this.textBoxRemConsCFOP.Name = "textBoxRemConsCFOP";
            this.textBoxRemConsCFOP.Size = new System.Drawing.Size(292, 24);
            this.textBoxRemConsCFOP.TabIndex = 5;
            // 
            // labelLiqAplicCalcCredit
            // 
            this.labelLiqAplicCalcCredit.AutoSize = true;
            this.labelLiqAplicCalcCredit.Font = new System.Drawing.Font("Segoe WP", 8.25F);
            this.labelLiqAplicCalcCredit.Location = new System.Drawing.Point(480, 60);
            this.labelLiqAplicCalcCredit.Name = "labelLiqAplicCalcCredit";
            this.labelLiqAplicCalcCredit.Size = new System.Drawing.Size(216, 15);
            this.labelLiqAplicCalcCredit.TabIndex = 6;
            this.labelLiqAplicCalcCredit.Text = "Alíquota aplicável de cálculo do crédito (%)";
            // 
            // numericUpDownAliqAplicCalcCredito
            // 
            this.numericUpDownAliqAplicCalcCredito.DecimalPlaces = 2;
            this.numericUpDownAliqAplicCalcCredito.Enabled = false;
            this.numericUpDownAliqAplicCalcCredito.Font = new System.Drawing.Font("Segoe WP", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownAliqAplicCalcCredito.Location = new System.Drawing.Point(483, 78);
            this.numericUpDownAliqAplicCalcCredito.Name = "numericUpDownAliqAplicCalcCredito";
            this.numericUpDownAliqAplicCalcCredito.Size = new System.Drawing.Size(237, 23);
            this.numericUpDownAliqAplicCalcCredito.TabIndex = 7;
            this.numericUpDownAliqAplicCalcCredito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelMotivoDesoneracao
            // 
            this.labelMotivoDesoneracao.AutoSize = true;
            this.labelMotivoDesoneracao.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelMotivoDesoneracao.Location = new System.Drawing.Point(8, 203);
            this.labelMotivoDesoneracao.Name = "labelMotivoDesoneracao";
            this.labelMotivoDesoneracao.Size = new System.Drawing.Size(136, 19);
            this.labelMotivoDesoneracao.TabIndex = 9;
            this.labelMotivoDesoneracao.Text = "Motivo Desoneração";
            // 
            // comboBoxMotivoDesoneracao
            // 
            this.comboBoxMotivoDesoneracao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMotivoDesoneracao.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.comboBoxMotivoDesoneracao.FormattingEnabled = true;
            this.comboBoxMotivoDesoneracao.Location = new System.Drawing.Point(12, 226);
            this.comboBoxMotivoDesoneracao.Name = "comboBoxMotivoDesoneracao";
            this.comboBoxMotivoDesoneracao.Size = new System.Drawing.Size(190, 29);
            this.comboBoxMotivoDesoneracao.TabIndex = 10;
            // 
            // numericUpDownAliqDesoneracao
            // 
            this.numericUpDownAliqDesoneracao.DecimalPlaces = 2;
            this.numericUpDownAliqDesoneracao.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericUpDownAliqDesoneracao.Location = new System.Drawing.Point(208, 226);
            this.numericUpDownAliqDesoneracao.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownAliqDesoneracao.Name = "numericUpDownAliqDesoneracao";
            this.numericUpDownAliqDesoneracao.Size = new System.Drawing.Size(191, 29);
            this.numericUpDownAliqDesoneracao.TabIndex = 12;
            this.numericUpDownAliqDesoneracao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelAliquotaDesoneracao
            // 
            this.labelAliquotaDesoneracao.AutoSize = true;
            this.labelAliquotaDesoneracao.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelAliquotaDesoneracao.Location = new System.Drawing.Point(206, 203);
            this.labelAliquotaDesoneracao.Name = "labelAliquotaDesoneracao";
            this.labelAliquotaDesoneracao.Size = new System.Drawing.Size(143, 19);
            this.labelAliquotaDesoneracao.TabIndex = 11;
            this.labelAliquotaDesoneracao.Text = "Aliquota Desoneração";
            // 
            // buttonPesquisaCFOPDevolucaoDeVendaInterestadual
            // 
            this.buttonPesquisaCFOPDevolucaoDeVendaInterestadual.BackColor = System.Drawing.Color.White;
            this.buttonPesquisaCFOPDevolucaoDeVendaInterestadual.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonPesquisaCFOPDevolucaoDeVendaInterestadual.BackgroundImage")));
            this.buttonPesquisaCFOPDevolucaoDeVendaInterestadual.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonPesquisaCFOPDevolucaoDeVendaInterestadual.FlatAppearance.BorderSize = 0;
            this.buttonPesquisaCFOPDevolucaoDeVendaInterestadual.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPesquisaCFOPDevolucaoDeVendaInterestadual.Location = new System.Drawing.Point(647, 136);
            this.buttonPesquisaCFOPDevolucaoDeVendaInterestadual.Name = "buttonPesquisaCFOPDevolucaoDeVendaInterestadual";
            this.buttonPesquisaCFOPDevolucaoDeVendaInterestadual.Size = new System.Drawing.Size(20, 20);
            this.buttonPesquisaCFOPDevolucaoDeVendaInterestadual.TabIndex = 22;
            this.toolTip1.SetToolTip(this.buttonPesquisaCFOPDevolucaoDeVendaInterestadual, "Abrir pesquisa de CFOP");
            this.buttonPesquisaCFOPDevolucaoDeVendaInterestadual.UseVisualStyleBackColor = false;
            this.buttonPesquisaCFOPDevolucaoDeVendaInterestadual.Click += new System.EventHandler(this.buttonPesquisaCFOPDevolucaoDeVendaInterestadual_Click);
            // 
            // buttonCadastrarCFOPDevolucaoDeVenda
            // 
            this.buttonCadastrarCFOPDevolucaoDeVenda.BackColor = System.Drawing.Color.Transparent;
            this.buttonCadastrarCFOPDevolucaoDeVenda.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconAddCadastro;
            this.buttonCadastrarCFOPDevolucaoDeVenda.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonCadastrarCFOPDevolucaoDeVenda.FlatAppearance.BorderSize = 0;
            this.buttonCadastrarCFOPDevolucaoDeVenda.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCadastrarCFOPDevolucaoDeVenda.Location = new System.Drawing.Point(672, 135);
            this.buttonCadastrarCFOPDevolucaoDeVenda.Name = "buttonCadastrarCFOPDevolucaoDeVenda";
            this.buttonCadastrarCFOPDevolucaoDeVenda.Size = new System.Drawing.Size(20, 23);
            this.buttonCadastrarCFOPDevolucaoDeVenda.TabIndex = 23;
            this.buttonCadastrarCFOPDevolucaoDeVenda.TabStop = false;
            this.buttonCadastrarCFOPDevolucaoDeVenda.UseVisualStyleBackColor = false;
            this.buttonCadastrarCFOPDevolucaoDeVenda.Click += new System.EventHandler(this.buttonCadastrarCFOPDevolucaoDeVenda_Click);
            // 
            // textBoxCFOPDevolucaoDeVendaInterestadual
            // 
            this.textBoxCFOPDevolucaoDeVendaInterestadual.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCFOPDevolucaoDeVendaInterestadual.Enabled = false;
            this.textBoxCFOPDevolucaoDeVendaInterestadual.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxCFOPDevolucaoDeVendaInterestadual.Location = new System.Drawing.Point(343, 134);
            this.textBoxCFOPDevolucaoDeVendaInterestadual.Name = "textBoxCFOPDevolucaoDeVendaInterestadual";
            this.textBoxCFOPDevolucaoDeVendaInterestadual.Size = new System.Drawing.Size(325, 24);
            this.textBoxCFOPDevolucaoDeVendaInterestadual.TabIndex = 21;
            // 
            // labelCFOPDevolucaoDeVendaInterestadual
            // 
            this.labelCFOPDevolucaoDeVendaInterestadual.AutoSize = true;
            this.labelCFOPDevolucaoDeVendaInterestadual.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelCFOPDevolucaoDeVendaInterestadual.ForeColor = System.Drawing.Color.Black;
            this.labelCFOPDevolucaoDeVendaInterestadual.Location = new System.Drawing.Point(340, 114);
            this.labelCFOPDevolucaoDeVendaInterestadual.Name = "labelCFOPDevolucaoDeVendaInterestadual";
            this.labelCFOPDevolucaoDeVendaInterestadual.Size = new System.Drawing.Size(243, 17);
            this.labelCFOPDevolucaoDeVendaInterestadual.TabIndex = 20;
            this.labelCFOPDevolucaoDeVendaInterestadual.Text = "CFOP Devolução de Venda Interestadual";
            // 
            // CadastroProdutoImposto
            // 
            this.AccessibleName = "CAD-IMPO";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(732, 537);
            this.Controls.Add(this.numericUpDownAliqDesoneracao);
            this.Controls.Add(this.labelAliquotaDesoneracao);
            this.Controls.Add(this.labelMotivoDesoneracao);
            this.Controls.Add(this.comboBoxMotivoDesoneracao);
            this.Controls.Add(this.numericUpDownAliqAplicCalcCredito);
            this.Controls.Add(this.xtraTabControlImpostos);
            this.Controls.Add(this.labelLiqAplicCalcCredit);
            this.Controls.Add(this.LabelAdministrarAcessos);
            this.Controls.Add(this.labelOrigemMercadoria);
            this.Controls.Add(this.comboBoxOrigemMercadoria);
            this.Controls.Add(this.ButtonNovo);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.LabelCSOSN);
            this.Controls.Add(this.ComboBoxCSOSN);
            this.Controls.Add(this.BtnPesquisarProduto);
            this.Controls.Add(this.textBoxDescricao);
            this.Controls.Add(this.labelDescricao);
            this.Controls.Add(this.BtnSalvar);
            this.Controls.Add(this.BtnSair);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CadastroProdutoImposto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Imposto";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CadastroProdutoImposto_FormClosing);
            this.Load += new System.EventHandler(this.CadastroProdutoImposto_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CadastroProdutoImposto_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAliquotaCOFINS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPDif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxFundoDePobreza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxRedBCIcms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAliquotaICMS)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxAliqPis)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxAliqIpi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxMVASt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxRedBcSt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAliqSt)).EndInit();
            this.xtraTabPageST.ResumeLayout(false);
            this.xtraTabPageST.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxFCPST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.xtraTabPageICMS.ResumeLayout(false);
            this.xtraTabPageICMS.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAliqInter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAliqInter)).EndInit();
            this.panelCabComissao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxComissao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlImpostos)).EndInit();
            this.xtraTabControlImpostos.ResumeLayout(false);
            this.xtraTabPageCFOP.ResumeLayout(false);
            this.xtraTabPageCFOP.PerformLayout();
            this.xtraTabPagePisCofins.ResumeLayout(false);
            this.xtraTabPageRemessaConserto.ResumeLayout(false);
            this.xtraTabPageRemessaConserto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAliqAplicCalcCredito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAliqDesoneracao)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
