/*
 * Windows Forms screen for filling in an MDFe manifest, holding in-memory lists for every
 * repeatable section (NFe and CTe documents, route states, loading municipalities, drivers,
 * insurance, contractors, CIOT, toll vouchers, trailers, authorised parties, seals) that the grids
 * show. The constructors build the controls and check the licence; the parameterless one also
 * fills the emitter fields, while the other keeps a stored VendasMDFeProc record. NFe documents
 * reach ListaNfeProc either from XML files in a configured folder or from XML stored on sales
 * records. Unloading municipalities of a loaded manifest are replayed into DescarregamentoHandle
 * by matching municipality codes. InstanciarListasUFMunicipio must run before PopularCombosComUfs
 * and CarregarMunicipiosDescarregamento, since both read the UF and municipality lists it fills.
 */
using System.Windows.Forms;
using OBTETIX.Util;
using OBTETIX.MDFeUtil;
using OBTETIX.Model.Venda;
using System.ComponentModel;
using System;
using System.Collections.Generic;
using System.Linq;
using MDFe.Classes.Retorno;
namespace OBTETIX.Telas.MDFe
{
    public partial class FormMDFe : Form,IFormDescartavel
    {
        private const string MsgCampoDeveAdicionado = "Campo deve ser adicionado para que seja salvo.";
        private const string MsgDadoInformadoJaExistente = "Dado informado já existente.";
        /// <summary>
        /// Upper limit on the length of the additional-information text; labelQtdCaracteresInfoAdic
        /// sits on the same tab for showing the character count against it.
        /// </summary>
        private const int MAX_CARACTERES_OBS = 5000;

        /// <summary>
        /// Set only by the constructor that takes a VendasMDFeProc; it stays null when the form is
        /// built with the parameterless constructor.
        /// </summary>
        private VendasMDFeProc VendasMdFeProc;
        /// <summary>
        /// Created in both constructors, so it is never null once the form exists.
        /// </summary>
        private MDFUtil MdfUtil;
        /// <summary>
        /// Null until InstanciarListasUFMunicipio runs; CarregarMunicipiosDescarregamento searches
        /// it, so that method needs the list loaded first or the LINQ search gets a null source.
        /// </summary>
        private List<Model.Municipios> ListaMunicipios;
        /// <summary>
        /// Null until InstanciarListasUFMunicipio runs; PopularCombosComUfs calls ToArray on it
        /// five times and needs it loaded first.
        /// </summary>
        private List<string> ListaUf;
        /// <summary>
        /// Both CarregarArquivosXML and CarregarNFeProcs append here without clearing it or
        /// checking for an existing key, so loading the same NFe keys through both paths leaves
        /// each document in the list twice.
        /// </summary>
        private List<NFe.Classes.nfeProc> ListaNfeProc = new List<NFe.Classes.nfeProc>();
        /// <summary>
        /// This and the collection fields below start as empty lists at construction, so code that
        /// adds to or reads them never meets a null list even before any manifest data is loaded.
        /// </summary>
        private List<global::CTe.Classes.cteProc> ListaCTeProc = new List<global::CTe.Classes.cteProc>();
        private List<global::MDFe.Classes.Informacoes.MDFeInfPercurso> ListaInfPercurso = new List<global::MDFe.Classes.Informacoes.MDFeInfPercurso>();
        private List<global::MDFe.Classes.Informacoes.MDFeInfMunCarrega> ListaMunicipiosCarregamento = new List<global::MDFe.Classes.Informacoes.MDFeInfMunCarrega>();
        private List<global::MDFe.Classes.Informacoes.MDFeCondutor> ListaMdFeCondutor = new List<global::MDFe.Classes.Informacoes.MDFeCondutor>();
        private List<global::MDFe.Classes.Informacoes.MDFeSeg> ListMDFeSeg = new List<global::MDFe.Classes.Informacoes.MDFeSeg>();
        private List<string> ListSeguroNumeroAverbacao = new List<string>();
        private List<global::MDFe.Classes.Informacoes.infContratante> ListInfContratante = new List<global::MDFe.Classes.Informacoes.infContratante>();
        private List<global::MDFe.Classes.Informacoes.infCIOT> ListInfCIOT = new List<global::MDFe.Classes.Informacoes.infCIOT>();
        private List<global::MDFe.Classes.Informacoes.MDFeDisp> ListPedagioDisp = new List<global::MDFe.Classes.Informacoes.MDFeDisp>();
        private List<global::MDFe.Classes.Informacoes.MDFeVeicReboque> ListVeicReboque = new List<global::MDFe.Classes.Informacoes.MDFeVeicReboque>();
        private List<global::MDFe.Classes.Informacoes.MDFeAutXML> ListAutXml = new List<global::MDFe.Classes.Informacoes.MDFeAutXML>();
        private List<global::MDFe.Classes.Informacoes.MDFeLacre> ListaLacre = new List<global::MDFe.Classes.Informacoes.MDFeLacre>();
        private bool EnviandoMDFE;
        /// <summary>
        /// Receives each NFe and CTe of a loaded manifest together with its unloading municipality
        /// in CarregarMunicipiosDescarregamento; created here so it exists for both constructors.
        /// </summary>
        private IDescarregamentoHandle DescarregamentoHandle = new DescarregamentoHandle();
        private MDFeProcMDFe mdfe;

