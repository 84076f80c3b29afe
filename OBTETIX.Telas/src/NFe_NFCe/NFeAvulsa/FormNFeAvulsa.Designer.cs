namespace OBTETIX.Telas.NFe_NFCe.NFeAvulsa
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FormNFeAvulsa : Form
    {
        /// <summary>
        /// Designer-built layout; handlers wired here live in the form's other partial file.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var superToolTip1 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            var resources = new ComponentResourceManager(typeof(FormNFeAvulsa));
            buttonSair = new Button();
            buttonPreDanfe = new Button();
            BtnConfirmar = new Button();
            xtraTabControlInfoAdicional = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPageInfoAdicional = new DevExpress.XtraTab.XtraTabPage();
            panelInfoAdicinal = new Panel();
            textBoxInformacoesAdicionais = new RichTextBox();
            labelRemoverInformacoesAdicionais = new Label();
            labelQtdCaracteresInfoAdic = new Label();
            labelCadastrarInfoAdicional = new Label();
            labelEditInfoAdicional = new Label();
            xtraTabPageNotasReferenciadas = new DevExpress.XtraTab.XtraTabPage();
            panelNotasReferenciadas = new Panel();
            gridControlNotasReferenciadas = new DevExpress.XtraGrid.GridControl();
            gridViewNotasReferenciadas = new DevExpress.XtraGrid.Views.Grid.GridView();
            labelRemoverNota = new Label();
            labelQtdNotas = new Label();
            labelNenhumaNotaReferenciada = new Label();
            labelRestaurarNotaReferenciadas = new Label();
            labelAddNotaReferenciada = new Label();
            xtraTabControlProdutosTotais = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPageProdutos = new DevExpress.XtraTab.XtraTabPage();
            panelInfoProdutos = new Panel();
            panelGridProdutos = new Panel();
            gridControlProdutos = new DevExpress.XtraGrid.GridControl();
            gridViewProdutos = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            panelAdicionar = new Panel();
            labelAddProd = new Label();
            labelNadaEncontradoProduto = new Label();
            panelCampoPesquisaProduto = new Panel();
            textBoxBuscarProdutos = new TextBox();
            xtraTabPageTotais = new DevExpress.XtraTab.XtraTabPage();
            panelInfoTotais = new Panel();
            groupBoxVIPI = new GroupBox();
            numericVIPI = new NumericUpDown();
            groupBoxVIcmsST = new GroupBox();
            numericVIcmsST = new NumericUpDown();
            groupBoxVBCIcmsST = new GroupBox();
            numericVBCIcmsST = new NumericUpDown();
            groupBoxTotaisVIcms = new GroupBox();
            numericTotaisVIcms = new NumericUpDown();
            groupBoxTotaisVBCIcms = new GroupBox();
            numericTotaisVBCIcms = new NumericUpDown();
            groupBoxTotaisValorNota = new GroupBox();
            numericTotaisValorNota = new NumericUpDown();
            groupBoxTotaisValorProduto = new GroupBox();
            numericTotaisValorProduto = new NumericUpDown();
            groupBoxDescontos = new GroupBox();
            numericTotaisDesconto = new NumericUpDown();
            groupBoxTotaisOutrasDespesas = new GroupBox();
            numericTotaisOutrasDespesas = new NumericUpDown();
            groupBoxTotaisFrete = new GroupBox();
            numericTotaisFrete = new NumericUpDown();
            xtraTabControlCab = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPageEmissao = new DevExpress.XtraTab.XtraTabPage();
            groupBoxDescFormaPagamento = new GroupBox();
            panel5 = new Panel();
            textBoxDescFormaPagamento = new TextBox();
            labelIndicadorDestinoOperacao = new Label();
            comboBoxIndicacaoDestinoOperacao = new ComboBox();
            groupBoxDadosIntermed = new GroupBox();
            panel3 = new Panel();
            labelInfoIndicador = new Label();
            textBoxIndicadorIntermediador = new TextBox();
            label5 = new Label();
            panelIncluir = new Panel();
            labelCNPJIntermed = new Label();
            maskedTextBoxCNPJIntermed = new MaskedTextBox();
            label3 = new Label();
            labelIndPress = new Label();
            comboBoxIndPres = new ComboBox();
            labelIndicadorIntermediador = new Label();
            comboBoxIndicadorIntermediador = new ComboBox();
            labelFinalidade = new Label();
            labelTpOperacao = new Label();
            comboBoxFinalidade = new ComboBox();
            labelFrmPag = new Label();
            comboBoxFrmPag = new ComboBox();
            groupBoxNaturezaOp = new GroupBox();
            labelBuscarNatOp = new Label();
            toggleSwitchTransferencia = new DevExpress.XtraEditors.ToggleSwitch();
            labelCadastrarNatOp = new Label();
            textBoxNatOp = new TextBox();
            comboBoxTipoOperacao = new ComboBox();
            xtraTabPageEmitente = new DevExpress.XtraTab.XtraTabPage();
            panelInfoEmitente = new Panel();
            label1 = new Label();
            textBoxNumeroEmitente = new TextBox();
            LabelBairroEmitente = new Label();
            textBoxBairroEmitente = new TextBox();
            LabelTelefoneEmitente = new Label();
            textBoxTelefoneEmitente = new TextBox();
            labelUFEmitente = new Label();
            textBoxUFEmitente = new TextBox();
            labelCEPEmitente = new Label();
            textBoxCEPEmitente = new TextBox();
            labelMunicipioEmitente = new Label();
            TextBoxMunicipioEmitente = new TextBox();
            labelLogradouroEmitente = new Label();
            textBoxLogradouroEmitente = new TextBox();
            labelNomeFantasiaEmitente = new Label();
            textBoxNomeFantasiaEmitente = new TextBox();
            labelIERGEmitente = new Label();
            textBoxIERGEmitente = new TextBox();
            labelCNPJCPFEmitente = new Label();
            textBoxCNPJCPFEmitente = new TextBox();
            labelRazaoSocialEmitente = new Label();
            textBoxRazaoSocialEmitente = new TextBox();
            xtraTabPageDestinatario = new DevExpress.XtraTab.XtraTabPage();
            panelInfoDestinatario = new Panel();
            checkBoxIsentoIE = new CheckBox();
            label2 = new Label();
            textBoxDestinatarioNumero = new TextBox();
            textBoxCEPDestinatario = new MaskedTextBox();
            ButtonPesquisarMunicipio = new Button();
            labelCadastrarDestinatario = new Label();
            labelSelecionarDestinatario = new Label();
            LabelBairroDestinatario = new Label();
            textBoxBairroDestinatario = new TextBox();
            labelTelefoneDestinatario = new Label();
            textBoxTelefoneDestinatario = new TextBox();
            LabelUFDestinatario = new Label();
            textBoxUFDestinatario = new TextBox();
            labelCEPDestinatario = new Label();
            LabelMunicipioDestinatario = new Label();
            textBoxMunicipioDestinatario = new TextBox();
            labelLogradouroDestinatario = new Label();
            textBoxLogradouroDestinatario = new TextBox();
            labelIERGDestinatario = new Label();
            textBoxIERGDestinatario = new TextBox();
            labelCNPJCPFDestinatario = new Label();
            textBoxCPFCNPJDestinatario = new TextBox();
            labelRazaoSocialDestinatario = new Label();
            textBoxRazaoSocialDestinatario = new TextBox();
            xtraTabPageTransporte = new DevExpress.XtraTab.XtraTabPage();
            PanelInfoFrete = new Panel();
            labelCadastrarTransportador = new Label();
            labelSelecionarTransportador = new Label();
            groupBoxVeiculo = new GroupBox();
            labelSelecionarVeiculo = new Label();
            textBoxPlacaTransportador = new TextBox();
            labelAddVolume = new Label();
            groupBoxVolumes = new GroupBox();
            gridControlVolumes = new DevExpress.XtraGrid.GridControl();
            gridViewVolumes = new DevExpress.XtraGrid.Views.Grid.GridView();
            labelNenhumVolumeIncluido = new Label();
            textBox3 = new TextBox();
            groupBoxTransportador = new GroupBox();
            labelIETransportador = new Label();
            textBoxIETransportador = new TextBox();
            labelLogradouroTransportador = new Label();
            textBoxLogradouroTransportador = new TextBox();
            labelMunicipioTransportador = new Label();
            textBoxMunicipioTransportador = new TextBox();
            labelUFTransportador = new Label();
            textBoxUFTransportador = new TextBox();
            LabelCNPJCPFTransportador = new Label();
            textBoxCNPJCPFTransportador = new TextBox();
            labelRazaoSocialTransportador = new Label();
            textBoxRazaoSocialTransportador = new TextBox();
            labelModFrete = new Label();
            comboBoxModFrete = new ComboBox();
            xtraTabPageCobranca = new DevExpress.XtraTab.XtraTabPage();
            PanelInfoCobranca = new Panel();
            comboBoxCobrancaQtdDuplicata = new ComboBox();
            numericUpDownCobrancaValorLiq = new NumericUpDown();
            numericUpDownCobrancaValorDesc = new NumericUpDown();
            numericUpDownCobrancaValorOriginal = new NumericUpDown();
            groupBox3 = new GroupBox();
            gridControlDuplicatas = new DevExpress.XtraGrid.GridControl();
            gridViewDuplicatas = new DevExpress.XtraGrid.Views.Grid.GridView();
            labelNenhumDuplicata = new Label();
            textBox4 = new TextBox();
            labelCobrancaParcelas = new Label();
            labelValorLiquidoCobranca = new Label();
            labelValorDescontoCobranca = new Label();
            labelValorOriginalCobranca = new Label();
            labelNumeroFatura = new Label();
            textBoxCobrancaNumero = new TextBox();
            PanelInfo = new Panel();
            buttonParametros = new Button();
            groupBoxDataSaida = new GroupBox();
            dateEditDataSaida = new DateTimePicker();
            groupBoxDataEmissao = new GroupBox();
            dateEditDataEmissao = new DevExpress.XtraEditors.DateEdit();
            groupBoxNumero = new GroupBox();
            LabelNumeroNf = new Label();
            GroupBoxSerie = new GroupBox();
            LabelSerieNf = new Label();
            toolTip1 = new ToolTip(components);
            tableLayoutPanelPrincipal = new TableLayoutPanel();
            panel2 = new Panel();
            panel1 = new Panel();
            buttonSalvar = new Button();
            toolTipControllerNFe = new DevExpress.Utils.ToolTipController(components);
            ((ISupportInitialize)xtraTabControlInfoAdicional).BeginInit();
            xtraTabControlInfoAdicional.SuspendLayout();
            xtraTabPageInfoAdicional.SuspendLayout();
            panelInfoAdicinal.SuspendLayout();
            xtraTabPageNotasReferenciadas.SuspendLayout();
            panelNotasReferenciadas.SuspendLayout();
            ((ISupportInitialize)gridControlNotasReferenciadas).BeginInit();
            ((ISupportInitialize)gridViewNotasReferenciadas).BeginInit();
            ((ISupportInitialize)xtraTabControlProdutosTotais).BeginInit();
            xtraTabControlProdutosTotais.SuspendLayout();
            xtraTabPageProdutos.SuspendLayout();
            panelInfoProdutos.SuspendLayout();
            panelGridProdutos.SuspendLayout();
            ((ISupportInitialize)gridControlProdutos).BeginInit();
            ((ISupportInitialize)gridViewProdutos).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            panelAdicionar.SuspendLayout();
            panelCampoPesquisaProduto.SuspendLayout();
            xtraTabPageTotais.SuspendLayout();
            panelInfoTotais.SuspendLayout();
            groupBoxVIPI.SuspendLayout();
            ((ISupportInitialize)numericVIPI).BeginInit();
            groupBoxVIcmsST.SuspendLayout();
            ((ISupportInitialize)numericVIcmsST).BeginInit();
            groupBoxVBCIcmsST.SuspendLayout();
            ((ISupportInitialize)numericVBCIcmsST).BeginInit();
            groupBoxTotaisVIcms.SuspendLayout();
            ((ISupportInitialize)numericTotaisVIcms).BeginInit();
            groupBoxTotaisVBCIcms.SuspendLayout();
            ((ISupportInitialize)numericTotaisVBCIcms).BeginInit();
            groupBoxTotaisValorNota.SuspendLayout();
            ((ISupportInitialize)numericTotaisValorNota).BeginInit();
            groupBoxTotaisValorProduto.SuspendLayout();
            ((ISupportInitialize)numericTotaisValorProduto).BeginInit();
            groupBoxDescontos.SuspendLayout();
            ((ISupportInitialize)numericTotaisDesconto).BeginInit();
            groupBoxTotaisOutrasDespesas.SuspendLayout();
            ((ISupportInitialize)numericTotaisOutrasDespesas).BeginInit();
            groupBoxTotaisFrete.SuspendLayout();
            ((ISupportInitialize)numericTotaisFrete).BeginInit();
            ((ISupportInitialize)xtraTabControlCab).BeginInit();
            xtraTabControlCab.SuspendLayout();
            xtraTabPageEmissao.SuspendLayout();
            groupBoxDescFormaPagamento.SuspendLayout();
            panel5.SuspendLayout();
            groupBoxDadosIntermed.SuspendLayout();
            panel3.SuspendLayout();
            panelIncluir.SuspendLayout();
            groupBoxNaturezaOp.SuspendLayout();
            ((ISupportInitialize)toggleSwitchTransferencia.Properties).BeginInit();
            xtraTabPageEmitente.SuspendLayout();
            panelInfoEmitente.SuspendLayout();
            xtraTabPageDestinatario.SuspendLayout();
            panelInfoDestinatario.SuspendLayout();
            xtraTabPageTransporte.SuspendLayout();
            PanelInfoFrete.SuspendLayout();
            groupBoxVeiculo.SuspendLayout();
            groupBoxVolumes.SuspendLayout();
            ((ISupportInitialize)gridControlVolumes).BeginInit();
            ((ISupportInitialize)gridViewVolumes).BeginInit();
            groupBoxTransportador.SuspendLayout();
            xtraTabPageCobranca.SuspendLayout();
            PanelInfoCobranca.SuspendLayout();
            ((ISupportInitialize)numericUpDownCobrancaValorLiq).BeginInit();
            ((ISupportInitialize)numericUpDownCobrancaValorDesc).BeginInit();
            ((ISupportInitialize)numericUpDownCobrancaValorOriginal).BeginInit();
            groupBox3.SuspendLayout();
            ((ISupportInitialize)gridControlDuplicatas).BeginInit();
            ((ISupportInitialize)gridViewDuplicatas).BeginInit();
            PanelInfo.SuspendLayout();
            groupBoxDataSaida.SuspendLayout();
            groupBoxDataEmissao.SuspendLayout();
            ((ISupportInitialize)dateEditDataEmissao.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)dateEditDataEmissao.Properties).BeginInit();
            groupBoxNumero.SuspendLayout();
            GroupBoxSerie.SuspendLayout();
            tableLayoutPanelPrincipal.SuspendLayout();
            panel2.SuspendLayout();
            panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonSair
            // 
            buttonSair.BackColor = Color.FromArgb(192, 63, 66);
            buttonSair.BackgroundImageLayout = ImageLayout.None;
            buttonSair.Cursor = Cursors.Default;
            buttonSair.FlatAppearance.BorderColor = SystemColors.Control;
            buttonSair.FlatAppearance.BorderSize = 0;
            buttonSair.FlatStyle = FlatStyle.Flat;
            buttonSair.Font = new Font("Segoe WP", 11F);
            buttonSair.ForeColor = Color.White;
            buttonSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            buttonSair.ImageAlign = ContentAlignment.MiddleLeft;
            buttonSair.Location = new Point(9, 10);
            buttonSair.Margin = new Padding(3, 7, 3, 5);
            buttonSair.Name = "buttonSair";
            buttonSair.Padding = new Padding(5, 0, 5, 0);
            buttonSair.Size = new Size(121, 46);
            buttonSair.TabIndex = 9;
            buttonSair.Text = "Sair";
            buttonSair.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(buttonSair, "Sair da tela");
            buttonSair.UseVisualStyleBackColor = false;
            buttonSair.Click += new EventHandler(buttonSair_Click);
            // 
            // buttonPreDanfe
            // 
            buttonPreDanfe.BackColor = Color.FromArgb(41, 128, 185);
            buttonPreDanfe.BackgroundImageLayout = ImageLayout.None;
            buttonPreDanfe.FlatAppearance.BorderSize = 0;
            buttonPreDanfe.FlatStyle = FlatStyle.Flat;
            buttonPreDanfe.Font = new Font("Segoe WP", 10F);
            buttonPreDanfe.ForeColor = Color.White;
            buttonPreDanfe.Image = global::OBTETIX.Telas.Properties.Resources.IconPreDanfe;
            buttonPreDanfe.ImageAlign = ContentAlignment.MiddleLeft;
            buttonPreDanfe.Location = new Point(551, 10);
            buttonPreDanfe.Margin = new Padding(3, 7, 3, 5);
            buttonPreDanfe.Name = "buttonPreDanfe";
            buttonPreDanfe.Padding = new Padding(5, 0, 5, 0);
            buttonPreDanfe.Size = new Size(150, 46);
            buttonPreDanfe.TabIndex = 8;
            buttonPreDanfe.Text = "Pré-Danfe [F6]";
            buttonPreDanfe.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(buttonPreDanfe, "Confirmar alteraçãoes e gerar pré visualização da NF-e");
            buttonPreDanfe.UseVisualStyleBackColor = false;
            buttonPreDanfe.Click += new EventHandler(buttonPreDanfe_Click);
            // 
            // BtnConfirmar
            // 
            BtnConfirmar.BackColor = Color.FromArgb(46, 204, 113);
            BtnConfirmar.BackgroundImageLayout = ImageLayout.None;
            BtnConfirmar.FlatAppearance.BorderSize = 0;
            BtnConfirmar.FlatStyle = FlatStyle.Flat;
            BtnConfirmar.Font = new Font("Segoe WP", 10F);
            BtnConfirmar.ForeColor = Color.White;
            BtnConfirmar.Image = global::OBTETIX.Telas.Properties.Resources.IconSendNfce2;
            BtnConfirmar.ImageAlign = ContentAlignment.MiddleLeft;
            BtnConfirmar.Location = new Point(848, 10);
            BtnConfirmar.Margin = new Padding(3, 7, 3, 5);
            BtnConfirmar.Name = "BtnConfirmar";
            BtnConfirmar.Padding = new Padding(5, 0, 5, 0);
            BtnConfirmar.Size = new Size(148, 46);
            BtnConfirmar.TabIndex = 5;
            BtnConfirmar.Text = "Confirmar [F5]";
            BtnConfirmar.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(BtnConfirmar, "Confirmar alteraçãoes na Nota");
            BtnConfirmar.UseVisualStyleBackColor = false;
            BtnConfirmar.Click += new EventHandler(BtnConfirmar_Click);
            // 
            // xtraTabControlInfoAdicional
            // 
            xtraTabControlInfoAdicional.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            xtraTabControlInfoAdicional.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            xtraTabControlInfoAdicional.Dock = DockStyle.Fill;
            xtraTabControlInfoAdicional.Location = new Point(0, 0);
            xtraTabControlInfoAdicional.LookAndFeel.SkinName = "Office 2013";
            xtraTabControlInfoAdicional.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            xtraTabControlInfoAdicional.LookAndFeel.UseDefaultLookAndFeel = false;
            xtraTabControlInfoAdicional.Name = "xtraTabControlInfoAdicional";
            xtraTabControlInfoAdicional.PaintStyleName = "Skin";
            xtraTabControlInfoAdicional.SelectedTabPage = xtraTabPageInfoAdicional;
            xtraTabControlInfoAdicional.Size = new Size(1002, 118);
            xtraTabControlInfoAdicional.TabIndex = 2;
            xtraTabControlInfoAdicional.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPageInfoAdicional, xtraTabPageNotasReferenciadas });
            // 
            // xtraTabPageInfoAdicional
            // 
            xtraTabPageInfoAdicional.Appearance.Header.Font = new Font("Segoe WP", 10F);
            xtraTabPageInfoAdicional.Appearance.Header.Options.UseFont = true;
            xtraTabPageInfoAdicional.Controls.Add(panelInfoAdicinal);
            xtraTabPageInfoAdicional.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconInfoAdicional;
            xtraTabPageInfoAdicional.Name = "xtraTabPageInfoAdicional";
            xtraTabPageInfoAdicional.Size = new Size(998, 85);
            xtraTabPageInfoAdicional.Text = "&Informações Adicionais";
            // 
            // panelInfoAdicinal
            // 
            panelInfoAdicinal.Controls.Add(textBoxInformacoesAdicionais);
            panelInfoAdicinal.Controls.Add(labelRemoverInformacoesAdicionais);
            panelInfoAdicinal.Controls.Add(labelQtdCaracteresInfoAdic);
            panelInfoAdicinal.Controls.Add(labelCadastrarInfoAdicional);
            panelInfoAdicinal.Controls.Add(labelEditInfoAdicional);
            panelInfoAdicinal.Dock = DockStyle.Fill;
            panelInfoAdicinal.Location = new Point(0, 0);
            panelInfoAdicinal.Name = "panelInfoAdicinal";
            panelInfoAdicinal.Size = new Size(998, 85);
            panelInfoAdicinal.TabIndex = 1;
            // 
            // textBoxInformacoesAdicionais
            // 
            textBoxInformacoesAdicionais.Location = new Point(10, 3);
            textBoxInformacoesAdicionais.Name = "textBoxInformacoesAdicionais";
            textBoxInformacoesAdicionais.Size = new Size(980, 55);
            textBoxInformacoesAdicionais.TabIndex = 33;
            textBoxInformacoesAdicionais.Text = "";
            // 
            // labelRemoverInformacoesAdicionais
            // 
            labelRemoverInformacoesAdicionais.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            labelRemoverInformacoesAdicionais.Cursor = Cursors.Hand;
            labelRemoverInformacoesAdicionais.Font = new Font("Segoe WP", 10F);
            labelRemoverInformacoesAdicionais.ForeColor = Color.Gray;
            labelRemoverInformacoesAdicionais.Image = global::OBTETIX.Telas.Properties.Resources.IconRemoverGridCinza;
            labelRemoverInformacoesAdicionais.ImageAlign = ContentAlignment.MiddleLeft;
            labelRemoverInformacoesAdicionais.Location = new Point(807, 66);
            labelRemoverInformacoesAdicionais.Name = "labelRemoverInformacoesAdicionais";
            labelRemoverInformacoesAdicionais.Size = new Size(73, 16);
            labelRemoverInformacoesAdicionais.TabIndex = 32;
            labelRemoverInformacoesAdicionais.Text = "Limpar";
            labelRemoverInformacoesAdicionais.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(labelRemoverInformacoesAdicionais, "Remover informaçoes adicionais da NF-e");
            labelRemoverInformacoesAdicionais.Click += new EventHandler(labelRemoverInformacoesAdicionais_Click);
            // 
            // labelQtdCaracteresInfoAdic
            // 
            labelQtdCaracteresInfoAdic.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            labelQtdCaracteresInfoAdic.Cursor = Cursors.Hand;
            labelQtdCaracteresInfoAdic.Font = new Font("Segoe WP", 9.25F);
            labelQtdCaracteresInfoAdic.ForeColor = Color.Gray;
            labelQtdCaracteresInfoAdic.ImageAlign = ContentAlignment.MiddleLeft;
            labelQtdCaracteresInfoAdic.Location = new Point(313, 66);
            labelQtdCaracteresInfoAdic.Name = "labelQtdCaracteresInfoAdic";
            labelQtdCaracteresInfoAdic.Size = new Size(93, 16);
            labelQtdCaracteresInfoAdic.TabIndex = 28;
            labelQtdCaracteresInfoAdic.Text = "0/1000";
            labelQtdCaracteresInfoAdic.TextAlign = ContentAlignment.MiddleCenter;
            toolTip1.SetToolTip(labelQtdCaracteresInfoAdic, "Cadastrar nova informação adicional");
            // 
            // labelCadastrarInfoAdicional
            // 
            labelCadastrarInfoAdicional.Cursor = Cursors.Hand;
            labelCadastrarInfoAdicional.Font = new Font("Segoe WP", 9.25F);
            labelCadastrarInfoAdicional.ForeColor = Color.FromArgb(41, 128, 185);
            labelCadastrarInfoAdicional.Image = global::OBTETIX.Telas.Properties.Resources.IconAddGrid;
            labelCadastrarInfoAdicional.ImageAlign = ContentAlignment.MiddleLeft;
            labelCadastrarInfoAdicional.Location = new Point(7, 64);
            labelCadastrarInfoAdicional.Name = "labelCadastrarInfoAdicional";
            labelCadastrarInfoAdicional.Size = new Size(93, 16);
            labelCadastrarInfoAdicional.TabIndex = 26;
            labelCadastrarInfoAdicional.Text = "Cadastrar";
            labelCadastrarInfoAdicional.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(labelCadastrarInfoAdicional, "Cadastrar nova informação adicional");
            labelCadastrarInfoAdicional.Click += new EventHandler(labelCadastrarInfoAdicional_Click);
            // 
            // labelEditInfoAdicional
            // 
            labelEditInfoAdicional.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            labelEditInfoAdicional.Cursor = Cursors.Hand;
            labelEditInfoAdicional.Font = new Font("Segoe WP", 9.25F);
            labelEditInfoAdicional.ForeColor = Color.FromArgb(41, 128, 185);
            labelEditInfoAdicional.Image = global::OBTETIX.Telas.Properties.Resources.IconBuscarGrid;
            labelEditInfoAdicional.ImageAlign = ContentAlignment.MiddleLeft;
            labelEditInfoAdicional.Location = new Point(897, 65);
            labelEditInfoAdicional.Name = "labelEditInfoAdicional";
            labelEditInfoAdicional.Size = new Size(93, 19);
            labelEditInfoAdicional.TabIndex = 25;
            labelEditInfoAdicional.Text = "Adicionar";
            labelEditInfoAdicional.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(labelEditInfoAdicional, "Adicionar informações adicionais a esta nota");
            labelEditInfoAdicional.Click += new EventHandler(labelEditInfoAdicional_Click);
            // 
            // xtraTabPageNotasReferenciadas
            // 
            xtraTabPageNotasReferenciadas.Appearance.Header.Font = new Font("Segoe WP", 10F);
            xtraTabPageNotasReferenciadas.Appearance.Header.Options.UseFont = true;
            xtraTabPageNotasReferenciadas.Controls.Add(panelNotasReferenciadas);
            xtraTabPageNotasReferenciadas.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconNotasReferenciadas;
            xtraTabPageNotasReferenciadas.Name = "xtraTabPageNotasReferenciadas";
            xtraTabPageNotasReferenciadas.Size = new Size(998, 85);
            xtraTabPageNotasReferenciadas.Text = "&Notas Referenciadas";
            // 
            // panelNotasReferenciadas
            // 
            panelNotasReferenciadas.Controls.Add(gridControlNotasReferenciadas);
            panelNotasReferenciadas.Controls.Add(labelRemoverNota);
            panelNotasReferenciadas.Controls.Add(labelQtdNotas);
            panelNotasReferenciadas.Controls.Add(labelNenhumaNotaReferenciada);
            panelNotasReferenciadas.Controls.Add(labelRestaurarNotaReferenciadas);
            panelNotasReferenciadas.Controls.Add(labelAddNotaReferenciada);
            panelNotasReferenciadas.Dock = DockStyle.Fill;
            panelNotasReferenciadas.Location = new Point(0, 0);
            panelNotasReferenciadas.Name = "panelNotasReferenciadas";
            panelNotasReferenciadas.Size = new Size(998, 85);
            panelNotasReferenciadas.TabIndex = 1;
            // 
            // gridControlNotasReferenciadas
            // 
            gridControlNotasReferenciadas.Dock = DockStyle.Top;
            gridControlNotasReferenciadas.Location = new Point(0, 0);
            gridControlNotasReferenciadas.MainView = gridViewNotasReferenciadas;
            gridControlNotasReferenciadas.Name = "gridControlNotasReferenciadas";
            gridControlNotasReferenciadas.Size = new Size(998, 66);
            gridControlNotasReferenciadas.TabIndex = 28;
            gridControlNotasReferenciadas.TabStop = false;
            gridControlNotasReferenciadas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewNotasReferenciadas });
            gridControlNotasReferenciadas.Visible = false;
            // 
            // gridViewNotasReferenciadas
            // 
            gridViewNotasReferenciadas.GridControl = gridControlNotasReferenciadas;
            gridViewNotasReferenciadas.Name = "gridViewNotasReferenciadas";
            gridViewNotasReferenciadas.OptionsMenu.EnableColumnMenu = false;
            gridViewNotasReferenciadas.OptionsMenu.EnableFooterMenu = false;
            gridViewNotasReferenciadas.OptionsMenu.EnableGroupPanelMenu = false;
            gridViewNotasReferenciadas.OptionsView.ShowGroupPanel = false;
            gridViewNotasReferenciadas.KeyDown += new KeyEventHandler(gridViewNotasReferenciadas_KeyDown);
            // 
            // labelRemoverNota
            // 
            labelRemoverNota.Anchor = AnchorStyles.None;
            labelRemoverNota.Cursor = Cursors.Hand;
            labelRemoverNota.Font = new Font("Segoe WP", 9.25F);
            labelRemoverNota.ForeColor = Color.Gray;
            labelRemoverNota.Image = global::OBTETIX.Telas.Properties.Resources.IconRemoverGridCinza;
            labelRemoverNota.ImageAlign = ContentAlignment.MiddleLeft;
            labelRemoverNota.Location = new Point(819, 68);
            labelRemoverNota.Name = "labelRemoverNota";
            labelRemoverNota.Size = new Size(80, 16);
            labelRemoverNota.TabIndex = 31;
            labelRemoverNota.Text = "Remover";
            labelRemoverNota.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(labelRemoverNota, "Remover nota referênciada selecionada da NF-e");
            labelRemoverNota.Click += new EventHandler(labelRemoverNota_Click);
            // 
            // labelQtdNotas
            // 
            labelQtdNotas.Anchor = AnchorStyles.None;
            labelQtdNotas.Cursor = Cursors.Hand;
            labelQtdNotas.Font = new Font("Segoe WP", 9.25F);
            labelQtdNotas.ForeColor = Color.Gray;
            labelQtdNotas.ImageAlign = ContentAlignment.MiddleLeft;
            labelQtdNotas.Location = new Point(1, 66);
            labelQtdNotas.Name = "labelQtdNotas";
            labelQtdNotas.Size = new Size(77, 16);
            labelQtdNotas.TabIndex = 30;
            labelQtdNotas.Text = "0";
            labelQtdNotas.TextAlign = ContentAlignment.MiddleLeft;
            toolTip1.SetToolTip(labelQtdNotas, "Cadastrar nova informação adicional");
            labelQtdNotas.Visible = false;
            // 
            // labelNenhumaNotaReferenciada
            // 
            labelNenhumaNotaReferenciada.Font = new Font("Segoe WP", 10F);
            labelNenhumaNotaReferenciada.ForeColor = Color.IndianRed;
            labelNenhumaNotaReferenciada.Location = new Point(0, 0);
            labelNenhumaNotaReferenciada.Name = "labelNenhumaNotaReferenciada";
            labelNenhumaNotaReferenciada.Size = new Size(1000, 37);
            labelNenhumaNotaReferenciada.TabIndex = 29;
            labelNenhumaNotaReferenciada.Text = "Nenhuma nota referenciada";
            labelNenhumaNotaReferenciada.TextAlign = ContentAlignment.MiddleCenter;
            labelNenhumaNotaReferenciada.Visible = false;
            // 
            // labelRestaurarNotaReferenciadas
            // 
            labelRestaurarNotaReferenciadas.Anchor = AnchorStyles.None;
            labelRestaurarNotaReferenciadas.Cursor = Cursors.Hand;
            labelRestaurarNotaReferenciadas.Font = new Font("Segoe WP", 9.25F);
            labelRestaurarNotaReferenciadas.ForeColor = Color.FromArgb(192, 63, 66);
            labelRestaurarNotaReferenciadas.Image = global::OBTETIX.Telas.Properties.Resources.IconRestaurarVermelhoPng;
            labelRestaurarNotaReferenciadas.ImageAlign = ContentAlignment.MiddleLeft;
            labelRestaurarNotaReferenciadas.Location = new Point(725, 68);
            labelRestaurarNotaReferenciadas.Name = "labelRestaurarNotaReferenciadas";
            labelRestaurarNotaReferenciadas.Size = new Size(88, 16);
            labelRestaurarNotaReferenciadas.TabIndex = 27;
            labelRestaurarNotaReferenciadas.Text = "Restaurar";
            labelRestaurarNotaReferenciadas.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(labelRestaurarNotaReferenciadas, "Restaurar notas referenciadas originais");
            labelRestaurarNotaReferenciadas.Visible = false;
            labelRestaurarNotaReferenciadas.Click += new EventHandler(labelRestaurarNotaReferenciadas_Click);
            // 
            // labelAddNotaReferenciada
            // 
            labelAddNotaReferenciada.Anchor = AnchorStyles.None;
            labelAddNotaReferenciada.Cursor = Cursors.Hand;
            labelAddNotaReferenciada.Font = new Font("Segoe WP", 9.25F);
            labelAddNotaReferenciada.ForeColor = Color.FromArgb(41, 128, 185);
            labelAddNotaReferenciada.Image = global::OBTETIX.Telas.Properties.Resources.IconBuscarGrid;
            labelAddNotaReferenciada.ImageAlign = ContentAlignment.MiddleLeft;
            labelAddNotaReferenciada.Location = new Point(905, 68);
            labelAddNotaReferenciada.Name = "labelAddNotaReferenciada";
            labelAddNotaReferenciada.Size = new Size(92, 16);
            labelAddNotaReferenciada.TabIndex = 25;
            labelAddNotaReferenciada.Text = "Adicionar";
            labelAddNotaReferenciada.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(labelAddNotaReferenciada, "Adicionar notas referenciadas a esta devolução");
            labelAddNotaReferenciada.Click += new EventHandler(labelAddNotaReferenciada_Click);
            // 
            // xtraTabControlProdutosTotais
            // 
            xtraTabControlProdutosTotais.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            xtraTabControlProdutosTotais.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            xtraTabControlProdutosTotais.Dock = DockStyle.Fill;
            xtraTabControlProdutosTotais.Location = new Point(3, 265);
            xtraTabControlProdutosTotais.LookAndFeel.SkinName = "Office 2013";
            xtraTabControlProdutosTotais.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            xtraTabControlProdutosTotais.LookAndFeel.UseDefaultLookAndFeel = false;
            xtraTabControlProdutosTotais.Name = "xtraTabControlProdutosTotais";
            xtraTabControlProdutosTotais.PaintStyleName = "Skin";
            xtraTabControlProdutosTotais.SelectedTabPage = xtraTabPageProdutos;
            xtraTabControlProdutosTotais.Size = new Size(1002, 240);
            xtraTabControlProdutosTotais.TabIndex = 1;
            xtraTabControlProdutosTotais.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPageProdutos, xtraTabPageTotais });
            // 
            // xtraTabPageProdutos
            // 
            xtraTabPageProdutos.Appearance.Header.Font = new Font("Segoe WP", 10F);
            xtraTabPageProdutos.Appearance.Header.Options.UseFont = true;
            xtraTabPageProdutos.Controls.Add(panelInfoProdutos);
            xtraTabPageProdutos.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconProdutos;
            xtraTabPageProdutos.Name = "xtraTabPageProdutos";
            xtraTabPageProdutos.Size = new Size(998, 209);
            xtraTabPageProdutos.Text = "&Produtos";
            // 
            // panelInfoProdutos
            // 
            panelInfoProdutos.Controls.Add(panelGridProdutos);
            panelInfoProdutos.Controls.Add(panelCampoPesquisaProduto);
            panelInfoProdutos.Dock = DockStyle.Fill;
            panelInfoProdutos.Location = new Point(0, 0);
            panelInfoProdutos.Name = "panelInfoProdutos";
            panelInfoProdutos.Size = new Size(998, 209);
            panelInfoProdutos.TabIndex = 0;
            // 
            // panelGridProdutos
            // 
            panelGridProdutos.Controls.Add(gridControlProdutos);
            panelGridProdutos.Controls.Add(panelAdicionar);
            panelGridProdutos.Controls.Add(labelNadaEncontradoProduto);
            panelGridProdutos.Dock = DockStyle.Fill;
            panelGridProdutos.Location = new Point(0, 30);
            panelGridProdutos.Name = "panelGridProdutos";
            panelGridProdutos.Size = new Size(998, 179);
            panelGridProdutos.TabIndex = 27;
            // 
            // gridControlProdutos
            // 
            gridControlProdutos.Dock = DockStyle.Fill;
            gridControlProdutos.Location = new Point(0, 0);
            gridControlProdutos.MainView = gridViewProdutos;
            gridControlProdutos.Name = "gridControlProdutos";
            gridControlProdutos.Size = new Size(998, 160);
            gridControlProdutos.TabIndex = 23;
            gridControlProdutos.TabStop = false;
            gridControlProdutos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewProdutos, gridView1 });
            // 
            // gridViewProdutos
            // 
            gridViewProdutos.GridControl = gridControlProdutos;
            gridViewProdutos.Name = "gridViewProdutos";
            gridViewProdutos.OptionsMenu.EnableColumnMenu = false;
            gridViewProdutos.OptionsMenu.EnableFooterMenu = false;
            gridViewProdutos.OptionsMenu.EnableGroupPanelMenu = false;
            gridViewProdutos.OptionsView.ShowGroupPanel = false;
            gridViewProdutos.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(gridViewProdutos_RowClick);
            gridViewProdutos.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gridViewProdutos_RowCellStyle);
            gridViewProdutos.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(gridViewProdutos_MasterRowExpanded);
            gridViewProdutos.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gridViewProdutos_CellValueChanged);
            gridViewProdutos.KeyDown += new KeyEventHandler(gridViewProdutos_KeyDown);
            // 
            // gridView1
            // 
            gridView1.GridControl = gridControlProdutos;
            gridView1.Name = "gridView1";
            // 
            // panelAdicionar
            // 
            panelAdicionar.Controls.Add(labelAddProd);
            panelAdicionar.Dock = DockStyle.Bottom;
            panelAdicionar.Location = new Point(0, 160);
            panelAdicionar.Name = "panelAdicionar";
            panelAdicionar.Size = new Size(998, 19);
            panelAdicionar.TabIndex = 26;
            // 
            // labelAddProd
            // 
            labelAddProd.Cursor = Cursors.Hand;
            labelAddProd.Font = new Font("Segoe WP", 9.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            labelAddProd.ForeColor = Color.FromArgb(41, 128, 185);
            labelAddProd.Image = global::OBTETIX.Telas.Properties.Resources.IconBuscarGrid;
            labelAddProd.ImageAlign = ContentAlignment.MiddleLeft;
            labelAddProd.Location = new Point(895, 1);
            labelAddProd.Name = "labelAddProd";
            labelAddProd.Size = new Size(93, 16);
            labelAddProd.TabIndex = 25;
            labelAddProd.Text = "Adicionar";
            labelAddProd.TextAlign = ContentAlignment.MiddleRight;
            labelAddProd.Click += new EventHandler(labelAddProd_Click);
            // 
            // labelNadaEncontradoProduto
            // 
            labelNadaEncontradoProduto.AutoSize = true;
            labelNadaEncontradoProduto.Font = new Font("Segoe WP", 10F);
            labelNadaEncontradoProduto.ForeColor = Color.IndianRed;
            labelNadaEncontradoProduto.Location = new Point(3, 0);
            labelNadaEncontradoProduto.Name = "labelNadaEncontradoProduto";
            labelNadaEncontradoProduto.Size = new Size(149, 19);
            labelNadaEncontradoProduto.TabIndex = 25;
            labelNadaEncontradoProduto.Text = "Nada encontrado para:";
            labelNadaEncontradoProduto.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panelCampoPesquisaProduto
            // 
            panelCampoPesquisaProduto.Controls.Add(textBoxBuscarProdutos);
            panelCampoPesquisaProduto.Dock = DockStyle.Top;
            panelCampoPesquisaProduto.Location = new Point(0, 0);
            panelCampoPesquisaProduto.Name = "panelCampoPesquisaProduto";
            panelCampoPesquisaProduto.Size = new Size(998, 30);
            panelCampoPesquisaProduto.TabIndex = 26;
            // 
            // textBoxBuscarProdutos
            // 
            textBoxBuscarProdutos.Font = new Font("Segoe WP", 9F);
            textBoxBuscarProdutos.Location = new Point(3, 3);
            textBoxBuscarProdutos.Name = "textBoxBuscarProdutos";
            textBoxBuscarProdutos.Size = new Size(988, 23);
            textBoxBuscarProdutos.TabIndex = 24;
            textBoxBuscarProdutos.TextChanged += new EventHandler(textBoxBuscarProdutos_TextChanged);
            // 
            // xtraTabPageTotais
            // 
            xtraTabPageTotais.Appearance.Header.Font = new Font("Segoe WP", 10F);
            xtraTabPageTotais.Appearance.Header.Options.UseFont = true;
            xtraTabPageTotais.BackgroundImageLayout = ImageLayout.None;
            xtraTabPageTotais.Controls.Add(panelInfoTotais);
            xtraTabPageTotais.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconTotais;
            xtraTabPageTotais.Name = "xtraTabPageTotais";
            xtraTabPageTotais.Size = new Size(998, 209);
            xtraTabPageTotais.Text = "&Totais";
            xtraTabPageTotais.TooltipIconType = DevExpress.Utils.ToolTipIconType.Asterisk;
            // 
            // panelInfoTotais
            // 
            panelInfoTotais.Controls.Add(groupBoxVIPI);
            panelInfoTotais.Controls.Add(groupBoxVIcmsST);
            panelInfoTotais.Controls.Add(groupBoxVBCIcmsST);
            panelInfoTotais.Controls.Add(groupBoxTotaisVIcms);
            panelInfoTotais.Controls.Add(groupBoxTotaisVBCIcms);
            panelInfoTotais.Controls.Add(groupBoxTotaisValorNota);
            panelInfoTotais.Controls.Add(groupBoxTotaisValorProduto);
            panelInfoTotais.Controls.Add(groupBoxDescontos);
            panelInfoTotais.Controls.Add(groupBoxTotaisOutrasDespesas);
            panelInfoTotais.Controls.Add(groupBoxTotaisFrete);
            panelInfoTotais.Dock = DockStyle.Fill;
            panelInfoTotais.Font = new Font("Segoe WP", 10F);
            panelInfoTotais.Location = new Point(0, 0);
            panelInfoTotais.Name = "panelInfoTotais";
            panelInfoTotais.Size = new Size(998, 209);
            panelInfoTotais.TabIndex = 1;
            // 
            // groupBoxVIPI
            // 
            groupBoxVIPI.Controls.Add(numericVIPI);
            groupBoxVIPI.Font = new Font("Segoe WP", 10F);
            groupBoxVIPI.Location = new Point(770, 71);
            groupBoxVIPI.Name = "groupBoxVIPI";
            groupBoxVIPI.Size = new Size(132, 60);
            groupBoxVIPI.TabIndex = 96;
            groupBoxVIPI.TabStop = false;
            groupBoxVIPI.Text = "Valor IPI";
            // 
            // numericVIPI
            // 
            numericVIPI.DecimalPlaces = 2;
            numericVIPI.Dock = DockStyle.Fill;
            numericVIPI.Enabled = false;
            numericVIPI.Font = new Font("Segoe UI Symbol", 10F);
            numericVIPI.Location = new Point(3, 21);
            numericVIPI.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            numericVIPI.Name = "numericVIPI";
            numericVIPI.Size = new Size(126, 25);
            numericVIPI.TabIndex = 0;
            numericVIPI.TextAlign = HorizontalAlignment.Right;
            // 
            // groupBoxVIcmsST
            // 
            groupBoxVIcmsST.Controls.Add(numericVIcmsST);
            groupBoxVIcmsST.Font = new Font("Segoe WP", 10F);
            groupBoxVIcmsST.Location = new Point(606, 71);
            groupBoxVIcmsST.Name = "groupBoxVIcmsST";
            groupBoxVIcmsST.Size = new Size(132, 60);
            groupBoxVIcmsST.TabIndex = 95;
            groupBoxVIcmsST.TabStop = false;
            groupBoxVIcmsST.Text = "Valor Icms ST";
            // 
            // numericVIcmsST
            // 
            numericVIcmsST.DecimalPlaces = 2;
            numericVIcmsST.Dock = DockStyle.Fill;
            numericVIcmsST.Enabled = false;
            numericVIcmsST.Font = new Font("Segoe UI Symbol", 10F);
            numericVIcmsST.Location = new Point(3, 21);
            numericVIcmsST.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            numericVIcmsST.Name = "numericVIcmsST";
            numericVIcmsST.Size = new Size(126, 25);
            numericVIcmsST.TabIndex = 0;
            numericVIcmsST.TextAlign = HorizontalAlignment.Right;
            // 
            // groupBoxVBCIcmsST
            // 
            groupBoxVBCIcmsST.Controls.Add(numericVBCIcmsST);
            groupBoxVBCIcmsST.Font = new Font("Segoe WP", 10F);
            groupBoxVBCIcmsST.Location = new Point(441, 71);
            groupBoxVBCIcmsST.Name = "groupBoxVBCIcmsST";
            groupBoxVBCIcmsST.Size = new Size(132, 60);
            groupBoxVBCIcmsST.TabIndex = 94;
            groupBoxVBCIcmsST.TabStop = false;
            groupBoxVBCIcmsST.Text = "Valor BC. Icms ST";
            // 
            // numericVBCIcmsST
            // 
            numericVBCIcmsST.DecimalPlaces = 2;
            numericVBCIcmsST.Dock = DockStyle.Fill;
            numericVBCIcmsST.Enabled = false;
            numericVBCIcmsST.Font = new Font("Segoe UI Symbol", 10F);
            numericVBCIcmsST.Location = new Point(3, 21);
            numericVBCIcmsST.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            numericVBCIcmsST.Name = "numericVBCIcmsST";
            numericVBCIcmsST.Size = new Size(126, 25);
            numericVBCIcmsST.TabIndex = 0;
            numericVBCIcmsST.TextAlign = HorizontalAlignment.Right;
            // 
            // groupBoxTotaisVIcms
            // 
            groupBoxTotaisVIcms.Controls.Add(numericTotaisVIcms);
            groupBoxTotaisVIcms.Font = new Font("Segoe WP", 10F);
            groupBoxTotaisVIcms.Location = new Point(276, 71);
            groupBoxTotaisVIcms.Name = "groupBoxTotaisVIcms";
            groupBoxTotaisVIcms.Size = new Size(132, 60);
            groupBoxTotaisVIcms.TabIndex = 93;
            groupBoxTotaisVIcms.TabStop = false;
            groupBoxTotaisVIcms.Text = "Valor Icms";
            // 
            // numericTotaisVIcms
            // 
            numericTotaisVIcms.DecimalPlaces = 2;
            numericTotaisVIcms.Dock = DockStyle.Fill;
            numericTotaisVIcms.Enabled = false;
            numericTotaisVIcms.Font = new Font("Segoe UI Symbol", 10F);
            numericTotaisVIcms.Location = new Point(3, 21);
            numericTotaisVIcms.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            numericTotaisVIcms.Name = "numericTotaisVIcms";
            numericTotaisVIcms.Size = new Size(126, 25);
            numericTotaisVIcms.TabIndex = 0;
            numericTotaisVIcms.TextAlign = HorizontalAlignment.Right;
            // 
            // groupBoxTotaisVBCIcms
            // 
            groupBoxTotaisVBCIcms.Controls.Add(numericTotaisVBCIcms);
            groupBoxTotaisVBCIcms.Font = new Font("Segoe WP", 10F);
            groupBoxTotaisVBCIcms.Location = new Point(110, 71);
            groupBoxTotaisVBCIcms.Name = "groupBoxTotaisVBCIcms";
            groupBoxTotaisVBCIcms.Size = new Size(132, 60);
            groupBoxTotaisVBCIcms.TabIndex = 92;
            groupBoxTotaisVBCIcms.TabStop = false;
            groupBoxTotaisVBCIcms.Text = "Valor BC. Icms";
            // 
            // numericTotaisVBCIcms
            // 
            numericTotaisVBCIcms.DecimalPlaces = 2;
            numericTotaisVBCIcms.Dock = DockStyle.Fill;
            numericTotaisVBCIcms.Enabled = false;
            numericTotaisVBCIcms.Font = new Font("Segoe UI Symbol", 10F);
            numericTotaisVBCIcms.Location = new Point(3, 21);
            numericTotaisVBCIcms.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            numericTotaisVBCIcms.Name = "numericTotaisVBCIcms";
            numericTotaisVBCIcms.Size = new Size(126, 25);
            numericTotaisVBCIcms.TabIndex = 0;
            numericTotaisVBCIcms.TextAlign = HorizontalAlignment.Right;
            // 
            // groupBoxTotaisValorNota
            // 
            groupBoxTotaisValorNota.Controls.Add(numericTotaisValorNota);
            groupBoxTotaisValorNota.Font = new Font("Segoe WP", 10F);
            groupBoxTotaisValorNota.Location = new Point(770, 11);
            groupBoxTotaisValorNota.Name = "groupBoxTotaisValorNota";
            groupBoxTotaisValorNota.Size = new Size(132, 60);
            groupBoxTotaisValorNota.TabIndex = 91;
            groupBoxTotaisValorNota.TabStop = false;
            groupBoxTotaisValorNota.Text = "Valor Nota";
            // 
            // numericTotaisValorNota
            // 
            numericTotaisValorNota.DecimalPlaces = 2;
            numericTotaisValorNota.Dock = DockStyle.Fill;
            numericTotaisValorNota.Enabled = false;
            numericTotaisValorNota.Font = new Font("Segoe UI Symbol", 10F);
            numericTotaisValorNota.Location = new Point(3, 21);
            numericTotaisValorNota.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            numericTotaisValorNota.Name = "numericTotaisValorNota";
            numericTotaisValorNota.Size = new Size(126, 25);
            numericTotaisValorNota.TabIndex = 0;
            numericTotaisValorNota.TextAlign = HorizontalAlignment.Right;
            // 
            // groupBoxTotaisValorProduto
            // 
            groupBoxTotaisValorProduto.Controls.Add(numericTotaisValorProduto);
            groupBoxTotaisValorProduto.Font = new Font("Segoe WP", 10F);
            groupBoxTotaisValorProduto.Location = new Point(606, 11);
            groupBoxTotaisValorProduto.Name = "groupBoxTotaisValorProduto";
            groupBoxTotaisValorProduto.Size = new Size(132, 60);
            groupBoxTotaisValorProduto.TabIndex = 90;
            groupBoxTotaisValorProduto.TabStop = false;
            groupBoxTotaisValorProduto.Text = "Valor Produto";
            // 
            // numericTotaisValorProduto
            // 
            numericTotaisValorProduto.DecimalPlaces = 2;
            numericTotaisValorProduto.Dock = DockStyle.Fill;
            numericTotaisValorProduto.Enabled = false;
            numericTotaisValorProduto.Font = new Font("Segoe UI Symbol", 10F);
            numericTotaisValorProduto.Location = new Point(3, 21);
            numericTotaisValorProduto.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            numericTotaisValorProduto.Name = "numericTotaisValorProduto";
            numericTotaisValorProduto.Size = new Size(126, 25);
            numericTotaisValorProduto.TabIndex = 0;
            numericTotaisValorProduto.TextAlign = HorizontalAlignment.Right;
            // 
            // groupBoxDescontos
            // 
            groupBoxDescontos.Controls.Add(numericTotaisDesconto);
            groupBoxDescontos.Font = new Font("Segoe WP", 10F);
            groupBoxDescontos.Location = new Point(441, 11);
            groupBoxDescontos.Name = "groupBoxDescontos";
            groupBoxDescontos.Size = new Size(132, 60);
            groupBoxDescontos.TabIndex = 89;
            groupBoxDescontos.TabStop = false;
            groupBoxDescontos.Text = "Desconto";
            // 
            // numericTotaisDesconto
            // 
            numericTotaisDesconto.DecimalPlaces = 2;
            numericTotaisDesconto.Dock = DockStyle.Fill;
            numericTotaisDesconto.Font = new Font("Segoe UI Symbol", 10F);
            numericTotaisDesconto.Location = new Point(3, 21);
            numericTotaisDesconto.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            numericTotaisDesconto.Name = "numericTotaisDesconto";
            numericTotaisDesconto.Size = new Size(126, 25);
            numericTotaisDesconto.TabIndex = 0;
            numericTotaisDesconto.TextAlign = HorizontalAlignment.Right;
            numericTotaisDesconto.ValueChanged += new EventHandler(numericTotaisDesconto_ValueChanged);
            // 
            // groupBoxTotaisOutrasDespesas
            // 
            groupBoxTotaisOutrasDespesas.Controls.Add(numericTotaisOutrasDespesas);
            groupBoxTotaisOutrasDespesas.Font = new Font("Segoe WP", 10F);
            groupBoxTotaisOutrasDespesas.Location = new Point(276, 11);
            groupBoxTotaisOutrasDespesas.Name = "groupBoxTotaisOutrasDespesas";
            groupBoxTotaisOutrasDespesas.Size = new Size(132, 60);
            groupBoxTotaisOutrasDespesas.TabIndex = 88;
            groupBoxTotaisOutrasDespesas.TabStop = false;
            groupBoxTotaisOutrasDespesas.Text = "Outras Despesas";
            // 
            // numericTotaisOutrasDespesas
            // 
            numericTotaisOutrasDespesas.DecimalPlaces = 2;
            numericTotaisOutrasDespesas.Dock = DockStyle.Fill;
            numericTotaisOutrasDespesas.Font = new Font("Segoe UI Symbol", 10F);
            numericTotaisOutrasDespesas.Location = new Point(3, 21);
            numericTotaisOutrasDespesas.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            numericTotaisOutrasDespesas.Name = "numericTotaisOutrasDespesas";
            numericTotaisOutrasDespesas.Size = new Size(126, 25);
            numericTotaisOutrasDespesas.TabIndex = 0;
            numericTotaisOutrasDespesas.TextAlign = HorizontalAlignment.Right;
            numericTotaisOutrasDespesas.ValueChanged += new EventHandler(numericTotaisOutrasDespesas_ValueChanged);
            // 
            // groupBoxTotaisFrete
            // 
            groupBoxTotaisFrete.Controls.Add(numericTotaisFrete);
            groupBoxTotaisFrete.Font = new Font("Segoe WP", 10F);
            groupBoxTotaisFrete.Location = new Point(110, 11);
            groupBoxTotaisFrete.Name = "groupBoxTotaisFrete";
            groupBoxTotaisFrete.Size = new Size(132, 60);
            groupBoxTotaisFrete.TabIndex = 87;
            groupBoxTotaisFrete.TabStop = false;
            groupBoxTotaisFrete.Text = "Frete";
            // 
            // numericTotaisFrete
            // 
            numericTotaisFrete.DecimalPlaces = 2;
            numericTotaisFrete.Dock = DockStyle.Fill;
            numericTotaisFrete.Enabled = false;
            numericTotaisFrete.Font = new Font("Segoe UI Symbol", 10F);
            numericTotaisFrete.Location = new Point(3, 21);
            numericTotaisFrete.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            numericTotaisFrete.Name = "numericTotaisFrete";
            numericTotaisFrete.Size = new Size(126, 25);
            numericTotaisFrete.TabIndex = 0;
            numericTotaisFrete.TextAlign = HorizontalAlignment.Right;
            numericTotaisFrete.ValueChanged += new EventHandler(numericTotaisFrete_ValueChanged);
            numericTotaisFrete.Validating += new CancelEventHandler(numericTotaisFrete_Validating);
            // 
            // xtraTabControlCab
            // 
            xtraTabControlCab.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            xtraTabControlCab.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            xtraTabControlCab.Dock = DockStyle.Fill;
            xtraTabControlCab.Location = new Point(3, 64);
            xtraTabControlCab.LookAndFeel.SkinName = "Office 2013";
            xtraTabControlCab.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            xtraTabControlCab.LookAndFeel.UseDefaultLookAndFeel = false;
            xtraTabControlCab.Name = "xtraTabControlCab";
            xtraTabControlCab.PaintStyleName = "Skin";
            xtraTabControlCab.SelectedTabPage = xtraTabPageEmissao;
            xtraTabControlCab.Size = new Size(1002, 195);
            xtraTabControlCab.TabIndex = 0;
            xtraTabControlCab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPageEmissao, xtraTabPageEmitente, xtraTabPageDestinatario, xtraTabPageTransporte, xtraTabPageCobranca });
            xtraTabControlCab.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(xtraTabControlCab_SelectedPageChanged);
            // 
            // xtraTabPageEmissao
            // 
            xtraTabPageEmissao.Appearance.Header.Font = new Font("Segoe WP", 10F);
            xtraTabPageEmissao.Appearance.Header.Options.UseFont = true;
            xtraTabPageEmissao.Controls.Add(groupBoxDescFormaPagamento);
            xtraTabPageEmissao.Controls.Add(labelIndicadorDestinoOperacao);
            xtraTabPageEmissao.Controls.Add(comboBoxIndicacaoDestinoOperacao);
            xtraTabPageEmissao.Controls.Add(groupBoxDadosIntermed);
            xtraTabPageEmissao.Controls.Add(labelIndPress);
            xtraTabPageEmissao.Controls.Add(comboBoxIndPres);
            xtraTabPageEmissao.Controls.Add(labelIndicadorIntermediador);
            xtraTabPageEmissao.Controls.Add(comboBoxIndicadorIntermediador);
            xtraTabPageEmissao.Controls.Add(labelFinalidade);
            xtraTabPageEmissao.Controls.Add(labelTpOperacao);
            xtraTabPageEmissao.Controls.Add(comboBoxFinalidade);
            xtraTabPageEmissao.Controls.Add(labelFrmPag);
            xtraTabPageEmissao.Controls.Add(comboBoxFrmPag);
            xtraTabPageEmissao.Controls.Add(groupBoxNaturezaOp);
            xtraTabPageEmissao.Controls.Add(comboBoxTipoOperacao);
            xtraTabPageEmissao.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconEditGrid;
            xtraTabPageEmissao.Name = "xtraTabPageEmissao";
            xtraTabPageEmissao.Size = new Size(998, 164);
            xtraTabPageEmissao.Text = "Emissão";
            // 
            // groupBoxDescFormaPagamento
            // 
            groupBoxDescFormaPagamento.Controls.Add(panel5);
            groupBoxDescFormaPagamento.Enabled = false;
            groupBoxDescFormaPagamento.Font = new Font("Segoe WP", 8F);
            groupBoxDescFormaPagamento.Location = new Point(16, 96);
            groupBoxDescFormaPagamento.Name = "groupBoxDescFormaPagamento";
            groupBoxDescFormaPagamento.Size = new Size(242, 53);
            groupBoxDescFormaPagamento.TabIndex = 37;
            groupBoxDescFormaPagamento.TabStop = false;
            groupBoxDescFormaPagamento.Text = "Descrição forma de pagamento";
            // 
            // panel5
            // 
            panel5.Controls.Add(textBoxDescFormaPagamento);
            panel5.Location = new Point(8, 20);
            panel5.Name = "panel5";
            panel5.Size = new Size(230, 23);
            panel5.TabIndex = 2;
            // 
            // textBoxDescFormaPagamento
            // 
            textBoxDescFormaPagamento.AutoCompleteMode = AutoCompleteMode.Suggest;
            textBoxDescFormaPagamento.AutoCompleteSource = AutoCompleteSource.CustomSource;
            textBoxDescFormaPagamento.Dock = DockStyle.Fill;
            textBoxDescFormaPagamento.Font = new Font("Segoe WP", 9F);
            textBoxDescFormaPagamento.Location = new Point(0, 0);
            textBoxDescFormaPagamento.MaxLength = 60;
            textBoxDescFormaPagamento.Name = "textBoxDescFormaPagamento";
            textBoxDescFormaPagamento.Size = new Size(230, 23);
            textBoxDescFormaPagamento.TabIndex = 18;
            // 
            // labelIndicadorDestinoOperacao
            // 
            labelIndicadorDestinoOperacao.AutoSize = true;
            labelIndicadorDestinoOperacao.Font = new Font("Segoe WP", 8.75F);
            labelIndicadorDestinoOperacao.Location = new Point(519, 48);
            labelIndicadorDestinoOperacao.Name = "labelIndicadorDestinoOperacao";
            labelIndicadorDestinoOperacao.Size = new Size(137, 16);
            labelIndicadorDestinoOperacao.TabIndex = 36;
            labelIndicadorDestinoOperacao.Text = "Indicador dest. operação";
            // 
            // comboBoxIndicacaoDestinoOperacao
            // 
            comboBoxIndicacaoDestinoOperacao.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxIndicacaoDestinoOperacao.Font = new Font("Segoe WP", 8F);
            comboBoxIndicacaoDestinoOperacao.FormattingEnabled = true;
            comboBoxIndicacaoDestinoOperacao.Location = new Point(522, 65);
            comboBoxIndicacaoDestinoOperacao.Name = "comboBoxIndicacaoDestinoOperacao";
            comboBoxIndicacaoDestinoOperacao.Size = new Size(213, 23);
            comboBoxIndicacaoDestinoOperacao.TabIndex = 35;
            // 
            // groupBoxDadosIntermed
            // 
            groupBoxDadosIntermed.Controls.Add(panel3);
            groupBoxDadosIntermed.Controls.Add(panelIncluir);
            groupBoxDadosIntermed.Enabled = false;
            groupBoxDadosIntermed.Font = new Font("Segoe WP", 8F);
            groupBoxDadosIntermed.Location = new Point(266, 96);
            groupBoxDadosIntermed.Name = "groupBoxDadosIntermed";
            groupBoxDadosIntermed.Size = new Size(728, 53);
            groupBoxDadosIntermed.TabIndex = 34;
            groupBoxDadosIntermed.TabStop = false;
            groupBoxDadosIntermed.Text = "Informações do Intermediador";
            // 
            // panel3
            // 
            panel3.Controls.Add(labelInfoIndicador);
            panel3.Controls.Add(textBoxIndicadorIntermediador);
            panel3.Controls.Add(label5);
            panel3.Location = new Point(244, 20);
            panel3.Name = "panel3";
            panel3.Size = new Size(230, 23);
            panel3.TabIndex = 3;
            // 
            // labelInfoIndicador
            // 
            labelInfoIndicador.BackColor = SystemColors.Window;
            labelInfoIndicador.Font = new Font("Segoe WP", 8F);
            labelInfoIndicador.Location = new Point(2, 1);
            labelInfoIndicador.Name = "labelInfoIndicador";
            labelInfoIndicador.Size = new Size(70, 21);
            labelInfoIndicador.TabIndex = 1;
            labelInfoIndicador.Text = "Identificador:";
            labelInfoIndicador.TextAlign = ContentAlignment.MiddleLeft;
            toolTip1.SetToolTip(labelInfoIndicador, "Identificador cadastrado no intermediador");
            // 
            // textBoxIndicadorIntermediador
            // 
            textBoxIndicadorIntermediador.AutoCompleteMode = AutoCompleteMode.Suggest;
            textBoxIndicadorIntermediador.AutoCompleteSource = AutoCompleteSource.CustomSource;
            textBoxIndicadorIntermediador.Dock = DockStyle.Fill;
            textBoxIndicadorIntermediador.Enabled = false;
            textBoxIndicadorIntermediador.Font = new Font("Segoe WP", 9F);
            textBoxIndicadorIntermediador.Location = new Point(71, 0);
            textBoxIndicadorIntermediador.MaxLength = 60;
            textBoxIndicadorIntermediador.Name = "textBoxIndicadorIntermediador";
            textBoxIndicadorIntermediador.Size = new Size(159, 23);
            textBoxIndicadorIntermediador.TabIndex = 0;
            // 
            // label5
            // 
            label5.BackColor = Color.White;
            label5.BorderStyle = BorderStyle.FixedSingle;
            label5.Dock = DockStyle.Left;
            label5.Font = new Font("Segoe WP", 8F);
            label5.Location = new Point(0, 0);
            label5.Name = "label5";
            label5.Size = new Size(71, 23);
            label5.TabIndex = 17;
            label5.Text = "CNPJ";
            label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panelIncluir
            // 
            panelIncluir.Controls.Add(labelCNPJIntermed);
            panelIncluir.Controls.Add(maskedTextBoxCNPJIntermed);
            panelIncluir.Controls.Add(label3);
            panelIncluir.Location = new Point(8, 20);
            panelIncluir.Name = "panelIncluir";
            panelIncluir.Size = new Size(230, 23);
            panelIncluir.TabIndex = 2;
            // 
            // labelCNPJIntermed
            // 
            labelCNPJIntermed.BackColor = SystemColors.Window;
            labelCNPJIntermed.Font = new Font("Segoe WP", 8F);
            labelCNPJIntermed.Location = new Point(2, 1);
            labelCNPJIntermed.Name = "labelCNPJIntermed";
            labelCNPJIntermed.Size = new Size(37, 20);
            labelCNPJIntermed.TabIndex = 1;
            labelCNPJIntermed.Text = "CNPJ:";
            labelCNPJIntermed.TextAlign = ContentAlignment.MiddleLeft;
            toolTip1.SetToolTip(labelCNPJIntermed, "CNPJ do Intermediador da Transação (agenciador, plataforma de delivery, marketplace e similar) de serviços e de negócios");
            // 
            // maskedTextBoxCNPJIntermed
            // 
            maskedTextBoxCNPJIntermed.Dock = DockStyle.Fill;
            maskedTextBoxCNPJIntermed.Enabled = false;
            maskedTextBoxCNPJIntermed.Font = new Font("Segoe WP", 9F);
            maskedTextBoxCNPJIntermed.Location = new Point(38, 0);
            maskedTextBoxCNPJIntermed.Mask = "##,###,###/####-##";
            maskedTextBoxCNPJIntermed.Name = "maskedTextBoxCNPJIntermed";
            maskedTextBoxCNPJIntermed.Size = new Size(192, 23);
            maskedTextBoxCNPJIntermed.TabIndex = 35;
            // 
            // label3
            // 
            label3.BackColor = Color.White;
            label3.BorderStyle = BorderStyle.FixedSingle;
            label3.Dock = DockStyle.Left;
            label3.Font = new Font("Segoe WP", 8F);
            label3.Location = new Point(0, 0);
            label3.Name = "label3";
            label3.Size = new Size(38, 23);
            label3.TabIndex = 17;
            label3.Text = "CNPJ";
            label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelIndPress
            // 
            labelIndPress.AutoSize = true;
            labelIndPress.Font = new Font("Segoe WP", 8.75F);
            labelIndPress.ImageAlign = ContentAlignment.MiddleLeft;
            labelIndPress.Location = new Point(267, 3);
            labelIndPress.Name = "labelIndPress";
            labelIndPress.Size = new Size(123, 16);
            labelIndPress.TabIndex = 33;
            labelIndPress.Text = "Indicador de Presença";
            // 
            // comboBoxIndPres
            // 
            comboBoxIndPres.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxIndPres.Font = new Font("Segoe WP", 8F);
            comboBoxIndPres.FormattingEnabled = true;
            comboBoxIndPres.Location = new Point(266, 22);
            comboBoxIndPres.Name = "comboBoxIndPres";
            comboBoxIndPres.Size = new Size(238, 23);
            comboBoxIndPres.TabIndex = 32;
            comboBoxIndPres.SelectedIndexChanged += new EventHandler(comboBoxIndPres_SelectedIndexChanged);
            // 
            // labelIndicadorIntermediador
            // 
            labelIndicadorIntermediador.AutoSize = true;
            labelIndicadorIntermediador.Font = new Font("Segoe WP", 8.75F);
            labelIndicadorIntermediador.ImageAlign = ContentAlignment.MiddleLeft;
            labelIndicadorIntermediador.Location = new Point(267, 44);
            labelIndicadorIntermediador.Name = "labelIndicadorIntermediador";
            labelIndicadorIntermediador.Size = new Size(134, 16);
            labelIndicadorIntermediador.TabIndex = 31;
            labelIndicadorIntermediador.Text = "Indicador Intermediador";
            // 
            // comboBoxIndicadorIntermediador
            // 
            comboBoxIndicadorIntermediador.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxIndicadorIntermediador.Font = new Font("Segoe WP", 8F);
            comboBoxIndicadorIntermediador.FormattingEnabled = true;
            comboBoxIndicadorIntermediador.Location = new Point(266, 62);
            comboBoxIndicadorIntermediador.Name = "comboBoxIndicadorIntermediador";
            comboBoxIndicadorIntermediador.Size = new Size(238, 23);
            comboBoxIndicadorIntermediador.TabIndex = 30;
            comboBoxIndicadorIntermediador.SelectedIndexChanged += new EventHandler(comboBoxIndicadorIntermediador_SelectedIndexChanged);
            // 
            // labelFinalidade
            // 
            labelFinalidade.AutoSize = true;
            labelFinalidade.Font = new Font("Segoe WP", 8.75F);
            labelFinalidade.Location = new Point(15, 5);
            labelFinalidade.Name = "labelFinalidade";
            labelFinalidade.Size = new Size(61, 16);
            labelFinalidade.TabIndex = 25;
            labelFinalidade.Text = "Finalidade";
            // 
            // labelTpOperacao
            // 
            labelTpOperacao.AutoSize = true;
            labelTpOperacao.Font = new Font("Segoe WP", 8.75F);
            labelTpOperacao.Location = new Point(519, 5);
            labelTpOperacao.Name = "labelTpOperacao";
            labelTpOperacao.Size = new Size(100, 16);
            labelTpOperacao.TabIndex = 27;
            labelTpOperacao.Text = "Tipo de Operação";
            // 
            // comboBoxFinalidade
            // 
            comboBoxFinalidade.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxFinalidade.Font = new Font("Segoe WP", 8F);
            comboBoxFinalidade.FormattingEnabled = true;
            comboBoxFinalidade.Location = new Point(18, 22);
            comboBoxFinalidade.Name = "comboBoxFinalidade";
            comboBoxFinalidade.Size = new Size(238, 23);
            comboBoxFinalidade.TabIndex = 23;
            // 
            // labelFrmPag
            // 
            labelFrmPag.AutoSize = true;
            labelFrmPag.Font = new Font("Segoe WP", 8.75F);
            labelFrmPag.Location = new Point(15, 44);
            labelFrmPag.Name = "labelFrmPag";
            labelFrmPag.Size = new Size(119, 16);
            labelFrmPag.TabIndex = 27;
            labelFrmPag.Text = "Forma de Pagamento";
            // 
            // comboBoxFrmPag
            // 
            comboBoxFrmPag.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxFrmPag.Font = new Font("Segoe WP", 8F);
            comboBoxFrmPag.FormattingEnabled = true;
            comboBoxFrmPag.Location = new Point(18, 62);
            comboBoxFrmPag.Name = "comboBoxFrmPag";
            comboBoxFrmPag.Size = new Size(238, 23);
            comboBoxFrmPag.TabIndex = 24;
            comboBoxFrmPag.SelectedValueChanged += new EventHandler(comboBoxFrmPag_SelectedValueChanged);
            // 
            // groupBoxNaturezaOp
            // 
            groupBoxNaturezaOp.Controls.Add(labelBuscarNatOp);
            groupBoxNaturezaOp.Controls.Add(toggleSwitchTransferencia);
            groupBoxNaturezaOp.Controls.Add(labelCadastrarNatOp);
            groupBoxNaturezaOp.Controls.Add(textBoxNatOp);
            groupBoxNaturezaOp.Font = new Font("Segoe WP", 10F);
            groupBoxNaturezaOp.Location = new Point(743, 8);
            groupBoxNaturezaOp.Name = "groupBoxNaturezaOp";
            groupBoxNaturezaOp.Size = new Size(251, 92);
            groupBoxNaturezaOp.TabIndex = 28;
            groupBoxNaturezaOp.TabStop = false;
            groupBoxNaturezaOp.Text = "Natureza de operação";
            // 
            // labelBuscarNatOp
            // 
            labelBuscarNatOp.BackColor = SystemColors.Window;
            labelBuscarNatOp.Cursor = Cursors.Hand;
            labelBuscarNatOp.Font = new Font("Segoe WP", 11F);
            labelBuscarNatOp.ForeColor = Color.FromArgb(41, 128, 185);
            labelBuscarNatOp.Image = global::OBTETIX.Telas.Properties.Resources.IconBuscarGrid;
            labelBuscarNatOp.Location = new Point(193, 28);
            labelBuscarNatOp.Margin = new Padding(2, 0, 2, 0);
            labelBuscarNatOp.Name = "labelBuscarNatOp";
            labelBuscarNatOp.Size = new Size(24, 20);
            labelBuscarNatOp.TabIndex = 29;
            labelBuscarNatOp.TextAlign = ContentAlignment.MiddleRight;
            labelBuscarNatOp.Click += new EventHandler(labelNatOp_Click);
            // 
            // toggleSwitchTransferencia
            // 
            toggleSwitchTransferencia.Enabled = false;
            toggleSwitchTransferencia.Location = new Point(4, 54);
            toggleSwitchTransferencia.Margin = new Padding(2);
            toggleSwitchTransferencia.Name = "toggleSwitchTransferencia";
            toggleSwitchTransferencia.Properties.Appearance.Font = new Font("Segoe WP", 9F);
            toggleSwitchTransferencia.Properties.Appearance.Options.UseBackColor = true;
            toggleSwitchTransferencia.Properties.Appearance.Options.UseBorderColor = true;
            toggleSwitchTransferencia.Properties.Appearance.Options.UseFont = true;
            toggleSwitchTransferencia.Properties.Appearance.Options.UseForeColor = true;
            toggleSwitchTransferencia.Properties.LookAndFeel.SkinMaskColor = Color.Lime;
            toggleSwitchTransferencia.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            toggleSwitchTransferencia.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            toggleSwitchTransferencia.Properties.OffText = "Não é uma transferência";
            toggleSwitchTransferencia.Properties.OnText = "É uma transferência";
            toggleSwitchTransferencia.RightToLeft = RightToLeft.Yes;
            toggleSwitchTransferencia.ShowToolTips = false;
            toggleSwitchTransferencia.Size = new Size(214, 26);
            toolTipTitleItem1.Text = "Transferência";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Apenas Emitente e Destinatário com a mesma raiz do CNPJ podem emitir uma nota de transferência.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            toggleSwitchTransferencia.SuperTip = superToolTip1;
            toggleSwitchTransferencia.TabIndex = 41;
            toggleSwitchTransferencia.TabStop = false;
            // 
            // labelCadastrarNatOp
            // 
            labelCadastrarNatOp.Cursor = Cursors.Hand;
            labelCadastrarNatOp.Font = new Font("Segoe WP", 11F);
            labelCadastrarNatOp.ForeColor = Color.FromArgb(41, 128, 185);
            labelCadastrarNatOp.Image = global::OBTETIX.Telas.Properties.Resources.IconAddGrid;
            labelCadastrarNatOp.ImageAlign = ContentAlignment.MiddleLeft;
            labelCadastrarNatOp.Location = new Point(223, 25);
            labelCadastrarNatOp.Margin = new Padding(2, 0, 2, 0);
            labelCadastrarNatOp.Name = "labelCadastrarNatOp";
            labelCadastrarNatOp.Size = new Size(24, 20);
            labelCadastrarNatOp.TabIndex = 26;
            labelCadastrarNatOp.TextAlign = ContentAlignment.MiddleRight;
            labelCadastrarNatOp.Click += new EventHandler(labelCadastrarNatOp_Click);
            // 
            // textBoxNatOp
            // 
            textBoxNatOp.Enabled = false;
            textBoxNatOp.Font = new Font("Segoe WP", 10F);
            textBoxNatOp.Location = new Point(6, 24);
            textBoxNatOp.MaxLength = 60;
            textBoxNatOp.Name = "textBoxNatOp";
            textBoxNatOp.Size = new Size(212, 25);
            textBoxNatOp.TabIndex = 14;
            textBoxNatOp.Validating += new CancelEventHandler(textBoxNatOp_Validating);
            // 
            // comboBoxTipoOperacao
            // 
            comboBoxTipoOperacao.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxTipoOperacao.Font = new Font("Segoe WP", 8F);
            comboBoxTipoOperacao.FormattingEnabled = true;
            comboBoxTipoOperacao.Location = new Point(522, 22);
            comboBoxTipoOperacao.Name = "comboBoxTipoOperacao";
            comboBoxTipoOperacao.Size = new Size(213, 23);
            comboBoxTipoOperacao.TabIndex = 24;
            // 
            // xtraTabPageEmitente
            // 
            xtraTabPageEmitente.Appearance.Header.Font = new Font("Segoe WP", 10F);
            xtraTabPageEmitente.Appearance.Header.Options.UseFont = true;
            xtraTabPageEmitente.Controls.Add(panelInfoEmitente);
            xtraTabPageEmitente.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconEmitente;
            xtraTabPageEmitente.Name = "xtraTabPageEmitente";
            xtraTabPageEmitente.Size = new Size(998, 164);
            xtraTabPageEmitente.Text = "&Emitente";
            // 
            // panelInfoEmitente
            // 
            panelInfoEmitente.Controls.Add(label1);
            panelInfoEmitente.Controls.Add(textBoxNumeroEmitente);
            panelInfoEmitente.Controls.Add(LabelBairroEmitente);
            panelInfoEmitente.Controls.Add(textBoxBairroEmitente);
            panelInfoEmitente.Controls.Add(LabelTelefoneEmitente);
            panelInfoEmitente.Controls.Add(textBoxTelefoneEmitente);
            panelInfoEmitente.Controls.Add(labelUFEmitente);
            panelInfoEmitente.Controls.Add(textBoxUFEmitente);
            panelInfoEmitente.Controls.Add(labelCEPEmitente);
            panelInfoEmitente.Controls.Add(textBoxCEPEmitente);
            panelInfoEmitente.Controls.Add(labelMunicipioEmitente);
            panelInfoEmitente.Controls.Add(TextBoxMunicipioEmitente);
            panelInfoEmitente.Controls.Add(labelLogradouroEmitente);
            panelInfoEmitente.Controls.Add(textBoxLogradouroEmitente);
            panelInfoEmitente.Controls.Add(labelNomeFantasiaEmitente);
            panelInfoEmitente.Controls.Add(textBoxNomeFantasiaEmitente);
            panelInfoEmitente.Controls.Add(labelIERGEmitente);
            panelInfoEmitente.Controls.Add(textBoxIERGEmitente);
            panelInfoEmitente.Controls.Add(labelCNPJCPFEmitente);
            panelInfoEmitente.Controls.Add(textBoxCNPJCPFEmitente);
            panelInfoEmitente.Controls.Add(labelRazaoSocialEmitente);
            panelInfoEmitente.Controls.Add(textBoxRazaoSocialEmitente);
            panelInfoEmitente.Dock = DockStyle.Fill;
            panelInfoEmitente.Location = new Point(0, 0);
            panelInfoEmitente.Name = "panelInfoEmitente";
            panelInfoEmitente.Size = new Size(998, 164);
            panelInfoEmitente.TabIndex = 3;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Segoe WP", 9F);
            label1.Location = new Point(888, 53);
            label1.Name = "label1";
            label1.Size = new Size(50, 16);
            label1.TabIndex = 34;
            label1.Text = "Número";
            // 
            // textBoxNumeroEmitente
            // 
            textBoxNumeroEmitente.Enabled = false;
            textBoxNumeroEmitente.Font = new Font("Segoe WP", 9F);
            textBoxNumeroEmitente.Location = new Point(891, 69);
            textBoxNumeroEmitente.Name = "textBoxNumeroEmitente";
            textBoxNumeroEmitente.Size = new Size(49, 23);
            textBoxNumeroEmitente.TabIndex = 17;
            // 
            // LabelBairroEmitente
            // 
            LabelBairroEmitente.AutoSize = true;
            LabelBairroEmitente.Font = new Font("Segoe WP", 9F);
            LabelBairroEmitente.Location = new Point(501, 95);
            LabelBairroEmitente.Name = "LabelBairroEmitente";
            LabelBairroEmitente.Size = new Size(38, 16);
            LabelBairroEmitente.TabIndex = 27;
            LabelBairroEmitente.Text = "Bairro";
            // 
            // textBoxBairroEmitente
            // 
            textBoxBairroEmitente.Enabled = false;
            textBoxBairroEmitente.Font = new Font("Segoe WP", 9F);
            textBoxBairroEmitente.Location = new Point(504, 111);
            textBoxBairroEmitente.Name = "textBoxBairroEmitente";
            textBoxBairroEmitente.Size = new Size(235, 23);
            textBoxBairroEmitente.TabIndex = 26;
            // 
            // LabelTelefoneEmitente
            // 
            LabelTelefoneEmitente.AutoSize = true;
            LabelTelefoneEmitente.Font = new Font("Segoe WP", 9F);
            LabelTelefoneEmitente.Location = new Point(745, 95);
            LabelTelefoneEmitente.Name = "LabelTelefoneEmitente";
            LabelTelefoneEmitente.Size = new Size(52, 16);
            LabelTelefoneEmitente.TabIndex = 25;
            LabelTelefoneEmitente.Text = "Telefone";
            // 
            // textBoxTelefoneEmitente
            // 
            textBoxTelefoneEmitente.Enabled = false;
            textBoxTelefoneEmitente.Font = new Font("Segoe WP", 9F);
            textBoxTelefoneEmitente.Location = new Point(748, 111);
            textBoxTelefoneEmitente.Name = "textBoxTelefoneEmitente";
            textBoxTelefoneEmitente.Size = new Size(192, 23);
            textBoxTelefoneEmitente.TabIndex = 24;
            // 
            // labelUFEmitente
            // 
            labelUFEmitente.AutoSize = true;
            labelUFEmitente.Font = new Font("Segoe WP", 9F);
            labelUFEmitente.Location = new Point(291, 95);
            labelUFEmitente.Name = "labelUFEmitente";
            labelUFEmitente.Size = new Size(21, 16);
            labelUFEmitente.TabIndex = 23;
            labelUFEmitente.Text = "UF";
            // 
            // textBoxUFEmitente
            // 
            textBoxUFEmitente.Enabled = false;
            textBoxUFEmitente.Font = new Font("Segoe WP", 9F);
            textBoxUFEmitente.Location = new Point(294, 111);
            textBoxUFEmitente.Name = "textBoxUFEmitente";
            textBoxUFEmitente.Size = new Size(49, 23);
            textBoxUFEmitente.TabIndex = 22;
            // 
            // labelCEPEmitente
            // 
            labelCEPEmitente.AutoSize = true;
            labelCEPEmitente.Font = new Font("Segoe WP", 9F);
            labelCEPEmitente.Location = new Point(346, 95);
            labelCEPEmitente.Name = "labelCEPEmitente";
            labelCEPEmitente.Size = new Size(27, 16);
            labelCEPEmitente.TabIndex = 21;
            labelCEPEmitente.Text = "CEP";
            // 
            // textBoxCEPEmitente
            // 
            textBoxCEPEmitente.Enabled = false;
            textBoxCEPEmitente.Font = new Font("Segoe WP", 9F);
            textBoxCEPEmitente.Location = new Point(349, 111);
            textBoxCEPEmitente.Name = "textBoxCEPEmitente";
            textBoxCEPEmitente.Size = new Size(149, 23);
            textBoxCEPEmitente.TabIndex = 20;
            // 
            // labelMunicipioEmitente
            // 
            labelMunicipioEmitente.AutoSize = true;
            labelMunicipioEmitente.Font = new Font("Segoe WP", 9F);
            labelMunicipioEmitente.Location = new Point(80, 95);
            labelMunicipioEmitente.Name = "labelMunicipioEmitente";
            labelMunicipioEmitente.Size = new Size(61, 16);
            labelMunicipioEmitente.TabIndex = 19;
            labelMunicipioEmitente.Text = "Município";
            // 
            // TextBoxMunicipioEmitente
            // 
            TextBoxMunicipioEmitente.Enabled = false;
            TextBoxMunicipioEmitente.Font = new Font("Segoe WP", 9F);
            TextBoxMunicipioEmitente.Location = new Point(83, 111);
            TextBoxMunicipioEmitente.Name = "TextBoxMunicipioEmitente";
            TextBoxMunicipioEmitente.Size = new Size(202, 23);
            TextBoxMunicipioEmitente.TabIndex = 18;
            // 
            // labelLogradouroEmitente
            // 
            labelLogradouroEmitente.AutoSize = true;
            labelLogradouroEmitente.Font = new Font("Segoe WP", 9F);
            labelLogradouroEmitente.Location = new Point(462, 52);
            labelLogradouroEmitente.Name = "labelLogradouroEmitente";
            labelLogradouroEmitente.Size = new Size(69, 16);
            labelLogradouroEmitente.TabIndex = 17;
            labelLogradouroEmitente.Text = "Logradouro";
            // 
            // textBoxLogradouroEmitente
            // 
            textBoxLogradouroEmitente.Enabled = false;
            textBoxLogradouroEmitente.Font = new Font("Segoe WP", 9F);
            textBoxLogradouroEmitente.Location = new Point(465, 69);
            textBoxLogradouroEmitente.Name = "textBoxLogradouroEmitente";
            textBoxLogradouroEmitente.Size = new Size(420, 23);
            textBoxLogradouroEmitente.TabIndex = 16;
            // 
            // labelNomeFantasiaEmitente
            // 
            labelNomeFantasiaEmitente.AutoSize = true;
            labelNomeFantasiaEmitente.Font = new Font("Segoe WP", 9F);
            labelNomeFantasiaEmitente.Location = new Point(498, 10);
            labelNomeFantasiaEmitente.Name = "labelNomeFantasiaEmitente";
            labelNomeFantasiaEmitente.Size = new Size(85, 16);
            labelNomeFantasiaEmitente.TabIndex = 15;
            labelNomeFantasiaEmitente.Text = "Nome Fantasia";
            // 
            // textBoxNomeFantasiaEmitente
            // 
            textBoxNomeFantasiaEmitente.Enabled = false;
            textBoxNomeFantasiaEmitente.Font = new Font("Segoe WP", 9F);
            textBoxNomeFantasiaEmitente.Location = new Point(502, 28);
            textBoxNomeFantasiaEmitente.Name = "textBoxNomeFantasiaEmitente";
            textBoxNomeFantasiaEmitente.Size = new Size(438, 23);
            textBoxNomeFantasiaEmitente.TabIndex = 14;
            // 
            // labelIERGEmitente
            // 
            labelIERGEmitente.AutoSize = true;
            labelIERGEmitente.Font = new Font("Segoe WP", 9F);
            labelIERGEmitente.Location = new Point(291, 52);
            labelIERGEmitente.Name = "labelIERGEmitente";
            labelIERGEmitente.Size = new Size(42, 16);
            labelIERGEmitente.TabIndex = 13;
            labelIERGEmitente.Text = "IE / RG";
            // 
            // textBoxIERGEmitente
            // 
            textBoxIERGEmitente.Enabled = false;
            textBoxIERGEmitente.Font = new Font("Segoe WP", 9F);
            textBoxIERGEmitente.Location = new Point(294, 69);
            textBoxIERGEmitente.Name = "textBoxIERGEmitente";
            textBoxIERGEmitente.Size = new Size(165, 23);
            textBoxIERGEmitente.TabIndex = 12;
            // 
            // labelCNPJCPFEmitente
            // 
            labelCNPJCPFEmitente.AutoSize = true;
            labelCNPJCPFEmitente.Font = new Font("Segoe WP", 9F);
            labelCNPJCPFEmitente.Location = new Point(80, 52);
            labelCNPJCPFEmitente.Name = "labelCNPJCPFEmitente";
            labelCNPJCPFEmitente.Size = new Size(65, 16);
            labelCNPJCPFEmitente.TabIndex = 11;
            labelCNPJCPFEmitente.Text = "CNPJ / CPF";
            // 
            // textBoxCNPJCPFEmitente
            // 
            textBoxCNPJCPFEmitente.Enabled = false;
            textBoxCNPJCPFEmitente.Font = new Font("Segoe WP", 9F);
            textBoxCNPJCPFEmitente.Location = new Point(83, 69);
            textBoxCNPJCPFEmitente.Name = "textBoxCNPJCPFEmitente";
            textBoxCNPJCPFEmitente.Size = new Size(202, 23);
            textBoxCNPJCPFEmitente.TabIndex = 10;
            // 
            // labelRazaoSocialEmitente
            // 
            labelRazaoSocialEmitente.AutoSize = true;
            labelRazaoSocialEmitente.Font = new Font("Segoe WP", 9F);
            labelRazaoSocialEmitente.Location = new Point(80, 10);
            labelRazaoSocialEmitente.Name = "labelRazaoSocialEmitente";
            labelRazaoSocialEmitente.Size = new Size(72, 16);
            labelRazaoSocialEmitente.TabIndex = 9;
            labelRazaoSocialEmitente.Text = "Razão Social";
            // 
            // textBoxRazaoSocialEmitente
            // 
            textBoxRazaoSocialEmitente.Enabled = false;
            textBoxRazaoSocialEmitente.Font = new Font("Segoe WP", 9F);
            textBoxRazaoSocialEmitente.Location = new Point(83, 28);
            textBoxRazaoSocialEmitente.Name = "textBoxRazaoSocialEmitente";
            textBoxRazaoSocialEmitente.Size = new Size(413, 23);
            textBoxRazaoSocialEmitente.TabIndex = 8;
            // 
            // xtraTabPageDestinatario
            // 
            xtraTabPageDestinatario.Appearance.Header.Font = new Font("Segoe WP", 10F);
            xtraTabPageDestinatario.Appearance.Header.Options.UseFont = true;
            xtraTabPageDestinatario.BackgroundImageLayout = ImageLayout.None;
            xtraTabPageDestinatario.Controls.Add(panelInfoDestinatario);
            xtraTabPageDestinatario.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconDestinatario;
            xtraTabPageDestinatario.Name = "xtraTabPageDestinatario";
            xtraTabPageDestinatario.Size = new Size(998, 164);
            xtraTabPageDestinatario.Text = "&Destinatário";
            xtraTabPageDestinatario.TooltipIconType = DevExpress.Utils.ToolTipIconType.Asterisk;
            // 
            // panelInfoDestinatario
            // 
            panelInfoDestinatario.Controls.Add(checkBoxIsentoIE);
            panelInfoDestinatario.Controls.Add(label2);
            panelInfoDestinatario.Controls.Add(textBoxDestinatarioNumero);
            panelInfoDestinatario.Controls.Add(textBoxCEPDestinatario);
            panelInfoDestinatario.Controls.Add(ButtonPesquisarMunicipio);
            panelInfoDestinatario.Controls.Add(labelCadastrarDestinatario);
            panelInfoDestinatario.Controls.Add(labelSelecionarDestinatario);
            panelInfoDestinatario.Controls.Add(LabelBairroDestinatario);
            panelInfoDestinatario.Controls.Add(textBoxBairroDestinatario);
            panelInfoDestinatario.Controls.Add(labelTelefoneDestinatario);
            panelInfoDestinatario.Controls.Add(textBoxTelefoneDestinatario);
            panelInfoDestinatario.Controls.Add(LabelUFDestinatario);
            panelInfoDestinatario.Controls.Add(textBoxUFDestinatario);
            panelInfoDestinatario.Controls.Add(labelCEPDestinatario);
            panelInfoDestinatario.Controls.Add(LabelMunicipioDestinatario);
            panelInfoDestinatario.Controls.Add(textBoxMunicipioDestinatario);
            panelInfoDestinatario.Controls.Add(labelLogradouroDestinatario);
            panelInfoDestinatario.Controls.Add(textBoxLogradouroDestinatario);
            panelInfoDestinatario.Controls.Add(labelIERGDestinatario);
            panelInfoDestinatario.Controls.Add(textBoxIERGDestinatario);
            panelInfoDestinatario.Controls.Add(labelCNPJCPFDestinatario);
            panelInfoDestinatario.Controls.Add(textBoxCPFCNPJDestinatario);
            panelInfoDestinatario.Controls.Add(labelRazaoSocialDestinatario);
            panelInfoDestinatario.Controls.Add(textBoxRazaoSocialDestinatario);
            panelInfoDestinatario.Dock = DockStyle.Fill;
            panelInfoDestinatario.Location = new Point(0, 0);
            panelInfoDestinatario.Name = "panelInfoDestinatario";
            panelInfoDestinatario.Size = new Size(998, 164);
            panelInfoDestinatario.TabIndex = 4;
            // 
            // checkBoxIsentoIE
            // 
            checkBoxIsentoIE.Location = new Point(395, 53);
            checkBoxIsentoIE.Name = "checkBoxIsentoIE";
            checkBoxIsentoIE.Size = new Size(62, 16);
            checkBoxIsentoIE.TabIndex = 33;
            checkBoxIsentoIE.Text = "Isento";
            checkBoxIsentoIE.TextAlign = ContentAlignment.MiddleRight;
            checkBoxIsentoIE.UseVisualStyleBackColor = true;
            checkBoxIsentoIE.CheckedChanged += new EventHandler(checkBoxIsentoIE_CheckedChanged);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Segoe WP", 9F);
            label2.Location = new Point(864, 53);
            label2.Name = "label2";
            label2.Size = new Size(50, 16);
            label2.TabIndex = 32;
            label2.Text = "Número";
            // 
            // textBoxDestinatarioNumero
            // 
            textBoxDestinatarioNumero.Font = new Font("Segoe WP", 9F);
            textBoxDestinatarioNumero.Location = new Point(867, 69);
            textBoxDestinatarioNumero.Name = "textBoxDestinatarioNumero";
            textBoxDestinatarioNumero.Size = new Size(49, 23);
            textBoxDestinatarioNumero.TabIndex = 18;
            textBoxDestinatarioNumero.TextChanged += new EventHandler(AoAlterarDados);
            // 
            // textBoxCEPDestinatario
            // 
            textBoxCEPDestinatario.Font = new Font("Segoe WP", 9F);
            textBoxCEPDestinatario.Location = new Point(347, 111);
            textBoxCEPDestinatario.Mask = "00000-000";
            textBoxCEPDestinatario.Name = "textBoxCEPDestinatario";
            textBoxCEPDestinatario.ResetOnSpace = false;
            textBoxCEPDestinatario.Size = new Size(131, 23);
            textBoxCEPDestinatario.TabIndex = 24;
            textBoxCEPDestinatario.TextChanged += new EventHandler(AoAlterarDados);
            // 
            // ButtonPesquisarMunicipio
            // 
            ButtonPesquisarMunicipio.BackColor = Color.White;
            ButtonPesquisarMunicipio.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            ButtonPesquisarMunicipio.BackgroundImageLayout = ImageLayout.Center;
            ButtonPesquisarMunicipio.FlatAppearance.BorderSize = 0;
            ButtonPesquisarMunicipio.FlatStyle = FlatStyle.Flat;
            ButtonPesquisarMunicipio.Location = new Point(264, 113);
            ButtonPesquisarMunicipio.Name = "ButtonPesquisarMunicipio";
            ButtonPesquisarMunicipio.Size = new Size(20, 20);
            ButtonPesquisarMunicipio.TabIndex = 30;
            ButtonPesquisarMunicipio.UseVisualStyleBackColor = false;
            ButtonPesquisarMunicipio.Click += new EventHandler(ButtonPesquisarMunicipio_Click);
            // 
            // labelCadastrarDestinatario
            // 
            labelCadastrarDestinatario.Cursor = Cursors.Hand;
            labelCadastrarDestinatario.Font = new Font("Segoe WP", 10F);
            labelCadastrarDestinatario.ForeColor = Color.FromArgb(41, 128, 185);
            labelCadastrarDestinatario.Image = global::OBTETIX.Telas.Properties.Resources.IconAddGrid;
            labelCadastrarDestinatario.ImageAlign = ContentAlignment.MiddleLeft;
            labelCadastrarDestinatario.Location = new Point(80, 140);
            labelCadastrarDestinatario.Name = "labelCadastrarDestinatario";
            labelCadastrarDestinatario.Size = new Size(205, 24);
            labelCadastrarDestinatario.TabIndex = 29;
            labelCadastrarDestinatario.Text = "Cadastrar Destinatário";
            labelCadastrarDestinatario.TextAlign = ContentAlignment.MiddleCenter;
            toolTip1.SetToolTip(labelCadastrarDestinatario, "Clique aqui para cadastrar um novo destinatario");
            labelCadastrarDestinatario.Click += new EventHandler(labelCadastrarDestinatario_Click);
            // 
            // labelSelecionarDestinatario
            // 
            labelSelecionarDestinatario.Cursor = Cursors.Hand;
            labelSelecionarDestinatario.Font = new Font("Segoe WP", 10F);
            labelSelecionarDestinatario.ForeColor = Color.FromArgb(41, 128, 185);
            labelSelecionarDestinatario.Image = global::OBTETIX.Telas.Properties.Resources.IconBuscarGrid;
            labelSelecionarDestinatario.ImageAlign = ContentAlignment.MiddleLeft;
            labelSelecionarDestinatario.Location = new Point(741, 140);
            labelSelecionarDestinatario.Name = "labelSelecionarDestinatario";
            labelSelecionarDestinatario.Size = new Size(175, 24);
            labelSelecionarDestinatario.TabIndex = 28;
            labelSelecionarDestinatario.Text = "Selecionar Destinatário";
            labelSelecionarDestinatario.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(labelSelecionarDestinatario, "Clique para selecionar o Destinatário");
            labelSelecionarDestinatario.Click += new EventHandler(labelSelecionarDestinatario_Click);
            // 
            // LabelBairroDestinatario
            // 
            LabelBairroDestinatario.AutoSize = true;
            LabelBairroDestinatario.Font = new Font("Segoe WP", 9F);
            LabelBairroDestinatario.Location = new Point(480, 95);
            LabelBairroDestinatario.Name = "LabelBairroDestinatario";
            LabelBairroDestinatario.Size = new Size(38, 16);
            LabelBairroDestinatario.TabIndex = 27;
            LabelBairroDestinatario.Text = "Bairro";
            // 
            // textBoxBairroDestinatario
            // 
            textBoxBairroDestinatario.Font = new Font("Segoe WP", 9F);
            textBoxBairroDestinatario.Location = new Point(484, 111);
            textBoxBairroDestinatario.Name = "textBoxBairroDestinatario";
            textBoxBairroDestinatario.Size = new Size(226, 23);
            textBoxBairroDestinatario.TabIndex = 26;
            textBoxBairroDestinatario.TextChanged += new EventHandler(AoAlterarDados);
            // 
            // labelTelefoneDestinatario
            // 
            labelTelefoneDestinatario.AutoSize = true;
            labelTelefoneDestinatario.Font = new Font("Segoe WP", 9F);
            labelTelefoneDestinatario.Location = new Point(716, 95);
            labelTelefoneDestinatario.Name = "labelTelefoneDestinatario";
            labelTelefoneDestinatario.Size = new Size(52, 16);
            labelTelefoneDestinatario.TabIndex = 25;
            labelTelefoneDestinatario.Text = "Telefone";
            // 
            // textBoxTelefoneDestinatario
            // 
            textBoxTelefoneDestinatario.Enabled = false;
            textBoxTelefoneDestinatario.Font = new Font("Segoe WP", 9F);
            textBoxTelefoneDestinatario.Location = new Point(719, 111);
            textBoxTelefoneDestinatario.Name = "textBoxTelefoneDestinatario";
            textBoxTelefoneDestinatario.Size = new Size(197, 23);
            textBoxTelefoneDestinatario.TabIndex = 28;
            // 
            // LabelUFDestinatario
            // 
            LabelUFDestinatario.AutoSize = true;
            LabelUFDestinatario.Font = new Font("Segoe WP", 9F);
            LabelUFDestinatario.Location = new Point(289, 95);
            LabelUFDestinatario.Name = "LabelUFDestinatario";
            LabelUFDestinatario.Size = new Size(21, 16);
            LabelUFDestinatario.TabIndex = 23;
            LabelUFDestinatario.Text = "UF";
            // 
            // textBoxUFDestinatario
            // 
            textBoxUFDestinatario.Enabled = false;
            textBoxUFDestinatario.Font = new Font("Segoe WP", 9F);
            textBoxUFDestinatario.Location = new Point(292, 111);
            textBoxUFDestinatario.Name = "textBoxUFDestinatario";
            textBoxUFDestinatario.Size = new Size(49, 23);
            textBoxUFDestinatario.TabIndex = 22;
            textBoxUFDestinatario.TextChanged += new EventHandler(AoAlterarDados);
            // 
            // labelCEPDestinatario
            // 
            labelCEPDestinatario.AutoSize = true;
            labelCEPDestinatario.Font = new Font("Segoe WP", 9F);
            labelCEPDestinatario.Location = new Point(344, 95);
            labelCEPDestinatario.Name = "labelCEPDestinatario";
            labelCEPDestinatario.Size = new Size(27, 16);
            labelCEPDestinatario.TabIndex = 21;
            labelCEPDestinatario.Text = "CEP";
            // 
            // LabelMunicipioDestinatario
            // 
            LabelMunicipioDestinatario.AutoSize = true;
            LabelMunicipioDestinatario.Font = new Font("Segoe WP", 9F);
            LabelMunicipioDestinatario.Location = new Point(80, 95);
            LabelMunicipioDestinatario.Name = "LabelMunicipioDestinatario";
            LabelMunicipioDestinatario.Size = new Size(61, 16);
            LabelMunicipioDestinatario.TabIndex = 19;
            LabelMunicipioDestinatario.Text = "Município";
            // 
            // textBoxMunicipioDestinatario
            // 
            textBoxMunicipioDestinatario.Enabled = false;
            textBoxMunicipioDestinatario.Font = new Font("Segoe WP", 9F);
            textBoxMunicipioDestinatario.Location = new Point(83, 111);
            textBoxMunicipioDestinatario.Name = "textBoxMunicipioDestinatario";
            textBoxMunicipioDestinatario.Size = new Size(202, 23);
            textBoxMunicipioDestinatario.TabIndex = 20;
            // 
            // labelLogradouroDestinatario
            // 
            labelLogradouroDestinatario.AutoSize = true;
            labelLogradouroDestinatario.Font = new Font("Segoe WP", 9F);
            labelLogradouroDestinatario.Location = new Point(460, 51);
            labelLogradouroDestinatario.Name = "labelLogradouroDestinatario";
            labelLogradouroDestinatario.Size = new Size(69, 16);
            labelLogradouroDestinatario.TabIndex = 17;
            labelLogradouroDestinatario.Text = "Logradouro";
            // 
            // textBoxLogradouroDestinatario
            // 
            textBoxLogradouroDestinatario.Font = new Font("Segoe WP", 9F);
            textBoxLogradouroDestinatario.Location = new Point(462, 69);
            textBoxLogradouroDestinatario.Name = "textBoxLogradouroDestinatario";
            textBoxLogradouroDestinatario.Size = new Size(399, 23);
            textBoxLogradouroDestinatario.TabIndex = 16;
            textBoxLogradouroDestinatario.TextChanged += new EventHandler(AoAlterarDados);
            // 
            // labelIERGDestinatario
            // 
            labelIERGDestinatario.AutoSize = true;
            labelIERGDestinatario.Font = new Font("Segoe WP", 9F);
            labelIERGDestinatario.Location = new Point(288, 52);
            labelIERGDestinatario.Name = "labelIERGDestinatario";
            labelIERGDestinatario.Size = new Size(42, 16);
            labelIERGDestinatario.TabIndex = 13;
            labelIERGDestinatario.Text = "IE / RG";
            // 
            // textBoxIERGDestinatario
            // 
            textBoxIERGDestinatario.Font = new Font("Segoe WP", 9F);
            textBoxIERGDestinatario.Location = new Point(292, 69);
            textBoxIERGDestinatario.Name = "textBoxIERGDestinatario";
            textBoxIERGDestinatario.Size = new Size(165, 23);
            textBoxIERGDestinatario.TabIndex = 12;
            textBoxIERGDestinatario.TextChanged += new EventHandler(AoAlterarDados);
            // 
            // labelCNPJCPFDestinatario
            // 
            labelCNPJCPFDestinatario.AutoSize = true;
            labelCNPJCPFDestinatario.Font = new Font("Segoe WP", 9F);
            labelCNPJCPFDestinatario.Location = new Point(80, 52);
            labelCNPJCPFDestinatario.Name = "labelCNPJCPFDestinatario";
            labelCNPJCPFDestinatario.Size = new Size(65, 16);
            labelCNPJCPFDestinatario.TabIndex = 11;
            labelCNPJCPFDestinatario.Text = "CNPJ / CPF";
            // 
            // textBoxCPFCNPJDestinatario
            // 
            textBoxCPFCNPJDestinatario.Enabled = false;
            textBoxCPFCNPJDestinatario.Font = new Font("Segoe WP", 9F);
            textBoxCPFCNPJDestinatario.Location = new Point(83, 69);
            textBoxCPFCNPJDestinatario.Name = "textBoxCPFCNPJDestinatario";
            textBoxCPFCNPJDestinatario.Size = new Size(202, 23);
            textBoxCPFCNPJDestinatario.TabIndex = 10;
            // 
            // labelRazaoSocialDestinatario
            // 
            labelRazaoSocialDestinatario.AutoSize = true;
            labelRazaoSocialDestinatario.Font = new Font("Segoe WP", 9F);
            labelRazaoSocialDestinatario.Location = new Point(80, 10);
            labelRazaoSocialDestinatario.Name = "labelRazaoSocialDestinatario";
            labelRazaoSocialDestinatario.Size = new Size(72, 16);
            labelRazaoSocialDestinatario.TabIndex = 9;
            labelRazaoSocialDestinatario.Text = "Razão Social";
            // 
            // textBoxRazaoSocialDestinatario
            // 
            textBoxRazaoSocialDestinatario.Enabled = false;
            textBoxRazaoSocialDestinatario.Font = new Font("Segoe WP", 9F);
            textBoxRazaoSocialDestinatario.Location = new Point(83, 28);
            textBoxRazaoSocialDestinatario.Name = "textBoxRazaoSocialDestinatario";
            textBoxRazaoSocialDestinatario.Size = new Size(833, 23);
            textBoxRazaoSocialDestinatario.TabIndex = 8;
            // 
            // xtraTabPageTransporte
            // 
            xtraTabPageTransporte.Appearance.Header.Font = new Font("Segoe WP", 10F);
            xtraTabPageTransporte.Appearance.Header.Options.UseFont = true;
            xtraTabPageTransporte.Controls.Add(PanelInfoFrete);
            xtraTabPageTransporte.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconFrete;
            xtraTabPageTransporte.Name = "xtraTabPageTransporte";
            xtraTabPageTransporte.Size = new Size(998, 164);
            xtraTabPageTransporte.Text = "T&ransporte";
            // 
            // PanelInfoFrete
            // 
            PanelInfoFrete.Controls.Add(labelCadastrarTransportador);
            PanelInfoFrete.Controls.Add(labelSelecionarTransportador);
            PanelInfoFrete.Controls.Add(groupBoxVeiculo);
            PanelInfoFrete.Controls.Add(labelAddVolume);
            PanelInfoFrete.Controls.Add(groupBoxVolumes);
            PanelInfoFrete.Controls.Add(groupBoxTransportador);
            PanelInfoFrete.Controls.Add(labelModFrete);
            PanelInfoFrete.Controls.Add(comboBoxModFrete);
            PanelInfoFrete.Dock = DockStyle.Fill;
            PanelInfoFrete.Font = new Font("Segoe WP", 9F);
            PanelInfoFrete.Location = new Point(0, 0);
            PanelInfoFrete.Name = "PanelInfoFrete";
            PanelInfoFrete.Size = new Size(998, 164);
            PanelInfoFrete.TabIndex = 2;
            // 
            // labelCadastrarTransportador
            // 
            labelCadastrarTransportador.Cursor = Cursors.Hand;
            labelCadastrarTransportador.Enabled = false;
            labelCadastrarTransportador.Font = new Font("Segoe WP", 9F);
            labelCadastrarTransportador.ForeColor = Color.FromArgb(41, 128, 185);
            labelCadastrarTransportador.Image = global::OBTETIX.Telas.Properties.Resources.IconAddGrid;
            labelCadastrarTransportador.ImageAlign = ContentAlignment.MiddleLeft;
            labelCadastrarTransportador.Location = new Point(465, 108);
            labelCadastrarTransportador.Name = "labelCadastrarTransportador";
            labelCadastrarTransportador.Size = new Size(154, 18);
            labelCadastrarTransportador.TabIndex = 30;
            labelCadastrarTransportador.Text = "Cadastrar Transportador";
            labelCadastrarTransportador.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(labelCadastrarTransportador, "Clique aqui para cadastrar um novo transportador");
            labelCadastrarTransportador.Click += new EventHandler(labelCadastrarTransportador_Click);
            // 
            // labelSelecionarTransportador
            // 
            labelSelecionarTransportador.Cursor = Cursors.Hand;
            labelSelecionarTransportador.Enabled = false;
            labelSelecionarTransportador.Font = new Font("Segoe WP", 9F);
            labelSelecionarTransportador.ForeColor = Color.FromArgb(41, 128, 185);
            labelSelecionarTransportador.Image = global::OBTETIX.Telas.Properties.Resources.IconBuscarGrid;
            labelSelecionarTransportador.ImageAlign = ContentAlignment.MiddleLeft;
            labelSelecionarTransportador.Location = new Point(785, 106);
            labelSelecionarTransportador.Name = "labelSelecionarTransportador";
            labelSelecionarTransportador.Size = new Size(162, 22);
            labelSelecionarTransportador.TabIndex = 24;
            labelSelecionarTransportador.Text = "Selecionar Transportador";
            labelSelecionarTransportador.TextAlign = ContentAlignment.MiddleRight;
            labelSelecionarTransportador.Click += new EventHandler(labelSelecionarTransportador_Click);
            // 
            // groupBoxVeiculo
            // 
            groupBoxVeiculo.Controls.Add(labelSelecionarVeiculo);
            groupBoxVeiculo.Controls.Add(textBoxPlacaTransportador);
            groupBoxVeiculo.Enabled = false;
            groupBoxVeiculo.Font = new Font("Segoe WP", 8F);
            groupBoxVeiculo.Location = new Point(459, 123);
            groupBoxVeiculo.Name = "groupBoxVeiculo";
            groupBoxVeiculo.Size = new Size(493, 46);
            groupBoxVeiculo.TabIndex = 22;
            groupBoxVeiculo.TabStop = false;
            groupBoxVeiculo.Text = "Veiculo";
            // 
            // labelSelecionarVeiculo
            // 
            labelSelecionarVeiculo.Cursor = Cursors.Hand;
            labelSelecionarVeiculo.Font = new Font("Segoe WP", 9F);
            labelSelecionarVeiculo.ForeColor = Color.FromArgb(41, 128, 185);
            labelSelecionarVeiculo.Image = global::OBTETIX.Telas.Properties.Resources.IconBuscarGrid;
            labelSelecionarVeiculo.ImageAlign = ContentAlignment.MiddleLeft;
            labelSelecionarVeiculo.Location = new Point(346, 15);
            labelSelecionarVeiculo.Name = "labelSelecionarVeiculo";
            labelSelecionarVeiculo.Size = new Size(136, 23);
            labelSelecionarVeiculo.TabIndex = 24;
            labelSelecionarVeiculo.Text = "Selecionar Veículo";
            labelSelecionarVeiculo.TextAlign = ContentAlignment.MiddleRight;
            labelSelecionarVeiculo.Click += new EventHandler(labelSelecionarVeiculo_Click);
            // 
            // textBoxPlacaTransportador
            // 
            textBoxPlacaTransportador.Enabled = false;
            textBoxPlacaTransportador.Font = new Font("Segoe WP", 9F);
            textBoxPlacaTransportador.Location = new Point(15, 15);
            textBoxPlacaTransportador.Name = "textBoxPlacaTransportador";
            textBoxPlacaTransportador.Size = new Size(317, 23);
            textBoxPlacaTransportador.TabIndex = 0;
            // 
            // labelAddVolume
            // 
            labelAddVolume.AutoSize = true;
            labelAddVolume.Cursor = Cursors.Hand;
            labelAddVolume.Enabled = false;
            labelAddVolume.ForeColor = Color.FromArgb(41, 128, 185);
            labelAddVolume.Location = new Point(339, 154);
            labelAddVolume.Name = "labelAddVolume";
            labelAddVolume.Size = new Size(112, 16);
            labelAddVolume.TabIndex = 23;
            labelAddVolume.Text = "+ Adicionar Volume";
            labelAddVolume.Click += new EventHandler(labelAddVolume_Click);
            // 
            // groupBoxVolumes
            // 
            groupBoxVolumes.Controls.Add(gridControlVolumes);
            groupBoxVolumes.Controls.Add(labelNenhumVolumeIncluido);
            groupBoxVolumes.Controls.Add(textBox3);
            groupBoxVolumes.Font = new Font("Segoe WP", 9F);
            groupBoxVolumes.Location = new Point(17, 52);
            groupBoxVolumes.Name = "groupBoxVolumes";
            groupBoxVolumes.Size = new Size(435, 99);
            groupBoxVolumes.TabIndex = 21;
            groupBoxVolumes.TabStop = false;
            groupBoxVolumes.Text = "Volumes";
            // 
            // gridControlVolumes
            // 
            gridControlVolumes.Dock = DockStyle.Fill;
            gridControlVolumes.Location = new Point(3, 19);
            gridControlVolumes.MainView = gridViewVolumes;
            gridControlVolumes.Name = "gridControlVolumes";
            gridControlVolumes.Size = new Size(429, 77);
            gridControlVolumes.TabIndex = 21;
            gridControlVolumes.TabStop = false;
            gridControlVolumes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewVolumes });
            gridControlVolumes.Visible = false;
            gridControlVolumes.KeyDown += new KeyEventHandler(gridControlVolumes_KeyDown);
            // 
            // gridViewVolumes
            // 
            gridViewVolumes.GridControl = gridControlVolumes;
            gridViewVolumes.Name = "gridViewVolumes";
            gridViewVolumes.OptionsDetail.EnableMasterViewMode = false;
            gridViewVolumes.OptionsMenu.EnableColumnMenu = false;
            gridViewVolumes.OptionsMenu.EnableFooterMenu = false;
            gridViewVolumes.OptionsMenu.EnableGroupPanelMenu = false;
            gridViewVolumes.OptionsView.ShowGroupPanel = false;
            gridViewVolumes.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(gridViewVolumes_RowClick);
            // 
            // labelNenhumVolumeIncluido
            // 
            labelNenhumVolumeIncluido.Font = new Font("Segoe WP", 10F);
            labelNenhumVolumeIncluido.ForeColor = Color.IndianRed;
            labelNenhumVolumeIncluido.Location = new Point(6, 24);
            labelNenhumVolumeIncluido.Name = "labelNenhumVolumeIncluido";
            labelNenhumVolumeIncluido.Size = new Size(501, 16);
            labelNenhumVolumeIncluido.TabIndex = 22;
            labelNenhumVolumeIncluido.Text = "Nenhum volume incluso";
            labelNenhumVolumeIncluido.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // textBox3
            // 
            textBox3.Enabled = false;
            textBox3.Font = new Font("Segoe WP", 8F);
            textBox3.Location = new Point(14, 154);
            textBox3.Name = "textBox3";
            textBox3.Size = new Size(268, 22);
            textBox3.TabIndex = 20;
            // 
            // groupBoxTransportador
            // 
            groupBoxTransportador.Controls.Add(labelIETransportador);
            groupBoxTransportador.Controls.Add(textBoxIETransportador);
            groupBoxTransportador.Controls.Add(labelLogradouroTransportador);
            groupBoxTransportador.Controls.Add(textBoxLogradouroTransportador);
            groupBoxTransportador.Controls.Add(labelMunicipioTransportador);
            groupBoxTransportador.Controls.Add(textBoxMunicipioTransportador);
            groupBoxTransportador.Controls.Add(labelUFTransportador);
            groupBoxTransportador.Controls.Add(textBoxUFTransportador);
            groupBoxTransportador.Controls.Add(LabelCNPJCPFTransportador);
            groupBoxTransportador.Controls.Add(textBoxCNPJCPFTransportador);
            groupBoxTransportador.Controls.Add(labelRazaoSocialTransportador);
            groupBoxTransportador.Controls.Add(textBoxRazaoSocialTransportador);
            groupBoxTransportador.Enabled = false;
            groupBoxTransportador.Font = new Font("Segoe WP", 8F);
            groupBoxTransportador.Location = new Point(459, 8);
            groupBoxTransportador.Name = "groupBoxTransportador";
            groupBoxTransportador.Size = new Size(493, 97);
            groupBoxTransportador.TabIndex = 20;
            groupBoxTransportador.TabStop = false;
            groupBoxTransportador.Text = "Transportador";
            // 
            // labelIETransportador
            // 
            labelIETransportador.AutoSize = true;
            labelIETransportador.Font = new Font("Segoe WP", 8F);
            labelIETransportador.Location = new Point(386, 14);
            labelIETransportador.Name = "labelIETransportador";
            labelIETransportador.Size = new Size(16, 15);
            labelIETransportador.TabIndex = 23;
            labelIETransportador.Text = "IE";
            // 
            // textBoxIETransportador
            // 
            textBoxIETransportador.Enabled = false;
            textBoxIETransportador.Font = new Font("Segoe WP", 8F);
            textBoxIETransportador.Location = new Point(389, 30);
            textBoxIETransportador.Name = "textBoxIETransportador";
            textBoxIETransportador.Size = new Size(84, 22);
            textBoxIETransportador.TabIndex = 22;
            // 
            // labelLogradouroTransportador
            // 
            labelLogradouroTransportador.AutoSize = true;
            labelLogradouroTransportador.Font = new Font("Segoe WP", 8F);
            labelLogradouroTransportador.Location = new Point(11, 52);
            labelLogradouroTransportador.Name = "labelLogradouroTransportador";
            labelLogradouroTransportador.Size = new Size(62, 15);
            labelLogradouroTransportador.TabIndex = 21;
            labelLogradouroTransportador.Text = "Logradouro";
            // 
            // textBoxLogradouroTransportador
            // 
            textBoxLogradouroTransportador.Enabled = false;
            textBoxLogradouroTransportador.Font = new Font("Segoe WP", 8F);
            textBoxLogradouroTransportador.Location = new Point(14, 68);
            textBoxLogradouroTransportador.Name = "textBoxLogradouroTransportador";
            textBoxLogradouroTransportador.Size = new Size(256, 22);
            textBoxLogradouroTransportador.TabIndex = 20;
            // 
            // labelMunicipioTransportador
            // 
            labelMunicipioTransportador.AutoSize = true;
            labelMunicipioTransportador.Font = new Font("Segoe WP", 8F);
            labelMunicipioTransportador.Location = new Point(273, 52);
            labelMunicipioTransportador.Name = "labelMunicipioTransportador";
            labelMunicipioTransportador.Size = new Size(55, 15);
            labelMunicipioTransportador.TabIndex = 19;
            labelMunicipioTransportador.Text = "Municipio";
            // 
            // textBoxMunicipioTransportador
            // 
            textBoxMunicipioTransportador.Enabled = false;
            textBoxMunicipioTransportador.Font = new Font("Segoe WP", 8F);
            textBoxMunicipioTransportador.Location = new Point(276, 68);
            textBoxMunicipioTransportador.Name = "textBoxMunicipioTransportador";
            textBoxMunicipioTransportador.Size = new Size(152, 22);
            textBoxMunicipioTransportador.TabIndex = 18;
            // 
            // labelUFTransportador
            // 
            labelUFTransportador.AutoSize = true;
            labelUFTransportador.Font = new Font("Segoe WP", 8F);
            labelUFTransportador.Location = new Point(431, 52);
            labelUFTransportador.Name = "labelUFTransportador";
            labelUFTransportador.Size = new Size(20, 15);
            labelUFTransportador.TabIndex = 15;
            labelUFTransportador.Text = "UF";
            // 
            // textBoxUFTransportador
            // 
            textBoxUFTransportador.Enabled = false;
            textBoxUFTransportador.Font = new Font("Segoe WP", 8F);
            textBoxUFTransportador.Location = new Point(434, 68);
            textBoxUFTransportador.Name = "textBoxUFTransportador";
            textBoxUFTransportador.Size = new Size(39, 22);
            textBoxUFTransportador.TabIndex = 14;
            // 
            // LabelCNPJCPFTransportador
            // 
            LabelCNPJCPFTransportador.AutoSize = true;
            LabelCNPJCPFTransportador.Font = new Font("Segoe WP", 8F);
            LabelCNPJCPFTransportador.Location = new Point(273, 14);
            LabelCNPJCPFTransportador.Name = "LabelCNPJCPFTransportador";
            LabelCNPJCPFTransportador.Size = new Size(60, 15);
            LabelCNPJCPFTransportador.TabIndex = 13;
            LabelCNPJCPFTransportador.Text = "CNPJ / CPF";
            // 
            // textBoxCNPJCPFTransportador
            // 
            textBoxCNPJCPFTransportador.Enabled = false;
            textBoxCNPJCPFTransportador.Font = new Font("Segoe WP", 8F);
            textBoxCNPJCPFTransportador.Location = new Point(276, 30);
            textBoxCNPJCPFTransportador.Name = "textBoxCNPJCPFTransportador";
            textBoxCNPJCPFTransportador.Size = new Size(107, 22);
            textBoxCNPJCPFTransportador.TabIndex = 12;
            // 
            // labelRazaoSocialTransportador
            // 
            labelRazaoSocialTransportador.AutoSize = true;
            labelRazaoSocialTransportador.Font = new Font("Segoe WP", 8F);
            labelRazaoSocialTransportador.Location = new Point(11, 15);
            labelRazaoSocialTransportador.Name = "labelRazaoSocialTransportador";
            labelRazaoSocialTransportador.Size = new Size(69, 15);
            labelRazaoSocialTransportador.TabIndex = 11;
            labelRazaoSocialTransportador.Text = "Razao Social";
            // 
            // textBoxRazaoSocialTransportador
            // 
            textBoxRazaoSocialTransportador.Enabled = false;
            textBoxRazaoSocialTransportador.Font = new Font("Segoe WP", 8F);
            textBoxRazaoSocialTransportador.Location = new Point(14, 30);
            textBoxRazaoSocialTransportador.Name = "textBoxRazaoSocialTransportador";
            textBoxRazaoSocialTransportador.Size = new Size(256, 22);
            textBoxRazaoSocialTransportador.TabIndex = 10;
            // 
            // labelModFrete
            // 
            labelModFrete.AutoSize = true;
            labelModFrete.Font = new Font("Segoe WP", 9F);
            labelModFrete.Location = new Point(14, 5);
            labelModFrete.Name = "labelModFrete";
            labelModFrete.Size = new Size(116, 16);
            labelModFrete.TabIndex = 19;
            labelModFrete.Text = "Modalidade do Frete";
            // 
            // comboBoxModFrete
            // 
            comboBoxModFrete.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxModFrete.Font = new Font("Segoe WP", 9F);
            comboBoxModFrete.FormattingEnabled = true;
            comboBoxModFrete.Location = new Point(17, 23);
            comboBoxModFrete.Name = "comboBoxModFrete";
            comboBoxModFrete.Size = new Size(432, 24);
            comboBoxModFrete.TabIndex = 18;
            comboBoxModFrete.KeyDown += new KeyEventHandler(comboBoxModFrete_KeyDown);
            // 
            // xtraTabPageCobranca
            // 
            xtraTabPageCobranca.Appearance.Header.Font = new Font("Segoe WP", 10F);
            xtraTabPageCobranca.Appearance.Header.Options.UseFont = true;
            xtraTabPageCobranca.Controls.Add(PanelInfoCobranca);
            xtraTabPageCobranca.ImageOptions.Image = global::OBTETIX.Telas.Properties.Resources.IconCobranca;
            xtraTabPageCobranca.Name = "xtraTabPageCobranca";
            xtraTabPageCobranca.Size = new Size(998, 164);
            xtraTabPageCobranca.Text = "&Cobrança";
            // 
            // PanelInfoCobranca
            // 
            PanelInfoCobranca.Controls.Add(comboBoxCobrancaQtdDuplicata);
            PanelInfoCobranca.Controls.Add(numericUpDownCobrancaValorLiq);
            PanelInfoCobranca.Controls.Add(numericUpDownCobrancaValorDesc);
            PanelInfoCobranca.Controls.Add(numericUpDownCobrancaValorOriginal);
            PanelInfoCobranca.Controls.Add(groupBox3);
            PanelInfoCobranca.Controls.Add(labelCobrancaParcelas);
            PanelInfoCobranca.Controls.Add(labelValorLiquidoCobranca);
            PanelInfoCobranca.Controls.Add(labelValorDescontoCobranca);
            PanelInfoCobranca.Controls.Add(labelValorOriginalCobranca);
            PanelInfoCobranca.Controls.Add(labelNumeroFatura);
            PanelInfoCobranca.Controls.Add(textBoxCobrancaNumero);
            PanelInfoCobranca.Dock = DockStyle.Fill;
            PanelInfoCobranca.Location = new Point(0, 0);
            PanelInfoCobranca.Name = "PanelInfoCobranca";
            PanelInfoCobranca.Size = new Size(998, 164);
            PanelInfoCobranca.TabIndex = 0;
            // 
            // comboBoxCobrancaQtdDuplicata
            // 
            comboBoxCobrancaQtdDuplicata.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxCobrancaQtdDuplicata.Enabled = false;
            comboBoxCobrancaQtdDuplicata.Font = new Font("Segoe WP", 10F);
            comboBoxCobrancaQtdDuplicata.FormattingEnabled = true;
            comboBoxCobrancaQtdDuplicata.Location = new Point(267, 46);
            comboBoxCobrancaQtdDuplicata.Name = "comboBoxCobrancaQtdDuplicata";
            comboBoxCobrancaQtdDuplicata.Size = new Size(70, 25);
            comboBoxCobrancaQtdDuplicata.TabIndex = 27;
            comboBoxCobrancaQtdDuplicata.SelectedIndexChanged += new EventHandler(comboBoxCobrancaQtdDuplicata_SelectedIndexChanged);
            // 
            // numericUpDownCobrancaValorLiq
            // 
            numericUpDownCobrancaValorLiq.DecimalPlaces = 2;
            numericUpDownCobrancaValorLiq.Enabled = false;
            numericUpDownCobrancaValorLiq.Font = new Font("Segoe WP", 10F);
            numericUpDownCobrancaValorLiq.Location = new Point(140, 93);
            numericUpDownCobrancaValorLiq.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            numericUpDownCobrancaValorLiq.Name = "numericUpDownCobrancaValorLiq";
            numericUpDownCobrancaValorLiq.Size = new Size(100, 25);
            numericUpDownCobrancaValorLiq.TabIndex = 26;
            numericUpDownCobrancaValorLiq.TextAlign = HorizontalAlignment.Right;
            // 
            // numericUpDownCobrancaValorDesc
            // 
            numericUpDownCobrancaValorDesc.DecimalPlaces = 2;
            numericUpDownCobrancaValorDesc.Enabled = false;
            numericUpDownCobrancaValorDesc.Font = new Font("Segoe WP", 10F);
            numericUpDownCobrancaValorDesc.Location = new Point(14, 95);
            numericUpDownCobrancaValorDesc.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            numericUpDownCobrancaValorDesc.Name = "numericUpDownCobrancaValorDesc";
            numericUpDownCobrancaValorDesc.Size = new Size(100, 25);
            numericUpDownCobrancaValorDesc.TabIndex = 26;
            numericUpDownCobrancaValorDesc.TextAlign = HorizontalAlignment.Right;
            numericUpDownCobrancaValorDesc.ValueChanged += new EventHandler(numericUpDownCobrancaValorDesc_ValueChanged);
            numericUpDownCobrancaValorDesc.Enter += new EventHandler(numericUpDownCobrancaValorDesc_Enter);
            numericUpDownCobrancaValorDesc.Validating += new CancelEventHandler(numericUpDownCobrancaValorDesc_Validating);
            numericUpDownCobrancaValorDesc.Validated += new EventHandler(numericUpDownCobrancaValorDesc_Validated);
            // 
            // numericUpDownCobrancaValorOriginal
            // 
            numericUpDownCobrancaValorOriginal.DecimalPlaces = 2;
            numericUpDownCobrancaValorOriginal.Enabled = false;
            numericUpDownCobrancaValorOriginal.Font = new Font("Segoe WP", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            numericUpDownCobrancaValorOriginal.Location = new Point(140, 47);
            numericUpDownCobrancaValorOriginal.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            numericUpDownCobrancaValorOriginal.Name = "numericUpDownCobrancaValorOriginal";
            numericUpDownCobrancaValorOriginal.Size = new Size(100, 25);
            numericUpDownCobrancaValorOriginal.TabIndex = 26;
            numericUpDownCobrancaValorOriginal.TextAlign = HorizontalAlignment.Right;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(gridControlDuplicatas);
            groupBox3.Controls.Add(labelNenhumDuplicata);
            groupBox3.Controls.Add(textBox4);
            groupBox3.Font = new Font("Segoe WP", 9F);
            groupBox3.Location = new Point(379, 5);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(612, 169);
            groupBox3.TabIndex = 24;
            groupBox3.TabStop = false;
            groupBox3.Text = "Duplicatas";
            // 
            // gridControlDuplicatas
            // 
            gridControlDuplicatas.Location = new Point(3, 19);
            gridControlDuplicatas.MainView = gridViewDuplicatas;
            gridControlDuplicatas.Name = "gridControlDuplicatas";
            gridControlDuplicatas.Size = new Size(606, 134);
            gridControlDuplicatas.TabIndex = 21;
            gridControlDuplicatas.TabStop = false;
            gridControlDuplicatas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewDuplicatas });
            // 
            // gridViewDuplicatas
            // 
            gridViewDuplicatas.GridControl = gridControlDuplicatas;
            gridViewDuplicatas.Name = "gridViewDuplicatas";
            gridViewDuplicatas.OptionsMenu.EnableColumnMenu = false;
            gridViewDuplicatas.OptionsMenu.EnableFooterMenu = false;
            gridViewDuplicatas.OptionsMenu.EnableGroupPanelMenu = false;
            gridViewDuplicatas.OptionsView.ShowGroupPanel = false;
            gridViewDuplicatas.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gridViewDuplicatas_CellValueChanged);
            gridViewDuplicatas.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(gridViewDuplicatas_ValidatingEditor);
            // 
            // labelNenhumDuplicata
            // 
            labelNenhumDuplicata.Font = new Font("Segoe WP", 10F);
            labelNenhumDuplicata.ForeColor = Color.IndianRed;
            labelNenhumDuplicata.Location = new Point(6, 23);
            labelNenhumDuplicata.Name = "labelNenhumDuplicata";
            labelNenhumDuplicata.Size = new Size(973, 23);
            labelNenhumDuplicata.TabIndex = 22;
            labelNenhumDuplicata.Text = "Nenhuma duplicata incluída";
            labelNenhumDuplicata.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // textBox4
            // 
            textBox4.Enabled = false;
            textBox4.Font = new Font("Segoe WP", 8F);
            textBox4.Location = new Point(14, 154);
            textBox4.Name = "textBox4";
            textBox4.Size = new Size(268, 22);
            textBox4.TabIndex = 20;
            // 
            // labelCobrancaParcelas
            // 
            labelCobrancaParcelas.AutoSize = true;
            labelCobrancaParcelas.Font = new Font("Segoe WP", 9F);
            labelCobrancaParcelas.Location = new Point(267, 29);
            labelCobrancaParcelas.Name = "labelCobrancaParcelas";
            labelCobrancaParcelas.Size = new Size(50, 16);
            labelCobrancaParcelas.TabIndex = 23;
            labelCobrancaParcelas.Text = "Parcelas";
            // 
            // labelValorLiquidoCobranca
            // 
            labelValorLiquidoCobranca.AutoSize = true;
            labelValorLiquidoCobranca.Font = new Font("Segoe WP", 9F);
            labelValorLiquidoCobranca.Location = new Point(141, 77);
            labelValorLiquidoCobranca.Name = "labelValorLiquidoCobranca";
            labelValorLiquidoCobranca.Size = new Size(77, 16);
            labelValorLiquidoCobranca.TabIndex = 23;
            labelValorLiquidoCobranca.Text = "Valor Líquido";
            // 
            // labelValorDescontoCobranca
            // 
            labelValorDescontoCobranca.AutoSize = true;
            labelValorDescontoCobranca.Font = new Font("Segoe WP", 9F);
            labelValorDescontoCobranca.Location = new Point(11, 77);
            labelValorDescontoCobranca.Name = "labelValorDescontoCobranca";
            labelValorDescontoCobranca.Size = new Size(104, 16);
            labelValorDescontoCobranca.TabIndex = 21;
            labelValorDescontoCobranca.Text = "Valor do Desconto";
            // 
            // labelValorOriginalCobranca
            // 
            labelValorOriginalCobranca.AutoSize = true;
            labelValorOriginalCobranca.Font = new Font("Segoe WP", 9F);
            labelValorOriginalCobranca.Location = new Point(141, 29);
            labelValorOriginalCobranca.Name = "labelValorOriginalCobranca";
            labelValorOriginalCobranca.Size = new Size(79, 16);
            labelValorOriginalCobranca.TabIndex = 19;
            labelValorOriginalCobranca.Text = "Valor Original";
            // 
            // labelNumeroFatura
            // 
            labelNumeroFatura.AutoSize = true;
            labelNumeroFatura.Font = new Font("Segoe WP", 9F);
            labelNumeroFatura.Location = new Point(11, 31);
            labelNumeroFatura.Name = "labelNumeroFatura";
            labelNumeroFatura.Size = new Size(50, 16);
            labelNumeroFatura.TabIndex = 17;
            labelNumeroFatura.Text = "Número";
            // 
            // textBoxCobrancaNumero
            // 
            textBoxCobrancaNumero.Enabled = false;
            textBoxCobrancaNumero.Font = new Font("Segoe WP", 10F);
            textBoxCobrancaNumero.Location = new Point(14, 49);
            textBoxCobrancaNumero.Name = "textBoxCobrancaNumero";
            textBoxCobrancaNumero.RightToLeft = RightToLeft.No;
            textBoxCobrancaNumero.Size = new Size(100, 25);
            textBoxCobrancaNumero.TabIndex = 0;
            textBoxCobrancaNumero.TextAlign = HorizontalAlignment.Right;
            // 
            // PanelInfo
            // 
            PanelInfo.Controls.Add(buttonParametros);
            PanelInfo.Controls.Add(groupBoxDataSaida);
            PanelInfo.Controls.Add(groupBoxDataEmissao);
            PanelInfo.Controls.Add(groupBoxNumero);
            PanelInfo.Controls.Add(GroupBoxSerie);
            PanelInfo.Dock = DockStyle.Fill;
            PanelInfo.Font = new Font("Segoe WP", 9F);
            PanelInfo.Location = new Point(3, 3);
            PanelInfo.Name = "PanelInfo";
            PanelInfo.Size = new Size(1002, 55);
            PanelInfo.TabIndex = 0;
            // 
            // buttonParametros
            // 
            buttonParametros.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonParametros.BackColor = SystemColors.Control;
            buttonParametros.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.iconConfigParametros;
            buttonParametros.BackgroundImageLayout = ImageLayout.Center;
            buttonParametros.Cursor = Cursors.Default;
            buttonParametros.FlatAppearance.BorderSize = 0;
            buttonParametros.FlatStyle = FlatStyle.Flat;
            buttonParametros.Font = new Font("Segoe WP", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            buttonParametros.ForeColor = Color.White;
            buttonParametros.Location = new Point(942, 8);
            buttonParametros.Margin = new Padding(2, 6, 2, 5);
            buttonParametros.Name = "buttonParametros";
            buttonParametros.Padding = new Padding(2);
            buttonParametros.Size = new Size(51, 33);
            buttonParametros.TabIndex = 5;
            buttonParametros.TextAlign = ContentAlignment.MiddleRight;
            toolTipControllerNFe.SetTitle(buttonParametros, "Parametros de criação NFe");
            buttonParametros.UseVisualStyleBackColor = false;
            buttonParametros.Click += new EventHandler(buttonParametros_Click);
            // 
            // groupBoxDataSaida
            // 
            groupBoxDataSaida.Controls.Add(dateEditDataSaida);
            groupBoxDataSaida.Location = new Point(399, 3);
            groupBoxDataSaida.Name = "groupBoxDataSaida";
            groupBoxDataSaida.Size = new Size(135, 45);
            groupBoxDataSaida.TabIndex = 3;
            groupBoxDataSaida.TabStop = false;
            groupBoxDataSaida.Text = "Data Saída";
            // 
            // dateEditDataSaida
            // 
            dateEditDataSaida.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            dateEditDataSaida.Dock = DockStyle.Fill;
            dateEditDataSaida.Format = DateTimePickerFormat.Custom;
            dateEditDataSaida.Location = new Point(3, 19);
            dateEditDataSaida.Name = "dateEditDataSaida";
            dateEditDataSaida.ShowCheckBox = true;
            dateEditDataSaida.Size = new Size(129, 23);
            dateEditDataSaida.TabIndex = 6;
            dateEditDataSaida.ValueChanged += new EventHandler(dateEditDataSaida_EditValueChanged);
            // 
            // groupBoxDataEmissao
            // 
            groupBoxDataEmissao.Controls.Add(dateEditDataEmissao);
            groupBoxDataEmissao.Location = new Point(269, 3);
            groupBoxDataEmissao.Name = "groupBoxDataEmissao";
            groupBoxDataEmissao.Size = new Size(124, 45);
            groupBoxDataEmissao.TabIndex = 2;
            groupBoxDataEmissao.TabStop = false;
            groupBoxDataEmissao.Text = "Data Emissão";
            // 
            // dateEditDataEmissao
            // 
            dateEditDataEmissao.Dock = DockStyle.Fill;
            dateEditDataEmissao.EditValue = null;
            dateEditDataEmissao.Location = new Point(3, 19);
            dateEditDataEmissao.Name = "dateEditDataEmissao";
            dateEditDataEmissao.Properties.Appearance.Font = new Font("Segoe WP", 10F);
            dateEditDataEmissao.Properties.Appearance.Options.UseFont = true;
            dateEditDataEmissao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateEditDataEmissao.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateEditDataEmissao.Size = new Size(118, 24);
            dateEditDataEmissao.TabIndex = 3;
            dateEditDataEmissao.EditValueChanged += new EventHandler(dateEditDataEmissao_EditValueChanged);
            // 
            // groupBoxNumero
            // 
            groupBoxNumero.Controls.Add(LabelNumeroNf);
            groupBoxNumero.Location = new Point(139, 3);
            groupBoxNumero.Name = "groupBoxNumero";
            groupBoxNumero.Size = new Size(124, 45);
            groupBoxNumero.TabIndex = 1;
            groupBoxNumero.TabStop = false;
            groupBoxNumero.Text = "Número";
            // 
            // LabelNumeroNf
            // 
            LabelNumeroNf.Dock = DockStyle.Fill;
            LabelNumeroNf.Font = new Font("Segoe WP", 12F);
            LabelNumeroNf.Location = new Point(3, 19);
            LabelNumeroNf.Name = "LabelNumeroNf";
            LabelNumeroNf.Size = new Size(118, 23);
            LabelNumeroNf.TabIndex = 0;
            LabelNumeroNf.Text = "0";
            LabelNumeroNf.TextAlign = ContentAlignment.MiddleCenter;
            toolTip1.SetToolTip(LabelNumeroNf, "Esse número pode mudar, se alguma nota\r\nfor emitida durante a exibição desta tela, antes de ser\r\nenviada.");
            // 
            // GroupBoxSerie
            // 
            GroupBoxSerie.Controls.Add(LabelSerieNf);
            GroupBoxSerie.Location = new Point(9, 3);
            GroupBoxSerie.Name = "GroupBoxSerie";
            GroupBoxSerie.Size = new Size(124, 45);
            GroupBoxSerie.TabIndex = 0;
            GroupBoxSerie.TabStop = false;
            GroupBoxSerie.Text = "Série";
            // 
            // LabelSerieNf
            // 
            LabelSerieNf.Dock = DockStyle.Fill;
            LabelSerieNf.Font = new Font("Segoe WP", 12F);
            LabelSerieNf.Location = new Point(3, 19);
            LabelSerieNf.Name = "LabelSerieNf";
            LabelSerieNf.Size = new Size(118, 23);
            LabelSerieNf.TabIndex = 0;
            LabelSerieNf.Text = "0";
            LabelSerieNf.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanelPrincipal
            // 
            tableLayoutPanelPrincipal.ColumnCount = 1;
            tableLayoutPanelPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 758F));
            tableLayoutPanelPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanelPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanelPrincipal.Controls.Add(xtraTabControlCab, 0, 1);
            tableLayoutPanelPrincipal.Controls.Add(panel2, 0, 3);
            tableLayoutPanelPrincipal.Controls.Add(xtraTabControlProdutosTotais, 0, 2);
            tableLayoutPanelPrincipal.Controls.Add(panel1, 0, 4);
            tableLayoutPanelPrincipal.Controls.Add(PanelInfo, 0, 0);
            tableLayoutPanelPrincipal.Dock = DockStyle.Fill;
            tableLayoutPanelPrincipal.Font = new Font("Segoe WP", 9F);
            tableLayoutPanelPrincipal.Location = new Point(0, 0);
            tableLayoutPanelPrincipal.Margin = new Padding(0);
            tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            tableLayoutPanelPrincipal.RowCount = 5;
            tableLayoutPanelPrincipal.RowStyles.Add(new RowStyle(SizeType.Absolute, 61F));
            tableLayoutPanelPrincipal.RowStyles.Add(new RowStyle(SizeType.Absolute, 201F));
            tableLayoutPanelPrincipal.RowStyles.Add(new RowStyle(SizeType.Absolute, 246F));
            tableLayoutPanelPrincipal.RowStyles.Add(new RowStyle(SizeType.Absolute, 124F));
            tableLayoutPanelPrincipal.RowStyles.Add(new RowStyle(SizeType.Absolute, 8F));
            tableLayoutPanelPrincipal.Size = new Size(1008, 701);
            tableLayoutPanelPrincipal.TabIndex = 0;
            // 
            // panel2
            // 
            panel2.Controls.Add(xtraTabControlInfoAdicional);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(3, 511);
            panel2.Name = "panel2";
            panel2.Size = new Size(1002, 118);
            panel2.TabIndex = 1;
            // 
            // panel1
            // 
            panel1.Controls.Add(buttonSair);
            panel1.Controls.Add(buttonSalvar);
            panel1.Controls.Add(buttonPreDanfe);
            panel1.Controls.Add(BtnConfirmar);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(3, 635);
            panel1.Name = "panel1";
            panel1.Size = new Size(1002, 63);
            panel1.TabIndex = 0;
            // 
            // buttonSalvar
            // 
            buttonSalvar.BackColor = Color.FromArgb(41, 128, 185);
            buttonSalvar.BackgroundImageLayout = ImageLayout.None;
            buttonSalvar.FlatAppearance.BorderSize = 0;
            buttonSalvar.FlatStyle = FlatStyle.Flat;
            buttonSalvar.Font = new Font("Segoe WP", 10F);
            buttonSalvar.ForeColor = Color.White;
            buttonSalvar.Image = global::OBTETIX.Telas.Properties.Resources.IconSalvar;
            buttonSalvar.ImageAlign = ContentAlignment.MiddleLeft;
            buttonSalvar.Location = new Point(707, 10);
            buttonSalvar.Margin = new Padding(5, 0, 5, 0);
            buttonSalvar.Name = "buttonSalvar";
            buttonSalvar.Padding = new Padding(5, 0, 5, 0);
            buttonSalvar.Size = new Size(135, 46);
            buttonSalvar.TabIndex = 8;
            buttonSalvar.Text = "Salvar [F3]";
            buttonSalvar.TextAlign = ContentAlignment.MiddleRight;
            buttonSalvar.UseVisualStyleBackColor = false;
            buttonSalvar.Click += new EventHandler(buttonSalvar_Click);
            // 
            // toolTipControllerNFe
            // 
            toolTipControllerNFe.AllowHtmlText = true;
            // 
            // FormNFeAvulsa
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1008, 701);
            this.Controls.Add(tableLayoutPanelPrincipal);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            this.Name = "FormNFeAvulsa";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "NF-e";
            FormClosing += new FormClosingEventHandler(FormAlteracaoNFe_FormClosing);
            Load += new EventHandler(FormNFeAvulsa_Load);
            this.KeyDown += new KeyEventHandler(FormAlteracaoNFe_KeyDown);
            ((ISupportInitialize)xtraTabControlInfoAdicional).EndInit();
            xtraTabControlInfoAdicional.ResumeLayout(false);
            xtraTabPageInfoAdicional.ResumeLayout(false);
            panelInfoAdicinal.ResumeLayout(false);
            xtraTabPageNotasReferenciadas.ResumeLayout(false);
            panelNotasReferenciadas.ResumeLayout(false);
            ((ISupportInitialize)gridControlNotasReferenciadas).EndInit();
            ((ISupportInitialize)gridViewNotasReferenciadas).EndInit();
            ((ISupportInitialize)xtraTabControlProdutosTotais).EndInit();
            xtraTabControlProdutosTotais.ResumeLayout(false);
            xtraTabPageProdutos.ResumeLayout(false);
            panelInfoProdutos.ResumeLayout(false);
            panelGridProdutos.ResumeLayout(false);
            panelGridProdutos.PerformLayout();
            ((ISupportInitialize)gridControlProdutos).EndInit();
            ((ISupportInitialize)gridViewProdutos).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            panelAdicionar.ResumeLayout(false);
            panelCampoPesquisaProduto.ResumeLayout(false);
            panelCampoPesquisaProduto.PerformLayout();
            xtraTabPageTotais.ResumeLayout(false);
            panelInfoTotais.ResumeLayout(false);
            groupBoxVIPI.ResumeLayout(false);
            ((ISupportInitialize)numericVIPI).EndInit();
            groupBoxVIcmsST.ResumeLayout(false);
            ((ISupportInitialize)numericVIcmsST).EndInit();
            groupBoxVBCIcmsST.ResumeLayout(false);
            ((ISupportInitialize)numericVBCIcmsST).EndInit();
            groupBoxTotaisVIcms.ResumeLayout(false);
            ((ISupportInitialize)numericTotaisVIcms).EndInit();
            groupBoxTotaisVBCIcms.ResumeLayout(false);
            ((ISupportInitialize)numericTotaisVBCIcms).EndInit();
            groupBoxTotaisValorNota.ResumeLayout(false);
            ((ISupportInitialize)numericTotaisValorNota).EndInit();
            groupBoxTotaisValorProduto.ResumeLayout(false);
            ((ISupportInitialize)numericTotaisValorProduto).EndInit();
            groupBoxDescontos.ResumeLayout(false);
            ((ISupportInitialize)numericTotaisDesconto).EndInit();
            groupBoxTotaisOutrasDespesas.ResumeLayout(false);
            ((ISupportInitialize)numericTotaisOutrasDespesas).EndInit();
            groupBoxTotaisFrete.ResumeLayout(false);
            ((ISupportInitialize)numericTotaisFrete).EndInit();
            ((ISupportInitialize)xtraTabControlCab).EndInit();
            xtraTabControlCab.ResumeLayout(false);
            xtraTabPageEmissao.ResumeLayout(false);
            xtraTabPageEmissao.PerformLayout();
            groupBoxDescFormaPagamento.ResumeLayout(false);
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            groupBoxDadosIntermed.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            panelIncluir.ResumeLayout(false);
            panelIncluir.PerformLayout();
            groupBoxNaturezaOp.ResumeLayout(false);
            groupBoxNaturezaOp.PerformLayout();
            ((ISupportInitialize)toggleSwitchTransferencia.Properties).EndInit();
            xtraTabPageEmitente.ResumeLayout(false);
            panelInfoEmitente.ResumeLayout(false);
            panelInfoEmitente.PerformLayout();
            xtraTabPageDestinatario.ResumeLayout(false);
            panelInfoDestinatario.ResumeLayout(false);
            panelInfoDestinatario.PerformLayout();
            xtraTabPageTransporte.ResumeLayout(false);
            PanelInfoFrete.ResumeLayout(false);
            PanelInfoFrete.PerformLayout();
            groupBoxVeiculo.ResumeLayout(false);
            groupBoxVeiculo.PerformLayout();
            groupBoxVolumes.ResumeLayout(false);
            groupBoxVolumes.PerformLayout();
            ((ISupportInitialize)gridControlVolumes).EndInit();
            ((ISupportInitialize)gridViewVolumes).EndInit();
            groupBoxTransportador.ResumeLayout(false);
            groupBoxTransportador.PerformLayout();
            xtraTabPageCobranca.ResumeLayout(false);
            PanelInfoCobranca.ResumeLayout(false);
            PanelInfoCobranca.PerformLayout();
            ((ISupportInitialize)numericUpDownCobrancaValorLiq).EndInit();
            ((ISupportInitialize)numericUpDownCobrancaValorDesc).EndInit();
            ((ISupportInitialize)numericUpDownCobrancaValorOriginal).EndInit();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ((ISupportInitialize)gridControlDuplicatas).EndInit();
            ((ISupportInitialize)gridViewDuplicatas).EndInit();
            PanelInfo.ResumeLayout(false);
            groupBoxDataSaida.ResumeLayout(false);
            groupBoxDataEmissao.ResumeLayout(false);
            ((ISupportInitialize)dateEditDataEmissao.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dateEditDataEmissao.Properties).EndInit();
            groupBoxNumero.ResumeLayout(false);
            GroupBoxSerie.ResumeLayout(false);
            tableLayoutPanelPrincipal.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
