/*
 * Holds the state and controls of a Windows Forms screen that builds a CT-e transport document,
 * modelled with the CTe library's classes. The state is the document object, the client, the NF-e
 * references, cargo quantities, municipalities, states, occ entries, price components and
 * insurance entries. The parameterless constructor starts an empty document and reads the last
 * stored key from VendasCTeProc. The other constructor rebuilds a stored record: it deserializes
 * its XML into a cteProc, keeps the inner CTe, loads the client and lists the referenced NF-e
 * keys. Both call InitializeComponent first and PreencherForm last, so the controls exist before
 * the form is filled and all state is assigned before it runs.
 */
using OBTETIX.CTeUtil;
using OBTETIX.Model.ConsultaNFENFCe;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Venda;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CTe.Classes.Informacoes.Complemento;
using CTe.Classes.Informacoes.Valores;
using static DFe.Utils.FuncoesXml;

namespace OBTETIX.Telas.CTe
{
    public partial class FormCTe : Form
    {
        #region Variaveis

        /// <summary>
        /// Set only by the parameterless constructor, from GetUltimaChave; the constructor that
        /// takes a VendasCTeProc never assigns it, so it stays null there.
        /// </summary>
        private string ultimaChaveCte
        {
            get;
            set;
        }

        /// <summary>
        /// Stored record the form was opened with; only the second constructor assigns it, so it is
        /// null while a new CT-e is being created.
        /// </summary>
        VendasCTeProc vendasCTeProc;


        /// <summary>
        /// Loaded through ClienteSelecionado.Get with the record's idCliente when an existing CT-e
        /// is opened; the parameterless constructor leaves it null.
        /// </summary>
        private ClienteSelecionado ClienteSelecionado { get; set; }

        /// <summary>
        /// The global:: prefix is needed because this code sits in namespace OBTETIX.Telas.CTe,
        /// where a bare CTe would resolve to that namespace instead of the CTe library.
        /// </summary>
        List<global::CTe.Classes.Informacoes.infCTeNormal.infCargas.infQ> listaInfQtdCarga;
        /// <summary>
        /// NF-e references of the document; when editing, it is read from
        /// Cte.infCte.infCTeNorm.infDoc.infNFe and is the source for listaConsultaNfeNfCe.
        /// </summary>
        List<global::CTe.Classes.Informacoes.infCTeNormal.infDocumentos.infNFe> listaInfNfe;
        List<OBTETIX.Model.Municipios> listaMunicipios;
        List<string> listaUf;
        List<global::CTe.Classes.Informacoes.infCTeNormal.infModals.rodoviario.occ> listaOcc;
        /// <summary>
        /// Comp comes from the CTe library's Valores namespace imported above; no constructor
        /// assigns this list, so it starts null.
        /// </summary>
        List<Comp> listaComp;
        /// <summary>
        /// Library model of the CT-e; when editing, only the CTe element of the deserialized
        /// cteProc is kept here, not the rest of that wrapper.
        /// </summary>
        private global::CTe.Classes.CTe Cte
        {
            get;
            set;
        }

        /// <summary>
        /// compl comes from the CTe library's Complemento namespace imported above; neither
        /// constructor sets it, so it starts null.
        /// </summary>
        private compl Obs
        {
            get;
            set;
        }

        /// <summary>
        /// Unlike the other lists, this one starts empty rather than null, so entries can be added
        /// without first creating it.
        /// </summary>
        private List<global::CTe.Classes.Informacoes.infCTeNormal.seg> cteSeg = new List<global::CTe.Classes.Informacoes.infCTeNormal.seg>();

        /// <summary>
        /// Null when a new CT-e is started; the edit constructor replaces it with one entry per
        /// referenced NF-e, each carrying only the key.
        /// </summary>
        private List<Consulta_NFe_NFCe> listaConsultaNfeNfCe = null;

        /// <summary>
        /// Written as CTeUtil.CTeUtil to name the class CTeUtil inside the namespace of the same
        /// name; both constructors create it right after InitializeComponent.
        /// </summary>
        CTeUtil.CTeUtil cteUtil;

        private bool enviado;
        #endregion