        public bool Descartar { get ; set ; }

        /// <summary>
        /// Designer container; the control fields below are all created and laid out by
        /// InitializeComponent, so none may be touched before that call in a constructor.
        /// </summary>
        private IContainer components;
        private TabControl tabControlInfAdicionais;
        private TabPage tabPageDados;
        private TabControl tabControlDados;
        private TabPage tabPageDadosMDFe;
        private TabPage tabPageEmitente;
        private TabPage tabPageServicosImpostos;
        private TabPage tabInfDocs;
        private TabPage tabPageRodoviario;
        private TabPage tabPageInfAdic;
        private GroupBox groupBox3;
        private Label labelUFDescarregamento;
        private Label LabelCadastrarComCertificado;
        private MaskedTextBox maskedTextBoxEmitenteCNPJ;
        private TextBox textBoxEmitenteRazaoSocial;
        private Label LabelRazaoSocial;
        private TextBox textBoxEmitenteFantasia;
        private Label LabelNomeFantasia;
        private Label LabelEmitCNPJ;
        private TextBox textBoxEmitenteInscricaoEstadual;
        private Label LabelInscricaoEstadual;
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
        private Label label2;
        private Label LabelLogradouro;
        private GroupBox groupBox2;
        private MaskedTextBox maskedTextBoxEmitenteTelefone;
        private Label LabelTelefone;
        private Button buttonCancelar;
        private Button buttonEnviar;
        private Button buttonSalvar;
        private ComboBox comboBoxUFDescarregamento;
        private Label labelEmail;
        private TextBox textBoxEmitenteEmail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private TabPage tabPageInfSegCarga;
        private DevExpress.XtraGrid.GridControl gridControlInfSegCarga;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInfSegCarga;
        private TextBox textBoxInfAdicContrib;
        private Panel panelInfSeguro;
        private Panel panelAddInfSeguro;
        private Label labelInforSegCarga;
        private TabControl tabControlRodoviario;
        private TabPage tabPageVeiculoDeTracao;
        private TextBox textBoxCodAgendDoPorto;
        private TextBox textBoxRNTRC;
        private Label label3;
        private Label labelRNTRC;
        private TabPage tabPageANTT;
        private TableLayoutPanel tableLayoutPanelAntt;
        private TabPage tabPageReboque;
        private Panel panel5;
        private DevExpress.XtraGrid.GridControl gridControlReboque;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewReboque;
        private Panel panelReboqueText;
        private Label labelReboqueText;
        private Button buttonIncluirReboque;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private Panel panelContratante;
        private DevExpress.XtraGrid.GridControl gridControlContratantes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewContratantes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private Panel panelIncluirContratante;
        private Button buttonIncluirContratante;
        private ComboBox comboBoxContratanteTipoPessoa;
        private Label LabelTipo;
        private Label labelContratanteCNPJ_CPF;
        private MaskedTextBox maskedTextBoxContratanteCnpjCpf;
        private Panel panelCoontratanteText;
        private Label label22;
        private Panel panelPedagio;
        private DevExpress.XtraGrid.GridControl gridControlPedagio;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPedagio;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView10;
        private Panel panel7;
        private Button buttonIncluirValePedagio;
        private ComboBox comboBoxPedagioTipoPessoa;
        private Label label15;
        private Label labelPedagioCnpjForn;
        private NumericUpDown numericUpDownPedagioValor;
        private MaskedTextBox maskedTextBoxPedagioFornecedora;
        private Panel panelPedagioText;
        private Label labelPedagio;
        private Label labelPedagioCnpjCpfResponsavel;
        private MaskedTextBox maskedTextBoxPedagioCpjCpfResponsavel;
        private Panel panelCiot;
        private DevExpress.XtraGrid.GridControl gridControlCiot;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCiot;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private Panel panel9;
        private Button buttonIncluirCiot;
        private ComboBox comboBoxCiotTipoPessoa;
        private Label label17;
        private Label labelCiotCnpjCpf;
        private MaskedTextBox maskedTextBoxCiotCnpjCpf;
        private Label labelCIOT;
        private Panel panelCiotText;
        private Label label20;
        private Label labelPedagioValor;
        private Label labelPedagioNumComprovante;
        private TextBox textBoxCiot;
        private TextBox textBoxPedagioNumComrpovante;
        private Panel panelCondutores;
        private Panel panelCondutor;
        private Label labelCondutor;
        private Button buttonIncluirCondutores;
        private MaskedTextBox maskedTextBoxCondutorCPF;
        private DevExpress.XtraGrid.GridControl gridControlCondutores;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCondutores;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private TextBox textBoxCondutorNome;
        private Label labelCondutorCpf;
        private Label labelCondutorNome;
        private Panel panel6;
        private Panel panelVeiculoProp;
        private Label label11;
        private ComboBox comboBoxPropTipoPessoa;
        private Label label16;
        private Label labelPropCnpjCpf;
        private MaskedTextBox maskedTextBoxProprCnpjCpf;
        private CheckBox checkBoxPropNaoEmit;
        private TextBox textBoxPropIE;
        private Label labelPropIE;
        private TextBox textBoxPropNome;
        private Label labelPropNome;
        private TextBox textBoxPropRNTRC;
        private Label labelPropRntrc;
        private ComboBox comboBoxPropTipo;
        private Label labelTipoProp;
        private ComboBox comboBoxPropUF;
        private Label labelPropUf;
        private Panel panelVeicTracao;
        private Panel panelVeicTracaoText;
        private Label label10;
        private NumericUpDown numericUpDownTara;
        private NumericUpDown numericUpDownCapacM3;
        private NumericUpDown numericUpDownCapaKG;
        private ComboBox comboBoxTpCar;
        private ComboBox comboBoxTpRod;
        private ComboBox comboBoxVeicTracaoUF;
        private Label label4;
        private Label label6;
        private Label labelCapacM3;
        private Label labelCapacKG;
        private Label labelRenavam;
        private Label labelTara;
        private Label labelPlaca;
        private Label label5;
        private Label labelCodIntVeic;
        private TextBox textBoxPlaca;
        private TextBox textBoxCodigoInternoVeiculo;
        private Panel panel13;
        private DevExpress.XtraGrid.GridControl gridControlMunCarregamento;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMunCarregamento;
        private Button buttonIncluirMunicipioCarregamento;
        private TextBox textBoxLocalEmissUFCTe;
        private Label labelMunicipioCarregamento;
        private Button buttonInclurLocalCarreg;
        private TextBox textBoxLocalEmissMuniciCTe;
        private Label labelUFCarregamento;
        private Panel panel14;
        private Label label21;
        private Panel panel11;
        private DevExpress.XtraGrid.GridControl gridControlUFPercurso;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewUFPercurso;
        private Button buttonAddPercurspUF;
        private ComboBox comboBoxUFPercurso;
        private Label labelUFPercurso;
        private Panel panel12;
        private Label labelUFsPercurso;
        private Panel panel10;
        private Panel panelLocalDescarre;
        private Label label18;
        private Panel panelMDFe;
        private ComboBox comboBoxFormaEmissao;
        private TextBox textBoxModelo;
        private TextBox textBoxSerie;
        private TextBox textBoxNumero;
        private ComboBox comboBoxTipoDoTransportador;
        private ComboBox comboBoxTipoEmitente;
        private ComboBox comboBoxModal;
        private DateTimePicker dateTimePickerDataHora;
        private Label labelDataHoraEmissao;
        private Label labelModelo;
        private Label labelFormaEmissao;
        private Label labelTipoTransportador;
        private Label labelTipoEmitente;
        private Label labelModalidade;
        private Label labelSerie;
        private Label labelNumero;
        private Panel panel16;
        private Label label23;
        private Panel panel19;
        private ComboBox comboBoxAutTipoPessoa;
        private Label label26;
        private Label labelAutCnpjCpf;
        private MaskedTextBox maskedTextBoxAutCnpjCpf;
        private Panel panel20;
        private Label label25;
        private Button buttonIncluirAutXml;
        private DevExpress.XtraGrid.GridControl gridControlAutXml;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAutXml;
        private Panel panelLacre;
        private Panel panel18;
        private Label label24;
        private Button buttonAddLacre;
        private DevExpress.XtraGrid.GridControl gridControlLacre;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLacre;
        private TextBox textBoxLacre;
        private Label labelLacre;
        private Panel panelTotais;
        private Panel panel17;
        private Label label19;
        private ComboBox comboBoxUnMedMercadoria;
        private NumericUpDown numericUpDownPesoBrutoTotal;
        private NumericUpDown numericUpDownValorTotalMercadoria;
        private NumericUpDown numericUpDownQtdTotal1a;
        private NumericUpDown numericUpDownQtdTotalNfe;
        private NumericUpDown numericUpDownQtdTotalCTe;
        private Label label115;
        private Label label110;
        private Label label111;
        private Label label112;
        private Label label113;
        private Label label114;
        private TextBox textBoxChave;
        private Label labelChave;
        private LinkLabel LabelAdministrarAcessos;
        private Panel panelInfSeg;
        private ComboBox comboBoxRespSeg;
        private Label labelRespSeg;
        private Label label12;
        private ComboBox comboBoxSeguroTipoPessoa;
        private MaskedTextBox maskedTextBoxCnpjCpf;
        private Label labelSeguroCNPJ_CPF_Resp;
        private Label LabelNomeSeguradora;
        private TextBox TxtBoxNomeSeguradora;
        private DevExpress.XtraGrid.GridControl gridControlAverbacao;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAverbacao;
        private Label labelNumeroAverberacao;
        private TextBox textBoxNumAverberacao;
        private Button buttonAddAverberacao;
        private Button buttonBuscarInfSeguro;
        private Label labelNumApolice;
        private TextBox textBoxNumeroApolice;
        private MaskedTextBox maskedTextBoxCnpjSeguradora;
        private Label labelCnpjSeguradora;
        private Button buttonAddSeguro;
        private Button buttonPreDaMdfe;
        private ToolTip toolTip1;
        private DevExpress.XtraEditors.TextEdit textBoxRenavam;
        private Button buttonIncluirCondutor;
        private Button buttonBuscarVeiculo;
        private ComboBox comboBoxUF;
        private Label labelMDFeUF;
        private Label labelNenhumMunicipio;
        private Label labelNenhumUFPercursoAdicionado;
        private Label labelNenhumCondutorAdicionado;
        private Label labelNenhumCIOTAdicionado;
        private Label labelNenhumContratanteAdicionado;
        private Label labelNenhumValePegadio;
        private Label labelNenhumaAverbacaoAdicionada;
        private Label labelNenhumSeguroAdicionado;
        private Label labelNenhumLacreAdicionado;
        private Label labelNenhumAutorizadoAdicionado;
        private Label labelNenhumReboqueAdicionado;
        private TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraGrid.GridControl gridControlCTe;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCTe;
        private Panel panel1;
        private Button buttonAddChaveCTe;
        private TextBox textBoxChaveCTe;
        private Label labelChaveCTe;
        private Button buttonBuscarCTe;
        private Panel panelCabGridProdutos;
        private Button buttonAddChaveNFe;
        private Button buttonBuscarNFe;
        private TextBox textBoxChaveNFe;
        private Label labelChaveNFe;
        private Panel panelMunicipiosCarre;
        private Label labelNenhumMunicipioAdicionado;
        private DevExpress.XtraGrid.GridControl gridControlMunDescarre;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMunDescarre;
        private Panel panel3;
        private Panel panel4;
        private Button buttonAddMunDesc;
        private Label labelMunDescar;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView12;
        private Panel panelNFe;
        private DevExpress.XtraGrid.GridControl gridControlNFe;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewNFe;
        private Label labelNenhumaNFeAdicionada;
        private Panel panelCTe;
        private Label labelNenhumaCTeAdicionada;
        private Label labelQtdCaracteresInfoAdic;
        private Panel panelInfoObs;
        private Label labelInfoobs;
        private TabPage tabPageProdPred;
        private Panel panelProdPred;
        private Panel panelInfoProdPred;
        private Panel panel2;
        private Label labelInfoProdPred;
        private ComboBox comboBoxTpCarga;
        private Label labelTipoCarga;
        private Label labelxProd;
        private TextBox textBoxXProd;
        private Label labelNCM;
        private TextBox textBoxNCM;
        private Label labelEanProd;
        private TextBox textBoxEAN;
        private GroupBox groupBoxInfLotacao;
        private Label labelCepDescarregamento;
        private Label labelCepCarregamento;
        private MaskedTextBox textBoxCEPDescarramento;
        private MaskedTextBox textBoxCEPCarregamento;

