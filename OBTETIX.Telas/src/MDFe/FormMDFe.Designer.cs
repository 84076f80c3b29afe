namespace OBTETIX.Telas.MDFe
{
    partial class FormMDFe
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControlInfAdicionais = new System.Windows.Forms.TabControl();
            this.tabPageDados = new System.Windows.Forms.TabPage();
            this.tabControlDados = new System.Windows.Forms.TabControl();
            this.tabPageDadosMDFe = new System.Windows.Forms.TabPage();
            this.panelMDFe = new System.Windows.Forms.Panel();
            this.textBoxChave = new System.Windows.Forms.TextBox();
            this.comboBoxFormaEmissao = new System.Windows.Forms.ComboBox();
            this.textBoxModelo = new System.Windows.Forms.TextBox();
            this.textBoxSerie = new System.Windows.Forms.TextBox();
            this.textBoxNumero = new System.Windows.Forms.TextBox();
            this.comboBoxUF = new System.Windows.Forms.ComboBox();
            this.comboBoxTipoDoTransportador = new System.Windows.Forms.ComboBox();
            this.comboBoxTipoEmitente = new System.Windows.Forms.ComboBox();
            this.comboBoxModal = new System.Windows.Forms.ComboBox();
            this.dateTimePickerDataHora = new System.Windows.Forms.DateTimePicker();
            this.labelChave = new System.Windows.Forms.Label();
            this.labelDataHoraEmissao = new System.Windows.Forms.Label();
            this.labelModelo = new System.Windows.Forms.Label();
            this.labelFormaEmissao = new System.Windows.Forms.Label();
            this.labelTipoTransportador = new System.Windows.Forms.Label();
            this.labelMDFeUF = new System.Windows.Forms.Label();
            this.labelTipoEmitente = new System.Windows.Forms.Label();
            this.labelModalidade = new System.Windows.Forms.Label();
            this.labelSerie = new System.Windows.Forms.Label();
            this.labelNumero = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.gridControlMunCarregamento = new DevExpress.XtraGrid.GridControl();
            this.gridViewMunCarregamento = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.buttonIncluirMunicipioCarregamento = new System.Windows.Forms.Button();
            this.textBoxLocalEmissUFCTe = new System.Windows.Forms.TextBox();
            this.labelMunicipioCarregamento = new System.Windows.Forms.Label();
            this.buttonInclurLocalCarreg = new System.Windows.Forms.Button();
            this.textBoxLocalEmissMuniciCTe = new System.Windows.Forms.TextBox();
            this.labelUFCarregamento = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.label21 = new System.Windows.Forms.Label();
            this.labelNenhumMunicipio = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.gridControlUFPercurso = new DevExpress.XtraGrid.GridControl();
            this.gridViewUFPercurso = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.buttonAddPercurspUF = new System.Windows.Forms.Button();
            this.comboBoxUFPercurso = new System.Windows.Forms.ComboBox();
            this.labelUFPercurso = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.labelUFsPercurso = new System.Windows.Forms.Label();
            this.labelNenhumUFPercursoAdicionado = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.labelUFDescarregamento = new System.Windows.Forms.Label();
            this.panelLocalDescarre = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.comboBoxUFDescarregamento = new System.Windows.Forms.ComboBox();
            this.tabPageEmitente = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ButtonEmitentePesquisarMunicipio = new System.Windows.Forms.Button();
            this.textBoxEmitenteEndLogradouro = new System.Windows.Forms.TextBox();
            this.textBoxEmitenteEndCidade = new System.Windows.Forms.TextBox();
            this.LabelLogradouro = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxEmitenteEndUF = new System.Windows.Forms.TextBox();
            this.labelEmail = new System.Windows.Forms.Label();
            this.LabelBairro = new System.Windows.Forms.Label();
            this.textBoxEmitenteEndNumero = new System.Windows.Forms.TextBox();
            this.LabelCidade = new System.Windows.Forms.Label();
            this.textBoxEmitenteEmail = new System.Windows.Forms.TextBox();
            this.textBoxEmitenteEndBairro = new System.Windows.Forms.TextBox();
            this.LabelUF = new System.Windows.Forms.Label();
            this.maskedTextBoxEmitenteEndCEP = new System.Windows.Forms.MaskedTextBox();
            this.LabelCEP = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.maskedTextBoxEmitenteTelefone = new System.Windows.Forms.MaskedTextBox();
            this.LabelTelefone = new System.Windows.Forms.Label();
            this.LabelCadastrarComCertificado = new System.Windows.Forms.Label();
            this.maskedTextBoxEmitenteCNPJ = new System.Windows.Forms.MaskedTextBox();
            this.textBoxEmitenteRazaoSocial = new System.Windows.Forms.TextBox();
            this.LabelRazaoSocial = new System.Windows.Forms.Label();
            this.textBoxEmitenteFantasia = new System.Windows.Forms.TextBox();
            this.LabelNomeFantasia = new System.Windows.Forms.Label();
            this.LabelEmitCNPJ = new System.Windows.Forms.Label();
            this.textBoxEmitenteInscricaoEstadual = new System.Windows.Forms.TextBox();
            this.LabelInscricaoEstadual = new System.Windows.Forms.Label();
            this.tabPageRodoviario = new System.Windows.Forms.TabPage();
            this.tabControlRodoviario = new System.Windows.Forms.TabControl();
            this.tabPageVeiculoDeTracao = new System.Windows.Forms.TabPage();
            this.panelCondutores = new System.Windows.Forms.Panel();
            this.buttonIncluirCondutor = new System.Windows.Forms.Button();
            this.panelCondutor = new System.Windows.Forms.Panel();
            this.labelCondutor = new System.Windows.Forms.Label();
            this.buttonIncluirCondutores = new System.Windows.Forms.Button();
            this.maskedTextBoxCondutorCPF = new System.Windows.Forms.MaskedTextBox();
            this.gridControlCondutores = new DevExpress.XtraGrid.GridControl();
            this.gridViewCondutores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.textBoxCondutorNome = new System.Windows.Forms.TextBox();
            this.labelCondutorCpf = new System.Windows.Forms.Label();
            this.labelCondutorNome = new System.Windows.Forms.Label();
            this.labelNenhumCondutorAdicionado = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panelVeiculoProp = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBoxPropTipoPessoa = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.labelPropCnpjCpf = new System.Windows.Forms.Label();
            this.maskedTextBoxProprCnpjCpf = new System.Windows.Forms.MaskedTextBox();
            this.checkBoxPropNaoEmit = new System.Windows.Forms.CheckBox();
            this.textBoxPropIE = new System.Windows.Forms.TextBox();
            this.labelPropIE = new System.Windows.Forms.Label();
            this.textBoxPropNome = new System.Windows.Forms.TextBox();
            this.labelPropNome = new System.Windows.Forms.Label();
            this.textBoxPropRNTRC = new System.Windows.Forms.TextBox();
            this.labelPropRntrc = new System.Windows.Forms.Label();
            this.comboBoxPropTipo = new System.Windows.Forms.ComboBox();
            this.labelTipoProp = new System.Windows.Forms.Label();
            this.comboBoxPropUF = new System.Windows.Forms.ComboBox();
            this.labelPropUf = new System.Windows.Forms.Label();
            this.panelVeicTracao = new System.Windows.Forms.Panel();
            this.buttonBuscarVeiculo = new System.Windows.Forms.Button();
            this.textBoxRenavam = new DevExpress.XtraEditors.TextEdit();
            this.panelVeicTracaoText = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.numericUpDownTara = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCapacM3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCapaKG = new System.Windows.Forms.NumericUpDown();
            this.comboBoxTpCar = new System.Windows.Forms.ComboBox();
            this.comboBoxTpRod = new System.Windows.Forms.ComboBox();
            this.comboBoxVeicTracaoUF = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.labelCapacM3 = new System.Windows.Forms.Label();
            this.labelCapacKG = new System.Windows.Forms.Label();
            this.labelRenavam = new System.Windows.Forms.Label();
            this.labelTara = new System.Windows.Forms.Label();
            this.labelPlaca = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelCodIntVeic = new System.Windows.Forms.Label();
            this.textBoxPlaca = new System.Windows.Forms.TextBox();
            this.textBoxCodigoInternoVeiculo = new System.Windows.Forms.TextBox();
            this.textBoxCodAgendDoPorto = new System.Windows.Forms.TextBox();
            this.textBoxRNTRC = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.labelRNTRC = new System.Windows.Forms.Label();
            this.tabPageANTT = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelAntt = new System.Windows.Forms.TableLayoutPanel();
            this.panelCiot = new System.Windows.Forms.Panel();
            this.gridControlCiot = new DevExpress.XtraGrid.GridControl();
            this.gridViewCiot = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNenhumCIOTAdicionado = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.textBoxCiot = new System.Windows.Forms.TextBox();
            this.buttonIncluirCiot = new System.Windows.Forms.Button();
            this.comboBoxCiotTipoPessoa = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.labelCiotCnpjCpf = new System.Windows.Forms.Label();
            this.maskedTextBoxCiotCnpjCpf = new System.Windows.Forms.MaskedTextBox();
            this.labelCIOT = new System.Windows.Forms.Label();
            this.panelCiotText = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.panelContratante = new System.Windows.Forms.Panel();
            this.gridControlContratantes = new DevExpress.XtraGrid.GridControl();
            this.gridViewContratantes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNenhumContratanteAdicionado = new System.Windows.Forms.Label();
            this.panelIncluirContratante = new System.Windows.Forms.Panel();
            this.buttonIncluirContratante = new System.Windows.Forms.Button();
            this.comboBoxContratanteTipoPessoa = new System.Windows.Forms.ComboBox();
            this.LabelTipo = new System.Windows.Forms.Label();
            this.labelContratanteCNPJ_CPF = new System.Windows.Forms.Label();
            this.maskedTextBoxContratanteCnpjCpf = new System.Windows.Forms.MaskedTextBox();
            this.panelCoontratanteText = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.panelPedagio = new System.Windows.Forms.Panel();
            this.gridControlPedagio = new DevExpress.XtraGrid.GridControl();
            this.gridViewPedagio = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView10 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel7 = new System.Windows.Forms.Panel();
            this.textBoxPedagioNumComrpovante = new System.Windows.Forms.TextBox();
            this.buttonIncluirValePedagio = new System.Windows.Forms.Button();
            this.comboBoxPedagioTipoPessoa = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.labelPedagioCnpjCpfResponsavel = new System.Windows.Forms.Label();
            this.labelPedagioValor = new System.Windows.Forms.Label();
            this.labelPedagioNumComprovante = new System.Windows.Forms.Label();
            this.labelPedagioCnpjForn = new System.Windows.Forms.Label();
            this.numericUpDownPedagioValor = new System.Windows.Forms.NumericUpDown();
            this.maskedTextBoxPedagioCpjCpfResponsavel = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBoxPedagioFornecedora = new System.Windows.Forms.MaskedTextBox();
            this.panelPedagioText = new System.Windows.Forms.Panel();
            this.labelPedagio = new System.Windows.Forms.Label();
            this.labelNenhumValePegadio = new System.Windows.Forms.Label();
            this.tabPageReboque = new System.Windows.Forms.TabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.gridControlReboque = new DevExpress.XtraGrid.GridControl();
            this.gridViewReboque = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelReboqueText = new System.Windows.Forms.Panel();
            this.labelReboqueText = new System.Windows.Forms.Label();
            this.buttonIncluirReboque = new System.Windows.Forms.Button();
            this.labelNenhumReboqueAdicionado = new System.Windows.Forms.Label();
            this.tabInfDocs = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonAddChaveCTe = new System.Windows.Forms.Button();
            this.textBoxChaveCTe = new System.Windows.Forms.TextBox();
            this.labelChaveCTe = new System.Windows.Forms.Label();
            this.buttonBuscarCTe = new System.Windows.Forms.Button();
            this.panelCabGridProdutos = new System.Windows.Forms.Panel();
            this.buttonAddChaveNFe = new System.Windows.Forms.Button();
            this.buttonBuscarNFe = new System.Windows.Forms.Button();
            this.textBoxChaveNFe = new System.Windows.Forms.TextBox();
            this.labelChaveNFe = new System.Windows.Forms.Label();
            this.panelMunicipiosCarre = new System.Windows.Forms.Panel();
            this.gridControlMunDescarre = new DevExpress.XtraGrid.GridControl();
            this.gridViewMunDescarre = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.buttonAddMunDesc = new System.Windows.Forms.Button();
            this.labelMunDescar = new System.Windows.Forms.Label();
            this.labelNenhumMunicipioAdicionado = new System.Windows.Forms.Label();
            this.panelNFe = new System.Windows.Forms.Panel();
            this.gridControlNFe = new DevExpress.XtraGrid.GridControl();
            this.gridViewNFe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView11 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNenhumaNFeAdicionada = new System.Windows.Forms.Label();
            this.panelCTe = new System.Windows.Forms.Panel();
            this.gridControlCTe = new DevExpress.XtraGrid.GridControl();
            this.gridViewCTe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView12 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNenhumaCTeAdicionada = new System.Windows.Forms.Label();
            this.tabPageInfSegCarga = new System.Windows.Forms.TabPage();
            this.panelInfSeguro = new System.Windows.Forms.Panel();
            this.gridControlInfSegCarga = new DevExpress.XtraGrid.GridControl();
            this.gridViewInfSegCarga = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelInfSeg = new System.Windows.Forms.Panel();
            this.labelNumApolice = new System.Windows.Forms.Label();
            this.textBoxNumeroApolice = new System.Windows.Forms.TextBox();
            this.maskedTextBoxCnpjSeguradora = new System.Windows.Forms.MaskedTextBox();
            this.labelCnpjSeguradora = new System.Windows.Forms.Label();
            this.buttonBuscarInfSeguro = new System.Windows.Forms.Button();
            this.buttonAddSeguro = new System.Windows.Forms.Button();
            this.buttonAddAverberacao = new System.Windows.Forms.Button();
            this.gridControlAverbacao = new DevExpress.XtraGrid.GridControl();
            this.gridViewAverbacao = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNumeroAverberacao = new System.Windows.Forms.Label();
            this.textBoxNumAverberacao = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.comboBoxSeguroTipoPessoa = new System.Windows.Forms.ComboBox();
            this.maskedTextBoxCnpjCpf = new System.Windows.Forms.MaskedTextBox();
            this.labelSeguroCNPJ_CPF_Resp = new System.Windows.Forms.Label();
            this.LabelNomeSeguradora = new System.Windows.Forms.Label();
            this.TxtBoxNomeSeguradora = new System.Windows.Forms.TextBox();
            this.comboBoxRespSeg = new System.Windows.Forms.ComboBox();
            this.labelRespSeg = new System.Windows.Forms.Label();
            this.labelNenhumaAverbacaoAdicionada = new System.Windows.Forms.Label();
            this.panelAddInfSeguro = new System.Windows.Forms.Panel();
            this.labelInforSegCarga = new System.Windows.Forms.Label();
            this.labelNenhumSeguroAdicionado = new System.Windows.Forms.Label();
            this.tabPageServicosImpostos = new System.Windows.Forms.TabPage();
            this.panel19 = new System.Windows.Forms.Panel();
            this.gridControlAutXml = new DevExpress.XtraGrid.GridControl();
            this.gridViewAutXml = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.comboBoxAutTipoPessoa = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.labelAutCnpjCpf = new System.Windows.Forms.Label();
            this.maskedTextBoxAutCnpjCpf = new System.Windows.Forms.MaskedTextBox();
            this.panel20 = new System.Windows.Forms.Panel();
            this.label25 = new System.Windows.Forms.Label();
            this.buttonIncluirAutXml = new System.Windows.Forms.Button();
            this.labelNenhumAutorizadoAdicionado = new System.Windows.Forms.Label();
            this.panelLacre = new System.Windows.Forms.Panel();
            this.gridControlLacre = new DevExpress.XtraGrid.GridControl();
            this.gridViewLacre = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel18 = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.buttonAddLacre = new System.Windows.Forms.Button();
            this.textBoxLacre = new System.Windows.Forms.TextBox();
            this.labelLacre = new System.Windows.Forms.Label();
            this.labelNenhumLacreAdicionado = new System.Windows.Forms.Label();
            this.panelTotais = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.comboBoxUnMedMercadoria = new System.Windows.Forms.ComboBox();
            this.numericUpDownPesoBrutoTotal = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownValorTotalMercadoria = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownQtdTotal1a = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownQtdTotalNfe = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownQtdTotalCTe = new System.Windows.Forms.NumericUpDown();
            this.label115 = new System.Windows.Forms.Label();
            this.label110 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.label113 = new System.Windows.Forms.Label();
            this.label114 = new System.Windows.Forms.Label();
            this.tabPageInfAdic = new System.Windows.Forms.TabPage();
            this.panelInfoObs = new System.Windows.Forms.Panel();
            this.labelQtdCaracteresInfoAdic = new System.Windows.Forms.Label();
            this.labelInfoobs = new System.Windows.Forms.Label();
            this.textBoxInfAdicContrib = new System.Windows.Forms.TextBox();
            this.buttonCancelar = new System.Windows.Forms.Button();
            this.buttonEnviar = new System.Windows.Forms.Button();
            this.buttonSalvar = new System.Windows.Forms.Button();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.buttonPreDaMdfe = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabPageProdPred = new System.Windows.Forms.TabPage();
            this.panelProdPred = new System.Windows.Forms.Panel();
            this.panelInfoProdPred = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelInfoProdPred = new System.Windows.Forms.Label();
            this.comboBoxTpCarga = new System.Windows.Forms.ComboBox();
            this.labelTipoCarga = new System.Windows.Forms.Label();
            this.labelEanProd = new System.Windows.Forms.Label();
            this.textBoxEAN = new System.Windows.Forms.TextBox();
            this.labelNCM = new System.Windows.Forms.Label();
            this.textBoxNCM = new System.Windows.Forms.TextBox();
            this.textBoxXProd = new System.Windows.Forms.TextBox();
            this.labelxProd = new System.Windows.Forms.Label();
            this.groupBoxInfLotacao = new System.Windows.Forms.GroupBox();
            this.labelCepCarregamento = new System.Windows.Forms.Label();
            this.labelCepDescarregamento = new System.Windows.Forms.Label();
            this.textBoxCEPCarregamento = new System.Windows.Forms.MaskedTextBox();
            this.textBoxCEPDescarramento = new System.Windows.Forms.MaskedTextBox();
            this.tabControlInfAdicionais.SuspendLayout();
            this.tabPageDados.SuspendLayout();
            this.tabControlDados.SuspendLayout();
            this.tabPageDadosMDFe.SuspendLayout();
            this.panelMDFe.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMunCarregamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMunCarregamento)).BeginInit();
            this.panel14.SuspendLayout();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUFPercurso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUFPercurso)).BeginInit();
            this.panel12.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panelLocalDescarre.SuspendLayout();
            this.tabPageEmitente.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPageRodoviario.SuspendLayout();
            this.tabControlRodoviario.SuspendLayout();
            this.tabPageVeiculoDeTracao.SuspendLayout();
            this.panelCondutores.SuspendLayout();
            this.panelCondutor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCondutores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCondutores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).BeginInit();
            this.panel6.SuspendLayout();
            this.panelVeiculoProp.SuspendLayout();
            this.panelVeicTracao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxRenavam.Properties)).BeginInit();
            this.panelVeicTracaoText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTara)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCapacM3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCapaKG)).BeginInit();
            this.tabPageANTT.SuspendLayout();
            this.tableLayoutPanelAntt.SuspendLayout();
            this.panelCiot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCiot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCiot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            this.panel9.SuspendLayout();
            this.panelCiotText.SuspendLayout();
            this.panelContratante.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlContratantes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewContratantes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            this.panelIncluirContratante.SuspendLayout();
            this.panelCoontratanteText.SuspendLayout();
            this.panelPedagio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPedagio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPedagio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPedagioValor)).BeginInit();
            this.panelPedagioText.SuspendLayout();
            this.tabPageReboque.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReboque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReboque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            this.panelReboqueText.SuspendLayout();
            this.tabInfDocs.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelCabGridProdutos.SuspendLayout();
            this.panelMunicipiosCarre.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMunDescarre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMunDescarre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panelNFe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNFe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNFe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).BeginInit();
            this.panelCTe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCTe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCTe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).BeginInit();
            this.tabPageInfSegCarga.SuspendLayout();
            this.panelInfSeguro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfSegCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfSegCarga)).BeginInit();
            this.panelInfSeg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAverbacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAverbacao)).BeginInit();
            this.panelAddInfSeguro.SuspendLayout();
            this.tabPageServicosImpostos.SuspendLayout();
            this.panel19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAutXml)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAutXml)).BeginInit();
            this.panel20.SuspendLayout();
            this.panelLacre.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLacre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLacre)).BeginInit();
            this.panel18.SuspendLayout();
            this.panelTotais.SuspendLayout();
            this.panel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPesoBrutoTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValorTotalMercadoria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQtdTotal1a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQtdTotalNfe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQtdTotalCTe)).BeginInit();
            this.tabPageInfAdic.SuspendLayout();
            this.panelInfoObs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.tabPageProdPred.SuspendLayout();
            this.panelProdPred.SuspendLayout();
            this.panelInfoProdPred.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBoxInfLotacao.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlInfAdicionais
            // 
            this.tabControlInfAdicionais.Controls.Add(this.tabPageDados);
            this.tabControlInfAdicionais.Controls.Add(this.tabPageEmitente);
            this.tabControlInfAdicionais.Controls.Add(this.tabPageRodoviario);
            this.tabControlInfAdicionais.Controls.Add(this.tabInfDocs);
            this.tabControlInfAdicionais.Controls.Add(this.tabPageInfSegCarga);
            this.tabControlInfAdicionais.Controls.Add(this.tabPageProdPred);
            this.tabControlInfAdicionais.Controls.Add(this.tabPageServicosImpostos);
            this.tabControlInfAdicionais.Controls.Add(this.tabPageInfAdic);
            this.tabControlInfAdicionais.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControlInfAdicionais.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControlInfAdicionais.Location = new System.Drawing.Point(0, 0);
            this.tabControlInfAdicionais.Name = "tabControlInfAdicionais";
            this.tabControlInfAdicionais.SelectedIndex = 0;
            this.tabControlInfAdicionais.Size = new System.Drawing.Size(984, 605);
            this.tabControlInfAdicionais.TabIndex = 0;
            // 
            // tabPageDados
            // 
            this.tabPageDados.Controls.Add(this.tabControlDados);
            this.tabPageDados.Location = new System.Drawing.Point(4, 26);
            this.tabPageDados.Name = "tabPageDados";
            this.tabPageDados.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDados.Size = new System.Drawing.Size(976, 575);
            this.tabPageDados.TabIndex = 0;
            this.tabPageDados.Text = "Dados";
            this.tabPageDados.UseVisualStyleBackColor = true;
            // 
            // tabControlDados
            // 
            this.tabControlDados.Controls.Add(this.tabPageDadosMDFe);
            this.tabControlDados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlDados.Location = new System.Drawing.Point(3, 3);
            this.tabControlDados.Name = "tabControlDados";
            this.tabControlDados.SelectedIndex = 0;
            this.tabControlDados.Size = new System.Drawing.Size(970, 569);
            this.tabControlDados.TabIndex = 0;
            // 
            // tabPageDadosMDFe
            // 
            this.tabPageDadosMDFe.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageDadosMDFe.Controls.Add(this.panelMDFe);
            this.tabPageDadosMDFe.Controls.Add(this.panel13);
            this.tabPageDadosMDFe.Controls.Add(this.panel11);
            this.tabPageDadosMDFe.Controls.Add(this.panel10);
            this.tabPageDadosMDFe.Location = new System.Drawing.Point(4, 26);
            this.tabPageDadosMDFe.Name = "tabPageDadosMDFe";
            this.tabPageDadosMDFe.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDadosMDFe.Size = new System.Drawing.Size(962, 539);
            this.tabPageDadosMDFe.TabIndex = 0;
            this.tabPageDadosMDFe.Text = "Dados MDF-e";
            // 
            // panelMDFe
            // 
            this.panelMDFe.Controls.Add(this.textBoxChave);
            this.panelMDFe.Controls.Add(this.comboBoxFormaEmissao);
            this.panelMDFe.Controls.Add(this.textBoxModelo);
            this.panelMDFe.Controls.Add(this.textBoxSerie);
            this.panelMDFe.Controls.Add(this.textBoxNumero);
            this.panelMDFe.Controls.Add(this.comboBoxUF);
            this.panelMDFe.Controls.Add(this.comboBoxTipoDoTransportador);
            this.panelMDFe.Controls.Add(this.comboBoxTipoEmitente);
            this.panelMDFe.Controls.Add(this.comboBoxModal);
            this.panelMDFe.Controls.Add(this.dateTimePickerDataHora);
            this.panelMDFe.Controls.Add(this.labelChave);
            this.panelMDFe.Controls.Add(this.labelDataHoraEmissao);
            this.panelMDFe.Controls.Add(this.labelModelo);
            this.panelMDFe.Controls.Add(this.labelFormaEmissao);
            this.panelMDFe.Controls.Add(this.labelTipoTransportador);
            this.panelMDFe.Controls.Add(this.labelMDFeUF);
            this.panelMDFe.Controls.Add(this.labelTipoEmitente);
            this.panelMDFe.Controls.Add(this.labelModalidade);
            this.panelMDFe.Controls.Add(this.labelSerie);
            this.panelMDFe.Controls.Add(this.labelNumero);
            this.panelMDFe.Controls.Add(this.panel16);
            this.panelMDFe.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMDFe.Location = new System.Drawing.Point(3, 3);
            this.panelMDFe.Name = "panelMDFe";
            this.panelMDFe.Size = new System.Drawing.Size(956, 177);
            this.panelMDFe.TabIndex = 45;
            // 
            // textBoxChave
            // 
            this.textBoxChave.Enabled = false;
            this.textBoxChave.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxChave.Location = new System.Drawing.Point(510, 49);
            this.textBoxChave.Name = "textBoxChave";
            this.textBoxChave.Size = new System.Drawing.Size(362, 25);
            this.textBoxChave.TabIndex = 10;
            // 
            // comboBoxFormaEmissao
            // 
            this.comboBoxFormaEmissao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFormaEmissao.Enabled = false;
            this.comboBoxFormaEmissao.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxFormaEmissao.FormattingEnabled = true;
            this.comboBoxFormaEmissao.Location = new System.Drawing.Point(389, 142);
            this.comboBoxFormaEmissao.Name = "comboBoxFormaEmissao";
            this.comboBoxFormaEmissao.Size = new System.Drawing.Size(483, 25);
            this.comboBoxFormaEmissao.TabIndex = 20;
            // 
            // textBoxModelo
            // 
            this.textBoxModelo.Enabled = false;
            this.textBoxModelo.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxModelo.Location = new System.Drawing.Point(99, 51);
            this.textBoxModelo.Name = "textBoxModelo";
            this.textBoxModelo.Size = new System.Drawing.Size(48, 25);
            this.textBoxModelo.TabIndex = 2;
            // 
            // textBoxSerie
            // 
            this.textBoxSerie.Enabled = false;
            this.textBoxSerie.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSerie.Location = new System.Drawing.Point(153, 51);
            this.textBoxSerie.Name = "textBoxSerie";
            this.textBoxSerie.Size = new System.Drawing.Size(48, 25);
            this.textBoxSerie.TabIndex = 4;
            // 
            // textBoxNumero
            // 
            this.textBoxNumero.Enabled = false;
            this.textBoxNumero.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxNumero.Location = new System.Drawing.Point(206, 51);
            this.textBoxNumero.Name = "textBoxNumero";
            this.textBoxNumero.Size = new System.Drawing.Size(144, 25);
            this.textBoxNumero.TabIndex = 6;
            // 
            // comboBoxUF
            // 
            this.comboBoxUF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUF.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxUF.FormattingEnabled = true;
            this.comboBoxUF.Location = new System.Drawing.Point(99, 97);
            this.comboBoxUF.Name = "comboBoxUF";
            this.comboBoxUF.Size = new System.Drawing.Size(48, 25);
            this.comboBoxUF.TabIndex = 12;
            // 
            // comboBoxTipoDoTransportador
            // 
            this.comboBoxTipoDoTransportador.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipoDoTransportador.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxTipoDoTransportador.FormattingEnabled = true;
            this.comboBoxTipoDoTransportador.Location = new System.Drawing.Point(389, 97);
            this.comboBoxTipoDoTransportador.Name = "comboBoxTipoDoTransportador";
            this.comboBoxTipoDoTransportador.Size = new System.Drawing.Size(483, 25);
            this.comboBoxTipoDoTransportador.TabIndex = 16;
            // 
            // comboBoxTipoEmitente
            // 
            this.comboBoxTipoEmitente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipoEmitente.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxTipoEmitente.FormattingEnabled = true;
            this.comboBoxTipoEmitente.Location = new System.Drawing.Point(153, 97);
            this.comboBoxTipoEmitente.Name = "comboBoxTipoEmitente";
            this.comboBoxTipoEmitente.Size = new System.Drawing.Size(199, 25);
            this.comboBoxTipoEmitente.TabIndex = 14;
            this.comboBoxTipoEmitente.SelectedIndexChanged += new System.EventHandler(this.comboBoxTipoEmitente_SelectedIndexChanged);
            // 
            // comboBoxModal
            // 
            this.comboBoxModal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxModal.Enabled = false;
            this.comboBoxModal.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxModal.FormattingEnabled = true;
            this.comboBoxModal.Location = new System.Drawing.Point(153, 142);
            this.comboBoxModal.Name = "comboBoxModal";
            this.comboBoxModal.Size = new System.Drawing.Size(199, 25);
            this.comboBoxModal.TabIndex = 18;
            // 
            // dateTimePickerDataHora
            // 
            this.dateTimePickerDataHora.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.dateTimePickerDataHora.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerDataHora.Location = new System.Drawing.Point(389, 49);
            this.dateTimePickerDataHora.Name = "dateTimePickerDataHora";
            this.dateTimePickerDataHora.Size = new System.Drawing.Size(103, 23);
            this.dateTimePickerDataHora.TabIndex = 8;
            // 
            // labelChave
            // 
            this.labelChave.AutoSize = true;
            this.labelChave.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelChave.Location = new System.Drawing.Point(507, 29);
            this.labelChave.Name = "labelChave";
            this.labelChave.Size = new System.Drawing.Size(107, 17);
            this.labelChave.TabIndex = 9;
            this.labelChave.Text = "Chave de Acesso";
            // 
            // labelDataHoraEmissao
            // 
            this.labelDataHoraEmissao.AutoSize = true;
            this.labelDataHoraEmissao.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDataHoraEmissao.Location = new System.Drawing.Point(386, 29);
            this.labelDataHoraEmissao.Name = "labelDataHoraEmissao";
            this.labelDataHoraEmissao.Size = new System.Drawing.Size(106, 17);
            this.labelDataHoraEmissao.TabIndex = 7;
            this.labelDataHoraEmissao.Text = "Data de Emissão";
            // 
            // labelModelo
            // 
            this.labelModelo.AutoSize = true;
            this.labelModelo.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelModelo.Location = new System.Drawing.Point(96, 31);
            this.labelModelo.Name = "labelModelo";
            this.labelModelo.Size = new System.Drawing.Size(54, 17);
            this.labelModelo.TabIndex = 1;
            this.labelModelo.Text = "Modelo";
            // 
            // labelFormaEmissao
            // 
            this.labelFormaEmissao.AutoSize = true;
            this.labelFormaEmissao.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFormaEmissao.Location = new System.Drawing.Point(386, 122);
            this.labelFormaEmissao.Name = "labelFormaEmissao";
            this.labelFormaEmissao.Size = new System.Drawing.Size(116, 17);
            this.labelFormaEmissao.TabIndex = 19;
            this.labelFormaEmissao.Text = "Forma de Emissão";
            // 
            // labelTipoTransportador
            // 
            this.labelTipoTransportador.AutoSize = true;
            this.labelTipoTransportador.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipoTransportador.Location = new System.Drawing.Point(386, 77);
            this.labelTipoTransportador.Name = "labelTipoTransportador";
            this.labelTipoTransportador.Size = new System.Drawing.Size(143, 17);
            this.labelTipoTransportador.TabIndex = 15;
            this.labelTipoTransportador.Text = "Tipo do Transportador";
            // 
            // labelMDFeUF
            // 
            this.labelMDFeUF.AutoSize = true;
            this.labelMDFeUF.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMDFeUF.Location = new System.Drawing.Point(93, 77);
            this.labelMDFeUF.Name = "labelMDFeUF";
            this.labelMDFeUF.Size = new System.Drawing.Size(23, 17);
            this.labelMDFeUF.TabIndex = 11;
            this.labelMDFeUF.Text = "UF";
            // 
            // labelTipoEmitente
            // 
            this.labelTipoEmitente.AutoSize = true;
            this.labelTipoEmitente.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTipoEmitente.Location = new System.Drawing.Point(150, 77);
            this.labelTipoEmitente.Name = "labelTipoEmitente";
            this.labelTipoEmitente.Size = new System.Drawing.Size(107, 17);
            this.labelTipoEmitente.TabIndex = 13;
            this.labelTipoEmitente.Text = "Tipo de Emitente";
            // 
            // labelModalidade
            // 
            this.labelModalidade.AutoSize = true;
            this.labelModalidade.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelModalidade.Location = new System.Drawing.Point(150, 122);
            this.labelModalidade.Name = "labelModalidade";
            this.labelModalidade.Size = new System.Drawing.Size(79, 17);
            this.labelModalidade.TabIndex = 17;
            this.labelModalidade.Text = "Modalidade";
            // 
            // labelSerie
            // 
            this.labelSerie.AutoSize = true;
            this.labelSerie.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSerie.Location = new System.Drawing.Point(150, 31);
            this.labelSerie.Name = "labelSerie";
            this.labelSerie.Size = new System.Drawing.Size(37, 17);
            this.labelSerie.TabIndex = 3;
            this.labelSerie.Text = "Série";
            // 
            // labelNumero
            // 
            this.labelNumero.AutoSize = true;
            this.labelNumero.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNumero.Location = new System.Drawing.Point(203, 31);
            this.labelNumero.Name = "labelNumero";
            this.labelNumero.Size = new System.Drawing.Size(56, 17);
            this.labelNumero.TabIndex = 5;
            this.labelNumero.Text = "Número";
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.panel16.Controls.Add(this.label23);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel16.Location = new System.Drawing.Point(0, 0);
            this.panel16.Margin = new System.Windows.Forms.Padding(0);
            this.panel16.Name = "panel16";
            this.panel16.Padding = new System.Windows.Forms.Padding(3);
            this.panel16.Size = new System.Drawing.Size(956, 25);
            this.panel16.TabIndex = 0;
            // 
            // label23
            // 
            this.label23.Dock = System.Windows.Forms.DockStyle.Left;
            this.label23.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.label23.ForeColor = System.Drawing.Color.White;
            this.label23.Location = new System.Drawing.Point(3, 3);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(194, 19);
            this.label23.TabIndex = 0;
            this.label23.Text = "MDF-e";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.gridControlMunCarregamento);
            this.panel13.Controls.Add(this.buttonIncluirMunicipioCarregamento);
            this.panel13.Controls.Add(this.textBoxLocalEmissUFCTe);
            this.panel13.Controls.Add(this.labelMunicipioCarregamento);
            this.panel13.Controls.Add(this.buttonInclurLocalCarreg);
            this.panel13.Controls.Add(this.textBoxLocalEmissMuniciCTe);
            this.panel13.Controls.Add(this.labelUFCarregamento);
            this.panel13.Controls.Add(this.panel14);
            this.panel13.Controls.Add(this.labelNenhumMunicipio);
            this.panel13.Location = new System.Drawing.Point(3, 186);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(598, 284);
            this.panel13.TabIndex = 44;
            // 
            // gridControlMunCarregamento
            // 
            this.gridControlMunCarregamento.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridControlMunCarregamento.Location = new System.Drawing.Point(0, 94);
            this.gridControlMunCarregamento.MainView = this.gridViewMunCarregamento;
            this.gridControlMunCarregamento.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlMunCarregamento.Name = "gridControlMunCarregamento";
            this.gridControlMunCarregamento.Size = new System.Drawing.Size(598, 190);
            this.gridControlMunCarregamento.TabIndex = 6;
            this.gridControlMunCarregamento.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMunCarregamento});
            this.gridControlMunCarregamento.Visible = false;
            // 
            // gridViewMunCarregamento
            // 
            this.gridViewMunCarregamento.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewMunCarregamento.Appearance.Row.Options.UseFont = true;
            this.gridViewMunCarregamento.GridControl = this.gridControlMunCarregamento;
            this.gridViewMunCarregamento.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewMunCarregamento.Name = "gridViewMunCarregamento";
            this.gridViewMunCarregamento.OptionsView.ShowGroupPanel = false;
            // 
            // buttonIncluirMunicipioCarregamento
            // 
            this.buttonIncluirMunicipioCarregamento.BackColor = System.Drawing.Color.Transparent;
            this.buttonIncluirMunicipioCarregamento.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonIncluirMunicipioCarregamento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonIncluirMunicipioCarregamento.Image = global::OBTETIX.Telas.Properties.Resources.IconOkVerde;
            this.buttonIncluirMunicipioCarregamento.Location = new System.Drawing.Point(543, 58);
            this.buttonIncluirMunicipioCarregamento.Margin = new System.Windows.Forms.Padding(0);
            this.buttonIncluirMunicipioCarregamento.Name = "buttonIncluirMunicipioCarregamento";
            this.buttonIncluirMunicipioCarregamento.Size = new System.Drawing.Size(55, 26);
            this.buttonIncluirMunicipioCarregamento.TabIndex = 5;
            this.toolTip1.SetToolTip(this.buttonIncluirMunicipioCarregamento, "Incluir local de Carregamento");
            this.buttonIncluirMunicipioCarregamento.UseVisualStyleBackColor = false;
            this.buttonIncluirMunicipioCarregamento.Click += new System.EventHandler(this.buttonIncluirMunicipioCarregamento_Click);
            // 
            // textBoxLocalEmissUFCTe
            // 
            this.textBoxLocalEmissUFCTe.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxLocalEmissUFCTe.Enabled = false;
            this.textBoxLocalEmissUFCTe.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.textBoxLocalEmissUFCTe.Location = new System.Drawing.Point(478, 58);
            this.textBoxLocalEmissUFCTe.Name = "textBoxLocalEmissUFCTe";
            this.textBoxLocalEmissUFCTe.Size = new System.Drawing.Size(51, 26);
            this.textBoxLocalEmissUFCTe.TabIndex = 4;
            // 
            // labelMunicipioCarregamento
            // 
            this.labelMunicipioCarregamento.AutoSize = true;
            this.labelMunicipioCarregamento.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMunicipioCarregamento.Location = new System.Drawing.Point(12, 38);
            this.labelMunicipioCarregamento.Name = "labelMunicipioCarregamento";
            this.labelMunicipioCarregamento.Size = new System.Drawing.Size(65, 17);
            this.labelMunicipioCarregamento.TabIndex = 0;
            this.labelMunicipioCarregamento.Text = "Município";
            // 
            // buttonInclurLocalCarreg
            // 
            this.buttonInclurLocalCarreg.BackColor = System.Drawing.Color.White;
            this.buttonInclurLocalCarreg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonInclurLocalCarreg.FlatAppearance.BorderSize = 0;
            this.buttonInclurLocalCarreg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonInclurLocalCarreg.Image = global::OBTETIX.Telas.Properties.Resources.IconBuscaTextBox;
            this.buttonInclurLocalCarreg.Location = new System.Drawing.Point(440, 59);
            this.buttonInclurLocalCarreg.Name = "buttonInclurLocalCarreg";
            this.buttonInclurLocalCarreg.Size = new System.Drawing.Size(31, 24);
            this.buttonInclurLocalCarreg.TabIndex = 2;
            this.buttonInclurLocalCarreg.UseVisualStyleBackColor = false;
            this.buttonInclurLocalCarreg.Click += new System.EventHandler(this.buttonIncluirLocalCarreg_Click);
            // 
            // textBoxLocalEmissMuniciCTe
            // 
            this.textBoxLocalEmissMuniciCTe.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxLocalEmissMuniciCTe.Enabled = false;
            this.textBoxLocalEmissMuniciCTe.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.textBoxLocalEmissMuniciCTe.Location = new System.Drawing.Point(12, 58);
            this.textBoxLocalEmissMuniciCTe.Name = "textBoxLocalEmissMuniciCTe";
            this.textBoxLocalEmissMuniciCTe.Size = new System.Drawing.Size(460, 26);
            this.textBoxLocalEmissMuniciCTe.TabIndex = 1;
            // 
            // labelUFCarregamento
            // 
            this.labelUFCarregamento.AutoSize = true;
            this.labelUFCarregamento.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUFCarregamento.Location = new System.Drawing.Point(477, 37);
            this.labelUFCarregamento.Name = "labelUFCarregamento";
            this.labelUFCarregamento.Size = new System.Drawing.Size(23, 17);
            this.labelUFCarregamento.TabIndex = 3;
            this.labelUFCarregamento.Text = "UF";
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.panel14.Controls.Add(this.label21);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel14.Location = new System.Drawing.Point(0, 0);
            this.panel14.Margin = new System.Windows.Forms.Padding(0);
            this.panel14.Name = "panel14";
            this.panel14.Padding = new System.Windows.Forms.Padding(3);
            this.panel14.Size = new System.Drawing.Size(598, 30);
            this.panel14.TabIndex = 74;
            // 
            // label21
            // 
            this.label21.Dock = System.Windows.Forms.DockStyle.Left;
            this.label21.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.label21.ForeColor = System.Drawing.Color.White;
            this.label21.Location = new System.Drawing.Point(3, 3);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(194, 24);
            this.label21.TabIndex = 0;
            this.label21.Text = "Local de Carregamento";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelNenhumMunicipio
            // 
            this.labelNenhumMunicipio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumMunicipio.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNenhumMunicipio.Location = new System.Drawing.Point(0, 0);
            this.labelNenhumMunicipio.Name = "labelNenhumMunicipio";
            this.labelNenhumMunicipio.Size = new System.Drawing.Size(598, 284);
            this.labelNenhumMunicipio.TabIndex = 75;
            this.labelNenhumMunicipio.Text = "Nenhum município adicionado";
            this.labelNenhumMunicipio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.gridControlUFPercurso);
            this.panel11.Controls.Add(this.buttonAddPercurspUF);
            this.panel11.Controls.Add(this.comboBoxUFPercurso);
            this.panel11.Controls.Add(this.labelUFPercurso);
            this.panel11.Controls.Add(this.panel12);
            this.panel11.Controls.Add(this.labelNenhumUFPercursoAdicionado);
            this.panel11.Location = new System.Drawing.Point(607, 186);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(155, 284);
            this.panel11.TabIndex = 43;
            // 
            // gridControlUFPercurso
            // 
            this.gridControlUFPercurso.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridControlUFPercurso.Location = new System.Drawing.Point(0, 97);
            this.gridControlUFPercurso.MainView = this.gridViewUFPercurso;
            this.gridControlUFPercurso.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlUFPercurso.Name = "gridControlUFPercurso";
            this.gridControlUFPercurso.Size = new System.Drawing.Size(155, 187);
            this.gridControlUFPercurso.TabIndex = 3;
            this.gridControlUFPercurso.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewUFPercurso});
            this.gridControlUFPercurso.Visible = false;
            // 
            // gridViewUFPercurso
            // 
            this.gridViewUFPercurso.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewUFPercurso.Appearance.Row.Options.UseFont = true;
            this.gridViewUFPercurso.GridControl = this.gridControlUFPercurso;
            this.gridViewUFPercurso.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewUFPercurso.Name = "gridViewUFPercurso";
            this.gridViewUFPercurso.OptionsView.ShowGroupPanel = false;
            // 
            // buttonAddPercurspUF
            // 
            this.buttonAddPercurspUF.BackColor = System.Drawing.Color.Transparent;
            this.buttonAddPercurspUF.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonAddPercurspUF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddPercurspUF.Image = global::OBTETIX.Telas.Properties.Resources.IconOkVerde;
            this.buttonAddPercurspUF.Location = new System.Drawing.Point(100, 58);
            this.buttonAddPercurspUF.Margin = new System.Windows.Forms.Padding(0);
            this.buttonAddPercurspUF.Name = "buttonAddPercurspUF";
            this.buttonAddPercurspUF.Size = new System.Drawing.Size(55, 27);
            this.buttonAddPercurspUF.TabIndex = 2;
            this.toolTip1.SetToolTip(this.buttonAddPercurspUF, "Incluir UF no Percurso");
            this.buttonAddPercurspUF.UseVisualStyleBackColor = false;
            this.buttonAddPercurspUF.Click += new System.EventHandler(this.buttonAddPercurspUF_Click);
            // 
            // comboBoxUFPercurso
            // 
            this.comboBoxUFPercurso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUFPercurso.Font = new System.Drawing.Font("Segoe WP", 10.75F);
            this.comboBoxUFPercurso.FormattingEnabled = true;
            this.comboBoxUFPercurso.Location = new System.Drawing.Point(0, 58);
            this.comboBoxUFPercurso.Name = "comboBoxUFPercurso";
            this.comboBoxUFPercurso.Size = new System.Drawing.Size(94, 27);
            this.comboBoxUFPercurso.TabIndex = 1;
            // 
            // labelUFPercurso
            // 
            this.labelUFPercurso.AutoSize = true;
            this.labelUFPercurso.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUFPercurso.Location = new System.Drawing.Point(3, 34);
            this.labelUFPercurso.Name = "labelUFPercurso";
            this.labelUFPercurso.Size = new System.Drawing.Size(23, 17);
            this.labelUFPercurso.TabIndex = 0;
            this.labelUFPercurso.Text = "UF";
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.panel12.Controls.Add(this.labelUFsPercurso);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Location = new System.Drawing.Point(0, 0);
            this.panel12.Margin = new System.Windows.Forms.Padding(0);
            this.panel12.Name = "panel12";
            this.panel12.Padding = new System.Windows.Forms.Padding(3);
            this.panel12.Size = new System.Drawing.Size(155, 30);
            this.panel12.TabIndex = 74;
            // 
            // labelUFsPercurso
            // 
            this.labelUFsPercurso.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelUFsPercurso.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelUFsPercurso.ForeColor = System.Drawing.Color.White;
            this.labelUFsPercurso.Location = new System.Drawing.Point(3, 3);
            this.labelUFsPercurso.Name = "labelUFsPercurso";
            this.labelUFsPercurso.Size = new System.Drawing.Size(131, 24);
            this.labelUFsPercurso.TabIndex = 0;
            this.labelUFsPercurso.Text = "UFs do Percurso";
            this.labelUFsPercurso.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelNenhumUFPercursoAdicionado
            // 
            this.labelNenhumUFPercursoAdicionado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNenhumUFPercursoAdicionado.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNenhumUFPercursoAdicionado.Location = new System.Drawing.Point(0, 0);
            this.labelNenhumUFPercursoAdicionado.Name = "labelNenhumUFPercursoAdicionado";
            this.labelNenhumUFPercursoAdicionado.Size = new System.Drawing.Size(155, 284);
            this.labelNenhumUFPercursoAdicionado.TabIndex = 75;
            this.labelNenhumUFPercursoAdicionado.Text = "Nenhuma UF Adicionada";
            this.labelNenhumUFPercursoAdicionado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.labelUFDescarregamento);
            this.panel10.Controls.Add(this.panelLocalDescarre);
            this.panel10.Controls.Add(this.comboBoxUFDescarregamento);
            this.panel10.Location = new System.Drawing.Point(768, 186);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(188, 284);
            this.panel10.TabIndex = 42;
            // 
            // labelUFDescarregamento
            // 
            this.labelUFDescarregamento.AutoSize = true;
            this.labelUFDescarregamento.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUFDescarregamento.Location = new System.Drawing.Point(33, 36);
            this.labelUFDescarregamento.Name = "labelUFDescarregamento";
            this.labelUFDescarregamento.Size = new System.Drawing.Size(23, 17);
            this.labelUFDescarregamento.TabIndex = 0;
            this.labelUFDescarregamento.Text = "UF";
            // 
            // panelLocalDescarre
            // 
            this.panelLocalDescarre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.panelLocalDescarre.Controls.Add(this.label18);
            this.panelLocalDescarre.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLocalDescarre.Location = new System.Drawing.Point(0, 0);
            this.panelLocalDescarre.Margin = new System.Windows.Forms.Padding(0);
            this.panelLocalDescarre.Name = "panelLocalDescarre";
            this.panelLocalDescarre.Padding = new System.Windows.Forms.Padding(3);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }

        #endregion
    }
}
