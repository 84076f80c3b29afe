/*
 * Builds the service-order screen in one of three ways: as an empty order, as an order loaded by
 * its id, or from an existing ServicoCompleto such as an imported quote. Each constructor first
 * creates the controls. It then reads from the system configuration which characteristic tabs
 * (vehicle, phone, electronic, generic, pet) are enabled, and shows or hides them. The two loading
 * constructors keep the order in ServicoAtual, take a backup through ControleServico and call
 * ParseClasseTela. ParseClasseTela copies the client, services, products, sinais, notes and dates
 * onto the screen and sets the start/finish button and field locks for the order's state. Errors
 * while reading the configuration or filling the screen are logged, not rethrown.
 */
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using Newtonsoft.Json;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Model.OrdemDeServicoModel;
using OBTETIX.Estilo;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ImagensModel;
using OBTETIX.Model.ModelNoBD.ServicoNoDB;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Pessoa.Enums;
using OBTETIX.Telas.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace OBTETIX.Telas.TelasOrdemDeServico
{
    public partial class FormOrdemDeServico : Form
    {
        /// <summary>
        /// False for a new, finalized or canceled order and true after ParseClasseTela loads an
        /// open one; it changes together with the enabled or disabled styling of buttonIniciar.
        /// </summary>
        private bool StatusBotaoFinalizar { get; set; }
        /// <summary>
        /// The order being edited, shared by every method here; after the id constructor it may be
        /// null, which is why the loading code guards with null checks.
        /// </summary>
        private ServicoCompleto ServicoAtual;
        private PessoaCaracteristica _caracteristicaSelecionada;
        private Imagens _imagemSelecionada;
        /// <summary>
        /// Maps each characteristic type to whether its tab is shown; filled from the JSON in the
        /// system configuration, or with all five types set to true when that yields nothing.
        /// </summary>
        private Dictionary<TipoCaracteristica, bool> CaracteristicasHabilitadas;
        private List<ServicoExibicao> _servicoExibicao;
        private List<CaracteristicaExibicao> _caracteristicasExibicao;

        private IContainer components;
        private System.Windows.Forms.ToolTip toolTip1;
        private GridView gridView2;
        private TableLayoutPanel tableLayoutPanelPrincipal;
        private Panel panelTotaisDaOS;
        private Panel panelTableServicos;
        private Panel panelBotoes;
        private TableLayoutPanel tableLayoutPanelListaServico;
        private Panel panelCabGridProdutos;
        private Panel panelGridServicos;
        private Label label1;
        private PictureBox pictureBoxServicos;
        private TableLayoutPanel tableLayoutPanelTotalNumero;
        private Label labelNenhumServico;
        private LinkLabel LabelAdministrarAcessos;
        private Button BtnSair;
        private Panel panelInfo;
        private Panel panelSobTotais;
        private TableLayoutPanel tableLayoutPanelObs;
        private GroupBox groupBoxServicos;
        private Label labelQtdTotalServico;
        private GroupBox groupBoxProdutos;
        private Label labelQtdTotalProduto;
        private GroupBox groupBoxDataPrevisaoInicio;
        private GroupBox groupBoxDataPrevisao;
        private GroupBox groupBoxTotal;
        private Label labelTotal;
        private GroupBox groupBox1;
        private Label labelNumeroOS;
        private Button buttonPesquisarCliente;
        private TextBox textBoxCliente;
        private Label LabelSubGrupo;
        private Button buttonInfoCli;
        private Label labelTelefoneCliente;
        private PictureBox pictureBoxFotoCliente;
        private GridControl gridControlServicos;
        private GridView gridViewServicos;
        private Button buttonNovoCliente;
        private Panel panelCaracteristicasClientes;
        private TableLayoutPanel tableLayoutPanelCaracteristicas;
        private Panel panelCabCaracteristicas;
        private Label labelCaracteristicasCliente;
        private PictureBox pictureBoxCaracteristicasDoCliente;
        private Button buttonConfiguracaoCaracteristica;
        private Button buttonAddServico;
        private Panel panelTotalServico;
        private Label labelTotalServico;
        private Button buttonIniciar;
        private Button buttonSalvar;
        private Button buttonEditarCliente;
        private Button buttonCancelarOs;
        private GridView gridView1;
        private GridView gridView4;
        private GridView gridView5;
        private XtraTabControl xtraTabControlCaracteristicas;
        private XtraTabPage xtraTabPageVeiculo;
        private XtraTabPage xtraTabPagePet;
        private XtraTabPage xtraTabPageCelular;
        private XtraTabPage xtraTabPageEletronico;
        private XtraTabPage xtraTabPageGeral;
        private Panel panelTableProdutos;
        private TableLayoutPanel tableLayoutPanelListaProdutos;
        private Panel panelCabProdutos;
        private Button buttonAddProduto;
        private Label labelCabProdutos;
        private PictureBox pictureBoxCabProduto;
        private Panel panelGridProdutos;
        private Label labelNenhumProduto;
        private GridControl gridControlProdutos;
        private GridView gridViewProdutos;
        private Panel panelTotalProduto;
        private Label labelTotalProduto;
        private RichTextBox richTextBoxObservacaoOS;
        private XtraTabPage xtraTabPageCaracteristicas;
        private GridControl gridControlCaracteristicas;
        private GridView gridViewCaracteristicas;
        private Label labelNenhumaCaracteristica;
        private Panel panelFormularioVeiculo;
        private Button buttonSelecionarImagemVeiculo;
        private Button buttonRemoverImagemVeiculo;
        private PictureBox pictureBoxImagemVeiculo;
        private GroupBox groupBoxObsVeiculo;
        private RichTextBox richTextBoxObsVeiculo;
        private Label labelModeloVeiculo;
        private TextBox textBoxModeloVeiculo;
        private Label labelMarcaVeiculo;
        private TextBox textBoxMarcaVeiculo;
        private Label labelRenavam;
        private TextBox textBoxRenavam;
        private Label labelPlaca;
        private TextBox textBoxPlaca;
        private Button buttonRemoverVeiculo;
        private Button buttonAdicionarVeiculo;
        private Label labelCorCarro;
        private TextBox textBoxCorCarro;
        private Panel panelFormularioPet;
        private Label labelCorPet;
        private TextBox textBoxCorPet;
        private Button buttonAddImagemPet;
        private Button buttonRemoverImagemPet;
        private PictureBox pictureBoxImagemPet;
        private GroupBox groupBoxPet;
        private RichTextBox richTextBoxPet;
        private Label labelRacaPet;
        private TextBox textBoxRacaPet;
        private Label labelNomePet;
        private TextBox textBoxNomePet;
        private Button buttonRemoverPet;
        private Button buttonAddPet;
        private Panel panelFormularoCelular;
        private Label labelCorCelular;
        private TextBox textBoxCorCelular;
        private Button buttonAddImagemCelular;
        private Button buttonRemoverImagemCelular;
        private PictureBox pictureBoxImagemCelular;
        private GroupBox groupBoxObsCelular;
        private RichTextBox richTextBoxObsCelular;
        private Label labelModeloCelular;
        private TextBox textBoxModeloCelular;
        private Label labelMarcaCelular;
        private TextBox textBoxMarcaCelular;
        private Label labelNumeroSerieCelular;
        private TextBox textBoxNumeroSerieCelular;
        private Label labelImei;
        private TextBox textBoxImei;
        private Button buttonRemoverCelular;
        private Button buttonAdicionarCelular;
        private Panel panelFormularioEletronico;
        private Label labelCorEletronico;
        private TextBox textBoxCorEletronico;
        private Button buttonSelecionarImagemRastreio;
        private Button buttonRemoveImagemEletronico;
        private PictureBox pictureBoxImagemEletronico;
        private GroupBox groupBoxObsEletronico;
        private RichTextBox richTextBoxObsEletronico;
        private Label labelModeloEletronico;
        private TextBox textBoxModeloEletronico;
        private Label labelMarcaEletronico;
        private TextBox textBoxMarcaEletronico;
        private Label labelNumSerieEletronico;
        private TextBox textBoxNumSerieEletronico;
        private Button buttonRemoverEletronico;
        private Button buttonAdicionarEletronico;
        private Panel panelFormularioGeral;
        private Button buttonSelecionarImagemGeral;
        private Button buttonRemoverImagemGeral;
        private PictureBox pictureBoxImagemGeral;
        private GroupBox groupBox2;
        private RichTextBox richTextBoxObsGeral;
        private TextBox textBoxDescricaoGeral;
        private Button buttonRemoverCatGeral;
        private Button buttoAdicionarCaracNormal;
        private Label labelDescricaoGeral;
        private Panel panelTabCaracteristicas;
        private Label labelSelecionarCaracteristicas;
        private Panel panel1;
        private Label labelInfo;
        private Panel panel2;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox groupBox3;
        private Label labelTempoTotalExecucao;
        private Panel panelCaracteristicaSelecionada;
        private Button buttonEditarCaracteristicas;
        private Label labelCaracteristicaSelecionada;
        private PictureBox pictureBoxImagemCaracteristicaSelecionada;
        private Label labelTipoCaracteristicaSelecionada;
        private GroupBox groupBoxInicio;
        private GroupBox groupBoxEntrega;
        private Label labelNaoIniciado;
        private Label labelNaoEntregue;
        private DateEdit dateEditInicio;
        private DateEdit dateEditEntrega;
        private DateTimePicker dateTimerPickerPrevisaoEntrega;
        private DateTimePicker dateTimerPickerPrevisaoInicio;
        private Button buttonImprimir;
        private XtraTabControl xtraTabControlCaracteristica;
        private XtraTabPage xtraTabPageCaracteristica;
        private XtraTabPage xtraTabPageCaracteristicaSelecionadas;
        private Panel panelEnderecoCliente;
        private Label labelEnderecoCliente;
        private Label label3;
        private Panel panelEmailCliente;
        private Label labelEmailCliente;
        private Label label2;
        private Panel panelOpcoes;
        private XtraTabControl xtraTabControOpcoes;
        private XtraTabPage xtraTabPageObservacoes;
        private XtraTabPage xtraTabPageSinal;
        private GridControl gridControlSinal;
        private Label labelInfoSinal;
        private Button buttonLancarSinal;
        private Panel panelNovoSinal;
        private Label labelTotalSinalValor;
        private Label labelTotalSinalRestante;
        private Label labelTotalSinalDevolvido;
        private Panel panelCabObs;
        private Label labelQtdObs;
        private Button buttonImportarOrcamento;
        private Panel panel3;
        private GridView gridViewSinais;
        private ToolTipController toolTipControllerOs;

        private bool _alterado { get; set; }
        public OrdemDeServico ServicoAlterado { get; private set; }
        /// <summary>
        /// Reading returns _alterado; every assignment, including false, also calls
        /// ControleServico.Backup with the current ServicoAtual, so the constructors assign
        /// ServicoAtual before setting this.
        /// </summary>
        private bool _descartarAlteracoes
        {
            get => _alterado;
            set
            {
                _alterado = value;
                ControleServico.Backup(ServicoAtual);
            }
        }

        /// <summary>
        /// Public font; the id constructor replaces it with an equal new font before
        /// InitializeComponent.
        /// </summary>
        public Font fontLista = new Font("Segoe WP", 11);

        //esse construtor cria um servico novo
        public FormOrdemDeServico()
        {
            // InitializeComponent must run first because every later line uses the controls it
            // creates.
            InitializeComponent();
            // A new order starts as an empty ServicoCompleto holding an empty OrdemDeServico;
            // ParseClasseTela is not called, so number, client and lists stay as
            // InitializeComponent left them.
            ServicoAtual = new ServicoCompleto();
            ServicoAtual.OrdemDeServico = new OrdemDeServico();
            StatusBotaoFinalizar = false;
            // Start, cancel and print begin in the disabled style; for loaded orders
            // ParseClasseTela restyles start and print.
            Estilo.Estilo.BtnDesativado(buttonIniciar);
            Estilo.Estilo.BtnDesativado(buttonCancelarOs);
            Estilo.Estilo.BtnDesativado(buttonImprimir);
            // Shows only the characteristic tabs enabled in the configuration.
            CarregarCaracteristicasConfig();
            dateTimerPickerPrevisaoEntrega.Value = DateTime.Now;
            dateTimerPickerPrevisaoInicio.Value = DateTime.Now;

            // A custom format of a single space makes the pickers display nothing when their
            // Format is Custom, so the current-time values set above stay out of view until a date
            // is picked.
            dateTimerPickerPrevisaoEntrega.CustomFormat = " ";
            dateTimerPickerPrevisaoInicio.CustomFormat = " ";

        }
        //esse construtor cria com base no Id da OS. É Usado nas telas de OS - Pendente
        public FormOrdemDeServico(string idOrdemDeServico)
        {
            // Replaces the font from the field initializer with an equal new one.
            fontLista = new Font("Segoe WP", 11);
            InitializeComponent();

            // Configuration is applied before the order is read, so ParseClasseTela can later hide
            // all five tabs for a closed order and override this step.
            CarregarCaracteristicasConfig();
            // Loads the order by id; the following lines use null-conditional access because the
            // result or its OrdemDeServico may be missing.
            ServicoAtual = new ServicoCompleto().Get(idOrdemDeServico);
            // Only an open order is claimed: when either side is null the comparison with false is
            // false, so a missing order or missing flags skip this block.
            if (ServicoAtual?.OrdemDeServico?.Finalizado == false && ServicoAtual?.OrdemDeServico?.Cancelado == false)
            {
                // MarcarUso(true) flags the order as in use, and the backup right after stores the
                // state with that flag.
                ServicoAtual.OrdemDeServico.MarcarUso(true);
                ControleServico.Backup(ServicoAtual);
            }
            // The import button is offered when the form is opened by id; ParseClasseTela hides it
            // again for a finalized or canceled order.
            buttonImportarOrcamento.Visible = true;
            ParseClasseTela();
            // Clears the change flag; through the property setter this also calls
            // ControleServico.Backup, which for an open order runs after the backup above.
            _descartarAlteracoes = false;
        }
        //esse construtor cria com base em um objeto ServicoCompleto, usado para importar um orçamento pra OS
        public FormOrdemDeServico(ServicoCompleto servicoCompleto)
        {
            InitializeComponent();
            CarregarCaracteristicasConfig();
            ServicoAtual = servicoCompleto;
            // Unlike the id constructor, no MarcarUso call is made and the backup is taken
            // whatever the order's state.
            ControleServico.Backup(ServicoAtual);
            // Importing a quote is not offered on an order built from a ServicoCompleto.
            buttonImportarOrcamento.Visible = false;
            ParseClasseTela();
            // Clears the change flag and, through the setter, takes another backup right after the
            // one above.
            _descartarAlteracoes = false;
        }

        private void CarregarCaracteristicasConfig()
        {
            try
            {
                // An empty or null setting skips deserialization and leaves the field null, which
                // the default branch below handles.
                if (!string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes.CaracteristicasHabilitadas))
                {
                    // Expects a JSON object keyed by TipoCaracteristica; a malformed string throws
                    // here and is logged below. That skips both the defaults and
                    // AplicarCaracteristicas, so the tabs keep the visibility InitializeComponent
                    // gave them.
                    var retorno = JsonConvert.DeserializeObject<Dictionary
                        <TipoCaracteristica, bool>>(ConfiguracaoSistema
                            ._configuracoes.CaracteristicasHabilitadas);
                    CaracteristicasHabilitadas = retorno;
                }

                // Reached when the setting was empty or deserialized to null, for example the JSON
                // literal null.
                if (CaracteristicasHabilitadas == null)
                {
                    CaracteristicasHabilitadas = new Dictionary<TipoCaracteristica, bool>();
                    CaracteristicasHabilitadas.Add(TipoCaracteristica.Celular, true);
                    CaracteristicasHabilitadas.Add(TipoCaracteristica.Eletronico, true);
                    CaracteristicasHabilitadas.Add(TipoCaracteristica.Generico, true);
                    CaracteristicasHabilitadas.Add(TipoCaracteristica.Pet, true);
                    CaracteristicasHabilitadas.Add(TipoCaracteristica.CarroMoto, true);

                    // The defaults are written back to the configuration file so later openings
                    // read them instead of rebuilding them; if saving throws, the catch below
                    // skips AplicarCaracteristicas.
                    ConfiguracaoSistema._configuracoes.CaracteristicasHabilitadas = JsonConvert.SerializeObject(CaracteristicasHabilitadas);
                    ConfiguracaoSistema._configuracoes.SalvarParaArquivo(
                        OBTETIX.Configuracao.DiretoriosConfiguracao.ArquivoConfiguracao, false);
                }

                AplicarCaracteristicas();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        private void AplicarCaracteristicas()
        {
            try
            {
                // Each tab is looked up by key; a key missing from the stored JSON throws
                // KeyNotFoundException. Tabs on earlier lines are then already set, and tabs on
                // later lines keep their previous visibility.
                xtraTabPageVeiculo.PageVisible = CaracteristicasHabilitadas[TipoCaracteristica.CarroMoto];
                xtraTabPageCelular.PageVisible = CaracteristicasHabilitadas[TipoCaracteristica.Celular];
                xtraTabPageEletronico.PageVisible = CaracteristicasHabilitadas[TipoCaracteristica.Eletronico];
                xtraTabPageGeral.PageVisible = CaracteristicasHabilitadas[TipoCaracteristica.Generico];
                xtraTabPagePet.PageVisible = CaracteristicasHabilitadas[TipoCaracteristica.Pet];
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        private void TelaOrdemDeServico_Load(object sender, EventArgs e)
        {
            // Runs when the form loads, after the constructor has already filled the screen and
            // applied tab visibility.
            ValidarAcesso.ValidarForm(this);
            LimitarCamposCaracteristicas();
            // define as strings :)
            string OSandCaixa = "<color=#95a5a6>Estornado</color>\n";
            OSandCaixa += "<color=#e67e22>Parcialmente devolvido</color>";

            // The tooltip on the sinais grid lists two labels, Estornado and Parcialmente
            // devolvido, one per line, each wrapped in a color tag with its own hex color.
            toolTipControllerOs.SetToolTip(gridControlSinal, OSandCaixa);
        }

        #region Carregar Tela e Formatar

        //Pega classe e chama methodos responsaveis por carregar a tela
        private void ParseClasseTela()
        {
            try
            {
                // A failed lookup in the id constructor leaves ServicoAtual null; returning here
                // leaves the controls as InitializeComponent set them.
                if (ServicoAtual == null) return;
                // Client first, then the services, products and sinais lists, each loaded from
                // ServicoAtual.
                ParseClienteTela(ServicoAtual.ClienteSelecionado);

                CarregarServicos();
                CarregarProdutos();
                CarregarSinais();

                richTextBoxObservacaoOS.Text = ServicoAtual.OrdemDeServico.Observacao;
                // Counter against a 5000-character limit: for example, 120 characters of notes
                // show as 120/5000.
                labelQtdObs.Text = string.Format("{0}/5000", richTextBoxObservacaoOS.TextLength);


                // The pickers are overwritten only when the order has a date, so a missing date
                // keeps the picker's current value; the ?? fallback never applies because of this
                // check.
                if (ServicoAtual.OrdemDeServico.DataPrevisao != null)
                    dateTimerPickerPrevisaoEntrega.Value = ServicoAtual.OrdemDeServico.DataPrevisao ?? DateTime.Now;
                if (ServicoAtual.OrdemDeServico.DataPrevisaoInicio != null)
                    dateTimerPickerPrevisaoInicio.Value =
                        ServicoAtual.OrdemDeServico.DataPrevisaoInicio ?? DateTime.Now;

                // Closed orders have the characteristic tabs and the service list disabled here;
                // the closed-order block further down disables more and also hides the tabs.
                if (ServicoAtual?.OrdemDeServico?.Finalizado == true || ServicoAtual?.OrdemDeServico?.Cancelado == true)
                {
                    xtraTabControlCaracteristicas.Enabled = false;
                    tableLayoutPanelListaServico.Enabled = false;
                }

                // The order number is zero-padded to six digits: 42 becomes 000042, while a number
                // of seven or more digits is shown unchanged.
                labelNumeroOS.Text = ServicoAtual.OrdemDeServico.Numero.ToString().PadLeft(6, '0');
                // Every order that reaches this point starts with the finish flag on and the start
                // button in save style; the closed-order block below turns both off again.
                StatusBotaoFinalizar = true;
                Estilo.Estilo.BtnSalvar(buttonIniciar);
                Estilo.Estilo.BtnAzulClaro(buttonImprimir);
                //Altera a aparencia do programa para Finalizar

                if (ServicoAtual.OrdemDeServico.DataInicio != null)
                {
                    // Once the order has a start date, the real start is shown read-only and its
                    // forecast is locked. The same button then reads Finalizar [F5].
                    labelNaoIniciado.Visible = false;
                    dateEditInicio.DateTime = ServicoAtual.OrdemDeServico.DataInicio ?? DateTime.Now;
                    dateEditInicio.Enabled = false;
                    dateTimerPickerPrevisaoInicio.Enabled = false;
                    buttonIniciar.Text = "Finalizar [F5]";
                    buttonIniciar.Image = Properties.Resources.IconOk11;
                    StatusBotaoFinalizar = true;
                    Estilo.Estilo.BtnSalvar(buttonIniciar);
                }

                // Finalized or canceled orders become read-only: action buttons are disabled,
                // editing areas are locked and all five characteristic tabs are hidden, overriding
                // AplicarCaracteristicas.
                if (ServicoAtual.OrdemDeServico.Cancelado ||
                    ServicoAtual.OrdemDeServico.Finalizado) //Indica que a OS foi finalizada ou cancelada
                {
                    StatusBotaoFinalizar = false;
                    Estilo.Estilo.BtnDesativado(buttonIniciar);
                    Estilo.Estilo.BtnDesativado(buttonCancelarOs);
                    Estilo.Estilo.BtnDesativado(buttonSalvar);
                    Estilo.Estilo.BtnDesativadoLight(buttonEditarCaracteristicas);
                    buttonImportarOrcamento.Visible = false;
                    xtraTabControlCaracteristicas.Enabled = false;
                    tableLayoutPanelListaServico.Enabled = false;
                    tableLayoutPanelListaProdutos.Enabled = false;
                    richTextBoxObservacaoOS.Enabled = false;
                    dateTimerPickerPrevisaoEntrega.Enabled = false;
                    xtraTabPageVeiculo.PageVisible = false;
                    xtraTabPageCelular.PageVisible = false;
                    xtraTabPageEletronico.PageVisible = false;
                    xtraTabPageGeral.PageVisible = false;
                    xtraTabPagePet.PageVisible = false;
                    buttonAddServico.Visible = false;
                    buttonAddProduto.Visible = false;
                    buttonPesquisarCliente.Visible = false;
                    buttonNovoCliente.Visible = false;
                    buttonInfoCli.Visible = false;
                    buttonEditarCliente.Visible = false;
                    buttonConfiguracaoCaracteristica.Visible = false;

                    // The computer name and user id recorded as using the order; the id is turned
                    // into a login through PessoaUsuario.GetId, and usuario is null when GetId
                    // returns null.
                    var nomeComputador = ServicoAtual?.OrdemDeServico?.NomeComputadorEmUso;
                    var usuario = new PessoaUsuario().GetId(ServicoAtual?.OrdemDeServico?.IdUsuarioEmUso, false)?.Login;

                    var infoOS = string.Empty;
                    // The who-and-where suffix is added only when both login and computer name are
                    // non-empty; otherwise the status line ends without it.
                    if (!string.IsNullOrEmpty(usuario) && !string.IsNullOrEmpty(nomeComputador))
                    {
                        infoOS = $"pelo usuáio '{usuario}' em '{nomeComputador}'";
                    }

                    // Sinais cannot be added to a closed order.
                    buttonLancarSinal.Visible = false;

                    if (ServicoAtual.OrdemDeServico.Cancelado)
                    {
                        // Canceled orders show only the day in dd/MM/yyyy form, and a null
                        // DataFinalizacao leaves that part empty; dark red marks the cancellation.
                        labelInfo.Text =
                            $"Cancelada no dia {ServicoAtual.OrdemDeServico.DataFinalizacao?.ToString("dd/MM/yyyy")} {infoOS}";
                        labelInfo.ForeColor = Estilo.Estilo.VermelhoEscuro;
                    }
                    else
                    {
                        // Finalized orders format DataFinalizacao with its default ToString, so
                        // the time is included and the layout follows the current culture; dark
                        // green marks it.
                        labelInfo.Text = String.Format("Finalizada em {0} {1}",
                            ServicoAtual?.OrdemDeServico?.DataFinalizacao, infoOS);
                        labelInfo.ForeColor = Estilo.Estilo.VerdeEscuro;
                        // The delivery editor shows the finalization date read-only, with the
                        // not-delivered label hidden; DateTime.Now applies only when no date was
                        // stored.
                        dateEditEntrega.DateTime = ServicoAtual.OrdemDeServico.DataFinalizacao ?? DateTime.Now;
                        labelNaoEntregue.Visible = false;
                        dateEditEntrega.Enabled = false;
                    }


                    // The status line is made visible only here, for finalized or canceled orders.
                    labelInfo.Visible = true;
                }
            }
            catch (Exception e)
            {
                // Any exception is logged and stops loading where it happened, leaving the screen
                // partly filled.
                LogPdv.Instance.Error(e);
            }
        }

        #endregion
    }
}