        /// <summary>
        /// Creates a blank form: controls first, then the MDFUtil helper, the licence check and the
        /// emitter fields, and finally the FormDescartavel exit handling, which therefore sees a
        /// fully built form.
        /// </summary>
        public FormMDFe()
        {
            InitializeComponent();
            MdfUtil = new MDFUtil();
            // The administration link is hidden only when the licence has the MDFe module and has
            // neither the Pro nor the Basic product; for example, MDFe module true, Pro false and
            // Basic true leaves the link visible.
            if (ValidaProduto.LicencaAtivacao.ProdutoModuloMDFe && !ValidaProduto.LicencaAtivacao.ProdutoPro && !ValidaProduto.LicencaAtivacao.ProdutoBasico)
            {
                LabelAdministrarAcessos.Visible = false;
            }
            // Only this constructor fills the emitter section; the overload that receives a stored
            // VendasMDFeProc does not call it.
            PreencherComponentesEmitente();
            FormDescartavel.BloquearSaidaForm(this);
            FormDescartavel.TratarSaidaForm(this);
        }

        /// <summary>
        /// Builds the form around an existing VendasMDFeProc record; the steps match the
        /// parameterless constructor except that the emitter fields are not filled here and the
        /// record is kept in VendasMdFeProc.
        /// </summary>
        public FormMDFe(VendasMDFeProc vendasMdFeProc)
        {
            InitializeComponent();
            MdfUtil = new MDFUtil();
            if (ValidaProduto.LicencaAtivacao.ProdutoModuloMDFe && !ValidaProduto.LicencaAtivacao.ProdutoPro && !ValidaProduto.LicencaAtivacao.ProdutoBasico)
            {
                LabelAdministrarAcessos.Visible = false;
            }
            // Stored after the licence check and before the exit handling is registered, so the
            // record is already available once FormDescartavel has been given the form.
            VendasMdFeProc = vendasMdFeProc;
            FormDescartavel.BloquearSaidaForm(this);
            FormDescartavel.TratarSaidaForm(this);
        }

