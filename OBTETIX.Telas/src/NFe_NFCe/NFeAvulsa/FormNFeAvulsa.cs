/*
 * Builds and edits a standalone NF-e on a form, starting from one of five entry points: an empty
 * note, a set of selected products with a recipient, a saved note reopened for editing, the merged
 * items of several saved notes, or a return note that references one saved note. Each constructor
 * first sets the readonly nfeProc, either created fresh by CriarNFeAvulsa or parsed from the
 * stored XML, and sets _NFeAvulsaProc, the record that is persisted. It then fills listaProdutos
 * or the note's items and copies data into the form. ParseEndereco reads the recipient block of
 * nfeProc, so every caller runs it only after nfeProc holds that block. All constructors except
 * the empty one open the shared wait screen and close it before they return.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Editors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using NFe.Classes;
using NFe.Classes.Informacoes;
using NFe.Classes.Informacoes.Cobranca;
using NFe.Classes.Informacoes.Destinatario;
using NFe.Classes.Informacoes.Detalhe;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal;
using NFe.Classes.Informacoes.Emitente;
using NFe.Classes.Informacoes.Identificacao;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Classes.Informacoes.Totalizador;
using NFe.Classes.Informacoes.Transporte;
using NFe.Classes.Informacoes.Avulsa;
using OBTETIX.Dialogos;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.NaturezaDeOperacao;
using OBTETIX.Model.NFeAvulsa;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.NFeUtil;
using OBTETIX.TelaEspera;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TelaConfirmacaoClienteOperador;
using DFe.Utils;

namespace OBTETIX.Telas.NFe_NFCe.NFeAvulsa
{
    public partial class FormNFeAvulsa : Form
    {
        /// <summary>
        /// The note's XML model. It is assigned once in each constructor, and ParseEndereco reads
        /// its dest block to rebuild the recipient's address.
        /// </summary>
        private readonly nfeProc nfeProc;
        private List<ProdutoUnidade> listaProdutoUnidade;
        private TransportadoraSelecionada transportadoraSelecionada;
        /// <summary>
        /// Item records of the note. The reopen constructor loads them by the stored note id, while
        /// the merge and return constructors build a new list from stored items.
        /// </summary>
        private List<NFeAvulsaNFeProcItens> listaProdutos;
        /// <summary>
        /// The persisted note record. In the reopen constructor it is the instance passed in, and
        /// everywhere else it is a new empty record.
        /// </summary>
        public NFeAvulsaNFeProc _NFeAvulsaProc;
        private NaturezaDeOperacao naturezaDeOperacao;
        private List<vol> listVolume;
        private veicTransp veicTransp;

        private decimal TotalDuplicatas;
        /// <summary>
        /// Set only by the products constructor: Atacado when agrupar is true, PrecoVenda
        /// otherwise.
        /// </summary>
        private TipoPrecoNFe tipoPreco;
        private bool isMovimentarEstoque;
        private bool isPodeFechar;
        private bool isAgrupamentoNFe;
        /// <summary>
        /// Starts true and is turned off only by the products constructor, whose quantities come
        /// from the caller's selection.
        /// </summary>
        private bool isEditarQuantidade = true;
        /// <summary>
        /// Set to true only by the constructor that reopens a saved note.
        /// </summary>
        private bool isCarregandoNota;
        private bool isCalcularDescontoDup = true;
        private bool isMostrarDesconto = true;
        private bool isDataDupEditada;
        private bool IsPreencharIntermed { get; set; }

        private const string AVISO_NAO_AUTORIZADA = "NFE NÃO AUTORIZADA. ";

        /// <summary>
        /// Filled by ParseEndereco, either from the stored person or from the note's dest data when
        /// no stored person is found.
        /// </summary>
        private PessoaSelecionada destinatarioSelecionado { get; set; }
        /// <summary>
        /// Municipality looked up from the dest cMun code in ParseEndereco; the private setter
        /// keeps it read-only outside the form.
        /// </summary>
        public Municipios Municipio { get; private set; }

        public bool Alterado { get; private set; }
        /// <summary>
        /// Starts true. The reopen constructor clears it when the stored record already carries a
        /// DescricaoMotivo.
        /// </summary>
        private bool NovoCadastro = true;
        
        private decimal totalIbptMunicipal { get; set; }
        private decimal totalIbptFederal { get; set; }
        private decimal totalIbptEstadual { get; set; }

        /// <summary>
        /// Designer-created controls and their container; InitializeComponent assigns them, so
        /// every constructor calls it before touching any control.
        /// </summary>
        private IContainer components;
        private Panel PanelInfo;
        private GroupBox GroupBoxSerie;
        private Label LabelSerieNf;
        private GroupBox groupBoxNumero;
        private Label LabelNumeroNf;
        private GroupBox groupBoxDataEmissao;
        private GroupBox groupBoxDataSaida;
        private XtraTabControl xtraTabControlCab;
        private XtraTabPage xtraTabPageEmitente;
        private XtraTabPage xtraTabPageDestinatario;
        private XtraTabPage xtraTabPageTransporte;
        private Panel PanelInfoFrete;
        private XtraTabPage xtraTabPageCobranca;
        private Panel PanelInfoCobranca;
        private XtraTabControl xtraTabControlInfoAdicional;
        private XtraTabPage xtraTabPageInfoAdicional;
        private Panel panelInfoEmitente;
        private Label labelNomeFantasiaEmitente;
        private TextBox textBoxNomeFantasiaEmitente;
        private Label labelIERGEmitente;
        private TextBox textBoxIERGEmitente;
        private Label labelCNPJCPFEmitente;
        private TextBox textBoxCNPJCPFEmitente;
        private Label labelRazaoSocialEmitente;
        private TextBox textBoxRazaoSocialEmitente;
        private Label labelLogradouroEmitente;
        private TextBox textBoxLogradouroEmitente;
        private Label labelCEPEmitente;
        private TextBox textBoxCEPEmitente;
        private Label labelMunicipioEmitente;
        private TextBox TextBoxMunicipioEmitente;
        private Label labelUFEmitente;
        private TextBox textBoxUFEmitente;
        private Label LabelTelefoneEmitente;
        private TextBox textBoxTelefoneEmitente;
        private Label LabelBairroEmitente;
        private TextBox textBoxBairroEmitente;
        private Panel panelInfoDestinatario;
        private Label LabelBairroDestinatario;
        private TextBox textBoxBairroDestinatario;
        private Label labelTelefoneDestinatario;
        private TextBox textBoxTelefoneDestinatario;
        private Label LabelUFDestinatario;
        private TextBox textBoxUFDestinatario;
        private Label labelCEPDestinatario;
        private Label LabelMunicipioDestinatario;
        private TextBox textBoxMunicipioDestinatario;
        private Label labelLogradouroDestinatario;
        private TextBox textBoxLogradouroDestinatario;
        private Label labelIERGDestinatario;
        private TextBox textBoxIERGDestinatario;
        private Label labelCNPJCPFDestinatario;
        private TextBox textBoxCPFCNPJDestinatario;
        private Label labelRazaoSocialDestinatario;
        private TextBox textBoxRazaoSocialDestinatario;
        private ToolTip toolTip1;
        private Label labelModFrete;
        private ComboBox comboBoxModFrete;
        private GroupBox groupBoxTransportador;
        private Label labelRazaoSocialTransportador;
        private TextBox textBoxRazaoSocialTransportador;
        private Label LabelCNPJCPFTransportador;
        private TextBox textBoxCNPJCPFTransportador;
        private Label labelUFTransportador;
        private TextBox textBoxUFTransportador;
        private Label labelMunicipioTransportador;
        private TextBox textBoxMunicipioTransportador;
        private Label labelLogradouroTransportador;
        private TextBox textBoxLogradouroTransportador;
        private GroupBox groupBoxVolumes;
        private TextBox textBox3;
        private GridControl gridControlVolumes;
        private GridView gridViewVolumes;
        private Label labelNenhumVolumeIncluido;
        private GroupBox groupBoxVeiculo;
        private Label labelAddVolume;
        private Label labelValorLiquidoCobranca;
        private Label labelValorDescontoCobranca;
        private Label labelValorOriginalCobranca;
        private Label labelNumeroFatura;
        private TextBox textBoxCobrancaNumero;
        private GroupBox groupBox3;
        private Label labelNenhumDuplicata;
        private GridControl gridControlDuplicatas;
        private GridView gridViewDuplicatas;
        private TextBox textBox4;
        private Label labelSelecionarTransportador;
        private Label labelSelecionarDestinatario;
        private Label labelIETransportador;
        private TextBox textBoxIETransportador;
        private Label labelCadastrarDestinatario;
        private Button BtnConfirmar;
        private XtraTabPage xtraTabPageNotasReferenciadas;
        private Panel panelNotasReferenciadas;
        private Label labelRestaurarNotaReferenciadas;
        private Label labelAddNotaReferenciada;
        private Label labelNenhumaNotaReferenciada;
        private GridControl gridControlNotasReferenciadas;
        private GridView gridViewNotasReferenciadas;
        private Label labelQtdNotas;
        private Button buttonPreDanfe;
        private Label labelRemoverNota;
        private Button buttonSair;
        private XtraTabControl xtraTabControlProdutosTotais;
        private XtraTabPage xtraTabPageProdutos;
        private Panel panelInfoProdutos;
        private Label labelNadaEncontradoProduto;
        private TextBox textBoxBuscarProdutos;
        private GridControl gridControlProdutos;
        private GridView gridViewProdutos;
        private XtraTabPage xtraTabPageTotais;
        private Panel panelInfoTotais;
        private GroupBox groupBoxVIPI;
        private NumericUpDown numericVIPI;
        private GroupBox groupBoxVIcmsST;
        private NumericUpDown numericVIcmsST;
        private GroupBox groupBoxVBCIcmsST;
        private NumericUpDown numericVBCIcmsST;
        private GroupBox groupBoxTotaisVIcms;
        private NumericUpDown numericTotaisVIcms;
        private GroupBox groupBoxTotaisVBCIcms;
        private NumericUpDown numericTotaisVBCIcms;
        private GroupBox groupBoxTotaisValorNota;
        private NumericUpDown numericTotaisValorNota;
        private GroupBox groupBoxTotaisValorProduto;
        private NumericUpDown numericTotaisValorProduto;
        private GroupBox groupBoxDescontos;
        private NumericUpDown numericTotaisDesconto;
        private GroupBox groupBoxTotaisOutrasDespesas;
        private NumericUpDown numericTotaisOutrasDespesas;
        private GroupBox groupBoxTotaisFrete;
        private NumericUpDown numericTotaisFrete;
        private GridView gridView1;
        private Label labelSelecionarVeiculo;
        private TextBox textBoxPlacaTransportador;
        private Label labelCadastrarTransportador;
        private DateEdit dateEditDataEmissao;
        private XtraTabPage xtraTabPageEmissao;
        private ComboBox comboBoxFinalidade;
        private ComboBox comboBoxTipoOperacao;
        private Label labelFinalidade;
        private Label labelTpOperacao;
        private GroupBox groupBoxNaturezaOp;
        private TextBox textBoxNatOp;
        private ComboBox comboBoxFrmPag;
        private Label labelFrmPag;
        private Label labelAddProd;
        private Label labelBuscarNatOp;
        private Label labelCadastrarNatOp;
        private NumericUpDown numericUpDownCobrancaValorLiq;
        private NumericUpDown numericUpDownCobrancaValorDesc;
        private NumericUpDown numericUpDownCobrancaValorOriginal;
        private ComboBox comboBoxCobrancaQtdDuplicata;
        private Label labelCobrancaParcelas;
        private TableLayoutPanel tableLayoutPanelPrincipal;
        private Panel panel2;
        private Panel panel1;
        private Panel panelGridProdutos;
        private Panel panelAdicionar;
        private Panel panelCampoPesquisaProduto;
        private Button buttonParametros;
        private DevExpress.Utils.ToolTipController toolTipControllerNFe;
        private ToggleSwitch toggleSwitchTransferencia;
        private Button buttonSalvar;
        private DateTimePicker dateEditDataSaida;
        private Panel panelInfoAdicinal;
        private Label labelRemoverInformacoesAdicionais;
        private Label labelQtdCaracteresInfoAdic;
        private Label labelCadastrarInfoAdicional;
        private Label labelEditInfoAdicional;
        private Button ButtonPesquisarMunicipio;
        private MaskedTextBox textBoxCEPDestinatario;
        private Label label2;
        private TextBox textBoxDestinatarioNumero;
        private RichTextBox textBoxInformacoesAdicionais;
        private CheckBox checkBoxIsentoIE;
        private Label labelIndicadorIntermediador;
        private ComboBox comboBoxIndicadorIntermediador;
        private Label labelIndPress;
        private ComboBox comboBoxIndPres;
        private GroupBox groupBoxDadosIntermed;
        private Panel panel3;
        private Label labelInfoIndicador;
        private TextBox textBoxIndicadorIntermediador;
        private Label label5;
        private Panel panelIncluir;
        private Label labelCNPJIntermed;
        private Label label3;
        private MaskedTextBox maskedTextBoxCNPJIntermed;
        private Label labelIndicadorDestinoOperacao;
        private ComboBox comboBoxIndicacaoDestinoOperacao;
        private Label label1;
        private TextBox textBoxNumeroEmitente;
        private GroupBox groupBoxDescFormaPagamento;
        private Panel panel5;
        private TextBox textBoxDescFormaPagamento;

        /// <summary>
        /// Opens an empty note with a freshly created nfeProc and an empty record; the freight
        /// total is locked against editing.
        /// </summary>
        public FormNFeAvulsa()
        {
            InitializeComponent();

            // The exit date cannot be set earlier than the moment the form is built.
            dateEditDataSaida.MinDate = DateTime.Now;
           

            nfeProc = new OBTETIX.NFeUtil.NFeAvulsa().CriarNFeAvulsa();
            _NFeAvulsaProc = new NFeAvulsaNFeProc();
            numericTotaisFrete.Enabled = false;
        }

        /// <summary>
        /// Builds a note from products chosen elsewhere for a given recipient, with the recipient
        /// and nature of operation fixed rather than chosen on the form.
        /// </summary>
        public FormNFeAvulsa(List<ProdutoSelecionado> produtos, Pessoa destinatario, PessoaEndereco endereco, bool agrupar = false)
        {
            InitializeComponent();

            // A null recipient skips this check, but a recipient whose CPF/CNPJ is empty after
            // ApenasLetrasENumeros stops construction before the wait screen is shown.
            if (destinatario != null)
            {
                if (string.IsNullOrEmpty(destinatario?.CNPJ_CPF.ApenasLetrasENumeros()))
                {
                    throw new ArgumentException($"O destinatário possui CPF/CNPJ em branco.\nPor favor, informar no cadastro de cliente.");
                }
            }

            // The wait screen stays up until the products, discount and details are in place, and
            // is closed at the end of this constructor.
            TelaEspera.TelaEspera.Exibir();
            TelaEspera.TelaEspera.DefinirMensagem("Carregando informações...");

            isAgrupamentoNFe = agrupar;
            // Grouped notes are priced at wholesale; otherwise the sale price is used.
            tipoPreco = isAgrupamentoNFe ? TipoPrecoNFe.Atacado : TipoPrecoNFe.PrecoVenda;

            isEditarQuantidade = false;
            dateEditDataSaida.MinDate = DateTime.Now;
            nfeProc = new OBTETIX.NFeUtil.NFeAvulsa().CriarNFeAvulsa();
            _NFeAvulsaProc = new NFeAvulsaNFeProc();
            // Writes the recipient and address into nfeProc. This runs even when destinatario is
            // null, and it must run before ParseEndereco, which reads those values back.
            new OBTETIX.NFeUtil.NFeAvulsa().GerarDestinatario(nfeProc, destinatario, endereco);

            if (destinatario != null)
            {
                _NFeAvulsaProc.IdPessoa = destinatario.IdPessoa;
                
                // Links the record to the recipient's id, then rebuilds destinatarioSelecionado
                // and Municipio from the dest block just written.
                ParseEndereco(_NFeAvulsaProc);
            }

            // Hides the links for choosing or registering a recipient or nature of operation, and
            // the add-product panel, because this constructor supplies all of them.
            isMovimentarEstoque = false;
            labelSelecionarDestinatario.Visible = false;
            labelCadastrarDestinatario.Visible = false;
            labelBuscarNatOp.Visible = false;
            labelCadastrarNatOp.Visible = false;
            panelAdicionar.Visible = false;
           

            // The result sets both IsOn and Enabled. A non-transfer leaves the switch off and
            // locked, while a transfer turns it on and leaves it changeable.
            bool transferencia = ValidarTransferencia(ConfiguracaoSistema.EmpresaSelecionada.pessoa, destinatario);

            toggleSwitchTransferencia.IsOn = transferencia;
            toggleSwitchTransferencia.Enabled = transferencia;

            NaturezaDeOperacao natureza;
            // The nature is chosen once here from the switch state: TRANSFERÊNCIA for a transfer,
            // VENDA otherwise. The first match by description is used.
            if (toggleSwitchTransferencia.IsOn)
            {
                natureza = new NaturezaDeOperacao().GetDescricao("TRANSFERÊNCIA").FirstOrDefault();

                // When no nature with this description exists, one is created for the selected
                // company and logged user and saved with Post, so a later call finds it.
                if (natureza == null)
                {
                    natureza = new NaturezaDeOperacao()
                    {
                        Descricao = "TRANSFERÊNCIA",
                        IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                        IdUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                        DataCadastro = DateTime.Now,
                        Inativo = false,
                    };

                    natureza.Post();
                }
            }
            else
            {
                natureza = new NaturezaDeOperacao().GetDescricao("VENDA").FirstOrDefault();

                if (natureza == null)
                {
                    natureza = new NaturezaDeOperacao()
                    {
                        Descricao = "VENDA",
                        IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                        IdUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                        DataCadastro = DateTime.Now,
                        Inativo = false,
                    };

                    natureza.Post();
                }
            }

            naturezaDeOperacao = natureza;
            textBoxNatOp.Text = naturezaDeOperacao.Descricao;
            // The note's natOp receives the description in upper case, while the text box shows it
            // as stored.
            nfeProc.NFe.infNFe.ide.natOp = naturezaDeOperacao.Descricao.ToUpper();

            // Each selected product is added to the note in turn.
            foreach (ProdutoSelecionado produto in produtos)
            {
                InserirProdutoNfe(produto);
            }

            // Per-product discounts are summed and applied once to the whole note. For example,
            // discounts of 2.50 and 1.00 lead to AplicarDesconto(3.50); a null list gives 0.
            decimal totalDesconto = produtos?.Sum(x => x.ValorDesconto) ?? 0;

            AplicarDesconto(totalDesconto);

            // Details are filled only after every product and the discount are in place.
            PreencherDetalhes();

            TelaEspera.TelaEspera.Fechar();
        }

        /// <summary>
        /// Reopens a saved note for editing, rebuilding nfeProc from the XML stored in the record.
        /// </summary>
        public FormNFeAvulsa(NFeAvulsaNFeProc nfe)
        {
            InitializeComponent();

            TelaEspera.TelaEspera.Exibir();
            TelaEspera.TelaEspera.DefinirMensagem("Carregando informações...");

            _NFeAvulsaProc = nfe;
            // Marks the form as loading an existing note.
            isCarregandoNota = true;
            // The nature of operation comes from the id saved in the record, not from the XML.
            naturezaDeOperacao = new NaturezaDeOperacao().GetIdNaturezaDeOperacao(_NFeAvulsaProc.idNaturezaDeOperacao);

            // nfeProc is parsed from the stored XML, so every later step reads the saved note as
            // it was.
            nfeProc = FuncoesXml.XmlStringParaClasse<nfeProc>(_NFeAvulsaProc.XML_NFeProc);
            // A record with a DescricaoMotivo is treated as not a new registration.
            if (!string.IsNullOrEmpty(nfe.DescricaoMotivo))
                NovoCadastro = false;

            // Number and series from the record override those in the XML. The series goes through
            // Convert.ToInt32, so a non-numeric series throws here.
            nfeProc.NFe.infNFe.ide.nNF = nfe.NNF;
            nfeProc.NFe.infNFe.ide.serie = Convert.ToInt32(nfe.Serie);
            listaProdutos = new NFeAvulsaNFeProcItens().GetIdNFeAvulsaNfeProc(_NFeAvulsaProc.idNFeAvulsaNFeProc);

            // Combo boxes are set up before the product taxes are filled.
            IniciarComboBox();
            PreencherImpostosProdutos();

            // Runs after nfeProc is parsed, since the recipient's address is read from its dest
            // block.
            ParseEndereco(nfe);

            dateEditDataEmissao.Enabled = true;
            // Both dates are bounded below by the saved emission date, so a reopened note cannot
            // move before it.
            dateEditDataSaida.MinDate = nfeProc.NFe.infNFe.ide.dhEmi.DateTime;
            dateEditDataEmissao.Properties.MinValue = nfeProc.NFe.infNFe.ide.dhEmi.DateTime;

            // The carrier is looked up by its CNPJ, or by its CPF when there is no CNPJ. A note
            // without either leaves transportadoraSelecionada unset.
            if (nfeProc?.NFe?.infNFe?.transp?.transporta?.CNPJ != null || nfeProc?.NFe?.infNFe?.transp?.transporta?.CPF != null)
            {
                string transp = nfeProc?.NFe?.infNFe?.transp?.transporta?.CNPJ ??
                    nfeProc?.NFe?.infNFe?.transp?.transporta?.CPF;

                transportadoraSelecionada = new TransportadoraSelecionada().Getcnpj(transp);
            }

            TelaEspera.TelaEspera.Fechar();

            // After the wait screen closes, the record is marked as in use and a backup of it is
            // taken.
            nfe?.MarcarUso(true);
            ControleNFeAvulca.Backup(nfe);
        }

        /// <summary>
        /// Merges the items of several saved notes into one new note; isMovimentaEstoque decides
        /// whether the parameters step is opened, and it is not stored in isMovimentarEstoque.
        /// </summary>
        public FormNFeAvulsa(List<NFeAvulsaNFeProc> listNFes, bool isMovimentaEstoque)
        {
            InitializeComponent();

            TelaEspera.TelaEspera.Exibir();
            TelaEspera.TelaEspera.DefinirMensagem("Carregando informações...");

            nfeProc = new OBTETIX.NFeUtil.NFeAvulsa().CriarNFeAvulsa();
            _NFeAvulsaProc = new NFeAvulsaNFeProc();

            listaProdutos = new List<NFeAvulsaNFeProcItens>();
            NFeAvulsaNFeProcItens nfeAvulsaNF2PItens = new NFeAvulsaNFeProcItens();

            // Item numbers run on across all source notes. For example, notes with 3 and 2 items
            // become items 1 to 5.
            int item = 1;
            foreach (NFeAvulsaNFeProc nfe in listNFes)
            {
                foreach (NFeAvulsaNFeProcItens nfeAvulsaNF2PItem in nfeAvulsaNF2PItens.GetIdNFeAvulsaNfeProc(nfe.idNFeAvulsaNFeProc))
                {
                    nfeAvulsaNF2PItem.NItem = item++;
                    // Both ids are cleared so the items are saved as new rows of the new note and
                    // not tied to their source notes.
                    nfeAvulsaNF2PItem.IdNFeAvulsaNFeProc = null;
                    nfeAvulsaNF2PItem.IdNFeAvulsaNFeProcItens = null;
                    listaProdutos.Add(nfeAvulsaNF2PItem);
                }
            }

            // Freight is dropped and the total is recomputed as unit price times quantity minus
            // discount. For example, VUnit 10, Qtd 3 and VDesc 5 give VTotal 25.
            listaProdutos.ForEach(n =>
            {
                n.VFrete = 0;
                n.VTotal = (n.VUnit * n.Qtd) - n.VDesc;
            });

            PreencherDetalhes();
            PreencherImpostosProdutos();

            TelaEspera.TelaEspera.Fechar();

            // The parameters step opens only after the wait screen is closed, and only when stock
            // movement is requested.
            if (isMovimentaEstoque)
            {
                ConfigurarParametros();
            }
        }

        /// <summary>
        /// Builds an entry return note for one saved note, referencing it by its access key.
        /// </summary>
        public FormNFeAvulsa(NFeAvulsaNFeProc nfe, bool isMovimentaEstoque)
        {
            InitializeComponent();

            TelaEspera.TelaEspera.Exibir();
            TelaEspera.TelaEspera.DefinirMensagem("Carregando informações...");

            nfeProc = new OBTETIX.NFeUtil.NFeAvulsa().CriarNFeAvulsa();
            // Purpose is set to return and the type to entry; the only referenced document is the
            // source note's ChaveNFe.
            nfeProc.NFe.infNFe.ide.finNFe = FinalidadeNFe.fnDevolucao;
            nfeProc.NFe.infNFe.ide.tpNF = TipoNFe.tnEntrada;
            nfeProc.NFe.infNFe.ide.NFref = new List<NFe.Classes.Informacoes.Identificacao.NFref>()
            {
                new NFe.Classes.Informacoes.Identificacao.NFref()
                {
                    refNFe = nfe.ChaveNFe,
                },
            };

            _NFeAvulsaProc = new NFeAvulsaNFeProc();

            listaProdutos = new List<NFeAvulsaNFeProcItens>();
            // The source note's items are added to listaProdutos, and the same list is changed
            // again below.
            List<NFeAvulsaNFeProcItens> listNFeAvulsaNFeProcItens = new NFeAvulsaNFeProcItens().GetIdNFeAvulsaNfeProc(nfe.idNFeAvulsaNFeProc);
            listaProdutos.AddRange(listNFeAvulsaNFeProcItens);

            // Taxes are filled before the ids and CFOP are changed in the next step.
            PreencherImpostosProdutos();

            // Ids are cleared so the items are saved as new rows. The CFOP is replaced by the
            // product's return-entry CFOP, which requires ProdutoSelecionado, its
            // ProdutoImpostoSelecionado and ProdutoCFOPDevolucaoEntrada to be set for each item.
            listNFeAvulsaNFeProcItens.ForEach(x =>
            {
                x.IdNFeAvulsaNFeProc = null;
                x.IdNFeAvulsaNFeProcItens = null;
                x.Cfop = x.ProdutoSelecionado.ProdutoImpostoSelecionado.ProdutoCFOPDevolucaoEntrada.CFOP;
            });

            TelaEspera.TelaEspera.Fechar();

            if (isMovimentaEstoque)
            {
                ConfigurarParametros();
            }
        }

        /// <summary>
        /// Rebuilds destinatarioSelecionado and Municipio from nfe.IdPessoa and the dest block of
        /// nfeProc, which must already be set.
        /// </summary>
        private void ParseEndereco(NFeAvulsaNFeProc nfe)
        {
            // A stored person found by id keeps its own registration data; only its address is
            // overwritten below.
            destinatarioSelecionado = new PessoaSelecionada().GetIdPessoa(nfe.IdPessoa);

            // Without a stored person, one is built from the dest CNPJ, IE and name only; a CPF in
            // dest is not copied here.
            if (destinatarioSelecionado == null)
            {
                destinatarioSelecionado = new PessoaSelecionada();
                destinatarioSelecionado.pessoa = new Pessoa()
                {
                    CNPJ_CPF = nfeProc.NFe.infNFe.dest.CNPJ,
                    InscricaoEstadual = nfeProc.NFe.infNFe.dest.IE,
                    RazaoSocial = nfeProc.NFe.infNFe.dest.xNome
                };
            }

            // The municipality is looked up by the dest cMun code, which is null when any part of
            // the chain is missing.
            Municipio = new Municipios().GetIdMunicipio(nfeProc?.NFe?.infNFe?.dest?.enderDest?.cMun);

            // An existing address object is reused. Every field below is then overwritten with the
            // note's values, so the XML address wins over the stored one.
            destinatarioSelecionado.pessoaEndereco = destinatarioSelecionado.pessoaEndereco ?? new PessoaEndereco();
            destinatarioSelecionado.pessoaEndereco.Logradouro = nfeProc?.NFe?.infNFe?.dest?.enderDest?.xLgr;
            destinatarioSelecionado.pessoaEndereco.CEP = nfeProc?.NFe?.infNFe?.dest?.enderDest?.CEP;
            destinatarioSelecionado.pessoaEndereco.Bairro = nfeProc?.NFe?.infNFe?.dest?.enderDest?.xBairro;
            // A missing municipality code becomes 0, and a missing cPais chain becomes a null
            // country code.
            destinatarioSelecionado.pessoaEndereco.CodigoMunicipio = nfeProc?.NFe?.infNFe?.dest?.enderDest?.cMun ?? 0;
            destinatarioSelecionado.pessoaEndereco.CodigoPais = nfeProc?.NFe?.infNFe?.dest?.enderDest?.cPais.ToString();
            destinatarioSelecionado.pessoaEndereco.Numero = nfeProc?.NFe?.infNFe?.dest?.enderDest?.nro;
            destinatarioSelecionado.pessoaEndereco.Pais = nfeProc?.NFe?.infNFe?.dest?.enderDest?.xPais;
            destinatarioSelecionado.pessoaEndereco.UF = nfeProc?.NFe?.infNFe?.dest?.enderDest?.UF;
            destinatarioSelecionado.pessoaEndereco.Municipio = nfeProc?.NFe?.infNFe?.dest?.enderDest?.xMun;
        }
    }
}