        #region Controles
        /// <summary>
        /// Designer-managed container for non-visual components, following the usual Windows Forms
        /// pattern for disposing them with the form.
        /// </summary>
        private IContainer components;
        private TabControl tabControlGeral;
        private TabPage tabPageDados;
        private TabControl tabControlDados;
        private TabPage tabPageDadosCTe;
        private TabPage tabPageEmitente;
        private TabPage tabPageTomador;
        private TabPage tabPageRemetente;
        private TabPage tabPageExpedidor;
        private TabPage tabPageRecebedor;
        private TabPage tabPageDestinatario;
        private TabPage tabPageServicosImpostos;
        private GroupBox groupBoxEmitIdent;
        private Label labelUFemissao;
        private GroupBox groupBoxLocal;
        private GroupBox groupBoxTerminoPrestacao;
        private Label labelTerminoMunicipo;
        private Label labelLocalTerminoUF;
        private GroupBox groupBoxInicioPrestacao;
        private Label labelLocalInicioMunicipio;
        private Label labelLocalInicioUF;
        private Label labelMunicipioEmissao;
        private MaskedTextBox maskedTextBoxEmitenteCNPJ;
        private TextBox textBoxEmitenteRazaoSocial;
        private Label LabelRazaoSocial;
        private TextBox textBoxEmitenteFantasia;
        private Label LabelNomeFantasia;
        private Label LabelEmitCnpjCpf;
        private TextBox textBoxEmitenteInscricaoEstadual;
        private Label LabelEmitInscricaoEstadual;
        private Button ButtonEmitentePesquisarMunicipio;
        private TextBox textBoxEmitenteEndCidade;
        private TextBox textBoxEmitenteEndLogradouro;
        private TextBox textBoxEmitenteEndUF;
        private TextBox textBoxEmitenteEndNumero;
        private TextBox textBoxEmitenteEndBairro;
        private MaskedTextBox maskedTextBoxEmitenteEndCEP;
        private Label LabelCEP;
        private Label LabelUF;
        private Label LabelCidade;
        private Label LabelBairro;
        private Label labelEmitEndNum;
        private Label LabelLogradouro;
        private GroupBox groupBoxEmitEnd;
        private MaskedTextBox maskedTextBoxEmitenteTelefone;
        private Label LabelTelefone;
        private ComboBox comboBoxTomadorServico;
        private Label labelTomadorServ;
        private ComboBox comboBoxIndPapelTomador;
        private Label labelTomaPapel;
        private GroupBox groupBoxTomadorIdentificacao;
        private TextBox textBoxTomadorRazaoSocial;
        private Label labelTomaRazaoSocial;
        private TextBox textBoxTomadorFantasia;
        private Label labelTomaFantasia;
        private Label LabelTipo;
        private ComboBox comboBoxTomadorTipoDoc;
        private MaskedTextBox maskedTextBoxTomadorCNPJ_CPF;
        private TextBox textBoxTomadorIE;
        private Label labelTomaCnpjCpf;
        private Label labelIEIdent;
        private GroupBox groupBoxTomadorEndereco;
        private Button buttonTomadorBuscaEndereco;
        private TextBox textBoxTomadorEndLogradouro;
        private TextBox textBoxTomadorEndCidade;
        private Label labelTomaLogra;
        private Label labelTomaEndNum;
        private TextBox textBoxTomadorEndUF;
        private Label labelEndBairro;
        private TextBox textBoxTomadorEndNum;
        private Label labelTomaEndCidade;
        private TextBox textBoxTomadorEndBairro;
        private Label labelTomaEndUF;
        private MaskedTextBox maskedTextBoxTomadorEndCEP;
        private Label labelTomaEndCEP;
        private GroupBox groupBoxRemeEnd;
        private Button buttonRemetenteBuscaEndereco;
        private TextBox textBoxRemetenteEndLogradouro;
        private TextBox textBoxRemetenteEndCidade;
        private Label label31;
        private Label label32;
        private TextBox textBoxRemetenteEndUf;
        private Label label33;
        private TextBox textBoxRemetenteEndNum;
        private Label label34;
        private TextBox textBoxRemetenteEndBairro;
        private Label label35;
        private MaskedTextBox maskedTextBoxRemetenteEndCep;
        private Label label36;
        private GroupBox groupBoxRemeIdentificacao;
        private Label label37;
        private TextBox textBoxRemetenteRazaoSocial;
        private ComboBox comboBoxRemetenteTipoDoc;
        private MaskedTextBox maskedTextBoxRemetenteCNPJ_CPF;
        private Label label38;
        private TextBox textBoxRemetenteIE;
        private TextBox textBoxRemetenteFantasia;
        private MaskedTextBox maskedTextBoxRemetenteTel;
        private Label label39;
        private Label label40;
        private Label labelRemeCnpjCpf;
        private Label label42;
        private ComboBox comboBoxRemetente;
        private Label label43;
        private ComboBox comboBoxExpe;
        private Label label44;
        private GroupBox groupBoxExpeEnd;
        private Button buttonExpedidorBuscaEndereco;
        private TextBox textBoxExpedidorEndLogradouro;
        private TextBox textBoxExpedidorEndCidade;
        private Label label45;
        private Label label46;
        private TextBox textBoxExpedidorEndUF;
        private Label label47;
        private TextBox textBoxExpedidorEndNum;
        private Label label48;
        private TextBox textBoxExpedidorEndBairro;
        private Label label49;
        private MaskedTextBox maskedTextBoxExpedidorEndCEP;
        private Label label50;
        private GroupBox groupBoxExpeIdentificao;
        private Label label51;
        private TextBox textBoxExpedidorRazaoSocial;
        private ComboBox comboBoxExpedidorTipoDoc;
        private MaskedTextBox maskedTextBoxExpedidorCNPJ_CPF;
        private Label label52;
        private TextBox textBoxExpedidorIE;
        private TextBox textBoxExpedidorFantasia;
        private MaskedTextBox maskedTextBoxExpedidorTel;
        private Label label53;
        private Label label54;
        private Label labelCnpjCpf;
        private Label label56;
        private ComboBox comboBoxRecebedor;
        private Label label57;
        private GroupBox groupBoxReceEnd;
        private Button buttonRecebedorBuscaEndereco;
        private TextBox textBoxRecebedorEndLogradouro;
        private TextBox textBoxRecebedorEndCidade;
        private Label label58;
        private Label label59;
        private TextBox textBoxRecebedorEndUF;
        private Label label60;
        private TextBox textBoxRecebedorEndNum;
        private Label label61;
        private TextBox textBoxRecebedorEndBairro;
        private Label label62;
        private MaskedTextBox maskedTextBoxRecebedorCEP;
        private Label label63;
        private GroupBox groupBoxRecebIdentificacao;
        private Label label64;
        private TextBox textBoxRecebedorRazaoSocial;
        private ComboBox comboBoxRecebedorTipoDoc;
        private MaskedTextBox maskedTextBoxRecebedorCNPJ_CPF;
        private Label label65;
        private TextBox textBoxRecebedorIE;
        private TextBox textBoxRecebedorFantasia;
        private MaskedTextBox maskedTextBoxRecebedorTel;
        private Label label66;
        private Label label67;
        private Label labelReceCnpjCpf;
        private Label label69;
        private ComboBox comboBoxDest;
        private Label label70;
        private GroupBox groupBoxDestEnd;
        private Button buttonDestBuscaEndereco;
        private TextBox textBoxDestEndLogradouro;
        private TextBox textBoxDestEndCidade;
        private Label labelDestEndLogr;
        private Label labelDestEndNum;
        private TextBox textBoxDestEndUF;
        private Label labelDestEndBairro;
        private TextBox textBoxDestEndNumero;
        private Label labelDestEndCidade;
        private TextBox textBoxDestEndBairro;
        private Label labelDestEndUF;
        private MaskedTextBox maskedTextBoxDestEndCEP;
        private Label labelDestEndCep;
        private GroupBox groupBoxDestidentificacao;
        private Label label77;
        private TextBox textBoxDestRazaoSocial;
        private ComboBox comboBoxDestTipoDoc;
        private MaskedTextBox maskedTextBoxDestCnpjCpf;
        private Label labelDestRazaoSocial;
        private TextBox textBoxDestIE;
        private TextBox textBoxDestFantasia;
        private MaskedTextBox maskedTextBoxDestTel;
        private Label labelDestFantasia;
        private Label label80;
        private Label labelDestCnpjCpf;
        private Label label82;
        private TextBox textBoxDestSuframa;
        private Label label83;
        private LinkLabel LabelAdministrarAcessos;
        private Button buttonCancelar;
        private Button buttonEnviar;
        private Button buttonSalvar;
        private Button buttonBuscaTomador;
        private Button buttonBuscaRemetente;
        private Button buttonBuscaExpedidor;
        private Button buttonBuscaRecebedor;
        private Button buttonBuscaDest;
        private TextBox textBoxLocalEmissUFCTe;
        private Button buttonLocalEmissMuniciCTe;
        private TextBox textBoxLocalEmissMuniciCTe;
        private Button buttonTerminoPrestMuniciCTe;
        private TextBox textBoxLocalTerminoPrestUFCTe;
        private TextBox textBoxLocalTerminoPrestMuniciCTe;
        private TextBox textBoxLocalInicPrestUFCTe;
        private Button buttonLocalInicPrestMuniciCTe;
        private TextBox textBoxLocalInicPrestMuniciCTe;
        /// <summary>
        /// Grid views from the DevExpress XtraGrid library, used next to the standard Windows Forms
        /// controls on this screen.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private Panel panel6;
        private DevExpress.XtraGrid.GridControl gridControlCompValorPrestServ;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCompValorPrestServ;
        private Panel panel7;
        private Label labelCompServico;
        private NumericUpDown NumericUpDownCompValor;
        private Label labelCompValor;
        private Panel panelTexServicos;
        private Label label55;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel8;
        private NumericUpDown numericUpDownImpValorIcms;
        private NumericUpDown numericUpDownImpReducaoBaseCalculoIcms;
        private NumericUpDown numericUpDownImpAliqIcms;
        private NumericUpDown numericUpDownImpBaseCalculoIcms;
        private Panel panelImpostos;
        private Label labelImpostos;
        private Label label108;
        private Label label107;
        private Label labelImpBaseCalculo;
        private Label label105;
        private ComboBox comboBoxSitTrib;
        private Label label104;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private Panel panelDadosCTe;
        private Label labelCTeChave;
        private TextBox textBoxChave;
        private TextBox textBoxModelo;
        private ComboBox comboBoxFinalidadeEmissao;
        private ComboBox comboBoxTipoServico;
        private TextBox textBoxSerie;
        private TextBox textBoxNumero;
        private ComboBox comboBoxModal;
        private DateTimePicker dateTimePickerCTeDataHora;
        private TextBox textBoxNatOp;
        private Label labelDataHoraEmissao;
        private Label labelModelo;
        private Label labelCFOP;
        private Label labelNatOperacao;
        private Label labelModal;
        private Label labelFinalidadeEmissao;
        private Label labelSerie;
        private Label labelNumero;
        private Label labelTipoServico;
        private Panel panelTextDadosCTe;
        private Label labelDadosCTe;
        private Panel panelEmit;
        private Label labelEmitText;
        private Panel panelTomador;
        private Label labelTomadorText;
        private Panel panelRemete;
        private Label labelReme;
        private Panel panelExpe;
        private Label labelExpe;
        private Panel panelRece;
        private Label labelRece;
        private Panel panelDest;
        private Label labelDest;
        private TextBox textBoxCompNome;
        private Button buttonIncluirServico;
        private ComboBox comboBoxCFOP;
        private ToolTip toolTip1;
        private Panel panelTotais;
        private NumericUpDown numericUpDownVPrestTotal;
        private NumericUpDown numericUpDownVPrestRec;
        private Label label81;
        private Label label100;
        private Panel panelTextTotais;
        private Label labelTotais;
        private NumericUpDown numericUpDownTotBcIcms;
        private NumericUpDown numericUpDownTotValorIcms;
        private Label label3;
        private Label label2;
        private Button buttonPreDacte;
        private TabPage tabPageCTeNormal;
        private TabControl tabControlCTe;
        private TabPage tabPageInfDocs;
        private DevExpress.XtraGrid.GridControl gridControlNFe;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewNFe;
        private Panel panelCabGridProdutos;
        private Label labeNFe;
        private Button buttonAddNFe;
        private TabPage tabPageInfCarga;
        private DevExpress.XtraGrid.GridControl gridControlQtdCarga;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewQtdCarga;
        private Panel panelQtdCarga;
        private Button buttonIncluirInfQ;
        private Label labelQtdCarga;
        private Panel panelProdPred;
        private NumericUpDown numericUpDownCargaValor;
        private TextBox textBoxCargaOutrasCaracDoProd;
        private TextBox textBoxCargaProdutoPredominante;
        private Label labelOutrasCaracProd;
        private Label labelProdPredominante;
        private Label labelValorCarga;
        private Panel panelDadosCarga;
        private Label labelCarga;
        private Panel panelRodoRNTRC;
        private Label labelRntrc;
        private Panel panel2;
        private Label label4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private Button buttonAdicionarChaveCTE;
        private TextBox textBoxChaveNFe;
        /// <summary>
        /// Despite its TextBox-style name, this is a DevExpress TextEdit, not a Windows Forms
        /// TextBox, so it has that control's API.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textBoxRNTRC;
        private TabPage tabPageObs;
        private Panel panelObs;
        private Label labelObs;
        private RichTextBox textBoxObs;
        private Label labelQtdCaracteresObs;
        #endregion