        /// <summary>
        /// Fills ListaNfeProc from XML files on disk: for each manifest NFe entry it looks for a
        /// file named after its access key anywhere under the configured folder and deserialises
        /// the first hit. Keys with no matching file are skipped without any message.
        /// </summary>
        private void CarregarArquivosXML(List<global::MDFe.Classes.Informacoes.MDFeInfNFe> nfes)
        {
            // The null-conditional yields null when the system configuration object itself is
            // missing, and the next line then turns that null into an empty path.
            var caminhoXml = Model.Configuracao.ConfiguracaoSistema._configuracoes?.caminhoXMLNFeModuloMDFe;
            var dir = new System.IO.DirectoryInfo(caminhoXml ?? "");
            // The folder is created when absent so that GetFiles below does not throw
            // DirectoryNotFoundException; a newly created folder holds no files, so every key is
            // skipped on that run.
            if (!dir.Exists)
            {
                dir.Create();
            }
            foreach (var item in nfes)
            {
                // For a key K the pattern is "K.xml", searched through all subfolders; if several
                // subfolders hold a file with that name, FirstOrDefault keeps the first one
                // returned and ignores the rest.
                var arquivoXml = dir.GetFiles($"{item.ChNFe}.xml", System.IO.SearchOption.AllDirectories).FirstOrDefault();
                if (arquivoXml != null)
                {
                    // The whole file is deserialised into an nfeProc object; a file that is not
                    // valid nfeProc XML makes the deserialisation throw, and the loop stops there.
                    var nfeProc = DFe.Utils.FuncoesXml.ArquivoXmlParaClasse<NFe.Classes.nfeProc>(arquivoXml.FullName);
                    ListaNfeProc.Add(nfeProc);
                }
            }
        }

