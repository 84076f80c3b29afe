namespace OBTETIX.Telas.CTe
{
    public partial class FormCTe : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTe));
            this.tabControlGeral = new System.Windows.Forms.TabControl();
            this.tabPageDados = new System.Windows.Forms.TabPage();
            this.tabControlDados = new System.Windows.Forms.TabControl();
            this.tabPageDadosCTe = new System.Windows.Forms.TabPage();
            this.panelDadosCTe = new System.Windows.Forms.Panel();
            this.labelCTeChave = new System.Windows.Forms.Label();
            this.textBoxChave = new System.Windows.Forms.TextBox();
            this.textBoxModelo = new System.Windows.Forms.TextBox();
            this.comboBoxFinalidadeEmissao = new System.Windows.Forms.ComboBox();
            this.comboBoxTipoServico = new System.Windows.Forms.ComboBox();
            this.textBoxSerie = new System.Windows.Forms.TextBox();
            this.textBoxNumero = new System.Windows.Forms.TextBox();
            this.comboBoxCFOP = new System.Windows.Forms.ComboBox();
            this.comboBoxModal = new System.Windows.Forms.ComboBox();
            this.dateTimePickerCTeDataHora = new System.Windows.Forms.DateTimePicker();
            this.textBoxNatOp = new System.Windows.Forms.TextBox();
            this.labelDataHoraEmissao = new System.Windows.Forms.Label();
            this.labelModelo = new System.Windows.Forms.Label();
            this.labelCFOP = new System.Windows.Forms.Label();
            this.labelNatOperacao = new System.Windows.Forms.Label();
            this.labelModal = new System.Windows.Forms.Label();
            this.labelFinalidadeEmissao = new System.Windows.Forms.Label();
            this.labelSerie = new System.Windows.Forms.Label();
            this.labelNumero = new System.Windows.Forms.Label();
            this.labelTipoServico = new System.Windows.Forms.Label();
            this.panelTextDadosCTe = new System.Windows.Forms.Panel();
            this.labelDadosCTe = new System.Windows.Forms.Label();
            this.groupBoxTerminoPrestacao = new System.Windows.Forms.GroupBox();
            this.buttonTerminoPrestMuniciCTe = new System.Windows.Forms.Button();
            this.textBoxLocalTerminoPrestUFCTe = new System.Windows.Forms.TextBox();
            this.labelTerminoMunicipo = new System.Windows.Forms.Label();
            this.labelLocalTerminoUF = new System.Windows.Forms.Label();
            this.textBoxLocalTerminoPrestMuniciCTe = new System.Windows.Forms.TextBox();
            this.groupBoxInicioPrestacao = new System.Windows.Forms.GroupBox();
            this.textBoxLocalInicPrestUFCTe = new System.Windows.Forms.TextBox();
            this.labelLocalInicioMunicipio = new System.Windows.Forms.Label();
            this.labelLocalInicioUF = new System.Windows.Forms.Label();
            this.buttonLocalInicPrestMuniciCTe = new System.Windows.Forms.Button();
            this.textBoxLocalInicPrestMuniciCTe = new System.Windows.Forms.TextBox();
            this.groupBoxLocal = new System.Windows.Forms.GroupBox();
            this.textBoxLocalEmissUFCTe = new System.Windows.Forms.TextBox();
            this.labelMunicipioEmissao = new System.Windows.Forms.Label();
            this.buttonLocalEmissMuniciCTe = new System.Windows.Forms.Button();
            this.textBoxLocalEmissMuniciCTe = new System.Windows.Forms.TextBox();
            this.labelUFemissao = new System.Windows.Forms.Label();
            this.tabPageCTeNormal = new System.Windows.Forms.TabPage();
            this.tabControlCTe = new System.Windows.Forms.TabControl();
            this.tabPageInfDocs = new System.Windows.Forms.TabPage();
            this.gridControlNFe = new DevExpress.XtraGrid.GridControl();
            this.gridViewNFe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelCabGridProdutos = new System.Windows.Forms.Panel();
            this.buttonAddNFe = new System.Windows.Forms.Button();
            this.buttonAdicionarChaveCTE = new System.Windows.Forms.Button();
            this.textBoxChaveNFe = new System.Windows.Forms.TextBox();
            this.labeNFe = new System.Windows.Forms.Label();
            this.tabPageInfCarga = new System.Windows.Forms.TabPage();
            this.gridControlQtdCarga = new DevExpress.XtraGrid.GridControl();
            this.gridViewQtdCarga = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelQtdCarga = new System.Windows.Forms.Panel();
            this.buttonIncluirInfQ = new System.Windows.Forms.Button();
            this.labelQtdCarga = new System.Windows.Forms.Label();
            this.panelProdPred = new System.Windows.Forms.Panel();
            this.numericUpDownCargaValor = new System.Windows.Forms.NumericUpDown();
            this.textBoxCargaOutrasCaracDoProd = new System.Windows.Forms.TextBox();
            this.textBoxCargaProdutoPredominante = new System.Windows.Forms.TextBox();
            this.labelOutrasCaracProd = new System.Windows.Forms.Label();
            this.labelProdPredominante = new System.Windows.Forms.Label();
            this.labelValorCarga = new System.Windows.Forms.Label();
            this.panelDadosCarga = new System.Windows.Forms.Panel();
            this.labelCarga = new System.Windows.Forms.Label();
            this.panelRodoRNTRC = new System.Windows.Forms.Panel();
            this.textBoxRNTRC = new DevExpress.XtraEditors.TextEdit();
            this.labelRntrc = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPageEmitente = new System.Windows.Forms.TabPage();
            this.groupBoxEmitEnd = new System.Windows.Forms.GroupBox();
            this.ButtonEmitentePesquisarMunicipio = new System.Windows.Forms.Button();
            this.textBoxEmitenteEndLogradouro = new System.Windows.Forms.TextBox();
            this.textBoxEmitenteEndCidade = new System.Windows.Forms.TextBox();
            this.LabelLogradouro = new System.Windows.Forms.Label();
            this.labelEmitEndNum = new System.Windows.Forms.Label();
            this.textBoxEmitenteEndUF = new System.Windows.Forms.TextBox();
            this.LabelBairro = new System.Windows.Forms.Label();
            this.textBoxEmitenteEndNumero = new System.Windows.Forms.TextBox();
            this.LabelCidade = new System.Windows.Forms.Label();
            this.textBoxEmitenteEndBairro = new System.Windows.Forms.TextBox();
            this.LabelUF = new System.Windows.Forms.Label();
            this.maskedTextBoxEmitenteEndCEP = new System.Windows.Forms.MaskedTextBox();
            this.LabelCEP = new System.Windows.Forms.Label();
            this.groupBoxEmitIdent = new System.Windows.Forms.GroupBox();
            this.maskedTextBoxEmitenteTelefone = new System.Windows.Forms.MaskedTextBox();
            this.LabelTelefone = new System.Windows.Forms.Label();
            this.maskedTextBoxEmitenteCNPJ = new System.Windows.Forms.MaskedTextBox();
            this.textBoxEmitenteRazaoSocial = new System.Windows.Forms.TextBox();
            this.LabelRazaoSocial = new System.Windows.Forms.Label();
            this.textBoxEmitenteFantasia = new System.Windows.Forms.TextBox();
            this.LabelNomeFantasia = new System.Windows.Forms.Label();
            this.LabelEmitCnpjCpf = new System.Windows.Forms.Label();
            this.textBoxEmitenteInscricaoEstadual = new System.Windows.Forms.TextBox();
            this.LabelEmitInscricaoEstadual = new System.Windows.Forms.Label();
            this.panelEmit = new System.Windows.Forms.Panel();
            this.labelEmitText = new System.Windows.Forms.Label();
            this.tabPageTomador = new System.Windows.Forms.TabPage();
            this.panelTomador = new System.Windows.Forms.Panel();
            this.labelTomadorText = new System.Windows.Forms.Label();
            this.groupBoxTomadorEndereco = new System.Windows.Forms.GroupBox();
            this.buttonTomadorBuscaEndereco = new System.Windows.Forms.Button();
            this.textBoxTomadorEndLogradouro = new System.Windows.Forms.TextBox();
            this.textBoxTomadorEndCidade = new System.Windows.Forms.TextBox();
            this.labelTomaLogra = new System.Windows.Forms.Label();
            this.labelTomaEndNum = new System.Windows.Forms.Label();
            this.textBoxTomadorEndUF = new System.Windows.Forms.TextBox();
            this.labelEndBairro = new System.Windows.Forms.Label();
            this.textBoxTomadorEndNum = new System.Windows.Forms.TextBox();
            this.labelTomaEndCidade = new System.Windows.Forms.Label();
            this.textBoxTomadorEndBairro = new System.Windows.Forms.TextBox();
            this.labelTomaEndUF = new System.Windows.Forms.Label();
            this.maskedTextBoxTomadorEndCEP = new System.Windows.Forms.MaskedTextBox();
            this.labelTomaEndCEP = new System.Windows.Forms.Label();
            this.groupBoxTomadorIdentificacao = new System.Windows.Forms.GroupBox();
            this.buttonBuscaTomador = new System.Windows.Forms.Button();
            this.LabelTipo = new System.Windows.Forms.Label();
            this.textBoxTomadorRazaoSocial = new System.Windows.Forms.TextBox();
            this.comboBoxTomadorTipoDoc = new System.Windows.Forms.ComboBox();
            this.maskedTextBoxTomadorCNPJ_CPF = new System.Windows.Forms.MaskedTextBox();
            this.labelTomaRazaoSocial = new System.Windows.Forms.Label();
            this.textBoxTomadorIE = new System.Windows.Forms.TextBox();
            this.textBoxTomadorFantasia = new System.Windows.Forms.TextBox();
            this.labelTomaFantasia = new System.Windows.Forms.Label();
            this.labelTomaCnpjCpf = new System.Windows.Forms.Label();
            this.labelIEIdent = new System.Windows.Forms.Label();
            this.comboBoxIndPapelTomador = new System.Windows.Forms.ComboBox();
            this.labelTomaPapel = new System.Windows.Forms.Label();
            this.comboBoxTomadorServico = new System.Windows.Forms.ComboBox();
            this.labelTomadorServ = new System.Windows.Forms.Label();
            this.tabPageRemetente = new System.Windows.Forms.TabPage();
            this.panelRemete = new System.Windows.Forms.Panel();
            this.labelReme = new System.Windows.Forms.Label();
            this.comboBoxRemetente = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.groupBoxRemeEnd = new System.Windows.Forms.GroupBox();
            this.buttonRemetenteBuscaEndereco = new System.Windows.Forms.Button();
            this.textBoxRemetenteEndLogradouro = new System.Windows.Forms.TextBox();
            this.textBoxRemetenteEndCidade = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.textBoxRemetenteEndUf = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.textBoxRemetenteEndNum = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.textBoxRemetenteEndBairro = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.maskedTextBoxRemetenteEndCep = new System.Windows.Forms.MaskedTextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.groupBoxRemeIdentificacao = new System.Windows.Forms.GroupBox();
            this.buttonBuscaRemetente = new System.Windows.Forms.Button();
            this.label37 = new System.Windows.Forms.Label();
            this.textBoxRemetenteRazaoSocial = new System.Windows.Forms.TextBox();
            this.comboBoxRemetenteTipoDoc = new System.Windows.Forms.ComboBox();
            this.maskedTextBoxRemetenteCNPJ_CPF = new System.Windows.Forms.MaskedTextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.textBoxRemetenteIE = new System.Windows.Forms.TextBox();
            this.textBoxRemetenteFantasia = new System.Windows.Forms.TextBox();
            this.maskedTextBoxRemetenteTel = new System.Windows.Forms.MaskedTextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.labelRemeCnpjCpf = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.tabPageExpedidor = new System.Windows.Forms.TabPage();
            this.panelExpe = new System.Windows.Forms.Panel();
            this.labelExpe = new System.Windows.Forms.Label();
            this.comboBoxExpe = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.groupBoxExpeEnd = new System.Windows.Forms.GroupBox();
            this.buttonExpedidorBuscaEndereco = new System.Windows.Forms.Button();
            this.textBoxExpedidorEndLogradouro = new System.Windows.Forms.TextBox();
            this.textBoxExpedidorEndCidade = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.textBoxExpedidorEndUF = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.textBoxExpedidorEndNum = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.textBoxExpedidorEndBairro = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.maskedTextBoxExpedidorEndCEP = new System.Windows.Forms.MaskedTextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.groupBoxExpeIdentificao = new System.Windows.Forms.GroupBox();
            this.buttonBuscaExpedidor = new System.Windows.Forms.Button();
            this.label51 = new System.Windows.Forms.Label();
            this.textBoxExpedidorRazaoSocial = new System.Windows.Forms.TextBox();
            this.comboBoxExpedidorTipoDoc = new System.Windows.Forms.ComboBox();
            this.maskedTextBoxExpedidorCNPJ_CPF = new System.Windows.Forms.MaskedTextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.textBoxExpedidorIE = new System.Windows.Forms.TextBox();
            this.textBoxExpedidorFantasia = new System.Windows.Forms.TextBox();
            this.maskedTextBoxExpedidorTel = new System.Windows.Forms.MaskedTextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.labelCnpjCpf = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.tabPageRecebedor = new System.Windows.Forms.TabPage();
            this.panelRece = new System.Windows.Forms.Panel();
            this.labelRece = new System.Windows.Forms.Label();
            this.comboBoxRecebedor = new System.Windows.Forms.ComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.groupBoxReceEnd = new System.Windows.Forms.GroupBox();
            this.buttonRecebedorBuscaEndereco = new System.Windows.Forms.Button();
            this.textBoxRecebedorEndLogradouro = new System.Windows.Forms.TextBox();
            this.textBoxRecebedorEndCidade = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.textBoxRecebedorEndUF = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.textBoxRecebedorEndNum = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.textBoxRecebedorEndBairro = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.maskedTextBoxRecebedorCEP = new System.Windows.Forms.MaskedTextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.groupBoxRecebIdentificacao = new System.Windows.Forms.GroupBox();
            this.buttonBuscaRecebedor = new System.Windows.Forms.Button();
            this.label64 = new System.Windows.Forms.Label();
            this.textBoxRecebedorRazaoSocial = new System.Windows.Forms.TextBox();
            this.comboBoxRecebedorTipoDoc = new System.Windows.Forms.ComboBox();
            this.maskedTextBoxRecebedorCNPJ_CPF = new System.Windows.Forms.MaskedTextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.textBoxRecebedorIE = new System.Windows.Forms.TextBox();
            this.textBoxRecebedorFantasia = new System.Windows.Forms.TextBox();
            this.maskedTextBoxRecebedorTel = new System.Windows.Forms.MaskedTextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.labelReceCnpjCpf = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.tabPageDestinatario = new System.Windows.Forms.TabPage();
            this.panelDest = new System.Windows.Forms.Panel();
            this.labelDest = new System.Windows.Forms.Label();
            this.comboBoxDest = new System.Windows.Forms.ComboBox();
            this.label70 = new System.Windows.Forms.Label();
            this.groupBoxDestEnd = new System.Windows.Forms.GroupBox();
            this.buttonDestBuscaEndereco = new System.Windows.Forms.Button();
            this.textBoxDestEndLogradouro = new System.Windows.Forms.TextBox();
            this.textBoxDestEndCidade = new System.Windows.Forms.TextBox();
            this.labelDestEndLogr = new System.Windows.Forms.Label();
            this.labelDestEndNum = new System.Windows.Forms.Label();
            this.textBoxDestEndUF = new System.Windows.Forms.TextBox();
            this.labelDestEndBairro = new System.Windows.Forms.Label();
            this.textBoxDestEndNumero = new System.Windows.Forms.TextBox();
            this.labelDestEndCidade = new System.Windows.Forms.Label();
            this.textBoxDestEndBairro = new System.Windows.Forms.TextBox();
            this.labelDestEndUF = new System.Windows.Forms.Label();
            this.maskedTextBoxDestEndCEP = new System.Windows.Forms.MaskedTextBox();
            this.labelDestEndCep = new System.Windows.Forms.Label();
            this.groupBoxDestidentificacao = new System.Windows.Forms.GroupBox();
            this.buttonBuscaDest = new System.Windows.Forms.Button();
            this.label77 = new System.Windows.Forms.Label();
            this.textBoxDestRazaoSocial = new System.Windows.Forms.TextBox();
            this.comboBoxDestTipoDoc = new System.Windows.Forms.ComboBox();
            this.maskedTextBoxDestCnpjCpf = new System.Windows.Forms.MaskedTextBox();
            this.labelDestRazaoSocial = new System.Windows.Forms.Label();
            this.textBoxDestSuframa = new System.Windows.Forms.TextBox();
            this.textBoxDestIE = new System.Windows.Forms.TextBox();
            this.textBoxDestFantasia = new System.Windows.Forms.TextBox();
            this.maskedTextBoxDestTel = new System.Windows.Forms.MaskedTextBox();
            this.labelDestFantasia = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.labelDestCnpjCpf = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.tabPageServicosImpostos = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.gridControlCompValorPrestServ = new DevExpress.XtraGrid.GridControl();
            this.gridViewCompValorPrestServ = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel7 = new System.Windows.Forms.Panel();
            this.textBoxCompNome = new System.Windows.Forms.TextBox();
            this.buttonIncluirServico = new System.Windows.Forms.Button();
            this.labelCompServico = new System.Windows.Forms.Label();
            this.NumericUpDownCompValor = new System.Windows.Forms.NumericUpDown();
            this.labelCompValor = new System.Windows.Forms.Label();
            this.panelTexServicos = new System.Windows.Forms.Panel();
            this.label55 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.numericUpDownImpValorIcms = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownImpReducaoBaseCalculoIcms = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownImpAliqIcms = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownImpBaseCalculoIcms = new System.Windows.Forms.NumericUpDown();
            this.panelImpostos = new System.Windows.Forms.Panel();
            this.labelImpostos = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.labelImpBaseCalculo = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.comboBoxSitTrib = new System.Windows.Forms.ComboBox();
            this.label104 = new System.Windows.Forms.Label();
            this.tabPageObs = new System.Windows.Forms.TabPage();
            this.textBoxObs = new System.Windows.Forms.RichTextBox();
            this.labelQtdCaracteresObs = new System.Windows.Forms.Label();
            this.panelObs = new System.Windows.Forms.Panel();
            this.labelObs = new System.Windows.Forms.Label();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.buttonCancelar = new System.Windows.Forms.Button();
            this.buttonEnviar = new System.Windows.Forms.Button();
            this.buttonSalvar = new System.Windows.Forms.Button();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonPreDacte = new System.Windows.Forms.Button();
            this.panelTotais = new System.Windows.Forms.Panel();
            this.numericUpDownTotBcIcms = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownTotValorIcms = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownVPrestTotal = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDownVPrestRec = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.panelTextTotais = new System.Windows.Forms.Panel();
            this.labelTotais = new System.Windows.Forms.Label();
            this.tabControlGeral.SuspendLayout();
            this.tabPageDados.SuspendLayout();
            this.tabControlDados.SuspendLayout();
            this.tabPageDadosCTe.SuspendLayout();
            this.panelDadosCTe.SuspendLayout();
            this.panelTextDadosCTe.SuspendLayout();
            this.groupBoxTerminoPrestacao.SuspendLayout();
            this.groupBoxInicioPrestacao.SuspendLayout();
            this.groupBoxLocal.SuspendLayout();
            this.tabPageCTeNormal.SuspendLayout();
            this.tabControlCTe.SuspendLayout();
            this.tabPageInfDocs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNFe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNFe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            this.panelCabGridProdutos.SuspendLayout();
            this.tabPageInfCarga.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlQtdCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewQtdCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.panelQtdCarga.SuspendLayout();
            this.panelProdPred.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCargaValor)).BeginInit();
            this.panelDadosCarga.SuspendLayout();
            this.panelRodoRNTRC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxRNTRC.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            this.tabPageEmitente.SuspendLayout();
            this.groupBoxEmitEnd.SuspendLayout();
            this.groupBoxEmitIdent.SuspendLayout();
            this.panelEmit.SuspendLayout();
            this.tabPageTomador.SuspendLayout();
            this.panelTomador.SuspendLayout();
            this.groupBoxTomadorEndereco.SuspendLayout();
            this.groupBoxTomadorIdentificacao.SuspendLayout();
            this.tabPageRemetente.SuspendLayout();
            this.panelRemete.SuspendLayout();
            this.groupBoxRemeEnd.SuspendLayout();
            this.groupBoxRemeIdentificacao.SuspendLayout();
            this.tabPageExpedidor.SuspendLayout();
            this.panelExpe.SuspendLayout();
            this.groupBoxExpeEnd.SuspendLayout();
            this.groupBoxExpeIdentificao.SuspendLayout();
            this.tabPageRecebedor.SuspendLayout();
            this.panelRece.SuspendLayout();
            this.groupBoxReceEnd.SuspendLayout();
            this.groupBoxRecebIdentificacao.SuspendLayout();
            this.tabPageDestinatario.SuspendLayout();
            this.panelDest.SuspendLayout();
            this.groupBoxDestEnd.SuspendLayout();
            this.groupBoxDestidentificacao.SuspendLayout();
            this.tabPageServicosImpostos.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCompValorPrestServ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCompValorPrestServ)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownCompValor)).BeginInit();
            this.panelTexServicos.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownImpValorIcms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownImpReducaoBaseCalculoIcms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownImpAliqIcms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownImpBaseCalculoIcms)).BeginInit();
            this.panelImpostos.SuspendLayout();
            this.tabPageObs.SuspendLayout();
            this.panelObs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panelTotais.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTotBcIcms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTotValorIcms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVPrestTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVPrestRec)).BeginInit();
            this.panelTextTotais.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlGeral
            // 
            this.tabControlGeral.Controls.Add(this.tabPageDados);
            this.tabControlGeral.Controls.Add(this.tabPageCTeNormal);
            this.tabControlGeral.Controls.Add(this.tabPageEmitente);
            this.tabControlGeral.Controls.Add(this.tabPageTomador);
            this.tabControlGeral.Controls.Add(this.tabPageRemetente);
            this.tabControlGeral.Controls.Add(this.tabPageExpedidor);
            this.tabControlGeral.Controls.Add(this.tabPageRecebedor);
            this.tabControlGeral.Controls.Add(this.tabPageDestinatario);
            this.tabControlGeral.Controls.Add(this.tabPageServicosImpostos);
            this.tabControlGeral.Controls.Add(this.tabPageObs);
            this.tabControlGeral.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControlGeral.Location = new System.Drawing.Point(5, 1);
            this.tabControlGeral.Margin = new System.Windows.Forms.Padding(4);
            this.tabControlGeral.Name = "tabControlGeral";
            this.tabControlGeral.SelectedIndex = 0;
            this.tabControlGeral.Size = new System.Drawing.Size(1303, 617);
            this.tabControlGeral.TabIndex = 0;
            // 
            // tabPageDados
            // 
            this.tabPageDados.Controls.Add(this.tabControlDados);
            this.tabPageDados.Location = new System.Drawing.Point(4, 31);
            this.tabPageDados.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageDados.Name = "tabPageDados";
            this.tabPageDados.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageDados.Size = new System.Drawing.Size(1295, 582);
            this.tabPageDados.TabIndex = 0;
            this.tabPageDados.Text = "Dados";
            this.tabPageDados.UseVisualStyleBackColor = true;
            // 
            // tabControlDados
            // 
            this.tabControlDados.Controls.Add(this.tabPageDadosCTe);
            this.tabControlDados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlDados.Location = new System.Drawing.Point(4, 4);
            this.tabControlDados.Margin = new System.Windows.Forms.Padding(4);
            this.tabControlDados.Name = "tabControlDados";
            this.tabControlDados.SelectedIndex = 0;
            this.tabControlDados.Size = new System.Drawing.Size(1287, 574);
            this.tabControlDados.TabIndex = 0;
            // 
            // tabPageDadosCTe
            // 
            this.tabPageDadosCTe.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageDadosCTe.Controls.Add(this.panelDadosCTe);
            this.tabPageDadosCTe.Controls.Add(this.groupBoxTerminoPrestacao);
            this.tabPageDadosCTe.Controls.Add(this.groupBoxInicioPrestacao);
            this.tabPageDadosCTe.Controls.Add(this.groupBoxLocal);
            this.tabPageDadosCTe.Location = new System.Drawing.Point(4, 31);
            this.tabPageDadosCTe.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageDadosCTe.Name = "tabPageDadosCTe";
            this.tabPageDadosCTe.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageDadosCTe.Size = new System.Drawing.Size(1279, 539);
            this.tabPageDadosCTe.TabIndex = 0;
            this.tabPageDadosCTe.Text = "Dados CT-e";
            // 
            // panelDadosCTe
            // 
            this.panelDadosCTe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDadosCTe.Controls.Add(this.labelCTeChave);
            this.panelDadosCTe.Controls.Add(this.textBoxChave);
            this.panelDadosCTe.Controls.Add(this.textBoxModelo);
            this.panelDadosCTe.Controls.Add(this.comboBoxFinalidadeEmissao);
            this.panelDadosCTe.Controls.Add(this.comboBoxTipoServico);
            this.panelDadosCTe.Controls.Add(this.textBoxSerie);
            this.panelDadosCTe.Controls.Add(this.textBoxNumero);
            this.panelDadosCTe.Controls.Add(this.comboBoxCFOP);
            this.panelDadosCTe.Controls.Add(this.comboBoxModal);
            this.panelDadosCTe.Controls.Add(this.dateTimePickerCTeDataHora);
            this.panelDadosCTe.Controls.Add(this.textBoxNatOp);
            this.panelDadosCTe.Controls.Add(this.labelDataHoraEmissao);
            this.panelDadosCTe.Controls.Add(this.labelModelo);
            this.panelDadosCTe.Controls.Add(this.labelCFOP);
            this.panelDadosCTe.Controls.Add(this.labelNatOperacao);
            this.panelDadosCTe.Controls.Add(this.labelModal);
            this.panelDadosCTe.Controls.Add(this.labelFinalidadeEmissao);
            this.panelDadosCTe.Controls.Add(this.labelSerie);
            this.panelDadosCTe.Controls.Add(this.labelNumero);
            this.panelDadosCTe.Controls.Add(this.labelTipoServico);
            this.panelDadosCTe.Controls.Add(this.panelTextDadosCTe);
            this.panelDadosCTe.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDadosCTe.Location = new System.Drawing.Point(4, 4);
            this.panelDadosCTe.Margin = new System.Windows.Forms.Padding(4);
            this.panelDadosCTe.Name = "panelDadosCTe";
            this.panelDadosCTe.Size = new System.Drawing.Size(1271, 307);
            this.panelDadosCTe.TabIndex = 92;
            // 
            // labelCTeChave
            // 
            this.labelCTeChave.AutoSize = true;
            this.labelCTeChave.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCTeChave.Location = new System.Drawing.Point(475, 64);
            this.labelCTeChave.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCTeChave.Name = "labelCTeChave";
            this.labelCTeChave.Size = new System.Drawing.Size(126, 21);
            this.labelCTeChave.TabIndex = 7;
            this.labelCTeChave.Text = "Chave de Acesso";
            // 
            // textBoxChave
            // 
            this.textBoxChave.Enabled = false;
            this.textBoxChave.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxChave.Location = new System.Drawing.Point(475, 89);
            this.textBoxChave.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxChave.Name = "textBoxChave";
            this.textBoxChave.Size = new System.Drawing.Size(472, 30);
            this.textBoxChave.TabIndex = 8;
            // 
            // textBoxModelo
            // 
            this.textBoxModelo.Enabled = false;
            this.textBoxModelo.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxModelo.Location = new System.Drawing.Point(117, 89);
            this.textBoxModelo.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxModelo.Name = "textBoxModelo";
            this.textBoxModelo.Size = new System.Drawing.Size(80, 30);
            this.textBoxModelo.TabIndex = 2;
            // 
            // comboBoxFinalidadeEmissao
            // 
            this.comboBoxFinalidadeEmissao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFinalidadeEmissao.Enabled = false;
            this.comboBoxFinalidadeEmissao.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxFinalidadeEmissao.FormattingEnabled = true;
            this.comboBoxFinalidadeEmissao.Location = new System.Drawing.Point(475, 218);
            this.comboBoxFinalidadeEmissao.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxFinalidadeEmissao.Name = "comboBoxFinalidadeEmissao";
            this.comboBoxFinalidadeEmissao.Size = new System.Drawing.Size(349, 30);
            this.comboBoxFinalidadeEmissao.TabIndex = 18;
            // 
            // comboBoxTipoServico
            // 
            this.comboBoxTipoServico.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipoServico.Enabled = false;
            this.comboBoxTipoServico.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxTipoServico.FormattingEnabled = true;
            this.comboBoxTipoServico.Location = new System.Drawing.Point(857, 218);
            this.comboBoxTipoServico.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxTipoServico.Name = "comboBoxTipoServico";
            this.comboBoxTipoServico.Size = new System.Drawing.Size(308, 30);
            this.comboBoxTipoServico.TabIndex = 20;
            // 
            // textBoxSerie
            // 
            this.textBoxSerie.Enabled = false;
            this.textBoxSerie.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSerie.Location = new System.Drawing.Point(207, 89);
            this.textBoxSerie.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxSerie.Name = "textBoxSerie";
            this.textBoxSerie.Size = new System.Drawing.Size(77, 30);
            this.textBoxSerie.TabIndex = 4;
            // 
            // textBoxNumero
            // 
            this.textBoxNumero.Enabled = false;
            this.textBoxNumero.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxNumero.Location = new System.Drawing.Point(293, 89);
            this.textBoxNumero.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxNumero.Name = "textBoxNumero";
            this.textBoxNumero.Size = new System.Drawing.Size(173, 30);
            this.textBoxNumero.TabIndex = 6;
            // 
            // comboBoxCFOP
            // 
            this.comboBoxCFOP.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxCFOP.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxCFOP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCFOP.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxCFOP.FormattingEnabled = true;
            this.comboBoxCFOP.Location = new System.Drawing.Point(117, 154);
            this.comboBoxCFOP.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxCFOP.Name = "comboBoxCFOP";
            this.comboBoxCFOP.Size = new System.Drawing.Size(80, 30);
            this.comboBoxCFOP.TabIndex = 12;
            // 
            // comboBoxModal
            // 
            this.comboBoxModal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxModal.Enabled = false;
            this.comboBoxModal.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxModal.FormattingEnabled = true;
            this.comboBoxModal.Location = new System.Drawing.Point(117, 218);
            this.comboBoxModal.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxModal.Name = "comboBoxModal";
            this.comboBoxModal.Size = new System.Drawing.Size(308, 30);
            this.comboBoxModal.TabIndex = 16;
            // 
            // dateTimePickerCTeDataHora
            // 
            this.dateTimePickerCTeDataHora.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePickerCTeDataHora.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerCTeDataHora.Location = new System.Drawing.Point(971, 89);
            this.dateTimePickerCTeDataHora.Margin = new System.Windows.Forms.Padding(4);
            this.dateTimePickerCTeDataHora.Name = "dateTimePickerCTeDataHora";
            this.dateTimePickerCTeDataHora.Size = new System.Drawing.Size(195, 30);
            this.dateTimePickerCTeDataHora.TabIndex = 10;
            // 
            // textBoxNatOp
            // 
            this.textBoxNatOp.Enabled = false;
            this.textBoxNatOp.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxNatOp.Location = new System.Drawing.Point(207, 154);
            this.textBoxNatOp.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxNatOp.Name = "textBoxNatOp";
            this.textBoxNatOp.Size = new System.Drawing.Size(959, 30);
            this.textBoxNatOp.TabIndex = 14;
            // 
            // labelDataHoraEmissao
            // 
            this.labelDataHoraEmissao.AutoSize = true;
            this.labelDataHoraEmissao.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDataHoraEmissao.Location = new System.Drawing.Point(967, 64);
            this.labelDataHoraEmissao.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelDataHoraEmissao.Name = "labelDataHoraEmissao";
            this.labelDataHoraEmissao.Size = new System.Drawing.Size(174, 21);
            this.labelDataHoraEmissao.TabIndex = 9;
            this.labelDataHoraEmissao.Text = "Data e Hora da Emissão";
            // 
            // labelModelo
            // 
            this.labelModelo.AutoSize = true;
            this.labelModelo.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelModelo.Location = new System.Drawing.Point(113, 64);
            this.labelModelo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelModelo.Name = "labelModelo";
            this.labelModelo.Size = new System.Drawing.Size(63, 21);
            this.labelModelo.TabIndex = 1;
            this.labelModelo.Text = "Modelo";
            // 
            // labelCFOP
            // 
            this.labelCFOP.AutoSize = true;
            this.labelCFOP.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCFOP.Location = new System.Drawing.Point(113, 129);
            this.labelCFOP.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCFOP.Name = "labelCFOP";
            this.labelCFOP.Size = new System.Drawing.Size(49, 21);
            this.labelCFOP.TabIndex = 11;
            this.labelCFOP.Text = "CFOP";
            // 
            // labelNatOperacao
            // 
            this.labelNatOperacao.AutoSize = true;
            this.labelNatOperacao.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNatOperacao.Location = new System.Drawing.Point(203, 129);
            this.labelNatOperacao.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelNatOperacao.Name = "labelNatOperacao";
            this.labelNatOperacao.Size = new System.Drawing.Size(162, 21);
            this.labelNatOperacao.TabIndex = 13;
            this.labelNatOperacao.Text = "Natureza da operação";
            // 
            // labelModal
            // 
            this.labelModal.AutoSize = true;
            this.labelModal.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelModal.Location = new System.Drawing.Point(113, 193);
            this.labelModal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelModal.Name = "labelModal";
            this.labelModal.Size = new System.Drawing.Size(54, 21);
            this.labelModal.TabIndex = 15;
            this.labelModal.Text = "Modal";
            // 
            // labelFinalidadeEmissao
            // 
            this.labelFinalidadeEmissao.AutoSize = true;
            this.labelFinalidadeEmissao.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFinalidadeEmissao.Location = new System.Drawing.Point(471, 193);
            this.labelFinalidadeEmissao.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelFinalidadeEmissao.Name = "labelFinalidadeEmissao";
            this.labelFinalidadeEmissao.Size = new System.Drawing.Size(142, 21);
            this.labelFinalidadeEmissao.TabIndex = 17;
            this.labelFinalidadeEmissao.Text = "Finalidade Emissão";
            // 
            // labelSerie
            // 
            this.labelSerie.AutoSize = true;
            this.labelSerie.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSerie.Location = new System.Drawing.Point(203, 64);
            this.labelSerie.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSerie.Name = "labelSerie";
            this.labelSerie.Size = new System.Drawing.Size(45, 21);
            this.labelSerie.TabIndex = 3;
            this.labelSerie.Text = "Série";
            // 
            // labelNumero
            // 
            this.labelNumero.AutoSize = true;
            this.labelNumero.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNumero.Location = new System.Drawing.Point(289, 64);
            this.labelNumero.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelNumero.Name = "labelNumero";
            this.labelNumero.Size = new System.Drawing.Size(68, 21);
            this.labelNumero.TabIndex = 5;
            this.labelNumero.Text = "Número";
            // 
            // labelTipoServico
            // 
            this.labelTipoServico.AutoSize = true;
            this.labelTipoServico.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipoServico.Location = new System.Drawing.Point(856, 193);
            this.labelTipoServico.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTipoServico.Name = "labelTipoServico";
            this.labelTipoServico.Size = new System.Drawing.Size(91, 21);
            this.labelTipoServico.TabIndex = 19;
            this.labelTipoServico.Text = "TipoServico";
            // 
            // panelTextDadosCTe
            // 
            this.panelTextDadosCTe.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.panelTextDadosCTe.Controls.Add(this.labelDadosCTe);
            this.panelTextDadosCTe.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTextDadosCTe.Location = new System.Drawing.Point(0, 0);
            this.panelTextDadosCTe.Margin = new System.Windows.Forms.Padding(0);
            this.panelTextDadosCTe.Name = "panelTextDadosCTe";
            this.panelTextDadosCTe.Padding = new System.Windows.Forms.Padding(4);
            this.panelTextDadosCTe.Size = new System.Drawing.Size(1269, 31);
            this.panelTextDadosCTe.TabIndex = 0;
            // 
            // labelDadosCTe
            // 
            this.labelDadosCTe.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelDadosCTe.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelDadosCTe.ForeColor = System.Drawing.Color.White;
            this.labelDadosCTe.Location = new System.Drawing.Point(4, 4);
            this.labelDadosCTe.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelDadosCTe.Name = "labelDadosCTe";
            this.labelDadosCTe.Size = new System.Drawing.Size(259, 23);
            this.labelDadosCTe.TabIndex = 0;
            this.labelDadosCTe.Text = "Dados CTe";
            this.labelDadosCTe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxTerminoPrestacao
            // 
            this.groupBoxTerminoPrestacao.Controls.Add(this.buttonTerminoPrestMuniciCTe);
            this.groupBoxTerminoPrestacao.Controls.Add(this.textBoxLocalTerminoPrestUFCTe);
            this.groupBoxTerminoPrestacao.Controls.Add(this.labelTerminoMunicipo);
            this.groupBoxTerminoPrestacao.Controls.Add(this.labelLocalTerminoUF);
            this.groupBoxTerminoPrestacao.Controls.Add(this.textBoxLocalTerminoPrestMuniciCTe);
            this.groupBoxTerminoPrestacao.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.groupBoxTerminoPrestacao.Location = new System.Drawing.Point(496, 319);
            this.groupBoxTerminoPrestacao.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxTerminoPrestacao.Name = "groupBoxTerminoPrestacao";
            this.groupBoxTerminoPrestacao.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxTerminoPrestacao.Size = new System.Drawing.Size(484, 96);
            this.groupBoxTerminoPrestacao.TabIndex = 2;
            this.groupBoxTerminoPrestacao.TabStop = false;
            this.groupBoxTerminoPrestacao.Text = "Local de término da prestação";
            // 
            // buttonTerminoPrestMuniciCTe
            // 
            this.buttonTerminoPrestMuniciCTe.BackColor = System.Drawing.Color.White;
            this.buttonTerminoPrestMuniciCTe.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonTerminoPrestMuniciCTe.BackgroundImage")));
            this.buttonTerminoPrestMuniciCTe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonTerminoPrestMuniciCTe.FlatAppearance.BorderSize = 0;
            this.buttonTerminoPrestMuniciCTe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonTerminoPrestMuniciCTe.Location = new System.Drawing.Point(357, 52);
            this.buttonTerminoPrestMuniciCTe.Margin = new System.Windows.Forms.Padding(4);
            this.buttonTerminoPrestMuniciCTe.Name = "buttonTerminoPrestMuniciCTe";
            this.buttonTerminoPrestMuniciCTe.Size = new System.Drawing.Size(41, 30);
            this.buttonTerminoPrestMuniciCTe.TabIndex = 2;
            this.buttonTerminoPrestMuniciCTe.UseVisualStyleBackColor = false;
            this.buttonTerminoPrestMuniciCTe.Click += new System.EventHandler(this.buttonTerminoPrestMuniciCTe_Click);
            // 
            // textBoxLocalTerminoPrestUFCTe
            // 
            this.textBoxLocalTerminoPrestUFCTe.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxLocalTerminoPrestUFCTe.Enabled = false;
            this.textBoxLocalTerminoPrestUFCTe.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxLocalTerminoPrestUFCTe.Location = new System.Drawing.Point(417, 50);
            this.textBoxLocalTerminoPrestUFCTe.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxLocalTerminoPrestUFCTe.Name = "textBoxLocalTerminoPrestUFCTe";
            this.textBoxLocalTerminoPrestUFCTe.Size = new System.Drawing.Size(51, 28);
            this.textBoxLocalTerminoPrestUFCTe.TabIndex = 4;
            // 
            // labelTerminoMunicipo
            // 
            this.labelTerminoMunicipo.AutoSize = true;
            this.labelTerminoMunicipo.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTerminoMunicipo.Location = new System.Drawing.Point(12, 26);
            this.labelTerminoMunicipo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTerminoMunicipo.Name = "labelTerminoMunicipo";
            this.labelTerminoMunicipo.Size = new System.Drawing.Size(79, 21);
            this.labelTerminoMunicipo.TabIndex = 0;
            this.labelTerminoMunicipo.Text = "Município";
            // 
            // labelLocalTerminoUF
            // 
            this.labelLocalTerminoUF.AutoSize = true;
            this.labelLocalTerminoUF.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLocalTerminoUF.Location = new System.Drawing.Point(413, 26);
            this.labelLocalTerminoUF.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLocalTerminoUF.Name = "labelLocalTerminoUF";
            this.labelLocalTerminoUF.Size = new System.Drawing.Size(29, 21);
            this.labelLocalTerminoUF.TabIndex = 3;
            this.labelLocalTerminoUF.Text = "UF";
            // 
            // textBoxLocalTerminoPrestMuniciCTe
            // 
            this.textBoxLocalTerminoPrestMuniciCTe.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxLocalTerminoPrestMuniciCTe.Enabled = false;
            this.textBoxLocalTerminoPrestMuniciCTe.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.textBoxLocalTerminoPrestMuniciCTe.Location = new System.Drawing.Point(16, 50);
            this.textBoxLocalTerminoPrestMuniciCTe.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxLocalTerminoPrestMuniciCTe.Name = "textBoxLocalTerminoPrestMuniciCTe";
            this.textBoxLocalTerminoPrestMuniciCTe.Size = new System.Drawing.Size(383, 30);
            this.textBoxLocalTerminoPrestMuniciCTe.TabIndex = 1;
            // 
            // groupBoxInicioPrestacao
            // 
            this.groupBoxInicioPrestacao.Controls.Add(this.textBoxLocalInicPrestUFCTe);
            this.groupBoxInicioPrestacao.Controls.Add(this.labelLocalInicioMunicipio);
            this.groupBoxInicioPrestacao.Controls.Add(this.labelLocalInicioUF);
            this.groupBoxInicioPrestacao.Controls.Add(this.buttonLocalInicPrestMuniciCTe);
            this.groupBoxInicioPrestacao.Controls.Add(this.textBoxLocalInicPrestMuniciCTe);
            this.groupBoxInicioPrestacao.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.groupBoxInicioPrestacao.Location = new System.Drawing.Point(4, 422);
            this.groupBoxInicioPrestacao.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxInicioPrestacao.Name = "groupBoxInicioPrestacao";
            this.groupBoxInicioPrestacao.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxInicioPrestacao.Size = new System.Drawing.Size(483, 96);
            this.groupBoxInicioPrestacao.TabIndex = 1;
            this.groupBoxInicioPrestacao.TabStop = false;
            this.groupBoxInicioPrestacao.Text = "Local de início da prestação";
            // 
            // textBoxLocalInicPrestUFCTe
            // 
            this.textBoxLocalInicPrestUFCTe.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxLocalInicPrestUFCTe.Enabled = false;
            this.textBoxLocalInicPrestUFCTe.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxLocalInicPrestUFCTe.Location = new System.Drawing.Point(416, 49);
            this.textBoxLocalInicPrestUFCTe.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxLocalInicPrestUFCTe.Name = "textBoxLocalInicPrestUFCTe";
            this.textBoxLocalInicPrestUFCTe.Size = new System.Drawing.Size(51, 28);
            this.textBoxLocalInicPrestUFCTe.TabIndex = 4;
            // 
            // labelLocalInicioMunicipio
            // 
            this.labelLocalInicioMunicipio.AutoSize = true;
            this.labelLocalInicioMunicipio.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLocalInicioMunicipio.Location = new System.Drawing.Point(12, 26);
            this.labelLocalInicioMunicipio.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLocalInicioMunicipio.Name = "labelLocalInicioMunicipio";
            this.labelLocalInicioMunicipio.Size = new System.Drawing.Size(79, 21);
            this.labelLocalInicioMunicipio.TabIndex = 0;
            this.labelLocalInicioMunicipio.Text = "Município";
            // 
            // labelLocalInicioUF
            // 
            this.labelLocalInicioUF.AutoSize = true;
            this.labelLocalInicioUF.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLocalInicioUF.Location = new System.Drawing.Point(412, 26);
            this.labelLocalInicioUF.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLocalInicioUF.Name = "labelLocalInicioUF";
            this.labelLocalInicioUF.Size = new System.Drawing.Size(29, 21);
            this.labelLocalInicioUF.TabIndex = 3;
            this.labelLocalInicioUF.Text = "UF";
            // 
            // buttonLocalInicPrestMuniciCTe
            // 
            this.buttonLocalInicPrestMuniciCTe.BackColor = System.Drawing.Color.White;
            this.buttonLocalInicPrestMuniciCTe.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonLocalInicPrestMuniciCTe.BackgroundImage")));
            this.buttonLocalInicPrestMuniciCTe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonLocalInicPrestMuniciCTe.FlatAppearance.BorderSize = 0;
            this.buttonLocalInicPrestMuniciCTe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLocalInicPrestMuniciCTe.Location = new System.Drawing.Point(359, 52);
            this.buttonLocalInicPrestMuniciCTe.Margin = new System.Windows.Forms.Padding(4);
            this.buttonLocalInicPrestMuniciCTe.Name = "buttonLocalInicPrestMuniciCTe";
            this.buttonLocalInicPrestMuniciCTe.Size = new System.Drawing.Size(39, 30);
            this.buttonLocalInicPrestMuniciCTe.TabIndex = 2;
            this.buttonLocalInicPrestMuniciCTe.UseVisualStyleBackColor = false;
            this.buttonLocalInicPrestMuniciCTe.Click += new System.EventHandler(this.buttonLocalInicPrestMuniciCTe_Click);
            // 
            // textBoxLocalInicPrestMuniciCTe
            // 
            this.textBoxLocalInicPrestMuniciCTe.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxLocalInicPrestMuniciCTe.Enabled = false;
            this.textBoxLocalInicPrestMuniciCTe.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.textBoxLocalInicPrestMuniciCTe.Location = new System.Drawing.Point(16, 50);
            this.textBoxLocalInicPrestMuniciCTe.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxLocalInicPrestMuniciCTe.Name = "textBoxLocalInicPrestMuniciCTe";
            this.textBoxLocalInicPrestMuniciCTe.Size = new System.Drawing.Size(381, 30);
            this.textBoxLocalInicPrestMuniciCTe.TabIndex = 1;
            // 
            // groupBoxLocal
            // 
            this.groupBoxLocal.Controls.Add(this.textBoxLocalEmissUFCTe);
            this.groupBoxLocal.Controls.Add(this.labelMunicipioEmissao);
            this.groupBoxLocal.Controls.Add(this.buttonLocalEmissMuniciCTe);
            this.groupBoxLocal.Controls.Add(this.textBoxLocalEmissMuniciCTe);
            this.groupBoxLocal.Controls.Add(this.labelUFemissao);
            this.groupBoxLocal.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.groupBoxLocal.Location = new System.Drawing.Point(4, 319);
            this.groupBoxLocal.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxLocal.Name = "groupBoxLocal";
            this.groupBoxLocal.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxLocal.Size = new System.Drawing.Size(484, 96);
            this.groupBoxLocal.TabIndex = 0;
            this.groupBoxLocal.TabStop = false;
            this.groupBoxLocal.Text = "Local de emissão do CT-e";
            // 
            // textBoxLocalEmissUFCTe
            // 
            this.textBoxLocalEmissUFCTe.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxLocalEmissUFCTe.Enabled = false;
            this.textBoxLocalEmissUFCTe.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.textBoxLocalEmissUFCTe.Location = new System.Drawing.Point(417, 48);
            this.textBoxLocalEmissUFCTe.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxLocalEmissUFCTe.Name = "textBoxLocalEmissUFCTe";
            this.textBoxLocalEmissUFCTe.Size = new System.Drawing.Size(51, 28);
            this.textBoxLocalEmissUFCTe.TabIndex = 4;
            // 
            // labelMunicipioEmissao
            // 
            this.labelMunicipioEmissao.AutoSize = true;
            this.labelMunicipioEmissao.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMunicipioEmissao.Location = new System.Drawing.Point(13, 23);
            this.labelMunicipioEmissao.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelMunicipioEmissao.Name = "labelMunicipioEmissao";
            this.labelMunicipioEmissao.Size = new System.Drawing.Size(79, 21);
            this.labelMunicipioEmissao.TabIndex = 0;
            this.labelMunicipioEmissao.Text = "Município";
            // 
            // buttonLocalEmissMuniciCTe
            // 
            this.buttonLocalEmissMuniciCTe.BackColor = System.Drawing.Color.White;
            this.buttonLocalEmissMuniciCTe.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonLocalEmissMuniciCTe.BackgroundImage")));
            this.buttonLocalEmissMuniciCTe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonLocalEmissMuniciCTe.FlatAppearance.BorderSize = 0;
            this.buttonLocalEmissMuniciCTe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLocalEmissMuniciCTe.Location = new System.Drawing.Point(359, 49);
            this.buttonLocalEmissMuniciCTe.Margin = new System.Windows.Forms.Padding(4);
            this.buttonLocalEmissMuniciCTe.Name = "buttonLocalEmissMuniciCTe";
            this.buttonLocalEmissMuniciCTe.Size = new System.Drawing.Size(40, 30);
            this.buttonLocalEmissMuniciCTe.TabIndex = 2;
            this.buttonLocalEmissMuniciCTe.UseVisualStyleBackColor = false;
            this.buttonLocalEmissMuniciCTe.Click += new System.EventHandler(this.buttonLocalEmissMuniciCTe_Click);
            // 
            // textBoxLocalEmissMuniciCTe
            // 
            this.textBoxLocalEmissMuniciCTe.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxLocalEmissMuniciCTe.Enabled = false;
            this.textBoxLocalEmissMuniciCTe.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.textBoxLocalEmissMuniciCTe.Location = new System.Drawing.Point(17, 48);
            this.textBoxLocalEmissMuniciCTe.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxLocalEmissMuniciCTe.Name = "textBoxLocalEmissMuniciCTe";
            this.textBoxLocalEmissMuniciCTe.Size = new System.Drawing.Size(381, 30);
            this.textBoxLocalEmissMuniciCTe.TabIndex = 1;
            // 
            // labelUFemissao
            // 
            this.labelUFemissao.AutoSize = true;
            this.labelUFemissao.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUFemissao.Location = new System.Drawing.Point(413, 23);
            this.labelUFemissao.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelUFemissao.Name = "labelUFemissao";
            this.labelUFemissao.Size = new System.Drawing.Size(29, 21);
            this.labelUFemissao.TabIndex = 3;
            this.labelUFemissao.Text = "UF";
            // 
            // tabPageCTeNormal
            // 
            this.tabPageCTeNormal.Controls.Add(this.tabControlCTe);
            this.tabPageCTeNormal.Controls.Add(this.panelRodoRNTRC);
            this.tabPageCTeNormal.Controls.Add(this.panel2);
            this.tabPageCTeNormal.Location = new System.Drawing.Point(4, 31);
            this.tabPageCTeNormal.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageCTeNormal.Name = "tabPageCTeNormal";
            this.tabPageCTeNormal.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageCTeNormal.Size = new System.Drawing.Size(1295, 582);
            this.tabPageCTeNormal.TabIndex = 8;
            this.tabPageCTeNormal.Text = "CT-e Normal";
            this.tabPageCTeNormal.UseVisualStyleBackColor = true;
            // 
            // tabControlCTe
            // 
            this.tabControlCTe.Controls.Add(this.tabPageInfDocs);
            this.tabControlCTe.Controls.Add(this.tabPageInfCarga);
            this.tabControlCTe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlCTe.Location = new System.Drawing.Point(4, 117);
            this.tabControlCTe.Margin = new System.Windows.Forms.Padding(4);
            this.tabControlCTe.Name = "tabControlCTe";
            this.tabControlCTe.SelectedIndex = 0;
            this.tabControlCTe.Size = new System.Drawing.Size(1287, 461);
            this.tabControlCTe.TabIndex = 0;
            // 
            // tabPageInfDocs
            // 
            this.tabPageInfDocs.Controls.Add(this.gridControlNFe);
            this.tabPageInfDocs.Controls.Add(this.panelCabGridProdutos);
            this.tabPageInfDocs.Location = new System.Drawing.Point(4, 31);
            this.tabPageInfDocs.Margin = new System.Windows.Forms.Padding(4);
            this.tabPageInfDocs.Name = "tabPageInfDocs";
            this.tabPageInfDocs.Padding = new System.Windows.Forms.Padding(4);
            this.tabPageInfDocs.Size = new System.Drawing.Size(1279, 426);
            this.tabPageInfDocs.TabIndex = 1;
            this.tabPageInfDocs.Text = "Inf. Documentos";
            this.tabPageInfDocs.UseVisualStyleBackColor = true;
            // 
            // gridControlNFe
            // 
            this.gridControlNFe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