        #region Constructors
        /// <summary>
        /// Opens the form for a brand-new CT-e with no stored record, client or document object
        /// assigned.
        /// </summary>
        public FormCTe()
        {
            // Runs first so that every control field is created before the rest of the constructor
            // or PreencherForm touches them.
            InitializeComponent();
            this.cteUtil = new CTeUtil.CTeUtil();

            // A fresh VendasCTeProc instance is created only to query the last stored key; the
            // instance itself is not kept.
            ultimaChaveCte = new VendasCTeProc().GetUltimaChave();

            //Adiciona os produtos NFe/NFCe da Aba Inf. Complementar ao form (Caso existam)
            if (listaConsultaNfeNfCe != null)
            {
                AdicionarInfNFeCTe(listaConsultaNfeNfCe);
            }

            // Runs last, after cteUtil and ultimaChaveCte are set; in this constructor Cte,
            // ClienteSelecionado and vendasCTeProc are still null when it runs.
            PreencherForm();
        }
        /// <summary>
        /// Opens the form for an existing CT-e by rebuilding all state from the given stored record
        /// before the controls are filled.
        /// </summary>
        public FormCTe(VendasCTeProc vendasCTeProc)
        {
            InitializeComponent();
            // Keeps the record so the form still refers to the row it was opened from.
            this.vendasCTeProc = vendasCTeProc;
            this.cteUtil = new CTeUtil.CTeUtil();
            // Deserializes the stored XML string into a cteProc and keeps only its CTe element.
            // For example, a stored processed CT-e yields its document part here.
            this.Cte = vendasCTeProc.XMLCTeProc.XmlStringParaClasse<global::CTe.Classes.cteProc>().CTe;
            // A new ClienteSelecionado instance serves as the loader, and its Get result with the
            // record's idCliente becomes the form's client.
            this.ClienteSelecionado = new ClienteSelecionado().Get(vendasCTeProc.idCliente);
            // infCTeNorm and infDoc are dereferenced without null checks, so a stored document
            // missing either node throws a NullReferenceException here. A missing infNFe list
            // throws at the ForEach below instead.
            this.listaInfNfe = Cte.infCte.infCTeNorm.infDoc.infNFe;
            // Replaces the null default with a new list before it is filled from the NF-e
            // references.
            listaConsultaNfeNfCe = new List<Consulta_NFe_NFCe>();
            // Builds one consultation entry per NF-e reference, in the same order. For example,
            // two references with keys A and B give two entries whose ChaveNFe is A and B, with
            // all other properties at their defaults.
            listaInfNfe.ForEach(n =>
            {
                listaConsultaNfeNfCe.Add(new Consulta_NFe_NFCe() { ChaveNFe = n.chave });
            });
            // Called only after Cte, ClienteSelecionado, listaInfNfe and listaConsultaNfeNfCe are
            // assigned, so all of them are set when it runs.
            PreencherForm();
        }
        #endregion
    }
}