        /// <summary>
        /// Second way of filling ListaNfeProc: for each manifest NFe entry it looks up the sales
        /// record by access key and parses the XML stored on it, instead of reading files from
        /// disk.
        /// </summary>
        private void CarregarNFeProcs(List<global::MDFe.Classes.Informacoes.MDFeInfNFe> nfes)
        {
            foreach (var item in nfes)
            {
                var nfeProc = new VendasNFeProc().GetChaveNFe(item.ChNFe);
                // Casting to object forces a plain reference comparison with null, so any
                // overloaded == operator on the record type is bypassed; entries whose key has no
                // record are skipped.
                if ((object)nfeProc != null)
                {
                    // XMLNFeProc holds the processed NFe as an XML string, which is parsed
                    // straight into an nfeProc object without touching the disk.
                    var nfe = DFe.Utils.FuncoesXml.XmlStringParaClasse<NFe.Classes.nfeProc>(nfeProc.XMLNFeProc);
                    ListaNfeProc.Add(nfe);
                }
            }
        }

        /// <summary>
        /// Replays the unloading section of a loaded manifest into DescarregamentoHandle: each
        /// unloading entry is matched to a municipality from ListaMunicipios, then every NFe and
        /// then every CTe under that entry is registered with that municipality. When InfDoc is
        /// null, the null-conditional skips the whole section and nothing is registered.
        /// </summary>
        private void CarregarMunicipiosDescarregamento(MDFeProcMDFe mdfe)
        {
            mdfe.MDFe.InfMDFe.InfDoc?.InfMunDescarga.ForEach(x =>
            {
                // The match compares the numeric id rendered as text with the stored code, so id
                // 1234567 matches only the exact string "1234567"; with no match, municipio is
                // null and that null is what is passed to AdicionarCarga for every document of the
                // entry.
                var municipio = ListaMunicipios.FirstOrDefault(z => z.idMunicipio.ToString() == x.CMunDescarga);

                // NFes are registered before CTes within each municipality, and municipalities are
                // handled in the order they appear in the manifest.
                x.InfNFe.ForEach(y =>
                {
                    DescarregamentoHandle.AdicionarCarga(y, municipio);
                });
                x.InfCTe.ForEach(y =>
                {
                    DescarregamentoHandle.AdicionarCarga(y, municipio);
                });

            });
        }

