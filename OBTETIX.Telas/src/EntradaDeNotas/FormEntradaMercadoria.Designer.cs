using System.Windows.Forms;

namespace OBTETIX.Telas.EntradaDeNotas
{
    public partial class FormEntradaMercadoria
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEntradaMercadoria));
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panelRodape = new System.Windows.Forms.Panel();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.BtnSair = new System.Windows.Forms.Button();
            this.buttonSalvar = new System.Windows.Forms.Button();
            this.buttonDevolver = new System.Windows.Forms.Button();
            this.buttonBuscarNFeSefaz = new System.Windows.Forms.Button();
            this.buttonBuscarNFeXML = new System.Windows.Forms.Button();
            this.BtnFinalizarEntrada = new System.Windows.Forms.Button();
            this.xtraTabControlProdutosTotais = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageProdutos = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanelProdutosImpostos = new System.Windows.Forms.TableLayoutPanel();
            this.panelProdutosImpostos = new System.Windows.Forms.Panel();
            this.panelGridProdutos = new System.Windows.Forms.Panel();
            this.tableLayoutPanelProdutos = new System.Windows.Forms.TableLayoutPanel();
            this.panelAdicionarProduto = new System.Windows.Forms.Panel();
            this.labelCadastrarProduto = new System.Windows.Forms.Label();
            this.labelAdicionarProduto = new System.Windows.Forms.Label();
            this.panelProdutos = new System.Windows.Forms.Panel();
            this.labelNenhumProduto = new System.Windows.Forms.Label();
            this.gridControlProdutosNotas = new DevExpress.XtraGrid.GridControl();
            this.gridViewProdutos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelDetalhesProdutos = new System.Windows.Forms.Panel();
            this.gridControlImpostos = new DevExpress.XtraGrid.GridControl();
            this.gridViewImpostos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelCabDetalhesProduto = new System.Windows.Forms.Panel();
            this.buttonCabDetalhes = new System.Windows.Forms.Button();
            this.labelCabDetalhes = new System.Windows.Forms.Label();
            this.xtraTabPageCobranca = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelOpcoesCobranca = new System.Windows.Forms.Panel();
            this.labelCobrancaInfo = new System.Windows.Forms.Label();
            this.labelAddDuplicata = new System.Windows.Forms.Label();
            this.panelGridCobranca = new System.Windows.Forms.Panel();
            this.gridControlCobranca = new DevExpress.XtraGrid.GridControl();
            this.gridViewCobranca = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNenhumaDuplicata = new System.Windows.Forms.Label();
            this.xtraTabPageInfComplementares = new DevExpress.XtraTab.XtraTabPage();
            this.textBoxInformacoesAdicionais = new System.Windows.Forms.TextBox();
            this.xtraTabPageTransporte = new DevExpress.XtraTab.XtraTabPage();
            this.PanelInfoFrete = new System.Windows.Forms.Panel();
            this.groupBoxVeiculo = new System.Windows.Forms.GroupBox();
            this.labelSelecionarVeiculo = new System.Windows.Forms.Label();
            this.textBoxPlacaTransportador = new System.Windows.Forms.TextBox();
            this.labelCadastrarTransportador = new System.Windows.Forms.Label();
            this.labelSelecionarTransportador = new System.Windows.Forms.Label();
            this.labelAddVolume = new System.Windows.Forms.Label();
            this.groupBoxVolumes = new System.Windows.Forms.GroupBox();
            this.labelNenhumVolumeIncluido = new System.Windows.Forms.Label();
            this.gridControlVolumes = new DevExpress.XtraGrid.GridControl();
            this.gridViewVolumes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupBoxTransportador = new System.Windows.Forms.GroupBox();
            this.labelIETransportador = new System.Windows.Forms.Label();
            this.textBoxIETransportador = new System.Windows.Forms.TextBox();
            this.labelLogradouroTransportador = new System.Windows.Forms.Label();
            this.textBoxLogradouroTransportador = new System.Windows.Forms.TextBox();
            this.labelMunicipioTransportador = new System.Windows.Forms.Label();
            this.textBoxMunicipioTransportador = new System.Windows.Forms.TextBox();
            this.labelUFTransportador = new System.Windows.Forms.Label();
            this.textBoxUFTransportador = new System.Windows.Forms.TextBox();
            this.LabelCNPJCPFTransportador = new System.Windows.Forms.Label();
            this.textBoxCNPJCPFTransportador = new System.Windows.Forms.TextBox();
            this.labelRazaoSocialTransportador = new System.Windows.Forms.Label();
            this.textBoxRazaoSocialTransportador = new System.Windows.Forms.TextBox();
            this.labelModFrete = new System.Windows.Forms.Label();
            this.comboBoxModFrete = new System.Windows.Forms.ComboBox();
            this.xtraTabPageObservacoes = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlObservacao = new DevExpress.XtraGrid.GridControl();
            this.gridViewObservacao = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNenhumaObservacao = new System.Windows.Forms.Label();
            this.xtraTabControlCabecalho = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageGeral = new DevExpress.XtraTab.XtraTabPage();
            this.panelTotais = new System.Windows.Forms.Panel();
            this.labelEmpresa = new System.Windows.Forms.Label();
            this.buttonSelecionarEmpresa = new System.Windows.Forms.Button();
            this.buttonCadastrarEmitente = new System.Windows.Forms.Button();
            this.buttonPesquisaEmitente = new System.Windows.Forms.Button();
            this.buttonBuscarChave = new System.Windows.Forms.Button();
            this.labelQtdCaracterChave = new System.Windows.Forms.Label();
            this.textBoxValorNota = new System.Windows.Forms.NumericUpDown();
            this.textBoxValorProduto = new System.Windows.Forms.NumericUpDown();
            this.textBoxSubSerie = new System.Windows.Forms.NumericUpDown();
            this.TextBoxNumeroNota = new System.Windows.Forms.NumericUpDown();
            this.textBoxDesconto = new System.Windows.Forms.NumericUpDown();
            this.textBoxSerieNota = new System.Windows.Forms.NumericUpDown();
            this.textBoxOutrasDespesas = new System.Windows.Forms.NumericUpDown();
            this.textBoxFrete = new System.Windows.Forms.NumericUpDown();
            this.labelChaveDeAcesso = new System.Windows.Forms.Label();
            this.labelNumeroNota = new System.Windows.Forms.Label();
            this.comboBoxModeloDoc = new System.Windows.Forms.ComboBox();
            this.labelSerie = new System.Windows.Forms.Label();
            this.labelModeloNota = new System.Windows.Forms.Label();
            this.dateTimePickerEmissao = new System.Windows.Forms.DateTimePicker();
            this.labelNaturezaOperacao = new System.Windows.Forms.Label();
            this.labelSubSerie = new System.Windows.Forms.Label();
            this.labelValorDesconto = new System.Windows.Forms.Label();
            this.labelEmitente = new System.Windows.Forms.Label();
            this.labelDataEmissao = new System.Windows.Forms.Label();
            this.labelValorOutrasDespesas = new System.Windows.Forms.Label();
            this.labelValorFrete = new System.Windows.Forms.Label();
            this.labelValorProd = new System.Windows.Forms.Label();
            this.textBoxNaturezaOperacao = new System.Windows.Forms.TextBox();
            this.textBoxEmitente = new System.Windows.Forms.TextBox();
            this.labelValorNota = new System.Windows.Forms.Label();
            this.textBoxChave = new DevExpress.XtraEditors.TextEdit();
            this.textBoxEmpresa = new System.Windows.Forms.TextBox();
            this.xtraTabPageImpostos = new DevExpress.XtraTab.XtraTabPage();
            this.panelImpostos = new System.Windows.Forms.Panel();
            this.textBoxValorFcpStRet = new System.Windows.Forms.NumericUpDown();
            this.textBoxValorFCPST = new System.Windows.Forms.NumericUpDown();
            this.textBoxVFCP = new System.Windows.Forms.NumericUpDown();
            this.textBoxVICMSST = new System.Windows.Forms.NumericUpDown();
            this.textBoxValorSeguro = new System.Windows.Forms.NumericUpDown();
            this.textBoxVBCIcmsST = new System.Windows.Forms.NumericUpDown();
            this.textBoxCOFINS = new System.Windows.Forms.NumericUpDown();
            this.textBoxIcmsDeson = new System.Windows.Forms.NumericUpDown();
            this.textBoxPIS = new System.Windows.Forms.NumericUpDown();
            this.textBoxVIcms = new System.Windows.Forms.NumericUpDown();
            this.textBoxviPI = new System.Windows.Forms.NumericUpDown();
            this.textBoxVBCIcms = new System.Windows.Forms.NumericUpDown();
            this.labelValorBcIcms = new System.Windows.Forms.Label();
            this.labelValorCofins = new System.Windows.Forms.Label();
            this.labelValorIcms = new System.Windows.Forms.Label();
            this.labelValorPis = new System.Windows.Forms.Label();
            this.labelValorIcmsDeson = new System.Windows.Forms.Label();
            this.labelValorFCPSTRET = new System.Windows.Forms.Label();
            this.labelValorIPI = new System.Windows.Forms.Label();
            this.labelValorFCPSt = new System.Windows.Forms.Label();
            this.labelBCIcmsST = new System.Windows.Forms.Label();
            this.labelValorFCP = new System.Windows.Forms.Label();
            this.labelValorSeguro = new System.Windows.Forms.Label();
            this.labeValorIcms = new System.Windows.Forms.Label();
            this.toolTipEntrada = new System.Windows.Forms.ToolTip(this.components);
            this.labelNotaManual = new System.Windows.Forms.Label();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panelRodape.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlProdutosTotais)).BeginInit();
            this.xtraTabControlProdutosTotais.SuspendLayout();
            this.xtraTabPageProdutos.SuspendLayout();
            this.tableLayoutPanelProdutosImpostos.SuspendLayout();
            this.panelProdutosImpostos.SuspendLayout();
            this.panelGridProdutos.SuspendLayout();
            this.tableLayoutPanelProdutos.SuspendLayout();
            this.panelAdicionarProduto.SuspendLayout();
            this.panelProdutos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutosNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).BeginInit();
            this.panelDetalhesProdutos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlImpostos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewImpostos)).BeginInit();
            this.panelCabDetalhesProduto.SuspendLayout();
            this.xtraTabPageCobranca.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelOpcoesCobranca.SuspendLayout();
            this.panelGridCobranca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCobranca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCobranca)).BeginInit();
            this.xtraTabPageInfComplementares.SuspendLayout();
            this.xtraTabPageTransporte.SuspendLayout();
            this.PanelInfoFrete.SuspendLayout();
            this.groupBoxVeiculo.SuspendLayout();
            this.groupBoxVolumes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVolumes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVolumes)).BeginInit();
            this.groupBoxTransportador.SuspendLayout();
            this.xtraTabPageObservacoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlObservacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewObservacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlCabecalho)).BeginInit();
            this.xtraTabControlCabecalho.SuspendLayout();
            this.xtraTabPageGeral.SuspendLayout();
            this.panelTotais.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxValorNota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxValorProduto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSubSerie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxNumeroNota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDesconto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSerieNota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxOutrasDespesas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxFrete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxChave.Properties)).BeginInit();
            this.xtraTabPageImpostos.SuspendLayout();
            this.panelImpostos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxValorFcpStRet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxValorFCPST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxVFCP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxVICMSST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxValorSeguro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxVBCIcmsST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCOFINS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxIcmsDeson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPIS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxVIcms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxviPI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxVBCIcms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 1;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelRodape, 0, 2);
            this.tableLayoutPanelPrincipal.Controls.Add(this.xtraTabControlProdutosTotais, 0, 1);
            this.tableLayoutPanelPrincipal.Controls.Add(this.xtraTabControlCabecalho, 0, 0);
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 3;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 383F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 74F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(1008, 688);
            this.tableLayoutPanelPrincipal.TabIndex = 0;
            // 
            // panelRodape
            // 
            this.panelRodape.Controls.Add(this.LabelAdministrarAcessos);
            this.panelRodape.Controls.Add(this.BtnSair);
            this.panelRodape.Controls.Add(this.buttonSalvar);
            this.panelRodape.Controls.Add(this.buttonDevolver);
            this.panelRodape.Controls.Add(this.buttonBuscarNFeSefaz);
            this.panelRodape.Controls.Add(this.buttonBuscarNFeXML);
            this.panelRodape.Controls.Add(this.BtnFinalizarEntrada);
            this.panelRodape.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRodape.Location = new System.Drawing.Point(2, 616);
            this.panelRodape.Margin = new System.Windows.Forms.Padding(2);
            this.panelRodape.Name = "panelRodape";
            this.panelRodape.Size = new System.Drawing.Size(1004, 70);
            this.panelRodape.TabIndex = 2;
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(7, 56);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(111, 16);
            this.LabelAdministrarAcessos.TabIndex = 4;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // BtnSair
            // 
            this.BtnSair.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(192, 63, 66);
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(3, 8);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10, 10, 10, 10);
            this.BtnSair.Size = new System.Drawing.Size(116, 45);
            this.BtnSair.TabIndex = 3;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // buttonSalvar
            // 
            this.buttonSalvar.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.buttonSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonSalvar.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonSalvar.FlatAppearance.BorderSize = 7;
            this.buttonSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSalvar.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.buttonSalvar.ForeColor = System.Drawing.Color.White;
            this.buttonSalvar.Image = global::OBTETIX.Telas.Properties.Resources.IconSalvar;
            this.buttonSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSalvar.Location = new System.Drawing.Point(174, 0);
            this.buttonSalvar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSalvar.Name = "buttonSalvar";
            this.buttonSalvar.Padding = new System.Windows.Forms.Padding(10);
            this.buttonSalvar.Size = new System.Drawing.Size(146, 70);
            this.buttonSalvar.TabIndex = 5;
            this.buttonSalvar.Text = "Salvar";
            this.buttonSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipEntrada.SetToolTip(this.buttonSalvar, "Salvar nota");
            this.buttonSalvar.UseVisualStyleBackColor = true;
            this.buttonSalvar.Click += new System.EventHandler(this.buttonSalvar_Click);
            // 
            // buttonDevolver
            // 
            this.buttonDevolver.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.buttonDevolver.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonDevolver.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonDevolver.FlatAppearance.BorderSize = 7;
            this.buttonDevolver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDevolver.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.buttonDevolver.ForeColor = System.Drawing.Color.White;
            this.buttonDevolver.Image = global::OBTETIX.Telas.Properties.Resources.IconReabrirPreVenda;
            this.buttonDevolver.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonDevolver.Location = new System.Drawing.Point(320, 0);
            this.buttonDevolver.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonDevolver.Name = "buttonDevolver";
            this.buttonDevolver.Padding = new System.Windows.Forms.Padding(10);
            this.buttonDevolver.Size = new System.Drawing.Size(171, 70);
            this.buttonDevolver.TabIndex = 2;
            this.buttonDevolver.Text = "Devolver [F4]";
            this.buttonDevolver.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipEntrada.SetToolTip(this.buttonDevolver, "Abrir a tela de devolução para Fornecedor [F4]");
            this.buttonDevolver.UseVisualStyleBackColor = true;
            this.buttonDevolver.Click += new System.EventHandler(this.buttonDevolver_Click);
            // 
            // buttonBuscarNFeSefaz
            // 
            this.buttonBuscarNFeSefaz.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.buttonBuscarNFeSefaz.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonBuscarNFeSefaz.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonBuscarNFeSefaz.FlatAppearance.BorderSize = 7;
            this.buttonBuscarNFeSefaz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBuscarNFeSefaz.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.buttonBuscarNFeSefaz.ForeColor = System.Drawing.Color.White;
            this.buttonBuscarNFeSefaz.Image = global::OBTETIX.Telas.Properties.Resources.IconPesquisarBranco;
            this.buttonBuscarNFeSefaz.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonBuscarNFeSefaz.Location = new System.Drawing.Point(491, 0);
            this.buttonBuscarNFeSefaz.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonBuscarNFeSefaz.Name = "buttonBuscarNFeSefaz";
            this.buttonBuscarNFeSefaz.Padding = new System.Windows.Forms.Padding(5);
            this.buttonBuscarNFeSefaz.Size = new System.Drawing.Size(171, 70);
            this.buttonBuscarNFeSefaz.TabIndex = 2;
            this.buttonBuscarNFeSefaz.Text = "Pesquisar NF-e [F2]";
            this.buttonBuscarNFeSefaz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipEntrada.SetToolTip(this.buttonBuscarNFeSefaz, "Buscar nota na Sefaz [F2]");
            this.buttonBuscarNFeSefaz.UseVisualStyleBackColor = true;
            this.buttonBuscarNFeSefaz.Click += new System.EventHandler(this.buttonBuscarNFeCefaz_Click);
            // 
            // buttonBuscarNFeXML
            // 
            this.buttonBuscarNFeXML.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.buttonBuscarNFeXML.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonBuscarNFeXML.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.buttonBuscarNFeXML.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonBuscarNFeXML.FlatAppearance.BorderSize = 7;
            this.buttonBuscarNFeXML.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBuscarNFeXML.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.buttonBuscarNFeXML.ForeColor = System.Drawing.Color.White;
            this.buttonBuscarNFeXML.Image = global::OBTETIX.Telas.Properties.Resources.IconDownXml;
            this.buttonBuscarNFeXML.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonBuscarNFeXML.Location = new System.Drawing.Point(662, 0);
            this.buttonBuscarNFeXML.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonBuscarNFeXML.Name = "buttonBuscarNFeXML";
            this.buttonBuscarNFeXML.Padding = new System.Windows.Forms.Padding(5);
            this.buttonBuscarNFeXML.Size = new System.Drawing.Size(171, 70);
            this.buttonBuscarNFeXML.TabIndex = 1;
            this.buttonBuscarNFeXML.Text = "Importar XML [F3]";
            this.buttonBuscarNFeXML.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipEntrada.SetToolTip(this.buttonBuscarNFeXML, "Importar arquivo XML [F3]");
            this.buttonBuscarNFeXML.UseVisualStyleBackColor = true;
            this.buttonBuscarNFeXML.Click += new System.EventHandler(this.buttonBuscarNFeXML_Click);
            // 
            // BtnFinalizarEntrada
            // 
            this.BtnFinalizarEntrada.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.BtnFinalizarEntrada.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnFinalizarEntrada.Dock = System.Windows.Forms.DockStyle.Right;
            this.BtnFinalizarEntrada.FlatAppearance.BorderSize = 7;
            this.BtnFinalizarEntrada.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnFinalizarEntrada.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.BtnFinalizarEntrada.ForeColor = System.Drawing.Color.White;
            this.BtnFinalizarEntrada.Image = global::OBTETIX.Telas.Properties.Resources.IconOk3;
            this.BtnFinalizarEntrada.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnFinalizarEntrada.Location = new System.Drawing.Point(833, 0);
            this.BtnFinalizarEntrada.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnFinalizarEntrada.Name = "BtnFinalizarEntrada";
            this.BtnFinalizarEntrada.Padding = new System.Windows.Forms.Padding(10);
            this.BtnFinalizarEntrada.Size = new System.Drawing.Size(171, 70);
            this.BtnFinalizarEntrada.TabIndex = 0;
            this.BtnFinalizarEntrada.Text = "Finalizar [F5]";
            this.BtnFinalizarEntrada.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipEntrada.SetToolTip(this.BtnFinalizarEntrada, "Finalizar entrada [F5]");
            this.BtnFinalizarEntrada.UseVisualStyleBackColor = true;
            this.BtnFinalizarEntrada.Click += new System.EventHandler(this.BtnFinalizarEntrada_Click);
            // 
            // xtraTabControlProdutosTotais
            // 
            this.xtraTabControlProdutosTotais.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabControlProdutosTotais.Appearance.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.xtraTabControlProdutosTotais.Appearance.Options.UseBackColor = true;
            this.xtraTabControlProdutosTotais.Appearance.Options.UseFont = true;
            this.xtraTabControlProdutosTotais.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.xtraTabControlProdutosTotais.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.xtraTabControlProdutosTotais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlProdutosTotais.Location = new System.Drawing.Point(3, 234);
            this.xtraTabControlProdutosTotais.LookAndFeel.SkinName = "Office 2013";
            this.xtraTabControlProdutosTotais.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.xtraTabControlProdutosTotais.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControlProdutosTotais.Name = "xtraTabControlProdutosTotais";
            this.xtraTabControlProdutosTotais.PaintStyleName = "Skin";
            this.xtraTabControlProdutosTotais.SelectedTabPage = this.xtraTabPageProdutos;
            this.xtraTabControlProdutosTotais.Size = new System.Drawing.Size(1002, 377);
            this.xtraTabControlProdutosTotais.TabIndex = 1;
            this.xtraTabControlProdutosTotais.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageProdutos,
            this.xtraTabPageCobranca,
            this.xtraTabPageInfComplementares,
            this.xtraTabPageTransporte,
            this.xtraTabPageObservacoes});
            this.xtraTabControlProdutosTotais.TabIndexChanged += new System.EventHandler(this.xtraTabControlProdutosTotais_TabIndexChanged);
            // 
            // xtraTabPageProdutos
            // 
            this.xtraTabPageProdutos.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageProdutos.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageProdutos.Controls.Add(this.tableLayoutPanelProdutosImpostos);
            this.xtraTabPageProdutos.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconProdutos;
            this.xtraTabPageProdutos.Name = "xtraTabPageProdutos";
            this.xtraTabPageProdutos.Size = new System.Drawing.Size(998, 344);
            this.xtraTabPageProdutos.Text = "&Produtos";
            // 
            // tableLayoutPanelProdutosImpostos
            // 
            this.tableLayoutPanelProdutosImpostos.ColumnCount = 1;
            this.tableLayoutPanelProdutosImpostos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelProdutosImpostos.Controls.Add(this.panelProdutosImpostos, 0, 0);
            this.tableLayoutPanelProdutosImpostos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelProdutosImpostos.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelProdutosImpostos.Name = "tableLayoutPanelProdutosImpostos";
            this.tableLayoutPanelProdutosImpostos.RowCount = 1;
            this.tableLayoutPanelProdutosImpostos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelProdutosImpostos.Size = new System.Drawing.Size(998, 344);
            this.tableLayoutPanelProdutosImpostos.TabIndex = 7;
            // 
            // panelProdutosImpostos
            // 
            this.panelProdutosImpostos.Controls.Add(this.panelGridProdutos);
            this.panelProdutosImpostos.Controls.Add(this.panelDetalhesProdutos);
            this.panelProdutosImpostos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelProdutosImpostos.Location = new System.Drawing.Point(2, 2);
            this.panelProdutosImpostos.Margin = new System.Windows.Forms.Padding(2);
            this.panelProdutosImpostos.Name = "panelProdutosImpostos";
            this.panelProdutosImpostos.Size = new System.Drawing.Size(994, 340);
            this.panelProdutosImpostos.TabIndex = 3;
            // 
            // panelGridProdutos
            // 
            this.panelGridProdutos.Controls.Add(this.tableLayoutPanelProdutos);
            this.panelGridProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGridProdutos.Location = new System.Drawing.Point(0, 0);
            this.panelGridProdutos.Name = "panelGridProdutos";
            this.panelGridProdutos.Size = new System.Drawing.Size(717, 340);
            this.panelGridProdutos.TabIndex = 1;
            // 
            // tableLayoutPanelProdutos
            // 
            this.tableLayoutPanelProdutos.ColumnCount = 1;
            this.tableLayoutPanelProdutos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelProdutos.Controls.Add(this.panelAdicionarProduto, 0, 1);
            this.tableLayoutPanelProdutos.Controls.Add(this.panelProdutos, 0, 0);
            this.tableLayoutPanelProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelProdutos.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelProdutos.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelProdutos.Name = "tableLayoutPanelProdutos";
            this.tableLayoutPanelProdutos.RowCount = 2;
            this.tableLayoutPanelProdutos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelProdutos.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelProdutos.Size = new System.Drawing.Size(717, 340);
            this.tableLayoutPanelProdutos.TabIndex = 0;
            // 
            // panelAdicionarProduto
            // 
            this.panelAdicionarProduto.Controls.Add(this.labelCadastrarProduto);
            this.panelAdicionarProduto.Controls.Add(this.labelAdicionarProduto);
            this.panelAdicionarProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAdicionarProduto.Location = new System.Drawing.Point(0, 288);
            this.panelAdicionarProduto.Margin = new System.Windows.Forms.Padding(0);
            this.panelAdicionarProduto.Name = "panelAdicionarProduto";
            this.panelAdicionarProduto.Size = new System.Drawing.Size(717, 52);
            this.panelAdicionarProduto.TabIndex = 0;
            this.panelAdicionarProduto.Visible = false;
            // 
            // labelCadastrarProduto
            // 
            this.labelCadastrarProduto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelCadastrarProduto.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelCadastrarProduto.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelCadastrarProduto.ForeColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.labelCadastrarProduto.Image = global::OBTETIX.Telas.Properties.Resources.IconAddGrid;
            this.labelCadastrarProduto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCadastrarProduto.Location = new System.Drawing.Point(0, 0);
            this.labelCadastrarProduto.Name = "labelCadastrarProduto";
            this.labelCadastrarProduto.Size = new System.Drawing.Size(153, 52);
            this.labelCadastrarProduto.TabIndex = 1;
            this.labelCadastrarProduto.Text = "C&adastrar Produto";
            this.labelCadastrarProduto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipEntrada.SetToolTip(this.labelCadastrarProduto, "Adicionar produtos");
            this.labelCadastrarProduto.Click += new System.EventHandler(this.labelCadastrarProduto_Click);
            // 
            // labelAdicionarProduto
            // 
            this.labelAdicionarProduto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelAdicionarProduto.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelAdicionarProduto.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelAdicionarProduto.ForeColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.labelAdicionarProduto.Image = global::OBTETIX.Telas.Properties.Resources.IconBuscaTextBox;
            this.labelAdicionarProduto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelAdicionarProduto.Location = new System.Drawing.Point(554, 0);
            this.labelAdicionarProduto.Name = "labelAdicionarProduto";
            this.labelAdicionarProduto.Size = new System.Drawing.Size(163, 52);
            this.labelAdicionarProduto.TabIndex = 0;
            this.labelAdicionarProduto.Text = "S&elecionar Produto";
            this.labelAdicionarProduto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipEntrada.SetToolTip(this.labelAdicionarProduto, "Adicionar produtos");
            this.labelAdicionarProduto.Click += new System.EventHandler(this.labelAdicionarProduto_Click);
            // 
            // panelProdutos
            // 
            this.panelProdutos.Controls.Add(this.labelNenhumProduto);
            this.panelProdutos.Controls.Add(this.gridControlProdutosNotas);
            this.panelProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelProdutos.Location = new System.Drawing.Point(3, 3);
            this.panelProdutos.Name = "panelProdutos";
            this.panelProdutos.Size = new System.Drawing.Size(711, 282);
            this.panelProdutos.TabIndex = 1;
            // 
            // labelNenhumProduto
            // 
            this.labelNenhumProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumProduto.Font = new System.Drawing.Font("Segoe WP", 23F);
            this.labelNenhumProduto.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumProduto.Location = new System.Drawing.Point(0, 0);
            this.labelNenhumProduto.Name = "labelNenhumProduto";
            this.labelNenhumProduto.Size = new System.Drawing.Size(711, 282);
            this.labelNenhumProduto.TabIndex = 1;
            this.labelNenhumProduto.Text = "Nenhum produto adicionado";
            this.labelNenhumProduto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridControlProdutosNotas
            // 
            this.gridControlProdutosNotas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlProdutosNotas.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlProdutosNotas.Location = new System.Drawing.Point(0, 0);
            this.gridControlProdutosNotas.LookAndFeel.SkinName = "The Bezier";
            this.gridControlProdutosNotas.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControlProdutosNotas.MainView = this.gridViewProdutos;
            this.gridControlProdutosNotas.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlProdutosNotas.Name = "gridControlProdutosNotas";
            this.gridControlProdutosNotas.Size = new System.Drawing.Size(711, 282);
            this.gridControlProdutosNotas.TabIndex = 0;
            this.gridControlProdutosNotas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProdutos});
            this.gridControlProdutosNotas.Visible = false;
            this.gridControlProdutosNotas.DataSourceChanged += new System.EventHandler(this.ValidarDatasourceProdutos);
            // 
            // gridViewProdutos
            // 
            this.gridViewProdutos.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewProdutos.Appearance.Row.Options.UseFont = true;
            this.gridViewProdutos.GridControl = this.gridControlProdutosNotas;
            this.gridViewProdutos.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewProdutos.Name = "gridViewProdutos";
            this.gridViewProdutos.OptionsView.ShowGroupPanel = false;
            this.gridViewProdutos.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewProdutos_RowClick);
            this.gridViewProdutos.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewProdutos_CustomDrawCell);
            this.gridViewProdutos.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridViewProdutos_MasterRowExpanded);
            this.gridViewProdutos.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridViewProdutos_FocusedRowObjectChanged);
            this.gridViewProdutos.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewProdutos_CellValueChanged);
            this.gridViewProdutos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewProdutos_KeyDown);
            this.gridViewProdutos.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridViewProdutos_KeyPress);
            this.gridViewProdutos.LostFocus += new System.EventHandler(this.gridViewProdutos_LostFocus);
            this.gridViewProdutos.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridViewProdutos_ValidatingEditor);
            // 
            // panelDetalhesProdutos
            // 
            this.panelDetalhesProdutos.Controls.Add(this.gridControlImpostos);
            this.panelDetalhesProdutos.Controls.Add(this.panelCabDetalhesProduto);
            this.panelDetalhesProdutos.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelDetalhesProdutos.Location = new System.Drawing.Point(717, 0);
            this.panelDetalhesProdutos.Margin = new System.Windows.Forms.Padding(2);
            this.panelDetalhesProdutos.Name = "panelDetalhesProdutos";
            this.panelDetalhesProdutos.Size = new System.Drawing.Size(277, 340);
            this.panelDetalhesProdutos.TabIndex = 0;
            this.panelDetalhesProdutos.Visible = false;
            // 
            // gridControlImpostos
            // 
            this.gridControlImpostos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlImpostos.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlImpostos.Location = new System.Drawing.Point(0, 30);
            this.gridControlImpostos.MainView = this.gridViewImpostos;
            this.gridControlImpostos.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlImpostos.Name = "gridControlImpostos";
            this.gridControlImpostos.Size = new System.Drawing.Size(277, 310);
            this.gridControlImpostos.TabIndex = 2;
            this.gridControlImpostos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewImpostos});
            this.gridControlImpostos.Visible = false;
            // 
            // gridViewImpostos
            // 
            this.gridViewImpostos.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewImpostos.Appearance.Row.Options.UseFont = true;
            this.gridViewImpostos.GridControl = this.gridControlImpostos;
            this.gridViewImpostos.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewImpostos.Name = "gridViewImpostos";
            this.gridViewImpostos.OptionsView.ShowColumnHeaders = false;
            this.gridViewImpostos.OptionsView.ShowGroupPanel = false;
            this.gridViewImpostos.OptionsView.ShowIndicator = false;
            // 
            // panelCabDetalhesProduto
            // 
            this.panelCabDetalhesProduto.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.panelCabDetalhesProduto.Controls.Add(this.buttonCabDetalhes);
            this.panelCabDetalhesProduto.Controls.Add(this.labelCabDetalhes);
            this.panelCabDetalhesProduto.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCabDetalhesProduto.Location = new System.Drawing.Point(0, 0);
            this.panelCabDetalhesProduto.Name = "panelCabDetalhesProduto";
            this.panelCabDetalhesProduto.Size = new System.Drawing.Size(277, 30);
            this.panelCabDetalhesProduto.TabIndex = 1;
            // 
            // buttonCabDetalhes
            // 
            this.buttonCabDetalhes.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconMenos;
            this.buttonCabDetalhes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonCabDetalhes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCabDetalhes.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonCabDetalhes.FlatAppearance.BorderSize = 0;
            this.buttonCabDetalhes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCabDetalhes.Location = new System.Drawing.Point(243, 0);
            this.buttonCabDetalhes.Name = "buttonCabDetalhes";
            this.buttonCabDetalhes.Size = new System.Drawing.Size(34, 30);
            this.buttonCabDetalhes.TabIndex = 27;
            this.buttonCabDetalhes.UseVisualStyleBackColor = false;
            this.buttonCabDetalhes.Click += new System.EventHandler(this.buttonCabDetalhes_Click);
            // 
            // labelCabDetalhes
            // 
            this.labelCabDetalhes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCabDetalhes.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.labelCabDetalhes.ForeColor = System.Drawing.Color.White;
            this.labelCabDetalhes.Location = new System.Drawing.Point(0, 0);
            this.labelCabDetalhes.Name = "labelCabDetalhes";
            this.labelCabDetalhes.Size = new System.Drawing.Size(277, 30);
            this.labelCabDetalhes.TabIndex = 26;
            this.labelCabDetalhes.Text = "Detalhes do Produto";
            this.labelCabDetalhes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xtraTabPageCobranca
            // 
            this.xtraTabPageCobranca.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageCobranca.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageCobranca.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xtraTabPageCobranca.Controls.Add(this.tableLayoutPanel1);
            this.xtraTabPageCobranca.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconCobranca;
            this.xtraTabPageCobranca.Name = "xtraTabPageCobranca";
            this.xtraTabPageCobranca.Size = new System.Drawing.Size(998, 344);
            this.xtraTabPageCobranca.Text = "&Cobrança";
            this.xtraTabPageCobranca.TooltipIconType = DevExpress.Utils.ToolTipIconType.Asterisk;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.panelOpcoesCobranca, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panelGridCobranca, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(998, 344);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // panelOpcoesCobranca
            // 
            this.panelOpcoesCobranca.Controls.Add(this.labelCobrancaInfo);
            this.panelOpcoesCobranca.Controls.Add(this.labelAddDuplicata);
            this.panelOpcoesCobranca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOpcoesCobranca.Location = new System.Drawing.Point(3, 287);
            this.panelOpcoesCobranca.Name = "panelOpcoesCobranca";
            this.panelOpcoesCobranca.Size = new System.Drawing.Size(992, 54);
            this.panelOpcoesCobranca.TabIndex = 0;
            // 
            // labelCobrancaInfo
            // 
            this.labelCobrancaInfo.AutoSize = true;
            this.labelCobrancaInfo.Font = new System.Drawing.Font("Segoe WP", 12.25F);
            this.labelCobrancaInfo.ForeColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.labelCobrancaInfo.Location = new System.Drawing.Point(14, 16);
            this.labelCobrancaInfo.Name = "labelCobrancaInfo";
            this.labelCobrancaInfo.Size = new System.Drawing.Size(265, 22);
            this.labelCobrancaInfo.TabIndex = 26;
            this.labelCobrancaInfo.Text = "Duplicatas já lançadas no sistema";
            this.labelCobrancaInfo.Visible = false;
            // 
            // labelAddDuplicata
            // 
            this.labelAddDuplicata.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelAddDuplicata.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelAddDuplicata.ForeColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.labelAddDuplicata.Image = global::OBTETIX.Telas.Properties.Resources.IconAddGrid;
            this.labelAddDuplicata.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelAddDuplicata.Location = new System.Drawing.Point(759, 16);
            this.labelAddDuplicata.Name = "labelAddDuplicata";
            this.labelAddDuplicata.Size = new System.Drawing.Size(184, 25);
            this.labelAddDuplicata.TabIndex = 1;
            this.labelAddDuplicata.Text = "A&dicionar Duplicata";
            this.labelAddDuplicata.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipEntrada.SetToolTip(this.labelAddDuplicata, "Cadastrar duplicata e adicionar ao contas a pagar desta nota");
            this.labelAddDuplicata.Click += new System.EventHandler(this.labelAddCobranca_Click);
            // 
            // panelGridCobranca
            // 
            this.panelGridCobranca.Controls.Add(this.gridControlCobranca);
            this.panelGridCobranca.Controls.Add(this.labelNenhumaDuplicata);
            this.panelGridCobranca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGridCobranca.Location = new System.Drawing.Point(3, 3);
            this.panelGridCobranca.Name = "panelGridCobranca";
            this.panelGridCobranca.Size = new System.Drawing.Size(992, 278);
            this.panelGridCobranca.TabIndex = 6;
            // 
            // gridControlCobranca
            // 
            this.gridControlCobranca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCobranca.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlCobranca.Location = new System.Drawing.Point(0, 0);
            this.gridControlCobranca.MainView = this.gridViewCobranca;
            this.gridControlCobranca.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlCobranca.Name = "gridControlCobranca";
            this.gridControlCobranca.Size = new System.Drawing.Size(992, 278);
            this.gridControlCobranca.TabIndex = 4;
            this.gridControlCobranca.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCobranca});
            this.gridControlCobranca.Visible = false;
            // 
            // gridViewCobranca
            // 
            this.gridViewCobranca.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewCobranca.Appearance.Row.Options.UseFont = true;
            this.gridViewCobranca.GridControl = this.gridControlCobranca;
            this.gridViewCobranca.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewCobranca.Name = "gridViewCobranca";
            this.gridViewCobranca.OptionsView.ShowGroupPanel = false;
            this.gridViewCobranca.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewCobranca_RowClick);
            this.gridViewCobranca.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewCobranca_RowCellStyle);
            this.gridViewCobranca.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewCobranca_KeyDown);
            // 
            // labelNenhumaDuplicata
            // 
            this.labelNenhumaDuplicata.BackColor = System.Drawing.SystemColors.Control;
            this.labelNenhumaDuplicata.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelNenhumaDuplicata.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumaDuplicata.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.labelNenhumaDuplicata.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumaDuplicata.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelNenhumaDuplicata.Location = new System.Drawing.Point(0, 0);
            this.labelNenhumaDuplicata.Name = "labelNenhumaDuplicata";
            this.labelNenhumaDuplicata.Size = new System.Drawing.Size(992, 278);
            this.labelNenhumaDuplicata.TabIndex = 0;
            this.labelNenhumaDuplicata.Text = "Nenhuma duplicata nesta nota";
            this.labelNenhumaDuplicata.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // xtraTabPageInfComplementares
            // 
            this.xtraTabPageInfComplementares.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageInfComplementares.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageInfComplementares.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xtraTabPageInfComplementares.Controls.Add(this.textBoxInformacoesAdicionais);
            this.xtraTabPageInfComplementares.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconInfoAdicional;
            this.xtraTabPageInfComplementares.Name = "xtraTabPageInfComplementares";
            this.xtraTabPageInfComplementares.Size = new System.Drawing.Size(998, 344);
            this.xtraTabPageInfComplementares.Text = "I&nformações Complementares";
            // 
            // textBoxInformacoesAdicionais
            // 
            this.textBoxInformacoesAdicionais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxInformacoesAdicionais.Enabled = false;
            this.textBoxInformacoesAdicionais.Font = new System.Drawing.Font("Segoe WP", 8.25F);
            this.textBoxInformacoesAdicionais.Location = new System.Drawing.Point(0, 0);
            this.textBoxInformacoesAdicionais.Multiline = true;
            this.textBoxInformacoesAdicionais.Name = "textBoxInformacoesAdicionais";
            this.textBoxInformacoesAdicionais.Size = new System.Drawing.Size(998, 344);
            this.textBoxInformacoesAdicionais.TabIndex = 1;
            // 
            // xtraTabPageTransporte
            // 
            this.xtraTabPageTransporte.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageTransporte.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageTransporte.Controls.Add(this.PanelInfoFrete);
            this.xtraTabPageTransporte.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconFrete;
            this.xtraTabPageTransporte.Name = "xtraTabPageTransporte";
            this.xtraTabPageTransporte.Size = new System.Drawing.Size(998, 344);
            this.xtraTabPageTransporte.Text = "&Transporte";
            // 
            // PanelInfoFrete
            // 
            this.PanelInfoFrete.Controls.Add(this.groupBoxVeiculo);
            this.PanelInfoFrete.Controls.Add(this.labelCadastrarTransportador);
            this.PanelInfoFrete.Controls.Add(this.labelSelecionarTransportador);
            this.PanelInfoFrete.Controls.Add(this.labelAddVolume);
            this.PanelInfoFrete.Controls.Add(this.groupBoxVolumes);
            this.PanelInfoFrete.Controls.Add(this.groupBoxTransportador);
            this.PanelInfoFrete.Controls.Add(this.labelModFrete);
            this.PanelInfoFrete.Controls.Add(this.comboBoxModFrete);
            this.PanelInfoFrete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelInfoFrete.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.PanelInfoFrete.Location = new System.Drawing.Point(0, 0);
            this.PanelInfoFrete.Name = "PanelInfoFrete";
            this.PanelInfoFrete.Size = new System.Drawing.Size(998, 344);
            this.PanelInfoFrete.TabIndex = 3;
            // 
            // groupBoxVeiculo
            // 
            this.groupBoxVeiculo.Controls.Add(this.labelSelecionarVeiculo);
            this.groupBoxVeiculo.Controls.Add(this.textBoxPlacaTransportador);
            this.groupBoxVeiculo.Enabled = false;
            this.groupBoxVeiculo.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.groupBoxVeiculo.Location = new System.Drawing.Point(509, 177);
            this.groupBoxVeiculo.Name = "groupBoxVeiculo";
            this.groupBoxVeiculo.Size = new System.Drawing.Size(482, 63);
            this.groupBoxVeiculo.TabIndex = 32;
            this.groupBoxVeiculo.TabStop = false;
            this.groupBoxVeiculo.Text = "Veículo";
            // 
            // labelSelecionarVeiculo
            // 
            this.labelSelecionarVeiculo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelSelecionarVeiculo.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelSelecionarVeiculo.ForeColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.labelSelecionarVeiculo.Image = global::OBTETIX.Telas.Properties.Resources.IconBuscarGrid;
            this.labelSelecionarVeiculo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelSelecionarVeiculo.Location = new System.Drawing.Point(336, 21);
            this.labelSelecionarVeiculo.Name = "labelSelecionarVeiculo";
            this.labelSelecionarVeiculo.Size = new System.Drawing.Size(136, 29);
            this.labelSelecionarVeiculo.TabIndex = 24;
            this.labelSelecionarVeiculo.Text = "Selecionar Veículo";
            this.labelSelecionarVeiculo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelSelecionarVeiculo.Click += new System.EventHandler(this.labelSelecionarVeiculo_Click);
            // 
            // textBoxPlacaTransportador
            // 
            this.textBoxPlacaTransportador.Enabled = false;
            this.textBoxPlacaTransportador.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxPlacaTransportador.Location = new System.Drawing.Point(15, 21);
            this.textBoxPlacaTransportador.Name = "textBoxPlacaTransportador";
            this.textBoxPlacaTransportador.Size = new System.Drawing.Size(286, 29);
            this.textBoxPlacaTransportador.TabIndex = 0;
            // 
            // labelCadastrarTransportador
            // 
            this.labelCadastrarTransportador.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelCadastrarTransportador.Enabled = false;
            this.labelCadastrarTransportador.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelCadastrarTransportador.ForeColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.labelCadastrarTransportador.Image = global::OBTETIX.Telas.Properties.Resources.IconAddGrid;
            this.labelCadastrarTransportador.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCadastrarTransportador.Location = new System.Drawing.Point(518, 141);
            this.labelCadastrarTransportador.Name = "labelCadastrarTransportador";
            this.labelCadastrarTransportador.Size = new System.Drawing.Size(177, 33);
            this.labelCadastrarTransportador.TabIndex = 31;
            this.labelCadastrarTransportador.Text = "Cadastrar Transportador";
            this.labelCadastrarTransportador.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipEntrada.SetToolTip(this.labelCadastrarTransportador, "Clique aqui para cadastrar um novo transportador");
            this.labelCadastrarTransportador.Click += new System.EventHandler(this.labelCadastrarTransportador_Click);
            // 
            // labelSelecionarTransportador
            // 
            this.labelSelecionarTransportador.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelSelecionarTransportador.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelSelecionarTransportador.ForeColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.labelSelecionarTransportador.Image = global::OBTETIX.Telas.Properties.Resources.IconBuscarGrid;
            this.labelSelecionarTransportador.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelSelecionarTransportador.Location = new System.Drawing.Point(780, 141);
            this.labelSelecionarTransportador.Name = "labelSelecionarTransportador";
            this.labelSelecionarTransportador.Size = new System.Drawing.Size(183, 33);
            this.labelSelecionarTransportador.TabIndex = 5;
            this.labelSelecionarTransportador.Text = "Selecionar Transportador";
            this.labelSelecionarTransportador.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelSelecionarTransportador.Click += new System.EventHandler(this.labelSelecionarTransportador_Click);
            // 
            // labelAddVolume
            // 
            this.labelAddVolume.AutoSize = true;
            this.labelAddVolume.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelAddVolume.ForeColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.labelAddVolume.Location = new System.Drawing.Point(385, 316);
            this.labelAddVolume.Name = "labelAddVolume";
            this.labelAddVolume.Size = new System.Drawing.Size(112, 16);
            this.labelAddVolume.TabIndex = 3;
            this.labelAddVolume.Text = "+ Adicionar Volume";
            this.labelAddVolume.Click += new System.EventHandler(this.labelAddVolume_Click);
            // 
            // groupBoxVolumes
            // 
            this.groupBoxVolumes.Controls.Add(this.labelNenhumVolumeIncluido);
            this.groupBoxVolumes.Controls.Add(this.gridControlVolumes);
            this.groupBoxVolumes.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxVolumes.Location = new System.Drawing.Point(11, 52);
            this.groupBoxVolumes.Name = "groupBoxVolumes";
            this.groupBoxVolumes.Size = new System.Drawing.Size(487, 261);
            this.groupBoxVolumes.TabIndex = 2;
            this.groupBoxVolumes.TabStop = false;
            this.groupBoxVolumes.Text = "Volumes";
            // 
            // labelNenhumVolumeIncluido
            // 
            this.labelNenhumVolumeIncluido.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelNenhumVolumeIncluido.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumVolumeIncluido.Location = new System.Drawing.Point(3, 21);
            this.labelNenhumVolumeIncluido.Name = "labelNenhumVolumeIncluido";
            this.labelNenhumVolumeIncluido.Size = new System.Drawing.Size(481, 237);
            this.labelNenhumVolumeIncluido.TabIndex = 0;
            this.labelNenhumVolumeIncluido.Text = "Nenhum volume incluso";
            this.labelNenhumVolumeIncluido.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridControlVolumes
            // 
            this.gridControlVolumes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlVolumes.Location = new System.Drawing.Point(3, 21);
            this.gridControlVolumes.MainView = this.gridViewVolumes;
            this.gridControlVolumes.Name = "gridControlVolumes";
            this.gridControlVolumes.Size = new System.Drawing.Size(481, 237);
            this.gridControlVolumes.TabIndex = 21;
            this.gridControlVolumes.TabStop = false;
            this.gridControlVolumes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVolumes});
            this.gridControlVolumes.Visible = false;
            // 
            // gridViewVolumes
            // 
            this.gridViewVolumes.GridControl = this.gridControlVolumes;
            this.gridViewVolumes.Name = "gridViewVolumes";
            this.gridViewVolumes.OptionsMenu.EnableColumnMenu = false;
            this.gridViewVolumes.OptionsMenu.EnableFooterMenu = false;
            this.gridViewVolumes.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewVolumes.OptionsView.ShowGroupPanel = false;
            // 
            // groupBoxTransportador
            // 
            this.groupBoxTransportador.Controls.Add(this.labelIETransportador);
            this.groupBoxTransportador.Controls.Add(this.textBoxIETransportador);
            this.groupBoxTransportador.Controls.Add(this.labelLogradouroTransportador);
            this.groupBoxTransportador.Controls.Add(this.textBoxLogradouroTransportador);
            this.groupBoxTransportador.Controls.Add(this.labelMunicipioTransportador);
            this.groupBoxTransportador.Controls.Add(this.textBoxMunicipioTransportador);
            this.groupBoxTransportador.Controls.Add(this.labelUFTransportador);
            this.groupBoxTransportador.Controls.Add(this.textBoxUFTransportador);
            this.groupBoxTransportador.Controls.Add(this.LabelCNPJCPFTransportador);
            this.groupBoxTransportador.Controls.Add(this.textBoxCNPJCPFTransportador);
            this.groupBoxTransportador.Controls.Add(this.labelRazaoSocialTransportador);
            this.groupBoxTransportador.Controls.Add(this.textBoxRazaoSocialTransportador);
            this.groupBoxTransportador.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.groupBoxTransportador.Location = new System.Drawing.Point(508, 8);
            this.groupBoxTransportador.Name = "groupBoxTransportador";
            this.groupBoxTransportador.Size = new System.Drawing.Size(487, 130);
            this.groupBoxTransportador.TabIndex = 4;
            this.groupBoxTransportador.TabStop = false;
            this.groupBoxTransportador.Text = "Transportador";
            // 
            // labelIETransportador
            // 
            this.labelIETransportador.AutoSize = true;
            this.labelIETransportador.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelIETransportador.Location = new System.Drawing.Point(386, 16);
            this.labelIETransportador.Name = "labelIETransportador";
            this.labelIETransportador.Size = new System.Drawing.Size(20, 19);
            this.labelIETransportador.TabIndex = 4;
            this.labelIETransportador.Text = "IE";
            // 
            // textBoxIETransportador
            // 
            this.textBoxIETransportador.Enabled = false;
            this.textBoxIETransportador.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.textBoxIETransportador.Location = new System.Drawing.Point(390, 39);
            this.textBoxIETransportador.Name = "textBoxIETransportador";
            this.textBoxIETransportador.Size = new System.Drawing.Size(84, 25);
            this.textBoxIETransportador.TabIndex = 5;
            // 
            // labelLogradouroTransportador
            // 
            this.labelLogradouroTransportador.AutoSize = true;
            this.labelLogradouroTransportador.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelLogradouroTransportador.Location = new System.Drawing.Point(11, 67);
            this.labelLogradouroTransportador.Name = "labelLogradouroTransportador";
            this.labelLogradouroTransportador.Size = new System.Drawing.Size(81, 19);
            this.labelLogradouroTransportador.TabIndex = 6;
            this.labelLogradouroTransportador.Text = "Logradouro";
            // 
            // textBoxLogradouroTransportador
            // 
            this.textBoxLogradouroTransportador.Enabled = false;
            this.textBoxLogradouroTransportador.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.textBoxLogradouroTransportador.Location = new System.Drawing.Point(14, 89);
            this.textBoxLogradouroTransportador.Name = "textBoxLogradouroTransportador";
            this.textBoxLogradouroTransportador.Size = new System.Drawing.Size(256, 25);
            this.textBoxLogradouroTransportador.TabIndex = 7;
            // 
            // labelMunicipioTransportador
            // 
            this.labelMunicipioTransportador.AutoSize = true;
            this.labelMunicipioTransportador.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelMunicipioTransportador.Location = new System.Drawing.Point(273, 67);
            this.labelMunicipioTransportador.Name = "labelMunicipioTransportador";
            this.labelMunicipioTransportador.Size = new System.Drawing.Size(69, 19);
            this.labelMunicipioTransportador.TabIndex = 8;
            this.labelMunicipioTransportador.Text = "Município";
            // 
            // textBoxMunicipioTransportador
            // 
            this.textBoxMunicipioTransportador.Enabled = false;
            this.textBoxMunicipioTransportador.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.textBoxMunicipioTransportador.Location = new System.Drawing.Point(276, 89);
            this.textBoxMunicipioTransportador.Name = "textBoxMunicipioTransportador";
            this.textBoxMunicipioTransportador.Size = new System.Drawing.Size(152, 25);
            this.textBoxMunicipioTransportador.TabIndex = 9;
            // 
            // labelUFTransportador
            // 
            this.labelUFTransportador.AutoSize = true;
            this.labelUFTransportador.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelUFTransportador.Location = new System.Drawing.Point(431, 67);
            this.labelUFTransportador.Name = "labelUFTransportador";
            this.labelUFTransportador.Size = new System.Drawing.Size(26, 19);
            this.labelUFTransportador.TabIndex = 10;
            this.labelUFTransportador.Text = "UF";
            // 
            // textBoxUFTransportador
            // 
            this.textBoxUFTransportador.Enabled = false;
            this.textBoxUFTransportador.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.textBoxUFTransportador.Location = new System.Drawing.Point(434, 89);
            this.textBoxUFTransportador.Name = "textBoxUFTransportador";
            this.textBoxUFTransportador.Size = new System.Drawing.Size(39, 25);
            this.textBoxUFTransportador.TabIndex = 11;
            // 
            // LabelCNPJCPFTransportador
            // 
            this.LabelCNPJCPFTransportador.AutoSize = true;
            this.LabelCNPJCPFTransportador.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.LabelCNPJCPFTransportador.Location = new System.Drawing.Point(273, 16);
            this.LabelCNPJCPFTransportador.Name = "LabelCNPJCPFTransportador";
            this.LabelCNPJCPFTransportador.Size = new System.Drawing.Size(78, 19);
            this.LabelCNPJCPFTransportador.TabIndex = 2;
            this.LabelCNPJCPFTransportador.Text = "CNPJ / CPF";
            // 
            // textBoxCNPJCPFTransportador
            // 
            this.textBoxCNPJCPFTransportador.Enabled = false;
            this.textBoxCNPJCPFTransportador.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.textBoxCNPJCPFTransportador.Location = new System.Drawing.Point(277, 39);
            this.textBoxCNPJCPFTransportador.Name = "textBoxCNPJCPFTransportador";
            this.textBoxCNPJCPFTransportador.Size = new System.Drawing.Size(107, 25);
            this.textBoxCNPJCPFTransportador.TabIndex = 3;
            // 
            // labelRazaoSocialTransportador
            // 
            this.labelRazaoSocialTransportador.AutoSize = true;
            this.labelRazaoSocialTransportador.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelRazaoSocialTransportador.Location = new System.Drawing.Point(11, 17);
            this.labelRazaoSocialTransportador.Name = "labelRazaoSocialTransportador";
            this.labelRazaoSocialTransportador.Size = new System.Drawing.Size(83, 19);
            this.labelRazaoSocialTransportador.TabIndex = 0;
            this.labelRazaoSocialTransportador.Text = "Razão Social";
            // 
            // textBoxRazaoSocialTransportador
            // 
            this.textBoxRazaoSocialTransportador.Enabled = false;
            this.textBoxRazaoSocialTransportador.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.textBoxRazaoSocialTransportador.Location = new System.Drawing.Point(15, 39);
            this.textBoxRazaoSocialTransportador.Name = "textBoxRazaoSocialTransportador";
            this.textBoxRazaoSocialTransportador.Size = new System.Drawing.Size(256, 25);
            this.textBoxRazaoSocialTransportador.TabIndex = 1;
            // 
            // labelModFrete
            // 
            this.labelModFrete.AutoSize = true;
            this.labelModFrete.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelModFrete.Location = new System.Drawing.Point(8, 5);
            this.labelModFrete.Name = "labelModFrete";
            this.labelModFrete.Size = new System.Drawing.Size(116, 16);
            this.labelModFrete.TabIndex = 0;
            this.labelModFrete.Text = "Modalidade do Frete";
            // 
            // comboBoxModFrete
            // 
            this.comboBoxModFrete.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxModFrete.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.comboBoxModFrete.FormattingEnabled = true;
            this.comboBoxModFrete.Location = new System.Drawing.Point(11, 23);
            this.comboBoxModFrete.Name = "comboBoxModFrete";
            this.comboBoxModFrete.Size = new System.Drawing.Size(487, 24);
            this.comboBoxModFrete.TabIndex = 1;
            this.comboBoxModFrete.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxModFrete_KeyDown);
            // 
            // xtraTabPageObservacoes
            // 
            this.xtraTabPageObservacoes.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageObservacoes.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageObservacoes.Controls.Add(this.gridControlObservacao);
            this.xtraTabPageObservacoes.Controls.Add(this.labelNenhumaObservacao);
            this.xtraTabPageObservacoes.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.xtraTabPageObservacoes.Name = "xtraTabPageObservacoes";
            this.xtraTabPageObservacoes.Size = new System.Drawing.Size(998, 344);
            this.xtraTabPageObservacoes.Text = "&Observações";
            // 
            // gridControlObservacao
            // 
            this.gridControlObservacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlObservacao.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlObservacao.Location = new System.Drawing.Point(0, 0);
            this.gridControlObservacao.MainView = this.gridViewObservacao;
            this.gridControlObservacao.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlObservacao.Name = "gridControlObservacao";
            this.gridControlObservacao.Size = new System.Drawing.Size(998, 344);
            this.gridControlObservacao.TabIndex = 0;
            this.gridControlObservacao.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewObservacao,
            this.gridView2});
            this.gridControlObservacao.Visible = false;
            // 
            // gridViewObservacao
            // 
            this.gridViewObservacao.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewObservacao.Appearance.Row.Options.UseFont = true;
            this.gridViewObservacao.GridControl = this.gridControlObservacao;
            this.gridViewObservacao.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewObservacao.Name = "gridViewObservacao";
            this.gridViewObservacao.OptionsBehavior.Editable = false;
            this.gridViewObservacao.OptionsView.ShowGroupPanel = false;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControlObservacao;
            this.gridView2.Name = "gridView2";
            // 
            // labelNenhumaObservacao
            // 
            this.labelNenhumaObservacao.BackColor = System.Drawing.SystemColors.Control;
            this.labelNenhumaObservacao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelNenhumaObservacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumaObservacao.Font = new System.Drawing.Font("Segoe WP", 20F);
            this.labelNenhumaObservacao.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumaObservacao.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelNenhumaObservacao.Location = new System.Drawing.Point(0, 0);
            this.labelNenhumaObservacao.Name = "labelNenhumaObservacao";
            this.labelNenhumaObservacao.Size = new System.Drawing.Size(998, 344);
            this.labelNenhumaObservacao.TabIndex = 1;
            this.labelNenhumaObservacao.Text = "Nenhuma observação para esta nota";
            this.labelNenhumaObservacao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // xtraTabControlCabecalho
            // 
            this.xtraTabControlCabecalho.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.xtraTabControlCabecalho.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.xtraTabControlCabecalho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlCabecalho.Location = new System.Drawing.Point(3, 3);
            this.xtraTabControlCabecalho.LookAndFeel.SkinName = "Office 2013";
            this.xtraTabControlCabecalho.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.xtraTabControlCabecalho.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControlCabecalho.Name = "xtraTabControlCabecalho";
            this.xtraTabControlCabecalho.PaintStyleName = "Skin";
            this.xtraTabControlCabecalho.SelectedTabPage = this.xtraTabPageGeral;
            this.xtraTabControlCabecalho.Size = new System.Drawing.Size(1002, 225);
            this.xtraTabControlCabecalho.TabIndex = 0;
            this.xtraTabControlCabecalho.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageGeral,
            this.xtraTabPageImpostos});
            this.xtraTabControlCabecalho.KeyDown += new System.Windows.Forms.KeyEventHandler(this.xtraTabControlCabecalho_KeyDown);
            // 
            // xtraTabPageGeral
            // 
            this.xtraTabPageGeral.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.xtraTabPageGeral.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageGeral.Appearance.PageClient.BackColor = System.Drawing.Color.Black;
            this.xtraTabPageGeral.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPageGeral.Controls.Add(this.panelTotais);
            this.xtraTabPageGeral.Name = "xtraTabPageGeral";
            this.xtraTabPageGeral.Size = new System.Drawing.Size(998, 191);
            this.xtraTabPageGeral.Text = "&Geral";
            // 
            // panelTotais
            // 
            this.panelTotais.BackColor = System.Drawing.SystemColors.Control;
            this.panelTotais.Controls.Add(this.labelEmpresa);
            this.panelTotais.Controls.Add(this.buttonSelecionarEmpresa);
            this.panelTotais.Controls.Add(this.buttonCadastrarEmitente);
            this.panelTotais.Controls.Add(this.buttonPesquisaEmitente);
            this.panelTotais.Controls.Add(this.buttonBuscarChave);
            this.panelTotais.Controls.Add(this.labelQtdCaracterChave);
            this.panelTotais.Controls.Add(this.textBoxValorNota);
            this.panelTotais.Controls.Add(this.textBoxValorProduto);
            this.panelTotais.Controls.Add(this.textBoxSubSerie);
            this.panelTotais.Controls.Add(this.TextBoxNumeroNota);
            this.panelTotais.Controls.Add(this.textBoxDesconto);
            this.panelTotais.Controls.Add(this.textBoxSerieNota);
            this.panelTotais.Controls.Add(this.textBoxOutrasDespesas);
            this.panelTotais.Controls.Add(this.textBoxFrete);
            this.panelTotais.Controls.Add(this.labelChaveDeAcesso);
            this.panelTotais.Controls.Add(this.labelNumeroNota);
            this.panelTotais.Controls.Add(this.comboBoxModeloDoc);
            this.panelTotais.Controls.Add(this.labelSerie);
            this.panelTotais.Controls.Add(this.labelModeloNota);
            this.panelTotais.Controls.Add(this.dateTimePickerEmissao);
            this.panelTotais.Controls.Add(this.labelNaturezaOperacao);
            this.panelTotais.Controls.Add(this.labelSubSerie);
            this.panelTotais.Controls.Add(this.labelValorDesconto);
            this.panelTotais.Controls.Add(this.labelEmitente);
            this.panelTotais.Controls.Add(this.labelDataEmissao);
            this.panelTotais.Controls.Add(this.labelValorOutrasDespesas);
            this.panelTotais.Controls.Add(this.labelValorFrete);
            this.panelTotais.Controls.Add(this.labelValorProd);
            this.panelTotais.Controls.Add(this.textBoxNaturezaOperacao);
            this.panelTotais.Controls.Add(this.textBoxEmitente);
            this.panelTotais.Controls.Add(this.labelValorNota);
            this.panelTotais.Controls.Add(this.textBoxChave);
            this.panelTotais.Controls.Add(this.textBoxEmpresa);
            this.panelTotais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTotais.Location = new System.Drawing.Point(0, 0);
            this.panelTotais.Name = "panelTotais";
            this.panelTotais.Size = new System.Drawing.Size(998, 191);
            this.panelTotais.TabIndex = 0;
            // 
            // labelEmpresa
            // 
            this.labelEmpresa.AutoSize = true;
            this.labelEmpresa.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelEmpresa.ForeColor = System.Drawing.Color.Black;
            this.labelEmpresa.Location = new System.Drawing.Point(423, 13);
            this.labelEmpresa.Name = "labelEmpresa";
            this.labelEmpresa.Size = new System.Drawing.Size(59, 17);
            this.labelEmpresa.TabIndex = 34;
            this.labelEmpresa.Text = "Empresa";
            // 
            // buttonSelecionarEmpresa
            // 
            this.buttonSelecionarEmpresa.BackColor = System.Drawing.Color.White;
            this.buttonSelecionarEmpresa.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonSelecionarEmpresa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionarEmpresa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSelecionarEmpresa.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarEmpresa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarEmpresa.Location = new System.Drawing.Point(957, 34);
            this.buttonSelecionarEmpresa.Name = "buttonSelecionarEmpresa";
            this.buttonSelecionarEmpresa.Size = new System.Drawing.Size(30, 24);
            this.buttonSelecionarEmpresa.TabIndex = 33;
            this.buttonSelecionarEmpresa.UseVisualStyleBackColor = false;
            this.buttonSelecionarEmpresa.Visible = false;
            this.buttonSelecionarEmpresa.Click += new System.EventHandler(this.buttonSelecionarEmpresa_Click);
            // 
            // buttonCadastrarEmitente
            // 
            this.buttonCadastrarEmitente.BackColor = System.Drawing.SystemColors.Control;
            this.buttonCadastrarEmitente.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconAddGrid;
            this.buttonCadastrarEmitente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonCadastrarEmitente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCadastrarEmitente.FlatAppearance.BorderSize = 0;
            this.buttonCadastrarEmitente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCadastrarEmitente.Location = new System.Drawing.Point(389, 83);
            this.buttonCadastrarEmitente.Name = "buttonCadastrarEmitente";
            this.buttonCadastrarEmitente.Size = new System.Drawing.Size(31, 23);
            this.buttonCadastrarEmitente.TabIndex = 8;
            this.toolTipEntrada.SetToolTip(this.buttonCadastrarEmitente, "Cadastrar emitente");
            this.buttonCadastrarEmitente.UseVisualStyleBackColor = false;
            this.buttonCadastrarEmitente.Click += new System.EventHandler(this.buttonCadastrarEmitente_Click);
            // 
            // buttonPesquisaEmitente
            // 
            this.buttonPesquisaEmitente.BackColor = System.Drawing.Color.White;
            this.buttonPesquisaEmitente.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonPesquisaEmitente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonPesquisaEmitente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonPesquisaEmitente.Enabled = false;
            this.buttonPesquisaEmitente.FlatAppearance.BorderSize = 0;
            this.buttonPesquisaEmitente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPesquisaEmitente.Location = new System.Drawing.Point(354, 84);
            this.buttonPesquisaEmitente.Name = "buttonPesquisaEmitente";
            this.buttonPesquisaEmitente.Size = new System.Drawing.Size(31, 23);
            this.buttonPesquisaEmitente.TabIndex = 8;
            this.buttonPesquisaEmitente.UseVisualStyleBackColor = false;
            this.buttonPesquisaEmitente.Click += new System.EventHandler(this.buttonPesquisaEmitente_Click);
            // 
            // buttonBuscarChave
            // 
            this.buttonBuscarChave.BackColor = System.Drawing.Color.White;
            this.buttonBuscarChave.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonBuscarChave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonBuscarChave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonBuscarChave.FlatAppearance.BorderSize = 0;
            this.buttonBuscarChave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBuscarChave.Location = new System.Drawing.Point(354, 33);
            this.buttonBuscarChave.Name = "buttonBuscarChave";
            this.buttonBuscarChave.Size = new System.Drawing.Size(30, 24);
            this.buttonBuscarChave.TabIndex = 1;
            this.buttonBuscarChave.UseVisualStyleBackColor = false;
            this.buttonBuscarChave.Click += new System.EventHandler(this.buttonBuscarChave_Click);
            // 
            // labelQtdCaracterChave
            // 
            this.labelQtdCaracterChave.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelQtdCaracterChave.ForeColor = System.Drawing.Color.DimGray;
            this.labelQtdCaracterChave.Location = new System.Drawing.Point(282, 13);
            this.labelQtdCaracterChave.Name = "labelQtdCaracterChave";
            this.labelQtdCaracterChave.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelQtdCaracterChave.Size = new System.Drawing.Size(107, 17);
            this.labelQtdCaracterChave.TabIndex = 26;
            this.labelQtdCaracterChave.Text = "0/44";
            this.labelQtdCaracterChave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxValorNota
            // 
            this.textBoxValorNota.DecimalPlaces = 2;
            this.textBoxValorNota.Enabled = false;
            this.textBoxValorNota.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxValorNota.Location = new System.Drawing.Point(456, 136);
            this.textBoxValorNota.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.textBoxValorNota.Name = "textBoxValorNota";
            this.textBoxValorNota.Size = new System.Drawing.Size(103, 29);
            this.textBoxValorNota.TabIndex = 13;
            this.textBoxValorNota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxValorNota.Enter += new System.EventHandler(this.NumericEntrarSelecionando);
            // 
            // textBoxValorProduto
            // 
            this.textBoxValorProduto.DecimalPlaces = 2;
            this.textBoxValorProduto.Enabled = false;
            this.textBoxValorProduto.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxValorProduto.Location = new System.Drawing.Point(343, 136);
            this.textBoxValorProduto.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.textBoxValorProduto.Name = "textBoxValorProduto";
            this.textBoxValorProduto.Size = new System.Drawing.Size(103, 29);
            this.textBoxValorProduto.TabIndex = 12;
            this.textBoxValorProduto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxValorProduto.Enter += new System.EventHandler(this.NumericEntrarSelecionando);
            // 
            // textBoxSubSerie
            // 
            this.textBoxSubSerie.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxSubSerie.Location = new System.Drawing.Point(750, 79);
            this.textBoxSubSerie.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.textBoxSubSerie.Name = "textBoxSubSerie";
            this.textBoxSubSerie.Size = new System.Drawing.Size(103, 29);
            this.textBoxSubSerie.TabIndex = 5;
            this.textBoxSubSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxSubSerie.Enter += new System.EventHandler(this.NumericEntrarSelecionando);
            // 
            // TextBoxNumeroNota
            // 
            this.TextBoxNumeroNota.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.TextBoxNumeroNota.Location = new System.Drawing.Point(641, 79);
            this.TextBoxNumeroNota.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.TextBoxNumeroNota.Name = "TextBoxNumeroNota";
            this.TextBoxNumeroNota.Size = new System.Drawing.Size(103, 29);
            this.TextBoxNumeroNota.TabIndex = 4;
            this.TextBoxNumeroNota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextBoxNumeroNota.Enter += new System.EventHandler(this.NumericEntrarSelecionando);
            // 
            // textBoxDesconto
            // 
            this.textBoxDesconto.DecimalPlaces = 2;
            this.textBoxDesconto.Enabled = false;
            this.textBoxDesconto.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxDesconto.Location = new System.Drawing.Point(231, 135);
            this.textBoxDesconto.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.textBoxDesconto.Name = "textBoxDesconto";
            this.textBoxDesconto.Size = new System.Drawing.Size(103, 29);
            this.textBoxDesconto.TabIndex = 11;
            this.textBoxDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxDesconto.Enter += new System.EventHandler(this.NumericEntrarSelecionando);
            // 
            // textBoxSerieNota
            // 
            this.textBoxSerieNota.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxSerieNota.Location = new System.Drawing.Point(535, 79);
            this.textBoxSerieNota.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.textBoxSerieNota.Name = "textBoxSerieNota";
            this.textBoxSerieNota.Size = new System.Drawing.Size(100, 29);
            this.textBoxSerieNota.TabIndex = 3;
            this.textBoxSerieNota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxSerieNota.Enter += new System.EventHandler(this.NumericEntrarSelecionando);
            // 
            // textBoxOutrasDespesas
            // 
            this.textBoxOutrasDespesas.DecimalPlaces = 2;
            this.textBoxOutrasDespesas.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxOutrasDespesas.Location = new System.Drawing.Point(119, 135);
            this.textBoxOutrasDespesas.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.textBoxOutrasDespesas.Name = "textBoxOutrasDespesas";
            this.textBoxOutrasDespesas.Size = new System.Drawing.Size(103, 29);
            this.textBoxOutrasDespesas.TabIndex = 10;
            this.textBoxOutrasDespesas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxOutrasDespesas.Enter += new System.EventHandler(this.NumericEntrarSelecionando);
            this.textBoxOutrasDespesas.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxOutrasDespesas_Validating);
            // 
            // textBoxFrete
            // 
            this.textBoxFrete.DecimalPlaces = 2;
            this.textBoxFrete.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxFrete.Location = new System.Drawing.Point(7, 135);
            this.textBoxFrete.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.textBoxFrete.Name = "textBoxFrete";
            this.textBoxFrete.Size = new System.Drawing.Size(103, 29);
            this.textBoxFrete.TabIndex = 9;
            this.textBoxFrete.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxFrete.Enter += new System.EventHandler(this.NumericEntrarSelecionando);
            this.textBoxFrete.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxFrete_Validating);
            // 
            // labelChaveDeAcesso
            // 
            this.labelChaveDeAcesso.AutoSize = true;
            this.labelChaveDeAcesso.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelChaveDeAcesso.ForeColor = System.Drawing.Color.Black;
            this.labelChaveDeAcesso.Location = new System.Drawing.Point(4, 13);
            this.labelChaveDeAcesso.Name = "labelChaveDeAcesso";
            this.labelChaveDeAcesso.Size = new System.Drawing.Size(107, 17);
            this.labelChaveDeAcesso.TabIndex = 0;
            this.labelChaveDeAcesso.Text = "Chave de Acesso";
            // 
            // labelNumeroNota
            // 
            this.labelNumeroNota.AutoSize = true;
            this.labelNumeroNota.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelNumeroNota.ForeColor = System.Drawing.Color.Black;
            this.labelNumeroNota.Location = new System.Drawing.Point(638, 59);
            this.labelNumeroNota.Name = "labelNumeroNota";
            this.labelNumeroNota.Size = new System.Drawing.Size(56, 17);
            this.labelNumeroNota.TabIndex = 6;
            this.labelNumeroNota.Text = "Número";
            // 
            // comboBoxModeloDoc
            // 
            this.comboBoxModeloDoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxModeloDoc.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.comboBoxModeloDoc.FormattingEnabled = true;
            this.comboBoxModeloDoc.Location = new System.Drawing.Point(426, 79);
            this.comboBoxModeloDoc.Name = "comboBoxModeloDoc";
            this.comboBoxModeloDoc.Size = new System.Drawing.Size(103, 29);
            this.comboBoxModeloDoc.TabIndex = 2;
            // 
            // labelSerie
            // 
            this.labelSerie.AutoSize = true;
            this.labelSerie.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelSerie.ForeColor = System.Drawing.Color.Black;
            this.labelSerie.Location = new System.Drawing.Point(532, 59);
            this.labelSerie.Name = "labelSerie";
            this.labelSerie.Size = new System.Drawing.Size(37, 17);
            this.labelSerie.TabIndex = 4;
            this.labelSerie.Text = "Série";
            // 
            // labelModeloNota
            // 
            this.labelModeloNota.AutoSize = true;
            this.labelModeloNota.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelModeloNota.ForeColor = System.Drawing.Color.Black;
            this.labelModeloNota.Location = new System.Drawing.Point(423, 62);
            this.labelModeloNota.Name = "labelModeloNota";
            this.labelModeloNota.Size = new System.Drawing.Size(54, 17);
            this.labelModeloNota.TabIndex = 2;
            this.labelModeloNota.Text = "Modelo";
            // 
            // dateTimePickerEmissao
            // 
            this.dateTimePickerEmissao.Enabled = false;
            this.dateTimePickerEmissao.Font = new System.Drawing.Font("Segoe WP", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.dateTimePickerEmissao.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerEmissao.Location = new System.Drawing.Point(859, 79);
            this.dateTimePickerEmissao.Name = "dateTimePickerEmissao";
            this.dateTimePickerEmissao.Size = new System.Drawing.Size(129, 26);
            this.dateTimePickerEmissao.TabIndex = 6;
            // 
            // labelNaturezaOperacao
            // 
            this.labelNaturezaOperacao.AutoSize = true;
            this.labelNaturezaOperacao.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelNaturezaOperacao.ForeColor = System.Drawing.Color.Black;
            this.labelNaturezaOperacao.Location = new System.Drawing.Point(562, 115);
            this.labelNaturezaOperacao.Name = "labelNaturezaOperacao";
            this.labelNaturezaOperacao.Size = new System.Drawing.Size(142, 17);
            this.labelNaturezaOperacao.TabIndex = 25;
            this.labelNaturezaOperacao.Text = "Natureza da Operação";
            // 
            // labelSubSerie
            // 
            this.labelSubSerie.AutoSize = true;
            this.labelSubSerie.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelSubSerie.ForeColor = System.Drawing.Color.Black;
            this.labelSubSerie.Location = new System.Drawing.Point(747, 59);
            this.labelSubSerie.Name = "labelSubSerie";
            this.labelSubSerie.Size = new System.Drawing.Size(62, 17);
            this.labelSubSerie.TabIndex = 8;
            this.labelSubSerie.Text = "Sub.Série";
            // 
            // labelValorDesconto
            // 
            this.labelValorDesconto.AutoSize = true;
            this.labelValorDesconto.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelValorDesconto.ForeColor = System.Drawing.Color.Black;
            this.labelValorDesconto.Location = new System.Drawing.Point(230, 113);
            this.labelValorDesconto.Name = "labelValorDesconto";
            this.labelValorDesconto.Size = new System.Drawing.Size(63, 17);
            this.labelValorDesconto.TabIndex = 19;
            this.labelValorDesconto.Text = "Desconto";
            // 
            // labelEmitente
            // 
            this.labelEmitente.AutoSize = true;
            this.labelEmitente.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelEmitente.ForeColor = System.Drawing.Color.Black;
            this.labelEmitente.Location = new System.Drawing.Point(4, 63);
            this.labelEmitente.Name = "labelEmitente";
            this.labelEmitente.Size = new System.Drawing.Size(58, 17);
            this.labelEmitente.TabIndex = 12;
            this.labelEmitente.Text = "Emitente";
            // 
            // labelDataEmissao
            // 
            this.labelDataEmissao.AutoSize = true;
            this.labelDataEmissao.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelDataEmissao.ForeColor = System.Drawing.Color.Black;
            this.labelDataEmissao.Location = new System.Drawing.Point(856, 59);
            this.labelDataEmissao.Name = "labelDataEmissao";
            this.labelDataEmissao.Size = new System.Drawing.Size(106, 17);
            this.labelDataEmissao.TabIndex = 10;
            this.labelDataEmissao.Text = "Data de emissão";
            // 
            // labelValorOutrasDespesas
            // 
            this.labelValorOutrasDespesas.AutoSize = true;
            this.labelValorOutrasDespesas.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelValorOutrasDespesas.ForeColor = System.Drawing.Color.Black;
            this.labelValorOutrasDespesas.Location = new System.Drawing.Point(116, 113);
            this.labelValorOutrasDespesas.Name = "labelValorOutrasDespesas";
            this.labelValorOutrasDespesas.Size = new System.Drawing.Size(106, 17);
            this.labelValorOutrasDespesas.TabIndex = 17;
            this.labelValorOutrasDespesas.Text = "Outras despesas";
            // 
            // labelValorFrete
            // 
            this.labelValorFrete.AutoSize = true;
            this.labelValorFrete.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelValorFrete.ForeColor = System.Drawing.Color.Black;
            this.labelValorFrete.Location = new System.Drawing.Point(4, 115);
            this.labelValorFrete.Name = "labelValorFrete";
            this.labelValorFrete.Size = new System.Drawing.Size(37, 17);
            this.labelValorFrete.TabIndex = 15;
            this.labelValorFrete.Text = "Frete";
            // 
            // labelValorProd
            // 
            this.labelValorProd.AutoSize = true;
            this.labelValorProd.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelValorProd.ForeColor = System.Drawing.Color.Black;
            this.labelValorProd.Location = new System.Drawing.Point(340, 115);
            this.labelValorProd.Name = "labelValorProd";
            this.labelValorProd.Size = new System.Drawing.Size(75, 17);
            this.labelValorProd.TabIndex = 21;
            this.labelValorProd.Text = "Valor prod.";
            // 
            // textBoxNaturezaOperacao
            // 
            this.textBoxNaturezaOperacao.Enabled = false;
            this.textBoxNaturezaOperacao.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxNaturezaOperacao.Location = new System.Drawing.Point(565, 136);
            this.textBoxNaturezaOperacao.Name = "textBoxNaturezaOperacao";
            this.textBoxNaturezaOperacao.Size = new System.Drawing.Size(423, 29);
            this.textBoxNaturezaOperacao.TabIndex = 14;
            // 
            // textBoxEmitente
            // 
            this.textBoxEmitente.Enabled = false;
            this.textBoxEmitente.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.textBoxEmitente.Location = new System.Drawing.Point(7, 83);
            this.textBoxEmitente.Name = "textBoxEmitente";
            this.textBoxEmitente.Size = new System.Drawing.Size(379, 25);
            this.textBoxEmitente.TabIndex = 7;
            // 
            // labelValorNota
            // 
            this.labelValorNota.AutoSize = true;
            this.labelValorNota.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelValorNota.ForeColor = System.Drawing.Color.Black;
            this.labelValorNota.Location = new System.Drawing.Point(455, 115);
            this.labelValorNota.Name = "labelValorNota";
            this.labelValorNota.Size = new System.Drawing.Size(88, 17);
            this.labelValorNota.TabIndex = 23;
            this.labelValorNota.Text = "Valor da nota";
            // 
            // textBoxChave
            // 
            this.textBoxChave.CausesValidation = false;
            this.textBoxChave.EditValue = "";
            this.textBoxChave.Location = new System.Drawing.Point(7, 32);
            this.textBoxChave.Name = "textBoxChave";
            this.textBoxChave.Properties.Appearance.BorderColor = System.Drawing.Color.Black;
            this.textBoxChave.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.textBoxChave.Properties.Appearance.Options.UseBorderColor = true;
            this.textBoxChave.Properties.Appearance.Options.UseFont = true;
            this.textBoxChave.Properties.LookAndFeel.SkinName = "Office 2010 Black";
            this.textBoxChave.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.textBoxChave.Properties.Mask.EditMask = "[0-9]{44}";
            this.textBoxChave.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textBoxChave.Properties.Mask.SaveLiteral = false;
            this.textBoxChave.Properties.Mask.ShowPlaceHolders = false;
            this.textBoxChave.Size = new System.Drawing.Size(379, 26);
            this.textBoxChave.TabIndex = 31;
            this.textBoxChave.TextChanged += new System.EventHandler(this.textBoxChave_TextChanged);
            this.textBoxChave.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxChave_KeyDown);
            // 
            // textBoxEmpresa
            // 
            this.textBoxEmpresa.AccessibleName = "IGNORE";
            this.textBoxEmpresa.Enabled = false;
            this.textBoxEmpresa.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.textBoxEmpresa.Location = new System.Drawing.Point(426, 32);
            this.textBoxEmpresa.Name = "textBoxEmpresa";
            this.textBoxEmpresa.Size = new System.Drawing.Size(562, 27);
            this.textBoxEmpresa.TabIndex = 35;
            // 
            // xtraTabPageImpostos
            // 
            this.xtraTabPageImpostos.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.xtraTabPageImpostos.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageImpostos.Controls.Add(this.panelImpostos);
            this.xtraTabPageImpostos.Name = "xtraTabPageImpostos";
            this.xtraTabPageImpostos.Size = new System.Drawing.Size(998, 191);
            this.xtraTabPageImpostos.Text = "&Impostos";
            // 
            // panelImpostos
            // 
            this.panelImpostos.BackColor = System.Drawing.SystemColors.Control;
            this.panelImpostos.Controls.Add(this.textBoxValorFcpStRet);
            this.panelImpostos.Controls.Add(this.textBoxValorFCPST);
            this.panelImpostos.Controls.Add(this.textBoxVFCP);
            this.panelImpostos.Controls.Add(this.textBoxVICMSST);
            this.panelImpostos.Controls.Add(this.textBoxValorSeguro);
            this.panelImpostos.Controls.Add(this.textBoxVBCIcmsST);
            this.panelImpostos.Controls.Add(this.textBoxCOFINS);
            this.panelImpostos.Controls.Add(this.textBoxIcmsDeson);
            this.panelImpostos.Controls.Add(this.textBoxPIS);
            this.panelImpostos.Controls.Add(this.textBoxVIcms);
            this.panelImpostos.Controls.Add(this.textBoxviPI);
            this.panelImpostos.Controls.Add(this.textBoxVBCIcms);
            this.panelImpostos.Controls.Add(this.labelValorBcIcms);
            this.panelImpostos.Controls.Add(this.labelValorCofins);
            this.panelImpostos.Controls.Add(this.labelValorIcms);
            this.panelImpostos.Controls.Add(this.labelValorPis);
            this.panelImpostos.Controls.Add(this.labelValorIcmsDeson);
            this.panelImpostos.Controls.Add(this.labelValorFCPSTRET);
            this.panelImpostos.Controls.Add(this.labelValorIPI);
            this.panelImpostos.Controls.Add(this.labelValorFCPSt);
            this.panelImpostos.Controls.Add(this.labelBCIcmsST);
            this.panelImpostos.Controls.Add(this.labelValorFCP);
            this.panelImpostos.Controls.Add(this.labelValorSeguro);
            this.panelImpostos.Controls.Add(this.labeValorIcms);
            this.panelImpostos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelImpostos.Location = new System.Drawing.Point(0, 0);
            this.panelImpostos.Name = "panelImpostos";
            this.panelImpostos.Size = new System.Drawing.Size(998, 191);
            this.panelImpostos.TabIndex = 0;
            // 
            // textBoxValorFcpStRet
            // 
            this.textBoxValorFcpStRet.DecimalPlaces = 2;
            this.textBoxValorFcpStRet.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxValorFcpStRet.Location = new System.Drawing.Point(824, 117);
            this.textBoxValorFcpStRet.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.textBoxValorFcpStRet.Name = "textBoxValorFcpStRet";
            this.textBoxValorFcpStRet.Size = new System.Drawing.Size(120, 29);
            this.textBoxValorFcpStRet.TabIndex = 23;
            this.textBoxValorFcpStRet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxValorFcpStRet.Enter += new System.EventHandler(this.NumericEntrarSelecionando);
            // 
            // textBoxValorFCPST
            // 
            this.textBoxValorFCPST.DecimalPlaces = 2;
            this.textBoxValorFCPST.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxValorFCPST.Location = new System.Drawing.Point(698, 117);
            this.textBoxValorFCPST.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.textBoxValorFCPST.Name = "textBoxValorFCPST";
            this.textBoxValorFCPST.Size = new System.Drawing.Size(120, 29);
            this.textBoxValorFCPST.TabIndex = 21;
            this.textBoxValorFCPST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxValorFCPST.Enter += new System.EventHandler(this.NumericEntrarSelecionando);
            // 
            // textBoxVFCP
            // 
            this.textBoxVFCP.DecimalPlaces = 2;
            this.textBoxVFCP.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxVFCP.Location = new System.Drawing.Point(572, 117);
            this.textBoxVFCP.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.textBoxVFCP.Name = "textBoxVFCP";
            this.textBoxVFCP.Size = new System.Drawing.Size(120, 29);
            this.textBoxVFCP.TabIndex = 19;
            this.textBoxVFCP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxVFCP.Enter += new System.EventHandler(this.NumericEntrarSelecionando);
            // 
            // textBoxVICMSST
            // 
            this.textBoxVICMSST.DecimalPlaces = 2;
            this.textBoxVICMSST.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxVICMSST.Location = new System.Drawing.Point(572, 48);
            this.textBoxVICMSST.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.textBoxVICMSST.Name = "textBoxVICMSST";
            this.textBoxVICMSST.Size = new System.Drawing.Size(120, 29);
            this.textBoxVICMSST.TabIndex = 9;
            this.textBoxVICMSST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxVICMSST.Enter += new System.EventHandler(this.NumericEntrarSelecionando);
            // 
            // textBoxValorSeguro
            // 
            this.textBoxValorSeguro.DecimalPlaces = 2;
            this.textBoxValorSeguro.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxValorSeguro.Location = new System.Drawing.Point(439, 117);
            this.textBoxValorSeguro.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.textBoxValorSeguro.Name = "textBoxValorSeguro";
            this.textBoxValorSeguro.Size = new System.Drawing.Size(120, 29);
            this.textBoxValorSeguro.TabIndex = 17;
            this.textBoxValorSeguro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxValorSeguro.Enter += new System.EventHandler(this.NumericEntrarSelecionando);
            // 
            // textBoxVBCIcmsST
            // 
            this.textBoxVBCIcmsST.DecimalPlaces = 2;
            this.textBoxVBCIcmsST.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxVBCIcmsST.Location = new System.Drawing.Point(439, 48);
            this.textBoxVBCIcmsST.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.textBoxVBCIcmsST.Name = "textBoxVBCIcmsST";
            this.textBoxVBCIcmsST.Size = new System.Drawing.Size(120, 29);
            this.textBoxVBCIcmsST.TabIndex = 7;
            this.textBoxVBCIcmsST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxVBCIcmsST.Enter += new System.EventHandler(this.NumericEntrarSelecionando);
            // 
            // textBoxCOFINS
            // 
            this.textBoxCOFINS.DecimalPlaces = 2;
            this.textBoxCOFINS.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxCOFINS.Location = new System.Drawing.Point(306, 117);
            this.textBoxCOFINS.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.textBoxCOFINS.Name = "textBoxCOFINS";
            this.textBoxCOFINS.Size = new System.Drawing.Size(120, 29);
            this.textBoxCOFINS.TabIndex = 15;
            this.textBoxCOFINS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxCOFINS.Enter += new System.EventHandler(this.NumericEntrarSelecionando);
            // 
            // textBoxIcmsDeson
            // 
            this.textBoxIcmsDeson.DecimalPlaces = 2;
            this.textBoxIcmsDeson.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxIcmsDeson.Location = new System.Drawing.Point(306, 48);
            this.textBoxIcmsDeson.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.textBoxIcmsDeson.Name = "textBoxIcmsDeson";
            this.textBoxIcmsDeson.Size = new System.Drawing.Size(120, 29);
            this.textBoxIcmsDeson.TabIndex = 5;
            this.textBoxIcmsDeson.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxIcmsDeson.Enter += new System.EventHandler(this.NumericEntrarSelecionando);
            // 
            // textBoxPIS
            // 
            this.textBoxPIS.DecimalPlaces = 2;
            this.textBoxPIS.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxPIS.Location = new System.Drawing.Point(173, 117);
            this.textBoxPIS.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.textBoxPIS.Name = "textBoxPIS";
            this.textBoxPIS.Size = new System.Drawing.Size(120, 29);
            this.textBoxPIS.TabIndex = 13;
            this.textBoxPIS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxPIS.Enter += new System.EventHandler(this.NumericEntrarSelecionando);
            // 
            // textBoxVIcms
            // 
            this.textBoxVIcms.DecimalPlaces = 2;
            this.textBoxVIcms.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxVIcms.Location = new System.Drawing.Point(173, 48);
            this.textBoxVIcms.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.textBoxVIcms.Name = "textBoxVIcms";
            this.textBoxVIcms.Size = new System.Drawing.Size(120, 29);
            this.textBoxVIcms.TabIndex = 3;
            this.textBoxVIcms.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxVIcms.Enter += new System.EventHandler(this.NumericEntrarSelecionando);
            // 
            // textBoxviPI
            // 
            this.textBoxviPI.DecimalPlaces = 2;
            this.textBoxviPI.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxviPI.Location = new System.Drawing.Point(40, 117);
            this.textBoxviPI.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.textBoxviPI.Name = "textBoxviPI";
            this.textBoxviPI.Size = new System.Drawing.Size(120, 29);
            this.textBoxviPI.TabIndex = 11;
            this.textBoxviPI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxviPI.Enter += new System.EventHandler(this.NumericEntrarSelecionando);
            // 
            // textBoxVBCIcms
            // 
            this.textBoxVBCIcms.DecimalPlaces = 2;
            this.textBoxVBCIcms.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxVBCIcms.Location = new System.Drawing.Point(40, 48);
            this.textBoxVBCIcms.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.textBoxVBCIcms.Name = "textBoxVBCIcms";
            this.textBoxVBCIcms.Size = new System.Drawing.Size(120, 29);
            this.textBoxVBCIcms.TabIndex = 1;
            this.textBoxVBCIcms.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxVBCIcms.Enter += new System.EventHandler(this.NumericEntrarSelecionando);
            // 
            // labelValorBcIcms
            // 
            this.labelValorBcIcms.AutoSize = true;
            this.labelValorBcIcms.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelValorBcIcms.ForeColor = System.Drawing.Color.Black;
            this.labelValorBcIcms.Location = new System.Drawing.Point(36, 26);
            this.labelValorBcIcms.Name = "labelValorBcIcms";
            this.labelValorBcIcms.Size = new System.Drawing.Size(97, 19);
            this.labelValorBcIcms.TabIndex = 0;
            this.labelValorBcIcms.Text = "Valor BC. Icms";
            // 
            // labelValorCofins
            // 
            this.labelValorCofins.AutoSize = true;
            this.labelValorCofins.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelValorCofins.ForeColor = System.Drawing.Color.Black;
            this.labelValorCofins.Location = new System.Drawing.Point(302, 95);
            this.labelValorCofins.Name = "labelValorCofins";
            this.labelValorCofins.Size = new System.Drawing.Size(93, 19);
            this.labelValorCofins.TabIndex = 14;
            this.labelValorCofins.Text = "Valor COFINS";
            // 
            // labelValorIcms
            // 
            this.labelValorIcms.AutoSize = true;
            this.labelValorIcms.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelValorIcms.ForeColor = System.Drawing.Color.Black;
            this.labelValorIcms.Location = new System.Drawing.Point(169, 26);
            this.labelValorIcms.Name = "labelValorIcms";
            this.labelValorIcms.Size = new System.Drawing.Size(77, 19);
            this.labelValorIcms.TabIndex = 2;
            this.labelValorIcms.Text = "Valor  Icms";
            // 
            // labelValorPis
            // 
            this.labelValorPis.AutoSize = true;
            this.labelValorPis.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelValorPis.ForeColor = System.Drawing.Color.Black;
            this.labelValorPis.Location = new System.Drawing.Point(169, 95);
            this.labelValorPis.Name = "labelValorPis";
            this.labelValorPis.Size = new System.Drawing.Size(64, 19);
            this.labelValorPis.TabIndex = 12;
            this.labelValorPis.Text = "Valor PIS";
            // 
            // labelValorIcmsDeson
            // 
            this.labelValorIcmsDeson.AutoSize = true;
            this.labelValorIcmsDeson.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelValorIcmsDeson.ForeColor = System.Drawing.Color.Black;
            this.labelValorIcmsDeson.Location = new System.Drawing.Point(302, 26);
            this.labelValorIcmsDeson.Name = "labelValorIcmsDeson";
            this.labelValorIcmsDeson.Size = new System.Drawing.Size(119, 19);
            this.labelValorIcmsDeson.TabIndex = 4;
            this.labelValorIcmsDeson.Text = "Valor Icms Deson.";
            // 
            // labelValorFCPSTRET
            // 
            this.labelValorFCPSTRET.AutoSize = true;
            this.labelValorFCPSTRET.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelValorFCPSTRET.ForeColor = System.Drawing.Color.Black;
            this.labelValorFCPSTRET.Location = new System.Drawing.Point(820, 95);
            this.labelValorFCPSTRET.Name = "labelValorFCPSTRET";
            this.labelValorFCPSTRET.Size = new System.Drawing.Size(113, 19);
            this.labelValorFCPSTRET.TabIndex = 22;
            this.labelValorFCPSTRET.Text = "Valor FCP ST RET";
            // 
            // labelValorIPI
            // 
            this.labelValorIPI.AutoSize = true;
            this.labelValorIPI.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelValorIPI.ForeColor = System.Drawing.Color.Black;
            this.labelValorIPI.Location = new System.Drawing.Point(36, 95);
            this.labelValorIPI.Name = "labelValorIPI";
            this.labelValorIPI.Size = new System.Drawing.Size(61, 19);
            this.labelValorIPI.TabIndex = 10;
            this.labelValorIPI.Text = "Valor IPI";
            // 
            // labelValorFCPSt
            // 
            this.labelValorFCPSt.AutoSize = true;
            this.labelValorFCPSt.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelValorFCPSt.ForeColor = System.Drawing.Color.Black;
            this.labelValorFCPSt.Location = new System.Drawing.Point(694, 95);
            this.labelValorFCPSt.Name = "labelValorFCPSt";
            this.labelValorFCPSt.Size = new System.Drawing.Size(87, 19);
            this.labelValorFCPSt.TabIndex = 20;
            this.labelValorFCPSt.Text = "Valor FCP ST";
            // 
            // labelBCIcmsST
            // 
            this.labelBCIcmsST.AutoSize = true;
            this.labelBCIcmsST.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelBCIcmsST.ForeColor = System.Drawing.Color.Black;
            this.labelBCIcmsST.Location = new System.Drawing.Point(435, 26);
            this.labelBCIcmsST.Name = "labelBCIcmsST";
            this.labelBCIcmsST.Size = new System.Drawing.Size(115, 19);
            this.labelBCIcmsST.TabIndex = 6;
            this.labelBCIcmsST.Text = "Valor BC. Icms ST";
            // 
            // labelValorFCP
            // 
            this.labelValorFCP.AutoSize = true;
            this.labelValorFCP.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelValorFCP.ForeColor = System.Drawing.Color.Black;
            this.labelValorFCP.Location = new System.Drawing.Point(568, 95);
            this.labelValorFCP.Name = "labelValorFCP";
            this.labelValorFCP.Size = new System.Drawing.Size(69, 19);
            this.labelValorFCP.TabIndex = 18;
            this.labelValorFCP.Text = "Valor FCP";
            // 
            // labelValorSeguro
            // 
            this.labelValorSeguro.AutoSize = true;
            this.labelValorSeguro.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelValorSeguro.ForeColor = System.Drawing.Color.Black;
            this.labelValorSeguro.Location = new System.Drawing.Point(435, 95);
            this.labelValorSeguro.Name = "labelValorSeguro";
            this.labelValorSeguro.Size = new System.Drawing.Size(88, 19);
            this.labelValorSeguro.TabIndex = 16;
            this.labelValorSeguro.Text = "Valor Seguro";
            // 
            // labeValorIcms
            // 
            this.labeValorIcms.AutoSize = true;
            this.labeValorIcms.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labeValorIcms.ForeColor = System.Drawing.Color.Black;
            this.labeValorIcms.Location = new System.Drawing.Point(568, 26);
            this.labeValorIcms.Name = "labeValorIcms";
            this.labeValorIcms.Size = new System.Drawing.Size(91, 19);
            this.labeValorIcms.TabIndex = 8;
            this.labeValorIcms.Text = "Valor Icms ST";
            // 
            // labelNotaManual
            // 
            this.labelNotaManual.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelNotaManual.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelNotaManual.ForeColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.labelNotaManual.Image = global::OBTETIX.Telas.Properties.Resources.IconAddGrid;
            this.labelNotaManual.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelNotaManual.Location = new System.Drawing.Point(868, 3);
            this.labelNotaManual.Name = "labelNotaManual";
            this.labelNotaManual.Size = new System.Drawing.Size(135, 29);
            this.labelNotaManual.TabIndex = 0;
            this.labelNotaManual.Text = "Entrada &Manual";
            this.labelNotaManual.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipEntrada.SetToolTip(this.labelNotaManual, "Adicionar produtos");
            this.labelNotaManual.Click += new System.EventHandler(this.labelNotaManual_Click);
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // FormEntradaMercadoria
            // 
            this.AccessibleName = "ENT-NOTA";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1008, 688);
            this.Controls.Add(this.labelNotaManual);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEntradaMercadoria";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Entrada Mercadoria";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormEntradaMercadoria_FormClosing);
            this.Load += new System.EventHandler(this.FormEntradaMercadoria_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormEntradaMercadoria_KeyDown);
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panelRodape.ResumeLayout(false);
            this.panelRodape.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlProdutosTotais)).EndInit();
            this.xtraTabControlProdutosTotais.ResumeLayout(false);
            this.xtraTabPageProdutos.ResumeLayout(false);
            this.tableLayoutPanelProdutosImpostos.ResumeLayout(false);
            this.panelProdutosImpostos.ResumeLayout(false);
            this.panelGridProdutos.ResumeLayout(false);
            this.tableLayoutPanelProdutos.ResumeLayout(false);
            this.panelAdicionarProduto.ResumeLayout(false);
            this.panelProdutos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutosNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).EndInit();
            this.panelDetalhesProdutos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlImpostos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewImpostos)).EndInit();
            this.panelCabDetalhesProduto.ResumeLayout(false);
            this.xtraTabPageCobranca.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panelOpcoesCobranca.ResumeLayout(false);
            this.panelOpcoesCobranca.PerformLayout();
            this.panelGridCobranca.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCobranca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCobranca)).EndInit();
            this.xtraTabPageInfComplementares.ResumeLayout(false);
            this.xtraTabPageInfComplementares.PerformLayout();
            this.xtraTabPageTransporte.ResumeLayout(false);
            this.PanelInfoFrete.ResumeLayout(false);
            this.PanelInfoFrete.PerformLayout();
            this.groupBoxVeiculo.ResumeLayout(false);
            this.groupBoxVeiculo.PerformLayout();
            this.groupBoxVolumes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVolumes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVolumes)).EndInit();
            this.groupBoxTransportador.ResumeLayout(false);
            this.groupBoxTransportador.PerformLayout();
            this.xtraTabPageObservacoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlObservacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewObservacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlCabecalho)).EndInit();
            this.xtraTabControlCabecalho.ResumeLayout(false);
            this.xtraTabPageGeral.ResumeLayout(false);
            this.panelTotais.ResumeLayout(false);
            this.panelTotais.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxValorNota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxValorProduto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSubSerie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxNumeroNota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDesconto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSerieNota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxOutrasDespesas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxFrete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxChave.Properties)).EndInit();
            this.xtraTabPageImpostos.ResumeLayout(false);
            this.panelImpostos.ResumeLayout(false);
            this.panelImpostos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxValorFcpStRet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxValorFCPST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxVFCP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxVICMSST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxValorSeguro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxVBCIcmsST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCOFINS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxIcmsDeson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPIS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxVIcms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxviPI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxVBCIcms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
