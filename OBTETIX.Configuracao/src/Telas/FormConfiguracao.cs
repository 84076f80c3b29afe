/*
 * Declares the state and the window controls of a Windows Forms settings dialog. It begins with a
 * few plain fields: a ConfiguracaoGeralSistema object, a selected InformacoesAdicionais record,
 * values of ambient and emission type, some flags and a timer. After them come the standard
 * WinForms and DevExpress controls, arranged in group boxes and XtraTab pages. No field has an
 * initializer, so reference fields stay null and bool and enum fields keep their default values
 * until something assigns them. The two public fields, InfoAdicionalSelecionada and
 * _reiniciarSistema, can be read or written by any code that holds a reference to the form.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ConsultaNFENFCe;
using System.Windows.Forms;

namespace OBTETIX.Configuracao.Telas
{
    public partial class FormConfiguracao : Form
    {
        /// <summary>
        /// With no initializer this reference is null until it is assigned, so any member that
        /// reads it before then would dereference null.
        /// </summary>
        private ConfiguracaoGeralSistema configuracaogeralsistema;
        /// <summary>
        /// A public field rather than a property, so writes go through no validation and raise no
        /// change notification. It stays readable after the dialog closes, because closing or
        /// disposing a form does not clear its fields.
        /// </summary>
        public InformacoesAdicionais InfoAdicionalSelecionada;
        /// <summary>
        /// Defaults to null, not to an empty string. A comparison with == checks string content, so
        /// null and an empty string count as different values.
        /// </summary>
        string TipoAmbianteInicial;
        /// <summary>
        /// TipoEmissao is an enum from the NFe identification types. Until it is assigned, the
        /// field holds the enum member whose underlying value is zero, whatever that member is.
        /// </summary>
        TipoEmissao TipoEmissaoInicial;
        /// <summary>
        /// Defaults to false until assigned.
        /// </summary>
        bool ServidorIntegracaoInicial;
        /// <summary>
        /// Defaults to false, and nothing in these declarations sets it.
        /// </summary>
        bool _descartarAlteracoes;
        /// <summary>
        /// Public and false by default. A caller can still read it after ShowDialog returns,
        /// because a modal form is not disposed when it closes and its fields keep their values.
        /// </summary>
        public bool _reiniciarSistema;
        /// <summary>
        /// Timer here is the Windows Forms timer. It raises Tick on the thread that owns the form,
        /// so a handler can touch controls directly. It does nothing until it is started, and its
        /// Interval defaults to 100 milliseconds.
        /// </summary>
        Timer _timerServico;
        /// <summary>
        /// Holds components such as tooltips that are not child controls. Everything added to this
        /// container is disposed when the container is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// A TableLayoutPanel places each child in a cell of its rows and columns instead of at
        /// absolute coordinates.
        /// </summary>
        private TableLayoutPanel tableLayoutPanelPrincipal;
        private Panel panelPrincipal;
        private Button BtnSair;
        private Button BtnSalvar;
        private Label label5;
        private TextBox textBoxInstanciaSQL;
        private Label label6;
        private TextBox textBoxServidorSQL;
        private Label label7;
        private TextBox textBoxSenhaSQL;
        private Label label8;
        private TextBox textBoxUsusarioSQL;
        /// <summary>
        /// Checked reports only true or false. When ThreeState is enabled, CheckState is the
        /// property that can also be Indeterminate.
        /// </summary>
        private CheckBox checkBoxBancoLocal;
        private GroupBox GroupBoxInstanciaLocal;
        private Panel panelBotoes;
        private GroupBox groupBox5;
        private Button buttonFonteImpressao;
        private TextBox textBoxFonte;
        /// <summary>
        /// While nothing is chosen, SelectedIndex is -1 and SelectedItem is null, so code that
        /// reads the selection must handle that case.
        /// </summary>
        private ComboBox comboBoxImpressoras;
        private GroupBox groupBox4;
        private ComboBox comboBoxSeguracaoHTTP;
        private GroupBox groupBox11;
        private GroupBox groupBox1;
        /// <summary>
        /// Follows the same rule as every ComboBox: with no selection, SelectedIndex is -1 and
        /// SelectedItem is null.
        /// </summary>
        private ComboBox comboBoxTpAmbiente;
        private ComboBox comboBoxTipoEmissao;
        private Label label14;
        private Label label13;
        private GroupBox groupBox2;
        private Label label2;
        private TextBox textBoxCSC;
        private Label label3;
        private TextBox textBoxToken;
        /// <summary>
        /// A LinkLabel does nothing by itself when clicked. Any navigation happens only in a
        /// LinkClicked handler.
        /// </summary>
        private LinkLabel linkLabel1;
        /// <summary>
        /// One ToolTip instance can serve many controls, each given its own text through
        /// SetToolTip.
        /// </summary>
        private ToolTip toolTip;
        private ComboBox comboBoxModeloBalanca;
        private ComboBox comboBoxPortaBalanca;
        private GroupBox groupBox8;
        private GroupBox groupBox7;
        private GroupBox groupBox9;
        private TextBox textBoxCertificado;
        private Button BtnSelecionarCertificado;
        /// <summary>
        /// Value is a decimal, not an int, and is kept between Minimum and Maximum. Setting Value
        /// outside that range throws ArgumentOutOfRangeException, and Minimum and Maximum default
        /// to 0 and 100 unless configured.
        /// </summary>
        private NumericUpDown TextBoxSerieNFCE;
        /// <summary>
        /// Has the same decimal Value and Minimum to Maximum clamping as the other NumericUpDown
        /// fields.
        /// </summary>
        private NumericUpDown TextBoxSerieNFE;
        private GroupBox groupBoxCaminhoBackups;
        private Label label18;
        private GroupBox groupBoxCaminhoDanfes;
        private Label label17;
        private TextBox textBoxCaminhoDanfe;
        private GroupBox groupBoxCaminhoXmls;
        private Label label16;
        private TextBox textBoxCaminhoXML;
        private Button BtnBuscarCaminhoXml;
        private Button BtnBuscarCaminhoBackup;
        private Button BtnBuscarCaminhoDanfes;
        private GroupBox groupBox13;
        private GroupBox groupBoxSenhaCertificado;
        private TextBox textBoxSenhaCertificado;
        private Label labelValidadeCertificado;
        private GroupBox groupBox14;
        private Label LabelRemoverImagem;
        private Label label1;
        /// <summary>
        /// Giving Image a new bitmap does not dispose the previous one, so replaced images stay
        /// alive until they are released elsewhere.
        /// </summary>
        private PictureBox PictureLogoNfeNfce;
        private Label label20;
        private Label label4;
        private ComboBox comboBoxParityBalanca;
        private ComboBox comboBoxStopBitsBalanca;
        private Label label21;
        private Label label22;
        private Label label23;
        /// <summary>
        /// Enforces the same Minimum to Maximum range as every NumericUpDown: typed text outside
        /// the range is clamped when it is validated, while an out-of-range assignment in code
        /// throws.
        /// </summary>
        private NumericUpDown numericUpDownBaud;
        private NumericUpDown numericUpDownDataBits;
        private Panel panelTabControls;
        /// <summary>
        /// An XtraTabControl shows one XtraTabPage at a time, and SelectedTabPage reports which one
        /// is active.
        /// </summary>
        private XtraTabControl xtraTabControlPrincipal;
        private XtraTabPage xtraTabPageLocal;
        private XtraTabPage xtraTabPageGlobal;
        private Label labelInfoImage;
        /// <summary>
        /// ToggleSwitch is a DevExpress editor. Its state is read through IsOn, and changes raise
        /// the Toggled event.
        /// </summary>
        private ToggleSwitch SwitchCaixaUnico;
        private GroupBox groupBoxMesa;
        private ToggleSwitch toggleSwitchTrabalharComMesa;
        private GroupBox groupBoxCondicional;
        private Label LabelRestaurarInfoCondicionalPadrao;
        private Panel panelInfoAdicional;
        /// <summary>
        /// A RichTextBox exposes both plain Text and formatted Rtf, and the two can differ when
        /// formatting is present.
        /// </summary>
        private RichTextBox richTextBoxInfoCondicional;
        private Label labelQtdTituloCondicional;
        private Label labelQtdInfoCondicional;
        private Label label29;
        private Label label28;
        private TextBox textBoxTituloCondicional;
        private ToggleSwitch toggleSwitchCondicional;
        private GroupBox groupBoxValePresente;
        private ToggleSwitch toggleSwitchValePresente;
        private GroupBox groupBoxValeTroca;
        private Label label26;
        private NumericUpDown numericValidadeTroca;
        private ToggleSwitch toggleSwitchValeTroca;
        private GroupBox groupBoxServidorIntegracao;
        private ToggleSwitch toggleSwitchServidorIntegracao;
        private GroupBox groupBoxHostsAPI;
        private TextBox textBoxHostServico;
        /// <summary>
        /// Its decimal Value, like every NumericUpDown value here, must be converted before it can
        /// be used where an integer is expected.
        /// </summary>
        private NumericUpDown numericUpDownPorta;
        private Label label27;
        private GroupBox groupBoxServicoAPI;
        private Label labelStatusServico;
        private Label labelPararServico;
        private Label labelPausarServico;
        private Label labelIniciarServico;
        private Label labelContinuarServico;
        private Label labelHost;
        private GroupBox groupBoxPreVenda;
        private GroupBox groupBox18;
        private ToggleSwitch toggleSwitchPreVenda;
        private GroupBox groupBoxImprimirProdutosPreVenda;
        private ToggleSwitch toggleSwitchImprimirProdutosPreVenda;
        private GroupBox groupBoxImprimirPreVenda;
        private ToggleSwitch toggleSwitchImprimirPreVenda;
        private GroupBox groupBoxSolicitarNumeroPreVenda;
        private ToggleSwitch toggleSwitchSolicitarPreVenda;
        private GroupBox groupBoxSolicitarUsuario;
        private ToggleSwitch toggleSwitchSolicitarUsuarioFimPreVenda;
        private GroupBox groupBoxPlanoDeContaDefault;
        private Button buttonBuscaPlanoDeContas;
        private TextBox textBoxPlanoDeContas;
        private GroupBox groupBoxRecarga;
        private GroupBox groupBox16;
        private ToggleSwitch toggleSwitchRecarga;
        private GroupBox groupBoxRecargaAut;
        private Label labelLojaRecarga;
        private Label labelSenhaRecarga;
        private Label labelUsuarioRecarga;
        private TextBox textBoxRecargaLoja;
        private TextBox textBoxSenhaRecarga;
        private TextBox textBoxUsuarioRecarga;
        private GroupBox groupBoxIpRecarga;
        /// <summary>
        /// RadioButtons exclude one another only among buttons that share the same parent
        /// container. Buttons under different parents can be checked at the same time.
        /// </summary>
        private RadioButton radioButtonRecargaHomologacao;
        private RadioButton radioButtonRecargaIpDinamico;
        private RadioButton radioButtonRecargaFixo;
        private GroupBox groupBoxImendes;
        private Label label34;
        private NumericUpDown numericUpDownImendesQtdEnviar;
        private NumericUpDown numericUpDownImendesDiasConsulta;
        private Label labelcnpjImendes;
        private PictureBox pictureBoxRV;
        private Label label37;
        private GroupBox groupBoxTipoEtiqueta;
        private ToggleSwitch toggleSwitchPesoPreco;
        private GroupBox groupBoxAmbienteRecarga;
        private RadioButton radioButtonRecargaProducao;
        private LinkLabel linkLabelCellcard;
        private LinkLabel linkLabelDriversImpressora;
        private Button buttonTestarImpressora;
        private GroupBox groupBoxIntegracao;
        private TextBox textBoxHostServidorIntegracao;
        private NumericUpDown numericUpDownPortaServidorIntegracao;
        private Label label38;
        private Label label39;
        /// <summary>
        /// For a MaskedTextBox, whether Text includes literal and prompt characters depends on
        /// TextMaskFormat, and MaskCompleted tells whether every required position is filled.
        /// </summary>
        private MaskedTextBox textBoxLoginImendes;
        private NumericUpDown numericUpDownSegundosLoopIntegracao;
        private Label label40;
        private GroupBox groupBox15;
        private LinkLabel linkLabelCosmosApi;
        private TextBox textBoxTokenCosmos;
        private Label labelTokenCosmos;
        private PictureBox pictureBoxLogotipoCosmos;
        private Button buttonInstalarSQL;
        private GroupBox groupBoxPerguntarImprimiPreVenda;
        private ToggleSwitch toggleSwitchPerguntarImprimiPreVenda;
        private GroupBox groupBoxDefaultImpressora;
        private ToggleSwitch toggleSwitchDefaultImpressora;
        private GroupBox groupBoxOrcamento;
        private ToggleSwitch toggleSwitchTrabalharComOrcamento;
        private GroupBox groupBox21;
        private NumericUpDown numericUpDownDescontoMaximoFinalVenda;
        private GroupBox groupBox6;
        private ToggleSwitch toggleSwitchAlterarPrecoNaVenda;
        private GroupBox groupBox17;
        private Button buttonCaminhoXMLMOduloMDFe;
        private Label label44;
        private TextBox textBoxCaminhoXMLModuloMDFe;
        private Button buttonRestaurarBackup;
        private GroupBox groupBoxOrdemDeServico;
        private ToggleSwitch toggleSwitchOrdemDeServico;
        private GroupBox groupBoxLormeNo;
        private PictureBox pictureBox1;
        private TextBox textBoxCodigoAPILormeNo;
        private Label label45;
        private Button buttonInstalarAgente;
        private NumericUpDown TextBoxSerieMDFE;
        private Label label46;
        private Button buttonTestarConexaoSQL;
        /// <summary>
        /// A GridControl shows its rows through a view object, and a GridView is the tabular view
        /// used with it here.
        /// </summary>
        private GridControl gridControlDiretoriosBackup;
        /// <summary>
        /// Column and row operations such as reading the focused row go through the GridView, not
        /// through the GridControl.
        /// </summary>
        private GridView gridViewDiretorioBackup;
        private Button buttonBuscarInstancia;
        private GroupBox groupBox19;
        private ToggleSwitch toggleSwitchImprimirGerencial;
        private GroupBox groupBoxEmail;
        private RichTextBox richTextBoxConfigEmailMensagem;
        private GroupBox groupBox25;
        private ToggleSwitch toggleSwitchConfigEmailHTML;
        private GroupBox groupBox24;
        private ToggleSwitch toggleSwitchConfigEmailSSL;
        private GroupBox groupBox23;
        private ToggleSwitch toggleSwitchConfigEmailAssincrono;
        private NumericUpDown numericUpDownConfigEmailTimeOut;
        private Label labelTimeoutSMTP;
        private Label labelMensagemEmail;
        private TextBox textBoxConfigEmailServidorSMTP;
        private Label labelSMTPServidorConfig;
        private TextBox textBoxConfigEmailAssunto;
        private Label labelAssuntoEmail;
        private TextBox textBoxConfigEmailSenha;
        private Label labelSenhaEmailConfig;
        private TextBox textBoxConfigEmailEmail;
        private NumericUpDown numericUpDownConfigEmailPorta;
        private Label labelPortaSMTP;
        private Label labelEmailConfig;
        private GroupBox groupBox26;
        private ToggleSwitch toggleSwitchEnviarEmailFinalVenda;
        private Label label54;
        private GroupBox groupBox29;
        private ToggleSwitch toggleSwitchSolicitarUsuarioOrcamento;
        private GroupBox groupBox30;
        private ToggleSwitch toggleSwitchConfirmarPromocao;
        private GroupBox groupBox34;
        private ToggleSwitch toggleSwitchDuasLinhasProduto;
        private GroupBox groupBox33;
        private ToggleSwitch toggleSwitchImprimirVendedorNFCe;
        private GroupBox groupBox32;
        private ToggleSwitch toggleSwitchImprimirVendedorNFe;
        private GroupBox groupBox41;
        private ComboBox comboBoxImprimirUnidQtdeValor;
        private GroupBox groupBoxExibirTotalTributos;
        private ToggleSwitch toggleSwitchExibirTotalTributos;
        private GroupBox groupBox39;
        private ToggleSwitch toggleSwitchImprimirTotalLiquido;
        private GroupBox groupBox38;
        private ToggleSwitch toggleSwitchImprimirDescPorc;
        private GroupBox groupBox37;
        private ToggleSwitch toggleSwitchImprimirISSQN;
        private GroupBox groupBox36;
        private ToggleSwitch toggleSwitchExibirResumoCanhoto;
        private GroupBox groupBox35;
        private ToggleSwitch toggleSwitchQuebrarLinhasObservacao;
        private GroupBox groupBoxAcertoFiscal;
        private Button buttonInstalarCorretorFiscal;
        private PictureBox pictureBox5;
        private GroupBox groupBox40;
        private Button button1;
        private GroupBox groupBoxControlarCartao;
        private ToggleSwitch toggleSwitchControlarBandeira;
        private GroupBox groupBoxCartao;
        private ToggleSwitch toggleSwitchBandeiraInfoNFCe;
        private ToggleSwitch toggleSwitchBandeiraInfoNFe;
        private Label label56;
        private GroupBox groupBoxReservaDeProduto;
        private ToggleSwitch toggleSwitchReservaDeMercadoria;
        private NumericUpDown numericUpDownTimeOutSefaz;
        private Label label57;
        private GroupBox groupBox43;
        private NumericUpDown numericUpDownDepartamentoPadrao;
        private GroupBox groupBoxControlarCheque;
        private ToggleSwitch toggleSwitchControlarCheque;
        private GroupBox groupBoxInfoNfce;
        private Button buttonSelecionarInfoAdicionalNFCe;
        private TextBox textBoxInfoPadraoNFCe;
        private GroupBox groupBoxSegundaVia;
        private ToggleSwitch toggleSwitchSegundaViaNFCe;
        private GroupBox groupBoxCheque;
        private Label label58;
        private ToggleSwitch toggleSwitchChequeInfoNFe;
        private ToggleSwitch toggleSwitchChequeInfoNFCe;
        private GroupBox groupBox31;
        private ToggleSwitch toggleSwitchSolicitarDocNFce;
        private GroupBox groupBoxSolicitarUsuarioFimVenda;
        private ToggleSwitch toggleSwitchSolicitarUsuarioFimVenda;
        private Button buttonInstalarVPN;
        private GroupBox groupBoxAPIConfiguracao;
        private Label label59;
        private Button buttonBuscarBancoAPI;
        private TextBox textBoxTokenAPIBuscarBD;
        private Label labelInfoTokenEmpresa;
        private NumericUpDown numericUpDownQtdDeComandos;
        private Label labelQtddeComandos;
        private GroupBox groupBox20;
        private ToggleSwitch toggleSwitchCaixaCego;
        private GroupBox groupBox44;
        private Label labelInfoServico;
        private GroupBox groupBoxCaixaPorComputador;
        private ToggleSwitch toggleSwitchCaixaPorComputador;
        /// <summary>
        /// A DevExpress ToolTipController works apart from the WinForms ToolTip declared earlier,
        /// so a control can get hints from either mechanism.
        /// </summary>
        private DevExpress.Utils.ToolTipController toolTipController1;
        private GroupBox groupBoxConfiguracaoIntegracao;
        private Panel panelTextEmail;
        private GroupBox groupBox46;
        /// <summary>
        /// A second GridControl and GridView pair. It follows the same rule as the backup-directory
        /// grid: data is reached through the view.
        /// </summary>
        private GridControl gridControlEmails;
        private GridView gridViewEmails;
        private Button buttonAddEmail;
        private Label labelNenhumEmail;
        private Label labelVerHtml;
        /// <summary>
        /// Setting DocumentText on a WebBrowser loads content asynchronously, so the page is usable
        /// only after DocumentCompleted fires.
        /// </summary>
        private WebBrowser webBrowserEmail;
        private GroupBox groupBox27;
        private ToggleSwitch toggleSwitchDanfeNFCeComprimida;
        private Button buttonTestarEmail;
        private GroupBox groupBoxDetalhesNFe;
        private Label label10;
        private CheckBox checkBoxNFCe1Linha;
        private GroupBox groupBox42;
        private GroupBox groupBoxSolicitarQtd;
        private ToggleSwitch toggleSwitchSolicitarQtd;
        private GroupBox groupBoxComprovanteDevolucao;
        private ComboBox comboBoxTipoImpressaoDev;
        private ComboBox comboBoxMostrarDebitoAtual;
        private GroupBox groupBox22;
        private Label label9;
        private ToggleSwitch toggleSwitchDescontoDanfe;
        private GroupBox groupBox47;
        private ToggleSwitch toggleSwitchExibirTotaisListaVenda;
        private NumericUpDown TextBoxSerieCTE;
        private Label label11;
        private GroupBox groupBox48;
        private ToggleSwitch toggleSwitchSolicitarVendedorVenda;
        private Label label15;
        private Label label12;
        private ToggleSwitch toggleSwitchListaVendaSimples;
        private GroupBox groupBoxNotaManual;
        private ComboBox comboBoxNotaManual;
        private GroupBox groupBox51;
        private ComboBox comboBoxTalaoCrediario;
        private GroupBox groupBox50;
        private ComboBox comboBoxDuplicataCrediario;
        private Panel panel2;
        private RichTextBox richTextBoxInfoAdicionalDuplicata;
        private Label labelInfoAdicionalTextDuplicata;
        private Label label24;
        private GroupBox groupBox45;
        private Label labelTolerancia;
        private NumericUpDown numericUpDownToleranciaCrediario;
        private Label label61;
        private Label label60;
        private NumericUpDown numericUpDownParcelasCrediario;
        private NumericUpDown numericUpDownDiasVencimentoCrediario;
        private GroupBox groupBox28;
        private Label label55;
        private NumericUpDown numericUpDownDescontoRecebimento;
        private GroupBox groupBoxJuros;
        private Label label19;
        private NumericUpDown numericUpDownPerJuros;
        private Label labelPercentualJuros;
        private ComboBox comboBoxCobrarJuros;
        private Label label25;
        private Label labelJurosDia;
        private GroupBox groupBox49;
        private ComboBox comboBoxGerencialCrediario;
        private GroupBox groupBoxNotificacao;
        private ToggleSwitch toggleSwitchNotificacoes;
        private GroupBox groupBoxTef;
        private ToggleSwitch toggleSwitchTef;
        private GroupBox groupBoxDadosTef;
        /// <summary>
        /// A DevExpress TextEdit holds both EditValue, which may be null, and Text, and the two are
        /// not always the same.
        /// </summary>
        private TextEdit textEditIpServidorTef;
        private Label labelIpServidorTef;
        private Label labelSenhaSupervisorTef;
        private TextEdit textEditSenhaSupervisorTef;
        private Label labelIdLojaTef;
        private TextEdit textEditIdLojaTef;
        private GroupBox groupBoxTefLocal;
        private Label labelPortaSerialTef;
        private TextEdit textEditPortaSerialTef;
        private Label labelIdTerminalTef;
        private TextEdit textEditIdTerminalTef;
        private GroupBox groupBox54;
        private ToggleSwitch toggleSwitchTefLocal;
        private Button buttonTestarPinPad;
        private GroupBox groupBox53;
        private ToggleSwitch toggleSwitchAcumularProdutos;
        private GroupBox groupBox56;
        private ToggleSwitch toggleSwichCrediarioCliente;
        private GroupBox groupBox57;
        private ToggleSwitch toggleSwitchPreVizualisarNFCe;
        private GroupBox groupBox58;
        private NumericUpDown numericUpDownToleranciaPeso;
        private Label label33;
        private ToggleSwitch toggleSwitchValidarDivergenciaPeso;
        private Label label41;
        private PictureBox pictureBox7;
        private GroupBox groupBox59;
        private Label label42;
        private NumericUpDown numericUpDownAcrescimoMaximoFinalVenda;
        private GroupBox groupBox60;
        private ToggleSwitch toggleSwitchTarjaCupom;
        private Label label32;
        private NumericUpDown numericUpDownToleranciaJuros;
        private GroupBox groupBox61;
        private Button button2;
        private TextBox textBox1;
        private ToggleSwitch toggleSwitchGaveta;
        private GroupBox groupBoxPrecoFilialEntrada;
        private ComboBox comboBoxPrecoFilialEntrada;
        private GroupBox groupBoxDNS;
        private TextBox textBoxDominioSenha;
        private Label label48;
        private TextBox textBoxDominioUsuario;
        private Label label47;
        private TextBox textBoxDominioHost;
        private Label label50;
        private CheckBox checkBoxSSL;
        private GroupBox groupBoxImpressaoTef;
        private Label label51;
        private Label label49;
        private ComboBox comboBoxViaCaixaTef;
        private ComboBox comboBoxViaClienteTef;
        private Label labelProdutoPreVenda;
        private Label labelProdutoApi;
        private Label labelProdutoRecarga;
        private Label labelProdutoEspecial;
        private Label labelProdutoTef;
        private PictureBox pictureBoxTef;
        private GroupBox groupBox52;
        private ToggleSwitch toggleSwitchEntregadorOcupado;
        private GroupBox groupBox62;
        private ToggleSwitch toggleSwitchPrevisaoEntrega;
        private TextBox textBoxBuscar;
        private Label labelPesquisarConfiguracao;
        private Label labelResultadoPesquisa;
        private Label labelFundoInfoPesquisa;
        private Label labelFocoAtual;
        private Label labelFocoAnterior;
        private Label labelProximoFoco;
        private Panel panel3;
        private RichTextBox richTextBoxInfoTalao;
        private Label labelQtdInfoTalao;
        private Label label36;
        private GroupBox groupBoxWooCommerce;
        private PictureBox pictureBoxWooCommerce;
        private MaskedTextBox maskedTextBoxWooCommerceURL;
        private Label labelWooCommerceURL;
        /// <summary>
        /// Like the other MaskedTextBox fields, its Text content depends on the mask and on
        /// TextMaskFormat.
        /// </summary>
        private MaskedTextBox maskedTextBoxWooCommerceSegredo;
        private Label labelWooCommerceSegredo;
        private MaskedTextBox maskedTextBoxWooCommerceChave;
        private Label labelWooCommerceChave;
        private GroupBox groupBoxAbcFarma;
        private LinkLabel linkLabelAbcFarma;
        private Label label35;
        private TextBox textBoxSenhaAbcFarma;
        private TextBox textBoxCnpjAbcFarma;
        private PictureBox pictureBox3;
        private Label label53;
        /// <summary>
        /// A second XtraTabControl. Its pages are XtraTabPage fields declared just after it, and
        /// each page shows only while it is selected.
        /// </summary>
        private XtraTabControl xtraTabControlLocal;
        private XtraTabPage xtraTabPageBancoDeDados;
        private XtraTabPage xtraTabPageImpressora;
        private XtraTabPage xtraTabPageSefaz;
        private XtraTabPage xtraTabPageBalancaBuscaPrecoLocal;
        private XtraTabPage xtraTabPageDeretorios;
        private XtraTabPage xtraTabPageTefLocal;
        private XtraTabPage xtraTabPageExportarXML;
        private GroupBox groupBoxAgenteExportarXML;
        private Button buttonInstalarAgenteXML;
        /// <summary>
        /// Another XtraTabControl, declared here together with the pages that follow it.
        /// </summary>
        private XtraTabControl xtraTabControlGlobal;
        private XtraTabPage xtraTabPageCaixa;
        private XtraTabPage xtraTabPageEspecial;
        private XtraTabPage xtraTabPageServicoApi;
        private XtraTabPage xtraTabPagePreVenda;
        private XtraTabPage xtraTabPageFinanceiro;
        private XtraTabPage xtraTabPageRecarga;
        private XtraTabPage xtraTabPageBalancaGlobal;
        private XtraTabPage xtraTabPageIntegracao;
        private XtraTabPage xtraTabPageVenda;
        private XtraTabPage xtraTabPageCrediario;
        private XtraTabPage xtraTabPageEmail;
        private XtraTabPage xtraTabPageDanfe;
        private XtraTabPage xtraTabPageImpressao;
        private XtraTabPage xtraTabPageTefGlobal;
        private XtraTabPage xtraTabPageMultiloja;
        private XtraTabPage xtraTabPageEntrega;
        private GroupBox groupBoxAlertaFiscal;
        private LinkLabel linkLabelAlertaFiscal;
        private TextBox textBoxTokenAlertaFiscal;
        private PictureBox pictureBoxAlertaFiscal;
        private Label labelTokenAlertaFiscal;
        private Label labelIdClienteAlertaFiscal;
        private NumericUpDown numericUpDownIdClienteAlertaFiscal;
        private Label label52;
        private NumericUpDown numericUpDownDiasAlertaFiscal;
        private GroupBox groupBoxVendedorPreVenda;
        private ToggleSwitch toggleSwitchVendedorPreVenda;
        private GroupBox groupBoxQtdCompCrediario;
        private Label labelQtdCompCrediario;
        private NumericUpDown numericUpDownQtdCompCrediario;
        private ToggleSwitch toggleSwitchQtdCompCrediario;
        private GroupBox groupBoxQtdItemVenda;
        private NumericUpDown numericUpDownQtdMaxItemVenda;
        private Button buttonBuscarFormaPagamentoWooCommerce;
        private TextBox textBoxFormaPagamentoWooCommerce;
        private Label labelFormaPagamentoWooCommerce;
        private LinkLabel linkLabelWooCommerce;
        private GroupBox groupBox3;
        private ToggleSwitch toggleQuestionarRetiradoPor;
        private GroupBox groupBoxPicPay;
        private LinkLabel linkLabel2;
        private TextBox textBoxTokenPicPay;
        private PictureBox pictureBox2;
        private Label labelTokenPicPay;
        private TextBox textBoxPicPaySeller;
        private Label labelPicPaySeller;
        private LinkLabel linkLabelPicPayInfo;
        private Label labelFormaDePagamentoPicPay;
        private Button buttonSelecionarFormaDePagamentoPicPay;
        private TextBox textBoxFormaDePagamentoPicPay;
        private GroupBox groupBoxMegaUpload;
        private TextBox textBoxSenhaMega;
        private Label labelSenhaMega;
        private LinkLabel linkLabelOndeConsigoMega;
        private LinkLabel linkLabelMega;
        private TextBox textBoxEmailMega;
        private PictureBox pictureBox4;
        private Label labelEmailMega;
        private Button buttonTestarMega;
        private Label labelExplicacaoCompressao;
        private Label labelExplicacao64;
        private Label labelMetodoDeCompressao;
        private ComboBox comboBoxMetodoZip;
        private ComboBox comboBoxMetodoCompressao;
        private Label label62;
        private GroupBox groupBoxPermitirEntrega_PreVenda;
        private ToggleSwitch toggleSwitchPermitirEntrega_PreVenda;
        private GroupBox groupBoxPermitirEntregaOrcamento;
        private ToggleSwitch toggleSwitchPermitirEntregaOrcamento;
        private GroupBox groupBoxNFCeA4;
        private ToggleSwitch toggleSwitchNFCeA4;
        private TextBox textBoxDescricaoValePresente;
        private Label labelDescricaoValePresente;
        private GroupBox groupBoxBuscaPreco;
        private GroupBox groupBoxDiretorioBuscaPreco;
        private Button buttonPesquisaDiretorioBuscaPreco;
        private Label label63;
        private TextBox textBoxDiretorioBuscaPreco;
        private GroupBox groupBoxModeloBuscaPreco;
        private ComboBox comboBoxModeloBuscaPreco;
        private GroupBox groupBoxImprimirServicoSemCusto;
        private ToggleSwitch toggleSwitchImprimirServicoSemCusto;
        /// <summary>
        /// An XtraTabPage becomes visible only after it is added to an XtraTabControl's TabPages
        /// collection.
        /// </summary>
        private XtraTabPage xtraTabPageAutomacao;
        private GroupBox groupBoxModeloTeclado;
        private Label labelTecladoColunasDisplay;
        private NumericUpDown numericUpDownColunasDisplay;
        private ComboBox comboBoxModeloTeclado;
        private GroupBox groupBox10;
        private Label label30;
        private ToggleSwitch toggleSwitch1;
        private ToggleSwitch toggleSwitchAcrescimoDanfe;
        private GroupBox groupBoxPrecoFilialCadProd;
        private ComboBox comboBoxPrecoFilialCadProd;
        private GroupBox groupBox12;
        private ComboBox comboBoxContaCorrente;
        private GroupBox groupBoxMetodoDeEnvioNFCe;
        private ToggleSwitch toggleSwitchMetodoEnvioNFCe;
        private GroupBox groupBoxMetodoEnvioNFe;
        private ToggleSwitch toggleSwitchMetodoEnvioNFe;
        private GroupBox groupBoxValidarCaixaAberto;
        /// <summary>
        /// Like every ToggleSwitch here, it reports its state through IsOn and raises Toggled when
        /// that state changes.
        /// </summary>
        private ToggleSwitch toggleSwitchValidarCaixaAberto;
    }
}
