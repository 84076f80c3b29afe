/*
 * Builds a product registration form that opens in one of three ways: empty (optionally prefilled
 * from a code or a description), from an already loaded ProdutoSelecionado, or from a product id.
 * Every constructor styles the toolbar buttons and then calls InicializarElementosDaTela. That
 * call loads the Produto schema rows, the branches and their Pessoa records, limits the fields,
 * fills the combo boxes and binds a fresh barcode list to its grid. Constructors that register or
 * edit a single product then lock the form by hiding the new, search, duplicate and grade-type
 * buttons and disabling the status switch. The state for the form is held in the private
 * properties and fields below, which the methods of this partial class share.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Model.Produto;
using OBTETIX.Model.ImagensModel;
using OBTETIX.Model.Pessoa;
using System.Data.SqlClient;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Dialogos;
using System.Windows.Forms.DataVisualization.Charting;
using OBTETIX.Model;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Produto.ModelNoDB;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraGrid.Columns.View;

namespace OBTETIX.Telas.Cadastros.CadProduto {
    public partial class CadastroDeProduto : Form {

        /// <summary>
        /// Opens an empty form. Only when apenasCadastrar is true is the form locked and
        /// descricaoProduto inspected. Text that passes ValidaEAN is treated as a barcode; any
        /// other text becomes the description. Example: a code that passes ValidaEAN and has no
        /// stored record is added as a new ProdutoEan, becomes _eanFocado, and triggers
        /// BuscarProdutoCosmos(false). A text such as a plain product name only fills
        /// textBoxDescricao.
        /// </summary>
        public CadastroDeProduto(bool apenasCadastrar = false, string descricaoProduto = null) {
            // InitializeComponent comes first so that the buttons exist before the style helpers
            // act on them. The same six style calls open every constructor.
            InitializeComponent();
            OBTETIX.Estilo.Estilo.BtnSalvar(BtnSalvarProduto);
            OBTETIX.Estilo.Estilo.BtnPesquisar(BtnPesquisarProduto);
            OBTETIX.Estilo.Estilo.BtnDesativado(BtnDuplicarProduto);
            OBTETIX.Estilo.Estilo.BtnFechar(BtnSair);
            OBTETIX.Estilo.Estilo.BtnNovo(BtnNovo);
            OBTETIX.Estilo.Estilo.BtnLaranjaClaro(ButtonHistoricoProduto);
            // Runs before any use of produtoEan, because it creates the barcode list that the
            // branch below appends to.
            InicializarElementosDaTela();

            if (apenasCadastrar) {
                BloquearNovoCadastro();

                // The trimmed text is used for the check, the lookup and the new entry alike, so
                // surrounding spaces do not yield a different code.
                if (OBTETIX.Valida.ValidaEAN.Validar(descricaoProduto?.Trim())) {
                    // The second argument to GetEan is passed as true. A null result goes to the
                    // else branch, which creates a new code.
                    var eanProduto = new ProdutoEan().GetEan(descricaoProduto.Trim(), true);
                    if (eanProduto != null) {
                        // An existing code that is active is left alone: nothing is added to the
                        // list, but GridCodBarra and BuscarProdutoCosmos still run. An inactive
                        // one is marked active in memory and added to this form's barcode list.
                        if (eanProduto.Inativo) {
                            // produtoEan was already set by InicializarElementosDaTela, so ??=
                            // only allocates if it became null. A list created here would not be
                            // the grid's DataSource.
                            produtoEan ??= new List<ProdutoEan>();
                            eanProduto.Inativo = false;
                            produtoEan.Add(eanProduto);
                            // Keeps a reference to the entry just added to produtoEan.
                            _eanFocado = eanProduto;
                        }
                    } else {
                        produtoEan ??= new List<ProdutoEan>();
                        var eanNovo = new ProdutoEan { EAN = descricaoProduto.Trim() };
                        produtoEan.Add(eanNovo);
                        _eanFocado = eanNovo;
                    }
                    // Called after the list changes and before BuscarProdutoCosmos, which receives
                    // false.
                    GridCodBarra();
                    BuscarProdutoCosmos(false);
                } else {
                    // Text that fails ValidaEAN is copied into the description untrimmed.
                    textBoxDescricao.Text = descricaoProduto;
                }
            }
        }

        /// <summary>
        /// Locks the form to the current product. It sets _fecharAoCadastrar, disables
        /// toggleSwitchStatusProduto, and hides BtnNovo, BtnPesquisarProduto, BtnDuplicarProduto
        /// and ButtonCadastrarTipoDeGrade. It only disables and hides; nothing here turns them back
        /// on.
        /// </summary>
        private void BloquearNovoCadastro() {
            _fecharAoCadastrar = true;
            toggleSwitchStatusProduto.Enabled = false;
            BtnNovo.Visible = false;
            BtnPesquisarProduto.Visible = false;
            BtnDuplicarProduto.Visible = false;
            ButtonCadastrarTipoDeGrade.Visible = false;
        }

        /// <summary>
        /// Opens an existing product from an already loaded ProdutoSelecionado and writes it into
        /// the form through ParseClasseFormulario. When publicar is true, the default, the form is
        /// locked as in BloquearNovoCadastro. When it is false, only _fecharAoCadastrar is set, so
        /// BtnNovo, BtnPesquisarProduto and BtnDuplicarProduto stay visible and the status switch
        /// stays enabled.
        /// </summary>
        public CadastroDeProduto(ProdutoSelecionado produtoselecionado, bool publicar = true) {
            InitializeComponent();
            OBTETIX.Estilo.Estilo.BtnSalvar(BtnSalvarProduto);
            OBTETIX.Estilo.Estilo.BtnPesquisar(BtnPesquisarProduto);
            OBTETIX.Estilo.Estilo.BtnDesativado(BtnDuplicarProduto);
            OBTETIX.Estilo.Estilo.BtnFechar(BtnSair);
            OBTETIX.Estilo.Estilo.BtnNovo(BtnNovo);
            OBTETIX.Estilo.Estilo.BtnLaranjaClaro(ButtonHistoricoProduto);
            InicializarElementosDaTela();
            // Assigned before ParseClasseFormulario, which receives the same object.
            ProdutoSelecionadoAtual = produtoselecionado;
            ParseClasseFormulario(ProdutoSelecionadoAtual);

            // Set without condition, because BloquearNovoCadastro sets it only when _publicar is
            // true. Both paths end with it true.
            _fecharAoCadastrar = true;
            // _publicar is readonly and can only change inside a constructor. The other two
            // constructors leave it at true.
            _publicar = publicar;
            if (_publicar) {
                BloquearNovoCadastro();
            }
        }

        /// <summary>
        /// Opens a product by its id. The id is resolved to a Produto through GetProdutoId, then
        /// expanded to a ProdutoSelecionado with both extra arguments null.
        /// </summary>
        public CadastroDeProduto(string idProduto) {
            InitializeComponent();
            OBTETIX.Estilo.Estilo.BtnSalvar(BtnSalvarProduto);
            OBTETIX.Estilo.Estilo.BtnPesquisar(BtnPesquisarProduto);
            OBTETIX.Estilo.Estilo.BtnDesativado(BtnDuplicarProduto);
            OBTETIX.Estilo.Estilo.BtnFechar(BtnSair);
            OBTETIX.Estilo.Estilo.BtnNovo(BtnNovo);
            OBTETIX.Estilo.Estilo.BtnLaranjaClaro(ButtonHistoricoProduto);
            InicializarElementosDaTela();

            //grava o produto selecionado como classe de trabalho
            ProdutoSelecionadoAtual = new ProdutoSelecionado().Get(new Produto().GetProdutoId(idProduto), null, null);

            //Converte as informaçoes da classe de apresentação pro form
            ParseClasseFormulario(ProdutoSelecionadoAtual);
            // From here on the steps of BloquearNovoCadastro are written inline. A change to one
            // has to be copied to the other to keep both lockdowns alike.
            _fecharAoCadastrar = true;
            toggleSwitchStatusProduto.Enabled = false;
            BtnNovo.Visible = false;
            BtnPesquisarProduto.Visible = false;
            BtnDuplicarProduto.Visible = false;
            ButtonCadastrarTipoDeGrade.Visible = false;
        }

        /// <summary>
        /// Keeps only the schema entries whose TABLE_NAME equals "Produto" exactly, using a
        /// case-sensitive comparison.
        /// </summary>
        private void CarregarSchemas() {
            try {
                schematabelasProduto = OBTETIX.Model.Configuracao.ConfiguracaoSistema.ListaSchema
                    .Where(schema => schema.TABLE_NAME.Equals("Produto"))
                    .ToList();
            } catch (Exception ex) {
                // If ListaSchema or any TABLE_NAME is null, the exception is only logged.
                // schematabelasProduto then keeps its previous value, which is null on the first
                // call, and the form still opens.
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Order matters. Filiais must be loaded before PessoasFiliais, which is queried by branch
        /// ids. The barcode list is created and bound before GridCodBarra runs, and LimparCampos
        /// runs last.
        /// </summary>
        private void InicializarElementosDaTela() {
            CarregarSchemas();
            Filiais = new Empresa().Get(null);
            // Queried with an array holding every branch's IdEmpresa; an empty branch list yields
            // an empty array.
            PessoasFiliais = new Pessoa().GetEmpresa(Filiais.Select(filial => filial.IdEmpresa).ToArray());
            LimitarCampos();
            CarregarCombobox();
            // One list instance becomes both the grid's DataSource and produtoEan, so entries
            // added to produtoEan land in the bound list. Assigning a new list to produtoEan later
            // would break that link.
            gridControlCodBarra.DataSource = produtoEan = new List<ProdutoEan>();
            GridCodBarra();
            LimparCampos();
        }

        private List<ProdutoEan> produtoEan { get; set; }
        /// <summary>
        /// Like the other auto-property lists here, these start null, and nothing in the
        /// constructors allocates them.
        /// </summary>
        private List<CodigosFornecedor> codigosFornecedor { get; set; }
        private List<ProdutoReferencia> codigosReferencia { get; set; }
        private List<ProdutoGrade> _gradeDoProduto { get; set; }
        private List<ProdutoGaleriaFoto> galeriaDoProduto { get; set; }
        /// <summary>
        /// Set by the second and third constructors; it stays null on the empty-form path.
        /// </summary>
        public ProdutoSelecionado ProdutoSelecionadoAtual { get; set; }
        private List<FornecedorSelecionado> _fornecedores { get; set; }
        /// <summary>
        /// Ends up true on every path except the first constructor called without apenasCadastrar.
        /// </summary>
        private bool _fecharAoCadastrar = false;
        private bool UpdateBanco = false;
        private bool _descartarAlteracoes = false;
        public bool CadastroAlterado;
        private ProdutoQtd _produtoQtd { get; set; }
        private ProdutoUnidade _produtoUnidade { get; set; }
        private OBTETIX.Model.ImagensModel.Imagens _imagemSelecionada { get; set; }
        private ProdutoFabricante produtoFabricanteSelecionado { get; set; }
        private ProdutoGrupo produtoGrupoSelecionado { get; set; }
        private ProdutoSubGrupo produtoSubGrupoSelecionado { get; set; }
        private ProdutoNCM produtoNCMSelecionado { get; set; }
        private ProdutoCEST produtoCESTSelecionado { get; set; }
        private ProdutoANP produtoAnp { get; set; }
        private List<SchemaTabelas> schematabelasProduto { get; set; }
        private List<ProdutoColecao> produtoscolecao { get; set; }
        private bool _obrigarCest = false;
        private bool _obrigarCombustivel = false;
        /// <summary>
        /// Points to the last barcode entry that the first constructor added to produtoEan.
        /// </summary>
        private ProdutoEan _eanFocado { get; set; }
        private bool _validarPrecos = false;
        private bool produtoAuditado = false;
        /// <summary>
        /// Starts null, with no update time recorded.
        /// </summary>
        private DateTimeOffset? _atualizacaoImendes = null;
        private decimal _Fracionado;
        /// <summary>
        /// A public field, so callers read and write it directly rather than through a property.
        /// </summary>
        public bool _DividirFracao = false;
        private List<OBTETIX.Model.Comissao.ComissaoProduto> _comissaoItens;

        /// <summary>
        /// Filled once by InicializarElementosDaTela. PessoasFiliais is derived from it and has a
        /// private setter, so only this class can replace it.
        /// </summary>
        private List<Empresa> Filiais { get; set; }
        public List<Pessoa> PessoasFiliais { get; private set; }
        private List<ProdutoPreco> PrecosFiliais { get; set; }
        private List<ProdutoPreco> PrecosFiliaisInicial { get; set; }
        public ProdutoPreco PrecoDoProduto { get; set; }
        public ProdutoLocalizacao produtoLocalizacaoSelecionada { get; private set; }
        public bool Validando { get; private set; }
        public ImpostoBeneficio ImpostoBeneficioSelecionado { get; private set; }
        /// <summary>
        /// Nullable, so it starts with no value, which is distinct from false.
        /// </summary>
        public bool? AlterarPrecoPromocao { get; private set; }

        private int? idLojaOnline { get; set; }
        public Dictionary<string, decimal> PromocoesRapidas { get; set; }
        /// <summary>
        /// One Font object is created for each form instance when the form is constructed.
        /// </summary>
        private readonly Font FonteGridPreco = new Font("Segoe WP", 10);
        private List<OBTETIX.Model.Produto.ProdutoColecao> colecao { get; set; }
        /// <summary>
        /// Defaults to true; only the ProdutoSelecionado constructor can set it to anything else.
        /// </summary>
        private readonly bool _publicar = true;
        /// <summary>
        /// Unlike the other lists, this one starts empty rather than null.
        /// </summary>
        private List<ImpostoEmpresaSelecionado> ImpostoFiliais = new();

        #region Controle de Acessos

        /// <summary>
        /// Starts true.
        /// </summary>
        private bool IsAcessoNegado = true;

        #endregion Controle de Acessos

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelEmpresa;
        private System.Windows.Forms.Label LabelFabricante;
        private System.Windows.Forms.Label LabelGrupo;
        private System.Windows.Forms.Label LabelDescricao;
        private System.Windows.Forms.TextBox TxtBoxCodigo;
        private System.Windows.Forms.Label LabelSubGrupo;
        private System.Windows.Forms.Label LabelCodigo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.TableLayoutPanel TableLayoutCadastro;
        private System.Windows.Forms.Panel PanelImposto;
        private System.Windows.Forms.Panel PanelEstoque;
        private System.Windows.Forms.Label LabelQtde;
        private System.Windows.Forms.Button buttonNovoSubGrupo;
        private System.Windows.Forms.Button buttonCadastrarFabricante;
        private System.Windows.Forms.Button buttonNovoGrupo;
        private System.Windows.Forms.ToolTip toolTipPrincipal;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ComboBox comboBoxUnidade;
        private System.Windows.Forms.Label LabelUnidade;
        private DevExpress.XtraGrid.GridControl gridControlQtde;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewQtde;
        private DevExpress.XtraGrid.GridControl gridControlImposto;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewImposto;
        private System.Windows.Forms.Label LabelCodigoDeBarras;
        private System.Windows.Forms.Button BtnAddCodBarra;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Button buttonIncluirQtde;
        private System.Windows.Forms.PictureBox pictureBoxQtd;
        private System.Windows.Forms.TextBox textBoxFabricante;
        private System.Windows.Forms.Button ButtonPesquisarFabricante;
        private System.Windows.Forms.Button buttonPesquisarGrupo;
        private System.Windows.Forms.TextBox textBoxGrupo;
        private System.Windows.Forms.GroupBox groupBoxBalanca;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchPesoBalança;
        private System.Windows.Forms.Button buttonPesquisarSubGrupo;
        private System.Windows.Forms.TextBox textBoxSubGrupo;
        /// <summary>
        /// Disabled, though never hidden, whenever the form is locked to one product.
        /// </summary>
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchStatusProduto;
        private System.Windows.Forms.Label labelFilialCodChamada;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanelEstoque;
        private DevExpress.XtraGrid.GridControl gridControlGrade;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewGrade;
        private System.Windows.Forms.Button ButtonAddEditarGrade;
        private System.Windows.Forms.PictureBox pictureBoxGrade;
        private System.Windows.Forms.Label LabelPanelGrade;
        private System.Windows.Forms.Label LabelInfoGrade;
        private System.Windows.Forms.Panel PanelGradCab;
        /// <summary>
        /// Hidden by the lockdown together with BtnNovo, BtnPesquisarProduto and
        /// BtnDuplicarProduto.
        /// </summary>
        private System.Windows.Forms.Button ButtonCadastrarTipoDeGrade;
        private System.Windows.Forms.Button buttonCadastrarCest;
        private System.Windows.Forms.Button ButtonCadastrarNcm;
        private System.Windows.Forms.Button ButtonPesquisarCest;
        private System.Windows.Forms.TextBox textBoxCEST;
        private System.Windows.Forms.Label LabelCest;
        private System.Windows.Forms.TextBox textBoxNcm;
        private System.Windows.Forms.Button ButtonPesquisarNcm;
        private System.Windows.Forms.Label LabelNCM;
        private System.Windows.Forms.Panel panelCabImposto;
        private System.Windows.Forms.Button ButtonCadastrarImposto;
        private System.Windows.Forms.Button buttonBuscarImposto;
        private System.Windows.Forms.PictureBox pictureBoxCabImposto;
        private System.Windows.Forms.Label LabelImposto;
        private System.Windows.Forms.Panel panelCodFornecedor;
        private System.Windows.Forms.Button ButtonAddCodFornecedor;
        private System.Windows.Forms.PictureBox pictureBoxCodFornecedor;
        private System.Windows.Forms.Label labelCodFornecedor;
        private System.Windows.Forms.Label labelNaoHaCodFornecedor;
        private DevExpress.XtraGrid.GridControl gridControlCodFornecedor;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCodFornecedor;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Label labelCodBalanca;
        private System.Windows.Forms.Button buttonRemoverImagem;
        private System.Windows.Forms.PictureBox pictureBoxImagem;
        private System.Windows.Forms.Button buttonSelecionarImagem;
        private System.Windows.Forms.Button buttonConsultaImendes;
        private System.Windows.Forms.Button buttonCosmos;
        private System.Windows.Forms.Panel panelCabReferencias;
        private System.Windows.Forms.Button buttonAdicionarReferencia;
        private System.Windows.Forms.PictureBox pictureBoxCodigosReferencia;
        private System.Windows.Forms.Label labelReferencia;
        private System.Windows.Forms.Label labelNenhumReferencia;
        private DevExpress.XtraGrid.GridControl gridControlReferencias;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewReferencias;
        private System.Windows.Forms.Panel panelCabCodBarra;
        private System.Windows.Forms.NumericUpDown numericUpDownDiasValidadeBalanca;
        private System.Windows.Forms.Label labelDIasValidade;
        private System.Windows.Forms.Panel panelCabInfoAdicional;
        private System.Windows.Forms.PictureBox pictureBoxCabInfoAdicional;
        private System.Windows.Forms.Label labelCabInfoAdicional;
        private System.Windows.Forms.Panel panelRich;
        private System.Windows.Forms.RichTextBox textBoxInformacoesAdicionais;
        private System.Windows.Forms.Label labelQtdInfoAd;
        private System.Windows.Forms.Panel panelCabPromocoes;
        private System.Windows.Forms.Button buttonAddPromocoes;
        private System.Windows.Forms.PictureBox pictureBoxPromocoes;
        private System.Windows.Forms.Label labelCabPromocao;
        private System.Windows.Forms.Label labelNenhumaPromocao;
        private DevExpress.XtraGrid.GridControl gridControlPromocoes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPromocoes;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private System.Windows.Forms.Panel panelCabConbustivel;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Label labelCabCombustivel;
        private System.Windows.Forms.Button buttonPesquisarCodigoANP;
        private System.Windows.Forms.Label labelCodANP;
        private System.Windows.Forms.TextBox textBoxProdutoAnpCodigo;
        private System.Windows.Forms.Label labelCombustivel;
        private System.Windows.Forms.TextBox textBoxProdutoAnpDescricao;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlDadosProduto;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageEstoquePreco;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageGrade;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCombustivel;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePromocoes;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCodigos;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageInfAdicionais;
        private System.Windows.Forms.Panel PanelGrade;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelCodigos;
        private System.Windows.Forms.Panel panelCodigosReferencia;
        private System.Windows.Forms.Panel panelCodigosDeFornecedor;
        private System.Windows.Forms.Panel panelCodigosDeBarra;
        private System.Windows.Forms.Label labelNenhumEan;
        /// <summary>
        /// Bound in InicializarElementosDaTela to the same list instance held in produtoEan.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlCodBarra;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCodBarra;
        private System.Windows.Forms.Panel panelCabEstoque;
        private System.Windows.Forms.Panel panelPreco;
        private DevExpress.XtraGrid.GridControl gridControlPreco;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPrecos;
        private System.Windows.Forms.Panel panelCabPreco;
        private System.Windows.Forms.Label labelPrecosFilial;
        private System.Windows.Forms.PictureBox pictureBoxPrecos;
        private DevExpress.XtraEditors.TextEdit textBoxCodBalanca;
        private System.Windows.Forms.Button buttonEditarPreco;
        private System.Windows.Forms.Button buttonSelecionarLocalizacao;
        private System.Windows.Forms.Button buttonCadastrarLocalizacao;
        private System.Windows.Forms.Label labelLocalizacao;
        private System.Windows.Forms.TextBox textBoxLocalizacao;
        private System.Windows.Forms.Button buttonGaleria;
        private System.Windows.Forms.Panel panelDetalhes;
        private System.Windows.Forms.Panel panelCabDetalhes;
        private System.Windows.Forms.Label labelQtdApresentacao;
        private System.Windows.Forms.PictureBox pictureBoxApresentacao;
        private System.Windows.Forms.Label labelApresentacao;
        private System.Windows.Forms.Button buttonSelecionarBeneficio;
        private System.Windows.Forms.TextBox textBoxBenefício;
        private System.Windows.Forms.Label labelBeneficio;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageComissao;
        private System.Windows.Forms.Label labelNenhumPerfilComissao;
        private DevExpress.XtraGrid.GridControl gridControlComissao;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewComissao;
        private System.Windows.Forms.Panel panelCabComissao;
        private System.Windows.Forms.Button buttonAdicionarComissao;
        private System.Windows.Forms.Label labelCabComissao;
        private System.Windows.Forms.PictureBox pictureBoxComissao;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlImposto;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePerfilImposto;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageImpostos;
        private System.Windows.Forms.Panel PanelBotoes;
        /// <summary>
        /// ButtonHistoricoProduto gets the BtnLaranjaClaro style. The six buttons from here down to
        /// BtnSalvarProduto are all styled in every constructor.
        /// </summary>
        private System.Windows.Forms.Button ButtonHistoricoProduto;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button BtnPesquisarProduto;
        private System.Windows.Forms.Button BtnNovo;
        /// <summary>
        /// Gets the BtnDesativado style in every constructor, and is also hidden when the form is
        /// locked.
        /// </summary>
        private System.Windows.Forms.Button BtnDuplicarProduto;
        private System.Windows.Forms.Button BtnSalvarProduto;
        private System.Windows.Forms.Button buttonRestaurarlayoutPreco;
        private System.Windows.Forms.NumericUpDown numericUpDownValorPauta;
        private System.Windows.Forms.Label labelValorPauta;
        /// <summary>
        /// buttonUnidade is the only public control field, so code outside the form can reach it
        /// directly.
        /// </summary>
        public System.Windows.Forms.Button buttonUnidade;
        private System.Windows.Forms.Button buttonAudittar;
        /// <summary>
        /// A DevExpress TextEdit, not a WinForms TextBox. The first constructor writes text that
        /// fails ValidaEAN into its Text.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textBoxDescricao;
        private System.Windows.Forms.Panel panelEstoqueGrade;
        private System.Windows.Forms.Label labelNenhumaInformacaoGrade;
        private DevExpress.XtraGrid.GridControl gridControlEstoqueGrade;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEstoqueGrade;
        private System.Windows.Forms.Panel panelCabEstoqueGrade;
        private System.Windows.Forms.Label labelCabEstoqueGrade;
        private System.Windows.Forms.PictureBox pictureBoxGradeEstoque;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageColecao;
        private System.Windows.Forms.Panel panelColecaoEmpresaGeral;
        private System.Windows.Forms.Panel panelCOlecaoDoProduto;
        private System.Windows.Forms.Label labelNenhumaColecao;
        private System.Windows.Forms.Panel panelColecao;
        private System.Windows.Forms.Button buttonCadastroColecao;
        private System.Windows.Forms.PictureBox pictureBoxColecao;
        private System.Windows.Forms.Label labelCabColecao;
        private System.Windows.Forms.Button buttonInserirColecao;
        private System.Windows.Forms.Panel panelColecaoEmpresa;
        private System.Windows.Forms.PictureBox pictureBoxColecaoEmpresa;
        private System.Windows.Forms.Label labelColecaoEmpresaCab;
        private DevExpress.XtraGrid.GridControl gridControlColecaoEmpresa;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewColecaoEmpresa;
        private DevExpress.XtraGrid.GridControl gridControlColecao;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewColecao;
        private System.Windows.Forms.Label labelColecaoEmpresa;
        private System.Windows.Forms.Button buttonAlertaFiscal;
        private DevExpress.XtraGrid.GridControl gridControlBeneficios;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBeneficios;
        private System.Windows.Forms.Label labelNenhumBeneficio;
        private System.Windows.Forms.Panel panelBeneficios;
        private System.Windows.Forms.Button buttonAdicionarBeneficio;
        private System.Windows.Forms.Label labelBeneficios;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panelRodape;
        private System.Windows.Forms.LinkLabel linkLabelECommerce;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDimensoes;
        private System.Windows.Forms.NumericUpDown numericUpDownPeso;
        private System.Windows.Forms.Label labelPeso;
        private System.Windows.Forms.NumericUpDown numericUpDownComprimento;
        private System.Windows.Forms.Label labelComprimento;
        private System.Windows.Forms.NumericUpDown numericUpDownLargura;
        private System.Windows.Forms.Label labelLargura;
        private System.Windows.Forms.NumericUpDown numericUpDownAltura;
        private System.Windows.Forms.Label labelAltura;
        private System.Windows.Forms.Label labelRemoverProdutoDaLoja;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Like textBoxDescricao, these two are DevExpress editors (a TextEdit and a MemoEdit)
        /// rather than WinForms text boxes, and their content is held in Text.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textBoxDescricaoEcommerce;
        private DevExpress.XtraEditors.MemoEdit richTextBoxApresentacao;
    }
}