        /// <summary>
        /// Both lists are read again through new Municipios instances on each call, replacing any
        /// earlier lists, so combos filled before a second call still hold the older values.
        /// </summary>
        private void InstanciarListasUFMunicipio()
        {
            ListaMunicipios = new Model.Municipios().Get();
            ListaUf = new Model.Municipios().ListaUF();
        }

        private void InicializarComponentesForm()
        {
            // An enum value's ToString gives its member name, so the model box shows the name of
            // the MDFe flag rather than a numeric code.
            textBoxModelo.Text = global::DFe.Classes.Flags.ModeloDocumento.MDFe.ToString();
            PopularGrids();
            FormatarGrids();
        }

        /// <summary>
        /// Fills the five UF combos from ListaUf; AddRange appends, so calling this twice shows
        /// every UF twice in each combo.
        /// </summary>
        private void PopularCombosComUfs()
        {
            comboBoxUF.Items.AddRange(ListaUf.ToArray());
            // Only the main UF combo gets a default, taken from the address of the selected
            // company; the unloading, route, owner and traction-vehicle UF combos start with
            // nothing selected.
            comboBoxUF.SelectedItem = Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.UF;
            comboBoxUFDescarregamento.Items.AddRange(ListaUf.ToArray());
            comboBoxUFPercurso.Items.AddRange(ListaUf.ToArray());
            comboBoxPropUF.Items.AddRange(ListaUf.ToArray());
            comboBoxVeicTracaoUF.Items.AddRange(ListaUf.ToArray());
            // Index -1 clears the selection, so no insurance party type is preselected and the
            // user has to pick one.
            comboBoxSeguroTipoPessoa.SelectedIndex = -1;
        }

        /// <summary>
        /// Applies formatting to each of the fourteen detail grids, one call per grid; it is
        /// reached from InicializarComponentesForm after PopularGrids has run.
        /// </summary>
        private void FormatarGrids()
        {
            FormatarGridAverbecao();
            FormatarGridNFe();
            FormatarGridCTe();
            FormatarGridCondutor();
            FormatarGridUFPercurso();
            FormatarGridMunicipios();
            FormatarGridMunCarregamento();
            FormatarGridInfSegCarga();
            FormatarGridInfContratante();
            FormatarGridInfCiot();
            FormatarGridPedagio();
            FormatarGridReboque();
            FormatarGridLacre();
            FormatarGridAutXml();
        }


    }
}
