namespace OBTETIX.Telas.NFe_NFCe.AlteracaoNFE
{
    partial class FormAlteracaoNFe
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAlteracaoNFe));
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.PanelInfoAdicional = new System.Windows.Forms.Panel();
            this.xtraTabControlInfoAdicional = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageInfoAdicional = new DevExpress.XtraTab.XtraTabPage();
            this.panelInfoAdicinal = new System.Windows.Forms.Panel();
            this.labelRemoverInformacoesAdicionais = new System.Windows.Forms.Label();
            this.labelQtdCaracteresInfoAdic = new System.Windows.Forms.Label();
            this.labelCadastrarInfoAdicional = new System.Windows.Forms.Label();
            this.labelEditInfoAdicional = new System.Windows.Forms.Label();
            this.textBoxInformacoesAdicionais = new System.Windows.Forms.TextBox();
            this.xtraTabPageNotasReferenciadas = new DevExpress.XtraTab.XtraTabPage();
            this.panelNotasReferenciadas = new System.Windows.Forms.Panel();
            this.labelRemoverNota = new System.Windows.Forms.Label();
            this.labelQtdNotas = new System.Windows.Forms.Label();
            this.labelNenhumaNotaReferenciada = new System.Windows.Forms.Label();
            this.gridControlNotasReferenciadas = new DevExpress.XtraGrid.GridControl();
            this.gridViewNotasReferenciadas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelRestaurarNotaReferenciadas = new System.Windows.Forms.Label();
            this.labelAddNotaReferenciada = new System.Windows.Forms.Label();
            this.PanelProdNotaPrincipal = new System.Windows.Forms.Panel();
            this.labelOcultarExibirProdutos = new System.Windows.Forms.Label();
            this.panelTabControlProdutosNota = new System.Windows.Forms.Panel();
            this.xtraTabControlProdutosTotais = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageProdutos = new DevExpress.XtraTab.XtraTabPage();
            this.panelInfoProdutos = new System.Windows.Forms.Panel();
            this.labelNadaEncontradoProduto = new System.Windows.Forms.Label();
            this.textBoxBuscarProdutos = new System.Windows.Forms.TextBox();
            this.gridControlProdutos = new DevExpress.XtraGrid.GridControl();
            this.gridViewProdutos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPageTotais = new DevExpress.XtraTab.XtraTabPage();
            this.panelInfoTotais = new System.Windows.Forms.Panel();
            this.groupBoxVIPI = new System.Windows.Forms.GroupBox();
            this.numericVIPI = new System.Windows.Forms.NumericUpDown();
            this.groupBoxVIcmsST = new System.Windows.Forms.GroupBox();
            this.numericVIcmsST = new System.Windows.Forms.NumericUpDown();
            this.groupBoxVBCIcmsST = new System.Windows.Forms.GroupBox();
            this.numericVBCIcmsST = new System.Windows.Forms.NumericUpDown();
            this.groupBoxTotaisVIcms = new System.Windows.Forms.GroupBox();
            this.numericTotaisVIcms = new System.Windows.Forms.NumericUpDown();
            this.groupBoxTotaisVBCIcms = new System.Windows.Forms.GroupBox();
            this.numericTotaisVBCIcms = new System.Windows.Forms.NumericUpDown();
            this.groupBoxTotaisValorNota = new System.Windows.Forms.GroupBox();
            this.numericTotaisValorNota = new System.Windows.Forms.NumericUpDown();
            this.groupBoxTotaisValorProduto = new System.Windows.Forms.GroupBox();
            this.numericTotaisValorProduto = new System.Windows.Forms.NumericUpDown();
            this.groupBoxDescontos = new System.Windows.Forms.GroupBox();
            this.numericTotaisDesconto = new System.Windows.Forms.NumericUpDown();
            this.groupBoxTotaisOutrasDespesas = new System.Windows.Forms.GroupBox();
            this.numericTotaisOutrasDespesas = new System.Windows.Forms.NumericUpDown();
            this.groupBoxTotaisFrete = new System.Windows.Forms.GroupBox();
            this.numericTotaisFrete = new System.Windows.Forms.NumericUpDown();
            this.PanelCabNota = new System.Windows.Forms.Panel();
            this.xtraTabControlCab = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageEmitente = new DevExpress.XtraTab.XtraTabPage();
            this.panelInfoEmitente = new System.Windows.Forms.Panel();
            this.LabelBairroEmitente = new System.Windows.Forms.Label();
            this.textBoxBairroEmitente = new System.Windows.Forms.TextBox();
            this.LabelTelefoneEmitente = new System.Windows.Forms.Label();
            this.textBoxTelefoneEmitente = new System.Windows.Forms.TextBox();
            this.labelUFEmitente = new System.Windows.Forms.Label();
            this.textBoxUFEmitente = new System.Windows.Forms.TextBox();
            this.labelCEPEmitente = new System.Windows.Forms.Label();
            this.textBoxCEPEmitente = new System.Windows.Forms.TextBox();
            this.labelMunicipioEmitente = new System.Windows.Forms.Label();
            this.TextBoxMunicipioEmitente = new System.Windows.Forms.TextBox();
            this.labelLogradouroEmitente = new System.Windows.Forms.Label();
            this.textBoxLogradouroEmitente = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxNomeFantasiaEmitente = new System.Windows.Forms.TextBox();
            this.labelIERGEmitente = new System.Windows.Forms.Label();
            this.textBoxIERGEmitente = new System.Windows.Forms.TextBox();
            this.labelCNPJCPFEmitente = new System.Windows.Forms.Label();
            this.textBoxCNPJCPFEmitente = new System.Windows.Forms.TextBox();
            this.labelRazaoSocialEmitente = new System.Windows.Forms.Label();
            this.textBoxRazaoSocialEmitente = new System.Windows.Forms.TextBox();
            this.xtraTabPageDestinatario = new DevExpress.XtraTab.XtraTabPage();
            this.panelInfoDestinatario = new System.Windows.Forms.Panel();
            this.labelCadastrarDestinatario = new System.Windows.Forms.Label();
            this.labelSelecionarDestinatario = new System.Windows.Forms.Label();
            this.LabelBairroDestinatario = new System.Windows.Forms.Label();
            this.textBoxBairroDestinatario = new System.Windows.Forms.TextBox();
            this.labelTelefoneDestinatario = new System.Windows.Forms.Label();
            this.textBoxTelefoneDestinatario = new System.Windows.Forms.TextBox();
            this.LabelUFDestinatario = new System.Windows.Forms.Label();
            this.textBoxUFDestinatario = new System.Windows.Forms.TextBox();
            this.labelCEPDestinatario = new System.Windows.Forms.Label();
            this.textBoxCEPDestinatario = new System.Windows.Forms.TextBox();
            this.LabelMunicipioDestinatario = new System.Windows.Forms.Label();
            this.textBoxMunicipioDestinatario = new System.Windows.Forms.TextBox();
            this.labelLogradouroDestinatario = new System.Windows.Forms.Label();
            this.textBoxLogradouroDestinatario = new System.Windows.Forms.TextBox();
            this.labelIERGDestinatario = new System.Windows.Forms.Label();
            this.textBoxIERGDestinatario = new System.Windows.Forms.TextBox();
            this.labelCNPJCPFDestinatario = new System.Windows.Forms.Label();
            this.textBoxCPFCNPJDestinatario = new System.Windows.Forms.TextBox();
            this.labelRazaoSocialDestinatario = new System.Windows.Forms.Label();
            this.textBoxRazaoSocialDestinatario = new System.Windows.Forms.TextBox();
            this.xtraTabPageTransporte = new DevExpress.XtraTab.XtraTabPage();
            this.PanelInfoFrete = new System.Windows.Forms.Panel();
            this.labelCadastrarTransportador = new System.Windows.Forms.Label();
            this.labelSelecionarTransportador = new System.Windows.Forms.Label();
            this.groupBoxVeiculo = new System.Windows.Forms.GroupBox();
            this.labelSelecionarVeiculo = new System.Windows.Forms.Label();
            this.textBoxPlacaTransportador = new System.Windows.Forms.TextBox();
            this.labelAddVolume = new System.Windows.Forms.Label();
            this.groupBoxVolumes = new System.Windows.Forms.GroupBox();
            this.gridControlVolumes = new DevExpress.XtraGrid.GridControl();
            this.gridViewVolumes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.labelNenhumVolumeIncluido = new System.Windows.Forms.Label();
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
            this.xtraTabPageCobranca = new DevExpress.XtraTab.XtraTabPage();
            this.PanelInfoCobranca = new System.Windows.Forms.Panel();
            this.comboBoxCobrancaQtdDuplicata = new System.Windows.Forms.ComboBox();
            this.numericUpDownCobrancaValorLiq = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCobrancaValorDesc = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCobrancaValorOriginal = new System.Windows.Forms.NumericUpDown();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.gridControlDuplicatas = new DevExpress.XtraGrid.GridControl();
            this.gridViewDuplicatas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNenhumDuplicata = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.labelCobrancaParcelas = new System.Windows.Forms.Label();
            this.labelValorLiquidoCobranca = new System.Windows.Forms.Label();
            this.labelValorDescontoCobranca = new System.Windows.Forms.Label();
            this.labelValorOriginalCobranca = new System.Windows.Forms.Label();
            this.labelNumeroFatura = new System.Windows.Forms.Label();
            this.textBoxCobrancaNumero = new System.Windows.Forms.TextBox();
            this.PanelInfo = new System.Windows.Forms.Panel();
            this.groupBoxNaturezaOp = new System.Windows.Forms.GroupBox();
            this.LabelNaturezaDeOperacao = new System.Windows.Forms.Label();
            this.groupBoxDataSaida = new System.Windows.Forms.GroupBox();
            this.dateEditDataSaida = new System.Windows.Forms.DateTimePicker();
            this.groupBoxDataEmissao = new System.Windows.Forms.GroupBox();
            this.LabelDataEmissao = new System.Windows.Forms.Label();
            this.groupBoxNumero = new System.Windows.Forms.GroupBox();
            this.LabelNumeroNf = new System.Windows.Forms.Label();
            this.GroupBoxSerie = new System.Windows.Forms.GroupBox();
            this.LabelSerieNf = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BtnConfirmar = new System.Windows.Forms.Button();
            this.buttonSair = new System.Windows.Forms.Button();
            this.buttonSalvar = new System.Windows.Forms.Button();
            this.buttonPreDanfe = new System.Windows.Forms.Button();
            this.BtnExcluir = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.PanelInfoAdicional.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlInfoAdicional)).BeginInit();
            this.xtraTabControlInfoAdicional.SuspendLayout();
            this.xtraTabPageInfoAdicional.SuspendLayout();
            this.panelInfoAdicinal.SuspendLayout();
            this.xtraTabPageNotasReferenciadas.SuspendLayout();
            this.panelNotasReferenciadas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNotasReferenciadas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNotasReferenciadas)).BeginInit();
            this.PanelProdNotaPrincipal.SuspendLayout();
            this.panelTabControlProdutosNota.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlProdutosTotais)).BeginInit();
            this.xtraTabControlProdutosTotais.SuspendLayout();
            this.xtraTabPageProdutos.SuspendLayout();
            this.panelInfoProdutos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.xtraTabPageTotais.SuspendLayout();
            this.panelInfoTotais.SuspendLayout();
            this.groupBoxVIPI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericVIPI)).BeginInit();
            this.groupBoxVIcmsST.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericVIcmsST)).BeginInit();
            this.groupBoxVBCIcmsST.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericVBCIcmsST)).BeginInit();
            this.groupBoxTotaisVIcms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericTotaisVIcms)).BeginInit();
            this.groupBoxTotaisVBCIcms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericTotaisVBCIcms)).BeginInit();
            this.groupBoxTotaisValorNota.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericTotaisValorNota)).BeginInit();
            this.groupBoxTotaisValorProduto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericTotaisValorProduto)).BeginInit();
            this.groupBoxDescontos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericTotaisDesconto)).BeginInit();
            this.groupBoxTotaisOutrasDespesas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericTotaisOutrasDespesas)).BeginInit();
            this.groupBoxTotaisFrete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericTotaisFrete)).BeginInit();
            this.PanelCabNota.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlCab)).BeginInit();
            this.xtraTabControlCab.SuspendLayout();
            this.xtraTabPageEmitente.SuspendLayout();
            this.panelInfoEmitente.SuspendLayout();
            this.xtraTabPageDestinatario.SuspendLayout();
            this.panelInfoDestinatario.SuspendLayout();
            this.xtraTabPageTransporte.SuspendLayout();
            this.PanelInfoFrete.SuspendLayout();
            this.groupBoxVeiculo.SuspendLayout();
            this.groupBoxVolumes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVolumes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVolumes)).BeginInit();
            this.groupBoxTransportador.SuspendLayout();
            this.xtraTabPageCobranca.SuspendLayout();
            this.PanelInfoCobranca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCobrancaValorLiq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCobrancaValorDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCobrancaValorOriginal)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDuplicatas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDuplicatas)).BeginInit();
            this.PanelInfo.SuspendLayout();
            this.groupBoxNaturezaOp.SuspendLayout();
            this.groupBoxDataSaida.SuspendLayout();
            this.groupBoxDataEmissao.SuspendLayout();
            this.groupBoxNumero.SuspendLayout();
            this.GroupBoxSerie.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 1;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.PanelInfoAdicional, 0, 3);
            this.tableLayoutPanelPrincipal.Controls.Add(this.PanelProdNotaPrincipal, 0, 2);
            this.tableLayoutPanelPrincipal.Controls.Add(this.PanelCabNota, 0, 1);
            this.tableLayoutPanelPrincipal.Controls.Add(this.PanelInfo, 0, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panel1, 0, 4);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 5;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(984, 689);
            this.tableLayoutPanelPrincipal.TabIndex = 0;
            // 
            // PanelInfoAdicional
            // 
            this.PanelInfoAdicional.Controls.Add(this.xtraTabControlInfoAdicional);
            this.PanelInfoAdicional.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelInfoAdicional.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.PanelInfoAdicional.Location = new System.Drawing.Point(3, 462);
            this.PanelInfoAdicional.Name = "PanelInfoAdicional";
            this.PanelInfoAdicional.Size = new System.Drawing.Size(978, 144);
            this.PanelInfoAdicional.TabIndex = 3;
            // 
            // xtraTabControlInfoAdicional
            // 
            this.xtraTabControlInfoAdicional.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.xtraTabControlInfoAdicional.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.xtraTabControlInfoAdicional.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlInfoAdicional.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlInfoAdicional.LookAndFeel.SkinName = "Office 2013";
            this.xtraTabControlInfoAdicional.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.xtraTabControlInfoAdicional.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControlInfoAdicional.Name = "xtraTabControlInfoAdicional";
            this.xtraTabControlInfoAdicional.PaintStyleName = "Skin";
            this.xtraTabControlInfoAdicional.SelectedTabPage = this.xtraTabPageInfoAdicional;
            this.xtraTabControlInfoAdicional.Size = new System.Drawing.Size(978, 144);
            this.xtraTabControlInfoAdicional.TabIndex = 2;
            this.xtraTabControlInfoAdicional.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageInfoAdicional,
            this.xtraTabPageNotasReferenciadas});
            // 
            // xtraTabPageInfoAdicional
            // 
            this.xtraTabPageInfoAdicional.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageInfoAdicional.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageInfoAdicional.Controls.Add(this.panelInfoAdicinal);
            this.xtraTabPageInfoAdicional.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconInfoAdicional;
            this.xtraTabPageInfoAdicional.Name = "xtraTabPageInfoAdicional";
            this.xtraTabPageInfoAdicional.Size = new System.Drawing.Size(974, 111);
            this.xtraTabPageInfoAdicional.Text = "&Informações Adicionais";
            // 
            // panelInfoAdicinal
            // 
            this.panelInfoAdicinal.Controls.Add(this.labelRemoverInformacoesAdicionais);
            this.panelInfoAdicinal.Controls.Add(this.labelQtdCaracteresInfoAdic);
            this.panelInfoAdicinal.Controls.Add(this.labelCadastrarInfoAdicional);
            this.panelInfoAdicinal.Controls.Add(this.labelEditInfoAdicional);
            this.panelInfoAdicinal.Controls.Add(this.textBoxInformacoesAdicionais);
            this.panelInfoAdicinal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInfoAdicinal.Location = new System.Drawing.Point(0, 0);
            this.panelInfoAdicinal.Name = "panelInfoAdicinal";
            this.panelInfoAdicinal.Size = new System.Drawing.Size(974, 111);
            this.panelInfoAdicinal.TabIndex = 0;
            // 
            // labelRemoverInformacoesAdicionais
            // 
            this.labelRemoverInformacoesAdicionais.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRemoverInformacoesAdicionais.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelRemoverInformacoesAdicionais.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelRemoverInformacoesAdicionais.ForeColor = System.Drawing.Color.Gray;
            this.labelRemoverInformacoesAdicionais.Image = global::OBTETIX.Telas.Properties.Resources.IconRemoverGridCinza;
            this.labelRemoverInformacoesAdicionais.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelRemoverInformacoesAdicionais.Location = new System.Drawing.Point(780, 85);
            this.labelRemoverInformacoesAdicionais.Name = "labelRemoverInformacoesAdicionais";
            this.labelRemoverInformacoesAdicionais.Size = new System.Drawing.Size(73, 20);
            this.labelRemoverInformacoesAdicionais.TabIndex = 32;
            this.labelRemoverInformacoesAdicionais.Text = "Limpar";
            this.labelRemoverInformacoesAdicionais.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.labelRemoverInformacoesAdicionais, "Remover informaçoes adicionais da NF-e");
            this.labelRemoverInformacoesAdicionais.Click += new System.EventHandler(this.labelRemoverInformacoesAdicionais_Click);
            // 
            // labelQtdCaracteresInfoAdic
            // 
            this.labelQtdCaracteresInfoAdic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelQtdCaracteresInfoAdic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelQtdCaracteresInfoAdic.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelQtdCaracteresInfoAdic.ForeColor = System.Drawing.Color.Gray;
            this.labelQtdCaracteresInfoAdic.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQtdCaracteresInfoAdic.Location = new System.Drawing.Point(314, 84);
            this.labelQtdCaracteresInfoAdic.Name = "labelQtdCaracteresInfoAdic";
            this.labelQtdCaracteresInfoAdic.Size = new System.Drawing.Size(93, 20);
            this.labelQtdCaracteresInfoAdic.TabIndex = 28;
            this.labelQtdCaracteresInfoAdic.Text = "0/1000";
            this.labelQtdCaracteresInfoAdic.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.labelQtdCaracteresInfoAdic, "Cadastrar nova informação adicional");
            // 
            // labelCadastrarInfoAdicional
            // 
            this.labelCadastrarInfoAdicional.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelCadastrarInfoAdicional.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelCadastrarInfoAdicional.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.labelCadastrarInfoAdicional.Image = global::OBTETIX.Telas.Properties.Resources.IconAddGrid;
            this.labelCadastrarInfoAdicional.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCadastrarInfoAdicional.Location = new System.Drawing.Point(7, 84);
            this.labelCadastrarInfoAdicional.Name = "labelCadastrarInfoAdicional";
            this.labelCadastrarInfoAdicional.Size = new System.Drawing.Size(93, 20);
            this.labelCadastrarInfoAdicional.TabIndex = 26;
            this.labelCadastrarInfoAdicional.Text = "Cadastrar";
            this.labelCadastrarInfoAdicional.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.labelCadastrarInfoAdicional, "Cadastrar nova informação adicional");
            this.labelCadastrarInfoAdicional.Click += new System.EventHandler(this.labelCadastrarInfoAdicional_Click);
            // 
            // labelEditInfoAdicional
            // 
            this.labelEditInfoAdicional.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelEditInfoAdicional.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelEditInfoAdicional.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelEditInfoAdicional.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.labelEditInfoAdicional.Image = global::OBTETIX.Telas.Properties.Resources.IconBuscarGrid;
            this.labelEditInfoAdicional.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelEditInfoAdicional.Location = new System.Drawing.Point(874, 84);
            this.labelEditInfoAdicional.Name = "labelEditInfoAdicional";
            this.labelEditInfoAdicional.Size = new System.Drawing.Size(93, 20);
            this.labelEditInfoAdicional.TabIndex = 25;
            this.labelEditInfoAdicional.Text = "Adicionar";
            this.labelEditInfoAdicional.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.labelEditInfoAdicional, "Adicionar informações adicionais a esta nota");
            this.labelEditInfoAdicional.Click += new System.EventHandler(this.labelEditInfoAdicional_Click);
            // 
            // textBoxInformacoesAdicionais
            // 
            this.textBoxInformacoesAdicionais.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxInformacoesAdicionais.Location = new System.Drawing.Point(7, 9);
            this.textBoxInformacoesAdicionais.MaxLength = 1000;
            this.textBoxInformacoesAdicionais.Multiline = true;
            this.textBoxInformacoesAdicionais.Name = "textBoxInformacoesAdicionais";
            this.textBoxInformacoesAdicionais.Size = new System.Drawing.Size(960, 68);
            this.textBoxInformacoesAdicionais.TabIndex = 0;
            this.textBoxInformacoesAdicionais.TextChanged += new System.EventHandler(this.textBoxInformacoesAdicionais_TextChanged);
            // 
            // xtraTabPageNotasReferenciadas
            // 
            this.xtraTabPageNotasReferenciadas.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageNotasReferenciadas.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageNotasReferenciadas.Controls.Add(this.panelNotasReferenciadas);
            this.xtraTabPageNotasReferenciadas.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconNotasReferenciadas;
            this.xtraTabPageNotasReferenciadas.Name = "xtraTabPageNotasReferenciadas";
            this.xtraTabPageNotasReferenciadas.Size = new System.Drawing.Size(974, 111);
            this.xtraTabPageNotasReferenciadas.Text = "&Notas Referenciadas";
            // 
            // panelNotasReferenciadas
            // 
            this.panelNotasReferenciadas.Controls.Add(this.labelRemoverNota);
            this.panelNotasReferenciadas.Controls.Add(this.labelQtdNotas);
            this.panelNotasReferenciadas.Controls.Add(this.labelNenhumaNotaReferenciada);
            this.panelNotasReferenciadas.Controls.Add(this.gridControlNotasReferenciadas);
            this.panelNotasReferenciadas.Controls.Add(this.labelRestaurarNotaReferenciadas);
            this.panelNotasReferenciadas.Controls.Add(this.labelAddNotaReferenciada);
            this.panelNotasReferenciadas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelNotasReferenciadas.Location = new System.Drawing.Point(0, 0);
            this.panelNotasReferenciadas.Name = "panelNotasReferenciadas";
            this.panelNotasReferenciadas.Size = new System.Drawing.Size(974, 111);
            this.panelNotasReferenciadas.TabIndex = 1;
            // 
            // labelRemoverNota
            // 
            this.labelRemoverNota.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelRemoverNota.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelRemoverNota.ForeColor = System.Drawing.Color.Gray;
            this.labelRemoverNota.Image = global::OBTETIX.Telas.Properties.Resources.IconRemoverGridCinza;
            this.labelRemoverNota.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelRemoverNota.Location = new System.Drawing.Point(726, 85);
            this.labelRemoverNota.Name = "labelRemoverNota";
            this.labelRemoverNota.Size = new System.Drawing.Size(90, 20);
            this.labelRemoverNota.TabIndex = 31;
            this.labelRemoverNota.Text = "Remover";
            this.labelRemoverNota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.labelRemoverNota, "Remover nota referênciada selecionada da NF-e");
            this.labelRemoverNota.Click += new System.EventHandler(this.labelRemoverNota_Click);
            // 
            // labelQtdNotas
            // 
            this.labelQtdNotas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelQtdNotas.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelQtdNotas.ForeColor = System.Drawing.Color.Gray;
            this.labelQtdNotas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQtdNotas.Location = new System.Drawing.Point(3, 84);
            this.labelQtdNotas.Name = "labelQtdNotas";
            this.labelQtdNotas.Size = new System.Drawing.Size(77, 20);
            this.labelQtdNotas.TabIndex = 30;
            this.labelQtdNotas.Text = "0";
            this.labelQtdNotas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.labelQtdNotas, "Cadastrar nova informação adicional");
            this.labelQtdNotas.Visible = false;
            // 
            // labelNenhumaNotaReferenciada
            // 
            this.labelNenhumaNotaReferenciada.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelNenhumaNotaReferenciada.ForeColor = System.Drawing.Color.IndianRed;
            this.labelNenhumaNotaReferenciada.Location = new System.Drawing.Point(3, 0);
            this.labelNenhumaNotaReferenciada.Name = "labelNenhumaNotaReferenciada";
            this.labelNenhumaNotaReferenciada.Size = new System.Drawing.Size(970, 37);
            this.labelNenhumaNotaReferenciada.TabIndex = 29;
            this.labelNenhumaNotaReferenciada.Text = "Nenhuma nota referenciada";
            this.labelNenhumaNotaReferenciada.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelNenhumaNotaReferenciada.Visible = false;
            // 
            // gridControlNotasReferenciadas
            // 
            this.gridControlNotasReferenciadas.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControlNotasReferenciadas.Location = new System.Drawing.Point(0, 0);
            this.gridControlNotasReferenciadas.MainView = this.gridViewNotasReferenciadas;
            this.gridControlNotasReferenciadas.Name = "gridControlNotasReferenciadas";
            this.gridControlNotasReferenciadas.Size = new System.Drawing.Size(974, 81);
            this.gridControlNotasReferenciadas.TabIndex = 28;
            this.gridControlNotasReferenciadas.TabStop = false;
            this.gridControlNotasReferenciadas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewNotasReferenciadas});
            this.gridControlNotasReferenciadas.Visible = false;
            // 
            // gridViewNotasReferenciadas
            // 
            this.gridViewNotasReferenciadas.GridControl = this.gridControlNotasReferenciadas;
            this.gridViewNotasReferenciadas.Name = "gridViewNotasReferenciadas";
            this.gridViewNotasReferenciadas.OptionsMenu.EnableColumnMenu = false;
            this.gridViewNotasReferenciadas.OptionsMenu.EnableFooterMenu = false;
            this.gridViewNotasReferenciadas.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewNotasReferenciadas.OptionsView.ShowGroupPanel = false;
            this.gridViewNotasReferenciadas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewNotasReferenciadas_KeyDown);
            // 
            // labelRestaurarNotaReferenciadas
            // 
            this.labelRestaurarNotaReferenciadas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelRestaurarNotaReferenciadas.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelRestaurarNotaReferenciadas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.labelRestaurarNotaReferenciadas.Image = global::OBTETIX.Telas.Properties.Resources.IconRestaurarVermelhoPng;
            this.labelRestaurarNotaReferenciadas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelRestaurarNotaReferenciadas.Location = new System.Drawing.Point(629, 85);
            this.labelRestaurarNotaReferenciadas.Name = "labelRestaurarNotaReferenciadas";
            this.labelRestaurarNotaReferenciadas.Size = new System.Drawing.Size(89, 20);
            this.labelRestaurarNotaReferenciadas.TabIndex = 27;
            this.labelRestaurarNotaReferenciadas.Text = "Restaurar";
            this.labelRestaurarNotaReferenciadas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.labelRestaurarNotaReferenciadas, "Restaurar notas referenciadas originais");
            this.labelRestaurarNotaReferenciadas.Visible = false;
            this.labelRestaurarNotaReferenciadas.Click += new System.EventHandler(this.labelRestaurarNotaReferenciadas_Click);
            // 
            // labelAddNotaReferenciada
            // 
            this.labelAddNotaReferenciada.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelAddNotaReferenciada.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelAddNotaReferenciada.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.labelAddNotaReferenciada.Image = global::OBTETIX.Telas.Properties.Resources.IconBuscarGrid;
            this.labelAddNotaReferenciada.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelAddNotaReferenciada.Location = new System.Drawing.Point(824, 84);
            this.labelAddNotaReferenciada.Name = "labelAddNotaReferenciada";
            this.labelAddNotaReferenciada.Size = new System.Drawing.Size(93, 20);
            this.labelAddNotaReferenciada.TabIndex = 25;
            this.labelAddNotaReferenciada.Text = "Adicionar";
            this.labelAddNotaReferenciada.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.labelAddNotaReferenciada, "Adicionar notas referenciadas a esta devolução");
            this.labelAddNotaReferenciada.Click += new System.EventHandler(this.labelAddNotaReferenciada_Click);
            // 
            // PanelProdNotaPrincipal
            // 
            this.PanelProdNotaPrincipal.Controls.Add(this.labelOcultarExibirProdutos);
            this.PanelProdNotaPrincipal.Controls.Add(this.panelTabControlProdutosNota);
            this.PanelProdNotaPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelProdNotaPrincipal.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.PanelProdNotaPrincipal.Location = new System.Drawing.Point(3, 282);
            this.PanelProdNotaPrincipal.Name = "PanelProdNotaPrincipal";
            this.PanelProdNotaPrincipal.Size = new System.Drawing.Size(978, 174);
            this.PanelProdNotaPrincipal.TabIndex = 2;
            // 
            // labelOcultarExibirProdutos
            // 
            this.labelOcultarExibirProdutos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelOcultarExibirProdutos.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelOcultarExibirProdutos.ForeColor = System.Drawing.Color.Gray;
            this.labelOcultarExibirProdutos.Image = global::OBTETIX.Telas.Properties.Resources.IconOcultarInformacoes1;
            this.labelOcultarExibirProdutos.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelOcultarExibirProdutos.Location = new System.Drawing.Point(760, 0);
            this.labelOcultarExibirProdutos.Name = "labelOcultarExibirProdutos";
            this.labelOcultarExibirProdutos.Size = new System.Drawing.Size(219, 26);
            this.labelOcultarExibirProdutos.TabIndex = 2;
            this.labelOcultarExibirProdutos.Text = "Ocultar &produtos e totais";
            this.labelOcultarExibirProdutos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelOcultarExibirProdutos.Click += new System.EventHandler(this.labelOcultarExibirProdutos_Click);
            // 
            // panelTabControlProdutosNota
            // 
            this.panelTabControlProdutosNota.AutoSize = true;
            this.panelTabControlProdutosNota.Controls.Add(this.xtraTabControlProdutosTotais);
            this.panelTabControlProdutosNota.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTabControlProdutosNota.Location = new System.Drawing.Point(0, 0);
            this.panelTabControlProdutosNota.Name = "panelTabControlProdutosNota";
            this.panelTabControlProdutosNota.Size = new System.Drawing.Size(978, 174);
            this.panelTabControlProdutosNota.TabIndex = 28;
            // 
            // xtraTabControlProdutosTotais
            // 
            this.xtraTabControlProdutosTotais.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.xtraTabControlProdutosTotais.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.xtraTabControlProdutosTotais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlProdutosTotais.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlProdutosTotais.LookAndFeel.SkinName = "Office 2013";
            this.xtraTabControlProdutosTotais.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.xtraTabControlProdutosTotais.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControlProdutosTotais.Name = "xtraTabControlProdutosTotais";
            this.xtraTabControlProdutosTotais.PaintStyleName = "Skin";
            this.xtraTabControlProdutosTotais.SelectedTabPage = this.xtraTabPageProdutos;
            this.xtraTabControlProdutosTotais.Size = new System.Drawing.Size(978, 174);
            this.xtraTabControlProdutosTotais.TabIndex = 1;
            this.xtraTabControlProdutosTotais.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageProdutos,
            this.xtraTabPageTotais});
            // 
            // xtraTabPageProdutos
            // 
            this.xtraTabPageProdutos.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageProdutos.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageProdutos.Controls.Add(this.panelInfoProdutos);
            this.xtraTabPageProdutos.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconProdutos;
            this.xtraTabPageProdutos.Name = "xtraTabPageProdutos";
            this.xtraTabPageProdutos.Size = new System.Drawing.Size(974, 143);
            this.xtraTabPageProdutos.Text = "&Produtos";
            // 
            // panelInfoProdutos
            // 
            this.panelInfoProdutos.Controls.Add(this.labelNadaEncontradoProduto);
            this.panelInfoProdutos.Controls.Add(this.textBoxBuscarProdutos);
            this.panelInfoProdutos.Controls.Add(this.gridControlProdutos);
            this.panelInfoProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInfoProdutos.Location = new System.Drawing.Point(0, 0);
            this.panelInfoProdutos.Name = "panelInfoProdutos";
            this.panelInfoProdutos.Size = new System.Drawing.Size(974, 143);
            this.panelInfoProdutos.TabIndex = 0;
            // 
            // labelNadaEncontradoProduto
            // 
            this.labelNadaEncontradoProduto.AutoSize = true;
            this.labelNadaEncontradoProduto.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelNadaEncontradoProduto.ForeColor = System.Drawing.Color.IndianRed;
            this.labelNadaEncontradoProduto.Location = new System.Drawing.Point(3, 36);
            this.labelNadaEncontradoProduto.Name = "labelNadaEncontradoProduto";
            this.labelNadaEncontradoProduto.Size = new System.Drawing.Size(149, 19);
            this.labelNadaEncontradoProduto.TabIndex = 25;
            this.labelNadaEncontradoProduto.Text = "Nada encontrado para:";
            this.labelNadaEncontradoProduto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxBuscarProdutos
            // 
            this.textBoxBuscarProdutos.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.textBoxBuscarProdutos.Location = new System.Drawing.Point(7, 7);
            this.textBoxBuscarProdutos.Name = "textBoxBuscarProdutos";
            this.textBoxBuscarProdutos.Size = new System.Drawing.Size(957, 24);
            this.textBoxBuscarProdutos.TabIndex = 24;
            this.textBoxBuscarProdutos.TextChanged += new System.EventHandler(this.textBoxBuscarProdutos_TextChanged);
            // 
            // gridControlProdutos
            // 
            this.gridControlProdutos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridControlProdutos.Location = new System.Drawing.Point(0, 36);
            this.gridControlProdutos.MainView = this.gridViewProdutos;
            this.gridControlProdutos.Name = "gridControlProdutos";
            this.gridControlProdutos.Size = new System.Drawing.Size(974, 107);
            this.gridControlProdutos.TabIndex = 23;
            this.gridControlProdutos.TabStop = false;
            this.gridControlProdutos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProdutos,
            this.gridView1});
            // 
            // gridViewProdutos
            // 
            this.gridViewProdutos.GridControl = this.gridControlProdutos;
            this.gridViewProdutos.Name = "gridViewProdutos";
            this.gridViewProdutos.OptionsMenu.EnableColumnMenu = false;
            this.gridViewProdutos.OptionsMenu.EnableFooterMenu = false;
            this.gridViewProdutos.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewProdutos.OptionsView.ShowGroupPanel = false;
            this.gridViewProdutos.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewProdutos_RowClick);
            this.gridViewProdutos.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewProdutos_RowCellStyle);
            this.gridViewProdutos.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridViewProdutos_MasterRowExpanded);
            this.gridViewProdutos.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewProdutos_CellValueChanging);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControlProdutos;
            this.gridView1.Name = "gridView1";
            // 
            // xtraTabPageTotais
            // 
            this.xtraTabPageTotais.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageTotais.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageTotais.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xtraTabPageTotais.Controls.Add(this.panelInfoTotais);
            this.xtraTabPageTotais.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconTotais;
            this.xtraTabPageTotais.Name = "xtraTabPageTotais";
            this.xtraTabPageTotais.Size = new System.Drawing.Size(974, 143);
            this.xtraTabPageTotais.Text = "&Totais";
            this.xtraTabPageTotais.TooltipIconType = DevExpress.Utils.ToolTipIconType.Asterisk;
            // 
            // panelInfoTotais
            // 
            this.panelInfoTotais.Controls.Add(this.groupBoxVIPI);
            this.panelInfoTotais.Controls.Add(this.groupBoxVIcmsST);
            this.panelInfoTotais.Controls.Add(this.groupBoxVBCIcmsST);
            this.panelInfoTotais.Controls.Add(this.groupBoxTotaisVIcms);
            this.panelInfoTotais.Controls.Add(this.groupBoxTotaisVBCIcms);
            this.panelInfoTotais.Controls.Add(this.groupBoxTotaisValorNota);
            this.panelInfoTotais.Controls.Add(this.groupBoxTotaisValorProduto);
            this.panelInfoTotais.Controls.Add(this.groupBoxDescontos);
            this.panelInfoTotais.Controls.Add(this.groupBoxTotaisOutrasDespesas);
            this.panelInfoTotais.Controls.Add(this.groupBoxTotaisFrete);
            this.panelInfoTotais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInfoTotais.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.panelInfoTotais.Location = new System.Drawing.Point(0, 0);
            this.panelInfoTotais.Name = "panelInfoTotais";
            this.panelInfoTotais.Size = new System.Drawing.Size(974, 143);
            this.panelInfoTotais.TabIndex = 1;
            // 
            // groupBoxVIPI
            // 
            this.groupBoxVIPI.Controls.Add(this.numericVIPI);
            this.groupBoxVIPI.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxVIPI.Location = new System.Drawing.Point(775, 69);
            this.groupBoxVIPI.Name = "groupBoxVIPI";
            this.groupBoxVIPI.Size = new System.Drawing.Size(132, 60);
            this.groupBoxVIPI.TabIndex = 96;
            this.groupBoxVIPI.TabStop = false;
            this.groupBoxVIPI.Text = "Valor IPI";
            // 
            // numericVIPI
            // 
            this.numericVIPI.DecimalPlaces = 2;
            this.numericVIPI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericVIPI.Enabled = false;
            this.numericVIPI.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericVIPI.Location = new System.Drawing.Point(3, 21);
            this.numericVIPI.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericVIPI.Name = "numericVIPI";
            this.numericVIPI.Size = new System.Drawing.Size(126, 29);
            this.numericVIPI.TabIndex = 0;
            this.numericVIPI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBoxVIcmsST
            // 
            this.groupBoxVIcmsST.Controls.Add(this.numericVIcmsST);
            this.groupBoxVIcmsST.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxVIcmsST.Location = new System.Drawing.Point(611, 69);
            this.groupBoxVIcmsST.Name = "groupBoxVIcmsST";
            this.groupBoxVIcmsST.Size = new System.Drawing.Size(132, 60);
            this.groupBoxVIcmsST.TabIndex = 95;
            this.groupBoxVIcmsST.TabStop = false;
            this.groupBoxVIcmsST.Text = "Valor Icms ST";
            // 
            // numericVIcmsST
            // 
            this.numericVIcmsST.DecimalPlaces = 2;
            this.numericVIcmsST.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericVIcmsST.Enabled = false;
            this.numericVIcmsST.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericVIcmsST.Location = new System.Drawing.Point(3, 21);
            this.numericVIcmsST.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericVIcmsST.Name = "numericVIcmsST";
            this.numericVIcmsST.Size = new System.Drawing.Size(126, 29);
            this.numericVIcmsST.TabIndex = 0;
            this.numericVIcmsST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBoxVBCIcmsST
            // 
            this.groupBoxVBCIcmsST.Controls.Add(this.numericVBCIcmsST);
            this.groupBoxVBCIcmsST.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxVBCIcmsST.Location = new System.Drawing.Point(446, 69);
            this.groupBoxVBCIcmsST.Name = "groupBoxVBCIcmsST";
            this.groupBoxVBCIcmsST.Size = new System.Drawing.Size(132, 60);
            this.groupBoxVBCIcmsST.TabIndex = 94;
            this.groupBoxVBCIcmsST.TabStop = false;
            this.groupBoxVBCIcmsST.Text = "Valor BC. Icms ST";
            // 
            // numericVBCIcmsST
            // 
            this.numericVBCIcmsST.DecimalPlaces = 2;
            this.numericVBCIcmsST.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericVBCIcmsST.Enabled = false;
            this.numericVBCIcmsST.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericVBCIcmsST.Location = new System.Drawing.Point(3, 21);
            this.numericVBCIcmsST.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericVBCIcmsST.Name = "numericVBCIcmsST";
            this.numericVBCIcmsST.Size = new System.Drawing.Size(126, 29);
            this.numericVBCIcmsST.TabIndex = 0;
            this.numericVBCIcmsST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBoxTotaisVIcms
            // 
            this.groupBoxTotaisVIcms.Controls.Add(this.numericTotaisVIcms);
            this.groupBoxTotaisVIcms.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxTotaisVIcms.Location = new System.Drawing.Point(281, 69);
            this.groupBoxTotaisVIcms.Name = "groupBoxTotaisVIcms";
            this.groupBoxTotaisVIcms.Size = new System.Drawing.Size(132, 60);
            this.groupBoxTotaisVIcms.TabIndex = 93;
            this.groupBoxTotaisVIcms.TabStop = false;
            this.groupBoxTotaisVIcms.Text = "Valor Icms";
            // 
            // numericTotaisVIcms
            // 
            this.numericTotaisVIcms.DecimalPlaces = 2;
            this.numericTotaisVIcms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericTotaisVIcms.Enabled = false;
            this.numericTotaisVIcms.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericTotaisVIcms.Location = new System.Drawing.Point(3, 21);
            this.numericTotaisVIcms.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericTotaisVIcms.Name = "numericTotaisVIcms";
            this.numericTotaisVIcms.Size = new System.Drawing.Size(126, 29);
            this.numericTotaisVIcms.TabIndex = 0;
            this.numericTotaisVIcms.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBoxTotaisVBCIcms
            // 
            this.groupBoxTotaisVBCIcms.Controls.Add(this.numericTotaisVBCIcms);
            this.groupBoxTotaisVBCIcms.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxTotaisVBCIcms.Location = new System.Drawing.Point(115, 69);
            this.groupBoxTotaisVBCIcms.Name = "groupBoxTotaisVBCIcms";
            this.groupBoxTotaisVBCIcms.Size = new System.Drawing.Size(132, 60);
            this.groupBoxTotaisVBCIcms.TabIndex = 92;
            this.groupBoxTotaisVBCIcms.TabStop = false;
            this.groupBoxTotaisVBCIcms.Text = "Valor BC. Icms";
            // 
            // numericTotaisVBCIcms
            // 
            this.numericTotaisVBCIcms.DecimalPlaces = 2;
            this.numericTotaisVBCIcms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericTotaisVBCIcms.Enabled = false;
            this.numericTotaisVBCIcms.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericTotaisVBCIcms.Location = new System.Drawing.Point(3, 21);
            this.numericTotaisVBCIcms.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericTotaisVBCIcms.Name = "numericTotaisVBCIcms";
            this.numericTotaisVBCIcms.Size = new System.Drawing.Size(126, 29);
            this.numericTotaisVBCIcms.TabIndex = 0;
            this.numericTotaisVBCIcms.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBoxTotaisValorNota
            // 
            this.groupBoxTotaisValorNota.Controls.Add(this.numericTotaisValorNota);
            this.groupBoxTotaisValorNota.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxTotaisValorNota.Location = new System.Drawing.Point(667, 3);
            this.groupBoxTotaisValorNota.Name = "groupBoxTotaisValorNota";
            this.groupBoxTotaisValorNota.Size = new System.Drawing.Size(132, 60);
            this.groupBoxTotaisValorNota.TabIndex = 91;
            this.groupBoxTotaisValorNota.TabStop = false;
            this.groupBoxTotaisValorNota.Text = "Valor Nota";
            // 
            // numericTotaisValorNota
            // 
            this.numericTotaisValorNota.DecimalPlaces = 2;
            this.numericTotaisValorNota.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericTotaisValorNota.Enabled = false;
            this.numericTotaisValorNota.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericTotaisValorNota.Location = new System.Drawing.Point(3, 21);
            this.numericTotaisValorNota.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericTotaisValorNota.Name = "numericTotaisValorNota";
            this.numericTotaisValorNota.Size = new System.Drawing.Size(126, 29);
            this.numericTotaisValorNota.TabIndex = 0;
            this.numericTotaisValorNota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBoxTotaisValorProduto
            // 
            this.groupBoxTotaisValorProduto.Controls.Add(this.numericTotaisValorProduto);
            this.groupBoxTotaisValorProduto.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxTotaisValorProduto.Location = new System.Drawing.Point(503, 3);
            this.groupBoxTotaisValorProduto.Name = "groupBoxTotaisValorProduto";
            this.groupBoxTotaisValorProduto.Size = new System.Drawing.Size(132, 60);
            this.groupBoxTotaisValorProduto.TabIndex = 90;
            this.groupBoxTotaisValorProduto.TabStop = false;
            this.groupBoxTotaisValorProduto.Text = "Valor Produto";
            // 
            // numericTotaisValorProduto
            // 
            this.numericTotaisValorProduto.DecimalPlaces = 2;
            this.numericTotaisValorProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericTotaisValorProduto.Enabled = false;
            this.numericTotaisValorProduto.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericTotaisValorProduto.Location = new System.Drawing.Point(3, 21);
            this.numericTotaisValorProduto.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericTotaisValorProduto.Name = "numericTotaisValorProduto";
            this.numericTotaisValorProduto.Size = new System.Drawing.Size(126, 29);
            this.numericTotaisValorProduto.TabIndex = 0;
            this.numericTotaisValorProduto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBoxDescontos
            // 
            this.groupBoxDescontos.Controls.Add(this.numericTotaisDesconto);
            this.groupBoxDescontos.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxDescontos.Location = new System.Drawing.Point(338, 3);
            this.groupBoxDescontos.Name = "groupBoxDescontos";
            this.groupBoxDescontos.Size = new System.Drawing.Size(132, 60);
            this.groupBoxDescontos.TabIndex = 89;
            this.groupBoxDescontos.TabStop = false;
            this.groupBoxDescontos.Text = "Desconto";
            // 
            // numericTotaisDesconto
            // 
            this.numericTotaisDesconto.DecimalPlaces = 2;
            this.numericTotaisDesconto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericTotaisDesconto.Enabled = false;
            this.numericTotaisDesconto.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericTotaisDesconto.Location = new System.Drawing.Point(3, 21);
            this.numericTotaisDesconto.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericTotaisDesconto.Name = "numericTotaisDesconto";
            this.numericTotaisDesconto.Size = new System.Drawing.Size(126, 29);
            this.numericTotaisDesconto.TabIndex = 0;
            this.numericTotaisDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericTotaisDesconto.ValueChanged += new System.EventHandler(this.numericTotaisDesconto_ValueChanged);
            // 
            // groupBoxTotaisOutrasDespesas
            // 
            this.groupBoxTotaisOutrasDespesas.Controls.Add(this.numericTotaisOutrasDespesas);
            this.groupBoxTotaisOutrasDespesas.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxTotaisOutrasDespesas.Location = new System.Drawing.Point(173, 3);
            this.groupBoxTotaisOutrasDespesas.Name = "groupBoxTotaisOutrasDespesas";
            this.groupBoxTotaisOutrasDespesas.Size = new System.Drawing.Size(132, 60);
            this.groupBoxTotaisOutrasDespesas.TabIndex = 88;
            this.groupBoxTotaisOutrasDespesas.TabStop = false;
            this.groupBoxTotaisOutrasDespesas.Text = "Outras Despesas";
            // 
            // numericTotaisOutrasDespesas
            // 
            this.numericTotaisOutrasDespesas.DecimalPlaces = 2;
            this.numericTotaisOutrasDespesas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericTotaisOutrasDespesas.Enabled = false;
            this.numericTotaisOutrasDespesas.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericTotaisOutrasDespesas.Location = new System.Drawing.Point(3, 21);
            this.numericTotaisOutrasDespesas.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericTotaisOutrasDespesas.Name = "numericTotaisOutrasDespesas";
            this.numericTotaisOutrasDespesas.Size = new System.Drawing.Size(126, 29);
            this.numericTotaisOutrasDespesas.TabIndex = 0;
            this.numericTotaisOutrasDespesas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericTotaisOutrasDespesas.ValueChanged += new System.EventHandler(this.numericTotaisOutrasDespesas_ValueChanged);
            // 
            // groupBoxTotaisFrete
            // 
            this.groupBoxTotaisFrete.Controls.Add(this.numericTotaisFrete);
            this.groupBoxTotaisFrete.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxTotaisFrete.Location = new System.Drawing.Point(7, 3);
            this.groupBoxTotaisFrete.Name = "groupBoxTotaisFrete";
            this.groupBoxTotaisFrete.Size = new System.Drawing.Size(132, 60);
            this.groupBoxTotaisFrete.TabIndex = 87;
            this.groupBoxTotaisFrete.TabStop = false;
            this.groupBoxTotaisFrete.Text = "Frete";
            // 
            // numericTotaisFrete
            // 
            this.numericTotaisFrete.DecimalPlaces = 2;
            this.numericTotaisFrete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericTotaisFrete.Enabled = false;
            this.numericTotaisFrete.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.numericTotaisFrete.Location = new System.Drawing.Point(3, 21);
            this.numericTotaisFrete.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericTotaisFrete.Name = "numericTotaisFrete";
            this.numericTotaisFrete.Size = new System.Drawing.Size(126, 29);
            this.numericTotaisFrete.TabIndex = 0;
            this.numericTotaisFrete.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericTotaisFrete.ValueChanged += new System.EventHandler(this.numericTotaisFrete_ValueChanged);
            this.numericTotaisFrete.Validating += new System.ComponentModel.CancelEventHandler(this.numericTotaisFrete_Validating);
            // 
            // PanelCabNota
            // 
            this.PanelCabNota.Controls.Add(this.xtraTabControlCab);
            this.PanelCabNota.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelCabNota.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.PanelCabNota.Location = new System.Drawing.Point(3, 73);
            this.PanelCabNota.Name = "PanelCabNota";
            this.PanelCabNota.Size = new System.Drawing.Size(978, 203);
            this.PanelCabNota.TabIndex = 1;
            // 
            // xtraTabControlCab
            // 
            this.xtraTabControlCab.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.xtraTabControlCab.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.xtraTabControlCab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlCab.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlCab.LookAndFeel.SkinName = "Office 2013";
            this.xtraTabControlCab.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.xtraTabControlCab.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControlCab.Name = "xtraTabControlCab";
            this.xtraTabControlCab.PaintStyleName = "Skin";
            this.xtraTabControlCab.SelectedTabPage = this.xtraTabPageEmitente;
            this.xtraTabControlCab.Size = new System.Drawing.Size(978, 203);
            this.xtraTabControlCab.TabIndex = 0;
            this.xtraTabControlCab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageEmitente,
            this.xtraTabPageDestinatario,
            this.xtraTabPageTransporte,
            this.xtraTabPageCobranca});
            // 
            // xtraTabPageEmitente
            // 
            this.xtraTabPageEmitente.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageEmitente.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageEmitente.Controls.Add(this.panelInfoEmitente);
            this.xtraTabPageEmitente.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconEmitente;
            this.xtraTabPageEmitente.Name = "xtraTabPageEmitente";
            this.xtraTabPageEmitente.Size = new System.Drawing.Size(974, 172);
            this.xtraTabPageEmitente.Text = "&Emitente";
            // 
            // panelInfoEmitente
            // 
            this.panelInfoEmitente.Controls.Add(this.LabelBairroEmitente);
            this.panelInfoEmitente.Controls.Add(this.textBoxBairroEmitente);
            this.panelInfoEmitente.Controls.Add(this.LabelTelefoneEmitente);
            this.panelInfoEmitente.Controls.Add(this.textBoxTelefoneEmitente);
            this.panelInfoEmitente.Controls.Add(this.labelUFEmitente);
            this.panelInfoEmitente.Controls.Add(this.textBoxUFEmitente);
            this.panelInfoEmitente.Controls.Add(this.labelCEPEmitente);
            this.panelInfoEmitente.Controls.Add(this.textBoxCEPEmitente);
            this.panelInfoEmitente.Controls.Add(this.labelMunicipioEmitente);
            this.panelInfoEmitente.Controls.Add(this.TextBoxMunicipioEmitente);
            this.panelInfoEmitente.Controls.Add(this.labelLogradouroEmitente);
            this.panelInfoEmitente.Controls.Add(this.textBoxLogradouroEmitente);
            this.panelInfoEmitente.Controls.Add(this.label1);
            this.panelInfoEmitente.Controls.Add(this.textBoxNomeFantasiaEmitente);
            this.panelInfoEmitente.Controls.Add(this.labelIERGEmitente);
            this.panelInfoEmitente.Controls.Add(this.textBoxIERGEmitente);
            this.panelInfoEmitente.Controls.Add(this.labelCNPJCPFEmitente);
            this.panelInfoEmitente.Controls.Add(this.textBoxCNPJCPFEmitente);
            this.panelInfoEmitente.Controls.Add(this.labelRazaoSocialEmitente);
            this.panelInfoEmitente.Controls.Add(this.textBoxRazaoSocialEmitente);
            this.panelInfoEmitente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInfoEmitente.Location = new System.Drawing.Point(0, 0);
            this.panelInfoEmitente.Name = "panelInfoEmitente";
            this.panelInfoEmitente.Size = new System.Drawing.Size(974, 172);
            this.panelInfoEmitente.TabIndex = 3;
            // 
            // LabelBairroEmitente
            // 
            this.LabelBairroEmitente.AutoSize = true;
            this.LabelBairroEmitente.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelBairroEmitente.Location = new System.Drawing.Point(422, 98);
            this.LabelBairroEmitente.Name = "LabelBairroEmitente";
            this.LabelBairroEmitente.Size = new System.Drawing.Size(39, 16);
            this.LabelBairroEmitente.TabIndex = 27;
            this.LabelBairroEmitente.Text = "Bairro";
            // 
            // textBoxBairroEmitente
            // 
            this.textBoxBairroEmitente.Enabled = false;
            this.textBoxBairroEmitente.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.textBoxBairroEmitente.Location = new System.Drawing.Point(425, 116);
            this.textBoxBairroEmitente.Name = "textBoxBairroEmitente";
            this.textBoxBairroEmitente.Size = new System.Drawing.Size(244, 24);
            this.textBoxBairroEmitente.TabIndex = 26;
            // 
            // LabelTelefoneEmitente
            // 
            this.LabelTelefoneEmitente.AutoSize = true;
            this.LabelTelefoneEmitente.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelTelefoneEmitente.Location = new System.Drawing.Point(672, 99);
            this.LabelTelefoneEmitente.Name = "LabelTelefoneEmitente";
            this.LabelTelefoneEmitente.Size = new System.Drawing.Size(53, 16);
            this.LabelTelefoneEmitente.TabIndex = 25;
            this.LabelTelefoneEmitente.Text = "Telefone";
            // 
            // textBoxTelefoneEmitente
            // 
            this.textBoxTelefoneEmitente.Enabled = false;
            this.textBoxTelefoneEmitente.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.textBoxTelefoneEmitente.Location = new System.Drawing.Point(675, 116);
            this.textBoxTelefoneEmitente.Name = "textBoxTelefoneEmitente";
            this.textBoxTelefoneEmitente.Size = new System.Drawing.Size(242, 24);
            this.textBoxTelefoneEmitente.TabIndex = 24;
            // 
            // labelUFEmitente
            // 
            this.labelUFEmitente.AutoSize = true;
            this.labelUFEmitente.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelUFEmitente.Location = new System.Drawing.Point(221, 98);
            this.labelUFEmitente.Name = "labelUFEmitente";
            this.labelUFEmitente.Size = new System.Drawing.Size(22, 16);
            this.labelUFEmitente.TabIndex = 23;
            this.labelUFEmitente.Text = "UF";
            // 
            // textBoxUFEmitente
            // 
            this.textBoxUFEmitente.Enabled = false;
            this.textBoxUFEmitente.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.textBoxUFEmitente.Location = new System.Drawing.Point(221, 116);
            this.textBoxUFEmitente.Name = "textBoxUFEmitente";
            this.textBoxUFEmitente.Size = new System.Drawing.Size(49, 24);
            this.textBoxUFEmitente.TabIndex = 22;
            // 
            // labelCEPEmitente
            // 
            this.labelCEPEmitente.AutoSize = true;
            this.labelCEPEmitente.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelCEPEmitente.Location = new System.Drawing.Point(275, 98);
            this.labelCEPEmitente.Name = "labelCEPEmitente";
            this.labelCEPEmitente.Size = new System.Drawing.Size(28, 16);
            this.labelCEPEmitente.TabIndex = 21;
            this.labelCEPEmitente.Text = "CEP";
            // 
            // textBoxCEPEmitente
            // 
            this.textBoxCEPEmitente.Enabled = false;
            this.textBoxCEPEmitente.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.textBoxCEPEmitente.Location = new System.Drawing.Point(278, 116);
            this.textBoxCEPEmitente.Name = "textBoxCEPEmitente";
            this.textBoxCEPEmitente.Size = new System.Drawing.Size(140, 24);
            this.textBoxCEPEmitente.TabIndex = 20;
            // 
            // labelMunicipioEmitente
            // 
            this.labelMunicipioEmitente.AutoSize = true;
            this.labelMunicipioEmitente.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelMunicipioEmitente.Location = new System.Drawing.Point(10, 98);
            this.labelMunicipioEmitente.Name = "labelMunicipioEmitente";
            this.labelMunicipioEmitente.Size = new System.Drawing.Size(62, 16);
            this.labelMunicipioEmitente.TabIndex = 19;
            this.labelMunicipioEmitente.Text = "Município";
            // 
            // TextBoxMunicipioEmitente
            // 
            this.TextBoxMunicipioEmitente.Enabled = false;
            this.TextBoxMunicipioEmitente.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.TextBoxMunicipioEmitente.Location = new System.Drawing.Point(10, 116);
            this.TextBoxMunicipioEmitente.Name = "TextBoxMunicipioEmitente";
            this.TextBoxMunicipioEmitente.Size = new System.Drawing.Size(202, 24);
            this.TextBoxMunicipioEmitente.TabIndex = 18;
            // 
            // labelLogradouroEmitente
            // 
            this.labelLogradouroEmitente.AutoSize = true;
            this.labelLogradouroEmitente.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelLogradouroEmitente.Location = new System.Drawing.Point(422, 53);
            this.labelLogradouroEmitente.Name = "labelLogradouroEmitente";
            this.labelLogradouroEmitente.Size = new System.Drawing.Size(70, 16);
            this.labelLogradouroEmitente.TabIndex = 17;
            this.labelLogradouroEmitente.Text = "Logradouro";
            // 
            // textBoxLogradouroEmitente
            // 
            this.textBoxLogradouroEmitente.Enabled = false;
            this.textBoxLogradouroEmitente.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.textBoxLogradouroEmitente.Location = new System.Drawing.Point(425, 71);
            this.textBoxLogradouroEmitente.Name = "textBoxLogradouroEmitente";
            this.textBoxLogradouroEmitente.Size = new System.Drawing.Size(492, 24);
            this.textBoxLogradouroEmitente.TabIndex = 16;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.label1.Location = new System.Drawing.Point(583, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 16);
            this.label1.TabIndex = 15;
            this.label1.Text = "Nome Fantasia";
            // 
            // textBoxNomeFantasiaEmitente
            // 
            this.textBoxNomeFantasiaEmitente.Enabled = false;
            this.textBoxNomeFantasiaEmitente.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.textBoxNomeFantasiaEmitente.Location = new System.Drawing.Point(586, 26);
            this.textBoxNomeFantasiaEmitente.Name = "textBoxNomeFantasiaEmitente";
            this.textBoxNomeFantasiaEmitente.Size = new System.Drawing.Size(331, 24);
            this.textBoxNomeFantasiaEmitente.TabIndex = 14;
            // 
            // labelIERGEmitente
            // 
            this.labelIERGEmitente.AutoSize = true;
            this.labelIERGEmitente.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelIERGEmitente.Location = new System.Drawing.Point(221, 53);
            this.labelIERGEmitente.Name = "labelIERGEmitente";
            this.labelIERGEmitente.Size = new System.Drawing.Size(43, 16);
            this.labelIERGEmitente.TabIndex = 13;
            this.labelIERGEmitente.Text = "IE / RG";
            // 
            // textBoxIERGEmitente
            // 
            this.textBoxIERGEmitente.Enabled = false;
            this.textBoxIERGEmitente.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.textBoxIERGEmitente.Location = new System.Drawing.Point(221, 71);
            this.textBoxIERGEmitente.Name = "textBoxIERGEmitente";
            this.textBoxIERGEmitente.Size = new System.Drawing.Size(197, 24);
            this.textBoxIERGEmitente.TabIndex = 12;
            // 
            // labelCNPJCPFEmitente
            // 
            this.labelCNPJCPFEmitente.AutoSize = true;
            this.labelCNPJCPFEmitente.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelCNPJCPFEmitente.Location = new System.Drawing.Point(10, 53);
            this.labelCNPJCPFEmitente.Name = "labelCNPJCPFEmitente";
            this.labelCNPJCPFEmitente.Size = new System.Drawing.Size(66, 16);
            this.labelCNPJCPFEmitente.TabIndex = 11;
            this.labelCNPJCPFEmitente.Text = "CNPJ / CPF";
            // 
            // textBoxCNPJCPFEmitente
            // 
            this.textBoxCNPJCPFEmitente.Enabled = false;
            this.textBoxCNPJCPFEmitente.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.textBoxCNPJCPFEmitente.Location = new System.Drawing.Point(10, 71);
            this.textBoxCNPJCPFEmitente.Name = "textBoxCNPJCPFEmitente";
            this.textBoxCNPJCPFEmitente.Size = new System.Drawing.Size(202, 24);
            this.textBoxCNPJCPFEmitente.TabIndex = 10;
            // 
            // labelRazaoSocialEmitente
            // 
            this.labelRazaoSocialEmitente.AutoSize = true;
            this.labelRazaoSocialEmitente.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelRazaoSocialEmitente.Location = new System.Drawing.Point(10, 8);
            this.labelRazaoSocialEmitente.Name = "labelRazaoSocialEmitente";
            this.labelRazaoSocialEmitente.Size = new System.Drawing.Size(73, 16);
            this.labelRazaoSocialEmitente.TabIndex = 9;
            this.labelRazaoSocialEmitente.Text = "Razão Social";
            // 
            // textBoxRazaoSocialEmitente
            // 
            this.textBoxRazaoSocialEmitente.Enabled = false;
            this.textBoxRazaoSocialEmitente.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.textBoxRazaoSocialEmitente.Location = new System.Drawing.Point(10, 26);
            this.textBoxRazaoSocialEmitente.Name = "textBoxRazaoSocialEmitente";
            this.textBoxRazaoSocialEmitente.Size = new System.Drawing.Size(565, 24);
            this.textBoxRazaoSocialEmitente.TabIndex = 8;
            // 
            // xtraTabPageDestinatario
            // 
            this.xtraTabPageDestinatario.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageDestinatario.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageDestinatario.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.xtraTabPageDestinatario.Controls.Add(this.panelInfoDestinatario);
            this.xtraTabPageDestinatario.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconDestinatario;
            this.xtraTabPageDestinatario.Name = "xtraTabPageDestinatario";
            this.xtraTabPageDestinatario.Size = new System.Drawing.Size(974, 172);
            this.xtraTabPageDestinatario.Text = "&Destinatário";
            this.xtraTabPageDestinatario.TooltipIconType = DevExpress.Utils.ToolTipIconType.Asterisk;
            // 
            // panelInfoDestinatario
            // 
            this.panelInfoDestinatario.Controls.Add(this.labelCadastrarDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.labelSelecionarDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.LabelBairroDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.textBoxBairroDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.labelTelefoneDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.textBoxTelefoneDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.LabelUFDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.textBoxUFDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.labelCEPDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.textBoxCEPDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.LabelMunicipioDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.textBoxMunicipioDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.labelLogradouroDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.textBoxLogradouroDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.labelIERGDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.textBoxIERGDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.labelCNPJCPFDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.textBoxCPFCNPJDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.labelRazaoSocialDestinatario);
            this.panelInfoDestinatario.Controls.Add(this.textBoxRazaoSocialDestinatario);
            this.panelInfoDestinatario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInfoDestinatario.Location = new System.Drawing.Point(0, 0);
            this.panelInfoDestinatario.Name = "panelInfoDestinatario";
            this.panelInfoDestinatario.Size = new System.Drawing.Size(974, 172);
            this.panelInfoDestinatario.TabIndex = 4;
            // 
            // labelCadastrarDestinatario
            // 
            this.labelCadastrarDestinatario.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelCadastrarDestinatario.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.labelCadastrarDestinatario.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.labelCadastrarDestinatario.Image = global::OBTETIX.Telas.Properties.Resources.IconAddGrid;
            this.labelCadastrarDestinatario.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCadastrarDestinatario.Location = new System.Drawing.Point(11, 140);
            this.labelCadastrarDestinatario.Name = "labelCadastrarDestinatario";
            this.labelCadastrarDestinatario.Size = new System.Drawing.Size(167, 28);
            this.labelCadastrarDestinatario.TabIndex = 29;
            this.labelCadastrarDestinatario.Text = "Cadastrar Destinatário";
            this.labelCadastrarDestinatario.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.labelCadastrarDestinatario, "Clique aqui para cadastrar um novo destinatario");
            this.labelCadastrarDestinatario.Click += new System.EventHandler(this.labelCadastrarDestinatario_Click);
            // 
            // labelSelecionarDestinatario
            // 
            this.labelSelecionarDestinatario.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelSelecionarDestinatario.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.labelSelecionarDestinatario.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.labelSelecionarDestinatario.Image = global::OBTETIX.Telas.Properties.Resources.IconBuscarGrid;
            this.labelSelecionarDestinatario.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelSelecionarDestinatario.Location = new System.Drawing.Point(681, 142);
            this.labelSelecionarDestinatario.Name = "labelSelecionarDestinatario";
            this.labelSelecionarDestinatario.Size = new System.Drawing.Size(165, 25);
            this.labelSelecionarDestinatario.TabIndex = 28;
            this.labelSelecionarDestinatario.Text = "Selecionar Destinatário";
            this.labelSelecionarDestinatario.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.labelSelecionarDestinatario, "Clique para selecionar o Destinatário");
            this.labelSelecionarDestinatario.Click += new System.EventHandler(this.labelSelecionarDestinatario_Click);
            // 
            // LabelBairroDestinatario
            // 
            this.LabelBairroDestinatario.AutoSize = true;
            this.LabelBairroDestinatario.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelBairroDestinatario.Location = new System.Drawing.Point(422, 98);
            this.LabelBairroDestinatario.Name = "LabelBairroDestinatario";
            this.LabelBairroDestinatario.Size = new System.Drawing.Size(39, 16);
            this.LabelBairroDestinatario.TabIndex = 27;
            this.LabelBairroDestinatario.Text = "Bairro";
            // 
            // textBoxBairroDestinatario
            // 
            this.textBoxBairroDestinatario.Enabled = false;
            this.textBoxBairroDestinatario.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.textBoxBairroDestinatario.Location = new System.Drawing.Point(425, 116);
            this.textBoxBairroDestinatario.Name = "textBoxBairroDestinatario";
            this.textBoxBairroDestinatario.Size = new System.Drawing.Size(229, 24);
            this.textBoxBairroDestinatario.TabIndex = 26;
            // 
            // labelTelefoneDestinatario
            // 
            this.labelTelefoneDestinatario.AutoSize = true;
            this.labelTelefoneDestinatario.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelTelefoneDestinatario.Location = new System.Drawing.Point(658, 98);
            this.labelTelefoneDestinatario.Name = "labelTelefoneDestinatario";
            this.labelTelefoneDestinatario.Size = new System.Drawing.Size(53, 16);
            this.labelTelefoneDestinatario.TabIndex = 25;
            this.labelTelefoneDestinatario.Text = "Telefone";
            // 
            // textBoxTelefoneDestinatario
            // 
            this.textBoxTelefoneDestinatario.Enabled = false;
            this.textBoxTelefoneDestinatario.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.textBoxTelefoneDestinatario.Location = new System.Drawing.Point(661, 116);
            this.textBoxTelefoneDestinatario.Name = "textBoxTelefoneDestinatario";
            this.textBoxTelefoneDestinatario.Size = new System.Drawing.Size(185, 24);
            this.textBoxTelefoneDestinatario.TabIndex = 24;
            // 
            // LabelUFDestinatario
            // 
            this.LabelUFDestinatario.AutoSize = true;
            this.LabelUFDestinatario.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelUFDestinatario.Location = new System.Drawing.Point(221, 98);
            this.LabelUFDestinatario.Name = "LabelUFDestinatario";
            this.LabelUFDestinatario.Size = new System.Drawing.Size(22, 16);
            this.LabelUFDestinatario.TabIndex = 23;
            this.LabelUFDestinatario.Text = "UF";
            // 
            // textBoxUFDestinatario
            // 
            this.textBoxUFDestinatario.Enabled = false;
            this.textBoxUFDestinatario.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.textBoxUFDestinatario.Location = new System.Drawing.Point(221, 116);
            this.textBoxUFDestinatario.Name = "textBoxUFDestinatario";
            this.textBoxUFDestinatario.Size = new System.Drawing.Size(49, 24);
            this.textBoxUFDestinatario.TabIndex = 22;
            // 
            // labelCEPDestinatario
            // 
            this.labelCEPDestinatario.AutoSize = true;
            this.labelCEPDestinatario.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelCEPDestinatario.Location = new System.Drawing.Point(275, 98);
            this.labelCEPDestinatario.Name = "labelCEPDestinatario";
            this.labelCEPDestinatario.Size = new System.Drawing.Size(28, 16);
            this.labelCEPDestinatario.TabIndex = 21;
            this.labelCEPDestinatario.Text = "CEP";
            // 
            // textBoxCEPDestinatario
            // 
            this.textBoxCEPDestinatario.Enabled = false;
            this.textBoxCEPDestinatario.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.textBoxCEPDestinatario.Location = new System.Drawing.Point(278, 116);
            this.textBoxCEPDestinatario.Name = "textBoxCEPDestinatario";
            this.textBoxCEPDestinatario.Size = new System.Drawing.Size(140, 24);
            this.textBoxCEPDestinatario.TabIndex = 20;
            // 
            // LabelMunicipioDestinatario
            // 
            this.LabelMunicipioDestinatario.AutoSize = true;
            this.LabelMunicipioDestinatario.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelMunicipioDestinatario.Location = new System.Drawing.Point(10, 98);
            this.LabelMunicipioDestinatario.Name = "LabelMunicipioDestinatario";
            this.LabelMunicipioDestinatario.Size = new System.Drawing.Size(62, 16);
            this.LabelMunicipioDestinatario.TabIndex = 19;
            this.LabelMunicipioDestinatario.Text = "Município";
            // 
            // textBoxMunicipioDestinatario
            // 
            this.textBoxMunicipioDestinatario.Enabled = false;
            this.textBoxMunicipioDestinatario.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.textBoxMunicipioDestinatario.Location = new System.Drawing.Point(10, 116);
            this.textBoxMunicipioDestinatario.Name = "textBoxMunicipioDestinatario";
            this.textBoxMunicipioDestinatario.Size = new System.Drawing.Size(202, 24);
            this.textBoxMunicipioDestinatario.TabIndex = 18;
            // 
            // labelLogradouroDestinatario
            // 
            this.labelLogradouroDestinatario.AutoSize = true;
            this.labelLogradouroDestinatario.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelLogradouroDestinatario.Location = new System.Drawing.Point(422, 53);
            this.labelLogradouroDestinatario.Name = "labelLogradouroDestinatario";
            this.labelLogradouroDestinatario.Size = new System.Drawing.Size(70, 16);
            this.labelLogradouroDestinatario.TabIndex = 17;
            this.labelLogradouroDestinatario.Text = "Logradouro";
            // 
            // textBoxLogradouroDestinatario
            // 
            this.textBoxLogradouroDestinatario.Enabled = false;
            this.textBoxLogradouroDestinatario.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.textBoxLogradouroDestinatario.Location = new System.Drawing.Point(425, 71);
            this.textBoxLogradouroDestinatario.Name = "textBoxLogradouroDestinatario";
            this.textBoxLogradouroDestinatario.Size = new System.Drawing.Size(422, 24);
            this.textBoxLogradouroDestinatario.TabIndex = 16;
            // 
            // labelIERGDestinatario
            // 
            this.labelIERGDestinatario.AutoSize = true;
            this.labelIERGDestinatario.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelIERGDestinatario.Location = new System.Drawing.Point(221, 53);
            this.labelIERGDestinatario.Name = "labelIERGDestinatario";
            this.labelIERGDestinatario.Size = new System.Drawing.Size(43, 16);
            this.labelIERGDestinatario.TabIndex = 13;
            this.labelIERGDestinatario.Text = "IE / RG";
            // 
            // textBoxIERGDestinatario
            // 
            this.textBoxIERGDestinatario.Enabled = false;
            this.textBoxIERGDestinatario.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.textBoxIERGDestinatario.Location = new System.Drawing.Point(221, 71);
            this.textBoxIERGDestinatario.Name = "textBoxIERGDestinatario";
            this.textBoxIERGDestinatario.Size = new System.Drawing.Size(197, 24);
            this.textBoxIERGDestinatario.TabIndex = 12;
            // 
            // labelCNPJCPFDestinatario
            // 
            this.labelCNPJCPFDestinatario.AutoSize = true;
            this.labelCNPJCPFDestinatario.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelCNPJCPFDestinatario.Location = new System.Drawing.Point(10, 53);
            this.labelCNPJCPFDestinatario.Name = "labelCNPJCPFDestinatario";
            this.labelCNPJCPFDestinatario.Size = new System.Drawing.Size(66, 16);
            this.labelCNPJCPFDestinatario.TabIndex = 11;
            this.labelCNPJCPFDestinatario.Text = "CNPJ / CPF";
            // 
            // textBoxCPFCNPJDestinatario
            // 
            this.textBoxCPFCNPJDestinatario.Enabled = false;
            this.textBoxCPFCNPJDestinatario.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.textBoxCPFCNPJDestinatario.Location = new System.Drawing.Point(10, 71);
            this.textBoxCPFCNPJDestinatario.Name = "textBoxCPFCNPJDestinatario";
            this.textBoxCPFCNPJDestinatario.Size = new System.Drawing.Size(202, 24);
            this.textBoxCPFCNPJDestinatario.TabIndex = 10;
            // 
            // labelRazaoSocialDestinatario
            // 
            this.labelRazaoSocialDestinatario.AutoSize = true;
            this.labelRazaoSocialDestinatario.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelRazaoSocialDestinatario.Location = new System.Drawing.Point(10, 8);
            this.labelRazaoSocialDestinatario.Name = "labelRazaoSocialDestinatario";
            this.labelRazaoSocialDestinatario.Size = new System.Drawing.Size(73, 16);
            this.labelRazaoSocialDestinatario.TabIndex = 9;
            this.labelRazaoSocialDestinatario.Text = "Razão Social";
            // 
            // textBoxRazaoSocialDestinatario
            // 
            this.textBoxRazaoSocialDestinatario.Enabled = false;
            this.textBoxRazaoSocialDestinatario.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.textBoxRazaoSocialDestinatario.Location = new System.Drawing.Point(10, 26);
            this.textBoxRazaoSocialDestinatario.Name = "textBoxRazaoSocialDestinatario";
            this.textBoxRazaoSocialDestinatario.Size = new System.Drawing.Size(836, 24);
            this.textBoxRazaoSocialDestinatario.TabIndex = 8;
            // 
            // xtraTabPageTransporte
            // 
            this.xtraTabPageTransporte.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageTransporte.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageTransporte.Controls.Add(this.PanelInfoFrete);
            this.xtraTabPageTransporte.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconFrete;
            this.xtraTabPageTransporte.Name = "xtraTabPageTransporte";
            this.xtraTabPageTransporte.Size = new System.Drawing.Size(974, 172);
            this.xtraTabPageTransporte.Text = "T&ransporte";
            // 
            // PanelInfoFrete
            // 
            this.PanelInfoFrete.Controls.Add(this.labelCadastrarTransportador);
            this.PanelInfoFrete.Controls.Add(this.labelSelecionarTransportador);
            this.PanelInfoFrete.Controls.Add(this.groupBoxVeiculo);
            this.PanelInfoFrete.Controls.Add(this.labelAddVolume);
            this.PanelInfoFrete.Controls.Add(this.groupBoxVolumes);
            this.PanelInfoFrete.Controls.Add(this.groupBoxTransportador);
            this.PanelInfoFrete.Controls.Add(this.labelModFrete);
            this.PanelInfoFrete.Controls.Add(this.comboBoxModFrete);
            this.PanelInfoFrete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelInfoFrete.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.PanelInfoFrete.Location = new System.Drawing.Point(0, 0);
            this.PanelInfoFrete.Name = "PanelInfoFrete";
            this.PanelInfoFrete.Size = new System.Drawing.Size(974, 172);
            this.PanelInfoFrete.TabIndex = 2;
            // 
            // labelCadastrarTransportador
            // 
            this.labelCadastrarTransportador.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelCadastrarTransportador.Enabled = false;
            this.labelCadastrarTransportador.Font = new System.Drawing.Font("Segoe WP", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCadastrarTransportador.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.labelCadastrarTransportador.Image = global::OBTETIX.Telas.Properties.Resources.IconAddGrid;
            this.labelCadastrarTransportador.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCadastrarTransportador.Location = new System.Drawing.Point(425, 105);
            this.labelCadastrarTransportador.Name = "labelCadastrarTransportador";
            this.labelCadastrarTransportador.Size = new System.Drawing.Size(177, 13);
            this.labelCadastrarTransportador.TabIndex = 30;
            this.labelCadastrarTransportador.Text = "Cadastrar Transportador";
            this.labelCadastrarTransportador.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.labelCadastrarTransportador, "Clique aqui para cadastrar um novo transportador");
            this.labelCadastrarTransportador.Click += new System.EventHandler(this.labelCadastrarTransportador_Click);
            // 
            // labelSelecionarTransportador
            // 
            this.labelSelecionarTransportador.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelSelecionarTransportador.Enabled = false;
            this.labelSelecionarTransportador.Font = new System.Drawing.Font("Segoe WP", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSelecionarTransportador.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.labelSelecionarTransportador.Image = global::OBTETIX.Telas.Properties.Resources.IconBuscarGrid;
            this.labelSelecionarTransportador.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelSelecionarTransportador.Location = new System.Drawing.Point(760, 103);
            this.labelSelecionarTransportador.Name = "labelSelecionarTransportador";
            this.labelSelecionarTransportador.Size = new System.Drawing.Size(155, 18);
            this.labelSelecionarTransportador.TabIndex = 24;
            this.labelSelecionarTransportador.Text = "Selecionar Transportador";
            this.labelSelecionarTransportador.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelSelecionarTransportador.Click += new System.EventHandler(this.labelSelecionarTransportador_Click);
            // 
            // groupBoxVeiculo
            // 
            this.groupBoxVeiculo.Controls.Add(this.labelSelecionarVeiculo);
            this.groupBoxVeiculo.Controls.Add(this.textBoxPlacaTransportador);
            this.groupBoxVeiculo.Enabled = false;
            this.groupBoxVeiculo.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.groupBoxVeiculo.Location = new System.Drawing.Point(413, 124);
            this.groupBoxVeiculo.Name = "groupBoxVeiculo";
            this.groupBoxVeiculo.Size = new System.Drawing.Size(504, 45);
            this.groupBoxVeiculo.TabIndex = 22;
            this.groupBoxVeiculo.TabStop = false;
            this.groupBoxVeiculo.Text = "Veiculo";
            // 
            // labelSelecionarVeiculo
            // 
            this.labelSelecionarVeiculo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelSelecionarVeiculo.Font = new System.Drawing.Font("Segoe WP", 8.25F);
            this.labelSelecionarVeiculo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.labelSelecionarVeiculo.Image = global::OBTETIX.Telas.Properties.Resources.IconBuscarGrid;
            this.labelSelecionarVeiculo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelSelecionarVeiculo.Location = new System.Drawing.Point(383, 16);
            this.labelSelecionarVeiculo.Name = "labelSelecionarVeiculo";
            this.labelSelecionarVeiculo.Size = new System.Drawing.Size(115, 21);
            this.labelSelecionarVeiculo.TabIndex = 24;
            this.labelSelecionarVeiculo.Text = "Selecionar Veículo";
            this.labelSelecionarVeiculo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelSelecionarVeiculo.Click += new System.EventHandler(this.labelSelecionarVeiculo_Click);
            // 
            // textBoxPlacaTransportador
            // 
            this.textBoxPlacaTransportador.Enabled = false;
            this.textBoxPlacaTransportador.Font = new System.Drawing.Font("Segoe WP", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxPlacaTransportador.Location = new System.Drawing.Point(6, 16);
            this.textBoxPlacaTransportador.Name = "textBoxPlacaTransportador";
            this.textBoxPlacaTransportador.Size = new System.Drawing.Size(317, 23);
            this.textBoxPlacaTransportador.TabIndex = 0;
            // 
            // labelAddVolume
            // 
            this.labelAddVolume.AutoSize = true;
            this.labelAddVolume.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelAddVolume.Enabled = false;
            this.labelAddVolume.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.labelAddVolume.Location = new System.Drawing.Point(294, 155);
            this.labelAddVolume.Name = "labelAddVolume";
            this.labelAddVolume.Size = new System.Drawing.Size(113, 16);
            this.labelAddVolume.TabIndex = 23;
            this.labelAddVolume.Text = "+ Adicionar Volume";
            this.labelAddVolume.Click += new System.EventHandler(this.labelAddVolume_Click);
            // 
            // groupBoxVolumes
            // 
            this.groupBoxVolumes.Controls.Add(this.gridControlVolumes);
            this.groupBoxVolumes.Controls.Add(this.textBox3);
            this.groupBoxVolumes.Controls.Add(this.labelNenhumVolumeIncluido);
            this.groupBoxVolumes.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxVolumes.Location = new System.Drawing.Point(11, 53);
            this.groupBoxVolumes.Name = "groupBoxVolumes";
            this.groupBoxVolumes.Size = new System.Drawing.Size(396, 102);
            this.groupBoxVolumes.TabIndex = 21;
            this.groupBoxVolumes.TabStop = false;
            this.groupBoxVolumes.Text = "Volumes";
            // 
            // gridControlVolumes
            // 
            this.gridControlVolumes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlVolumes.Location = new System.Drawing.Point(3, 21);
            this.gridControlVolumes.MainView = this.gridViewVolumes;
            this.gridControlVolumes.Name = "gridControlVolumes";
            this.gridControlVolumes.Size = new System.Drawing.Size(390, 78);
            this.gridControlVolumes.TabIndex = 21;
            this.gridControlVolumes.TabStop = false;
            this.gridControlVolumes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVolumes});
            this.gridControlVolumes.Visible = false;
            this.gridControlVolumes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControlVolumes_KeyDown);
            // 
            // gridViewVolumes
            // 
            this.gridViewVolumes.GridControl = this.gridControlVolumes;
            this.gridViewVolumes.Name = "gridViewVolumes";
            this.gridViewVolumes.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewVolumes.OptionsMenu.EnableColumnMenu = false;
            this.gridViewVolumes.OptionsMenu.EnableFooterMenu = false;
            this.gridViewVolumes.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewVolumes.OptionsView.ShowGroupPanel = false;
            this.gridViewVolumes.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewVolumes_RowClick);
            // 
            // textBox3
            // 
            this.textBox3.Enabled = false;
            this.textBox3.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.textBox3.Location = new System.Drawing.Point(14, 154);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(268, 22);
            this.textBox3.TabIndex = 20;
            // 
            // labelNenhumVolumeIncluido
            // 
            this.labelNenhumVolumeIncluido.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelNenhumVolumeIncluido.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.labelNenhumVolumeIncluido.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumVolumeIncluido.Location = new System.Drawing.Point(6, 23);
            this.labelNenhumVolumeIncluido.Name = "labelNenhumVolumeIncluido";
            this.labelNenhumVolumeIncluido.Size = new System.Drawing.Size(384, 125);
            this.labelNenhumVolumeIncluido.TabIndex = 22;
            this.labelNenhumVolumeIncluido.Text = "Nenhum volume incluso";
            this.labelNenhumVolumeIncluido.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.groupBoxTransportador.Enabled = false;
            this.groupBoxTransportador.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.groupBoxTransportador.Location = new System.Drawing.Point(413, 5);
            this.groupBoxTransportador.Name = "groupBoxTransportador";
            this.groupBoxTransportador.Size = new System.Drawing.Size(504, 97);
            this.groupBoxTransportador.TabIndex = 20;
            this.groupBoxTransportador.TabStop = false;
            this.groupBoxTransportador.Text = "Transportador";
            // 
            // labelIETransportador
            // 
            this.labelIETransportador.AutoSize = true;
            this.labelIETransportador.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.labelIETransportador.Location = new System.Drawing.Point(387, 15);
            this.labelIETransportador.Name = "labelIETransportador";
            this.labelIETransportador.Size = new System.Drawing.Size(16, 15);
            this.labelIETransportador.TabIndex = 23;
            this.labelIETransportador.Text = "IE";
            // 
            // textBoxIETransportador
            // 
            this.textBoxIETransportador.Enabled = false;
            this.textBoxIETransportador.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.textBoxIETransportador.Location = new System.Drawing.Point(390, 31);
            this.textBoxIETransportador.Name = "textBoxIETransportador";
            this.textBoxIETransportador.Size = new System.Drawing.Size(109, 22);
            this.textBoxIETransportador.TabIndex = 22;
            // 
            // labelLogradouroTransportador
            // 
            this.labelLogradouroTransportador.AutoSize = true;
            this.labelLogradouroTransportador.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.labelLogradouroTransportador.Location = new System.Drawing.Point(12, 54);
            this.labelLogradouroTransportador.Name = "labelLogradouroTransportador";
            this.labelLogradouroTransportador.Size = new System.Drawing.Size(62, 15);
            this.labelLogradouroTransportador.TabIndex = 21;
            this.labelLogradouroTransportador.Text = "Logradouro";
            // 
            // textBoxLogradouroTransportador
            // 
            this.textBoxLogradouroTransportador.Enabled = false;
            this.textBoxLogradouroTransportador.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.textBoxLogradouroTransportador.Location = new System.Drawing.Point(15, 70);
            this.textBoxLogradouroTransportador.Name = "textBoxLogradouroTransportador";
            this.textBoxLogradouroTransportador.Size = new System.Drawing.Size(256, 22);
            this.textBoxLogradouroTransportador.TabIndex = 20;
            // 
            // labelMunicipioTransportador
            // 
            this.labelMunicipioTransportador.AutoSize = true;
            this.labelMunicipioTransportador.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.labelMunicipioTransportador.Location = new System.Drawing.Point(274, 54);
            this.labelMunicipioTransportador.Name = "labelMunicipioTransportador";
            this.labelMunicipioTransportador.Size = new System.Drawing.Size(55, 15);
            this.labelMunicipioTransportador.TabIndex = 19;
            this.labelMunicipioTransportador.Text = "Municipio";
            // 
            // textBoxMunicipioTransportador
            // 
            this.textBoxMunicipioTransportador.Enabled = false;
            this.textBoxMunicipioTransportador.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.textBoxMunicipioTransportador.Location = new System.Drawing.Point(277, 70);
            this.textBoxMunicipioTransportador.Name = "textBoxMunicipioTransportador";
            this.textBoxMunicipioTransportador.Size = new System.Drawing.Size(152, 22);
            this.textBoxMunicipioTransportador.TabIndex = 18;
            // 
            // labelUFTransportador
            // 
            this.labelUFTransportador.AutoSize = true;
            this.labelUFTransportador.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.labelUFTransportador.Location = new System.Drawing.Point(432, 54);
            this.labelUFTransportador.Name = "labelUFTransportador";
            this.labelUFTransportador.Size = new System.Drawing.Size(20, 15);
            this.labelUFTransportador.TabIndex = 15;
            this.labelUFTransportador.Text = "UF";
            // 
            // textBoxUFTransportador
            // 
            this.textBoxUFTransportador.Enabled = false;
            this.textBoxUFTransportador.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.textBoxUFTransportador.Location = new System.Drawing.Point(435, 70);
            this.textBoxUFTransportador.Name = "textBoxUFTransportador";
            this.textBoxUFTransportador.Size = new System.Drawing.Size(64, 22);
            this.textBoxUFTransportador.TabIndex = 14;
            // 
            // LabelCNPJCPFTransportador
            // 
            this.LabelCNPJCPFTransportador.AutoSize = true;
            this.LabelCNPJCPFTransportador.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.LabelCNPJCPFTransportador.Location = new System.Drawing.Point(274, 15);
            this.LabelCNPJCPFTransportador.Name = "LabelCNPJCPFTransportador";
            this.LabelCNPJCPFTransportador.Size = new System.Drawing.Size(60, 15);
            this.LabelCNPJCPFTransportador.TabIndex = 13;
            this.LabelCNPJCPFTransportador.Text = "CNPJ / CPF";
            // 
            // textBoxCNPJCPFTransportador
            // 
            this.textBoxCNPJCPFTransportador.Enabled = false;
            this.textBoxCNPJCPFTransportador.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.textBoxCNPJCPFTransportador.Location = new System.Drawing.Point(277, 31);
            this.textBoxCNPJCPFTransportador.Name = "textBoxCNPJCPFTransportador";
            this.textBoxCNPJCPFTransportador.Size = new System.Drawing.Size(107, 22);
            this.textBoxCNPJCPFTransportador.TabIndex = 12;
            // 
            // labelRazaoSocialTransportador
            // 
            this.labelRazaoSocialTransportador.AutoSize = true;
            this.labelRazaoSocialTransportador.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.labelRazaoSocialTransportador.Location = new System.Drawing.Point(12, 16);
            this.labelRazaoSocialTransportador.Name = "labelRazaoSocialTransportador";
            this.labelRazaoSocialTransportador.Size = new System.Drawing.Size(69, 15);
            this.labelRazaoSocialTransportador.TabIndex = 11;
            this.labelRazaoSocialTransportador.Text = "Razao Social";
            // 
            // textBoxRazaoSocialTransportador
            // 
            this.textBoxRazaoSocialTransportador.Enabled = false;
            this.textBoxRazaoSocialTransportador.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.textBoxRazaoSocialTransportador.Location = new System.Drawing.Point(15, 31);
            this.textBoxRazaoSocialTransportador.Name = "textBoxRazaoSocialTransportador";
            this.textBoxRazaoSocialTransportador.Size = new System.Drawing.Size(256, 22);
            this.textBoxRazaoSocialTransportador.TabIndex = 10;
            // 
            // labelModFrete
            // 
            this.labelModFrete.AutoSize = true;
            this.labelModFrete.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelModFrete.Location = new System.Drawing.Point(8, 5);
            this.labelModFrete.Name = "labelModFrete";
            this.labelModFrete.Size = new System.Drawing.Size(117, 16);
            this.labelModFrete.TabIndex = 19;
            this.labelModFrete.Text = "Modalidade do Frete";
            // 
            // comboBoxModFrete
            // 
            this.comboBoxModFrete.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxModFrete.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.comboBoxModFrete.FormattingEnabled = true;
            this.comboBoxModFrete.Location = new System.Drawing.Point(11, 23);
            this.comboBoxModFrete.Name = "comboBoxModFrete";
            this.comboBoxModFrete.Size = new System.Drawing.Size(396, 24);
            this.comboBoxModFrete.TabIndex = 18;
            // 
            // xtraTabPageCobranca
            // 
            this.xtraTabPageCobranca.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabPageCobranca.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageCobranca.Controls.Add(this.PanelInfoCobranca);
            this.xtraTabPageCobranca.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconCobranca;
            this.xtraTabPageCobranca.Name = "xtraTabPageCobranca";
            this.xtraTabPageCobranca.Size = new System.Drawing.Size(974, 172);
            this.xtraTabPageCobranca.Text = "&Cobrança";
            // 
            // PanelInfoCobranca
            // 
            this.PanelInfoCobranca.Controls.Add(this.comboBoxCobrancaQtdDuplicata);
            this.PanelInfoCobranca.Controls.Add(this.numericUpDownCobrancaValorLiq);
            this.PanelInfoCobranca.Controls.Add(this.numericUpDownCobrancaValorDesc);
            this.PanelInfoCobranca.Controls.Add(this.numericUpDownCobrancaValorOriginal);
            this.PanelInfoCobranca.Controls.Add(this.groupBox3);
            this.PanelInfoCobranca.Controls.Add(this.labelCobrancaParcelas);
            this.PanelInfoCobranca.Controls.Add(this.labelValorLiquidoCobranca);
            this.PanelInfoCobranca.Controls.Add(this.labelValorDescontoCobranca);
            this.PanelInfoCobranca.Controls.Add(this.labelValorOriginalCobranca);
            this.PanelInfoCobranca.Controls.Add(this.labelNumeroFatura);
            this.PanelInfoCobranca.Controls.Add(this.textBoxCobrancaNumero);
            this.PanelInfoCobranca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelInfoCobranca.Location = new System.Drawing.Point(0, 0);
            this.PanelInfoCobranca.Name = "PanelInfoCobranca";
            this.PanelInfoCobranca.Size = new System.Drawing.Size(974, 172);
            this.PanelInfoCobranca.TabIndex = 0;
            // 
            // comboBoxCobrancaQtdDuplicata
            // 
            this.comboBoxCobrancaQtdDuplicata.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCobrancaQtdDuplicata.Enabled = false;
            this.comboBoxCobrancaQtdDuplicata.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.comboBoxCobrancaQtdDuplicata.FormattingEnabled = true;
            this.comboBoxCobrancaQtdDuplicata.Location = new System.Drawing.Point(283, 31);
            this.comboBoxCobrancaQtdDuplicata.Name = "comboBoxCobrancaQtdDuplicata";
            this.comboBoxCobrancaQtdDuplicata.Size = new System.Drawing.Size(70, 25);
            this.comboBoxCobrancaQtdDuplicata.TabIndex = 38;
            this.comboBoxCobrancaQtdDuplicata.SelectedIndexChanged += new System.EventHandler(this.comboBoxCobrancaQtdDuplicata_SelectedIndexChanged);
            // 
            // numericUpDownCobrancaValorLiq
            // 
            this.numericUpDownCobrancaValorLiq.DecimalPlaces = 2;
            this.numericUpDownCobrancaValorLiq.Enabled = false;
            this.numericUpDownCobrancaValorLiq.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.numericUpDownCobrancaValorLiq.Location = new System.Drawing.Point(157, 75);
            this.numericUpDownCobrancaValorLiq.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownCobrancaValorLiq.Name = "numericUpDownCobrancaValorLiq";
            this.numericUpDownCobrancaValorLiq.Size = new System.Drawing.Size(100, 25);
            this.numericUpDownCobrancaValorLiq.TabIndex = 35;
            this.numericUpDownCobrancaValorLiq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numericUpDownCobrancaValorDesc
            // 
            this.numericUpDownCobrancaValorDesc.DecimalPlaces = 2;
            this.numericUpDownCobrancaValorDesc.Enabled = false;
            this.numericUpDownCobrancaValorDesc.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.numericUpDownCobrancaValorDesc.Location = new System.Drawing.Point(31, 77);
            this.numericUpDownCobrancaValorDesc.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownCobrancaValorDesc.Name = "numericUpDownCobrancaValorDesc";
            this.numericUpDownCobrancaValorDesc.Size = new System.Drawing.Size(100, 25);
            this.numericUpDownCobrancaValorDesc.TabIndex = 36;
            this.numericUpDownCobrancaValorDesc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numericUpDownCobrancaValorOriginal
            // 
            this.numericUpDownCobrancaValorOriginal.DecimalPlaces = 2;
            this.numericUpDownCobrancaValorOriginal.Enabled = false;
            this.numericUpDownCobrancaValorOriginal.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownCobrancaValorOriginal.Location = new System.Drawing.Point(157, 31);
            this.numericUpDownCobrancaValorOriginal.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownCobrancaValorOriginal.Name = "numericUpDownCobrancaValorOriginal";
            this.numericUpDownCobrancaValorOriginal.Size = new System.Drawing.Size(100, 25);
            this.numericUpDownCobrancaValorOriginal.TabIndex = 37;
            this.numericUpDownCobrancaValorOriginal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.gridControlDuplicatas);
            this.groupBox3.Controls.Add(this.labelNenhumDuplicata);
            this.groupBox3.Controls.Add(this.textBox4);
            this.groupBox3.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.groupBox3.Location = new System.Drawing.Point(365, 8);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(602, 156);
            this.groupBox3.TabIndex = 34;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Duplicatas";
            // 
            // gridControlDuplicatas
            // 
            this.gridControlDuplicatas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlDuplicatas.Location = new System.Drawing.Point(3, 19);
            this.gridControlDuplicatas.MainView = this.gridViewDuplicatas;
            this.gridControlDuplicatas.Name = "gridControlDuplicatas";
            this.gridControlDuplicatas.Size = new System.Drawing.Size(596, 134);
            this.gridControlDuplicatas.TabIndex = 21;
            this.gridControlDuplicatas.TabStop = false;
            this.gridControlDuplicatas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDuplicatas});
            // 
            // gridViewDuplicatas
            // 
            this.gridViewDuplicatas.GridControl = this.gridControlDuplicatas;
            this.gridViewDuplicatas.Name = "gridViewDuplicatas";
            this.gridViewDuplicatas.OptionsBehavior.AllowSortAnimation = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewDuplicatas.OptionsCustomization.AllowSort = false;
            this.gridViewDuplicatas.OptionsMenu.EnableColumnMenu = false;
            this.gridViewDuplicatas.OptionsMenu.EnableFooterMenu = false;
            this.gridViewDuplicatas.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewDuplicatas.OptionsView.ShowGroupPanel = false;
            this.gridViewDuplicatas.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewDuplicatas_CellValueChanged);
            this.gridViewDuplicatas.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridViewDuplicatas_ValidatingEditor);
            // 
            // labelNenhumDuplicata
            // 
            this.labelNenhumDuplicata.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelNenhumDuplicata.ForeColor = System.Drawing.Color.IndianRed;
            this.labelNenhumDuplicata.Location = new System.Drawing.Point(6, 23);
            this.labelNenhumDuplicata.Name = "labelNenhumDuplicata";
            this.labelNenhumDuplicata.Size = new System.Drawing.Size(973, 23);
            this.labelNenhumDuplicata.TabIndex = 22;
            this.labelNenhumDuplicata.Text = "Nenhuma duplicata incluída";
            this.labelNenhumDuplicata.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox4
            // 
            this.textBox4.Enabled = false;
            this.textBox4.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.textBox4.Location = new System.Drawing.Point(14, 154);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(268, 22);
            this.textBox4.TabIndex = 20;
            // 
            // labelCobrancaParcelas
            // 
            this.labelCobrancaParcelas.AutoSize = true;
            this.labelCobrancaParcelas.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelCobrancaParcelas.Location = new System.Drawing.Point(280, 12);
            this.labelCobrancaParcelas.Name = "labelCobrancaParcelas";
            this.labelCobrancaParcelas.Size = new System.Drawing.Size(51, 16);
            this.labelCobrancaParcelas.TabIndex = 32;
            this.labelCobrancaParcelas.Text = "Parcelas";
            // 
            // labelValorLiquidoCobranca
            // 
            this.labelValorLiquidoCobranca.AutoSize = true;
            this.labelValorLiquidoCobranca.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelValorLiquidoCobranca.Location = new System.Drawing.Point(154, 59);
            this.labelValorLiquidoCobranca.Name = "labelValorLiquidoCobranca";
            this.labelValorLiquidoCobranca.Size = new System.Drawing.Size(78, 16);
            this.labelValorLiquidoCobranca.TabIndex = 33;
            this.labelValorLiquidoCobranca.Text = "Valor Líquido";
            // 
            // labelValorDescontoCobranca
            // 
            this.labelValorDescontoCobranca.AutoSize = true;
            this.labelValorDescontoCobranca.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelValorDescontoCobranca.Location = new System.Drawing.Point(28, 59);
            this.labelValorDescontoCobranca.Name = "labelValorDescontoCobranca";
            this.labelValorDescontoCobranca.Size = new System.Drawing.Size(105, 16);
            this.labelValorDescontoCobranca.TabIndex = 31;
            this.labelValorDescontoCobranca.Text = "Valor do Desconto";
            // 
            // labelValorOriginalCobranca
            // 
            this.labelValorOriginalCobranca.AutoSize = true;
            this.labelValorOriginalCobranca.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelValorOriginalCobranca.Location = new System.Drawing.Point(154, 12);
            this.labelValorOriginalCobranca.Name = "labelValorOriginalCobranca";
            this.labelValorOriginalCobranca.Size = new System.Drawing.Size(80, 16);
            this.labelValorOriginalCobranca.TabIndex = 30;
            this.labelValorOriginalCobranca.Text = "Valor Original";
            // 
            // labelNumeroFatura
            // 
            this.labelNumeroFatura.AutoSize = true;
            this.labelNumeroFatura.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelNumeroFatura.Location = new System.Drawing.Point(28, 12);
            this.labelNumeroFatura.Name = "labelNumeroFatura";
            this.labelNumeroFatura.Size = new System.Drawing.Size(51, 16);
            this.labelNumeroFatura.TabIndex = 29;
            this.labelNumeroFatura.Text = "Número";
            // 
            // textBoxCobrancaNumero
            // 
            this.textBoxCobrancaNumero.Enabled = false;
            this.textBoxCobrancaNumero.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.textBoxCobrancaNumero.Location = new System.Drawing.Point(31, 31);
            this.textBoxCobrancaNumero.Name = "textBoxCobrancaNumero";
            this.textBoxCobrancaNumero.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBoxCobrancaNumero.Size = new System.Drawing.Size(100, 25);
            this.textBoxCobrancaNumero.TabIndex = 28;
            this.textBoxCobrancaNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // PanelInfo
            // 
            this.PanelInfo.Controls.Add(this.groupBoxNaturezaOp);
            this.PanelInfo.Controls.Add(this.groupBoxDataSaida);
            this.PanelInfo.Controls.Add(this.groupBoxDataEmissao);
            this.PanelInfo.Controls.Add(this.groupBoxNumero);
            this.PanelInfo.Controls.Add(this.GroupBoxSerie);
            this.PanelInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelInfo.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.PanelInfo.Location = new System.Drawing.Point(3, 3);
            this.PanelInfo.Name = "PanelInfo";
            this.PanelInfo.Size = new System.Drawing.Size(978, 64);
            this.PanelInfo.TabIndex = 0;
            // 
            // groupBoxNaturezaOp
            // 
            this.groupBoxNaturezaOp.Controls.Add(this.LabelNaturezaDeOperacao);
            this.groupBoxNaturezaOp.Location = new System.Drawing.Point(619, 3);
            this.groupBoxNaturezaOp.Name = "groupBoxNaturezaOp";
            this.groupBoxNaturezaOp.Size = new System.Drawing.Size(240, 58);
            this.groupBoxNaturezaOp.TabIndex = 4;
            this.groupBoxNaturezaOp.TabStop = false;
            this.groupBoxNaturezaOp.Text = "Natureza de operação";
            // 
            // LabelNaturezaDeOperacao
            // 
            this.LabelNaturezaDeOperacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelNaturezaDeOperacao.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.LabelNaturezaDeOperacao.Location = new System.Drawing.Point(3, 19);
            this.LabelNaturezaDeOperacao.Name = "LabelNaturezaDeOperacao";
            this.LabelNaturezaDeOperacao.Size = new System.Drawing.Size(234, 36);
            this.LabelNaturezaDeOperacao.TabIndex = 2;
            this.LabelNaturezaDeOperacao.Text = "DEVOLUÇÃO";
            this.LabelNaturezaDeOperacao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxDataSaida
            // 
            this.groupBoxDataSaida.Controls.Add(this.dateEditDataSaida);
            this.groupBoxDataSaida.Location = new System.Drawing.Point(399, 3);
            this.groupBoxDataSaida.Name = "groupBoxDataSaida";
            this.groupBoxDataSaida.Size = new System.Drawing.Size(214, 58);
            this.groupBoxDataSaida.TabIndex = 3;
            this.groupBoxDataSaida.TabStop = false;
            this.groupBoxDataSaida.Text = "Data Saída";
            // 
            // dateEditDataSaida
            // 
            this.dateEditDataSaida.CustomFormat = "dd/MM/yyyy";
            this.dateEditDataSaida.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateEditDataSaida.Font = new System.Drawing.Font("Verdana", 9F);
            this.dateEditDataSaida.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateEditDataSaida.Location = new System.Drawing.Point(3, 19);
            this.dateEditDataSaida.Name = "dateEditDataSaida";
            this.dateEditDataSaida.Size = new System.Drawing.Size(208, 22);
            this.dateEditDataSaida.TabIndex = 0;
            // 
            // groupBoxDataEmissao
            // 
            this.groupBoxDataEmissao.Controls.Add(this.LabelDataEmissao);
            this.groupBoxDataEmissao.Location = new System.Drawing.Point(269, 3);
            this.groupBoxDataEmissao.Name = "groupBoxDataEmissao";
            this.groupBoxDataEmissao.Size = new System.Drawing.Size(124, 58);
            this.groupBoxDataEmissao.TabIndex = 2;
            this.groupBoxDataEmissao.TabStop = false;
            this.groupBoxDataEmissao.Text = "Data Emissão";
            // 
            // LabelDataEmissao
            // 
            this.LabelDataEmissao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelDataEmissao.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.LabelDataEmissao.Location = new System.Drawing.Point(3, 19);
            this.LabelDataEmissao.Name = "LabelDataEmissao";
            this.LabelDataEmissao.Size = new System.Drawing.Size(118, 36);
            this.LabelDataEmissao.TabIndex = 1;
            this.LabelDataEmissao.Text = "00/00/000";
            this.LabelDataEmissao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxNumero
            // 
            this.groupBoxNumero.Controls.Add(this.LabelNumeroNf);
            this.groupBoxNumero.Location = new System.Drawing.Point(139, 3);
            this.groupBoxNumero.Name = "groupBoxNumero";
            this.groupBoxNumero.Size = new System.Drawing.Size(124, 58);
            this.groupBoxNumero.TabIndex = 1;
            this.groupBoxNumero.TabStop = false;
            this.groupBoxNumero.Text = "Número";
            // 
            // LabelNumeroNf
            // 
            this.LabelNumeroNf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelNumeroNf.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.LabelNumeroNf.Location = new System.Drawing.Point(3, 19);
            this.LabelNumeroNf.Name = "LabelNumeroNf";
            this.LabelNumeroNf.Size = new System.Drawing.Size(118, 36);
            this.LabelNumeroNf.TabIndex = 0;
            this.LabelNumeroNf.Text = "0";
            this.LabelNumeroNf.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.LabelNumeroNf, "Esse número pode mudar, se alguma nota\r\nfor emitida durante a exibição desta tela" +
        ", antes de ser\r\nenviada.");
            // 
            // GroupBoxSerie
            // 
            this.GroupBoxSerie.Controls.Add(this.LabelSerieNf);
            this.GroupBoxSerie.Location = new System.Drawing.Point(9, 3);
            this.GroupBoxSerie.Name = "GroupBoxSerie";
            this.GroupBoxSerie.Size = new System.Drawing.Size(124, 58);
            this.GroupBoxSerie.TabIndex = 0;
            this.GroupBoxSerie.TabStop = false;
            this.GroupBoxSerie.Text = "Série";
            // 
            // LabelSerieNf
            // 
            this.LabelSerieNf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelSerieNf.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.LabelSerieNf.Location = new System.Drawing.Point(3, 19);
            this.LabelSerieNf.Name = "LabelSerieNf";
            this.LabelSerieNf.Size = new System.Drawing.Size(118, 36);
            this.LabelSerieNf.TabIndex = 0;
            this.LabelSerieNf.Text = "0";
            this.LabelSerieNf.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.BtnConfirmar);
            this.panel1.Controls.Add(this.buttonSair);
            this.panel1.Controls.Add(this.buttonSalvar);
            this.panel1.Controls.Add(this.buttonPreDanfe);
            this.panel1.Controls.Add(this.BtnExcluir);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 612);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(978, 74);
            this.panel1.TabIndex = 4;
            // 
            // BtnConfirmar
            // 
            this.BtnConfirmar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnConfirmar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.BtnConfirmar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnConfirmar.FlatAppearance.BorderSize = 0;
            this.BtnConfirmar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnConfirmar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnConfirmar.ForeColor = System.Drawing.Color.White;
            this.BtnConfirmar.Image = global::OBTETIX.Telas.Properties.Resources.IconSendNfce2;
            this.BtnConfirmar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnConfirmar.Location = new System.Drawing.Point(812, 14);
            this.BtnConfirmar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnConfirmar.Name = "BtnConfirmar";
            this.BtnConfirmar.Padding = new System.Windows.Forms.Padding(5);
            this.BtnConfirmar.Size = new System.Drawing.Size(157, 49);
            this.BtnConfirmar.TabIndex = 5;
            this.BtnConfirmar.Text = "Confirmar [F5]";
            this.BtnConfirmar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BtnConfirmar, "Confirmar alteraçãoes na Nota");
            this.BtnConfirmar.UseVisualStyleBackColor = false;
            this.BtnConfirmar.Click += new System.EventHandler(this.BtnConfirmar_Click);
            // 
            // buttonSair
            // 
            this.buttonSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.buttonSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonSair.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonSair.FlatAppearance.BorderSize = 0;
            this.buttonSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonSair.ForeColor = System.Drawing.Color.White;
            this.buttonSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.buttonSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSair.Location = new System.Drawing.Point(9, 14);
            this.buttonSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSair.Name = "buttonSair";
            this.buttonSair.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.buttonSair.Size = new System.Drawing.Size(121, 49);
            this.buttonSair.TabIndex = 9;
            this.buttonSair.Text = "Sair";
            this.buttonSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonSair, "Sair da tela");
            this.buttonSair.UseVisualStyleBackColor = false;
            this.buttonSair.Click += new System.EventHandler(this.buttonSair_Click);
            // 
            // buttonSalvar
            // 
            this.buttonSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSalvar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonSalvar.FlatAppearance.BorderSize = 0;
            this.buttonSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSalvar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonSalvar.ForeColor = System.Drawing.Color.White;
            this.buttonSalvar.Image = global::OBTETIX.Telas.Properties.Resources.IconSalvar;
            this.buttonSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSalvar.Location = new System.Drawing.Point(661, 14);
            this.buttonSalvar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSalvar.Name = "buttonSalvar";
            this.buttonSalvar.Padding = new System.Windows.Forms.Padding(5);
            this.buttonSalvar.Size = new System.Drawing.Size(145, 49);
            this.buttonSalvar.TabIndex = 8;
            this.buttonSalvar.Text = "Salvar [F3]";
            this.buttonSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSalvar.UseVisualStyleBackColor = false;
            this.buttonSalvar.Visible = false;
            this.buttonSalvar.Click += new System.EventHandler(this.buttonSalvar_Click);
            // 
            // buttonPreDanfe
            // 
            this.buttonPreDanfe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPreDanfe.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonPreDanfe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonPreDanfe.FlatAppearance.BorderSize = 0;
            this.buttonPreDanfe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPreDanfe.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonPreDanfe.ForeColor = System.Drawing.Color.White;
            this.buttonPreDanfe.Image = global::OBTETIX.Telas.Properties.Resources.IconPreDanfe;
            this.buttonPreDanfe.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonPreDanfe.Location = new System.Drawing.Point(511, 14);
            this.buttonPreDanfe.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonPreDanfe.Name = "buttonPreDanfe";
            this.buttonPreDanfe.Padding = new System.Windows.Forms.Padding(5);
            this.buttonPreDanfe.Size = new System.Drawing.Size(145, 49);
            this.buttonPreDanfe.TabIndex = 8;
            this.buttonPreDanfe.Text = "Pré-Danfe [F6]";
            this.buttonPreDanfe.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonPreDanfe, "Confirmar alteraçãoes e gerar pré visualização da NF-e");
            this.buttonPreDanfe.UseVisualStyleBackColor = false;
            this.buttonPreDanfe.Visible = false;
            this.buttonPreDanfe.Click += new System.EventHandler(this.buttonPreDanfe_Click);
            // 
            // BtnExcluir
            // 
            this.BtnExcluir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnExcluir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnExcluir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnExcluir.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnExcluir.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.BtnExcluir.FlatAppearance.BorderSize = 0;
            this.BtnExcluir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnExcluir.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnExcluir.ForeColor = System.Drawing.Color.White;
            this.BtnExcluir.Image = global::OBTETIX.Telas.Properties.Resources.IconCancelNf;
            this.BtnExcluir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnExcluir.Location = new System.Drawing.Point(346, 14);
            this.BtnExcluir.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnExcluir.Name = "BtnExcluir";
            this.BtnExcluir.Padding = new System.Windows.Forms.Padding(5);
            this.BtnExcluir.Size = new System.Drawing.Size(160, 49);
            this.BtnExcluir.TabIndex = 7;
            this.BtnExcluir.Text = "Excluir Devolucao";
            this.BtnExcluir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BtnExcluir, "Cancelar nota de devolução");
            this.BtnExcluir.UseVisualStyleBackColor = false;
            this.BtnExcluir.Visible = false;
            this.BtnExcluir.Click += new System.EventHandler(this.BtnExcluir_Click);
            // 
            // FormAlteracaoNFe
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 689);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAlteracaoNFe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alteração NF-e";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormAlteracaoNFe_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormAlteracaoNFe_KeyDown);
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.PanelInfoAdicional.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlInfoAdicional)).EndInit();
            this.xtraTabControlInfoAdicional.ResumeLayout(false);
            this.xtraTabPageInfoAdicional.ResumeLayout(false);
            this.panelInfoAdicinal.ResumeLayout(false);
            this.panelInfoAdicinal.PerformLayout();
            this.xtraTabPageNotasReferenciadas.ResumeLayout(false);
            this.panelNotasReferenciadas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNotasReferenciadas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNotasReferenciadas)).EndInit();
            this.PanelProdNotaPrincipal.ResumeLayout(false);
            this.PanelProdNotaPrincipal.PerformLayout();
            this.panelTabControlProdutosNota.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlProdutosTotais)).EndInit();
            this.xtraTabControlProdutosTotais.ResumeLayout(false);
            this.xtraTabPageProdutos.ResumeLayout(false);
            this.panelInfoProdutos.ResumeLayout(false);
            this.panelInfoProdutos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.xtraTabPageTotais.ResumeLayout(false);
            this.panelInfoTotais.ResumeLayout(false);
            this.groupBoxVIPI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericVIPI)).EndInit();
            this.groupBoxVIcmsST.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericVIcmsST)).EndInit();
            this.groupBoxVBCIcmsST.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericVBCIcmsST)).EndInit();
            this.groupBoxTotaisVIcms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericTotaisVIcms)).EndInit();
            this.groupBoxTotaisVBCIcms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericTotaisVBCIcms)).EndInit();
            this.groupBoxTotaisValorNota.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericTotaisValorNota)).EndInit();
            this.groupBoxTotaisValorProduto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericTotaisValorProduto)).EndInit();
            this.groupBoxDescontos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericTotaisDesconto)).EndInit();
            this.groupBoxTotaisOutrasDespesas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericTotaisOutrasDespesas)).EndInit();
            this.groupBoxTotaisFrete.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericTotaisFrete)).EndInit();
            this.PanelCabNota.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlCab)).EndInit();
            this.xtraTabControlCab.ResumeLayout(false);
            this.xtraTabPageEmitente.ResumeLayout(false);
            this.panelInfoEmitente.ResumeLayout(false);
            this.panelInfoEmitente.PerformLayout();
            this.xtraTabPageDestinatario.ResumeLayout(false);
            this.panelInfoDestinatario.ResumeLayout(false);
            this.panelInfoDestinatario.PerformLayout();
            this.xtraTabPageTransporte.ResumeLayout(false);
            this.PanelInfoFrete.ResumeLayout(false);
            this.PanelInfoFrete.PerformLayout();
            this.groupBoxVeiculo.ResumeLayout(false);
            this.groupBoxVeiculo.PerformLayout();
            this.groupBoxVolumes.ResumeLayout(false);
            this.groupBoxVolumes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVolumes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVolumes)).EndInit();
            this.groupBoxTransportador.ResumeLayout(false);
            this.groupBoxTransportador.PerformLayout();
            this.xtraTabPageCobranca.ResumeLayout(false);
            this.PanelInfoCobranca.ResumeLayout(false);
            this.PanelInfoCobranca.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCobrancaValorLiq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCobrancaValorDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCobrancaValorOriginal)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDuplicatas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDuplicatas)).EndInit();
            this.PanelInfo.ResumeLayout(false);
            this.groupBoxNaturezaOp.ResumeLayout(false);
            this.groupBoxDataSaida.ResumeLayout(false);
            this.groupBoxDataEmissao.ResumeLayout(false);
            this.groupBoxNumero.ResumeLayout(false);
            this.GroupBoxSerie.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
