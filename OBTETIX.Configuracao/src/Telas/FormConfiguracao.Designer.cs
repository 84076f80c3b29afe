namespace OBTETIX.Configuracao.Telas
{
    partial class FormConfiguracao
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The controls the form's code uses, each tab page holding its group boxes one under the other.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelPrincipal = new System.Windows.Forms.Panel();
            this.BtnSair = new System.Windows.Forms.Button();
            this.BtnSalvar = new System.Windows.Forms.Button();
            this.textBoxInstanciaSQL = new System.Windows.Forms.TextBox();
            this.labelInstanciaSQL = new System.Windows.Forms.Label();
            this.labelServidorSQL = new System.Windows.Forms.Label();
            this.labelSenhaSQL = new System.Windows.Forms.Label();
            this.labelUsuarioSQL = new System.Windows.Forms.Label();
            this.textBoxServidorSQL = new System.Windows.Forms.TextBox();
            this.textBoxSenhaSQL = new System.Windows.Forms.TextBox();
            this.textBoxUsusarioSQL = new System.Windows.Forms.TextBox();
            this.checkBoxBancoLocal = new System.Windows.Forms.CheckBox();
            this.GroupBoxInstanciaLocal = new System.Windows.Forms.GroupBox();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.buttonFonteImpressao = new System.Windows.Forms.Button();
            this.textBoxFonte = new System.Windows.Forms.TextBox();
            this.comboBoxImpressoras = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.comboBoxSeguracaoHTTP = new System.Windows.Forms.ComboBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBoxTpAmbiente = new System.Windows.Forms.ComboBox();
            this.comboBoxTipoEmissao = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBoxCSC = new System.Windows.Forms.TextBox();
            this.textBoxToken = new System.Windows.Forms.TextBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.comboBoxModeloBalanca = new System.Windows.Forms.ComboBox();
            this.comboBoxPortaBalanca = new System.Windows.Forms.ComboBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.textBoxCertificado = new System.Windows.Forms.TextBox();
            this.BtnSelecionarCertificado = new System.Windows.Forms.Button();
            this.TextBoxSerieNFCE = new System.Windows.Forms.NumericUpDown();
            this.TextBoxSerieNFE = new System.Windows.Forms.NumericUpDown();
            this.groupBoxCaminhoBackups = new System.Windows.Forms.GroupBox();
            this.groupBoxCaminhoDanfes = new System.Windows.Forms.GroupBox();
            this.textBoxCaminhoDanfe = new System.Windows.Forms.TextBox();
            this.groupBoxCaminhoXmls = new System.Windows.Forms.GroupBox();
            this.textBoxCaminhoXML = new System.Windows.Forms.TextBox();
            this.BtnBuscarCaminhoXml = new System.Windows.Forms.Button();
            this.BtnBuscarCaminhoBackup = new System.Windows.Forms.Button();
            this.BtnBuscarCaminhoDanfes = new System.Windows.Forms.Button();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.groupBoxSenhaCertificado = new System.Windows.Forms.GroupBox();
            this.textBoxSenhaCertificado = new System.Windows.Forms.TextBox();
            this.labelValidadeCertificado = new System.Windows.Forms.Label();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.LabelRemoverImagem = new System.Windows.Forms.Label();
            this.PictureLogoNfeNfce = new System.Windows.Forms.PictureBox();
            this.comboBoxParityBalanca = new System.Windows.Forms.ComboBox();
            this.comboBoxStopBitsBalanca = new System.Windows.Forms.ComboBox();
            this.numericUpDownBaud = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownDataBits = new System.Windows.Forms.NumericUpDown();
            this.panelTabControls = new System.Windows.Forms.Panel();
            this.xtraTabControlPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageLocal = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageGlobal = new DevExpress.XtraTab.XtraTabPage();
            this.labelInfoImage = new System.Windows.Forms.Label();
            this.SwitchCaixaUnico = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBoxMesa = new System.Windows.Forms.GroupBox();
            this.toggleSwitchTrabalharComMesa = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBoxCondicional = new System.Windows.Forms.GroupBox();
            this.LabelRestaurarInfoCondicionalPadrao = new System.Windows.Forms.Label();
            this.panelInfoAdicional = new System.Windows.Forms.Panel();
            this.richTextBoxInfoCondicional = new System.Windows.Forms.RichTextBox();
            this.labelQtdTituloCondicional = new System.Windows.Forms.Label();
            this.labelQtdInfoCondicional = new System.Windows.Forms.Label();
            this.textBoxTituloCondicional = new System.Windows.Forms.TextBox();
            this.toggleSwitchCondicional = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBoxValePresente = new System.Windows.Forms.GroupBox();
            this.toggleSwitchValePresente = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBoxValeTroca = new System.Windows.Forms.GroupBox();
            this.numericValidadeTroca = new System.Windows.Forms.NumericUpDown();
            this.toggleSwitchValeTroca = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBoxServidorIntegracao = new System.Windows.Forms.GroupBox();
            this.toggleSwitchServidorIntegracao = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBoxHostsAPI = new System.Windows.Forms.GroupBox();
            this.textBoxHostServico = new System.Windows.Forms.TextBox();
            this.numericUpDownPorta = new System.Windows.Forms.NumericUpDown();
            this.groupBoxServicoAPI = new System.Windows.Forms.GroupBox();
            this.labelStatusServico = new System.Windows.Forms.Label();
            this.labelPararServico = new System.Windows.Forms.Label();
            this.labelPausarServico = new System.Windows.Forms.Label();
            this.labelIniciarServico = new System.Windows.Forms.Label();
            this.labelContinuarServico = new System.Windows.Forms.Label();
            this.groupBoxPreVenda = new System.Windows.Forms.GroupBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.toggleSwitchPreVenda = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBoxImprimirProdutosPreVenda = new System.Windows.Forms.GroupBox();
            this.toggleSwitchImprimirProdutosPreVenda = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBoxImprimirPreVenda = new System.Windows.Forms.GroupBox();
            this.toggleSwitchImprimirPreVenda = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBoxSolicitarNumeroPreVenda = new System.Windows.Forms.GroupBox();
            this.toggleSwitchSolicitarPreVenda = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBoxSolicitarUsuario = new System.Windows.Forms.GroupBox();
            this.toggleSwitchSolicitarUsuarioFimPreVenda = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBoxPlanoDeContaDefault = new System.Windows.Forms.GroupBox();
            this.buttonBuscaPlanoDeContas = new System.Windows.Forms.Button();
            this.textBoxPlanoDeContas = new System.Windows.Forms.TextBox();
            this.groupBoxRecarga = new System.Windows.Forms.GroupBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.toggleSwitchRecarga = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBoxRecargaAut = new System.Windows.Forms.GroupBox();
            this.labelLojaRecarga = new System.Windows.Forms.Label();
            this.labelSenhaRecarga = new System.Windows.Forms.Label();
            this.labelUsuarioRecarga = new System.Windows.Forms.Label();
            this.textBoxRecargaLoja = new System.Windows.Forms.TextBox();
            this.textBoxSenhaRecarga = new System.Windows.Forms.TextBox();
            this.textBoxUsuarioRecarga = new System.Windows.Forms.TextBox();
            this.groupBoxIpRecarga = new System.Windows.Forms.GroupBox();
            this.radioButtonRecargaHomologacao = new System.Windows.Forms.RadioButton();
            this.radioButtonRecargaIpDinamico = new System.Windows.Forms.RadioButton();
            this.radioButtonRecargaFixo = new System.Windows.Forms.RadioButton();
            this.groupBoxImendes = new System.Windows.Forms.GroupBox();
            this.numericUpDownImendesQtdEnviar = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownImendesDiasConsulta = new System.Windows.Forms.NumericUpDown();
            this.pictureBoxRV = new System.Windows.Forms.PictureBox();
            this.groupBoxTipoEtiqueta = new System.Windows.Forms.GroupBox();
            this.toggleSwitchPesoPreco = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBoxAmbienteRecarga = new System.Windows.Forms.GroupBox();
            this.radioButtonRecargaProducao = new System.Windows.Forms.RadioButton();
            this.linkLabelCellcard = new System.Windows.Forms.LinkLabel();
            this.linkLabelDriversImpressora = new System.Windows.Forms.LinkLabel();
            this.buttonTestarImpressora = new System.Windows.Forms.Button();
            this.groupBoxIntegracao = new System.Windows.Forms.GroupBox();
            this.textBoxHostServidorIntegracao = new System.Windows.Forms.TextBox();
            this.numericUpDownPortaServidorIntegracao = new System.Windows.Forms.NumericUpDown();
            this.textBoxLoginImendes = new System.Windows.Forms.MaskedTextBox();
            this.numericUpDownSegundosLoopIntegracao = new System.Windows.Forms.NumericUpDown();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.linkLabelCosmosApi = new System.Windows.Forms.LinkLabel();
            this.textBoxTokenCosmos = new System.Windows.Forms.TextBox();
            this.pictureBoxLogotipoCosmos = new System.Windows.Forms.PictureBox();
            this.buttonInstalarSQL = new System.Windows.Forms.Button();
            this.groupBoxPerguntarImprimiPreVenda = new System.Windows.Forms.GroupBox();
            this.toggleSwitchPerguntarImprimiPreVenda = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBoxDefaultImpressora = new System.Windows.Forms.GroupBox();
            this.toggleSwitchDefaultImpressora = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBoxOrcamento = new System.Windows.Forms.GroupBox();
            this.toggleSwitchTrabalharComOrcamento = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.numericUpDownDescontoMaximoFinalVenda = new System.Windows.Forms.NumericUpDown();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.toggleSwitchAlterarPrecoNaVenda = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.buttonCaminhoXMLMOduloMDFe = new System.Windows.Forms.Button();
            this.textBoxCaminhoXMLModuloMDFe = new System.Windows.Forms.TextBox();
            this.buttonRestaurarBackup = new System.Windows.Forms.Button();
            this.groupBoxOrdemDeServico = new System.Windows.Forms.GroupBox();
            this.toggleSwitchOrdemDeServico = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBoxLormeNo = new System.Windows.Forms.GroupBox();
            this.textBoxCodigoAPILormeNo = new System.Windows.Forms.TextBox();
            this.buttonInstalarAgente = new System.Windows.Forms.Button();
            this.TextBoxSerieMDFE = new System.Windows.Forms.NumericUpDown();
            this.buttonTestarConexaoSQL = new System.Windows.Forms.Button();
            this.gridControlDiretoriosBackup = new DevExpress.XtraGrid.GridControl();
            this.gridViewDiretorioBackup = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.buttonBuscarInstancia = new System.Windows.Forms.Button();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.toggleSwitchImprimirGerencial = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBoxEmail = new System.Windows.Forms.GroupBox();
            this.richTextBoxConfigEmailMensagem = new System.Windows.Forms.RichTextBox();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.toggleSwitchConfigEmailHTML = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.toggleSwitchConfigEmailSSL = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.toggleSwitchConfigEmailAssincrono = new DevExpress.XtraEditors.ToggleSwitch();
            this.numericUpDownConfigEmailTimeOut = new System.Windows.Forms.NumericUpDown();
            this.labelTimeoutSMTP = new System.Windows.Forms.Label();
            this.labelMensagemEmail = new System.Windows.Forms.Label();
            this.textBoxConfigEmailServidorSMTP = new System.Windows.Forms.TextBox();
            this.labelSMTPServidorConfig = new System.Windows.Forms.Label();
            this.textBoxConfigEmailAssunto = new System.Windows.Forms.TextBox();
            this.labelAssuntoEmail = new System.Windows.Forms.Label();
            this.textBoxConfigEmailSenha = new System.Windows.Forms.TextBox();
            this.labelSenhaEmailConfig = new System.Windows.Forms.Label();
            this.textBoxConfigEmailEmail = new System.Windows.Forms.TextBox();
            this.numericUpDownConfigEmailPorta = new System.Windows.Forms.NumericUpDown();
            this.labelPortaSMTP = new System.Windows.Forms.Label();
            this.labelEmailConfig = new System.Windows.Forms.Label();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.toggleSwitchEnviarEmailFinalVenda = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.toggleSwitchSolicitarUsuarioOrcamento = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBox30 = new System.Windows.Forms.GroupBox();
            this.toggleSwitchConfirmarPromocao = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBox34 = new System.Windows.Forms.GroupBox();
            this.toggleSwitchDuasLinhasProduto = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBox33 = new System.Windows.Forms.GroupBox();
            this.toggleSwitchImprimirVendedorNFCe = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBox32 = new System.Windows.Forms.GroupBox();
            this.toggleSwitchImprimirVendedorNFe = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBox41 = new System.Windows.Forms.GroupBox();
            this.comboBoxImprimirUnidQtdeValor = new System.Windows.Forms.ComboBox();
            this.groupBoxExibirTotalTributos = new System.Windows.Forms.GroupBox();
            this.toggleSwitchExibirTotalTributos = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBox39 = new System.Windows.Forms.GroupBox();
            this.toggleSwitchImprimirTotalLiquido = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBox38 = new System.Windows.Forms.GroupBox();
            this.toggleSwitchImprimirDescPorc = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBox37 = new System.Windows.Forms.GroupBox();
            this.toggleSwitchImprimirISSQN = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBox36 = new System.Windows.Forms.GroupBox();
            this.toggleSwitchExibirResumoCanhoto = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBox35 = new System.Windows.Forms.GroupBox();
            this.toggleSwitchQuebrarLinhasObservacao = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBoxAcertoFiscal = new System.Windows.Forms.GroupBox();
            this.buttonInstalarCorretorFiscal = new System.Windows.Forms.Button();
            this.groupBoxControlarCartao = new System.Windows.Forms.GroupBox();
            this.toggleSwitchControlarBandeira = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBoxCartao = new System.Windows.Forms.GroupBox();
            this.toggleSwitchBandeiraInfoNFCe = new DevExpress.XtraEditors.ToggleSwitch();
            this.toggleSwitchBandeiraInfoNFe = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBoxReservaDeProduto = new System.Windows.Forms.GroupBox();
            this.toggleSwitchReservaDeMercadoria = new DevExpress.XtraEditors.ToggleSwitch();
            this.numericUpDownTimeOutSefaz = new System.Windows.Forms.NumericUpDown();
            this.groupBox43 = new System.Windows.Forms.GroupBox();
            this.numericUpDownDepartamentoPadrao = new System.Windows.Forms.NumericUpDown();
            this.groupBoxControlarCheque = new System.Windows.Forms.GroupBox();
            this.toggleSwitchControlarCheque = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBoxInfoNfce = new System.Windows.Forms.GroupBox();
            this.buttonSelecionarInfoAdicionalNFCe = new System.Windows.Forms.Button();
            this.textBoxInfoPadraoNFCe = new System.Windows.Forms.TextBox();
            this.groupBoxSegundaVia = new System.Windows.Forms.GroupBox();
            this.toggleSwitchSegundaViaNFCe = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBoxCheque = new System.Windows.Forms.GroupBox();
            this.toggleSwitchChequeInfoNFe = new DevExpress.XtraEditors.ToggleSwitch();
            this.toggleSwitchChequeInfoNFCe = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBox31 = new System.Windows.Forms.GroupBox();
            this.toggleSwitchSolicitarDocNFce = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBoxSolicitarUsuarioFimVenda = new System.Windows.Forms.GroupBox();
            this.toggleSwitchSolicitarUsuarioFimVenda = new DevExpress.XtraEditors.ToggleSwitch();
            this.buttonInstalarVPN = new System.Windows.Forms.Button();
            this.groupBoxAPIConfiguracao = new System.Windows.Forms.GroupBox();
            this.buttonBuscarBancoAPI = new System.Windows.Forms.Button();
            this.textBoxTokenAPIBuscarBD = new System.Windows.Forms.TextBox();
            this.labelInfoTokenEmpresa = new System.Windows.Forms.Label();
            this.numericUpDownQtdDeComandos = new System.Windows.Forms.NumericUpDown();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.toggleSwitchCaixaCego = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBoxCaixaPorComputador = new System.Windows.Forms.GroupBox();
            this.toggleSwitchCaixaPorComputador = new DevExpress.XtraEditors.ToggleSwitch();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.groupBoxConfiguracaoIntegracao = new System.Windows.Forms.GroupBox();
            this.groupBox46 = new System.Windows.Forms.GroupBox();
            this.gridControlEmails = new DevExpress.XtraGrid.GridControl();
            this.gridViewEmails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.buttonAddEmail = new System.Windows.Forms.Button();
            this.labelNenhumEmail = new System.Windows.Forms.Label();
            this.labelVerHtml = new System.Windows.Forms.Label();
            this.webBrowserEmail = new System.Windows.Forms.WebBrowser();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.toggleSwitchDanfeNFCeComprimida = new DevExpress.XtraEditors.ToggleSwitch();
            this.buttonTestarEmail = new System.Windows.Forms.Button();
            this.groupBoxDetalhesNFe = new System.Windows.Forms.GroupBox();
            this.checkBoxNFCe1Linha = new System.Windows.Forms.CheckBox();
            this.groupBoxSolicitarQtd = new System.Windows.Forms.GroupBox();
            this.toggleSwitchSolicitarQtd = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBoxComprovanteDevolucao = new System.Windows.Forms.GroupBox();
            this.comboBoxTipoImpressaoDev = new System.Windows.Forms.ComboBox();
            this.comboBoxMostrarDebitoAtual = new System.Windows.Forms.ComboBox();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.toggleSwitchDescontoDanfe = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBox47 = new System.Windows.Forms.GroupBox();
            this.toggleSwitchExibirTotaisListaVenda = new DevExpress.XtraEditors.ToggleSwitch();
            this.TextBoxSerieCTE = new System.Windows.Forms.NumericUpDown();
            this.groupBox48 = new System.Windows.Forms.GroupBox();
            this.toggleSwitchSolicitarVendedorVenda = new DevExpress.XtraEditors.ToggleSwitch();
            this.toggleSwitchListaVendaSimples = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBoxNotaManual = new System.Windows.Forms.GroupBox();
            this.comboBoxNotaManual = new System.Windows.Forms.ComboBox();
            this.groupBox51 = new System.Windows.Forms.GroupBox();
            this.comboBoxTalaoCrediario = new System.Windows.Forms.ComboBox();
            this.groupBox50 = new System.Windows.Forms.GroupBox();
            this.comboBoxDuplicataCrediario = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.richTextBoxInfoAdicionalDuplicata = new System.Windows.Forms.RichTextBox();
            this.labelInfoAdicionalTextDuplicata = new System.Windows.Forms.Label();
            this.groupBox45 = new System.Windows.Forms.GroupBox();
            this.numericUpDownToleranciaCrediario = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownParcelasCrediario = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownDiasVencimentoCrediario = new System.Windows.Forms.NumericUpDown();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.numericUpDownDescontoRecebimento = new System.Windows.Forms.NumericUpDown();
            this.groupBoxJuros = new System.Windows.Forms.GroupBox();
            this.numericUpDownPerJuros = new System.Windows.Forms.NumericUpDown();
            this.labelPercentualJuros = new System.Windows.Forms.Label();
            this.comboBoxCobrarJuros = new System.Windows.Forms.ComboBox();
            this.labelJurosDia = new System.Windows.Forms.Label();
            this.groupBox49 = new System.Windows.Forms.GroupBox();
            this.comboBoxGerencialCrediario = new System.Windows.Forms.ComboBox();
            this.groupBoxNotificacao = new System.Windows.Forms.GroupBox();
            this.toggleSwitchNotificacoes = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBoxTef = new System.Windows.Forms.GroupBox();
            this.toggleSwitchTef = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBoxDadosTef = new System.Windows.Forms.GroupBox();
            this.textEditIpServidorTef = new DevExpress.XtraEditors.TextEdit();
            this.labelIpServidorTef = new System.Windows.Forms.Label();
            this.labelSenhaSupervisorTef = new System.Windows.Forms.Label();
            this.textEditSenhaSupervisorTef = new DevExpress.XtraEditors.TextEdit();
            this.labelIdLojaTef = new System.Windows.Forms.Label();
            this.textEditIdLojaTef = new DevExpress.XtraEditors.TextEdit();
            this.groupBoxTefLocal = new System.Windows.Forms.GroupBox();
            this.labelPortaSerialTef = new System.Windows.Forms.Label();
            this.textEditPortaSerialTef = new DevExpress.XtraEditors.TextEdit();
            this.labelIdTerminalTef = new System.Windows.Forms.Label();
            this.textEditIdTerminalTef = new DevExpress.XtraEditors.TextEdit();
            this.groupBox54 = new System.Windows.Forms.GroupBox();
            this.toggleSwitchTefLocal = new DevExpress.XtraEditors.ToggleSwitch();
            this.buttonTestarPinPad = new System.Windows.Forms.Button();
            this.groupBox53 = new System.Windows.Forms.GroupBox();
            this.toggleSwitchAcumularProdutos = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBox56 = new System.Windows.Forms.GroupBox();
            this.toggleSwichCrediarioCliente = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBox57 = new System.Windows.Forms.GroupBox();
            this.toggleSwitchPreVizualisarNFCe = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBox58 = new System.Windows.Forms.GroupBox();
            this.numericUpDownToleranciaPeso = new System.Windows.Forms.NumericUpDown();
            this.toggleSwitchValidarDivergenciaPeso = new DevExpress.XtraEditors.ToggleSwitch();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.groupBox59 = new System.Windows.Forms.GroupBox();
            this.numericUpDownAcrescimoMaximoFinalVenda = new System.Windows.Forms.NumericUpDown();
            this.toggleSwitchTarjaCupom = new DevExpress.XtraEditors.ToggleSwitch();
            this.numericUpDownToleranciaJuros = new System.Windows.Forms.NumericUpDown();
            this.groupBox61 = new System.Windows.Forms.GroupBox();
            this.toggleSwitchGaveta = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBoxPrecoFilialEntrada = new System.Windows.Forms.GroupBox();
            this.comboBoxPrecoFilialEntrada = new System.Windows.Forms.ComboBox();
            this.groupBoxDNS = new System.Windows.Forms.GroupBox();
            this.textBoxDominioSenha = new System.Windows.Forms.TextBox();
            this.textBoxDominioUsuario = new System.Windows.Forms.TextBox();
            this.textBoxDominioHost = new System.Windows.Forms.TextBox();
            this.checkBoxSSL = new System.Windows.Forms.CheckBox();
            this.groupBoxImpressaoTef = new System.Windows.Forms.GroupBox();
            this.comboBoxViaCaixaTef = new System.Windows.Forms.ComboBox();
            this.comboBoxViaClienteTef = new System.Windows.Forms.ComboBox();
            this.labelProdutoPreVenda = new System.Windows.Forms.Label();
            this.labelProdutoApi = new System.Windows.Forms.Label();
            this.labelProdutoRecarga = new System.Windows.Forms.Label();
            this.labelProdutoEspecial = new System.Windows.Forms.Label();
            this.labelProdutoTef = new System.Windows.Forms.Label();
            this.pictureBoxTef = new System.Windows.Forms.PictureBox();
            this.groupBox52 = new System.Windows.Forms.GroupBox();
            this.toggleSwitchEntregadorOcupado = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBox62 = new System.Windows.Forms.GroupBox();
            this.toggleSwitchPrevisaoEntrega = new DevExpress.XtraEditors.ToggleSwitch();
            this.textBoxBuscar = new System.Windows.Forms.TextBox();
            this.labelPesquisarConfiguracao = new System.Windows.Forms.Label();
            this.labelResultadoPesquisa = new System.Windows.Forms.Label();
            this.labelFundoInfoPesquisa = new System.Windows.Forms.Label();
            this.labelFocoAtual = new System.Windows.Forms.Label();
            this.labelFocoAnterior = new System.Windows.Forms.Label();
            this.labelProximoFoco = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.richTextBoxInfoTalao = new System.Windows.Forms.RichTextBox();
            this.labelQtdInfoTalao = new System.Windows.Forms.Label();
            this.groupBoxWooCommerce = new System.Windows.Forms.GroupBox();
            this.pictureBoxWooCommerce = new System.Windows.Forms.PictureBox();
            this.maskedTextBoxWooCommerceURL = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBoxWooCommerceSegredo = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBoxWooCommerceChave = new System.Windows.Forms.MaskedTextBox();
            this.groupBoxAbcFarma = new System.Windows.Forms.GroupBox();
            this.linkLabelAbcFarma = new System.Windows.Forms.LinkLabel();
            this.textBoxSenhaAbcFarma = new System.Windows.Forms.TextBox();
            this.textBoxCnpjAbcFarma = new System.Windows.Forms.TextBox();
            this.xtraTabControlLocal = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageBancoDeDados = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageImpressora = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageSefaz = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageBalancaBuscaPrecoLocal = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageDeretorios = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageTefLocal = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageExportarXML = new DevExpress.XtraTab.XtraTabPage();
            this.groupBoxAgenteExportarXML = new System.Windows.Forms.GroupBox();
            this.buttonInstalarAgenteXML = new System.Windows.Forms.Button();
            this.xtraTabControlGlobal = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageCaixa = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageEspecial = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageServicoApi = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPagePreVenda = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageFinanceiro = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageRecarga = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageBalancaGlobal = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageIntegracao = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageVenda = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageCrediario = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageEmail = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageDanfe = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageImpressao = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageTefGlobal = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageMultiloja = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageEntrega = new DevExpress.XtraTab.XtraTabPage();
            this.groupBoxAlertaFiscal = new System.Windows.Forms.GroupBox();
            this.linkLabelAlertaFiscal = new System.Windows.Forms.LinkLabel();
            this.textBoxTokenAlertaFiscal = new System.Windows.Forms.TextBox();
            this.numericUpDownIdClienteAlertaFiscal = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownDiasAlertaFiscal = new System.Windows.Forms.NumericUpDown();
            this.groupBoxVendedorPreVenda = new System.Windows.Forms.GroupBox();
            this.toggleSwitchVendedorPreVenda = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBoxQtdCompCrediario = new System.Windows.Forms.GroupBox();
            this.numericUpDownQtdCompCrediario = new System.Windows.Forms.NumericUpDown();
            this.toggleSwitchQtdCompCrediario = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBoxQtdItemVenda = new System.Windows.Forms.GroupBox();
            this.numericUpDownQtdMaxItemVenda = new System.Windows.Forms.NumericUpDown();
            this.buttonBuscarFormaPagamentoWooCommerce = new System.Windows.Forms.Button();
            this.textBoxFormaPagamentoWooCommerce = new System.Windows.Forms.TextBox();
            this.linkLabelWooCommerce = new System.Windows.Forms.LinkLabel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.toggleQuestionarRetiradoPor = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBoxPicPay = new System.Windows.Forms.GroupBox();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.textBoxTokenPicPay = new System.Windows.Forms.TextBox();
            this.textBoxPicPaySeller = new System.Windows.Forms.TextBox();
            this.linkLabelPicPayInfo = new System.Windows.Forms.LinkLabel();
            this.buttonSelecionarFormaDePagamentoPicPay = new System.Windows.Forms.Button();
            this.textBoxFormaDePagamentoPicPay = new System.Windows.Forms.TextBox();
            this.groupBoxMegaUpload = new System.Windows.Forms.GroupBox();
            this.textBoxSenhaMega = new System.Windows.Forms.TextBox();
            this.labelSenhaMega = new System.Windows.Forms.Label();
            this.linkLabelOndeConsigoMega = new System.Windows.Forms.LinkLabel();
            this.linkLabelMega = new System.Windows.Forms.LinkLabel();
            this.textBoxEmailMega = new System.Windows.Forms.TextBox();
            this.labelEmailMega = new System.Windows.Forms.Label();
            this.buttonTestarMega = new System.Windows.Forms.Button();
            this.labelExplicacaoCompressao = new System.Windows.Forms.Label();
            this.labelExplicacao64 = new System.Windows.Forms.Label();
            this.comboBoxMetodoZip = new System.Windows.Forms.ComboBox();
            this.comboBoxMetodoCompressao = new System.Windows.Forms.ComboBox();
            this.groupBoxPermitirEntrega_PreVenda = new System.Windows.Forms.GroupBox();
            this.toggleSwitchPermitirEntrega_PreVenda = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBoxPermitirEntregaOrcamento = new System.Windows.Forms.GroupBox();
            this.toggleSwitchPermitirEntregaOrcamento = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBoxNFCeA4 = new System.Windows.Forms.GroupBox();
            this.toggleSwitchNFCeA4 = new DevExpress.XtraEditors.ToggleSwitch();
            this.textBoxDescricaoValePresente = new System.Windows.Forms.TextBox();
            this.groupBoxDiretorioBuscaPreco = new System.Windows.Forms.GroupBox();
            this.buttonPesquisaDiretorioBuscaPreco = new System.Windows.Forms.Button();
            this.textBoxDiretorioBuscaPreco = new System.Windows.Forms.TextBox();
            this.groupBoxModeloBuscaPreco = new System.Windows.Forms.GroupBox();
            this.comboBoxModeloBuscaPreco = new System.Windows.Forms.ComboBox();
            this.groupBoxImprimirServicoSemCusto = new System.Windows.Forms.GroupBox();
            this.toggleSwitchImprimirServicoSemCusto = new DevExpress.XtraEditors.ToggleSwitch();
            this.xtraTabPageAutomacao = new DevExpress.XtraTab.XtraTabPage();
            this.groupBoxModeloTeclado = new System.Windows.Forms.GroupBox();
            this.numericUpDownColunasDisplay = new System.Windows.Forms.NumericUpDown();
            this.comboBoxModeloTeclado = new System.Windows.Forms.ComboBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.toggleSwitchAcrescimoDanfe = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBoxPrecoFilialCadProd = new System.Windows.Forms.GroupBox();
            this.comboBoxPrecoFilialCadProd = new System.Windows.Forms.ComboBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.comboBoxContaCorrente = new System.Windows.Forms.ComboBox();
            this.groupBoxMetodoDeEnvioNFCe = new System.Windows.Forms.GroupBox();
            this.toggleSwitchMetodoEnvioNFCe = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBoxMetodoEnvioNFe = new System.Windows.Forms.GroupBox();
            this.toggleSwitchMetodoEnvioNFe = new DevExpress.XtraEditors.ToggleSwitch();
            this.groupBoxValidarCaixaAberto = new System.Windows.Forms.GroupBox();
            this.toggleSwitchValidarCaixaAberto = new DevExpress.XtraEditors.ToggleSwitch();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDiretoriosBackup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEmails)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTabControls
            // 
            this.textBoxBuscar.Location = new System.Drawing.Point(8, 8);
            this.textBoxBuscar.Name = "textBoxBuscar";
            this.textBoxBuscar.Size = new System.Drawing.Size(220, 22);
            this.labelPesquisarConfiguracao.AutoSize = true;
            this.labelPesquisarConfiguracao.Location = new System.Drawing.Point(234, 8);
            this.labelPesquisarConfiguracao.Name = "labelPesquisarConfiguracao";
            this.labelPesquisarConfiguracao.Text = "Pesquisar configuração";
            this.labelResultadoPesquisa.AutoSize = true;
            this.labelResultadoPesquisa.Location = new System.Drawing.Point(390, 8);
            this.labelResultadoPesquisa.Name = "labelResultadoPesquisa";
            this.labelFundoInfoPesquisa.AutoSize = true;
            this.labelFundoInfoPesquisa.Location = new System.Drawing.Point(546, 8);
            this.labelFundoInfoPesquisa.Name = "labelFundoInfoPesquisa";
            this.labelFocoAtual.AutoSize = true;
            this.labelFocoAtual.Location = new System.Drawing.Point(702, 8);
            this.labelFocoAtual.Name = "labelFocoAtual";
            this.labelFocoAnterior.AutoSize = true;
            this.labelFocoAnterior.Location = new System.Drawing.Point(858, 8);
            this.labelFocoAnterior.Name = "labelFocoAnterior";
            this.labelFocoAnterior.Text = "<";
            this.labelProximoFoco.AutoSize = true;
            this.labelProximoFoco.Location = new System.Drawing.Point(1014, 8);
            this.labelProximoFoco.Name = "labelProximoFoco";
            this.labelProximoFoco.Text = ">";
            this.panelTabControls.Controls.Add(this.textBoxBuscar);
            this.panelTabControls.Controls.Add(this.labelPesquisarConfiguracao);
            this.panelTabControls.Controls.Add(this.labelResultadoPesquisa);
            this.panelTabControls.Controls.Add(this.labelFundoInfoPesquisa);
            this.panelTabControls.Controls.Add(this.labelFocoAtual);
            this.panelTabControls.Controls.Add(this.labelFocoAnterior);
            this.panelTabControls.Controls.Add(this.labelProximoFoco);
            this.panelTabControls.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTabControls.Name = "panelTabControls";
            this.panelTabControls.Size = new System.Drawing.Size(800, 40);
            // 
            // panelPrincipal
            // 
            this.panelPrincipal.Controls.Add(this.xtraTabControlPrincipal);
            this.panelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPrincipal.Name = "panelPrincipal";
            // 
            // xtraTabControlPrincipal
            // 
            this.xtraTabControlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlPrincipal.Name = "xtraTabControlPrincipal";
            this.xtraTabControlPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageLocal,
            this.xtraTabPageGlobal});
            this.xtraTabPageLocal.Controls.Add(this.xtraTabControlLocal);
            // 
            // xtraTabControlLocal
            // 
            this.xtraTabControlLocal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlLocal.Name = "xtraTabControlLocal";
            this.xtraTabControlLocal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageBancoDeDados,
            this.xtraTabPageImpressora,
            this.xtraTabPageSefaz,
            this.xtraTabPageBalancaBuscaPrecoLocal,
            this.xtraTabPageDeretorios,
            this.xtraTabPageTefLocal,
            this.xtraTabPageExportarXML,
            this.xtraTabPageAutomacao});
            // 
            // xtraTabPageBancoDeDados
            // 
            this.checkBoxBancoLocal.Text = "Banco Local";
            this.checkBoxBancoLocal.Location = new System.Drawing.Point(8, 8);
            this.checkBoxBancoLocal.Name = "checkBoxBancoLocal";
            this.checkBoxBancoLocal.Size = new System.Drawing.Size(560, 24);
            // 
            // GroupBoxInstanciaLocal
            // 
            this.labelInstanciaSQL.Text = "Instância";
            this.labelInstanciaSQL.Location = new System.Drawing.Point(8, 23);
            this.labelInstanciaSQL.Name = "labelInstanciaSQL";
            this.labelInstanciaSQL.Size = new System.Drawing.Size(80, 20);
            this.textBoxInstanciaSQL.Location = new System.Drawing.Point(92, 20);
            this.textBoxInstanciaSQL.Name = "textBoxInstanciaSQL";
            this.textBoxInstanciaSQL.Size = new System.Drawing.Size(460, 24);
            this.labelServidorSQL.Text = "Servidor";
            this.labelServidorSQL.Location = new System.Drawing.Point(8, 51);
            this.labelServidorSQL.Name = "labelServidorSQL";
            this.labelServidorSQL.Size = new System.Drawing.Size(80, 20);
            this.textBoxServidorSQL.Location = new System.Drawing.Point(92, 48);
            this.textBoxServidorSQL.Name = "textBoxServidorSQL";
            this.textBoxServidorSQL.Size = new System.Drawing.Size(460, 24);
            this.labelSenhaSQL.Text = "Senha";
            this.labelSenhaSQL.Location = new System.Drawing.Point(8, 79);
            this.labelSenhaSQL.Name = "labelSenhaSQL";
            this.labelSenhaSQL.Size = new System.Drawing.Size(80, 20);
            this.textBoxSenhaSQL.UseSystemPasswordChar = true;
            this.textBoxSenhaSQL.Location = new System.Drawing.Point(92, 76);
            this.textBoxSenhaSQL.Name = "textBoxSenhaSQL";
            this.textBoxSenhaSQL.Size = new System.Drawing.Size(460, 24);
            this.labelUsuarioSQL.Text = "Usuário";
            this.labelUsuarioSQL.Location = new System.Drawing.Point(8, 107);
            this.labelUsuarioSQL.Name = "labelUsuarioSQL";
            this.labelUsuarioSQL.Size = new System.Drawing.Size(80, 20);
            this.textBoxUsusarioSQL.Location = new System.Drawing.Point(92, 104);
            this.textBoxUsusarioSQL.Name = "textBoxUsusarioSQL";
            this.textBoxUsusarioSQL.Size = new System.Drawing.Size(460, 24);
            this.buttonInstalarSQL.Text = "Instalar SQL";
            this.buttonInstalarSQL.Location = new System.Drawing.Point(8, 132);
            this.buttonInstalarSQL.Name = "buttonInstalarSQL";
            this.buttonInstalarSQL.Size = new System.Drawing.Size(544, 24);
            this.GroupBoxInstanciaLocal.Controls.Add(this.labelInstanciaSQL);
            this.GroupBoxInstanciaLocal.Controls.Add(this.textBoxInstanciaSQL);
            this.GroupBoxInstanciaLocal.Controls.Add(this.labelServidorSQL);
            this.GroupBoxInstanciaLocal.Controls.Add(this.textBoxServidorSQL);
            this.GroupBoxInstanciaLocal.Controls.Add(this.labelSenhaSQL);
            this.GroupBoxInstanciaLocal.Controls.Add(this.textBoxSenhaSQL);
            this.GroupBoxInstanciaLocal.Controls.Add(this.labelUsuarioSQL);
            this.GroupBoxInstanciaLocal.Controls.Add(this.textBoxUsusarioSQL);
            this.GroupBoxInstanciaLocal.Controls.Add(this.buttonInstalarSQL);
            this.GroupBoxInstanciaLocal.Text = "Servidor SQL Server";
            this.GroupBoxInstanciaLocal.Location = new System.Drawing.Point(8, 38);
            this.GroupBoxInstanciaLocal.Name = "GroupBoxInstanciaLocal";
            this.GroupBoxInstanciaLocal.Size = new System.Drawing.Size(560, 166);
            // 
            // groupBoxAPIConfiguracao
            // 
            this.buttonInstalarVPN.Text = "Instalar VPN";
            this.buttonInstalarVPN.Location = new System.Drawing.Point(8, 20);
            this.buttonInstalarVPN.Name = "buttonInstalarVPN";
            this.buttonInstalarVPN.Size = new System.Drawing.Size(544, 24);
            this.buttonBuscarBancoAPI.Text = "Buscar Banco API";
            this.buttonBuscarBancoAPI.Location = new System.Drawing.Point(8, 48);
            this.buttonBuscarBancoAPI.Name = "buttonBuscarBancoAPI";
            this.buttonBuscarBancoAPI.Size = new System.Drawing.Size(544, 24);
            this.textBoxTokenAPIBuscarBD.Location = new System.Drawing.Point(8, 104);
            this.textBoxTokenAPIBuscarBD.Name = "textBoxTokenAPIBuscarBD";
            this.textBoxTokenAPIBuscarBD.Size = new System.Drawing.Size(544, 24);
            this.labelInfoTokenEmpresa.Text = "Token da empresa";
            this.labelInfoTokenEmpresa.Location = new System.Drawing.Point(8, 76);
            this.labelInfoTokenEmpresa.Name = "labelInfoTokenEmpresa";
            this.labelInfoTokenEmpresa.Size = new System.Drawing.Size(544, 24);
            this.numericUpDownQtdDeComandos.Location = new System.Drawing.Point(8, 132);
            this.numericUpDownQtdDeComandos.Name = "numericUpDownQtdDeComandos";
            this.numericUpDownQtdDeComandos.Size = new System.Drawing.Size(544, 24);
            this.groupBoxAPIConfiguracao.Controls.Add(this.buttonInstalarVPN);
            this.groupBoxAPIConfiguracao.Controls.Add(this.buttonBuscarBancoAPI);
            this.groupBoxAPIConfiguracao.Controls.Add(this.textBoxTokenAPIBuscarBD);
            this.groupBoxAPIConfiguracao.Controls.Add(this.labelInfoTokenEmpresa);
            this.groupBoxAPIConfiguracao.Controls.Add(this.numericUpDownQtdDeComandos);
            this.groupBoxAPIConfiguracao.Text = "Configuração pela API";
            this.groupBoxAPIConfiguracao.Location = new System.Drawing.Point(8, 210);
            this.groupBoxAPIConfiguracao.Name = "groupBoxAPIConfiguracao";
            this.groupBoxAPIConfiguracao.Size = new System.Drawing.Size(560, 166);
            this.xtraTabPageBancoDeDados.Controls.Add(this.checkBoxBancoLocal);
            this.xtraTabPageBancoDeDados.Controls.Add(this.GroupBoxInstanciaLocal);
            this.xtraTabPageBancoDeDados.Controls.Add(this.groupBoxAPIConfiguracao);
            this.xtraTabPageBancoDeDados.AutoScroll = true;
            this.xtraTabPageBancoDeDados.Name = "xtraTabPageBancoDeDados";
            this.xtraTabPageBancoDeDados.Text = "Banco De Dados";
            // 
            // xtraTabPageImpressora
            // 
            // 
            // groupBox5
            // 
            this.buttonFonteImpressao.Text = "Fonte Impressao";
            this.buttonFonteImpressao.Location = new System.Drawing.Point(8, 20);
            this.buttonFonteImpressao.Name = "buttonFonteImpressao";
            this.buttonFonteImpressao.Size = new System.Drawing.Size(544, 24);
            this.textBoxFonte.Location = new System.Drawing.Point(8, 48);
            this.textBoxFonte.Name = "textBoxFonte";
            this.textBoxFonte.Size = new System.Drawing.Size(544, 24);
            this.comboBoxImpressoras.Location = new System.Drawing.Point(8, 76);
            this.comboBoxImpressoras.Name = "comboBoxImpressoras";
            this.comboBoxImpressoras.Size = new System.Drawing.Size(544, 24);
            this.buttonTestarImpressora.Text = "Testar Impressora";
            this.buttonTestarImpressora.Location = new System.Drawing.Point(8, 104);
            this.buttonTestarImpressora.Name = "buttonTestarImpressora";
            this.buttonTestarImpressora.Size = new System.Drawing.Size(544, 24);
            this.groupBox5.Controls.Add(this.buttonFonteImpressao);
            this.groupBox5.Controls.Add(this.textBoxFonte);
            this.groupBox5.Controls.Add(this.comboBoxImpressoras);
            this.groupBox5.Controls.Add(this.buttonTestarImpressora);
            this.groupBox5.Text = "Fonte Impressao";
            this.groupBox5.Location = new System.Drawing.Point(8, 8);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(560, 138);
            // 
            // groupBoxDefaultImpressora
            // 
            this.toggleSwitchDefaultImpressora.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchDefaultImpressora.Name = "toggleSwitchDefaultImpressora";
            this.toggleSwitchDefaultImpressora.Size = new System.Drawing.Size(544, 24);
            this.groupBoxDefaultImpressora.Controls.Add(this.toggleSwitchDefaultImpressora);
            this.groupBoxDefaultImpressora.Text = "Default Impressora";
            this.groupBoxDefaultImpressora.Location = new System.Drawing.Point(8, 152);
            this.groupBoxDefaultImpressora.Name = "groupBoxDefaultImpressora";
            this.groupBoxDefaultImpressora.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBox61
            // 
            this.toggleSwitchGaveta.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchGaveta.Name = "toggleSwitchGaveta";
            this.toggleSwitchGaveta.Size = new System.Drawing.Size(544, 24);
            this.groupBox61.Controls.Add(this.toggleSwitchGaveta);
            this.groupBox61.Text = "Gaveta";
            this.groupBox61.Location = new System.Drawing.Point(8, 212);
            this.groupBox61.Name = "groupBox61";
            this.groupBox61.Size = new System.Drawing.Size(560, 54);
            this.xtraTabPageImpressora.Controls.Add(this.groupBox5);
            this.xtraTabPageImpressora.Controls.Add(this.groupBoxDefaultImpressora);
            this.xtraTabPageImpressora.Controls.Add(this.groupBox61);
            this.xtraTabPageImpressora.AutoScroll = true;
            this.xtraTabPageImpressora.Name = "xtraTabPageImpressora";
            this.xtraTabPageImpressora.Text = "Impressora";
            // 
            // xtraTabPageSefaz
            // 
            // 
            // groupBox4
            // 
            this.comboBoxSeguracaoHTTP.Location = new System.Drawing.Point(8, 20);
            this.comboBoxSeguracaoHTTP.Name = "comboBoxSeguracaoHTTP";
            this.comboBoxSeguracaoHTTP.Size = new System.Drawing.Size(544, 24);
            this.numericUpDownTimeOutSefaz.Location = new System.Drawing.Point(8, 48);
            this.numericUpDownTimeOutSefaz.Name = "numericUpDownTimeOutSefaz";
            this.numericUpDownTimeOutSefaz.Size = new System.Drawing.Size(544, 24);
            this.groupBox4.Controls.Add(this.comboBoxSeguracaoHTTP);
            this.groupBox4.Controls.Add(this.numericUpDownTimeOutSefaz);
            this.groupBox4.Text = "Protocolo de segurança HTTP e tempo limite (segundos)";
            this.groupBox4.Location = new System.Drawing.Point(8, 8);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(560, 82);
            // 
            // groupBox11
            // 
            this.groupBox11.Text = "Tipo de emissão";
            this.groupBox11.Location = new System.Drawing.Point(8, 96);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBox1
            // 
            this.comboBoxTpAmbiente.Location = new System.Drawing.Point(8, 20);
            this.comboBoxTpAmbiente.Name = "comboBoxTpAmbiente";
            this.comboBoxTpAmbiente.Size = new System.Drawing.Size(544, 24);
            this.comboBoxTipoEmissao.Location = new System.Drawing.Point(8, 20);
            this.comboBoxTipoEmissao.Name = "comboBoxTipoEmissao";
            this.comboBoxTipoEmissao.Size = new System.Drawing.Size(544, 24);
            this.groupBox1.Controls.Add(this.comboBoxTpAmbiente);
            this.groupBox11.Controls.Add(this.comboBoxTipoEmissao);
            this.groupBox1.Text = "Ambiente";
            this.groupBox1.Location = new System.Drawing.Point(8, 156);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBox2
            // 
            this.textBoxCSC.Location = new System.Drawing.Point(8, 20);
            this.textBoxCSC.Name = "textBoxCSC";
            this.textBoxCSC.Size = new System.Drawing.Size(544, 24);
            this.textBoxToken.Location = new System.Drawing.Point(8, 48);
            this.textBoxToken.Name = "textBoxToken";
            this.textBoxToken.Size = new System.Drawing.Size(544, 24);
            this.linkLabel1.Text = "Gerar o CSC no site da Sefaz";
            this.linkLabel1.Location = new System.Drawing.Point(8, 76);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(544, 24);
            this.groupBox2.Controls.Add(this.textBoxCSC);
            this.groupBox2.Controls.Add(this.textBoxToken);
            this.groupBox2.Controls.Add(this.linkLabel1);
            this.groupBox2.Text = "CSC e identificador do CSC (token)";
            this.groupBox2.Location = new System.Drawing.Point(8, 230);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(560, 110);
            // 
            // groupBox9
            // 
            this.textBoxCertificado.Location = new System.Drawing.Point(8, 20);
            this.textBoxCertificado.Name = "textBoxCertificado";
            this.textBoxCertificado.Size = new System.Drawing.Size(544, 24);
            this.BtnSelecionarCertificado.Text = "Selecionar Certificado";
            this.BtnSelecionarCertificado.Location = new System.Drawing.Point(8, 48);
            this.BtnSelecionarCertificado.Name = "BtnSelecionarCertificado";
            this.BtnSelecionarCertificado.Size = new System.Drawing.Size(544, 24);
            this.TextBoxSerieNFCE.Location = new System.Drawing.Point(8, 76);
            this.TextBoxSerieNFCE.Name = "TextBoxSerieNFCE";
            this.TextBoxSerieNFCE.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.TextBoxSerieNFCE.Size = new System.Drawing.Size(544, 24);
            this.TextBoxSerieNFE.Location = new System.Drawing.Point(8, 104);
            this.TextBoxSerieNFE.Name = "TextBoxSerieNFE";
            this.TextBoxSerieNFE.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.TextBoxSerieNFE.Size = new System.Drawing.Size(544, 24);
            this.TextBoxSerieMDFE.Location = new System.Drawing.Point(8, 132);
            this.TextBoxSerieMDFE.Name = "TextBoxSerieMDFE";
            this.TextBoxSerieMDFE.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.TextBoxSerieMDFE.Size = new System.Drawing.Size(544, 24);
            this.TextBoxSerieCTE.Location = new System.Drawing.Point(8, 160);
            this.TextBoxSerieCTE.Name = "TextBoxSerieCTE";
            this.TextBoxSerieCTE.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.TextBoxSerieCTE.Size = new System.Drawing.Size(544, 24);
            this.groupBox9.Controls.Add(this.textBoxCertificado);
            this.groupBox9.Controls.Add(this.BtnSelecionarCertificado);
            this.groupBox9.Controls.Add(this.TextBoxSerieNFCE);
            this.groupBox9.Controls.Add(this.TextBoxSerieNFE);
            this.groupBox9.Controls.Add(this.TextBoxSerieMDFE);
            this.groupBox9.Controls.Add(this.TextBoxSerieCTE);
            this.groupBox9.Text = "Certificado digital e séries da NFC-e, NF-e, MDF-e e CT-e";
            this.groupBox9.Location = new System.Drawing.Point(8, 346);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(560, 194);
            // 
            // groupBox13
            // 
            this.groupBox13.Text = "";
            this.groupBox13.Location = new System.Drawing.Point(8, 546);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(560, 40);
            // 
            // groupBoxSenhaCertificado
            // 
            this.textBoxSenhaCertificado.UseSystemPasswordChar = true;
            this.textBoxSenhaCertificado.Location = new System.Drawing.Point(8, 20);
            this.textBoxSenhaCertificado.Name = "textBoxSenhaCertificado";
            this.textBoxSenhaCertificado.Size = new System.Drawing.Size(544, 24);
            this.labelValidadeCertificado.Text = "Validade do certificado";
            this.labelValidadeCertificado.Location = new System.Drawing.Point(8, 48);
            this.labelValidadeCertificado.Name = "labelValidadeCertificado";
            this.labelValidadeCertificado.Size = new System.Drawing.Size(544, 24);
            this.groupBoxSenhaCertificado.Controls.Add(this.textBoxSenhaCertificado);
            this.groupBoxSenhaCertificado.Controls.Add(this.labelValidadeCertificado);
            this.groupBoxSenhaCertificado.Text = "Senha do certificado";
            this.groupBoxSenhaCertificado.Location = new System.Drawing.Point(8, 592);
            this.groupBoxSenhaCertificado.Name = "groupBoxSenhaCertificado";
            this.groupBoxSenhaCertificado.Size = new System.Drawing.Size(560, 82);
            // 
            // groupBox14
            // 
            this.LabelRemoverImagem.Text = "Remover imagem";
            this.LabelRemoverImagem.Location = new System.Drawing.Point(8, 20);
            this.LabelRemoverImagem.Name = "LabelRemoverImagem";
            this.LabelRemoverImagem.Size = new System.Drawing.Size(544, 24);
            this.PictureLogoNfeNfce.Location = new System.Drawing.Point(8, 48);
            this.PictureLogoNfeNfce.Name = "PictureLogoNfeNfce";
            this.PictureLogoNfeNfce.Size = new System.Drawing.Size(544, 64);
            this.labelInfoImage.Text = "Informações da imagem";
            this.labelInfoImage.Location = new System.Drawing.Point(8, 116);
            this.labelInfoImage.Name = "labelInfoImage";
            this.labelInfoImage.Size = new System.Drawing.Size(544, 24);
            this.groupBox14.Controls.Add(this.LabelRemoverImagem);
            this.groupBox14.Controls.Add(this.PictureLogoNfeNfce);
            this.groupBox14.Controls.Add(this.labelInfoImage);
            this.groupBox14.Text = "Logotipo da NF-e e NFC-e";
            this.groupBox14.Location = new System.Drawing.Point(8, 680);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(560, 150);
            // 
            // groupBoxDetalhesNFe
            // 
            this.checkBoxNFCe1Linha.Text = "NFCe1 Linha";
            this.checkBoxNFCe1Linha.Location = new System.Drawing.Point(8, 20);
            this.checkBoxNFCe1Linha.Name = "checkBoxNFCe1Linha";
            this.checkBoxNFCe1Linha.Size = new System.Drawing.Size(544, 24);
            this.groupBoxDetalhesNFe.Controls.Add(this.checkBoxNFCe1Linha);
            this.groupBoxDetalhesNFe.Text = "Detalhes NFe";
            this.groupBoxDetalhesNFe.Location = new System.Drawing.Point(8, 836);
            this.groupBoxDetalhesNFe.Name = "groupBoxDetalhesNFe";
            this.groupBoxDetalhesNFe.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBoxMetodoDeEnvioNFCe
            // 
            this.toggleSwitchMetodoEnvioNFCe.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchMetodoEnvioNFCe.Name = "toggleSwitchMetodoEnvioNFCe";
            this.toggleSwitchMetodoEnvioNFCe.Size = new System.Drawing.Size(544, 24);
            this.groupBoxMetodoDeEnvioNFCe.Controls.Add(this.toggleSwitchMetodoEnvioNFCe);
            this.groupBoxMetodoDeEnvioNFCe.Text = "Metodo De Envio NFCe";
            this.groupBoxMetodoDeEnvioNFCe.Location = new System.Drawing.Point(8, 896);
            this.groupBoxMetodoDeEnvioNFCe.Name = "groupBoxMetodoDeEnvioNFCe";
            this.groupBoxMetodoDeEnvioNFCe.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBoxMetodoEnvioNFe
            // 
            this.toggleSwitchMetodoEnvioNFe.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchMetodoEnvioNFe.Name = "toggleSwitchMetodoEnvioNFe";
            this.toggleSwitchMetodoEnvioNFe.Size = new System.Drawing.Size(544, 24);
            this.groupBoxMetodoEnvioNFe.Controls.Add(this.toggleSwitchMetodoEnvioNFe);
            this.groupBoxMetodoEnvioNFe.Text = "Metodo Envio NFe";
            this.groupBoxMetodoEnvioNFe.Location = new System.Drawing.Point(8, 956);
            this.groupBoxMetodoEnvioNFe.Name = "groupBoxMetodoEnvioNFe";
            this.groupBoxMetodoEnvioNFe.Size = new System.Drawing.Size(560, 54);
            this.xtraTabPageSefaz.Controls.Add(this.groupBox4);
            this.xtraTabPageSefaz.Controls.Add(this.groupBox11);
            this.xtraTabPageSefaz.Controls.Add(this.groupBox1);
            this.xtraTabPageSefaz.Controls.Add(this.groupBox2);
            this.xtraTabPageSefaz.Controls.Add(this.groupBox9);
            this.xtraTabPageSefaz.Controls.Add(this.groupBox13);
            this.xtraTabPageSefaz.Controls.Add(this.groupBoxSenhaCertificado);
            this.xtraTabPageSefaz.Controls.Add(this.groupBox14);
            this.xtraTabPageSefaz.Controls.Add(this.groupBoxDetalhesNFe);
            this.xtraTabPageSefaz.Controls.Add(this.groupBoxMetodoDeEnvioNFCe);
            this.xtraTabPageSefaz.Controls.Add(this.groupBoxMetodoEnvioNFe);
            this.xtraTabPageSefaz.AutoScroll = true;
            this.xtraTabPageSefaz.Name = "xtraTabPageSefaz";
            this.xtraTabPageSefaz.Text = "Sefaz";
            // 
            // xtraTabPageBalancaBuscaPrecoLocal
            // 
            // 
            // groupBox7
            // 
            this.comboBoxModeloBalanca.Location = new System.Drawing.Point(8, 20);
            this.comboBoxModeloBalanca.Name = "comboBoxModeloBalanca";
            this.comboBoxModeloBalanca.Size = new System.Drawing.Size(544, 24);
            this.comboBoxPortaBalanca.Items.AddRange(new object[] { "COM1", "COM2", "COM3", "COM4", "COM5", "COM6", "COM7", "COM8", "COM9" });
            this.comboBoxPortaBalanca.Location = new System.Drawing.Point(8, 48);
            this.comboBoxPortaBalanca.Name = "comboBoxPortaBalanca";
            this.comboBoxPortaBalanca.Size = new System.Drawing.Size(544, 24);
            this.comboBoxParityBalanca.Location = new System.Drawing.Point(8, 76);
            this.comboBoxParityBalanca.Name = "comboBoxParityBalanca";
            this.comboBoxParityBalanca.Size = new System.Drawing.Size(544, 24);
            this.comboBoxStopBitsBalanca.Location = new System.Drawing.Point(8, 104);
            this.comboBoxStopBitsBalanca.Name = "comboBoxStopBitsBalanca";
            this.comboBoxStopBitsBalanca.Size = new System.Drawing.Size(544, 24);
            this.numericUpDownBaud.Location = new System.Drawing.Point(8, 132);
            this.numericUpDownBaud.Name = "numericUpDownBaud";
            this.numericUpDownBaud.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numericUpDownBaud.Size = new System.Drawing.Size(544, 24);
            this.numericUpDownDataBits.Location = new System.Drawing.Point(8, 160);
            this.numericUpDownDataBits.Name = "numericUpDownDataBits";
            this.numericUpDownDataBits.Size = new System.Drawing.Size(544, 24);
            this.groupBox7.Controls.Add(this.comboBoxModeloBalanca);
            this.groupBox7.Controls.Add(this.comboBoxPortaBalanca);
            this.groupBox7.Controls.Add(this.comboBoxParityBalanca);
            this.groupBox7.Controls.Add(this.comboBoxStopBitsBalanca);
            this.groupBox7.Controls.Add(this.numericUpDownBaud);
            this.groupBox7.Controls.Add(this.numericUpDownDataBits);
            this.groupBox7.Text = "Balança: modelo, porta, paridade, stop bits, velocidade e data bits";
            this.groupBox7.Location = new System.Drawing.Point(8, 8);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(560, 194);
            // 
            // groupBoxDiretorioBuscaPreco
            // 
            this.buttonPesquisaDiretorioBuscaPreco.Text = "Pesquisa Diretorio Busca Preco";
            this.buttonPesquisaDiretorioBuscaPreco.Location = new System.Drawing.Point(8, 20);
            this.buttonPesquisaDiretorioBuscaPreco.Name = "buttonPesquisaDiretorioBuscaPreco";
            this.buttonPesquisaDiretorioBuscaPreco.Size = new System.Drawing.Size(544, 24);
            this.textBoxDiretorioBuscaPreco.Location = new System.Drawing.Point(8, 48);
            this.textBoxDiretorioBuscaPreco.Name = "textBoxDiretorioBuscaPreco";
            this.textBoxDiretorioBuscaPreco.Size = new System.Drawing.Size(544, 24);
            this.groupBoxDiretorioBuscaPreco.Controls.Add(this.buttonPesquisaDiretorioBuscaPreco);
            this.groupBoxDiretorioBuscaPreco.Controls.Add(this.textBoxDiretorioBuscaPreco);
            this.groupBoxDiretorioBuscaPreco.Text = "Diretorio Busca Preco";
            this.groupBoxDiretorioBuscaPreco.Location = new System.Drawing.Point(8, 208);
            this.groupBoxDiretorioBuscaPreco.Name = "groupBoxDiretorioBuscaPreco";
            this.groupBoxDiretorioBuscaPreco.Size = new System.Drawing.Size(560, 82);
            // 
            // groupBoxModeloBuscaPreco
            // 
            this.comboBoxModeloBuscaPreco.Location = new System.Drawing.Point(8, 20);
            this.comboBoxModeloBuscaPreco.Name = "comboBoxModeloBuscaPreco";
            this.comboBoxModeloBuscaPreco.Size = new System.Drawing.Size(544, 24);
            this.groupBoxModeloBuscaPreco.Controls.Add(this.comboBoxModeloBuscaPreco);
            this.groupBoxModeloBuscaPreco.Text = "Modelo Busca Preco";
            this.groupBoxModeloBuscaPreco.Location = new System.Drawing.Point(8, 296);
            this.groupBoxModeloBuscaPreco.Name = "groupBoxModeloBuscaPreco";
            this.groupBoxModeloBuscaPreco.Size = new System.Drawing.Size(560, 54);
            this.xtraTabPageBalancaBuscaPrecoLocal.Controls.Add(this.groupBox7);
            this.xtraTabPageBalancaBuscaPrecoLocal.Controls.Add(this.groupBoxDiretorioBuscaPreco);
            this.xtraTabPageBalancaBuscaPrecoLocal.Controls.Add(this.groupBoxModeloBuscaPreco);
            this.xtraTabPageBalancaBuscaPrecoLocal.AutoScroll = true;
            this.xtraTabPageBalancaBuscaPrecoLocal.Name = "xtraTabPageBalancaBuscaPrecoLocal";
            this.xtraTabPageBalancaBuscaPrecoLocal.Text = "Balanca Busca Preco Local";
            // 
            // xtraTabPageDeretorios
            // 
            // 
            // groupBoxCaminhoBackups
            // 
            this.buttonRestaurarBackup.Text = "Restaurar Backup";
            this.buttonRestaurarBackup.Location = new System.Drawing.Point(8, 20);
            this.buttonRestaurarBackup.Name = "buttonRestaurarBackup";
            this.buttonRestaurarBackup.Size = new System.Drawing.Size(544, 24);
            this.gridControlDiretoriosBackup.MainView = this.gridViewDiretorioBackup;
            this.gridControlDiretoriosBackup.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewDiretorioBackup });
            this.gridViewDiretorioBackup.GridControl = this.gridControlDiretoriosBackup;
            this.gridControlDiretoriosBackup.Location = new System.Drawing.Point(8, 48);
            this.gridControlDiretoriosBackup.Name = "gridControlDiretoriosBackup";
            this.gridControlDiretoriosBackup.Size = new System.Drawing.Size(544, 120);
            this.labelExplicacaoCompressao.Text = "Explicacao Compressao";
            this.labelExplicacaoCompressao.Location = new System.Drawing.Point(8, 172);
            this.labelExplicacaoCompressao.Name = "labelExplicacaoCompressao";
            this.labelExplicacaoCompressao.Size = new System.Drawing.Size(544, 24);
            this.labelExplicacao64.Text = "Explicacao64";
            this.labelExplicacao64.Location = new System.Drawing.Point(8, 200);
            this.labelExplicacao64.Name = "labelExplicacao64";
            this.labelExplicacao64.Size = new System.Drawing.Size(544, 24);
            this.comboBoxMetodoZip.Location = new System.Drawing.Point(8, 228);
            this.comboBoxMetodoZip.Name = "comboBoxMetodoZip";
            this.comboBoxMetodoZip.Size = new System.Drawing.Size(544, 24);
            this.comboBoxMetodoCompressao.Location = new System.Drawing.Point(8, 256);
            this.comboBoxMetodoCompressao.Name = "comboBoxMetodoCompressao";
            this.comboBoxMetodoCompressao.Size = new System.Drawing.Size(544, 24);
            this.groupBoxCaminhoBackups.Controls.Add(this.buttonRestaurarBackup);
            this.groupBoxCaminhoBackups.Controls.Add(this.gridControlDiretoriosBackup);
            this.groupBoxCaminhoBackups.Controls.Add(this.labelExplicacaoCompressao);
            this.groupBoxCaminhoBackups.Controls.Add(this.labelExplicacao64);
            this.groupBoxCaminhoBackups.Controls.Add(this.comboBoxMetodoZip);
            this.groupBoxCaminhoBackups.Controls.Add(this.comboBoxMetodoCompressao);
            this.groupBoxCaminhoBackups.Text = "Caminho Backups";
            this.groupBoxCaminhoBackups.Location = new System.Drawing.Point(8, 8);
            this.groupBoxCaminhoBackups.Name = "groupBoxCaminhoBackups";
            this.groupBoxCaminhoBackups.Size = new System.Drawing.Size(560, 290);
            // 
            // groupBoxCaminhoDanfes
            // 
            this.textBoxCaminhoDanfe.Location = new System.Drawing.Point(8, 20);
            this.textBoxCaminhoDanfe.Name = "textBoxCaminhoDanfe";
            this.textBoxCaminhoDanfe.Size = new System.Drawing.Size(544, 24);
            this.groupBoxCaminhoDanfes.Controls.Add(this.textBoxCaminhoDanfe);
            this.groupBoxCaminhoDanfes.Text = "Caminho Danfes";
            this.groupBoxCaminhoDanfes.Location = new System.Drawing.Point(8, 304);
            this.groupBoxCaminhoDanfes.Name = "groupBoxCaminhoDanfes";
            this.groupBoxCaminhoDanfes.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBoxCaminhoXmls
            // 
            this.textBoxCaminhoXML.Location = new System.Drawing.Point(8, 20);
            this.textBoxCaminhoXML.Name = "textBoxCaminhoXML";
            this.textBoxCaminhoXML.Size = new System.Drawing.Size(544, 24);
            this.BtnBuscarCaminhoXml.Text = "Buscar Caminho Xml";
            this.BtnBuscarCaminhoXml.Location = new System.Drawing.Point(8, 48);
            this.BtnBuscarCaminhoXml.Name = "BtnBuscarCaminhoXml";
            this.BtnBuscarCaminhoXml.Size = new System.Drawing.Size(544, 24);
            this.BtnBuscarCaminhoBackup.Text = "Buscar Caminho Backup";
            this.BtnBuscarCaminhoBackup.Location = new System.Drawing.Point(8, 76);
            this.BtnBuscarCaminhoBackup.Name = "BtnBuscarCaminhoBackup";
            this.BtnBuscarCaminhoBackup.Size = new System.Drawing.Size(544, 24);
            this.BtnBuscarCaminhoDanfes.Text = "Buscar Caminho Danfes";
            this.BtnBuscarCaminhoDanfes.Location = new System.Drawing.Point(8, 104);
            this.BtnBuscarCaminhoDanfes.Name = "BtnBuscarCaminhoDanfes";
            this.BtnBuscarCaminhoDanfes.Size = new System.Drawing.Size(544, 24);
            this.groupBoxCaminhoXmls.Controls.Add(this.textBoxCaminhoXML);
            this.groupBoxCaminhoXmls.Controls.Add(this.BtnBuscarCaminhoXml);
            this.groupBoxCaminhoXmls.Controls.Add(this.BtnBuscarCaminhoBackup);
            this.groupBoxCaminhoXmls.Controls.Add(this.BtnBuscarCaminhoDanfes);
            this.groupBoxCaminhoXmls.Text = "Caminho Xmls";
            this.groupBoxCaminhoXmls.Location = new System.Drawing.Point(8, 364);
            this.groupBoxCaminhoXmls.Name = "groupBoxCaminhoXmls";
            this.groupBoxCaminhoXmls.Size = new System.Drawing.Size(560, 138);
            // 
            // groupBox17
            // 
            this.buttonCaminhoXMLMOduloMDFe.Text = "Buscar caminho dos XML do MDF-e";
            this.buttonCaminhoXMLMOduloMDFe.Location = new System.Drawing.Point(8, 20);
            this.buttonCaminhoXMLMOduloMDFe.Name = "buttonCaminhoXMLMOduloMDFe";
            this.buttonCaminhoXMLMOduloMDFe.Size = new System.Drawing.Size(544, 24);
            this.textBoxCaminhoXMLModuloMDFe.Location = new System.Drawing.Point(8, 48);
            this.textBoxCaminhoXMLModuloMDFe.Name = "textBoxCaminhoXMLModuloMDFe";
            this.textBoxCaminhoXMLModuloMDFe.Size = new System.Drawing.Size(544, 24);
            this.groupBox17.Controls.Add(this.buttonCaminhoXMLMOduloMDFe);
            this.groupBox17.Controls.Add(this.textBoxCaminhoXMLModuloMDFe);
            this.groupBox17.Text = "Caminho dos XML do módulo MDF-e";
            this.groupBox17.Location = new System.Drawing.Point(8, 508);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(560, 82);
            // 
            // groupBoxMegaUpload
            // 
            this.textBoxSenhaMega.UseSystemPasswordChar = true;
            this.textBoxSenhaMega.Location = new System.Drawing.Point(8, 48);
            this.textBoxSenhaMega.Name = "textBoxSenhaMega";
            this.textBoxSenhaMega.Size = new System.Drawing.Size(544, 24);
            this.labelSenhaMega.Text = "Senha";
            this.labelSenhaMega.Location = new System.Drawing.Point(8, 20);
            this.labelSenhaMega.Name = "labelSenhaMega";
            this.labelSenhaMega.Size = new System.Drawing.Size(544, 24);
            this.linkLabelOndeConsigoMega.Text = "Onde Consigo Mega";
            this.linkLabelOndeConsigoMega.Location = new System.Drawing.Point(8, 76);
            this.linkLabelOndeConsigoMega.Name = "linkLabelOndeConsigoMega";
            this.linkLabelOndeConsigoMega.Size = new System.Drawing.Size(544, 24);
            this.linkLabelMega.Text = "Mega";
            this.linkLabelMega.Location = new System.Drawing.Point(8, 104);
            this.linkLabelMega.Name = "linkLabelMega";
            this.linkLabelMega.Size = new System.Drawing.Size(544, 24);
            this.textBoxEmailMega.Location = new System.Drawing.Point(8, 160);
            this.textBoxEmailMega.Name = "textBoxEmailMega";
            this.textBoxEmailMega.Size = new System.Drawing.Size(544, 24);
            this.labelEmailMega.Text = "E-mail";
            this.labelEmailMega.Location = new System.Drawing.Point(8, 132);
            this.labelEmailMega.Name = "labelEmailMega";
            this.labelEmailMega.Size = new System.Drawing.Size(544, 24);
            this.buttonTestarMega.Text = "Testar Mega";
            this.buttonTestarMega.Location = new System.Drawing.Point(8, 188);
            this.buttonTestarMega.Name = "buttonTestarMega";
            this.buttonTestarMega.Size = new System.Drawing.Size(544, 24);
            this.groupBoxMegaUpload.Controls.Add(this.textBoxSenhaMega);
            this.groupBoxMegaUpload.Controls.Add(this.labelSenhaMega);
            this.groupBoxMegaUpload.Controls.Add(this.linkLabelOndeConsigoMega);
            this.groupBoxMegaUpload.Controls.Add(this.linkLabelMega);
            this.groupBoxMegaUpload.Controls.Add(this.textBoxEmailMega);
            this.groupBoxMegaUpload.Controls.Add(this.labelEmailMega);
            this.groupBoxMegaUpload.Controls.Add(this.buttonTestarMega);
            this.groupBoxMegaUpload.Text = "Mega Upload";
            this.groupBoxMegaUpload.Location = new System.Drawing.Point(8, 596);
            this.groupBoxMegaUpload.Name = "groupBoxMegaUpload";
            this.groupBoxMegaUpload.Size = new System.Drawing.Size(560, 222);
            this.xtraTabPageDeretorios.Controls.Add(this.groupBoxCaminhoBackups);
            this.xtraTabPageDeretorios.Controls.Add(this.groupBoxCaminhoDanfes);
            this.xtraTabPageDeretorios.Controls.Add(this.groupBoxCaminhoXmls);
            this.xtraTabPageDeretorios.Controls.Add(this.groupBox17);
            this.xtraTabPageDeretorios.Controls.Add(this.groupBoxMegaUpload);
            this.xtraTabPageDeretorios.AutoScroll = true;
            this.xtraTabPageDeretorios.Name = "xtraTabPageDeretorios";
            this.xtraTabPageDeretorios.Text = "Deretorios";
            // 
            // xtraTabPageTefLocal
            // 
            // 
            // groupBoxTefLocal
            // 
            this.labelPortaSerialTef.Text = "Porta Serial Tef";
            this.labelPortaSerialTef.Location = new System.Drawing.Point(8, 20);
            this.labelPortaSerialTef.Name = "labelPortaSerialTef";
            this.labelPortaSerialTef.Size = new System.Drawing.Size(544, 24);
            this.textEditPortaSerialTef.Location = new System.Drawing.Point(8, 48);
            this.textEditPortaSerialTef.Name = "textEditPortaSerialTef";
            this.textEditPortaSerialTef.Size = new System.Drawing.Size(544, 24);
            this.labelIdTerminalTef.Text = "Id Terminal Tef";
            this.labelIdTerminalTef.Location = new System.Drawing.Point(8, 76);
            this.labelIdTerminalTef.Name = "labelIdTerminalTef";
            this.labelIdTerminalTef.Size = new System.Drawing.Size(544, 24);
            this.textEditIdTerminalTef.Location = new System.Drawing.Point(8, 104);
            this.textEditIdTerminalTef.Name = "textEditIdTerminalTef";
            this.textEditIdTerminalTef.Size = new System.Drawing.Size(544, 24);
            this.groupBoxTefLocal.Controls.Add(this.labelPortaSerialTef);
            this.groupBoxTefLocal.Controls.Add(this.textEditPortaSerialTef);
            this.groupBoxTefLocal.Controls.Add(this.labelIdTerminalTef);
            this.groupBoxTefLocal.Controls.Add(this.textEditIdTerminalTef);
            this.groupBoxTefLocal.Text = "Tef Local";
            this.groupBoxTefLocal.Location = new System.Drawing.Point(8, 8);
            this.groupBoxTefLocal.Name = "groupBoxTefLocal";
            this.groupBoxTefLocal.Size = new System.Drawing.Size(560, 138);
            // 
            // groupBox54
            // 
            this.toggleSwitchTefLocal.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchTefLocal.Name = "toggleSwitchTefLocal";
            this.toggleSwitchTefLocal.Size = new System.Drawing.Size(544, 24);
            this.buttonTestarPinPad.Text = "Testar Pin Pad";
            this.buttonTestarPinPad.Location = new System.Drawing.Point(8, 48);
            this.buttonTestarPinPad.Name = "buttonTestarPinPad";
            this.buttonTestarPinPad.Size = new System.Drawing.Size(544, 24);
            this.groupBox54.Controls.Add(this.toggleSwitchTefLocal);
            this.groupBox54.Controls.Add(this.buttonTestarPinPad);
            this.groupBox54.Text = "Tef Local";
            this.groupBox54.Location = new System.Drawing.Point(8, 152);
            this.groupBox54.Name = "groupBox54";
            this.groupBox54.Size = new System.Drawing.Size(560, 82);
            this.xtraTabPageTefLocal.Controls.Add(this.groupBoxTefLocal);
            this.xtraTabPageTefLocal.Controls.Add(this.groupBox54);
            this.xtraTabPageTefLocal.AutoScroll = true;
            this.xtraTabPageTefLocal.Name = "xtraTabPageTefLocal";
            this.xtraTabPageTefLocal.Text = "Tef Local";
            // 
            // xtraTabPageExportarXML
            // 
            // 
            // groupBoxAgenteExportarXML
            // 
            this.buttonInstalarAgenteXML.Text = "Instalar Agente XML";
            this.buttonInstalarAgenteXML.Location = new System.Drawing.Point(8, 20);
            this.buttonInstalarAgenteXML.Name = "buttonInstalarAgenteXML";
            this.buttonInstalarAgenteXML.Size = new System.Drawing.Size(544, 24);
            this.groupBoxAgenteExportarXML.Controls.Add(this.buttonInstalarAgenteXML);
            this.groupBoxAgenteExportarXML.Text = "Agente Exportar XML";
            this.groupBoxAgenteExportarXML.Location = new System.Drawing.Point(8, 8);
            this.groupBoxAgenteExportarXML.Name = "groupBoxAgenteExportarXML";
            this.groupBoxAgenteExportarXML.Size = new System.Drawing.Size(560, 54);
            this.xtraTabPageExportarXML.Controls.Add(this.groupBoxAgenteExportarXML);
            this.xtraTabPageExportarXML.AutoScroll = true;
            this.xtraTabPageExportarXML.Name = "xtraTabPageExportarXML";
            this.xtraTabPageExportarXML.Text = "Exportar XML";
            // 
            // xtraTabPageAutomacao
            // 
            // 
            // groupBoxModeloTeclado
            // 
            this.numericUpDownColunasDisplay.Location = new System.Drawing.Point(8, 20);
            this.numericUpDownColunasDisplay.Name = "numericUpDownColunasDisplay";
            this.numericUpDownColunasDisplay.Size = new System.Drawing.Size(544, 24);
            this.comboBoxModeloTeclado.Items.AddRange(new object[] { "0 - Nenhum", "2 - Gertec com display" });
            this.comboBoxModeloTeclado.Location = new System.Drawing.Point(8, 48);
            this.comboBoxModeloTeclado.Name = "comboBoxModeloTeclado";
            this.comboBoxModeloTeclado.Size = new System.Drawing.Size(544, 24);
            this.groupBoxModeloTeclado.Controls.Add(this.numericUpDownColunasDisplay);
            this.groupBoxModeloTeclado.Controls.Add(this.comboBoxModeloTeclado);
            this.groupBoxModeloTeclado.Text = "Modelo Teclado";
            this.groupBoxModeloTeclado.Location = new System.Drawing.Point(8, 8);
            this.groupBoxModeloTeclado.Name = "groupBoxModeloTeclado";
            this.groupBoxModeloTeclado.Size = new System.Drawing.Size(560, 82);
            this.xtraTabPageAutomacao.Controls.Add(this.groupBoxModeloTeclado);
            this.xtraTabPageAutomacao.AutoScroll = true;
            this.xtraTabPageAutomacao.Name = "xtraTabPageAutomacao";
            this.xtraTabPageAutomacao.Text = "Automacao";
            // 
            // xtraTabPageLocal
            // 
            this.xtraTabPageLocal.Controls.Add(this.xtraTabControlLocal);
            this.xtraTabPageLocal.AutoScroll = true;
            this.xtraTabPageLocal.Name = "xtraTabPageLocal";
            this.xtraTabPageLocal.Text = "Local";
            this.xtraTabPageGlobal.Controls.Add(this.xtraTabControlGlobal);
            // 
            // xtraTabControlGlobal
            // 
            this.xtraTabControlGlobal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlGlobal.Name = "xtraTabControlGlobal";
            this.xtraTabControlGlobal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageCaixa,
            this.xtraTabPageEspecial,
            this.xtraTabPageServicoApi,
            this.xtraTabPagePreVenda,
            this.xtraTabPageFinanceiro,
            this.xtraTabPageRecarga,
            this.xtraTabPageBalancaGlobal,
            this.xtraTabPageIntegracao,
            this.xtraTabPageVenda,
            this.xtraTabPageCrediario,
            this.xtraTabPageEmail,
            this.xtraTabPageDanfe,
            this.xtraTabPageImpressao,
            this.xtraTabPageTefGlobal,
            this.xtraTabPageMultiloja,
            this.xtraTabPageEntrega});
            // 
            // xtraTabPageCaixa
            // 
            this.SwitchCaixaUnico.Properties.OnText = "Caixa único";
            this.SwitchCaixaUnico.Properties.OffText = "Caixa único";
            this.SwitchCaixaUnico.Location = new System.Drawing.Point(8, 8);
            this.SwitchCaixaUnico.Name = "SwitchCaixaUnico";
            this.SwitchCaixaUnico.Size = new System.Drawing.Size(560, 24);
            // 
            // groupBox20
            // 
            this.toggleSwitchCaixaCego.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchCaixaCego.Name = "toggleSwitchCaixaCego";
            this.toggleSwitchCaixaCego.Size = new System.Drawing.Size(544, 24);
            this.groupBox20.Controls.Add(this.toggleSwitchCaixaCego);
            this.groupBox20.Text = "Caixa Cego";
            this.groupBox20.Location = new System.Drawing.Point(8, 38);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBoxCaixaPorComputador
            // 
            this.toggleSwitchCaixaPorComputador.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchCaixaPorComputador.Name = "toggleSwitchCaixaPorComputador";
            this.toggleSwitchCaixaPorComputador.Size = new System.Drawing.Size(544, 24);
            this.groupBoxCaixaPorComputador.Controls.Add(this.toggleSwitchCaixaPorComputador);
            this.groupBoxCaixaPorComputador.Text = "Caixa Por Computador";
            this.groupBoxCaixaPorComputador.Location = new System.Drawing.Point(8, 98);
            this.groupBoxCaixaPorComputador.Name = "groupBoxCaixaPorComputador";
            this.groupBoxCaixaPorComputador.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBoxNotificacao
            // 
            this.toggleSwitchNotificacoes.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchNotificacoes.Name = "toggleSwitchNotificacoes";
            this.toggleSwitchNotificacoes.Size = new System.Drawing.Size(544, 24);
            this.groupBoxNotificacao.Controls.Add(this.toggleSwitchNotificacoes);
            this.groupBoxNotificacao.Text = "Notificacao";
            this.groupBoxNotificacao.Location = new System.Drawing.Point(8, 158);
            this.groupBoxNotificacao.Name = "groupBoxNotificacao";
            this.groupBoxNotificacao.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBox12
            // 
            this.comboBoxContaCorrente.Location = new System.Drawing.Point(8, 20);
            this.comboBoxContaCorrente.Name = "comboBoxContaCorrente";
            this.comboBoxContaCorrente.Size = new System.Drawing.Size(544, 24);
            this.groupBox12.Controls.Add(this.comboBoxContaCorrente);
            this.groupBox12.Text = "Conta corrente";
            this.groupBox12.Location = new System.Drawing.Point(8, 218);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBoxValidarCaixaAberto
            // 
            this.toggleSwitchValidarCaixaAberto.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchValidarCaixaAberto.Name = "toggleSwitchValidarCaixaAberto";
            this.toggleSwitchValidarCaixaAberto.Size = new System.Drawing.Size(544, 24);
            this.groupBoxValidarCaixaAberto.Controls.Add(this.toggleSwitchValidarCaixaAberto);
            this.groupBoxValidarCaixaAberto.Text = "Validar Caixa Aberto";
            this.groupBoxValidarCaixaAberto.Location = new System.Drawing.Point(8, 278);
            this.groupBoxValidarCaixaAberto.Name = "groupBoxValidarCaixaAberto";
            this.groupBoxValidarCaixaAberto.Size = new System.Drawing.Size(560, 54);
            this.xtraTabPageCaixa.Controls.Add(this.SwitchCaixaUnico);
            this.xtraTabPageCaixa.Controls.Add(this.groupBox20);
            this.xtraTabPageCaixa.Controls.Add(this.groupBoxCaixaPorComputador);
            this.xtraTabPageCaixa.Controls.Add(this.groupBoxNotificacao);
            this.xtraTabPageCaixa.Controls.Add(this.groupBox12);
            this.xtraTabPageCaixa.Controls.Add(this.groupBoxValidarCaixaAberto);
            this.xtraTabPageCaixa.AutoScroll = true;
            this.xtraTabPageCaixa.Name = "xtraTabPageCaixa";
            this.xtraTabPageCaixa.Text = "Caixa";
            // 
            // xtraTabPageEspecial
            // 
            // 
            // groupBoxMesa
            // 
            this.toggleSwitchTrabalharComMesa.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchTrabalharComMesa.Name = "toggleSwitchTrabalharComMesa";
            this.toggleSwitchTrabalharComMesa.Size = new System.Drawing.Size(544, 24);
            this.groupBoxMesa.Controls.Add(this.toggleSwitchTrabalharComMesa);
            this.groupBoxMesa.Text = "Mesa";
            this.groupBoxMesa.Location = new System.Drawing.Point(8, 8);
            this.groupBoxMesa.Name = "groupBoxMesa";
            this.groupBoxMesa.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBoxCondicional
            // 
            this.LabelRestaurarInfoCondicionalPadrao.Text = "Restaurar Info Condicional Padrao";
            this.LabelRestaurarInfoCondicionalPadrao.Location = new System.Drawing.Point(8, 20);
            this.LabelRestaurarInfoCondicionalPadrao.Name = "LabelRestaurarInfoCondicionalPadrao";
            this.LabelRestaurarInfoCondicionalPadrao.Size = new System.Drawing.Size(544, 24);
            // 
            // panelInfoAdicional
            // 
            this.richTextBoxInfoCondicional.Location = new System.Drawing.Point(8, 20);
            this.richTextBoxInfoCondicional.Name = "richTextBoxInfoCondicional";
            this.richTextBoxInfoCondicional.Size = new System.Drawing.Size(528, 80);
            this.labelQtdTituloCondicional.Text = "Qtd Titulo Condicional";
            this.labelQtdTituloCondicional.Location = new System.Drawing.Point(8, 104);
            this.labelQtdTituloCondicional.Name = "labelQtdTituloCondicional";
            this.labelQtdTituloCondicional.Size = new System.Drawing.Size(528, 24);
            this.labelQtdInfoCondicional.Text = "Qtd Info Condicional";
            this.labelQtdInfoCondicional.Location = new System.Drawing.Point(8, 132);
            this.labelQtdInfoCondicional.Name = "labelQtdInfoCondicional";
            this.labelQtdInfoCondicional.Size = new System.Drawing.Size(528, 24);
            this.textBoxTituloCondicional.Location = new System.Drawing.Point(8, 160);
            this.textBoxTituloCondicional.Name = "textBoxTituloCondicional";
            this.textBoxTituloCondicional.Size = new System.Drawing.Size(528, 24);
            this.toggleSwitchCondicional.Location = new System.Drawing.Point(8, 188);
            this.toggleSwitchCondicional.Name = "toggleSwitchCondicional";
            this.toggleSwitchCondicional.Size = new System.Drawing.Size(528, 24);
            this.panelInfoAdicional.Controls.Add(this.richTextBoxInfoCondicional);
            this.panelInfoAdicional.Controls.Add(this.labelQtdTituloCondicional);
            this.panelInfoAdicional.Controls.Add(this.labelQtdInfoCondicional);
            this.panelInfoAdicional.Controls.Add(this.textBoxTituloCondicional);
            this.panelInfoAdicional.Controls.Add(this.toggleSwitchCondicional);
            this.panelInfoAdicional.Location = new System.Drawing.Point(8, 48);
            this.panelInfoAdicional.Name = "panelInfoAdicional";
            this.panelInfoAdicional.Size = new System.Drawing.Size(544, 222);
            this.groupBoxCondicional.Controls.Add(this.LabelRestaurarInfoCondicionalPadrao);
            this.groupBoxCondicional.Controls.Add(this.panelInfoAdicional);
            this.groupBoxCondicional.Text = "Condicional";
            this.groupBoxCondicional.Location = new System.Drawing.Point(8, 68);
            this.groupBoxCondicional.Name = "groupBoxCondicional";
            this.groupBoxCondicional.Size = new System.Drawing.Size(560, 280);
            // 
            // groupBoxValePresente
            // 
            this.toggleSwitchValePresente.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchValePresente.Name = "toggleSwitchValePresente";
            this.toggleSwitchValePresente.Size = new System.Drawing.Size(544, 24);
            this.textBoxDescricaoValePresente.Location = new System.Drawing.Point(8, 48);
            this.textBoxDescricaoValePresente.Name = "textBoxDescricaoValePresente";
            this.textBoxDescricaoValePresente.Size = new System.Drawing.Size(544, 24);
            this.groupBoxValePresente.Controls.Add(this.toggleSwitchValePresente);
            this.groupBoxValePresente.Controls.Add(this.textBoxDescricaoValePresente);
            this.groupBoxValePresente.Text = "Vale Presente";
            this.groupBoxValePresente.Location = new System.Drawing.Point(8, 354);
            this.groupBoxValePresente.Name = "groupBoxValePresente";
            this.groupBoxValePresente.Size = new System.Drawing.Size(560, 82);
            // 
            // groupBoxValeTroca
            // 
            this.numericValidadeTroca.Location = new System.Drawing.Point(8, 20);
            this.numericValidadeTroca.Name = "numericValidadeTroca";
            this.numericValidadeTroca.Maximum = new decimal(new int[] { 3650, 0, 0, 0 });
            this.numericValidadeTroca.Size = new System.Drawing.Size(544, 24);
            this.toggleSwitchValeTroca.Location = new System.Drawing.Point(8, 48);
            this.toggleSwitchValeTroca.Name = "toggleSwitchValeTroca";
            this.toggleSwitchValeTroca.Size = new System.Drawing.Size(544, 24);
            this.groupBoxValeTroca.Controls.Add(this.numericValidadeTroca);
            this.groupBoxValeTroca.Controls.Add(this.toggleSwitchValeTroca);
            this.groupBoxValeTroca.Text = "Vale Troca";
            this.groupBoxValeTroca.Location = new System.Drawing.Point(8, 442);
            this.groupBoxValeTroca.Name = "groupBoxValeTroca";
            this.groupBoxValeTroca.Size = new System.Drawing.Size(560, 82);
            // 
            // groupBoxOrcamento
            // 
            this.toggleSwitchTrabalharComOrcamento.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchTrabalharComOrcamento.Name = "toggleSwitchTrabalharComOrcamento";
            this.toggleSwitchTrabalharComOrcamento.Size = new System.Drawing.Size(544, 24);
            this.groupBoxOrcamento.Controls.Add(this.toggleSwitchTrabalharComOrcamento);
            this.groupBoxOrcamento.Text = "Orcamento";
            this.groupBoxOrcamento.Location = new System.Drawing.Point(8, 530);
            this.groupBoxOrcamento.Name = "groupBoxOrcamento";
            this.groupBoxOrcamento.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBoxOrdemDeServico
            // 
            this.toggleSwitchOrdemDeServico.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchOrdemDeServico.Name = "toggleSwitchOrdemDeServico";
            this.toggleSwitchOrdemDeServico.Size = new System.Drawing.Size(544, 24);
            this.groupBoxOrdemDeServico.Controls.Add(this.toggleSwitchOrdemDeServico);
            this.groupBoxOrdemDeServico.Text = "Ordem De Servico";
            this.groupBoxOrdemDeServico.Location = new System.Drawing.Point(8, 590);
            this.groupBoxOrdemDeServico.Name = "groupBoxOrdemDeServico";
            this.groupBoxOrdemDeServico.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBox29
            // 
            this.toggleSwitchSolicitarUsuarioOrcamento.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchSolicitarUsuarioOrcamento.Name = "toggleSwitchSolicitarUsuarioOrcamento";
            this.toggleSwitchSolicitarUsuarioOrcamento.Size = new System.Drawing.Size(544, 24);
            this.groupBox29.Controls.Add(this.toggleSwitchSolicitarUsuarioOrcamento);
            this.groupBox29.Text = "Solicitar Usuario Orcamento";
            this.groupBox29.Location = new System.Drawing.Point(8, 650);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBoxReservaDeProduto
            // 
            this.toggleSwitchReservaDeMercadoria.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchReservaDeMercadoria.Name = "toggleSwitchReservaDeMercadoria";
            this.toggleSwitchReservaDeMercadoria.Size = new System.Drawing.Size(544, 24);
            this.groupBoxReservaDeProduto.Controls.Add(this.toggleSwitchReservaDeMercadoria);
            this.groupBoxReservaDeProduto.Text = "Reserva De Produto";
            this.groupBoxReservaDeProduto.Location = new System.Drawing.Point(8, 710);
            this.groupBoxReservaDeProduto.Name = "groupBoxReservaDeProduto";
            this.groupBoxReservaDeProduto.Size = new System.Drawing.Size(560, 54);
            this.labelProdutoEspecial.Text = "Requer o produto PRO (clique para saber mais)";
            this.labelProdutoEspecial.Location = new System.Drawing.Point(8, 770);
            this.labelProdutoEspecial.Name = "labelProdutoEspecial";
            this.labelProdutoEspecial.Size = new System.Drawing.Size(560, 24);
            this.xtraTabPageEspecial.Controls.Add(this.groupBoxMesa);
            this.xtraTabPageEspecial.Controls.Add(this.groupBoxCondicional);
            this.xtraTabPageEspecial.Controls.Add(this.groupBoxValePresente);
            this.xtraTabPageEspecial.Controls.Add(this.groupBoxValeTroca);
            this.xtraTabPageEspecial.Controls.Add(this.groupBoxOrcamento);
            this.xtraTabPageEspecial.Controls.Add(this.groupBoxOrdemDeServico);
            this.xtraTabPageEspecial.Controls.Add(this.groupBox29);
            this.xtraTabPageEspecial.Controls.Add(this.groupBoxReservaDeProduto);
            this.xtraTabPageEspecial.Controls.Add(this.labelProdutoEspecial);
            this.xtraTabPageEspecial.AutoScroll = true;
            this.xtraTabPageEspecial.Name = "xtraTabPageEspecial";
            this.xtraTabPageEspecial.Text = "Especial";
            // 
            // xtraTabPageServicoApi
            // 
            // 
            // groupBoxServidorIntegracao
            // 
            this.toggleSwitchServidorIntegracao.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchServidorIntegracao.Name = "toggleSwitchServidorIntegracao";
            this.toggleSwitchServidorIntegracao.Size = new System.Drawing.Size(544, 24);
            this.groupBoxServidorIntegracao.Controls.Add(this.toggleSwitchServidorIntegracao);
            this.groupBoxServidorIntegracao.Text = "Servidor Integracao";
            this.groupBoxServidorIntegracao.Location = new System.Drawing.Point(8, 8);
            this.groupBoxServidorIntegracao.Name = "groupBoxServidorIntegracao";
            this.groupBoxServidorIntegracao.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBoxHostsAPI
            // 
            this.textBoxHostServico.Location = new System.Drawing.Point(8, 20);
            this.textBoxHostServico.Name = "textBoxHostServico";
            this.textBoxHostServico.Size = new System.Drawing.Size(544, 24);
            this.numericUpDownPorta.Location = new System.Drawing.Point(8, 48);
            this.numericUpDownPorta.Name = "numericUpDownPorta";
            this.numericUpDownPorta.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDownPorta.Size = new System.Drawing.Size(544, 24);
            this.groupBoxHostsAPI.Controls.Add(this.textBoxHostServico);
            this.groupBoxHostsAPI.Controls.Add(this.numericUpDownPorta);
            this.groupBoxHostsAPI.Text = "Hosts API";
            this.groupBoxHostsAPI.Location = new System.Drawing.Point(8, 68);
            this.groupBoxHostsAPI.Name = "groupBoxHostsAPI";
            this.groupBoxHostsAPI.Size = new System.Drawing.Size(560, 82);
            // 
            // groupBoxServicoAPI
            // 
            this.labelStatusServico.Text = "Status Servico";
            this.labelStatusServico.Location = new System.Drawing.Point(8, 20);
            this.labelStatusServico.Name = "labelStatusServico";
            this.labelStatusServico.Size = new System.Drawing.Size(544, 24);
            this.labelPararServico.Text = "Parar Servico";
            this.labelPararServico.Location = new System.Drawing.Point(8, 48);
            this.labelPararServico.Name = "labelPararServico";
            this.labelPararServico.Size = new System.Drawing.Size(544, 24);
            this.labelPausarServico.Text = "Pausar Servico";
            this.labelPausarServico.Location = new System.Drawing.Point(8, 76);
            this.labelPausarServico.Name = "labelPausarServico";
            this.labelPausarServico.Size = new System.Drawing.Size(544, 24);
            this.labelIniciarServico.Text = "Iniciar Servico";
            this.labelIniciarServico.Location = new System.Drawing.Point(8, 104);
            this.labelIniciarServico.Name = "labelIniciarServico";
            this.labelIniciarServico.Size = new System.Drawing.Size(544, 24);
            this.labelContinuarServico.Text = "Continuar Servico";
            this.labelContinuarServico.Location = new System.Drawing.Point(8, 132);
            this.labelContinuarServico.Name = "labelContinuarServico";
            this.labelContinuarServico.Size = new System.Drawing.Size(544, 24);
            this.groupBoxServicoAPI.Controls.Add(this.labelStatusServico);
            this.groupBoxServicoAPI.Controls.Add(this.labelPararServico);
            this.groupBoxServicoAPI.Controls.Add(this.labelPausarServico);
            this.groupBoxServicoAPI.Controls.Add(this.labelIniciarServico);
            this.groupBoxServicoAPI.Controls.Add(this.labelContinuarServico);
            this.groupBoxServicoAPI.Text = "Servico API";
            this.groupBoxServicoAPI.Location = new System.Drawing.Point(8, 156);
            this.groupBoxServicoAPI.Name = "groupBoxServicoAPI";
            this.groupBoxServicoAPI.Size = new System.Drawing.Size(560, 166);
            // 
            // groupBoxConfiguracaoIntegracao
            // 
            this.groupBoxConfiguracaoIntegracao.Text = "Configuracao Integracao";
            this.groupBoxConfiguracaoIntegracao.Location = new System.Drawing.Point(8, 328);
            this.groupBoxConfiguracaoIntegracao.Name = "groupBoxConfiguracaoIntegracao";
            this.groupBoxConfiguracaoIntegracao.Size = new System.Drawing.Size(560, 40);
            // 
            // groupBoxDNS
            // 
            this.textBoxDominioSenha.UseSystemPasswordChar = true;
            this.textBoxDominioSenha.Location = new System.Drawing.Point(8, 20);
            this.textBoxDominioSenha.Name = "textBoxDominioSenha";
            this.textBoxDominioSenha.Size = new System.Drawing.Size(544, 24);
            this.textBoxDominioUsuario.Location = new System.Drawing.Point(8, 48);
            this.textBoxDominioUsuario.Name = "textBoxDominioUsuario";
            this.textBoxDominioUsuario.Size = new System.Drawing.Size(544, 24);
            this.textBoxDominioHost.Location = new System.Drawing.Point(8, 76);
            this.textBoxDominioHost.Name = "textBoxDominioHost";
            this.textBoxDominioHost.Size = new System.Drawing.Size(544, 24);
            this.checkBoxSSL.Text = "SSL";
            this.checkBoxSSL.Location = new System.Drawing.Point(8, 104);
            this.checkBoxSSL.Name = "checkBoxSSL";
            this.checkBoxSSL.Size = new System.Drawing.Size(544, 24);
            this.groupBoxDNS.Controls.Add(this.textBoxDominioSenha);
            this.groupBoxDNS.Controls.Add(this.textBoxDominioUsuario);
            this.groupBoxDNS.Controls.Add(this.textBoxDominioHost);
            this.groupBoxDNS.Controls.Add(this.checkBoxSSL);
            this.groupBoxDNS.Text = "DNS";
            this.groupBoxDNS.Location = new System.Drawing.Point(8, 374);
            this.groupBoxDNS.Name = "groupBoxDNS";
            this.groupBoxDNS.Size = new System.Drawing.Size(560, 138);
            this.labelProdutoApi.Text = "Requer o produto Mobile, API ou um dos aplicativos";
            this.labelProdutoApi.Location = new System.Drawing.Point(8, 518);
            this.labelProdutoApi.Name = "labelProdutoApi";
            this.labelProdutoApi.Size = new System.Drawing.Size(560, 24);
            this.xtraTabPageServicoApi.Controls.Add(this.groupBoxServidorIntegracao);
            this.xtraTabPageServicoApi.Controls.Add(this.groupBoxHostsAPI);
            this.xtraTabPageServicoApi.Controls.Add(this.groupBoxServicoAPI);
            this.xtraTabPageServicoApi.Controls.Add(this.groupBoxConfiguracaoIntegracao);
            this.xtraTabPageServicoApi.Controls.Add(this.groupBoxDNS);
            this.xtraTabPageServicoApi.Controls.Add(this.labelProdutoApi);
            this.xtraTabPageServicoApi.AutoScroll = true;
            this.xtraTabPageServicoApi.Name = "xtraTabPageServicoApi";
            this.xtraTabPageServicoApi.Text = "Servico Api";
            // 
            // xtraTabPagePreVenda
            // 
            // 
            // groupBoxPreVenda
            // 
            this.groupBoxPreVenda.Text = "Pre Venda";
            this.groupBoxPreVenda.Location = new System.Drawing.Point(8, 8);
            this.groupBoxPreVenda.Name = "groupBoxPreVenda";
            this.groupBoxPreVenda.Size = new System.Drawing.Size(560, 40);
            // 
            // groupBox18
            // 
            this.toggleSwitchPreVenda.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchPreVenda.Name = "toggleSwitchPreVenda";
            this.toggleSwitchPreVenda.Size = new System.Drawing.Size(544, 24);
            this.groupBox18.Controls.Add(this.toggleSwitchPreVenda);
            this.groupBox18.Text = "Pre Venda";
            this.groupBox18.Location = new System.Drawing.Point(8, 54);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBoxImprimirProdutosPreVenda
            // 
            this.toggleSwitchImprimirProdutosPreVenda.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchImprimirProdutosPreVenda.Name = "toggleSwitchImprimirProdutosPreVenda";
            this.toggleSwitchImprimirProdutosPreVenda.Size = new System.Drawing.Size(544, 24);
            this.groupBoxImprimirProdutosPreVenda.Controls.Add(this.toggleSwitchImprimirProdutosPreVenda);
            this.groupBoxImprimirProdutosPreVenda.Text = "Imprimir Produtos Pre Venda";
            this.groupBoxImprimirProdutosPreVenda.Location = new System.Drawing.Point(8, 114);
            this.groupBoxImprimirProdutosPreVenda.Name = "groupBoxImprimirProdutosPreVenda";
            this.groupBoxImprimirProdutosPreVenda.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBoxImprimirPreVenda
            // 
            this.toggleSwitchImprimirPreVenda.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchImprimirPreVenda.Name = "toggleSwitchImprimirPreVenda";
            this.toggleSwitchImprimirPreVenda.Size = new System.Drawing.Size(544, 24);
            this.groupBoxImprimirPreVenda.Controls.Add(this.toggleSwitchImprimirPreVenda);
            this.groupBoxImprimirPreVenda.Text = "Imprimir Pre Venda";
            this.groupBoxImprimirPreVenda.Location = new System.Drawing.Point(8, 174);
            this.groupBoxImprimirPreVenda.Name = "groupBoxImprimirPreVenda";
            this.groupBoxImprimirPreVenda.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBoxSolicitarNumeroPreVenda
            // 
            this.toggleSwitchSolicitarPreVenda.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchSolicitarPreVenda.Name = "toggleSwitchSolicitarPreVenda";
            this.toggleSwitchSolicitarPreVenda.Size = new System.Drawing.Size(544, 24);
            this.groupBoxSolicitarNumeroPreVenda.Controls.Add(this.toggleSwitchSolicitarPreVenda);
            this.groupBoxSolicitarNumeroPreVenda.Text = "Solicitar Numero Pre Venda";
            this.groupBoxSolicitarNumeroPreVenda.Location = new System.Drawing.Point(8, 234);
            this.groupBoxSolicitarNumeroPreVenda.Name = "groupBoxSolicitarNumeroPreVenda";
            this.groupBoxSolicitarNumeroPreVenda.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBoxSolicitarUsuario
            // 
            this.toggleSwitchSolicitarUsuarioFimPreVenda.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchSolicitarUsuarioFimPreVenda.Name = "toggleSwitchSolicitarUsuarioFimPreVenda";
            this.toggleSwitchSolicitarUsuarioFimPreVenda.Size = new System.Drawing.Size(544, 24);
            this.groupBoxSolicitarUsuario.Controls.Add(this.toggleSwitchSolicitarUsuarioFimPreVenda);
            this.groupBoxSolicitarUsuario.Text = "Solicitar Usuario";
            this.groupBoxSolicitarUsuario.Location = new System.Drawing.Point(8, 294);
            this.groupBoxSolicitarUsuario.Name = "groupBoxSolicitarUsuario";
            this.groupBoxSolicitarUsuario.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBoxPerguntarImprimiPreVenda
            // 
            this.toggleSwitchPerguntarImprimiPreVenda.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchPerguntarImprimiPreVenda.Name = "toggleSwitchPerguntarImprimiPreVenda";
            this.toggleSwitchPerguntarImprimiPreVenda.Size = new System.Drawing.Size(544, 24);
            this.groupBoxPerguntarImprimiPreVenda.Controls.Add(this.toggleSwitchPerguntarImprimiPreVenda);
            this.groupBoxPerguntarImprimiPreVenda.Text = "Perguntar Imprimi Pre Venda";
            this.groupBoxPerguntarImprimiPreVenda.Location = new System.Drawing.Point(8, 354);
            this.groupBoxPerguntarImprimiPreVenda.Name = "groupBoxPerguntarImprimiPreVenda";
            this.groupBoxPerguntarImprimiPreVenda.Size = new System.Drawing.Size(560, 54);
            this.labelProdutoPreVenda.Text = "Requer o produto PRO (clique para saber mais)";
            this.labelProdutoPreVenda.Location = new System.Drawing.Point(8, 414);
            this.labelProdutoPreVenda.Name = "labelProdutoPreVenda";
            this.labelProdutoPreVenda.Size = new System.Drawing.Size(560, 24);
            // 
            // groupBoxVendedorPreVenda
            // 
            this.toggleSwitchVendedorPreVenda.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchVendedorPreVenda.Name = "toggleSwitchVendedorPreVenda";
            this.toggleSwitchVendedorPreVenda.Size = new System.Drawing.Size(544, 24);
            this.groupBoxVendedorPreVenda.Controls.Add(this.toggleSwitchVendedorPreVenda);
            this.groupBoxVendedorPreVenda.Text = "Vendedor Pre Venda";
            this.groupBoxVendedorPreVenda.Location = new System.Drawing.Point(8, 444);
            this.groupBoxVendedorPreVenda.Name = "groupBoxVendedorPreVenda";
            this.groupBoxVendedorPreVenda.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBoxPermitirEntrega_PreVenda
            // 
            this.toggleSwitchPermitirEntrega_PreVenda.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchPermitirEntrega_PreVenda.Name = "toggleSwitchPermitirEntrega_PreVenda";
            this.toggleSwitchPermitirEntrega_PreVenda.Size = new System.Drawing.Size(544, 24);
            this.groupBoxPermitirEntrega_PreVenda.Controls.Add(this.toggleSwitchPermitirEntrega_PreVenda);
            this.groupBoxPermitirEntrega_PreVenda.Text = "Permitir Entrega Pre Venda";
            this.groupBoxPermitirEntrega_PreVenda.Location = new System.Drawing.Point(8, 504);
            this.groupBoxPermitirEntrega_PreVenda.Name = "groupBoxPermitirEntrega_PreVenda";
            this.groupBoxPermitirEntrega_PreVenda.Size = new System.Drawing.Size(560, 54);
            this.xtraTabPagePreVenda.Controls.Add(this.groupBoxPreVenda);
            this.xtraTabPagePreVenda.Controls.Add(this.groupBox18);
            this.xtraTabPagePreVenda.Controls.Add(this.groupBoxImprimirProdutosPreVenda);
            this.xtraTabPagePreVenda.Controls.Add(this.groupBoxImprimirPreVenda);
            this.xtraTabPagePreVenda.Controls.Add(this.groupBoxSolicitarNumeroPreVenda);
            this.xtraTabPagePreVenda.Controls.Add(this.groupBoxSolicitarUsuario);
            this.xtraTabPagePreVenda.Controls.Add(this.groupBoxPerguntarImprimiPreVenda);
            this.xtraTabPagePreVenda.Controls.Add(this.labelProdutoPreVenda);
            this.xtraTabPagePreVenda.Controls.Add(this.groupBoxVendedorPreVenda);
            this.xtraTabPagePreVenda.Controls.Add(this.groupBoxPermitirEntrega_PreVenda);
            this.xtraTabPagePreVenda.AutoScroll = true;
            this.xtraTabPagePreVenda.Name = "xtraTabPagePreVenda";
            this.xtraTabPagePreVenda.Text = "Pre Venda";
            // 
            // xtraTabPageFinanceiro
            // 
            // 
            // groupBoxPlanoDeContaDefault
            // 
            this.buttonBuscaPlanoDeContas.Text = "Busca Plano De Contas";
            this.buttonBuscaPlanoDeContas.Location = new System.Drawing.Point(8, 20);
            this.buttonBuscaPlanoDeContas.Name = "buttonBuscaPlanoDeContas";
            this.buttonBuscaPlanoDeContas.Size = new System.Drawing.Size(544, 24);
            this.textBoxPlanoDeContas.Location = new System.Drawing.Point(8, 48);
            this.textBoxPlanoDeContas.Name = "textBoxPlanoDeContas";
            this.textBoxPlanoDeContas.Size = new System.Drawing.Size(544, 24);
            this.groupBoxPlanoDeContaDefault.Controls.Add(this.buttonBuscaPlanoDeContas);
            this.groupBoxPlanoDeContaDefault.Controls.Add(this.textBoxPlanoDeContas);
            this.groupBoxPlanoDeContaDefault.Text = "Plano De Conta Default";
            this.groupBoxPlanoDeContaDefault.Location = new System.Drawing.Point(8, 8);
            this.groupBoxPlanoDeContaDefault.Name = "groupBoxPlanoDeContaDefault";
            this.groupBoxPlanoDeContaDefault.Size = new System.Drawing.Size(560, 82);
            // 
            // groupBoxControlarCartao
            // 
            this.toggleSwitchControlarBandeira.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchControlarBandeira.Name = "toggleSwitchControlarBandeira";
            this.toggleSwitchControlarBandeira.Size = new System.Drawing.Size(544, 24);
            this.groupBoxControlarCartao.Controls.Add(this.toggleSwitchControlarBandeira);
            this.groupBoxControlarCartao.Text = "Controlar Cartao";
            this.groupBoxControlarCartao.Location = new System.Drawing.Point(8, 96);
            this.groupBoxControlarCartao.Name = "groupBoxControlarCartao";
            this.groupBoxControlarCartao.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBoxCartao
            // 
            this.toggleSwitchBandeiraInfoNFCe.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchBandeiraInfoNFCe.Name = "toggleSwitchBandeiraInfoNFCe";
            this.toggleSwitchBandeiraInfoNFCe.Size = new System.Drawing.Size(544, 24);
            this.toggleSwitchBandeiraInfoNFe.Location = new System.Drawing.Point(8, 48);
            this.toggleSwitchBandeiraInfoNFe.Name = "toggleSwitchBandeiraInfoNFe";
            this.toggleSwitchBandeiraInfoNFe.Size = new System.Drawing.Size(544, 24);
            this.groupBoxCartao.Controls.Add(this.toggleSwitchBandeiraInfoNFCe);
            this.groupBoxCartao.Controls.Add(this.toggleSwitchBandeiraInfoNFe);
            this.groupBoxCartao.Text = "Cartao";
            this.groupBoxCartao.Location = new System.Drawing.Point(8, 156);
            this.groupBoxCartao.Name = "groupBoxCartao";
            this.groupBoxCartao.Size = new System.Drawing.Size(560, 82);
            // 
            // groupBoxControlarCheque
            // 
            this.toggleSwitchControlarCheque.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchControlarCheque.Name = "toggleSwitchControlarCheque";
            this.toggleSwitchControlarCheque.Size = new System.Drawing.Size(544, 24);
            this.groupBoxControlarCheque.Controls.Add(this.toggleSwitchControlarCheque);
            this.groupBoxControlarCheque.Text = "Controlar Cheque";
            this.groupBoxControlarCheque.Location = new System.Drawing.Point(8, 244);
            this.groupBoxControlarCheque.Name = "groupBoxControlarCheque";
            this.groupBoxControlarCheque.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBoxCheque
            // 
            this.toggleSwitchChequeInfoNFe.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchChequeInfoNFe.Name = "toggleSwitchChequeInfoNFe";
            this.toggleSwitchChequeInfoNFe.Size = new System.Drawing.Size(544, 24);
            this.toggleSwitchChequeInfoNFCe.Location = new System.Drawing.Point(8, 48);
            this.toggleSwitchChequeInfoNFCe.Name = "toggleSwitchChequeInfoNFCe";
            this.toggleSwitchChequeInfoNFCe.Size = new System.Drawing.Size(544, 24);
            this.groupBoxCheque.Controls.Add(this.toggleSwitchChequeInfoNFe);
            this.groupBoxCheque.Controls.Add(this.toggleSwitchChequeInfoNFCe);
            this.groupBoxCheque.Text = "Cheque";
            this.groupBoxCheque.Location = new System.Drawing.Point(8, 304);
            this.groupBoxCheque.Name = "groupBoxCheque";
            this.groupBoxCheque.Size = new System.Drawing.Size(560, 82);
            this.xtraTabPageFinanceiro.Controls.Add(this.groupBoxPlanoDeContaDefault);
            this.xtraTabPageFinanceiro.Controls.Add(this.groupBoxControlarCartao);
            this.xtraTabPageFinanceiro.Controls.Add(this.groupBoxCartao);
            this.xtraTabPageFinanceiro.Controls.Add(this.groupBoxControlarCheque);
            this.xtraTabPageFinanceiro.Controls.Add(this.groupBoxCheque);
            this.xtraTabPageFinanceiro.AutoScroll = true;
            this.xtraTabPageFinanceiro.Name = "xtraTabPageFinanceiro";
            this.xtraTabPageFinanceiro.Text = "Financeiro";
            // 
            // xtraTabPageRecarga
            // 
            // 
            // groupBoxRecarga
            // 
            this.groupBoxRecarga.Text = "Recarga";
            this.groupBoxRecarga.Location = new System.Drawing.Point(8, 8);
            this.groupBoxRecarga.Name = "groupBoxRecarga";
            this.groupBoxRecarga.Size = new System.Drawing.Size(560, 40);
            // 
            // groupBox16
            // 
            this.toggleSwitchRecarga.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchRecarga.Name = "toggleSwitchRecarga";
            this.toggleSwitchRecarga.Size = new System.Drawing.Size(544, 24);
            this.groupBox16.Controls.Add(this.toggleSwitchRecarga);
            this.groupBox16.Text = "Recarga";
            this.groupBox16.Location = new System.Drawing.Point(8, 54);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBoxRecargaAut
            // 
            this.labelLojaRecarga.Text = "Loja";
            this.labelLojaRecarga.Location = new System.Drawing.Point(8, 20);
            this.labelLojaRecarga.Name = "labelLojaRecarga";
            this.labelLojaRecarga.Size = new System.Drawing.Size(544, 24);
            this.labelSenhaRecarga.Text = "Senha";
            this.labelSenhaRecarga.Location = new System.Drawing.Point(8, 76);
            this.labelSenhaRecarga.Name = "labelSenhaRecarga";
            this.labelSenhaRecarga.Size = new System.Drawing.Size(544, 24);
            this.labelUsuarioRecarga.Text = "Usuário";
            this.labelUsuarioRecarga.Location = new System.Drawing.Point(8, 132);
            this.labelUsuarioRecarga.Name = "labelUsuarioRecarga";
            this.labelUsuarioRecarga.Size = new System.Drawing.Size(544, 24);
            this.textBoxRecargaLoja.Location = new System.Drawing.Point(8, 48);
            this.textBoxRecargaLoja.Name = "textBoxRecargaLoja";
            this.textBoxRecargaLoja.Size = new System.Drawing.Size(544, 24);
            this.textBoxSenhaRecarga.UseSystemPasswordChar = true;
            this.textBoxSenhaRecarga.Location = new System.Drawing.Point(8, 104);
            this.textBoxSenhaRecarga.Name = "textBoxSenhaRecarga";
            this.textBoxSenhaRecarga.Size = new System.Drawing.Size(544, 24);
            this.textBoxUsuarioRecarga.Location = new System.Drawing.Point(8, 160);
            this.textBoxUsuarioRecarga.Name = "textBoxUsuarioRecarga";
            this.textBoxUsuarioRecarga.Size = new System.Drawing.Size(544, 24);
            this.groupBoxRecargaAut.Controls.Add(this.labelLojaRecarga);
            this.groupBoxRecargaAut.Controls.Add(this.labelSenhaRecarga);
            this.groupBoxRecargaAut.Controls.Add(this.labelUsuarioRecarga);
            this.groupBoxRecargaAut.Controls.Add(this.textBoxRecargaLoja);
            this.groupBoxRecargaAut.Controls.Add(this.textBoxSenhaRecarga);
            this.groupBoxRecargaAut.Controls.Add(this.textBoxUsuarioRecarga);
            this.groupBoxRecargaAut.Text = "Recarga Aut";
            this.groupBoxRecargaAut.Location = new System.Drawing.Point(8, 114);
            this.groupBoxRecargaAut.Name = "groupBoxRecargaAut";
            this.groupBoxRecargaAut.Size = new System.Drawing.Size(560, 194);
            // 
            // groupBoxIpRecarga
            // 
            this.radioButtonRecargaHomologacao.Text = "Recarga Homologacao";
            this.radioButtonRecargaHomologacao.Location = new System.Drawing.Point(8, 20);
            this.radioButtonRecargaHomologacao.Name = "radioButtonRecargaHomologacao";
            this.radioButtonRecargaHomologacao.Size = new System.Drawing.Size(544, 24);
            this.radioButtonRecargaIpDinamico.Text = "Recarga Ip Dinamico";
            this.radioButtonRecargaIpDinamico.Location = new System.Drawing.Point(8, 48);
            this.radioButtonRecargaIpDinamico.Name = "radioButtonRecargaIpDinamico";
            this.radioButtonRecargaIpDinamico.Size = new System.Drawing.Size(544, 24);
            this.radioButtonRecargaFixo.Text = "Recarga Fixo";
            this.radioButtonRecargaFixo.Location = new System.Drawing.Point(8, 76);
            this.radioButtonRecargaFixo.Name = "radioButtonRecargaFixo";
            this.radioButtonRecargaFixo.Size = new System.Drawing.Size(544, 24);
            this.groupBoxIpRecarga.Controls.Add(this.radioButtonRecargaHomologacao);
            this.groupBoxIpRecarga.Controls.Add(this.radioButtonRecargaIpDinamico);
            this.groupBoxIpRecarga.Controls.Add(this.radioButtonRecargaFixo);
            this.groupBoxIpRecarga.Text = "Ip Recarga";
            this.groupBoxIpRecarga.Location = new System.Drawing.Point(8, 314);
            this.groupBoxIpRecarga.Name = "groupBoxIpRecarga";
            this.groupBoxIpRecarga.Size = new System.Drawing.Size(560, 110);
            // 
            // groupBoxAmbienteRecarga
            // 
            this.radioButtonRecargaProducao.Text = "Recarga Producao";
            this.radioButtonRecargaProducao.Location = new System.Drawing.Point(8, 20);
            this.radioButtonRecargaProducao.Name = "radioButtonRecargaProducao";
            this.radioButtonRecargaProducao.Size = new System.Drawing.Size(544, 24);
            this.linkLabelCellcard.Text = "Cellcard";
            this.linkLabelCellcard.Location = new System.Drawing.Point(8, 48);
            this.linkLabelCellcard.Name = "linkLabelCellcard";
            this.linkLabelCellcard.Size = new System.Drawing.Size(544, 24);
            this.linkLabelDriversImpressora.Text = "Drivers Impressora";
            this.linkLabelDriversImpressora.Location = new System.Drawing.Point(8, 76);
            this.linkLabelDriversImpressora.Name = "linkLabelDriversImpressora";
            this.linkLabelDriversImpressora.Size = new System.Drawing.Size(544, 24);
            this.groupBoxAmbienteRecarga.Controls.Add(this.radioButtonRecargaProducao);
            this.groupBoxAmbienteRecarga.Controls.Add(this.linkLabelCellcard);
            this.groupBoxAmbienteRecarga.Controls.Add(this.linkLabelDriversImpressora);
            this.groupBoxAmbienteRecarga.Text = "Ambiente Recarga";
            this.groupBoxAmbienteRecarga.Location = new System.Drawing.Point(8, 430);
            this.groupBoxAmbienteRecarga.Name = "groupBoxAmbienteRecarga";
            this.groupBoxAmbienteRecarga.Size = new System.Drawing.Size(560, 110);
            this.labelProdutoRecarga.Text = "Requer o produto Recarga (clique para saber mais)";
            this.labelProdutoRecarga.Location = new System.Drawing.Point(8, 546);
            this.labelProdutoRecarga.Name = "labelProdutoRecarga";
            this.labelProdutoRecarga.Size = new System.Drawing.Size(560, 24);
            this.xtraTabPageRecarga.Controls.Add(this.groupBoxRecarga);
            this.xtraTabPageRecarga.Controls.Add(this.groupBox16);
            this.xtraTabPageRecarga.Controls.Add(this.groupBoxRecargaAut);
            this.xtraTabPageRecarga.Controls.Add(this.groupBoxIpRecarga);
            this.xtraTabPageRecarga.Controls.Add(this.groupBoxAmbienteRecarga);
            this.xtraTabPageRecarga.Controls.Add(this.labelProdutoRecarga);
            this.xtraTabPageRecarga.AutoScroll = true;
            this.xtraTabPageRecarga.Name = "xtraTabPageRecarga";
            this.xtraTabPageRecarga.Text = "Recarga";
            // 
            // xtraTabPageBalancaGlobal
            // 
            // 
            // groupBoxTipoEtiqueta
            // 
            this.toggleSwitchPesoPreco.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchPesoPreco.Name = "toggleSwitchPesoPreco";
            this.toggleSwitchPesoPreco.Size = new System.Drawing.Size(544, 24);
            this.groupBoxTipoEtiqueta.Controls.Add(this.toggleSwitchPesoPreco);
            this.groupBoxTipoEtiqueta.Text = "Tipo Etiqueta";
            this.groupBoxTipoEtiqueta.Location = new System.Drawing.Point(8, 8);
            this.groupBoxTipoEtiqueta.Name = "groupBoxTipoEtiqueta";
            this.groupBoxTipoEtiqueta.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBox43
            // 
            this.numericUpDownDepartamentoPadrao.Location = new System.Drawing.Point(8, 20);
            this.numericUpDownDepartamentoPadrao.Name = "numericUpDownDepartamentoPadrao";
            this.numericUpDownDepartamentoPadrao.Size = new System.Drawing.Size(544, 24);
            this.groupBox43.Controls.Add(this.numericUpDownDepartamentoPadrao);
            this.groupBox43.Text = "Departamento padrão (Toledo)";
            this.groupBox43.Location = new System.Drawing.Point(8, 68);
            this.groupBox43.Name = "groupBox43";
            this.groupBox43.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBox58
            // 
            this.numericUpDownToleranciaPeso.Location = new System.Drawing.Point(8, 20);
            this.numericUpDownToleranciaPeso.Name = "numericUpDownToleranciaPeso";
            this.numericUpDownToleranciaPeso.Size = new System.Drawing.Size(544, 24);
            this.toggleSwitchValidarDivergenciaPeso.Location = new System.Drawing.Point(8, 48);
            this.toggleSwitchValidarDivergenciaPeso.Name = "toggleSwitchValidarDivergenciaPeso";
            this.toggleSwitchValidarDivergenciaPeso.Size = new System.Drawing.Size(544, 24);
            this.pictureBox7.Location = new System.Drawing.Point(8, 76);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(544, 64);
            this.groupBox58.Controls.Add(this.numericUpDownToleranciaPeso);
            this.groupBox58.Controls.Add(this.toggleSwitchValidarDivergenciaPeso);
            this.groupBox58.Controls.Add(this.pictureBox7);
            this.groupBox58.Text = "Tolerância de divergência de peso e validar a divergência";
            this.groupBox58.Location = new System.Drawing.Point(8, 128);
            this.groupBox58.Name = "groupBox58";
            this.groupBox58.Size = new System.Drawing.Size(560, 150);
            this.xtraTabPageBalancaGlobal.Controls.Add(this.groupBoxTipoEtiqueta);
            this.xtraTabPageBalancaGlobal.Controls.Add(this.groupBox43);
            this.xtraTabPageBalancaGlobal.Controls.Add(this.groupBox58);
            this.xtraTabPageBalancaGlobal.AutoScroll = true;
            this.xtraTabPageBalancaGlobal.Name = "xtraTabPageBalancaGlobal";
            this.xtraTabPageBalancaGlobal.Text = "Balanca Global";
            // 
            // xtraTabPageIntegracao
            // 
            // 
            // groupBoxImendes
            // 
            this.numericUpDownImendesQtdEnviar.Location = new System.Drawing.Point(8, 20);
            this.numericUpDownImendesQtdEnviar.Name = "numericUpDownImendesQtdEnviar";
            this.numericUpDownImendesQtdEnviar.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDownImendesQtdEnviar.Size = new System.Drawing.Size(544, 24);
            this.numericUpDownImendesDiasConsulta.Location = new System.Drawing.Point(8, 48);
            this.numericUpDownImendesDiasConsulta.Name = "numericUpDownImendesDiasConsulta";
            this.numericUpDownImendesDiasConsulta.Size = new System.Drawing.Size(544, 24);
            this.pictureBoxRV.Location = new System.Drawing.Point(8, 76);
            this.pictureBoxRV.Name = "pictureBoxRV";
            this.pictureBoxRV.Size = new System.Drawing.Size(544, 64);
            this.textBoxLoginImendes.Location = new System.Drawing.Point(8, 144);
            this.textBoxLoginImendes.Name = "textBoxLoginImendes";
            this.textBoxLoginImendes.Size = new System.Drawing.Size(544, 24);
            this.groupBoxImendes.Controls.Add(this.numericUpDownImendesQtdEnviar);
            this.groupBoxImendes.Controls.Add(this.numericUpDownImendesDiasConsulta);
            this.groupBoxImendes.Controls.Add(this.pictureBoxRV);
            this.groupBoxImendes.Controls.Add(this.textBoxLoginImendes);
            this.groupBoxImendes.Text = "Imendes";
            this.groupBoxImendes.Location = new System.Drawing.Point(8, 8);
            this.groupBoxImendes.Name = "groupBoxImendes";
            this.groupBoxImendes.Size = new System.Drawing.Size(560, 178);
            // 
            // groupBoxIntegracao
            // 
            this.textBoxHostServidorIntegracao.Location = new System.Drawing.Point(8, 20);
            this.textBoxHostServidorIntegracao.Name = "textBoxHostServidorIntegracao";
            this.textBoxHostServidorIntegracao.Size = new System.Drawing.Size(544, 24);
            this.numericUpDownPortaServidorIntegracao.Location = new System.Drawing.Point(8, 48);
            this.numericUpDownPortaServidorIntegracao.Name = "numericUpDownPortaServidorIntegracao";
            this.numericUpDownPortaServidorIntegracao.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDownPortaServidorIntegracao.Size = new System.Drawing.Size(544, 24);
            this.numericUpDownSegundosLoopIntegracao.Location = new System.Drawing.Point(8, 76);
            this.numericUpDownSegundosLoopIntegracao.Name = "numericUpDownSegundosLoopIntegracao";
            this.numericUpDownSegundosLoopIntegracao.Size = new System.Drawing.Size(544, 24);
            this.groupBoxIntegracao.Controls.Add(this.textBoxHostServidorIntegracao);
            this.groupBoxIntegracao.Controls.Add(this.numericUpDownPortaServidorIntegracao);
            this.groupBoxIntegracao.Controls.Add(this.numericUpDownSegundosLoopIntegracao);
            this.groupBoxIntegracao.Text = "Integracao";
            this.groupBoxIntegracao.Location = new System.Drawing.Point(8, 192);
            this.groupBoxIntegracao.Name = "groupBoxIntegracao";
            this.groupBoxIntegracao.Size = new System.Drawing.Size(560, 110);
            // 
            // groupBox15
            // 
            this.linkLabelCosmosApi.Text = "Cosmos Api";
            this.linkLabelCosmosApi.Location = new System.Drawing.Point(8, 20);
            this.linkLabelCosmosApi.Name = "linkLabelCosmosApi";
            this.linkLabelCosmosApi.Size = new System.Drawing.Size(544, 24);
            this.textBoxTokenCosmos.Location = new System.Drawing.Point(8, 48);
            this.textBoxTokenCosmos.Name = "textBoxTokenCosmos";
            this.textBoxTokenCosmos.Size = new System.Drawing.Size(544, 24);
            this.pictureBoxLogotipoCosmos.Location = new System.Drawing.Point(8, 76);
            this.pictureBoxLogotipoCosmos.Name = "pictureBoxLogotipoCosmos";
            this.pictureBoxLogotipoCosmos.Size = new System.Drawing.Size(544, 64);
            this.groupBox15.Controls.Add(this.linkLabelCosmosApi);
            this.groupBox15.Controls.Add(this.textBoxTokenCosmos);
            this.groupBox15.Controls.Add(this.pictureBoxLogotipoCosmos);
            this.groupBox15.Text = "Cosmos Api";
            this.groupBox15.Location = new System.Drawing.Point(8, 308);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(560, 150);
            // 
            // groupBoxLormeNo
            // 
            this.textBoxCodigoAPILormeNo.Location = new System.Drawing.Point(8, 20);
            this.textBoxCodigoAPILormeNo.Name = "textBoxCodigoAPILormeNo";
            this.textBoxCodigoAPILormeNo.Size = new System.Drawing.Size(544, 24);
            this.buttonInstalarAgente.Text = "Instalar Agente";
            this.buttonInstalarAgente.Location = new System.Drawing.Point(8, 48);
            this.buttonInstalarAgente.Name = "buttonInstalarAgente";
            this.buttonInstalarAgente.Size = new System.Drawing.Size(544, 24);
            this.buttonTestarConexaoSQL.Text = "Testar Conexao SQL";
            this.buttonTestarConexaoSQL.Location = new System.Drawing.Point(8, 76);
            this.buttonTestarConexaoSQL.Name = "buttonTestarConexaoSQL";
            this.buttonTestarConexaoSQL.Size = new System.Drawing.Size(544, 24);
            this.buttonBuscarInstancia.Text = "Buscar Instancia";
            this.buttonBuscarInstancia.Location = new System.Drawing.Point(8, 104);
            this.buttonBuscarInstancia.Name = "buttonBuscarInstancia";
            this.buttonBuscarInstancia.Size = new System.Drawing.Size(544, 24);
            this.groupBoxLormeNo.Controls.Add(this.textBoxCodigoAPILormeNo);
            this.groupBoxLormeNo.Controls.Add(this.buttonInstalarAgente);
            this.groupBoxLormeNo.Controls.Add(this.buttonTestarConexaoSQL);
            this.groupBoxLormeNo.Controls.Add(this.buttonBuscarInstancia);
            this.groupBoxLormeNo.Text = "Lorme No";
            this.groupBoxLormeNo.Location = new System.Drawing.Point(8, 464);
            this.groupBoxLormeNo.Name = "groupBoxLormeNo";
            this.groupBoxLormeNo.Size = new System.Drawing.Size(560, 138);
            // 
            // groupBoxAcertoFiscal
            // 
            this.buttonInstalarCorretorFiscal.Text = "Instalar Corretor Fiscal";
            this.buttonInstalarCorretorFiscal.Location = new System.Drawing.Point(8, 20);
            this.buttonInstalarCorretorFiscal.Name = "buttonInstalarCorretorFiscal";
            this.buttonInstalarCorretorFiscal.Size = new System.Drawing.Size(544, 24);
            this.groupBoxAcertoFiscal.Controls.Add(this.buttonInstalarCorretorFiscal);
            this.groupBoxAcertoFiscal.Text = "Acerto Fiscal";
            this.groupBoxAcertoFiscal.Location = new System.Drawing.Point(8, 608);
            this.groupBoxAcertoFiscal.Name = "groupBoxAcertoFiscal";
            this.groupBoxAcertoFiscal.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBoxWooCommerce
            // 
            this.pictureBoxWooCommerce.Location = new System.Drawing.Point(8, 20);
            this.pictureBoxWooCommerce.Name = "pictureBoxWooCommerce";
            this.pictureBoxWooCommerce.Size = new System.Drawing.Size(544, 64);
            this.maskedTextBoxWooCommerceURL.Location = new System.Drawing.Point(8, 88);
            this.maskedTextBoxWooCommerceURL.Name = "maskedTextBoxWooCommerceURL";
            this.maskedTextBoxWooCommerceURL.Size = new System.Drawing.Size(544, 24);
            this.maskedTextBoxWooCommerceSegredo.Location = new System.Drawing.Point(8, 116);
            this.maskedTextBoxWooCommerceSegredo.Name = "maskedTextBoxWooCommerceSegredo";
            this.maskedTextBoxWooCommerceSegredo.Size = new System.Drawing.Size(544, 24);
            this.maskedTextBoxWooCommerceChave.Location = new System.Drawing.Point(8, 144);
            this.maskedTextBoxWooCommerceChave.Name = "maskedTextBoxWooCommerceChave";
            this.maskedTextBoxWooCommerceChave.Size = new System.Drawing.Size(544, 24);
            this.textBoxFormaPagamentoWooCommerce.Location = new System.Drawing.Point(8, 172);
            this.textBoxFormaPagamentoWooCommerce.Name = "textBoxFormaPagamentoWooCommerce";
            this.textBoxFormaPagamentoWooCommerce.Size = new System.Drawing.Size(544, 24);
            this.groupBoxWooCommerce.Controls.Add(this.pictureBoxWooCommerce);
            this.groupBoxWooCommerce.Controls.Add(this.maskedTextBoxWooCommerceURL);
            this.groupBoxWooCommerce.Controls.Add(this.maskedTextBoxWooCommerceSegredo);
            this.groupBoxWooCommerce.Controls.Add(this.maskedTextBoxWooCommerceChave);
            this.groupBoxWooCommerce.Controls.Add(this.textBoxFormaPagamentoWooCommerce);
            this.groupBoxWooCommerce.Text = "Woo Commerce";
            this.groupBoxWooCommerce.Location = new System.Drawing.Point(8, 668);
            this.groupBoxWooCommerce.Name = "groupBoxWooCommerce";
            this.groupBoxWooCommerce.Size = new System.Drawing.Size(560, 206);
            // 
            // groupBoxAbcFarma
            // 
            this.linkLabelAbcFarma.Text = "Abc Farma";
            this.linkLabelAbcFarma.Location = new System.Drawing.Point(8, 20);
            this.linkLabelAbcFarma.Name = "linkLabelAbcFarma";
            this.linkLabelAbcFarma.Size = new System.Drawing.Size(544, 24);
            this.textBoxSenhaAbcFarma.UseSystemPasswordChar = true;
            this.textBoxSenhaAbcFarma.Location = new System.Drawing.Point(8, 48);
            this.textBoxSenhaAbcFarma.Name = "textBoxSenhaAbcFarma";
            this.textBoxSenhaAbcFarma.Size = new System.Drawing.Size(544, 24);
            this.textBoxCnpjAbcFarma.Location = new System.Drawing.Point(8, 76);
            this.textBoxCnpjAbcFarma.Name = "textBoxCnpjAbcFarma";
            this.textBoxCnpjAbcFarma.Size = new System.Drawing.Size(544, 24);
            this.groupBoxAbcFarma.Controls.Add(this.linkLabelAbcFarma);
            this.groupBoxAbcFarma.Controls.Add(this.textBoxSenhaAbcFarma);
            this.groupBoxAbcFarma.Controls.Add(this.textBoxCnpjAbcFarma);
            this.groupBoxAbcFarma.Text = "Abc Farma";
            this.groupBoxAbcFarma.Location = new System.Drawing.Point(8, 880);
            this.groupBoxAbcFarma.Name = "groupBoxAbcFarma";
            this.groupBoxAbcFarma.Size = new System.Drawing.Size(560, 110);
            // 
            // groupBoxAlertaFiscal
            // 
            this.linkLabelAlertaFiscal.Text = "Alerta Fiscal";
            this.linkLabelAlertaFiscal.Location = new System.Drawing.Point(8, 20);
            this.linkLabelAlertaFiscal.Name = "linkLabelAlertaFiscal";
            this.linkLabelAlertaFiscal.Size = new System.Drawing.Size(544, 24);
            this.textBoxTokenAlertaFiscal.Location = new System.Drawing.Point(8, 48);
            this.textBoxTokenAlertaFiscal.Name = "textBoxTokenAlertaFiscal";
            this.textBoxTokenAlertaFiscal.Size = new System.Drawing.Size(544, 24);
            this.numericUpDownIdClienteAlertaFiscal.Location = new System.Drawing.Point(8, 76);
            this.numericUpDownIdClienteAlertaFiscal.Name = "numericUpDownIdClienteAlertaFiscal";
            this.numericUpDownIdClienteAlertaFiscal.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.numericUpDownIdClienteAlertaFiscal.Size = new System.Drawing.Size(544, 24);
            this.numericUpDownDiasAlertaFiscal.Location = new System.Drawing.Point(8, 104);
            this.numericUpDownDiasAlertaFiscal.Name = "numericUpDownDiasAlertaFiscal";
            this.numericUpDownDiasAlertaFiscal.Size = new System.Drawing.Size(544, 24);
            this.groupBoxAlertaFiscal.Controls.Add(this.linkLabelAlertaFiscal);
            this.groupBoxAlertaFiscal.Controls.Add(this.textBoxTokenAlertaFiscal);
            this.groupBoxAlertaFiscal.Controls.Add(this.numericUpDownIdClienteAlertaFiscal);
            this.groupBoxAlertaFiscal.Controls.Add(this.numericUpDownDiasAlertaFiscal);
            this.groupBoxAlertaFiscal.Text = "Alerta Fiscal";
            this.groupBoxAlertaFiscal.Location = new System.Drawing.Point(8, 996);
            this.groupBoxAlertaFiscal.Name = "groupBoxAlertaFiscal";
            this.groupBoxAlertaFiscal.Size = new System.Drawing.Size(560, 138);
            // 
            // groupBoxPicPay
            // 
            this.textBoxTokenPicPay.Location = new System.Drawing.Point(8, 20);
            this.textBoxTokenPicPay.Name = "textBoxTokenPicPay";
            this.textBoxTokenPicPay.Size = new System.Drawing.Size(544, 24);
            this.textBoxPicPaySeller.Location = new System.Drawing.Point(8, 48);
            this.textBoxPicPaySeller.Name = "textBoxPicPaySeller";
            this.textBoxPicPaySeller.Size = new System.Drawing.Size(544, 24);
            this.linkLabelPicPayInfo.Text = "Pic Pay Info";
            this.linkLabelPicPayInfo.Location = new System.Drawing.Point(8, 76);
            this.linkLabelPicPayInfo.Name = "linkLabelPicPayInfo";
            this.linkLabelPicPayInfo.Size = new System.Drawing.Size(544, 24);
            this.buttonSelecionarFormaDePagamentoPicPay.Text = "Selecionar Forma De Pagamento Pic Pay";
            this.buttonSelecionarFormaDePagamentoPicPay.Location = new System.Drawing.Point(8, 104);
            this.buttonSelecionarFormaDePagamentoPicPay.Name = "buttonSelecionarFormaDePagamentoPicPay";
            this.buttonSelecionarFormaDePagamentoPicPay.Size = new System.Drawing.Size(544, 24);
            this.textBoxFormaDePagamentoPicPay.Location = new System.Drawing.Point(8, 132);
            this.textBoxFormaDePagamentoPicPay.Name = "textBoxFormaDePagamentoPicPay";
            this.textBoxFormaDePagamentoPicPay.Size = new System.Drawing.Size(544, 24);
            this.linkLabel2.Location = new System.Drawing.Point(8, 160);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(544, 24);
            this.groupBoxPicPay.Controls.Add(this.textBoxTokenPicPay);
            this.groupBoxPicPay.Controls.Add(this.textBoxPicPaySeller);
            this.groupBoxPicPay.Controls.Add(this.linkLabelPicPayInfo);
            this.groupBoxPicPay.Controls.Add(this.buttonSelecionarFormaDePagamentoPicPay);
            this.groupBoxPicPay.Controls.Add(this.textBoxFormaDePagamentoPicPay);
            this.groupBoxPicPay.Controls.Add(this.linkLabel2);
            this.groupBoxPicPay.Text = "Pic Pay";
            this.groupBoxPicPay.Location = new System.Drawing.Point(8, 1140);
            this.groupBoxPicPay.Name = "groupBoxPicPay";
            this.groupBoxPicPay.Size = new System.Drawing.Size(560, 194);
            this.xtraTabPageIntegracao.Controls.Add(this.groupBoxImendes);
            this.xtraTabPageIntegracao.Controls.Add(this.groupBoxIntegracao);
            this.xtraTabPageIntegracao.Controls.Add(this.groupBox15);
            this.xtraTabPageIntegracao.Controls.Add(this.groupBoxLormeNo);
            this.xtraTabPageIntegracao.Controls.Add(this.groupBoxAcertoFiscal);
            this.xtraTabPageIntegracao.Controls.Add(this.groupBoxWooCommerce);
            this.xtraTabPageIntegracao.Controls.Add(this.groupBoxAbcFarma);
            this.xtraTabPageIntegracao.Controls.Add(this.groupBoxAlertaFiscal);
            this.xtraTabPageIntegracao.Controls.Add(this.groupBoxPicPay);
            this.xtraTabPageIntegracao.AutoScroll = true;
            this.xtraTabPageIntegracao.Name = "xtraTabPageIntegracao";
            this.xtraTabPageIntegracao.Text = "Integracao";
            // 
            // xtraTabPageVenda
            // 
            // 
            // groupBox21
            // 
            this.numericUpDownDescontoMaximoFinalVenda.Location = new System.Drawing.Point(8, 20);
            this.numericUpDownDescontoMaximoFinalVenda.Name = "numericUpDownDescontoMaximoFinalVenda";
            this.numericUpDownDescontoMaximoFinalVenda.Size = new System.Drawing.Size(544, 24);
            this.groupBox21.Controls.Add(this.numericUpDownDescontoMaximoFinalVenda);
            this.groupBox21.Text = "Desconto máximo no final da venda";
            this.groupBox21.Location = new System.Drawing.Point(8, 8);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBox6
            // 
            this.toggleSwitchAlterarPrecoNaVenda.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchAlterarPrecoNaVenda.Name = "toggleSwitchAlterarPrecoNaVenda";
            this.toggleSwitchAlterarPrecoNaVenda.Size = new System.Drawing.Size(544, 24);
            this.groupBox6.Controls.Add(this.toggleSwitchAlterarPrecoNaVenda);
            this.groupBox6.Text = "Alterar Preco Na Venda";
            this.groupBox6.Location = new System.Drawing.Point(8, 68);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBox30
            // 
            this.toggleSwitchConfirmarPromocao.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchConfirmarPromocao.Name = "toggleSwitchConfirmarPromocao";
            this.toggleSwitchConfirmarPromocao.Size = new System.Drawing.Size(544, 24);
            this.groupBox30.Controls.Add(this.toggleSwitchConfirmarPromocao);
            this.groupBox30.Text = "Confirmar Promocao";
            this.groupBox30.Location = new System.Drawing.Point(8, 128);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBoxInfoNfce
            // 
            this.buttonSelecionarInfoAdicionalNFCe.Text = "Selecionar Info Adicional NFCe";
            this.buttonSelecionarInfoAdicionalNFCe.Location = new System.Drawing.Point(8, 20);
            this.buttonSelecionarInfoAdicionalNFCe.Name = "buttonSelecionarInfoAdicionalNFCe";
            this.buttonSelecionarInfoAdicionalNFCe.Size = new System.Drawing.Size(544, 24);
            this.textBoxInfoPadraoNFCe.Location = new System.Drawing.Point(8, 48);
            this.textBoxInfoPadraoNFCe.Name = "textBoxInfoPadraoNFCe";
            this.textBoxInfoPadraoNFCe.Size = new System.Drawing.Size(544, 24);
            this.groupBoxInfoNfce.Controls.Add(this.buttonSelecionarInfoAdicionalNFCe);
            this.groupBoxInfoNfce.Controls.Add(this.textBoxInfoPadraoNFCe);
            this.groupBoxInfoNfce.Text = "Info Nfce";
            this.groupBoxInfoNfce.Location = new System.Drawing.Point(8, 188);
            this.groupBoxInfoNfce.Name = "groupBoxInfoNfce";
            this.groupBoxInfoNfce.Size = new System.Drawing.Size(560, 82);
            // 
            // groupBox31
            // 
            this.toggleSwitchSolicitarDocNFce.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchSolicitarDocNFce.Name = "toggleSwitchSolicitarDocNFce";
            this.toggleSwitchSolicitarDocNFce.Size = new System.Drawing.Size(544, 24);
            this.groupBox31.Controls.Add(this.toggleSwitchSolicitarDocNFce);
            this.groupBox31.Text = "Solicitar Doc NFce";
            this.groupBox31.Location = new System.Drawing.Point(8, 276);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBoxSolicitarUsuarioFimVenda
            // 
            this.toggleSwitchSolicitarUsuarioFimVenda.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchSolicitarUsuarioFimVenda.Name = "toggleSwitchSolicitarUsuarioFimVenda";
            this.toggleSwitchSolicitarUsuarioFimVenda.Size = new System.Drawing.Size(544, 24);
            this.groupBoxSolicitarUsuarioFimVenda.Controls.Add(this.toggleSwitchSolicitarUsuarioFimVenda);
            this.groupBoxSolicitarUsuarioFimVenda.Text = "Solicitar Usuario Fim Venda";
            this.groupBoxSolicitarUsuarioFimVenda.Location = new System.Drawing.Point(8, 336);
            this.groupBoxSolicitarUsuarioFimVenda.Name = "groupBoxSolicitarUsuarioFimVenda";
            this.groupBoxSolicitarUsuarioFimVenda.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBoxSolicitarQtd
            // 
            this.toggleSwitchSolicitarQtd.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchSolicitarQtd.Name = "toggleSwitchSolicitarQtd";
            this.toggleSwitchSolicitarQtd.Size = new System.Drawing.Size(544, 24);
            this.groupBoxSolicitarQtd.Controls.Add(this.toggleSwitchSolicitarQtd);
            this.groupBoxSolicitarQtd.Text = "Solicitar Qtd";
            this.groupBoxSolicitarQtd.Location = new System.Drawing.Point(8, 396);
            this.groupBoxSolicitarQtd.Name = "groupBoxSolicitarQtd";
            this.groupBoxSolicitarQtd.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBox47
            // 
            this.toggleSwitchExibirTotaisListaVenda.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchExibirTotaisListaVenda.Name = "toggleSwitchExibirTotaisListaVenda";
            this.toggleSwitchExibirTotaisListaVenda.Size = new System.Drawing.Size(544, 24);
            this.groupBox47.Controls.Add(this.toggleSwitchExibirTotaisListaVenda);
            this.groupBox47.Text = "Exibir Totais Lista Venda";
            this.groupBox47.Location = new System.Drawing.Point(8, 456);
            this.groupBox47.Name = "groupBox47";
            this.groupBox47.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBox48
            // 
            this.toggleSwitchSolicitarVendedorVenda.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchSolicitarVendedorVenda.Name = "toggleSwitchSolicitarVendedorVenda";
            this.toggleSwitchSolicitarVendedorVenda.Size = new System.Drawing.Size(544, 24);
            this.toggleSwitchListaVendaSimples.Location = new System.Drawing.Point(8, 48);
            this.toggleSwitchListaVendaSimples.Name = "toggleSwitchListaVendaSimples";
            this.toggleSwitchListaVendaSimples.Size = new System.Drawing.Size(544, 24);
            this.groupBox48.Controls.Add(this.toggleSwitchSolicitarVendedorVenda);
            this.groupBox48.Controls.Add(this.toggleSwitchListaVendaSimples);
            this.groupBox48.Text = "Solicitar Vendedor Venda";
            this.groupBox48.Location = new System.Drawing.Point(8, 516);
            this.groupBox48.Name = "groupBox48";
            this.groupBox48.Size = new System.Drawing.Size(560, 82);
            // 
            // groupBox53
            // 
            this.toggleSwitchAcumularProdutos.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchAcumularProdutos.Name = "toggleSwitchAcumularProdutos";
            this.toggleSwitchAcumularProdutos.Size = new System.Drawing.Size(544, 24);
            this.groupBox53.Controls.Add(this.toggleSwitchAcumularProdutos);
            this.groupBox53.Text = "Acumular Produtos";
            this.groupBox53.Location = new System.Drawing.Point(8, 604);
            this.groupBox53.Name = "groupBox53";
            this.groupBox53.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBox57
            // 
            this.toggleSwitchPreVizualisarNFCe.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchPreVizualisarNFCe.Name = "toggleSwitchPreVizualisarNFCe";
            this.toggleSwitchPreVizualisarNFCe.Size = new System.Drawing.Size(544, 24);
            this.groupBox57.Controls.Add(this.toggleSwitchPreVizualisarNFCe);
            this.groupBox57.Text = "Pre Vizualisar NFCe";
            this.groupBox57.Location = new System.Drawing.Point(8, 664);
            this.groupBox57.Name = "groupBox57";
            this.groupBox57.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBox59
            // 
            this.numericUpDownAcrescimoMaximoFinalVenda.Location = new System.Drawing.Point(8, 20);
            this.numericUpDownAcrescimoMaximoFinalVenda.Name = "numericUpDownAcrescimoMaximoFinalVenda";
            this.numericUpDownAcrescimoMaximoFinalVenda.Size = new System.Drawing.Size(544, 24);
            this.groupBox59.Controls.Add(this.numericUpDownAcrescimoMaximoFinalVenda);
            this.groupBox59.Text = "Acréscimo máximo no final da venda";
            this.groupBox59.Location = new System.Drawing.Point(8, 724);
            this.groupBox59.Name = "groupBox59";
            this.groupBox59.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBoxPrecoFilialEntrada
            // 
            this.comboBoxPrecoFilialEntrada.Location = new System.Drawing.Point(8, 20);
            this.comboBoxPrecoFilialEntrada.Name = "comboBoxPrecoFilialEntrada";
            this.comboBoxPrecoFilialEntrada.Size = new System.Drawing.Size(544, 24);
            this.groupBoxPrecoFilialEntrada.Controls.Add(this.comboBoxPrecoFilialEntrada);
            this.groupBoxPrecoFilialEntrada.Text = "Preco Filial Entrada";
            this.groupBoxPrecoFilialEntrada.Location = new System.Drawing.Point(8, 784);
            this.groupBoxPrecoFilialEntrada.Name = "groupBoxPrecoFilialEntrada";
            this.groupBoxPrecoFilialEntrada.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBoxQtdItemVenda
            // 
            this.numericUpDownQtdMaxItemVenda.Location = new System.Drawing.Point(8, 20);
            this.numericUpDownQtdMaxItemVenda.Name = "numericUpDownQtdMaxItemVenda";
            this.numericUpDownQtdMaxItemVenda.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDownQtdMaxItemVenda.Size = new System.Drawing.Size(544, 24);
            this.buttonBuscarFormaPagamentoWooCommerce.Text = "Buscar Forma Pagamento Woo Commerce";
            this.buttonBuscarFormaPagamentoWooCommerce.Location = new System.Drawing.Point(8, 48);
            this.buttonBuscarFormaPagamentoWooCommerce.Name = "buttonBuscarFormaPagamentoWooCommerce";
            this.buttonBuscarFormaPagamentoWooCommerce.Size = new System.Drawing.Size(544, 24);
            this.linkLabelWooCommerce.Text = "Woo Commerce";
            this.linkLabelWooCommerce.Location = new System.Drawing.Point(8, 76);
            this.linkLabelWooCommerce.Name = "linkLabelWooCommerce";
            this.linkLabelWooCommerce.Size = new System.Drawing.Size(544, 24);
            this.groupBoxQtdItemVenda.Controls.Add(this.numericUpDownQtdMaxItemVenda);
            this.groupBoxQtdItemVenda.Controls.Add(this.buttonBuscarFormaPagamentoWooCommerce);
            this.groupBoxQtdItemVenda.Controls.Add(this.linkLabelWooCommerce);
            this.groupBoxQtdItemVenda.Text = "Qtd Item Venda";
            this.groupBoxQtdItemVenda.Location = new System.Drawing.Point(8, 844);
            this.groupBoxQtdItemVenda.Name = "groupBoxQtdItemVenda";
            this.groupBoxQtdItemVenda.Size = new System.Drawing.Size(560, 110);
            // 
            // groupBox3
            // 
            this.toggleQuestionarRetiradoPor.Location = new System.Drawing.Point(8, 20);
            this.toggleQuestionarRetiradoPor.Name = "toggleQuestionarRetiradoPor";
            this.toggleQuestionarRetiradoPor.Size = new System.Drawing.Size(544, 24);
            this.groupBox3.Controls.Add(this.toggleQuestionarRetiradoPor);
            this.groupBox3.Text = "Questionar Retirado Por";
            this.groupBox3.Location = new System.Drawing.Point(8, 960);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBoxPrecoFilialCadProd
            // 
            this.comboBoxPrecoFilialCadProd.Location = new System.Drawing.Point(8, 20);
            this.comboBoxPrecoFilialCadProd.Name = "comboBoxPrecoFilialCadProd";
            this.comboBoxPrecoFilialCadProd.Size = new System.Drawing.Size(544, 24);
            this.groupBoxPrecoFilialCadProd.Controls.Add(this.comboBoxPrecoFilialCadProd);
            this.groupBoxPrecoFilialCadProd.Text = "Preco Filial Cad Prod";
            this.groupBoxPrecoFilialCadProd.Location = new System.Drawing.Point(8, 1020);
            this.groupBoxPrecoFilialCadProd.Name = "groupBoxPrecoFilialCadProd";
            this.groupBoxPrecoFilialCadProd.Size = new System.Drawing.Size(560, 54);
            this.xtraTabPageVenda.Controls.Add(this.groupBox21);
            this.xtraTabPageVenda.Controls.Add(this.groupBox6);
            this.xtraTabPageVenda.Controls.Add(this.groupBox30);
            this.xtraTabPageVenda.Controls.Add(this.groupBoxInfoNfce);
            this.xtraTabPageVenda.Controls.Add(this.groupBox31);
            this.xtraTabPageVenda.Controls.Add(this.groupBoxSolicitarUsuarioFimVenda);
            this.xtraTabPageVenda.Controls.Add(this.groupBoxSolicitarQtd);
            this.xtraTabPageVenda.Controls.Add(this.groupBox47);
            this.xtraTabPageVenda.Controls.Add(this.groupBox48);
            this.xtraTabPageVenda.Controls.Add(this.groupBox53);
            this.xtraTabPageVenda.Controls.Add(this.groupBox57);
            this.xtraTabPageVenda.Controls.Add(this.groupBox59);
            this.xtraTabPageVenda.Controls.Add(this.groupBoxPrecoFilialEntrada);
            this.xtraTabPageVenda.Controls.Add(this.groupBoxQtdItemVenda);
            this.xtraTabPageVenda.Controls.Add(this.groupBox3);
            this.xtraTabPageVenda.Controls.Add(this.groupBoxPrecoFilialCadProd);
            this.xtraTabPageVenda.AutoScroll = true;
            this.xtraTabPageVenda.Name = "xtraTabPageVenda";
            this.xtraTabPageVenda.Text = "Venda";
            // 
            // xtraTabPageCrediario
            // 
            // 
            // groupBox51
            // 
            this.comboBoxTalaoCrediario.Location = new System.Drawing.Point(8, 20);
            this.comboBoxTalaoCrediario.Name = "comboBoxTalaoCrediario";
            this.comboBoxTalaoCrediario.Size = new System.Drawing.Size(544, 24);
            this.groupBox51.Controls.Add(this.comboBoxTalaoCrediario);
            this.groupBox51.Text = "Imprimir talão do crediário";
            this.groupBox51.Location = new System.Drawing.Point(8, 8);
            this.groupBox51.Name = "groupBox51";
            this.groupBox51.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBox50
            // 
            this.comboBoxDuplicataCrediario.Location = new System.Drawing.Point(8, 20);
            this.comboBoxDuplicataCrediario.Name = "comboBoxDuplicataCrediario";
            this.comboBoxDuplicataCrediario.Size = new System.Drawing.Size(544, 24);
            this.groupBox50.Controls.Add(this.comboBoxDuplicataCrediario);
            this.groupBox50.Text = "Imprimir duplicata do crediário";
            this.groupBox50.Location = new System.Drawing.Point(8, 68);
            this.groupBox50.Name = "groupBox50";
            this.groupBox50.Size = new System.Drawing.Size(560, 54);
            // 
            // panel2
            // 
            this.richTextBoxInfoAdicionalDuplicata.Location = new System.Drawing.Point(8, 20);
            this.richTextBoxInfoAdicionalDuplicata.Name = "richTextBoxInfoAdicionalDuplicata";
            this.richTextBoxInfoAdicionalDuplicata.Size = new System.Drawing.Size(544, 80);
            this.labelInfoAdicionalTextDuplicata.Text = "Info Adicional Text Duplicata";
            this.labelInfoAdicionalTextDuplicata.Location = new System.Drawing.Point(8, 104);
            this.labelInfoAdicionalTextDuplicata.Name = "labelInfoAdicionalTextDuplicata";
            this.labelInfoAdicionalTextDuplicata.Size = new System.Drawing.Size(544, 24);
            this.panel2.Controls.Add(this.richTextBoxInfoAdicionalDuplicata);
            this.panel2.Controls.Add(this.labelInfoAdicionalTextDuplicata);
            this.panel2.Location = new System.Drawing.Point(8, 128);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(560, 138);
            // 
            // groupBox45
            // 
            this.numericUpDownToleranciaCrediario.Location = new System.Drawing.Point(8, 20);
            this.numericUpDownToleranciaCrediario.Name = "numericUpDownToleranciaCrediario";
            this.numericUpDownToleranciaCrediario.Size = new System.Drawing.Size(544, 24);
            this.numericUpDownParcelasCrediario.Location = new System.Drawing.Point(8, 48);
            this.numericUpDownParcelasCrediario.Name = "numericUpDownParcelasCrediario";
            this.numericUpDownParcelasCrediario.Size = new System.Drawing.Size(544, 24);
            this.numericUpDownDiasVencimentoCrediario.Location = new System.Drawing.Point(8, 76);
            this.numericUpDownDiasVencimentoCrediario.Name = "numericUpDownDiasVencimentoCrediario";
            this.numericUpDownDiasVencimentoCrediario.Size = new System.Drawing.Size(544, 24);
            this.groupBox45.Controls.Add(this.numericUpDownToleranciaCrediario);
            this.groupBox45.Controls.Add(this.numericUpDownParcelasCrediario);
            this.groupBox45.Controls.Add(this.numericUpDownDiasVencimentoCrediario);
            this.groupBox45.Text = "Dias de tolerância, parcelas máximas e dias para o vencimento do crediário";
            this.groupBox45.Location = new System.Drawing.Point(8, 272);
            this.groupBox45.Name = "groupBox45";
            this.groupBox45.Size = new System.Drawing.Size(560, 110);
            // 
            // groupBox28
            // 
            this.numericUpDownDescontoRecebimento.Location = new System.Drawing.Point(8, 20);
            this.numericUpDownDescontoRecebimento.Name = "numericUpDownDescontoRecebimento";
            this.numericUpDownDescontoRecebimento.Size = new System.Drawing.Size(544, 24);
            this.groupBox28.Controls.Add(this.numericUpDownDescontoRecebimento);
            this.groupBox28.Text = "Desconto máximo no recebimento";
            this.groupBox28.Location = new System.Drawing.Point(8, 388);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBoxJuros
            // 
            this.numericUpDownPerJuros.Location = new System.Drawing.Point(8, 20);
            this.numericUpDownPerJuros.Name = "numericUpDownPerJuros";
            this.numericUpDownPerJuros.Size = new System.Drawing.Size(544, 24);
            this.labelPercentualJuros.Text = "Percentual Juros";
            this.labelPercentualJuros.Location = new System.Drawing.Point(8, 48);
            this.labelPercentualJuros.Name = "labelPercentualJuros";
            this.labelPercentualJuros.Size = new System.Drawing.Size(544, 24);
            this.comboBoxCobrarJuros.Location = new System.Drawing.Point(8, 76);
            this.comboBoxCobrarJuros.Name = "comboBoxCobrarJuros";
            this.comboBoxCobrarJuros.Size = new System.Drawing.Size(544, 24);
            this.labelJurosDia.Text = "Juros Dia";
            this.labelJurosDia.Location = new System.Drawing.Point(8, 104);
            this.labelJurosDia.Name = "labelJurosDia";
            this.labelJurosDia.Size = new System.Drawing.Size(544, 24);
            this.numericUpDownToleranciaJuros.Location = new System.Drawing.Point(8, 132);
            this.numericUpDownToleranciaJuros.Name = "numericUpDownToleranciaJuros";
            this.numericUpDownToleranciaJuros.Size = new System.Drawing.Size(544, 24);
            this.groupBoxJuros.Controls.Add(this.numericUpDownPerJuros);
            this.groupBoxJuros.Controls.Add(this.labelPercentualJuros);
            this.groupBoxJuros.Controls.Add(this.comboBoxCobrarJuros);
            this.groupBoxJuros.Controls.Add(this.labelJurosDia);
            this.groupBoxJuros.Controls.Add(this.numericUpDownToleranciaJuros);
            this.groupBoxJuros.Text = "Juros";
            this.groupBoxJuros.Location = new System.Drawing.Point(8, 448);
            this.groupBoxJuros.Name = "groupBoxJuros";
            this.groupBoxJuros.Size = new System.Drawing.Size(560, 166);
            // 
            // groupBox49
            // 
            this.comboBoxGerencialCrediario.Location = new System.Drawing.Point(8, 20);
            this.comboBoxGerencialCrediario.Name = "comboBoxGerencialCrediario";
            this.comboBoxGerencialCrediario.Size = new System.Drawing.Size(544, 24);
            this.groupBox49.Controls.Add(this.comboBoxGerencialCrediario);
            this.groupBox49.Text = "Imprimir gerencial do crediário";
            this.groupBox49.Location = new System.Drawing.Point(8, 620);
            this.groupBox49.Name = "groupBox49";
            this.groupBox49.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBox56
            // 
            this.toggleSwichCrediarioCliente.Location = new System.Drawing.Point(8, 20);
            this.toggleSwichCrediarioCliente.Name = "toggleSwichCrediarioCliente";
            this.toggleSwichCrediarioCliente.Size = new System.Drawing.Size(544, 24);
            this.groupBox56.Controls.Add(this.toggleSwichCrediarioCliente);
            this.groupBox56.Text = "Crediario Cliente";
            this.groupBox56.Location = new System.Drawing.Point(8, 680);
            this.groupBox56.Name = "groupBox56";
            this.groupBox56.Size = new System.Drawing.Size(560, 54);
            // 
            // panel3
            // 
            this.richTextBoxInfoTalao.Location = new System.Drawing.Point(8, 20);
            this.richTextBoxInfoTalao.Name = "richTextBoxInfoTalao";
            this.richTextBoxInfoTalao.Size = new System.Drawing.Size(544, 80);
            this.labelQtdInfoTalao.Text = "Qtd Info Talao";
            this.labelQtdInfoTalao.Location = new System.Drawing.Point(8, 104);
            this.labelQtdInfoTalao.Name = "labelQtdInfoTalao";
            this.labelQtdInfoTalao.Size = new System.Drawing.Size(544, 24);
            this.panel3.Controls.Add(this.richTextBoxInfoTalao);
            this.panel3.Controls.Add(this.labelQtdInfoTalao);
            this.panel3.Location = new System.Drawing.Point(8, 740);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(560, 138);
            // 
            // groupBoxQtdCompCrediario
            // 
            this.numericUpDownQtdCompCrediario.Location = new System.Drawing.Point(8, 20);
            this.numericUpDownQtdCompCrediario.Name = "numericUpDownQtdCompCrediario";
            this.numericUpDownQtdCompCrediario.Size = new System.Drawing.Size(544, 24);
            this.toggleSwitchQtdCompCrediario.Location = new System.Drawing.Point(8, 48);
            this.toggleSwitchQtdCompCrediario.Name = "toggleSwitchQtdCompCrediario";
            this.toggleSwitchQtdCompCrediario.Size = new System.Drawing.Size(544, 24);
            this.groupBoxQtdCompCrediario.Controls.Add(this.numericUpDownQtdCompCrediario);
            this.groupBoxQtdCompCrediario.Controls.Add(this.toggleSwitchQtdCompCrediario);
            this.groupBoxQtdCompCrediario.Text = "Qtd Comp Crediario";
            this.groupBoxQtdCompCrediario.Location = new System.Drawing.Point(8, 884);
            this.groupBoxQtdCompCrediario.Name = "groupBoxQtdCompCrediario";
            this.groupBoxQtdCompCrediario.Size = new System.Drawing.Size(560, 82);
            this.xtraTabPageCrediario.Controls.Add(this.groupBox51);
            this.xtraTabPageCrediario.Controls.Add(this.groupBox50);
            this.xtraTabPageCrediario.Controls.Add(this.panel2);
            this.xtraTabPageCrediario.Controls.Add(this.groupBox45);
            this.xtraTabPageCrediario.Controls.Add(this.groupBox28);
            this.xtraTabPageCrediario.Controls.Add(this.groupBoxJuros);
            this.xtraTabPageCrediario.Controls.Add(this.groupBox49);
            this.xtraTabPageCrediario.Controls.Add(this.groupBox56);
            this.xtraTabPageCrediario.Controls.Add(this.panel3);
            this.xtraTabPageCrediario.Controls.Add(this.groupBoxQtdCompCrediario);
            this.xtraTabPageCrediario.AutoScroll = true;
            this.xtraTabPageCrediario.Name = "xtraTabPageCrediario";
            this.xtraTabPageCrediario.Text = "Crediario";
            // 
            // xtraTabPageEmail
            // 
            // 
            // groupBoxEmail
            // 
            this.richTextBoxConfigEmailMensagem.Location = new System.Drawing.Point(8, 44);
            this.richTextBoxConfigEmailMensagem.Name = "richTextBoxConfigEmailMensagem";
            this.richTextBoxConfigEmailMensagem.Size = new System.Drawing.Size(544, 58);
            this.groupBoxEmail.Controls.Add(this.labelMensagemEmail);
            this.groupBoxEmail.Controls.Add(this.richTextBoxConfigEmailMensagem);
            this.groupBoxEmail.Text = "E-mail";
            this.groupBoxEmail.Location = new System.Drawing.Point(8, 8);
            this.groupBoxEmail.Name = "groupBoxEmail";
            this.groupBoxEmail.Size = new System.Drawing.Size(560, 110);
            // 
            // groupBox25
            // 
            this.toggleSwitchConfigEmailHTML.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchConfigEmailHTML.Name = "toggleSwitchConfigEmailHTML";
            this.toggleSwitchConfigEmailHTML.Size = new System.Drawing.Size(544, 24);
            this.groupBox25.Controls.Add(this.toggleSwitchConfigEmailHTML);
            this.groupBox25.Text = "Mensagem em HTML";
            this.groupBox25.Location = new System.Drawing.Point(8, 124);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBox24
            // 
            this.toggleSwitchConfigEmailSSL.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchConfigEmailSSL.Name = "toggleSwitchConfigEmailSSL";
            this.toggleSwitchConfigEmailSSL.Size = new System.Drawing.Size(544, 24);
            this.groupBox24.Controls.Add(this.toggleSwitchConfigEmailSSL);
            this.groupBox24.Text = "SSL";
            this.groupBox24.Location = new System.Drawing.Point(8, 184);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBox23
            // 
            this.toggleSwitchConfigEmailAssincrono.Properties.OnText = "Envio assíncrono";
            this.toggleSwitchConfigEmailAssincrono.Properties.OffText = "Envio assíncrono";
            this.toggleSwitchConfigEmailAssincrono.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchConfigEmailAssincrono.Name = "toggleSwitchConfigEmailAssincrono";
            this.toggleSwitchConfigEmailAssincrono.Size = new System.Drawing.Size(544, 24);
            this.numericUpDownConfigEmailTimeOut.Location = new System.Drawing.Point(8, 76);
            this.numericUpDownConfigEmailTimeOut.Name = "numericUpDownConfigEmailTimeOut";
            this.numericUpDownConfigEmailTimeOut.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.numericUpDownConfigEmailTimeOut.Size = new System.Drawing.Size(544, 24);
            this.labelTimeoutSMTP.Text = "Tempo limite (segundos)";
            this.labelTimeoutSMTP.Location = new System.Drawing.Point(8, 48);
            this.labelTimeoutSMTP.Name = "labelTimeoutSMTP";
            this.labelTimeoutSMTP.Size = new System.Drawing.Size(544, 24);
            this.labelMensagemEmail.Text = "Mensagem";
            this.labelMensagemEmail.Location = new System.Drawing.Point(8, 20);
            this.labelMensagemEmail.Name = "labelMensagemEmail";
            this.labelMensagemEmail.Size = new System.Drawing.Size(544, 20);
            this.textBoxConfigEmailServidorSMTP.Location = new System.Drawing.Point(8, 132);
            this.textBoxConfigEmailServidorSMTP.Name = "textBoxConfigEmailServidorSMTP";
            this.textBoxConfigEmailServidorSMTP.Size = new System.Drawing.Size(544, 24);
            this.labelSMTPServidorConfig.Text = "Servidor SMTP";
            this.labelSMTPServidorConfig.Location = new System.Drawing.Point(8, 104);
            this.labelSMTPServidorConfig.Name = "labelSMTPServidorConfig";
            this.labelSMTPServidorConfig.Size = new System.Drawing.Size(544, 24);
            this.textBoxConfigEmailAssunto.Location = new System.Drawing.Point(8, 356);
            this.textBoxConfigEmailAssunto.Name = "textBoxConfigEmailAssunto";
            this.textBoxConfigEmailAssunto.Size = new System.Drawing.Size(544, 24);
            this.labelAssuntoEmail.Text = "Assunto";
            this.labelAssuntoEmail.Location = new System.Drawing.Point(8, 328);
            this.labelAssuntoEmail.Name = "labelAssuntoEmail";
            this.labelAssuntoEmail.Size = new System.Drawing.Size(544, 24);
            this.textBoxConfigEmailSenha.UseSystemPasswordChar = true;
            this.textBoxConfigEmailSenha.Location = new System.Drawing.Point(8, 300);
            this.textBoxConfigEmailSenha.Name = "textBoxConfigEmailSenha";
            this.textBoxConfigEmailSenha.Size = new System.Drawing.Size(544, 24);
            this.labelSenhaEmailConfig.Text = "Senha";
            this.labelSenhaEmailConfig.Location = new System.Drawing.Point(8, 272);
            this.labelSenhaEmailConfig.Name = "labelSenhaEmailConfig";
            this.labelSenhaEmailConfig.Size = new System.Drawing.Size(544, 24);
            this.textBoxConfigEmailEmail.Location = new System.Drawing.Point(8, 244);
            this.textBoxConfigEmailEmail.Name = "textBoxConfigEmailEmail";
            this.textBoxConfigEmailEmail.Size = new System.Drawing.Size(544, 24);
            this.numericUpDownConfigEmailPorta.Location = new System.Drawing.Point(8, 188);
            this.numericUpDownConfigEmailPorta.Name = "numericUpDownConfigEmailPorta";
            this.numericUpDownConfigEmailPorta.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDownConfigEmailPorta.Size = new System.Drawing.Size(544, 24);
            this.labelPortaSMTP.Text = "Porta";
            this.labelPortaSMTP.Location = new System.Drawing.Point(8, 160);
            this.labelPortaSMTP.Name = "labelPortaSMTP";
            this.labelPortaSMTP.Size = new System.Drawing.Size(544, 24);
            this.labelEmailConfig.Text = "E-mail";
            this.labelEmailConfig.Location = new System.Drawing.Point(8, 216);
            this.labelEmailConfig.Name = "labelEmailConfig";
            this.labelEmailConfig.Size = new System.Drawing.Size(544, 24);
            this.groupBox23.Controls.Add(this.toggleSwitchConfigEmailAssincrono);
            this.groupBox23.Controls.Add(this.numericUpDownConfigEmailTimeOut);
            this.groupBox23.Controls.Add(this.labelTimeoutSMTP);
            this.groupBox23.Controls.Add(this.textBoxConfigEmailServidorSMTP);
            this.groupBox23.Controls.Add(this.labelSMTPServidorConfig);
            this.groupBox23.Controls.Add(this.textBoxConfigEmailAssunto);
            this.groupBox23.Controls.Add(this.labelAssuntoEmail);
            this.groupBox23.Controls.Add(this.textBoxConfigEmailSenha);
            this.groupBox23.Controls.Add(this.labelSenhaEmailConfig);
            this.groupBox23.Controls.Add(this.textBoxConfigEmailEmail);
            this.groupBox23.Controls.Add(this.numericUpDownConfigEmailPorta);
            this.groupBox23.Controls.Add(this.labelPortaSMTP);
            this.groupBox23.Controls.Add(this.labelEmailConfig);
            this.groupBox23.Text = "Servidor de e-mail (SMTP)";
            this.groupBox23.Location = new System.Drawing.Point(8, 244);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(560, 390);
            // 
            // groupBox26
            // 
            this.toggleSwitchEnviarEmailFinalVenda.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchEnviarEmailFinalVenda.Name = "toggleSwitchEnviarEmailFinalVenda";
            this.toggleSwitchEnviarEmailFinalVenda.Size = new System.Drawing.Size(544, 24);
            this.groupBox26.Controls.Add(this.toggleSwitchEnviarEmailFinalVenda);
            this.groupBox26.Text = "Enviar Email Final Venda";
            this.groupBox26.Location = new System.Drawing.Point(8, 668);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBox46
            // 
            this.gridControlEmails.MainView = this.gridViewEmails;
            this.gridControlEmails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewEmails });
            this.gridViewEmails.GridControl = this.gridControlEmails;
            this.gridControlEmails.Location = new System.Drawing.Point(8, 20);
            this.gridControlEmails.Name = "gridControlEmails";
            this.gridControlEmails.Size = new System.Drawing.Size(544, 120);
            this.buttonAddEmail.Text = "Adicionar e-mail";
            this.buttonAddEmail.Location = new System.Drawing.Point(8, 144);
            this.buttonAddEmail.Name = "buttonAddEmail";
            this.buttonAddEmail.Size = new System.Drawing.Size(544, 24);
            this.labelNenhumEmail.Text = "Nenhum e-mail informado";
            this.labelNenhumEmail.Location = new System.Drawing.Point(8, 172);
            this.labelNenhumEmail.Name = "labelNenhumEmail";
            this.labelNenhumEmail.Size = new System.Drawing.Size(544, 24);
            this.labelVerHtml.Text = "Ver Html";
            this.labelVerHtml.Location = new System.Drawing.Point(8, 200);
            this.labelVerHtml.Name = "labelVerHtml";
            this.labelVerHtml.Size = new System.Drawing.Size(544, 24);
            this.webBrowserEmail.Location = new System.Drawing.Point(8, 228);
            this.webBrowserEmail.Name = "webBrowserEmail";
            this.webBrowserEmail.Size = new System.Drawing.Size(544, 80);
            this.webBrowserEmail.Visible = false;
            this.groupBox46.Controls.Add(this.gridControlEmails);
            this.groupBox46.Controls.Add(this.buttonAddEmail);
            this.groupBox46.Controls.Add(this.labelNenhumEmail);
            this.groupBox46.Controls.Add(this.labelVerHtml);
            this.groupBox46.Controls.Add(this.webBrowserEmail);
            this.groupBox46.Text = "Destinatários";
            this.groupBox46.Location = new System.Drawing.Point(8, 728);
            this.groupBox46.Name = "groupBox46";
            this.groupBox46.Size = new System.Drawing.Size(560, 318);
            this.xtraTabPageEmail.Controls.Add(this.groupBoxEmail);
            this.xtraTabPageEmail.Controls.Add(this.groupBox25);
            this.xtraTabPageEmail.Controls.Add(this.groupBox24);
            this.xtraTabPageEmail.Controls.Add(this.groupBox23);
            this.xtraTabPageEmail.Controls.Add(this.groupBox26);
            this.xtraTabPageEmail.Controls.Add(this.groupBox46);
            this.xtraTabPageEmail.AutoScroll = true;
            this.xtraTabPageEmail.Name = "xtraTabPageEmail";
            this.xtraTabPageEmail.Text = "Email";
            // 
            // xtraTabPageDanfe
            // 
            // 
            // groupBox34
            // 
            this.toggleSwitchDuasLinhasProduto.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchDuasLinhasProduto.Name = "toggleSwitchDuasLinhasProduto";
            this.toggleSwitchDuasLinhasProduto.Size = new System.Drawing.Size(544, 24);
            this.groupBox34.Controls.Add(this.toggleSwitchDuasLinhasProduto);
            this.groupBox34.Text = "Duas Linhas Produto";
            this.groupBox34.Location = new System.Drawing.Point(8, 8);
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBox33
            // 
            this.toggleSwitchImprimirVendedorNFCe.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchImprimirVendedorNFCe.Name = "toggleSwitchImprimirVendedorNFCe";
            this.toggleSwitchImprimirVendedorNFCe.Size = new System.Drawing.Size(544, 24);
            this.groupBox33.Controls.Add(this.toggleSwitchImprimirVendedorNFCe);
            this.groupBox33.Text = "Imprimir Vendedor NFCe";
            this.groupBox33.Location = new System.Drawing.Point(8, 68);
            this.groupBox33.Name = "groupBox33";
            this.groupBox33.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBox32
            // 
            this.toggleSwitchImprimirVendedorNFe.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchImprimirVendedorNFe.Name = "toggleSwitchImprimirVendedorNFe";
            this.toggleSwitchImprimirVendedorNFe.Size = new System.Drawing.Size(544, 24);
            this.groupBox32.Controls.Add(this.toggleSwitchImprimirVendedorNFe);
            this.groupBox32.Text = "Imprimir Vendedor NFe";
            this.groupBox32.Location = new System.Drawing.Point(8, 128);
            this.groupBox32.Name = "groupBox32";
            this.groupBox32.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBox41
            // 
            this.comboBoxImprimirUnidQtdeValor.Location = new System.Drawing.Point(8, 20);
            this.comboBoxImprimirUnidQtdeValor.Name = "comboBoxImprimirUnidQtdeValor";
            this.comboBoxImprimirUnidQtdeValor.Size = new System.Drawing.Size(544, 24);
            this.groupBox41.Controls.Add(this.comboBoxImprimirUnidQtdeValor);
            this.groupBox41.Text = "Imprimir unidade, quantidade e valor";
            this.groupBox41.Location = new System.Drawing.Point(8, 188);
            this.groupBox41.Name = "groupBox41";
            this.groupBox41.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBoxExibirTotalTributos
            // 
            this.toggleSwitchExibirTotalTributos.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchExibirTotalTributos.Name = "toggleSwitchExibirTotalTributos";
            this.toggleSwitchExibirTotalTributos.Size = new System.Drawing.Size(544, 24);
            this.groupBoxExibirTotalTributos.Controls.Add(this.toggleSwitchExibirTotalTributos);
            this.groupBoxExibirTotalTributos.Text = "Exibir Total Tributos";
            this.groupBoxExibirTotalTributos.Location = new System.Drawing.Point(8, 248);
            this.groupBoxExibirTotalTributos.Name = "groupBoxExibirTotalTributos";
            this.groupBoxExibirTotalTributos.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBox39
            // 
            this.toggleSwitchImprimirTotalLiquido.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchImprimirTotalLiquido.Name = "toggleSwitchImprimirTotalLiquido";
            this.toggleSwitchImprimirTotalLiquido.Size = new System.Drawing.Size(544, 24);
            this.groupBox39.Controls.Add(this.toggleSwitchImprimirTotalLiquido);
            this.groupBox39.Text = "Imprimir Total Liquido";
            this.groupBox39.Location = new System.Drawing.Point(8, 308);
            this.groupBox39.Name = "groupBox39";
            this.groupBox39.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBox38
            // 
            this.toggleSwitchImprimirDescPorc.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchImprimirDescPorc.Name = "toggleSwitchImprimirDescPorc";
            this.toggleSwitchImprimirDescPorc.Size = new System.Drawing.Size(544, 24);
            this.groupBox38.Controls.Add(this.toggleSwitchImprimirDescPorc);
            this.groupBox38.Text = "Imprimir Desc Porc";
            this.groupBox38.Location = new System.Drawing.Point(8, 368);
            this.groupBox38.Name = "groupBox38";
            this.groupBox38.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBox37
            // 
            this.toggleSwitchImprimirISSQN.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchImprimirISSQN.Name = "toggleSwitchImprimirISSQN";
            this.toggleSwitchImprimirISSQN.Size = new System.Drawing.Size(544, 24);
            this.groupBox37.Controls.Add(this.toggleSwitchImprimirISSQN);
            this.groupBox37.Text = "Imprimir ISSQN";
            this.groupBox37.Location = new System.Drawing.Point(8, 428);
            this.groupBox37.Name = "groupBox37";
            this.groupBox37.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBox36
            // 
            this.toggleSwitchExibirResumoCanhoto.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchExibirResumoCanhoto.Name = "toggleSwitchExibirResumoCanhoto";
            this.toggleSwitchExibirResumoCanhoto.Size = new System.Drawing.Size(544, 24);
            this.groupBox36.Controls.Add(this.toggleSwitchExibirResumoCanhoto);
            this.groupBox36.Text = "Exibir Resumo Canhoto";
            this.groupBox36.Location = new System.Drawing.Point(8, 488);
            this.groupBox36.Name = "groupBox36";
            this.groupBox36.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBox35
            // 
            this.toggleSwitchQuebrarLinhasObservacao.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchQuebrarLinhasObservacao.Name = "toggleSwitchQuebrarLinhasObservacao";
            this.toggleSwitchQuebrarLinhasObservacao.Size = new System.Drawing.Size(544, 24);
            this.groupBox35.Controls.Add(this.toggleSwitchQuebrarLinhasObservacao);
            this.groupBox35.Text = "Quebrar Linhas Observacao";
            this.groupBox35.Location = new System.Drawing.Point(8, 548);
            this.groupBox35.Name = "groupBox35";
            this.groupBox35.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBoxSegundaVia
            // 
            this.toggleSwitchSegundaViaNFCe.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchSegundaViaNFCe.Name = "toggleSwitchSegundaViaNFCe";
            this.toggleSwitchSegundaViaNFCe.Size = new System.Drawing.Size(544, 24);
            this.groupBoxSegundaVia.Controls.Add(this.toggleSwitchSegundaViaNFCe);
            this.groupBoxSegundaVia.Text = "Segunda Via";
            this.groupBoxSegundaVia.Location = new System.Drawing.Point(8, 608);
            this.groupBoxSegundaVia.Name = "groupBoxSegundaVia";
            this.groupBoxSegundaVia.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBox27
            // 
            this.toggleSwitchDanfeNFCeComprimida.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchDanfeNFCeComprimida.Name = "toggleSwitchDanfeNFCeComprimida";
            this.toggleSwitchDanfeNFCeComprimida.Size = new System.Drawing.Size(544, 24);
            this.buttonTestarEmail.Text = "Testar Email";
            this.buttonTestarEmail.Location = new System.Drawing.Point(8, 48);
            this.buttonTestarEmail.Name = "buttonTestarEmail";
            this.buttonTestarEmail.Size = new System.Drawing.Size(544, 24);
            this.groupBox27.Controls.Add(this.toggleSwitchDanfeNFCeComprimida);
            this.groupBox27.Controls.Add(this.buttonTestarEmail);
            this.groupBox27.Text = "Danfe NFCe Comprimida";
            this.groupBox27.Location = new System.Drawing.Point(8, 668);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(560, 82);
            // 
            // groupBox22
            // 
            this.toggleSwitchDescontoDanfe.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchDescontoDanfe.Name = "toggleSwitchDescontoDanfe";
            this.toggleSwitchDescontoDanfe.Size = new System.Drawing.Size(544, 24);
            this.toggleSwitchTarjaCupom.Location = new System.Drawing.Point(8, 48);
            this.toggleSwitchTarjaCupom.Name = "toggleSwitchTarjaCupom";
            this.toggleSwitchTarjaCupom.Size = new System.Drawing.Size(544, 24);
            this.groupBox22.Controls.Add(this.toggleSwitchDescontoDanfe);
            this.groupBox22.Controls.Add(this.toggleSwitchTarjaCupom);
            this.groupBox22.Text = "Desconto Danfe";
            this.groupBox22.Location = new System.Drawing.Point(8, 756);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(560, 82);
            // 
            // groupBoxNFCeA4
            // 
            this.toggleSwitchNFCeA4.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchNFCeA4.Name = "toggleSwitchNFCeA4";
            this.toggleSwitchNFCeA4.Size = new System.Drawing.Size(544, 24);
            this.groupBoxNFCeA4.Controls.Add(this.toggleSwitchNFCeA4);
            this.groupBoxNFCeA4.Text = "NFCe A4";
            this.groupBoxNFCeA4.Location = new System.Drawing.Point(8, 844);
            this.groupBoxNFCeA4.Name = "groupBoxNFCeA4";
            this.groupBoxNFCeA4.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBox10
            // 
            this.toggleSwitchAcrescimoDanfe.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchAcrescimoDanfe.Name = "toggleSwitchAcrescimoDanfe";
            this.toggleSwitchAcrescimoDanfe.Size = new System.Drawing.Size(544, 24);
            this.groupBox10.Controls.Add(this.toggleSwitchAcrescimoDanfe);
            this.groupBox10.Text = "Acrescimo Danfe";
            this.groupBox10.Location = new System.Drawing.Point(8, 904);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(560, 54);
            this.xtraTabPageDanfe.Controls.Add(this.groupBox34);
            this.xtraTabPageDanfe.Controls.Add(this.groupBox33);
            this.xtraTabPageDanfe.Controls.Add(this.groupBox32);
            this.xtraTabPageDanfe.Controls.Add(this.groupBox41);
            this.xtraTabPageDanfe.Controls.Add(this.groupBoxExibirTotalTributos);
            this.xtraTabPageDanfe.Controls.Add(this.groupBox39);
            this.xtraTabPageDanfe.Controls.Add(this.groupBox38);
            this.xtraTabPageDanfe.Controls.Add(this.groupBox37);
            this.xtraTabPageDanfe.Controls.Add(this.groupBox36);
            this.xtraTabPageDanfe.Controls.Add(this.groupBox35);
            this.xtraTabPageDanfe.Controls.Add(this.groupBoxSegundaVia);
            this.xtraTabPageDanfe.Controls.Add(this.groupBox27);
            this.xtraTabPageDanfe.Controls.Add(this.groupBox22);
            this.xtraTabPageDanfe.Controls.Add(this.groupBoxNFCeA4);
            this.xtraTabPageDanfe.Controls.Add(this.groupBox10);
            this.xtraTabPageDanfe.AutoScroll = true;
            this.xtraTabPageDanfe.Name = "xtraTabPageDanfe";
            this.xtraTabPageDanfe.Text = "Danfe";
            // 
            // xtraTabPageImpressao
            // 
            // 
            // groupBox19
            // 
            this.toggleSwitchImprimirGerencial.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchImprimirGerencial.Name = "toggleSwitchImprimirGerencial";
            this.toggleSwitchImprimirGerencial.Size = new System.Drawing.Size(544, 24);
            this.groupBox19.Controls.Add(this.toggleSwitchImprimirGerencial);
            this.groupBox19.Text = "Imprimir Gerencial";
            this.groupBox19.Location = new System.Drawing.Point(8, 8);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBoxComprovanteDevolucao
            // 
            this.comboBoxTipoImpressaoDev.Location = new System.Drawing.Point(8, 20);
            this.comboBoxTipoImpressaoDev.Name = "comboBoxTipoImpressaoDev";
            this.comboBoxTipoImpressaoDev.Size = new System.Drawing.Size(544, 24);
            this.comboBoxMostrarDebitoAtual.Location = new System.Drawing.Point(8, 48);
            this.comboBoxMostrarDebitoAtual.Name = "comboBoxMostrarDebitoAtual";
            this.comboBoxMostrarDebitoAtual.Size = new System.Drawing.Size(544, 24);
            this.groupBoxComprovanteDevolucao.Controls.Add(this.comboBoxTipoImpressaoDev);
            this.groupBoxComprovanteDevolucao.Controls.Add(this.comboBoxMostrarDebitoAtual);
            this.groupBoxComprovanteDevolucao.Text = "Comprovante Devolucao";
            this.groupBoxComprovanteDevolucao.Location = new System.Drawing.Point(8, 68);
            this.groupBoxComprovanteDevolucao.Name = "groupBoxComprovanteDevolucao";
            this.groupBoxComprovanteDevolucao.Size = new System.Drawing.Size(560, 82);
            // 
            // groupBoxNotaManual
            // 
            this.comboBoxNotaManual.Location = new System.Drawing.Point(8, 20);
            this.comboBoxNotaManual.Name = "comboBoxNotaManual";
            this.comboBoxNotaManual.Size = new System.Drawing.Size(544, 24);
            this.groupBoxNotaManual.Controls.Add(this.comboBoxNotaManual);
            this.groupBoxNotaManual.Text = "Nota Manual";
            this.groupBoxNotaManual.Location = new System.Drawing.Point(8, 156);
            this.groupBoxNotaManual.Name = "groupBoxNotaManual";
            this.groupBoxNotaManual.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBoxImprimirServicoSemCusto
            // 
            this.toggleSwitchImprimirServicoSemCusto.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchImprimirServicoSemCusto.Name = "toggleSwitchImprimirServicoSemCusto";
            this.toggleSwitchImprimirServicoSemCusto.Size = new System.Drawing.Size(544, 24);
            this.groupBoxImprimirServicoSemCusto.Controls.Add(this.toggleSwitchImprimirServicoSemCusto);
            this.groupBoxImprimirServicoSemCusto.Text = "Imprimir Servico Sem Custo";
            this.groupBoxImprimirServicoSemCusto.Location = new System.Drawing.Point(8, 216);
            this.groupBoxImprimirServicoSemCusto.Name = "groupBoxImprimirServicoSemCusto";
            this.groupBoxImprimirServicoSemCusto.Size = new System.Drawing.Size(560, 54);
            this.xtraTabPageImpressao.Controls.Add(this.groupBox19);
            this.xtraTabPageImpressao.Controls.Add(this.groupBoxComprovanteDevolucao);
            this.xtraTabPageImpressao.Controls.Add(this.groupBoxNotaManual);
            this.xtraTabPageImpressao.Controls.Add(this.groupBoxImprimirServicoSemCusto);
            this.xtraTabPageImpressao.AutoScroll = true;
            this.xtraTabPageImpressao.Name = "xtraTabPageImpressao";
            this.xtraTabPageImpressao.Text = "Impressao";
            // 
            // xtraTabPageTefGlobal
            // 
            // 
            // groupBoxTef
            // 
            this.toggleSwitchTef.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchTef.Name = "toggleSwitchTef";
            this.toggleSwitchTef.Size = new System.Drawing.Size(544, 24);
            this.groupBoxTef.Controls.Add(this.toggleSwitchTef);
            this.groupBoxTef.Text = "Tef";
            this.groupBoxTef.Location = new System.Drawing.Point(8, 8);
            this.groupBoxTef.Name = "groupBoxTef";
            this.groupBoxTef.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBoxDadosTef
            // 
            this.textEditIpServidorTef.Location = new System.Drawing.Point(8, 48);
            this.textEditIpServidorTef.Name = "textEditIpServidorTef";
            this.textEditIpServidorTef.Size = new System.Drawing.Size(544, 24);
            this.labelIpServidorTef.Text = "IP do servidor TEF";
            this.labelIpServidorTef.Location = new System.Drawing.Point(8, 20);
            this.labelIpServidorTef.Name = "labelIpServidorTef";
            this.labelIpServidorTef.Size = new System.Drawing.Size(544, 24);
            this.labelSenhaSupervisorTef.Text = "Senha do supervisor";
            this.labelSenhaSupervisorTef.Location = new System.Drawing.Point(8, 76);
            this.labelSenhaSupervisorTef.Name = "labelSenhaSupervisorTef";
            this.labelSenhaSupervisorTef.Size = new System.Drawing.Size(544, 24);
            this.textEditSenhaSupervisorTef.Properties.UseSystemPasswordChar = true;
            this.textEditSenhaSupervisorTef.Location = new System.Drawing.Point(8, 104);
            this.textEditSenhaSupervisorTef.Name = "textEditSenhaSupervisorTef";
            this.textEditSenhaSupervisorTef.Size = new System.Drawing.Size(544, 24);
            this.labelIdLojaTef.Text = "ID da loja";
            this.labelIdLojaTef.Location = new System.Drawing.Point(8, 132);
            this.labelIdLojaTef.Name = "labelIdLojaTef";
            this.labelIdLojaTef.Size = new System.Drawing.Size(544, 24);
            this.textEditIdLojaTef.Location = new System.Drawing.Point(8, 160);
            this.textEditIdLojaTef.Name = "textEditIdLojaTef";
            this.textEditIdLojaTef.Size = new System.Drawing.Size(544, 24);
            this.groupBoxDadosTef.Controls.Add(this.textEditIpServidorTef);
            this.groupBoxDadosTef.Controls.Add(this.labelIpServidorTef);
            this.groupBoxDadosTef.Controls.Add(this.labelSenhaSupervisorTef);
            this.groupBoxDadosTef.Controls.Add(this.textEditSenhaSupervisorTef);
            this.groupBoxDadosTef.Controls.Add(this.labelIdLojaTef);
            this.groupBoxDadosTef.Controls.Add(this.textEditIdLojaTef);
            this.groupBoxDadosTef.Text = "Dados Tef";
            this.groupBoxDadosTef.Location = new System.Drawing.Point(8, 68);
            this.groupBoxDadosTef.Name = "groupBoxDadosTef";
            this.groupBoxDadosTef.Size = new System.Drawing.Size(560, 194);
            // 
            // groupBoxImpressaoTef
            // 
            this.comboBoxViaCaixaTef.Location = new System.Drawing.Point(8, 20);
            this.comboBoxViaCaixaTef.Name = "comboBoxViaCaixaTef";
            this.comboBoxViaCaixaTef.Size = new System.Drawing.Size(544, 24);
            this.comboBoxViaClienteTef.Location = new System.Drawing.Point(8, 48);
            this.comboBoxViaClienteTef.Name = "comboBoxViaClienteTef";
            this.comboBoxViaClienteTef.Size = new System.Drawing.Size(544, 24);
            this.pictureBoxTef.Location = new System.Drawing.Point(8, 76);
            this.pictureBoxTef.Name = "pictureBoxTef";
            this.pictureBoxTef.Size = new System.Drawing.Size(544, 64);
            this.groupBoxImpressaoTef.Controls.Add(this.comboBoxViaCaixaTef);
            this.groupBoxImpressaoTef.Controls.Add(this.comboBoxViaClienteTef);
            this.groupBoxImpressaoTef.Controls.Add(this.pictureBoxTef);
            this.groupBoxImpressaoTef.Text = "Impressao Tef";
            this.groupBoxImpressaoTef.Location = new System.Drawing.Point(8, 268);
            this.groupBoxImpressaoTef.Name = "groupBoxImpressaoTef";
            this.groupBoxImpressaoTef.Size = new System.Drawing.Size(560, 150);
            this.labelProdutoTef.Text = "Requer o produto TEF (clique para saber mais)";
            this.labelProdutoTef.Location = new System.Drawing.Point(8, 424);
            this.labelProdutoTef.Name = "labelProdutoTef";
            this.labelProdutoTef.Size = new System.Drawing.Size(560, 24);
            this.xtraTabPageTefGlobal.Controls.Add(this.groupBoxTef);
            this.xtraTabPageTefGlobal.Controls.Add(this.groupBoxDadosTef);
            this.xtraTabPageTefGlobal.Controls.Add(this.groupBoxImpressaoTef);
            this.xtraTabPageTefGlobal.Controls.Add(this.labelProdutoTef);
            this.xtraTabPageTefGlobal.AutoScroll = true;
            this.xtraTabPageTefGlobal.Name = "xtraTabPageTefGlobal";
            this.xtraTabPageTefGlobal.Text = "Tef Global";
            // 
            // xtraTabPageMultiloja
            // 
            this.xtraTabPageMultiloja.AutoScroll = true;
            this.xtraTabPageMultiloja.Name = "xtraTabPageMultiloja";
            this.xtraTabPageMultiloja.Text = "Multiloja";
            // 
            // xtraTabPageEntrega
            // 
            // 
            // groupBox52
            // 
            this.toggleSwitchEntregadorOcupado.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchEntregadorOcupado.Name = "toggleSwitchEntregadorOcupado";
            this.toggleSwitchEntregadorOcupado.Size = new System.Drawing.Size(544, 24);
            this.groupBox52.Controls.Add(this.toggleSwitchEntregadorOcupado);
            this.groupBox52.Text = "Entregador Ocupado";
            this.groupBox52.Location = new System.Drawing.Point(8, 8);
            this.groupBox52.Name = "groupBox52";
            this.groupBox52.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBox62
            // 
            this.toggleSwitchPrevisaoEntrega.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchPrevisaoEntrega.Name = "toggleSwitchPrevisaoEntrega";
            this.toggleSwitchPrevisaoEntrega.Size = new System.Drawing.Size(544, 24);
            this.groupBox62.Controls.Add(this.toggleSwitchPrevisaoEntrega);
            this.groupBox62.Text = "Previsao Entrega";
            this.groupBox62.Location = new System.Drawing.Point(8, 68);
            this.groupBox62.Name = "groupBox62";
            this.groupBox62.Size = new System.Drawing.Size(560, 54);
            // 
            // groupBoxPermitirEntregaOrcamento
            // 
            this.toggleSwitchPermitirEntregaOrcamento.Location = new System.Drawing.Point(8, 20);
            this.toggleSwitchPermitirEntregaOrcamento.Name = "toggleSwitchPermitirEntregaOrcamento";
            this.toggleSwitchPermitirEntregaOrcamento.Size = new System.Drawing.Size(544, 24);
            this.groupBoxPermitirEntregaOrcamento.Controls.Add(this.toggleSwitchPermitirEntregaOrcamento);
            this.groupBoxPermitirEntregaOrcamento.Text = "Permitir Entrega Orcamento";
            this.groupBoxPermitirEntregaOrcamento.Location = new System.Drawing.Point(8, 128);
            this.groupBoxPermitirEntregaOrcamento.Name = "groupBoxPermitirEntregaOrcamento";
            this.groupBoxPermitirEntregaOrcamento.Size = new System.Drawing.Size(560, 54);
            this.xtraTabPageEntrega.Controls.Add(this.groupBox52);
            this.xtraTabPageEntrega.Controls.Add(this.groupBox62);
            this.xtraTabPageEntrega.Controls.Add(this.groupBoxPermitirEntregaOrcamento);
            this.xtraTabPageEntrega.AutoScroll = true;
            this.xtraTabPageEntrega.Name = "xtraTabPageEntrega";
            this.xtraTabPageEntrega.Text = "Entrega";
            // 
            // xtraTabPageGlobal
            // 
            this.xtraTabPageGlobal.Controls.Add(this.xtraTabControlGlobal);
            this.xtraTabPageGlobal.AutoScroll = true;
            this.xtraTabPageGlobal.Name = "xtraTabPageGlobal";
            this.xtraTabPageGlobal.Text = "Global";
            // 
            // panelBotoes
            // 
            this.BtnSalvar.Location = new System.Drawing.Point(8, 8);
            this.BtnSalvar.Name = "BtnSalvar";
            this.BtnSalvar.Size = new System.Drawing.Size(120, 40);
            this.BtnSalvar.Text = "Salvar";
            this.panelBotoes.Controls.Add(this.BtnSalvar);
            this.BtnSair.Location = new System.Drawing.Point(136, 8);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Size = new System.Drawing.Size(120, 40);
            this.BtnSair.Text = "Sair";
            this.panelBotoes.Controls.Add(this.BtnSair);
            this.panelBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(800, 56);
            this.gridViewDiretorioBackup.Name = "gridViewDiretorioBackup";
            this.gridViewEmails.Name = "gridViewEmails";
            this.Load += this.FormConfiguracao_Load;
            this.BtnSair.Click += this.BtnSair_Click;
            this.BtnSalvar.Click += this.BtnSalvar_Click;
            this.buttonFonteImpressao.Click += this.buttonFonteImpressao_Click;
            this.checkBoxBancoLocal.CheckedChanged += this.checkBoxBancoLocal_CheckedChanged;
            this.linkLabel1.LinkClicked += this.linkLabel1_LinkClicked;
            this.textBoxToken.KeyPress += this.textBoxToken_KeyPress;
            this.BtnSelecionarCertificado.Click += this.BtnSelecionarCertificado_Click;
            this.KeyDown += this.FormConfiguracao_KeyDown;
            this.textBoxServidorSQL.TextChanged += this.textBoxServidorSQL_TextChanged;
            this.textBoxUsusarioSQL.TextChanged += this.textBoxUsusarioSQL_TextChanged;
            this.textBoxInstanciaSQL.TextChanged += this.textBoxInstanciaSQL_TextChanged;
            this.textBoxSenhaSQL.TextChanged += this.textBoxSenhaSQL_TextChanged;
            this.comboBoxImpressoras.SelectedIndexChanged += this.comboBoxImpressoras_SelectedIndexChanged;
            this.TextBoxSerieNFE.ValueChanged += this.TextBoxSerieNFE_ValueChanged;
            this.TextBoxSerieNFCE.ValueChanged += this.TextBoxSerieNFCE_ValueChanged;
            this.comboBoxTipoEmissao.SelectedIndexChanged += this.comboBoxTipoEmissao_SelectedIndexChanged;
            this.comboBoxTipoEmissao.Validating += this.comboBoxTipoEmissao_Validating;
            this.comboBoxSeguracaoHTTP.SelectedIndexChanged += this.comboBoxSeguracaoHTTP_SelectedIndexChanged;
            this.textBoxToken.TextChanged += this.textBoxToken_TextChanged;
            this.textBoxCSC.TextChanged += this.textBoxCSC_TextChanged;
            this.textBoxCertificado.TextChanged += this.textBoxCertificado_TextChanged;
            this.comboBoxModeloBalanca.SelectedIndexChanged += this.comboBoxModeloBalanca_SelectedIndexChanged;
            this.comboBoxPortaBalanca.SelectedIndexChanged += this.comboBoxPortaBalanca_SelectedIndexChanged;
            this.FormClosing += this.FormConfiguracao_FormClosing;
            this.textBoxCaminhoXML.TextChanged += this.textBoxCaminhoXML_TextChanged;
            this.textBoxCaminhoDanfe.TextChanged += this.textBoxCaminhoDanfe_TextChanged;
            this.BtnBuscarCaminhoXml.Click += this.BtnBuscarCaminhoXml_Click;
            this.BtnBuscarCaminhoDanfes.Click += this.BtnBuscarCaminhoDanfes_Click;
            this.BtnBuscarCaminhoBackup.Click += this.BtnBuscarCaminhoBackup_Click;
            this.TextBoxSerieNFE.Enter += this.TextBoxSerieNFE_Enter;
            this.TextBoxSerieNFCE.Enter += this.TextBoxSerieNFCE_Enter;
            this.TextBoxSerieNFE.Click += this.TextBoxSerieNFE_Click;
            this.TextBoxSerieNFCE.Click += this.TextBoxSerieNFCE_Click;
            this.textBoxToken.Validating += this.textBoxToken_Validating;
            this.textBoxSenhaCertificado.TextChanged += this.textBoxSenhaCertificado_TextChanged;
            this.PictureLogoNfeNfce.DoubleClick += this.PictureLogoNfeNfce_DoubleClick;
            this.LabelRemoverImagem.Click += this.LabelRemoverImagem_Click;
            this.SwitchCaixaUnico.EditValueChanged += this.SwitchCaixaUnico_EditValueChanged;
            this.textBoxHostServico.TextChanged += this.textBoxHostServico_TextChanged;
            this.numericUpDownPorta.ValueChanged += this.numericUpDownPorta_ValueChanged;
            this.numericUpDownPorta.Validated += this.numericUpDownPorta_Validated;
            this.toggleSwitchCondicional.Toggled += this.toggleSwitchCondicional_Toggled;
            this.LabelRestaurarInfoCondicionalPadrao.Click += this.LabelRestaurarInfoCondicionalPadrao_Click;
            this.richTextBoxInfoCondicional.TextChanged += this.richTextBoxInfoCondicional_TextChanged;
            this.textBoxTituloCondicional.TextChanged += this.textBoxTituloCondicional_TextChanged;
            this.toggleSwitchPreVenda.Toggled += this.toggleSwitchPreVenda_Toggled;
            this.labelIniciarServico.Click += this.labelIniciarServico_Click;
            this.labelContinuarServico.Click += this.labelContinuarServico_Click;
            this.labelPausarServico.Click += this.labelPausarServico_Click;
            this.labelPararServico.Click += this.labelPararServico_Click;
            this.toggleSwitchImprimirPreVenda.Toggled += this.toggleSwitchImprimirPreVenda_Toggled;
            this.labelInfoImage.Click += this.labelInfoImage_Click;
            this.buttonBuscaPlanoDeContas.Click += this.buttonBuscaPlanoDeContas_Click;
            this.toggleSwitchRecarga.Toggled += this.toggleSwitchRecarga_Toggled;
            this.radioButtonRecargaProducao.CheckedChanged += this.radioButtonRecargaProducao_CheckedChanged;
            this.pictureBoxRV.Click += this.pictureBoxRV_Click;
            this.linkLabelCellcard.LinkClicked += this.linkLabelCellcard_LinkClicked_1;
            this.linkLabelDriversImpressora.LinkClicked += this.linkLabelDriversImpressora_LinkClicked;
            this.buttonTestarImpressora.Click += this.buttonTestarImpressora_Click;
            this.toggleSwitchServidorIntegracao.Toggled += this.toggleSwitchServidorIntegracao_Toggled;
            this.linkLabelCosmosApi.LinkClicked += this.linkLabelCosmosApi_LinkClicked;
            this.pictureBoxLogotipoCosmos.Click += this.pictureBoxLogotipoCosmos_Click;
            this.buttonInstalarSQL.Click += this.buttonInstalarSQL_Click;
            this.toggleSwitchPerguntarImprimiPreVenda.Toggled += this.toggleSwitchPerguntarImprimiPreVenda_Toggled;
            this.buttonCaminhoXMLMOduloMDFe.Click += this.buttonCaminhoXMLMOduloMDFe_Click;
            this.buttonRestaurarBackup.Click += this.buttonRestaurarBackup_Click;
            this.buttonInstalarAgente.Click += this.buttonInstalarAgente_Click;
            this.TextBoxSerieMDFE.ValueChanged += this.TextBoxSerieMDFE_ValueChanged;
            this.TextBoxSerieCTE.ValueChanged += this.TextBoxSerieCTE_ValueChanged;
            this.buttonBuscarInstancia.Click += this.buttonBuscarInstancia_Click;
            this.buttonInstalarCorretorFiscal.Click += this.buttonInstalarCorretorFiscal_Click;
            this.buttonSelecionarInfoAdicionalNFCe.Click += this.buttonSelecionarInfoAdicionalNFCe_Click;
            this.buttonInstalarVPN.Click += this.buttonInstalarVPN_Click;
            this.buttonBuscarBancoAPI.Click += this.buttonBuscarBancoAPI_Click;
            this.textBoxTokenAPIBuscarBD.TextChanged += this.textBoxTokenAPIBuscarBD_TextChanged;
            this.labelVerHtml.Click += this.labelVerHtml_Click;
            this.buttonTestarEmail.Click += this.buttonTestarEmail_Click;
            this.richTextBoxInfoAdicionalDuplicata.TextChanged += this.richTextBoxInfoAdicionalDuplicata_TextChanged;
            this.toggleSwitchTef.Toggled += this.toggleSwitchTef_Toggled;
            this.buttonTestarPinPad.Click += this.buttonTestarPinPad_Click;
            this.toggleSwitchTefLocal.Toggled += this.toggleSwitchTefLocal_Toggled;
            this.textEditSenhaSupervisorTef.EditValueChanged += this.textEditSenhaSupervisorTef_EditValueChanged;
            this.buttonInstalarAgenteXML.Click += this.buttonInstalarAgenteXML_Click;
            this.textEditIdLojaTef.EditValueChanged += this.textEditIdLojaTef_EditValueChanged;
            this.pictureBoxTef.Click += this.pictureBoxTef_Click;
            this.pictureBox7.Click += this.pictureBox7_Click;
            this.textEditIdTerminalTef.EditValueChanged += this.textEditIdTerminalTef_EditValueChanged;
            this.textBoxBuscar.KeyDown += this.textBoxBuscar_KeyDown;
            this.richTextBoxInfoTalao.TextChanged += this.richTextBoxInfoTalao_TextChanged;
            this.linkLabelAbcFarma.LinkClicked += this.linkLabelAbcFarma_LinkClicked;
            this.linkLabelAlertaFiscal.LinkClicked += this.linkLabelAlertaFiscal_LinkClicked;
            this.toggleSwitchVendedorPreVenda.Toggled += this.toggleSwitchVendedorPreVenda_Toggled;
            this.toggleSwitchSolicitarUsuarioFimPreVenda.Toggled += this.toggleSwitchSolicitarUsuarioFimPreVenda_Toggled;
            this.toggleSwitchQtdCompCrediario.Toggled += this.toggleSwitchQtdCompCrediario_Toggled;
            this.pictureBoxWooCommerce.Click += this.pictureBoxWooCommerce_Click;
            this.buttonBuscarFormaPagamentoWooCommerce.Click += this.buttonBuscarFormaPagamentoWooCommerce_Click;
            this.linkLabelWooCommerce.LinkClicked += this.linkLabelWooCommerce_LinkClicked;
            this.linkLabelPicPayInfo.LinkClicked += this.linkLabelPicPayInfo_LinkClicked;
            this.buttonSelecionarFormaDePagamentoPicPay.Click += this.buttonSelecionarFormaDePagamentoPicPay_Click;
            this.linkLabelMega.LinkClicked += this.linkLabelMega_LinkClicked;
            this.linkLabelOndeConsigoMega.LinkClicked += this.linkLabelOndeConsigoMega_LinkClicked;
            this.buttonTestarMega.Click += this.buttonTestarMega_Click;
            this.xtraTabPageBancoDeDados.Paint += this.xtraTabPageBancoDeDados_Paint;
            this.comboBoxMetodoZip.SelectedIndexChanged += this.comboBoxMetodoZip_SelectedIndexChanged;
            this.comboBoxMetodoCompressao.SelectedIndexChanged += this.comboBoxMetodoCompressao_SelectedIndexChanged;
            this.buttonPesquisaDiretorioBuscaPreco.Click += this.buttonPesquisaDiretorioBuscaPreco_Click;
            this.comboBoxModeloTeclado.SelectedIndexChanged += this.comboBoxModeloTeclado_SelectedIndexChanged;
            this.toggleSwitchAcrescimoDanfe.Toggled += this.toggleSwitchAcrescimoDanfe_Toggled;
            this.numericUpDownDescontoMaximoFinalVenda.Validated += this.numericUpDownDescontoMaximoFinal_Validated;
            this.textEditIpServidorTef.TextChanged += this.textEditTef_TextChanged;
            this.textEditIdLojaTef.TextChanged += this.textEditTef_TextChanged;
            this.textEditPortaSerialTef.TextChanged += this.textEditTef_TextChanged;
            this.textEditIdTerminalTef.TextChanged += this.textEditTef_TextChanged;
            this.linkLabel2.LinkClicked += this.linkLabelPicPay_LinkClicked;
            // 
            // FormConfiguracao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 640);
            this.Controls.Add(this.panelPrincipal);
            this.Controls.Add(this.panelTabControls);
            this.Controls.Add(this.panelBotoes);
            this.KeyPreview = true;
            this.Name = "FormConfiguracao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configuração";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDiretoriosBackup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEmails)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label labelInstanciaSQL;
        private System.Windows.Forms.Label labelServidorSQL;
        private System.Windows.Forms.Label labelSenhaSQL;
        private System.Windows.Forms.Label labelUsuarioSQL;
    }
}
