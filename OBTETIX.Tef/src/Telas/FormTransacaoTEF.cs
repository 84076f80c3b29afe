/*
 * Runs one interactive SiTef transaction inside a Windows Forms dialog. Load checks the
 * transaction type and configures the client library from system settings, Shown starts the
 * function, and Continuar then calls the continuation function again and again until it returns
 * something other than 10000. Each continuation writes a command code, a field type and size
 * limits into shared properties and its text into the shared Buffer array; TratarComandoContinuar
 * dispatches on the command to show messages, store result fields in DadosTef, or prepare the
 * input box and pause for the operator. The Confirmar, Voltar, Cancelar and Prosseguir handlers
 * put the operator's answer into Buffer and Continua_Comando and resume the same loop. Closing is
 * refused until FechaTela is true, and FormClosed sends the finalize call with confirmation 1 only
 * when ResultadoTEF is set, then saves the record and, for a cancellation, marks the earlier
 * record as cancelled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Tef.Control;
using OBTETIX.Tef.Model;
using OBTETIX.TelaEspera;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using System.Diagnostics;
using OBTETIX.Estilo;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Model.Venda;
using TEF_TipoTransacao = OBTETIX.Model.Venda.NoDB.TefNoDB.TEF_TipoTransacao;
using FinanceiroPagamentoCompleto = OBTETIX.Model.ModelNoBD.FinanceiroNoDB.FinanceiroPagamentoCompleto;

namespace OBTETIX.Tef.Telas
{
    public partial class FormTransacaoTEF : Form
    {
        #region Campos

        /// <summary>
        /// Indica que a informação será confirmada automaticamente
        /// </summary>
        public bool ProsseguirDireto;

        /// <summary>
        /// Tarefa da chamada de continuação no SiTef
        /// </summary>
        public Task tasks;

        /// <summary>
        /// Designer container released in Dispose; it and every control field below are created in
        /// InitializeComponent, which both constructors call last.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelInformacaoBuffer;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBuffer;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelInformacoes;
        private System.Windows.Forms.GroupBox groupBoxOperador;
        private System.Windows.Forms.Label labelOperador;
        private System.Windows.Forms.GroupBox groupBoxCliente;
        private System.Windows.Forms.Label labelCliente;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelInformacoesBotoes;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelProsseguir;
        private System.Windows.Forms.GroupBox groupBoxBuffer;
        private System.Windows.Forms.Label labelBuffer;
        private System.Windows.Forms.GroupBox groupBoxProsseguir;
        private System.Windows.Forms.Label labelProsseguir;
        /// <summary>
        /// Status line at the top of the form, written by Mensagem, LeCampo, LimparTela,
        /// DesejaInterromper and the button handlers; DesejaInterromper also compares its text with
        /// MensagemPinpad to detect the first poll of a pinpad wait.
        /// </summary>
        private System.Windows.Forms.Label labelStatus;
        /// <summary>
        /// Shares the F5 key with Confirmar: Tratar_KeyDown tries this button first and falls back
        /// to Confirmar only while this one is disabled.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButtonProsseguir;
        private System.Windows.Forms.GroupBox groupBoxDigitar;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        /// <summary>
        /// History grid on the second tab, bound to the Linhas list in Load and appended to by
        /// AdicionarLinha for every library call and button press.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlInformacoes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInformacoes;
        private DevExpress.XtraEditors.SimpleButton simpleButtonVoltar;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancelar;
        private DevExpress.XtraEditors.SimpleButton simpleButtonConfirmar;
        /// <summary>
        /// Operator input box; LeCampo resets its mask, MaxLength and password mode for every
        /// collected field, and the Confirmar handler reads it back into Buffer.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEditDigitar;

        #endregion

        #region Propriedades

        /// <summary>
        /// Lista com as linhas inseridas no grid
        /// </summary>
        public List<LinhasGrid> Linhas { get; set; }

        /// <summary>
        /// Lista com as informações armanazenadas durante a transação
        /// </summary>
        public List<Armazenar> Armazenadas { get; set; }

        /// <summary>
        /// Tipo da transação
        /// </summary>
        public TEF_TipoTransacao TipoTransacao { get; set; }

        /// <summary>
        /// Tamanho do buffer
        /// </summary>
        public int Tamanho_Buffer { get; set; }

        /// <summary>
        /// Mensagem do Pinpad
        /// </summary>
        public string MensagemPinpad { get; set; }

        /// <summary>
        /// Mensagem da leitora
        /// </summary>
        public string MensagemLeitora { get; set; }

        /// <summary>
        /// Hora a interromper a transação
        /// </summary>
        public DateTime HoraInterromper { get; set; }

        /// <summary>
        /// Controle para interrupção da transação
        /// </summary>
        public bool Interromper { get; set; }

        /// <summary>
        /// Aguarda interação com a tela
        /// </summary>
        public bool AguardaInteracao { get; set; }

        /// <summary>
        /// Ativa as luzes do pinpad se mexendo
        /// </summary>
        public bool AtivaPiscar { get; set; }

        /// <summary>
        /// Indica que foi para o PinPad
        /// </summary>
        public bool AvancouPinpad { get; set; }

        /// <summary>
        /// Indica que imprimiu o cupom
        /// </summary>
        public bool ImprimiuCupom { get; set; }

        /// <summary>
        /// Indica que desistiu de imprimir o cupom
        /// </summary>
        public bool DesistiuCupom { get; set; }

        /// <summary>
        /// Indica se o resultado da transação TEF foi sucesso
        /// </summary>
        public bool ResultadoTEF { get; set; }

        /// <summary>
        /// Indica se deve fechar a tela
        /// </summary>
        public bool FechaTela { get; set; }

        /// <summary>
        /// Número de vezes para validar antes de vazar em caso de travamento do pinpad :(
        /// </summary>
        private int NVezes { get; set; }

        #endregion

        #region Propriedades da funçăo InformaCampo

        /// <summary>
        /// Código do comando
        /// </summary>
        public int Comando { get; set; }

        /// <summary>
        /// Continua a transação
        /// </summary>
        public int Continua { get; set; }

        /// <summary>
        /// Tipo do campo
        /// </summary>
        public int TipoCampo { get; set; }

        /// <summary>
        /// Tamanho mínimo para o texto
        /// </summary>
        public short TamanhoMinimo { get; set; }

        /// <summary>
        /// Tamanho máximo para o texto
        /// </summary>
        public short TamanhoMaximo { get; set; }

        #endregion

        #region Propriedades da funçăo Transaçăo

        /// <summary>
        /// Valor da transação tratado para o padrăo correto
        /// </summary>
        public string ValorTratado { get; set; }

        /// <summary>
        /// CupomFiscal tratado para o tamanho máximo de 20 caracteres
        /// </summary>
        public string CupomTratado { get; set; }

        /// <summary>
        /// Data da solicitaçăo da transação no formato correto (yyyyMMdd)
        /// </summary>
        public string DataTratada { get; set; }

        /// <summary>
        /// Hora da solicitaçăo da transaçăo no formato correto (HHmmss)
        /// </summary>
        public string HoraTratada { get; set; }

        /// <summary>
        /// Nome do operador tratado para o tamanho máximo de 20 caracteres
        /// </summary>
        public string OperadorTratado { get; set; }

        #endregion

        #region Propriedades em byte

        /// <summary>
        /// O valor da transaçăo em centavos. Nunca pode ser vazio ("")
        /// </summary>
        public byte[] _valor { get; set; }

        /// <summary>
        /// Cupom fiscal (número de documento). Tamanho máximo 20 bytes. Caso năo exista enviar "", năo pode ser nulo.
        /// </summary>
        public byte[] _cupomFiscal { get; set; }

        /// <summary>
        /// Data da solicitaçăo da transaçăo no formato AAAAMMDD. Pode ser vazia, porém năo recomendável.
        /// </summary>
        public byte[] _dataFiscal { get; set; }

        /// <summary>
        /// Horário da função no formado HHMMSS. Pode ser vazio, porém năo recomendável.
        /// </summary>
        public byte[] _horario { get; set; }

        /// <summary>
        /// Operador que solicitou a transaçăo. Tamanho máximo 20 bytes. Caso năo exista enviar "", năo pode ser nulo.
        /// </summary>
        public byte[] _operador { get; set; }

        /// <summary>
        /// Indica se quer restringir a transaçăo, por exemplo. 1 - Desativa anulaçăo. Caso năo tenha restriçăo ou năo esteja habilitada enviar "", năo pode ser nula.
        /// </summary>
        public byte[] _restricoes { get; set; }

        /// <summary>
        /// Buffer para ser passado por parametro
        /// </summary>
        public byte[] Buffer { get; set; }

        /// <summary>
        /// Endereço do servidor
        /// </summary>
        public string Endereco { get; set; }

        /// <summary>
        /// Loja
        /// </summary>
        public string Loja { get; set; }

        /// <summary>
        /// Terminal
        /// </summary>
        public string Terminal { get; set; }

        /// <summary>
        /// Porta do PinPad
        /// </summary>
        public int PortaSerialPinpad { get; set; }

        /// <summary>
        /// Endereço formatado
        /// </summary>
        public byte[] _endereco { get; set; }

        /// <summary>
        /// Loja formatada
        /// </summary>
        public byte[] _loja { get; set; }

        /// <summary>
        /// Terminal formatado
        /// </summary>
        public byte[] _terminal { get; set; }

        /// <summary>
        /// Configuraçőes
        /// </summary>
        public byte[] _ParametrosConfiguracao { get; set; }

        #endregion

        #region Propriedades em formato padrăo .NET

        /// <summary>
        /// Data e hora que é feita a chamada da transação
        /// </summary>
        public DateTime DataHora { get; set; }

        /// <summary>
        /// Valor da transação
        /// </summary>
        public decimal Valor { get; set; }

        /// <summary>
        /// número do Cupom Fiscal
        /// </summary>
        public string CupomFiscal { get; set; }

        /// <summary>
        /// Nome do operador
        /// </summary>
        public string Operador { get; set; }

        /// <summary>
        /// Parametros adicionais para requisiçăo TEF
        /// </summary>
        public string ParametrosAdicionais { get; set; }

        /// <summary>
        /// Chamada do cabeçalho do cliente e operado
        /// </summary>
        public string Cabecalho { get; set; }

        /// <summary>
        /// Chamada do título da tela de menu
        /// </summary>
        public string Cabecalho_Menu { get; set; }

        /// <summary>
        /// Estado do debug
        /// </summary>
        public bool EstadoDebug { get; set; }

        /// <summary>
        /// Comando de continua
        /// </summary>
        public TEF_Continua Continua_Comando { get; set; }

        /// <summary>
        /// Pagamento finalizador
        /// </summary>
        public FinanceiroPagamentoCompleto Pagamento { get; set; }

        /// <summary>
        /// Dados TEF para retorno final
        /// </summary>
        public VendasTef DadosTef { get; set; }

        /// <summary>
        /// Indica se valida o valor para moeda
        /// </summary>
        public bool ValidaMoeda { get; set; } 
        #endregion

        #region Construtores

        /// <summary>
        /// Construtor utilizado para transaçôes padrăo
        /// </summary>
        /// <param name="_DataHora">Data e hora que é feita a chamada da transação</param>
        /// <param name="FormaPagamento">Forma de Pagamento</param>
        /// <param name="Informacao">Informaçőes para serem utilizadas</param>
        public FormTransacaoTEF(DateTime _DataHora, FinanceiroPagamentoCompleto FormaPagamento, InformarcaoTransacaoTef Informacao)
        {
            // Any failure while copying the payment data is only logged; InitializeComponent still
            // runs after the catch, so the form always gets its controls.
            try
            {
                // Pagamento is kept as the caller's object: Parcelas is reset to 1 below, may be
                // overwritten when the library asks for field 505, and FormClosed stores DadosTef
                // on it as Tef.
                Pagamento = FormaPagamento;
                decimal Valor = 0.00m;
                // These locals start with fixed defaults and are replaced from FormaPagamento and
                // Informacao below before being copied to the properties of the same names at the
                // end of the block.
                string CupomFiscal = "12345";
                string Operador = "OPERADOR";
                string ParametrosAdicionais = string.Empty;
                // Starts at one installment; SimpleButtonConfirmar_Execute and TrataTipoCampo
                // overwrite it when a continuation asks for field 505.
                Pagamento.Parcelas = 1;
                // DadosTef starts unsuccessful with empty receipt texts; TrataTipoCampo fills it
                // while the loop runs and FormClosed sets Sucesso from ResultadoTEF and the
                // finalize result.
                DadosTef = new VendasTef()
                {
                    Sucesso = false,
                    ViaCaixa = string.Empty,
                    ViaCliente = string.Empty
                };

                // The truncated payment value becomes this.Valor, which TratarVariaveis_Inicia
                // later turns into the comma-separated value string sent to the start call and
                // FormClosed saves on DadosTef.
                Valor = FormaPagamento.Valor.Truncar();
                CupomFiscal = Informacao.NumeroCupom;
                Operador = Informacao.Operador;

                // DadosPadroes runs before the properties are copied so that Linhas, holding the
                // 'Tela iniciada' row, already exists when Load binds it to the grid.
                DadosPadroes();
                DataHora = _DataHora;
                // The locals shadow the properties with the same names, so 'this.' is needed here
                // to copy them out.
                this.Valor = Valor;
                this.CupomFiscal = CupomFiscal;
                this.Operador = Operador;
                this.ParametrosAdicionais = ParametrosAdicionais;
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
            // Controls are created after the data is set; Load and Shown, wired inside
            // InitializeComponent, then drive configuration and the start of the transaction.
            InitializeComponent();
        }

        /// <summary>
        /// Contrutor utilizado para funçăo administrativa
        /// </summary>
        /// <param name="_DataHora">Data e hora que é feita a chamada da transação</param>
        /// <param name="NomeOperador">Nome do operador</param>
        public FormTransacaoTEF(DateTime _DataHora, string NomeOperador)
        {
            // Same structure as the payment constructor: an exception is logged and the controls
            // are still created afterwards.
            try
            {
                decimal Valor = 0.00m;
                // The document number is a fresh identifier from VendasTef instead of a sale
                // number; FormClosed sends the same value to the finalize call and saves it as
                // DadosTef.Identificador.
                string CupomFiscal = new VendasTef().GerarIdentificador();
                string Operador = "OPERADOR";
                // This text becomes the _restricoes bytes of the start call in
                // TratarVariaveis_Inicia; it is passed on as written.
                string ParametrosAdicionais = "{ItemMenuIdentificado=1;TipoTratamento=4}";
                // The property is set first and read back into the local, so the copy at the end
                // of the block writes NomeOperador again.
                this.Operador = NomeOperador;
                Operador = this.Operador;
                // Pagamento stays null under this constructor, so the places that test it for null
                // leave installments and the final Tef link untouched; only DadosTef is prepared
                // here, unsuccessful and with empty receipts.
                if (DadosTef == null)
                {
                    DadosTef = new VendasTef()
                    {
                        Sucesso = false,
                        ViaCaixa = string.Empty,
                        ViaCliente = string.Empty
                    };
                }
                // Defaults are applied before the properties so Linhas exists for the grid binding
                // in Load.
                DadosPadroes();
                DataHora = _DataHora;
                this.Valor = Valor;
                this.CupomFiscal = CupomFiscal;
                this.Operador = Operador;
                this.ParametrosAdicionais = ParametrosAdicionais;
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Valores padroes a serem utilizados
        /// </summary>
        void DadosPadroes()
        {
            // Length of the zero-filled Buffer allocated by TratarVariaveis_Inicia before the
            // start call; the padded form of StringToByte uses its own 20000 as well.
            Tamanho_Buffer = 20000;
            // MensagemPinpad is compared with labelStatus by DesejaInterromper to update the
            // screen once per wait, and MensagemLeitora is compared with the upper-cased operator
            // label to disable Voltar and Cancelar.
            MensagemPinpad = "Aguardando retorno do PinPad";
            MensagemLeitora = "RETIRE O CARTAO DA LEITORA";
            // ValidaMoeda starts off; LeCampo turns it on only for monetary collection ('$'),
            // which changes how Confirmar and ValidarTamanhoTexto rebuild the typed text.
            ValidaMoeda = false;
            // This list is the grid's data source; AdicionarLinha appends to the same object
            // through BeginInvoke, so the history keeps this first row.
            Linhas = new List<LinhasGrid>() { new LinhasGrid("Tela iniciada") };
        }

        #region Eventos do Form

        /// <summary>
        /// Evento ao carregar o form
        /// </summary>
        void FormTransacaoTEF_Load(object sender, EventArgs e)
        {
            try
            {
                // A wait screen covers configuration; it is closed on each early exit below and
                // otherwise by Shown right after the start call returns.
                OBTETIX.TelaEspera.TelaEspera.Exibir("Aguarde", "Iniciando transação com o SiTef", false);
                
                // Binds the same list object that AdicionarLinha appends to, so RefreshData there
                // shows the new rows.
                gridControlInformacoes.DataSource = Linhas;

                ExGrid.BloquearEdicao(gridViewInformacoes);
                ExGrid.EfeitoZebra(gridViewInformacoes);
                ExGrid.FontePadrao(gridViewInformacoes, "Segoe WP", 10, FontStyle.Regular);

                // Captions are set by column position, so the first two LinhasGrid columns are
                // taken as timestamp and text.
                gridViewInformacoes.Columns[0].Caption = "Timestamp";
                gridViewInformacoes.Columns[1].Caption = "Texto";

                gridViewInformacoes.BestFitColumns();
                // Armazenadas must exist before the loop starts, because Armazena adds to it for
                // every command 0.
                Armazenadas = new List<Model.Armazenar>();

                // LimparTela disables the text box and all four buttons, so nothing can be clicked
                // until a library command enables it.
                LimparTela();
                // A type outside the list in TestaTransacaoValida shows 'Transação inválida' and
                // closes the form; FechaTela is set before Close because FormClosing refuses any
                // close while it is false.
                if (!TestaTransacaoValida())
                {
                    OBTETIX.TelaEspera.TelaEspera.Fechar();
                    FechaTela = true;
                    Close();
                    return;
                }
                // Configurar reads the terminal settings and calls the configuration function; any
                // non-zero return has already been explained to the operator by
                // ValidaRetornoConfigura.
                if (!Configurar())
                {
                    OBTETIX.TelaEspera.TelaEspera.Fechar();
                    FechaTela = true;
                    Close();
                    return;
                }

                // Passed to the operator side only, so the status label and the customer label are
                // not changed by this call.
                this.Mensagem("Iniciou a chamada ao SiTef", true, false);
            }
            catch (Exception ex)
            {
                // An exception during setup shows a generic error, is logged, and closes the form
                // with FechaTela set so FormClosing lets the close through.
                MessageBoxPDV.Erro("Falha ao iniciar a transação TEF");
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                FechaTela = true;
                Close();
            }
        }

        /// <summary>
        /// Evento que carrega motodos após o form carregar
        /// </summary>
        void FormTransacaoTEF_Shown(object sender, EventArgs e)
        {
            try
            {
                // The three cancellation titles read DadosTef, which the caller must have filled:
                // the first eight characters of DataHoraTransacao are read as year, month and day
                // and shown as day, month and year digits, so shorter text throws and is caught
                // below.
                if (TipoTransacao == TEF_TipoTransacao.TEF_CancelamentoNormal)
                {
                    this.Text = "Transação TEF - Cancelamento normal - ";
                    this.Text += DadosTef.Valor.ToString("C2") + " - ";
                    this.Text += DadosTef.DataHoraTransacao.Substring(6, 2) + DadosTef.DataHoraTransacao.Substring(4, 2) +
                         DadosTef.DataHoraTransacao.Substring(0, 4) + " - ";
                    this.Text += DadosTef.NSU_Host;
                }
                else if (TipoTransacao == TEF_TipoTransacao.TEF_CancelamentoCredito)
                {
                    this.Text = "Transação TEF - Cancelamento crédito - ";
                    this.Text += DadosTef.Valor.ToString("C2") + " - ";
                    this.Text += DadosTef.DataHoraTransacao.Substring(6, 2) + DadosTef.DataHoraTransacao.Substring(4, 2) +
                         DadosTef.DataHoraTransacao.Substring(0, 4) + " - ";
                    this.Text += DadosTef.NSU_Host;
                }
                else if (TipoTransacao == TEF_TipoTransacao.TEF_CancelamentoDebito)
                {
                    this.Text = "Transação TEF - Cancelamento débito - ";
                    this.Text += DadosTef.Valor.ToString("C2") + " - ";
                    this.Text += DadosTef.DataHoraTransacao.Substring(6, 2) + DadosTef.DataHoraTransacao.Substring(4, 2) +
                         DadosTef.DataHoraTransacao.Substring(0, 4) + " - ";
                    this.Text += DadosTef.NSU_Host;
                }
                else if (TipoTransacao == TEF_TipoTransacao.TEF_CreditoAVista)
                {
                    this.Text = "Transação TEF - Cartão de débito - ";
                    this.Text += this.Valor.ToString("C2");
                }
                else if (TipoTransacao == TEF_TipoTransacao.TEF_CreditoParcelado)
                {
                    this.Text = "Transação TEF - Cartão de crédito - ";
                    this.Text += this.Valor.ToString("C2");
                }
                int Retorno_DLL = 0;
                // Both flags are reset before starting: ResultadoTEF becomes true only when a
                // continuation returns 0, and FechaTela decides whether FormClosing allows the
                // form to close.
                ResultadoTEF = false;
                FechaTela = false;
                // TEF_Iniciar converts the transaction fields to bytes and calls the start
                // function; the wait screen is closed after it returns, whatever the result.
                Retorno_DLL = TEF_Iniciar();
                OBTETIX.TelaEspera.TelaEspera.Fechar();
                // 0 and 10000 are accepted; Continuar receives 10000 in either case, so its loop,
                // which only runs while the value equals 10000, always makes at least one
                // continuation call.
                if (ValidaRetornoInicia(Retorno_DLL))
                {
                    // Continuar runs asynchronously from here: Shown returns at its first await
                    // and the loop carries on, resuming on the UI thread after each background
                    // continuation call.
                    Continuar(10000);
                }
                else
                {
                    // Rejected start: ValidaRetornoInicia has already shown the reason, and the
                    // close leads to FormClosed, which finalizes with code 0 because ResultadoTEF
                    // is false.
                    FechaTela = true;
                    Close();
                }
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Evento de comando no teclado
        /// </summary>
        void Tratar_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is on, so these keys reach the form before the focused control; each
                // key acts only if the matching button is enabled at that moment.
                if (e.KeyData == Keys.F3)
                {
                    if (simpleButtonVoltar.Enabled)
                    {
                        SimpleButtonVoltar_Execute();
                    }
                }
                else if (e.KeyData == Keys.F4 || e.KeyData == Keys.Escape)
                {
                    if (simpleButtonCancelar.Enabled)
                    {
                        Cancelar();
                    }
                }
                else if (e.KeyData == Keys.F5 || e.KeyData == Keys.Enter)
                {
                    if (simpleButtonProsseguir.Enabled)
                    {
                        SimpleButtonProsseguir_Execute();
                    }
                    else if (simpleButtonConfirmar.Enabled)
                    {
                        SimpleButtonConfirmar_Execute();
                    }
                }
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Evento do botăo confirmar
        /// </summary>
        void SimpleButtonConfirmar_Click(object sender, EventArgs e)
        {
            AdicionarLinha("Botão Confirmar pressionado");
            SimpleButtonConfirmar_Execute();
        }

        /// <summary>
        /// Evento do botăo confirmar
        /// </summary>
        async void SimpleButtonConfirmar_Execute()
        {
            try
            {
                // Length limits come from the last continuation, or are forced to 8 by command 41
                // and field 500; ValidarTamanhoTexto returns true on a violation, in which case
                // focus returns to the box and nothing is sent.
                if (TamanhoMaximo > 0 || TamanhoMinimo > 0)
                {
                    if (ValidarTamanhoTexto())
                    {
                        textEditDigitar.Focus();
                        return;
                    }
                }

                // Digitado is the raw editor value; the money path below reads the displayed Text
                // instead, because the mask adds currency formatting.
                string Digitado = textEditDigitar.EditValue.ToString();
                if (!string.IsNullOrEmpty(Digitado))
                {
                    // Money is rebuilt as digits, a comma and exactly two decimal digits. Example:
                    // displayed 'R$1.234,5' loses 'R$' and '.', becomes '1234.5', splits into
                    // '1234' and '5', and is sent as '1234,50'; a value without decimals such as
                    // '50' is sent as '50,00'.
                    if (ValidaMoeda)
                    {
                        Digitado = textEditDigitar.Text;
                        Digitado = Digitado.Replace("R$", "");
                        Digitado = Digitado.Replace(".", "");
                        Digitado = Digitado.Replace(',', '.');
                        var valores = Digitado.Split(new char[] { '.' });
                        Digitado = valores[0].ApenasNumero();
                        if (valores.Length == 1)
                        {
                            Digitado = $"{Digitado},00";
                        }
                        else
                        {
                            Digitado = $"{Digitado},{valores[1].ApenasNumero().PadRight(2, '0')}";
                        }
                        // StringToByte pads to 20000 bytes by default, so every answer goes back
                        // in a full-size buffer: the text, one null byte, then spaces.
                        Buffer = StringToByte(Digitado);
                    }
                    else if (textEditDigitar.Properties.Mask.MaskType == DevExpress.XtraEditors.Mask.MaskType.DateTime)
                    {
                        // Date mask: text that is only whitespace for field 506 is sent as an
                        // empty buffer; any other date is sent with its slashes removed, so
                        // 'dd/MM/yyyy' becomes eight digits.
                        if (string.IsNullOrEmpty(Digitado.Trim()) && TipoCampo == 506)
                        {
                            Buffer = StringToByte("");
                        }
                        else
                        {
                            Buffer = StringToByte(Digitado.Replace("/", ""));
                        }                        
                    }
                    else
                    {
                        Buffer = StringToByte(Digitado);
                    }
                }
                else
                {
                    // Empty input is sent as an empty padded buffer, which still holds the null
                    // terminator.
                    Buffer = StringToByte("");
                }

                // Field 500 carries the supervisor password: a match lets the library continue, a
                // mismatch sends Retorna so the library goes back instead of accepting the value.
                if (TipoCampo == 500)
                {
                    if (ValidarSupervisor())
                    {
                        Continua_Comando = TEF_Continua.Continua;
                    }
                    else
                    {
                        Continua_Comando = TEF_Continua.Retorna;
                    }
                }
                else if (TipoCampo == 505)
                {
                    // Field 505 stores the typed number as Pagamento.Parcelas, with 1 when the
                    // text is not an integer: '3' gives 3 and 'x' gives 1.
                    int Parcelas = int.TryParse(Digitado, out int parcelas) ? parcelas : 1;
                    if (Pagamento != null)
                    {
                        Pagamento.Parcelas = Parcelas;
                    }
                }

                // Buttons and the box are disabled before resuming so the operator cannot send a
                // second answer while the continuation runs.
                OBTETIX.Estilo.Estilo.BtnDesativado(simpleButtonConfirmar);
                OBTETIX.Estilo.Estilo.BtnDesativado(simpleButtonVoltar);
                OBTETIX.Estilo.Estilo.BtnDesativado(simpleButtonCancelar);

                // Clearing the box is safe here because the answer has already been copied into
                // Buffer above.
                textEditDigitar.Text = string.Empty;
                labelBuffer.Text = string.Empty;
                textEditDigitar.Enabled = false;

                // Resumes the loop with 10000 so the library is called again with the new Buffer
                // and Continua_Comando; the boolean result only decides which history row is
                // added.
                if (await Continuar(10000))
                {
                    AdicionarLinha("Botão Confirmar - Sucesso");
                }
                else
                {
                    AdicionarLinha("Botão Confirmar - Falha");
                }
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Validar o supervisor
        /// </summary>
        bool ValidarSupervisor()
        {
            // Compares the trimmed typed text with the configured Tef_SenhaSupervisor as an exact,
            // case-sensitive string; a mismatch shows an error and returns false, which Confirmar
            // turns into Retorna.
            if (ConfiguracaoSistema.ConfiguracaoGeralSistema.Tef_SenhaSupervisor != textEditDigitar.EditValue.ToString().Trim())
            {
                MessageBoxPDV.Erro("Senha do supervidor é inválida");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Evento do botăo voltar
        /// </summary>
        void SimpleButtonVoltar_Click(object sender, EventArgs e)
        {
            AdicionarLinha("Botão voltar pressionado");
            SimpleButtonVoltar_Execute();
        }

        /// <summary>
        /// Evento do botăo voltar
        /// </summary>
        async void SimpleButtonVoltar_Execute()
        {
            try
            {
                // Retorna is sent only once: TEF_Continuar captures it for the call and then sets
                // Continua_Comando back to Continua; Buffer is sent as it is.
                Continua_Comando = TEF_Continua.Retorna;
                labelStatus.Text = "Aguardando retorno do SiTef";

                if (await Continuar(10000))
                {
                    AdicionarLinha("Botão voltar - Sucesso");
                }
                else
                {
                    AdicionarLinha("Botão voltar - Falha");
                }
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Evento do botăo cancenlar
        /// </summary>
        void SimpleButtonCancelar_Click(object sender, EventArgs e)
        {
            AdicionarLinha("Botão Cancelar pressionado");
            Cancelar();
        }

        /// <summary>
        /// Cancela a transaçăo
        /// </summary>
        async void Cancelar()
        {
            try
            {
                // 'No' is the default button here, so Enter declines; declining does nothing and
                // the transaction goes on.
                if (SimOuNao("Deseja realmente cancelar?", false))
                {
                    // FechaTela is set before resuming, so Continuar makes one call, skips command
                    // handling, leaves its loop and closes the form; FormClosing lets it through
                    // and FormClosed finalizes with ResultadoTEF as it was.
                    FechaTela = true;
                    DadosTef.Sucesso = false;
                    // Encerra, like Retorna, is sent once and reset to Continua inside
                    // TEF_Continuar.
                    Continua_Comando = TEF_Continua.Encerra;
                    labelStatus.Text = "Cancelando transação";
                    if (await Continuar(10000))
                    {
                        AdicionarLinha("Botão Cancelar - Sucesso");
                    }
                    else
                    {
                        AdicionarLinha("Botão Cancelar - Falha");
                    }
                }
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Evento do botăo prosseguir
        /// </summary>
        void SimpleButtonProsseguir_Click(object sender, EventArgs e)
        {
            AdicionarLinha("Botão prosseguir pressionado");
            SimpleButtonProsseguir_Execute();
        }

        /// <summary>
        /// Evento do botăo prosseguir
        /// </summary>
        async void SimpleButtonProsseguir_Execute()
        {
            try
            {
                // Continues with Buffer as it is; for command 22 TratarComandoContinuar has
                // already set it to an empty padded buffer.
                Continua_Comando = TEF_Continua.Continua;
                if (await Continuar(10000))
                {
                    AdicionarLinha("Botão Prosseguir - Sucesso");
                }
                else
                {
                    AdicionarLinha("Botão Prosseguir - Falha");
                }
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }
        #endregion

        /// <summary>
        /// Adiciona uma linha no grid de informaçőes
        /// </summary>
        /// <param name="texto">Texto a ser inserido</param>
        void AdicionarLinha(string texto)
        {
            try
            {
                // Nothing is logged while the grid control does not exist yet.
                if (gridControlInformacoes != null)
                {
                    try
                    {
                        // BeginInvoke queues the update on the grid's UI thread because
                        // TEF_Continuar calls this from a thread-pool thread; the row is added
                        // later, not before this method returns, and a failure to queue is only
                        // written to the console.
                        gridControlInformacoes.BeginInvoke((MethodInvoker)delegate
                        {
                            // Linhas is recreated and rebound if it was cleared, so the grid
                            // always shows the list rows are added to.
                            if (Linhas == null)
                            {
                                Linhas = new List<LinhasGrid>();
                            }

                            Linhas.Add(new LinhasGrid(texto));

                            if (gridControlInformacoes.DataSource == null)
                            {
                                gridControlInformacoes.DataSource = Linhas;
                            }

                            gridViewInformacoes.RefreshData();
                            gridViewInformacoes.BestFitColumns();

                            // Focuses the last row so the newest entry stays in view.
                            gridViewInformacoes.FocusedRowHandle = Linhas.Count - 1;

                            try
                            {
                                gridControlInformacoes.Refresh();
                            }
                            catch (Exception exe)
                            {
                                Console.WriteLine(exe.Message);
                            }
                        });
                    }
                    catch (Exception exe)
                    {
                        Console.WriteLine($"Erro:{exe.Message}");
                    }
                }
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Limpar a tela
        /// </summary>
        void LimparTela()
        {
            try
            {
                // Resets every label and disables the box and the four buttons; callers then
                // enable only what the current command needs.
                labelBuffer.Text = string.Empty;
                labelCliente.Text = string.Empty;
                labelOperador.Text = string.Empty;
                labelProsseguir.Text = string.Empty;
                labelStatus.Text = "Aguardando retorno do SiTef";

                textEditDigitar.Text = string.Empty;
                textEditDigitar.Enabled = false;
                OBTETIX.Estilo.Estilo.BtnDesativado(simpleButtonCancelar);
                OBTETIX.Estilo.Estilo.BtnDesativado(simpleButtonConfirmar);
                OBTETIX.Estilo.Estilo.BtnDesativado(simpleButtonProsseguir);
                OBTETIX.Estilo.Estilo.BtnDesativado(simpleButtonVoltar);
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        #region Label

        /// <summary>
        /// Configuraçăo da mensagem que irá aparecer para operador e cliente
        /// </summary>
        /// <param name="Texto">Texto a ser exibido</param>
        /// <param name="Operador">Exibir para operador</param>
        /// <param name="Cliente">Exibir para cliente</param>
        void Mensagem(string Texto, bool Operador, bool Cliente)
        {
            try
            {
                // Showing text to one side blanks the other side's label, and the status label
                // changes only when both sides are asked for.
                if (Operador)
                {
                    AtualizarOperador(Texto);
                    AtualizarGrupoOperador($" Operador ");
                }
                else
                {
                    AtualizarOperador("");
                }
                if (Cliente)
                {
                    AtualizarCliente(Texto);
                    AtualizarGrupoCliente($" Cliente ");
                }
                else
                {
                    AtualizarCliente("");
                }
                if (Operador && Cliente)
                {
                    labelStatus.Text = Texto;
                }

                // Only exact, case-sensitive matches of these three texts turn the status label
                // green; no other text sets the colour back.
                if (new string[] { "Transacao Aprov.", "Transacao OK!", "Transacao OK" }.Contains(Texto))
                {
                    labelStatus.BackColor = OBTETIX.Estilo.Estilo.VerdeEscuro;
                    Console.WriteLine("Transacao Aprovada");
                }
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Atualizar a label do buffer
        /// </summary>
        void AtualizarBuffer(string Texto = null)
        {
            labelBuffer.Text = Texto;
        }

        /// <summary>
        /// Atualizar a label do cliente
        /// </summary>
        void AtualizarCliente(string Texto = null)
        {
            labelCliente.Text = Texto;
        }

        /// <summary>
        /// Atualizara parte descritiva para cliente
        /// </summary>
        void AtualizarGrupoCliente(string Texto = " Cliente ")
        {
            try
            {
                // With a header from command 15 the caption becomes the label plus the header and
                // a space, e.g. header 'VENDA' gives ' Cliente VENDA '; command 16 clears the
                // header, and the caption only changes when Mensagem shows customer text.
                if (string.IsNullOrEmpty(Cabecalho))
                {
                    groupBoxCliente.Text = Texto;
                }
                else
                {
                    groupBoxCliente.Text = Texto + Cabecalho + " ";
                }
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Atualizar a label do operador
        /// </summary>
        void AtualizarOperador(string Texto = null)
        {
            labelOperador.Text = Texto;
        }

        /// <summary>
        /// Atualizara parte descritiva para operador
        /// </summary>
        void AtualizarGrupoOperador(string Texto = " Operador ")
        {
            try
            {
                // Same caption rule as the customer group, using the shared Cabecalho from command
                // 15.
                if (string.IsNullOrEmpty(Cabecalho))
                {
                    groupBoxOperador.Text = Texto;
                }
                else
                {
                    groupBoxOperador.Text = Texto + Cabecalho + " ";
                }
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Atualizar a label do prosseguir
        /// </summary>
        void AtualizarProsseguir(string Texto = null)
        {
            labelProsseguir.Text = Texto;
        }

        /// <summary>
        /// Atualizar a label do status
        /// </summary>
        void AtualizarStatus(string Texto = null)
        {
            labelStatus.Text = Texto;
        }

        #endregion

        #region Tratamento de Informaçőes para conceder a chamada

        /// <summary>
        /// Trata as variáveis usadas para iniciar a transaçăo no SiTef
        /// </summary>
        void TratarVariaveis_Inicia()
        {
            try
            {
                //Trata o valor a ser usado na transaçăo, substituindo o separador decimal de ponto para virgula
                ValorTratado = Valor.ToString().Replace('.', ',');

                //Trata o número do cupom a ser usado na transaçăo
                CupomTratado = CupomFiscal.Trim();
                // The document number is cut to 20 characters and trimmed again, because the cut
                // can leave trailing spaces.
                if (CupomTratado.Length > 20)
                {
                    CupomTratado = CupomTratado.Substring(0, 20).Trim();
                }
                // Trata a data a ser usada na transaçăo
                DataTratada = DataHora.ToString("yyyyMMdd");
                // Trata a hora a ser usada na transaçăo
                HoraTratada = DataHora.ToString("HHmmss");
                // Trata o nome do operador a ser usado na transaçăo
                OperadorTratado = Operador.Trim();
                // Same 20-character cut and second trim for the operator name.
                if (OperadorTratado.Length > 20)
                {
                    OperadorTratado = OperadorTratado.Substring(0, 20).Trim();
                }

                // These six arrays use the unpadded form, the text plus one null byte; for example
                // a ValorTratado of '12,50' becomes 6 bytes.
                _valor = StringToByte(ValorTratado, false);
                _cupomFiscal = StringToByte(CupomTratado, false);
                _dataFiscal = StringToByte(DataTratada, false);
                _horario = StringToByte(HoraTratada, false);
                _operador = StringToByte(OperadorTratado, false);
                _restricoes = StringToByte(ParametrosAdicionais, false);
                // Buffer is a fresh zero-filled array of Tamanho_Buffer bytes, 20000 by default;
                // the library writes continuation text into it and its Length is passed on every
                // continuation call.
                Buffer = new byte[Tamanho_Buffer];

                // Writes the decoded start parameters to the console only.
                GravaLog((int)TipoTransacao, _valor, _cupomFiscal, _dataFiscal, _horario, _operador, _restricoes);
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Trata as variáveis usadas para configurar no SiTef
        /// </summary>
        void TratarVariaveis_Configura()
        { 
            try
            {
                string Parametros_ADM = string.Empty;
                // Only the digits of the selected company's document are kept, and Validar.Empresa
                // decides whether they form a CNPJ or a CPF.
                var Doc = ExString.ApenasNumero(ConfiguracaoSistema.EmpresaSelecionada.pessoa.CNPJ_CPF);

                // The parameter text is built in pieces: with port 3 and CNPJ digits D it reads
                // '[[PortaPinPad=3];[ParmsClient=1=D;2=00000000000000]]', a CPF uses '3=' instead
                // of '1=', and an invalid document shows a message and leaves the ParmsClient
                // piece out.
                Parametros_ADM = "[[PortaPinPad=" + PortaSerialPinpad.ToString() + "];";

                var Tipo = Validar.Empresa(Doc);
                if (Tipo == TipoEmpresa.CNPJ)
                {
                    Parametros_ADM += "[ParmsClient=1=" + Doc;
                }
                else if (Tipo == TipoEmpresa.CPF)
                {
                    Parametros_ADM += "[ParmsClient=3=" + Doc;
                }
                else
                {
                    MessageBoxPDV.Show("Tipo CNPF/CNPJ inválido");
                }

                Parametros_ADM += ";2=00000000000000]]";

                _endereco = StringToByte(Endereco, false);
                _loja = StringToByte(Loja, false);
                // The terminal is sent with 'RP' in front of the zero-padded id from
                // ObterConfiguracao, e.g. id '12' becomes 'RP000012'.
                _terminal = StringToByte("RP" + Terminal, false);
                _ParametrosConfiguracao = StringToByte(Parametros_ADM, false);

                // Console log of the decoded address, store and terminal.
                GravaLog((int)TipoTransacao, _endereco, _loja, _terminal);
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        #endregion

        /// <summary>
        /// Executar a configuraçăo no SiTef
        /// </summary>
        /// <returns>Status do SiTef</returns>
        int TEF_Configurar()
        {
            try
            {
                int Retorno_DLL = 0;
                TratarVariaveis_Configura();
                // InterrompeDebug stores whether a debugger is attached in EstadoDebug before the
                // library call, and RestauraDebug is called after it.
                InterrompeDebug();
                try
                {
                    // An exception thrown by the native call is shown and mapped to -9999, which
                    // ValidaRetornoConfigura reports as an unknown error.
                    Retorno_DLL = MetodosTef.TEF_ConfiguraIntSiTefInterativo(_endereco, _loja, _terminal, 0, _ParametrosConfiguracao);
                }
                catch (Exception ex)
                {
                    MessageBoxPDV.Show(ex.Message);
                    Retorno_DLL = -9999;
                }
                RestauraDebug();
                return Retorno_DLL;
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return -9999;
            }
        }

        /// <summary>
        /// Iniciar a transação no SiTef
        /// </summary>
        /// <returns>Status do SiTef</returns>
        int TEF_Iniciar()
        {
            try
            {
                int Retorno_DLL = 0;

                // The byte arrays and a new Buffer are rebuilt on each start from Valor,
                // CupomFiscal, DataHora, Operador and ParametrosAdicionais.
                TratarVariaveis_Inicia();
                try
                {
                    // TipoTransacao and Operador are copied to DadosTef before the call so the
                    // record carries them into FormClosed whatever the start returns.
                    DadosTef.TipoTransacao = TipoTransacao;
                    DadosTef.Operador = Operador;

                    // The enum's integer value selects the function in the library;
                    // ValidaRetornoInicia in Shown interprets the result.
                    Retorno_DLL = MetodosTef.TEF_IniciaFuncaoSiTefInterativo((int)TipoTransacao, _valor, _cupomFiscal, _dataFiscal, _horario, _operador, _restricoes);
                    AdicionarLinha("Inicia retorno: " + Retorno_DLL.ToString() + " Transação: " + ((int)TipoTransacao).ToString() + " - " + TipoTransacao.ToString());
                }
                catch (Exception ex)
                {
                    MessageBoxPDV.Show(ex.Message);
                    Retorno_DLL = -9999;
                }
                return Retorno_DLL;
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return -9999;
            }
        }

        /// <summary>
        /// Continua a transação no SiTef
        /// </summary>
        /// <returns>Status do SiTef</returns>
        int TEF_Continuar()
        {
            try
            {
                int Retorno_DLL = 0;

                try
                {
                    // Zera as propriedades para uma nova chamada
                    Comando = 0;
                    // The properties are cleared before each call so values from the previous
                    // command cannot be read as the answer to this one.
                    TipoCampo = 0;
                    TamanhoMinimo = 0;
                    TamanhoMaximo = 0;

                    // The ref locals copy the just-zeroed properties, so each call sends command
                    // 0, field 0 and sizes 0, and the library writes the new values back into
                    // them.
                    int c_Comando = Comando;
                    int c_TipoCampo = TipoCampo;
                    short c_TamMinimo = TamanhoMinimo;
                    short c_TamMaximo = TamanhoMaximo;
                    // The continuation code is captured before the reset below, so a Retorna or
                    // Encerra choice is sent in exactly this call.
                    int c_Continua = (int)Continua_Comando;

                    // Retorna and Encerra are one-shot: after capture the property goes back to
                    // Continua, so a later call made without a new choice continues.
                    if (Continua_Comando == TEF_Continua.Retorna)
                    {
                        AdicionarLinha($"RETORNA");
                        Continua_Comando = TEF_Continua.Continua;
                    }
                    else if (Continua_Comando == TEF_Continua.Encerra)
                    {
                        AdicionarLinha($"ENCERRAR");
                        Continua_Comando = TEF_Continua.Continua;
                    }

                    AdicionarLinha("Continua: Envio Cmd|TC|Cont => " + c_Comando.ToString() + "|" + c_TipoCampo.ToString() + "|" + c_Continua.ToString());
                    // Logs the outgoing Buffer text with null characters dropped and outer spaces
                    // trimmed.
                    AdicionarLinha("Continua: E: Buffer => " + ByteToString(Buffer).Replace("\0", "").Trim());

                    // Buffer.Length is passed as the capacity the library may use; the reply text
                    // is read back from the same array by BufferLimpo and ByteToString.
                    Retorno_DLL = MetodosTef.TEF_ContinuaFuncaoSiTefInterativo(ref c_Comando, ref c_TipoCampo, ref c_TamMinimo, ref c_TamMaximo, Buffer, Buffer.Length, c_Continua);

                    // Output values are copied back to the properties that TratarComandoContinuar
                    // and LeCampo read; Continua records the code that was sent.
                    Comando = c_Comando;
                    TipoCampo = c_TipoCampo;
                    TamanhoMinimo = c_TamMinimo;
                    TamanhoMaximo = c_TamMaximo;
                    Continua = c_Continua;
                }
                catch (Exception ex)
                {
                    // An exception from the native call is shown and becomes -9999, which
                    // Continuar passes to ValidaRetornoInicia before closing the form.
                    MessageBox.Show(ex.Message);
                    Retorno_DLL = -9999;
                }

                AdicionarLinha($"Continua: R|C|T|Cont=> {Retorno_DLL}|{Comando}|{TipoCampo}|{Continua}");
                AdicionarLinha("Continua: R: Buffer => " + ByteToString(Buffer).Replace("\0", "").Trim());

                return Retorno_DLL;
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return -9999;
            }
        }

        /// <summary>
        /// Continua a transação de forma assincrona no SiTef
        /// </summary>
        /// <returns>Status do SiTef</returns>
        async Task<int> Async_TEF_Continuar()
        {
            int retorno = -9999;
            // Only one continuation may run at a time: while the previous task is still running,
            // -987654321 is returned at once and Continuar leaves its loop without handling any
            // command.
            if (tasks == null || tasks?.IsCompleted == true)
            {
                // TEF_Continuar runs on a thread-pool thread so the blocking native call does not
                // freeze the form; the lambda writes its result into the captured local.
                tasks = Task.Run(() => retorno = TEF_Continuar());
                // Awaiting here returns to the UI thread, so Continuar handles the result and
                // touches controls on the thread that owns them.
                await (Task.WhenAll(new Task[] { tasks }));
                return retorno;
            }
            else
            {
                return -987654321;
            }
        }

        #region Teste de Debug

        /// <summary>
        /// Guarda o estado do depurador antes da operaçăo
        /// </summary>
        void InterrompeDebug()
        {
            // Stores whether a debugger is attached at the moment of the configuration call.
            EstadoDebug = Debugger.IsAttached;
        }

        /// <summary>
        /// Chamado após a operaçăo de configuraçăo
        /// </summary>
        void RestauraDebug()
        {
        }
        #endregion

        #region Tratamento de chamadas

        /// <summary>
        /// Trata o retorno da funçăo que executa a configuraçăo
        /// </summary>
        /// <param name="Retorno_DLL">Retorno</param>
        /// <returns></returns>
        bool ValidaRetornoConfigura(int Retorno_DLL)
        {
            try
            {
                bool Resultado = false;
                AdicionarLinha("Configura: " + Retorno_DLL.ToString());

                // Only 0 counts as success; each known code shows its own text with the 'Erro
                // configuração' title, and any other value, including -9999 from a thrown call,
                // shows 'Erro desconhecido' with the number.
                if (Retorno_DLL == 0)
                {
                    Resultado = true;
                }
                else if (Retorno_DLL == 1)
                {
                    MessageBoxPDV.Show("Endereço IP inválido ou não resolvido.", "Erro configuração");
                }
                else if (Retorno_DLL == 2)
                {
                    MessageBoxPDV.Show("Código da loja inválido.", "Erro configuração");
                }
                else if (Retorno_DLL == 3)
                {
                    MessageBoxPDV.Show("Código do terminal inválido.", "Erro configuração");
                }
                else if (Retorno_DLL == 6)
                {
                    MessageBoxPDV.Show("Erro na inicialização do TCP/IP.", "Erro configuração");
                }
                else if (Retorno_DLL == 7)
                {
                    MessageBoxPDV.Show("Falta de memória.", "Erro configuração");
                }
                else if (Retorno_DLL == 8)
                {
                    MessageBoxPDV.Show("Não encontrou a CliSiTef ou ela está com problemas.", "Erro configuração");
                }
                else if (Retorno_DLL == 9)
                {
                    MessageBoxPDV.Show("Configuração de servidores SiTef foi excedida.", "Erro configuração");
                }
                else if (Retorno_DLL == 10)
                {
                    MessageBoxPDV.Show("Erro de acesso na pasta CliSiTef (Possível falta de permissão para escrita)", "Erro configuração");
                }
                else if (Retorno_DLL == 11)
                {
                    MessageBoxPDV.Show("Dados inválidos passados pela automação.", "Erro configuração");
                }
                else if (Retorno_DLL == 12)
                {
                    MessageBoxPDV.Show("Modo seguro não ativo (possível falta de configuração no servidor SiTef do arquivo .cha).", "Erro configuração");
                }
                else if (Retorno_DLL == 13)
                {
                    MessageBoxPDV.Show("Caminho DLL inválido (o caminho completo das bibliotecas está muito grande).", "Erro configuração");
                }
                else
                {
                    Resultado = false;
                    MessageBoxPDV.Show("Erro desconhecido: " + Retorno_DLL.ToString(), "Erro configuração");
                }

                return Resultado;
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Trata as chamadas do método Inicia do SiTef
        /// </summary>
        /// <param name="Retorno_DLL">Retorno</param>
        /// <returns></returns>
        bool ValidaRetornoInicia(int Retorno_DLL)
        {
            try
            {
                bool Resultado = false;
                // 0 and 10000 count as success; positive values are reported as denied by the
                // authoriser, and negative codes show their own text. Continuar also calls this
                // for any final continuation value other than 0.
                if (Retorno_DLL == 0 || Retorno_DLL == 10000)
                {
                    Resultado = true;
                }
                else if (Retorno_DLL > 0)
                {
                    MessageBoxPDV.Erro("Negada pelo autorizador");
                }
                else if (Retorno_DLL == -1)
                {
                    MessageBoxPDV.Erro("Módulo não inicializado");
                }
                else if (Retorno_DLL == -2)
                {
                    MessageBoxPDV.Erro("Operação cancelada pelo operador");
                }
                else if (Retorno_DLL == -3)
                {
                    MessageBoxPDV.Erro("Fornecida uma modalidade inválida");
                }
                else if (Retorno_DLL == -4)
                {
                    MessageBoxPDV.Erro("Falta de memória para rodar a função");
                }
                else if (Retorno_DLL == -5)
                {
                    MessageBoxPDV.Erro("Sem comunicação com o SiTef");
                }
                else if (Retorno_DLL == -6)
                {
                    MessageBoxPDV.Erro("Operação cancelada pelo usuário");
                }
                else if (Retorno_DLL == -7)
                {
                    MessageBoxPDV.Erro("Reservado");
                }
                else if (Retorno_DLL == -8)
                {
                    MessageBoxPDV.Erro("A CliSiTef não possui a implementação da função necessária, provavelmente está desatualizada(a CliSiTefI é mais recente).");
                }
                else if (Retorno_DLL == -9)
                {
                    MessageBoxPDV.Erro("A automação chamou a rotina ContinuaFuncaoSiTefInterativo sem antes iniciar uma função iterativa.");
                }
                else if (Retorno_DLL == -10)
                {
                    MessageBoxPDV.Erro("Algum parâmetro obrigatório não foi passado pela automação comercial.");
                }
                else if (Retorno_DLL == -12)
                {
                    MessageBoxPDV.Erro("Erro na execução da rotina iterativa. Provavelmente o processo iterativo anterior não foi executado até o final(enquanto o retorno for igual a 10000).");
                }
                else if (Retorno_DLL == -13)
                {
                    MessageBoxPDV.Erro("Documento fiscal não encontrado nos registros da CliSiTef. Retornado em funções de consulta tais como ObtemQuantidadeTransaçõesPendentes.");
                }
                else if (Retorno_DLL == -15)
                {
                    MessageBoxPDV.Erro("Operação cancelada pela automação comercial.");
                }
                else if (Retorno_DLL == -20)
                {
                    MessageBoxPDV.Erro("Parâmetro inválido passado para a função.");
                }
                else if (Retorno_DLL == -21)
                {
                    MessageBoxPDV.Erro("Utilizada uma palavra proibida, por exemplo SENHA, para coletar dados em aberto no pinpad.Por exemplo na função ObtemDadoPinpadDiretoEx.");
                }
                else if (Retorno_DLL == -25)
                {
                    MessageBoxPDV.Erro("Erro no Correspondente Bancário: Deve realizar sangria.");
                }
                else if (Retorno_DLL == -30)
                {
                    MessageBoxPDV.Erro("Erro de acesso ao arquivo. Certifique-se que o usuário que roda a aplicação tem direitos de leitura / escrita.");
                }
                else if (Retorno_DLL == -40)
                {
                    MessageBoxPDV.Erro("Transação negada pelo SiTef");
                }
                else if (Retorno_DLL == -41)
                {
                    MessageBoxPDV.Erro("Dados inválidos.");
                }
                else if (Retorno_DLL == -42)
                {
                    MessageBoxPDV.Erro("Reservado.");
                }
                else if (Retorno_DLL == -43)
                {
                    MessageBoxPDV.Erro("Falha no pinpad");
                }
                else if (Retorno_DLL == -50)
                {
                    MessageBoxPDV.Erro("Transação não segura");
                }
                else if (Retorno_DLL == -100)
                {
                    MessageBoxPDV.Erro("Erro interno de módulo");
                }
                else if (Retorno_DLL < 0)
                {
                    MessageBoxPDV.Erro("Erro nº " + Retorno_DLL.ToString());
                }
                else
                {
                    Resultado = true;
                    MessageBoxPDV.Erro("Retorno desconhecido " + Retorno_DLL.ToString());
                }

                // History row with the code and the accepted flag.
                AdicionarLinha("Valida Inicia resultado: " + Retorno_DLL.ToString() + " - " + Resultado.ToString());

                return Resultado;
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return false;
            }
        }
        #endregion

        #region Funçőes de apoio
        /// <summary>
        /// Conversăo de Byte para String
        /// </summary>
        /// <param name="_Buffer">Array de bytes</param>
        /// <returns>String</returns>
        static string ByteToString(byte[] _Buffer)
        {
            try
            {
                // ASCII decoding turns bytes above 127 into '?', and each null byte becomes a
                // space, so 'ABC' followed by nulls comes back as 'ABC' plus spaces that callers
                // remove with Trim; on failure the error is shown and an empty string returned.
                return UTF8Encoding.ASCII.GetString(_Buffer).Replace('\0', ' ');
            }
            catch (Exception ex)
            {
                MessageBoxPDV.Erro(ex.Message);
                return "";
            }            
        }

        /// <summary>
        /// Gravar Log
        /// </summary>
        void GravaLog(int tipoTransacao, byte[] valor, byte[] cupomFiscal, byte[] dataFiscal, byte[] horario, byte[] operador, byte[] restricoes)
        {
            // Console log of the decoded start parameters, one line each.
            Console.WriteLine("Inicia - TipoTransacao: " + tipoTransacao.ToString());
            Console.WriteLine("Inicia - Valor: " + ByteToString(valor));
            Console.WriteLine("Inicia - CupomFiscal: " + ByteToString(cupomFiscal));
            Console.WriteLine("Inicia - DataFiscal: " + ByteToString(dataFiscal));
            Console.WriteLine("Inicia - Horario: " + ByteToString(horario));
            Console.WriteLine("Inicia - Operador: " + ByteToString(operador));
            Console.WriteLine("Inicia - Restricoes: " + ByteToString(restricoes));

        }
        /// <summary>
        /// Overload for the configuration parameters, chosen by its four-argument signature.
        /// </summary>
        void GravaLog(int tipoTransacao, byte[] endereco, byte[] loja, byte[] terminal)
        {
            Console.WriteLine("Configura - TipoTransacao: " + tipoTransacao.ToString());
            Console.WriteLine("Configura - Endereço: " + ByteToString(endereco));
            Console.WriteLine("Configura - Loja: " + ByteToString(loja));
            Console.WriteLine("Configura - Terminal: " + ByteToString(terminal));
        }

        /// <summary>
        /// Chama a funçăo de configurar no SiTef
        /// </summary>
        /// <returns>status da configuraçăo</returns>
        bool Configurar()
        {
            try
            {
                // Settings are read first; a failure there has already shown its message and skips
                // the library call.
                if (!ObterConfiguracao())
                {
                    return false;
                }
                // Configuration result is validated and written to the history grid; Load closes
                // the form when it is false.
                int Retorno_DLL = TEF_Configurar();
                bool Valida_Retorno = ValidaRetornoConfigura(Retorno_DLL);
                AdicionarLinha("Validação configuração: " + Valida_Retorno.ToString() + " | Retorno: " + Retorno_DLL.ToString());
                return Valida_Retorno;
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Obtem as configuraçőes do banco de dados
        /// </summary>
        /// <returns>Status da operaçăo</returns>
        bool ObterConfiguracao()
        {
            try
            {
                Endereco = ConfiguracaoSistema.ConfiguracaoGeralSistema.Tef_IpServidor;
                // The store id is padded to 8 digits and the terminal id to 6 with leading zeros,
                // e.g. '45' becomes '00000045' and '12' becomes '000012'; longer values are left
                // as they are.
                Loja = ConfiguracaoSistema.ConfiguracaoGeralSistema.Tef_IdLoja.PadLeft(8, '0');
                Terminal = ConfiguracaoSistema.Terminal.Tef_IdTerminal.PadLeft(6, '0');
                // Convert.ToInt16 throws on non-numeric text or values above 32767, which the
                // catch reports and turns into false.
                PortaSerialPinpad = Convert.ToInt16(ConfiguracaoSistema.Terminal.Tef_PortaSerial);

                return true;
            }
            catch (Exception ex)
            {
                MessageBoxPDV.Erro(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Continua a transação
        /// </summary>
        /// <param name="Retorno_DLL">Retorno que veio da funçăo de Contiuna</param>
        /// <returns></returns>
        async Task<bool> Continuar(int Retorno_DLL = -999)
        {
            try
            {
                // Result stays true unless a handled command returns false; the method returns the
                // value from the last command handled in this run.
                bool Result = true;
                // Cleared on each run so that only a command handled in this run can pause the
                // loop for the operator.
                AguardaInteracao = false;
                // Loops while the library asks for more. Trace: a return of 10000 with command 3
                // shows a message and calls again; command 30 pauses the loop for the operator; a
                // return of 0 sets ResultadoTEF and FechaTela, and the form closes and confirms in
                // FormClosed.
                while (Retorno_DLL == 10000)
                {
                    Retorno_DLL = await this.Async_TEF_Continuar();
                    // The busy value from Async_TEF_Continuar is skipped, and because it differs
                    // from 10000 the loop then ends.
                    if (Retorno_DLL != -987654321)
                    {
                        if (Retorno_DLL != 10000)
                        {
                            // 0 means the function completed successfully; any other final value
                            // is explained by ValidaRetornoInicia and also closes the form,
                            // without setting ResultadoTEF.
                            if (Retorno_DLL == 0)
                            {
                                ResultadoTEF = true;
                                FechaTela = true;
                            }
                            else
                            {
                                ValidaRetornoInicia(Retorno_DLL);
                                FechaTela = true;
                            }
                        }

                        // Commands are handled only while the form stays open; Comando is the
                        // value the last continuation wrote back.
                        if (!FechaTela)
                        {
                            Result = TratarComandoContinuar(Comando);
                        }

                        // Stops to wait for the operator or because the form is closing; a command
                        // that needs no answer leads straight to the next continuation.
                        if (AguardaInteracao || FechaTela)
                        {
                            break;
                        }
                    }
                }

                // When LeCampo prefilled a cancellation field it set ProsseguirDireto; after a
                // one-second pause on the UI thread the value is confirmed without operator
                // action.
                if (AguardaInteracao && ProsseguirDireto)
                {
                    System.Threading.Thread.Sleep(1000);
                    // This starts a new Continuar run through the Confirmar path; the current run
                    // carries on to its return without waiting for it.
                    SimpleButtonConfirmar_Execute();
                }

                // Close is allowed here because FechaTela is true, and it triggers FormClosed with
                // its finalize call.
                if (FechaTela)
                {
                    Close();
                }

                return Result;
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Fecha o tela caso esteja finalizado
        /// </summary>
        void FormTransacaoTEF_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Wait screen during finalize and saving; it is closed before the payment link is
                // set below.
                OBTETIX.TelaEspera.TelaEspera.Exibir("Aguarde...", "Finalizando transação TEF...", false);
                short finalizaTransacao = 0;
                // Confirmation code 1 is sent only when a continuation returned 0; every other
                // close sends 0.
                if (ResultadoTEF)
                {
                    DadosTef.Sucesso = true;
                    finalizaTransacao = 1; //Confirmação de sucesso
                }
                else
                {
                    DadosTef.Sucesso = false;
                }

                // Finalize uses CupomFiscal and DataHora formatted again as at the start; a
                // non-zero return marks DadosTef unsuccessful and skips saving and the success
                // message.
                if (MetodosTef.TEF_FinalizaFuncaoSiTefInterativo(finalizaTransacao, StringToByte(CupomFiscal, false), StringToByte(DataHora.ToString("yyyyMMdd"), false), 
                    StringToByte(DataHora.ToString("HHmmss"), false), StringToByte("")) != 0)
                {
                    DadosTef.Sucesso = false;
                }
                else if (finalizaTransacao == 1)
                {
                    // The record's audit fields are filled from the configured terminal, logged-in
                    // user and selected company, and value and identifier from this form, just
                    // before Post.
                    DadosTef.IdVendasTef = null;
                    DadosTef.DataHora = DateTime.Now;
                    DadosTef.IdTerminais = ConfiguracaoSistema.Terminal.IdTerminais;
                    DadosTef.IdUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
                    DadosTef.idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
                    DadosTef.Valor = Valor;
                    DadosTef.Identificador = CupomFiscal;
                    DadosTef.Post();

                    // Field 1321 fills NSU_TransacaoCancelada during a cancellation; when it is
                    // present the earlier record with that NSU is loaded and marked cancelled with
                    // the time and current user.
                    if ((DadosTef?.NSU_TransacaoCancelada?.Length ?? 0) > 0)
                    {
                        VendasTef consutlaTef = new VendasTef().GetNsu(DadosTef.NSU_TransacaoCancelada);
                        consutlaTef.Cancelado = true;
                        consutlaTef.DataCancelado = DateTime.Now;
                        consutlaTef.IdUsuarioCancelado = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
                        // Financial reversal runs only when the earlier record is tied to a
                        // payment and has no reversal yet: its movement and payment are loaded,
                        // their ids set to null, posted again with a fixed movement type, the card
                        // payment row is made inactive, and the new payment id is stored so a
                        // later cancellation skips this.
                        if (!string.IsNullOrEmpty(consutlaTef?.IdFinanceiroPagamento))
                        {
                            if (consutlaTef?.idFinanceiroPagamentoCancelado == null)
                            {
                                var movimento = new OBTETIX.Model.Financeiro.FinanceiroMovimento().GetIdPagamento(consutlaTef.IdFinanceiroPagamento);
                                movimento.idFinanceiroMovimento = null;
                                movimento.idFinanceiroMovimentoTipo = "000000000K";
                                movimento.Post();

                                var pagamento = new OBTETIX.Model.Financeiro.FinanceiroPagamento().GetId(consutlaTef.IdFinanceiroPagamento);
                                pagamento.idFinanceiroPagamento = null;
                                pagamento.idFinanceiroMovimento = movimento.idFinanceiroMovimento;
                                pagamento.Post();

                                var legado = new OBTETIX.Model.ModelBandeiraCartao.CartaoBandeiraPagamento().GetFinanceiroPagamento(consutlaTef?.IdFinanceiroPagamento);
                                if (legado != null)
                                {
                                    legado.Inativo = true;
                                    legado.Put();
                                }

                                consutlaTef.idFinanceiroPagamentoCancelado = pagamento.idFinanceiroPagamento;
                            }
                        }
                        // Put saves the cancelled flags even when no financial reversal was
                        // needed.
                        consutlaTef.Put();
                    }

                    // The success message appears only after a confirmed finalize and a completed
                    // save.
                    MessageBoxPDV.Sucesso("Transação concluída com sucesso", "SiTef");
                }

                OBTETIX.TelaEspera.TelaEspera.Fechar();

                // The payment receives DadosTef on every path that reaches this point, successful
                // or not.
                if (Pagamento != null)
                {
                    Pagamento.Tef = DadosTef;
                }
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Cancela o fechamento do formulário caso năo esteja finalizado
        /// </summary>
        void FormTransacaoTEF_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close, including the window's close button and Close calls, is refused until
            // FechaTela is true.
            e.Cancel = FechaTela != true;
        }

        /// <summary>
        /// Trata os comandos de continua devolvido pelo SiTef
        /// </summary>
        /// <param name="Codigo_Comando">Código do command a ser tratado</param>
        /// <returns></returns>
        bool TratarComandoContinuar(int Codigo_Comando)
        {
            try
            {
                bool Result = false;
                // Texto is read before the switch, so each case sees the text the library just
                // wrote into Buffer.
                string Texto = BufferLimpo();

                AdicionarLinha($"Comando continua: {Codigo_Comando} - {Texto}");

                // Display commands answer with an empty padded Buffer so the next call sends
                // nothing back, while collection commands leave Buffer for the operator's answer.
                // Result starts false and only commands -999 and 999 set it to true.
                switch (Codigo_Comando)
                {
                    case -999: // Comando năo recebido
                        {
                            Result = true;
                            MessageBoxPDV.Show(Codigo_Comando.ToString() + " - Não tratado");
                            break;
                        }
                    // Command 0 delivers a result field: its raw text is kept in Armazenadas and
                    // TrataTipoCampo copies known field types into DadosTef.
                    case 0: // Armazena os dados necessários para informar os campos
                        {
                            Armazena(Codigo_Comando);
                            Buffer = StringToByte("");
                            break;
                        }
                    // Commands 1, 2 and 3 show the text to the operator, the customer or both;
                    // commands 11, 12 and 13 blank the same places.
                    case 1: // Mostra uma mensagem no campo do operador
                        {
                            Mensagem(Texto, true, false);
                            Buffer = StringToByte("");
                            break;
                        }
                    case 2: // Mostra uma mensagem no campo do cliente
                        {
                            Mensagem(Texto, false, true);
                            Buffer = StringToByte("");
                            break;
                        }
                    case 3: // Mostra uma mensagem nos campos do cliente e do operador
                        {
                            Mensagem(Texto, true, true);
                            Buffer = StringToByte("");
                            break;
                        }
                    // The menu header is used as the title of the chooser opened by
                    // ObtemSelecaoTipo.
                    case 4: // Cabeçalho a ser utilizado no menu
                        {
                            Cabecalho_Menu = Texto;
                            Buffer = StringToByte("");
                            break;
                        }
                    case 11: // Remove mensagens anteriores exibidas para o operador.
                        {
                            Mensagem("", true, false);
                            Buffer = StringToByte("");
                            break;
                        }
                    case 12: // Remove mensagens anteriores exibidas para o cliente.
                        {
                            Mensagem("", false, true);
                            Buffer = StringToByte("");
                            break;
                        }
                    case 13: // Remove mensagens anteriores exibidas para operador e cliente.
                        {
                            Mensagem("", true, true);
                            Buffer = StringToByte("");
                            break;
                        }
                    case 14: // Remove o cabeçalho do menu
                        {
                            Cabecalho_Menu = string.Empty;
                            Buffer = StringToByte("");
                            break;
                        }
                    // The header is appended to both group captions and used as the title of the
                    // yes/no question in ObtemSN.
                    case 15: // Cabeçalho das mensagens do operador e do cliente
                        {
                            Cabecalho = Texto;
                            Buffer = StringToByte("");
                            break;
                        }
                    case 16: // Apaga cabeçalho do operador e do cliente.
                        {
                            Cabecalho = string.Empty;
                            Buffer = StringToByte("");
                            break;
                        }
                    // The answer goes back as '0' for Yes and '1' for No.
                    case 20: // Pergunta de sim ou năo ao operador
                        {
                            Texto = ObtemSN();
                            Buffer = StringToByte(Texto);
                            break;
                        }
                    // Menus send the chosen option number as text, or an empty buffer together
                    // with Retorna when the chooser is dismissed.
                    case 21: // Menu de opçőes
                        {
                            Texto = ObtemSelecaoTipo();
                            Buffer = StringToByte(Texto);
                            break;
                        }
                    // Command 22 may pause the loop for F5 or the Prosseguir button, depending on
                    // the message length.
                    case 22: // Aguarda o operador pressionar uma tecla
                        {
                            AguardaTecla();
                            Buffer = StringToByte("");
                            break;
                        }
                    // Buffer stays empty and DesejaInterromper blocks the UI thread for one
                    // second, then the loop calls the library again; this repeats for as long as
                    // the library keeps sending 23.
                    case 23: // Verifica se deseja interromper a operaçăo
                        {
                            DesejaInterromper();
                            break;
                        }
                    // Command 29 logs the requested field to the history grid and shows it as not
                    // handled; Buffer is left unchanged.
                    case 29:
                        {
                            InformaCampo();
                            MessageBoxPDV.Show(Codigo_Comando.ToString() + " - Não tratado");
                            break;
                        }
                    // Field collection: LeCampo prepares the box and pauses the loop, and Buffer
                    // is filled later by Confirmar.
                    case 30: // Coleta de um campo
                        {
                            LeCampo(false, "C");
                            break;
                        }
                    // Cheque data is collected through the same text-field path as command 30.
                    case 31: // Coleta de cheque
                        {
                            LeCheque();
                            break;
                        }
                    // Money collection turns on ValidaMoeda and the currency mask, so Confirmar
                    // sends the value as digits, a comma and two decimals.
                    case 34: // Coleta de valor monetário
                        {
                            LeCampo(false, "$");
                            break;
                        }
                    case 35:
                        {
                            MessageBoxPDV.Show(Codigo_Comando.ToString() + " - Não tratado");
                            break;
                        }
                    // The length is forced to 8 before LeCampo copies it into the box's MaxLength,
                    // replacing the size the library sent.
                    case 41: // Coleta de campo mascarado
                        {
                            TamanhoMaximo = 8;
                            LeCampo(true, "C");
                            break;
                        }
                    case 42: // Menu de opçőes
                        {
                            Texto = ObtemSelecaoTipo();
                            Buffer = StringToByte(Texto);
                            break;
                        }
                    // Command 999 answers with an empty buffer, shows it as not handled, and sets
                    // Result true.
                    case 999:
                        {
                            Result = true;
                            Buffer = StringToByte("");
                            MessageBoxPDV.Show(Codigo_Comando.ToString() + " - Não tratado");
                            break;
                        }
                    // Unknown commands leave Buffer as it is and make Result false.
                    default:
                        {
                            MessageBoxPDV.Show("Comando desconhecido");
                            Result = false;
                            break;
                        }
                }
                return Result;
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Trata o tipo do campo
        /// </summary>
        /// <param name="Codigo_Comando">Código do comando</param>
        /// <returns></returns>
        int TrataTipoCampo(int Codigo_Comando)
        {
            try
            {
                // cBuffer is trimmed, except for fields 121 and 122 which BufferLimpo wraps in
                // blank lines.
                string cBuffer = BufferLimpo();

                // Field types in this list, types 0 to 2, 10 to 99, 800 to 849 and 3000 to 3999
                // are ignored; any other type without its own branch is written to the console.
                int[] CamposSemTratamento = { 101, 102, 110, 123, 131, 157, 158, 161, 170, 171, 172, 173, 174, 175, 176,
                    724, 725, 726, 727, 2010, 2022, 2023, 2090, 2091, 2333, 2362, 2364, 2421, 5057, 5058, 5501 };

                bool SemTratamento = TipoCampo == 0 || TipoCampo == 1 || TipoCampo == 2 ||
                    (TipoCampo >= 10 && TipoCampo <= 99) ||
                    (TipoCampo >= 800 && TipoCampo <= 849) ||
                    (TipoCampo >= 3000 && TipoCampo <= 3999) ||
                    CamposSemTratamento.Contains(TipoCampo);

                // Each handled type overwrites one DadosTef property, so a field received twice
                // keeps only its last value.
                if (TipoCampo == 100)
                {
                    DadosTef.ModalidadePagamento = cBuffer;
                }
                else if (TipoCampo == 105)
                {
                    DadosTef.DataHoraTransacao = cBuffer;
                }
                else if (TipoCampo == 121)
                {
                    DadosTef.ViaCliente = cBuffer;
                }
                else if (TipoCampo == 122)
                {
                    DadosTef.ViaCaixa = cBuffer;
                }
                else if (TipoCampo == 132)
                {
                    DadosTef.IndiceTipoCartao = cBuffer;
                }
                else if (TipoCampo == 133) // NSU do SiTef
                {
                    DadosTef.NSU_SiTef = cBuffer;
                }
                else if (TipoCampo == 134) // NSU do Host
                {
                    DadosTef.NSU_Host = cBuffer;
                }
                else if (TipoCampo == 135) // Código de autorizaçăo
                {
                    DadosTef.CodigoAutorizacao = cBuffer;
                }
                else if (TipoCampo == 136) // BIN
                {
                    DadosTef.Bin = cBuffer;
                }
                else if (TipoCampo == 156)
                {
                    DadosTef.NomeInstituicao = cBuffer;
                }
                else if (TipoCampo == 505)
                {
                    // Convert.ToInt16 throws on non-numeric text, in which case the error is shown
                    // and Parcelas keeps its previous value.
                    try
                    {
                        Pagamento.Parcelas = Convert.ToInt16(cBuffer);
                    }
                    catch (Exception ex)
                    {
                        MessageBoxPDV.Erro(ex.Message);
                    }
                }
                else if (TipoCampo == 1002)
                {
                    DadosTef.DataValidadeCartao = cBuffer;
                }
                else if (TipoCampo == 1003)
                {
                    DadosTef.NomePortadorCartao = cBuffer;
                }
                else if (TipoCampo == 1190)
                {
                    DadosTef.Embosso = cBuffer;
                }
                else if (TipoCampo == 1321)
                {
                    DadosTef.NSU_TransacaoCancelada = cBuffer;
                }
                else if (TipoCampo == 2021)
                {
                    DadosTef.Bin_Embosso = cBuffer;
                }
                else if (!SemTratamento)
                {
                    TipoCampoNaoTratado(TipoCampo, cBuffer);
                }
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return Codigo_Comando;
            }

            // The command code comes back unchanged on every path.
            return Codigo_Comando;
        }

        /// <summary>
        /// Escreve no console caso chegue o retorno de tipo năo tratado
        /// </summary>
        /// <param name="TipoCampo">Tipo de campo</param>
        /// <param name="cBuffer">Valor do buffer limpo</param>
        void TipoCampoNaoTratado(int TipoCampo, string cBuffer)
        {
            // The type is zero-padded to 4 digits, e.g. 57 prints as '0057'.
            Console.WriteLine("TipoCampo: " + TipoCampo.ToString().PadLeft(4, '0') + " -> " + cBuffer);
        }

        /// <summary>
        /// Procedimento para mostrar informação pergunta no operador
        /// </summary>
        /// <returns>Retorna a confirmação de acordo com a resposta</returns>
        string ObtemSN()
        {
            try
            {
                string cTexto = BufferLimpo();
                // '1' is the default answer and '0' is returned only for Yes; the question uses
                // the Buffer text with Cabecalho as title.
                string Resultado = "1";
                if (MessageBoxPDV.Pergunta(cTexto, Cabecalho) == DialogResult.Yes)
                {
                    Resultado = "0";
                }
                return Resultado;
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                // On failure null is returned, which StringToByte turns into a buffer holding only
                // the null terminator and padding.
                return null;
            }
        }

        /// <summary>
        /// Ler o campo
        /// </summary>
        /// <param name="Mascara">Se será solicitado à mascara</param>
        /// <param name="Tipo">Tipo do dado Datetime / String</param>
        void LeCampo(bool Mascara = false, string Tipo = "C")
        {
            try
            {
                // Each collection resets the editor first, with no mask, a 2000-character limit,
                // no password characters and ProsseguirDireto off, so settings from the previous
                // field never carry over.
                ProsseguirDireto = false;
                textEditDigitar.Properties.Mask.UseMaskAsDisplayFormat = true;
                textEditDigitar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
                textEditDigitar.Properties.MaxLength = 2000;
                textEditDigitar.Properties.UseSystemPasswordChar = false;

                textEditDigitar.Enabled = true;
                // The prompt text comes from Buffer and is shown in the Buffer panel above the
                // input box.
                labelBuffer.Text = BufferLimpo();
                labelStatus.Text = "Digite a informação requisitada";
                labelProsseguir.Text = string.Empty;
                labelOperador.Text = string.Empty;
                labelCliente.Text = string.Empty;
                // Confirmar, Voltar and Cancelar get their active colours and Prosseguir is
                // disabled, which decides what F3, F4, F5 and Enter do while the field is open.
                OBTETIX.Estilo.Estilo.BtnVerdeEscuro(simpleButtonConfirmar);
                OBTETIX.Estilo.Estilo.BtnAmareloEscuro(simpleButtonVoltar);
                OBTETIX.Estilo.Estilo.BtnVermelhoEscuro(simpleButtonCancelar);
                OBTETIX.Estilo.Estilo.BtnDesativado(simpleButtonProsseguir);
                ValidaMoeda = false;

                // Field 140 is collected as a date whatever Tipo was passed, and field 500 is
                // masked and limited to 8 characters.
                if (TipoCampo == 140)
                {
                    Tipo = "D";
                }
                else if (TipoCampo == 500)
                {
                    Mascara = true;
                    TamanhoMaximo = 8;
                }

                // Date entry uses a dd/MM/yyyy mask; Confirmar removes the slashes before sending.
                if (Tipo == "D")
                {
                    textEditDigitar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
                    textEditDigitar.Properties.Mask.EditMask = "dd/MM/yyyy";
                }
                else if (Tipo == "C" || Tipo == "$")
                {
                    // MaxLength follows the TamanhoMaximo the library sent with this command, or 8
                    // for command 41 and field 500; dates keep the 2000 limit.
                    textEditDigitar.Properties.MaxLength = TamanhoMaximo;
                    textEditDigitar.Properties.Mask.EditMask = null;

                    // Money entry uses a numeric mask with the C2 format and turns on ValidaMoeda
                    // for Confirmar and ValidarTamanhoTexto.
                    if (Tipo == "$")
                    {
                        ValidaMoeda = true;
                        textEditDigitar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                        textEditDigitar.Properties.Mask.EditMask = "C2";
                    }
                }

                if (Mascara)
                {
                    textEditDigitar.Properties.UseSystemPasswordChar = true;
                }

                // For credit or debit cancellations, fields 146, 515 and 516 are prefilled from
                // the DadosTef the caller supplied and marked ProsseguirDireto, so Continuar
                // confirms them after a pause.
                if (TipoTransacao == TEF_TipoTransacao.TEF_CancelamentoCredito || TipoTransacao == TEF_TipoTransacao.TEF_CancelamentoDebito)
                {
                    if (TipoCampo == 146)
                    {
                        // The value is written with two decimals in the current culture's number
                        // format.
                        textEditDigitar.Text = string.Format("{0:N2}", DadosTef.Valor);
                        ProsseguirDireto = true;
                    }
                    else if (TipoCampo == 515)
                    {
                        // The first eight characters of DataHoraTransacao are read as year, month
                        // and day and written as day, month and year digits.
                        textEditDigitar.Text = DadosTef.DataHoraTransacao.Substring(6, 2) + DadosTef.DataHoraTransacao.Substring(4, 2) +
                            DadosTef.DataHoraTransacao.Substring(0, 4);
                        ProsseguirDireto = true;
                    }
                    else if (TipoCampo == 516)
                    {
                        // For these three IndiceTipoCartao values the first three characters of
                        // NSU_Host are dropped, so a 9-character NSU keeps its last 6; an NSU
                        // shorter than 3 characters throws and is logged by the catch below.
                        if (DadosTef.IndiceTipoCartao == "00001" ||
                            DadosTef.IndiceTipoCartao == "10002" ||
                            DadosTef.IndiceTipoCartao == "20002"
                            )
                        {
                            textEditDigitar.Text = DadosTef.NSU_Host.Substring(3);
                        }
                        else
                        {
                            textEditDigitar.Text = DadosTef.NSU_Host;
                        }
                        ProsseguirDireto = true;
                    }
                }


                OBTETIX.ErroProvider.ErroProvider.Exibir(groupBoxDigitar, "Digite a informação requisitada");
                textEditDigitar.Focus();
                // AguardaInteracao makes Continuar leave its loop and wait for Confirmar, Voltar
                // or Cancelar.
                AguardaInteracao = true;

                // With a prefilled value the UI thread pauses one second here, and Continuar
                // pauses another second before confirming.
                if (ProsseguirDireto)
                {
                    System.Threading.Thread.Sleep(1000);
                }
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Informa no grid o campo pedido pelo SiTef
        /// </summary>
        void InformaCampo()
        {
            // Logs the requested command, field type, size limits and prompt to the history grid.
            AdicionarLinha($"Campo: Cmd|TC|Min|Max => {Comando}|{TipoCampo}|{TamanhoMinimo}|{TamanhoMaximo} - {BufferLimpo()}");
        }

        /// <summary>
        /// Coleta dos dados do cheque digitados pelo operador
        /// </summary>
        void LeCheque()
        {
            // Cheque data is collected as plain text with no mask.
            LeCampo(false, "C");
        }

        /// <summary>
        /// Limpa o buffer
        /// </summary>
        string BufferLimpo()
        {
            try
            {
                string cBuffer = string.Empty;
                cBuffer = ByteToString(Buffer).Replace("\0", "");
                // Receipt fields 121 and 122 keep their inner layout: only outer whitespace is
                // trimmed and two line breaks are added on each side, so 'ABC' becomes 'ABC'
                // between blank lines.
                if (TipoCampo != 121 && TipoCampo != 122)
                {
                    cBuffer = cBuffer.Trim();
                }
                else
                {
                    cBuffer = "\r\n\r\n" + cBuffer.Trim() + "\r\n\r\n";
                }
                return cBuffer;
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                MessageBoxPDV.Erro(ex.Message);
                // After logging and showing the error an empty string is returned, so callers
                // still receive text.
                return "";
            }
        }

        /// <summary>
        /// Validar tamanho miníno e másimo do texto
        /// </summary>
        bool ValidarTamanhoTexto()
        {
            try
            {

                // Returns true when the text breaks a limit, which is when the caller stops and
                // refocuses the box.
                bool Resultado = false;
                var Valor = textEditDigitar.EditValue.ToString().Trim();
                // Dates are measured as ddMMyyyy, always 8 characters; if EditValue is not a
                // DateTime the cast throws and the catch returns false.
                if (textEditDigitar.Properties.Mask.MaskType == DevExpress.XtraEditors.Mask.MaskType.DateTime)
                {
                    DateTime data = (DateTime)textEditDigitar.EditValue;
                    Valor = $"{ data:ddMMyyyy}";
                }

                // Money is measured in the form Confirmar sends: text '12.5' splits into '12' and
                // '5' and becomes '12,50', length 5.
                if (ValidaMoeda)
                {
                    var Valores = Valor.Split(new char[] { '.' });
                    Valor = Valores[0];
                    if (Valores.Length == 1)
                    {
                        Valor = $"{Valor},00";
                    }
                    else
                    {
                        Valor = $"{Valor},{Valores[1].PadRight(2, '0')}";
                    }

                }

                // The maximum is checked first and the minimum only when the maximum passed, so
                // ErrorText holds a single message.
                if (TamanhoMaximo > 0 && Valor.Length > TamanhoMaximo)
                {
                    textEditDigitar.ErrorText = $"Tamanho máximo para o campo é de {TamanhoMaximo.ToString()} caractere(s)";
                    Resultado = true;
                }

                if (TamanhoMinimo > 0 && !Resultado && Valor.Length < TamanhoMinimo)
                {
                    textEditDigitar.ErrorText = $"Tamanho minimo para o campo é de {TamanhoMinimo.ToString()} caractere(s)";
                    Resultado = true;
                }

                return Resultado;
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Verifica se o cliente năo deseja interromper a transaçăo
        /// </summary>
        void DesejaInterromper()
        {
            try
            {
                // The status text and buttons change only on the first poll of a wait, when the
                // label does not yet show MensagemPinpad; Interromper is reset to false in the
                // same step.
                if (labelStatus.Text != MensagemPinpad)
                {
                    labelStatus.Text = MensagemPinpad;
                    OBTETIX.Estilo.Estilo.BtnDesativado(simpleButtonVoltar);
                    OBTETIX.Estilo.Estilo.BtnVermelhoEscuro(simpleButtonCancelar);
                    Interromper = false;
                }
                // While the operator message reads MensagemLeitora, ignoring case and outer
                // spaces, both Voltar and Cancelar are disabled.
                if (labelOperador.Text.ToUpper().Trim() == MensagemLeitora)
                {
                    OBTETIX.Estilo.Estilo.BtnDesativado(simpleButtonVoltar);
                    OBTETIX.Estilo.Estilo.BtnDesativado(simpleButtonCancelar);
                }

                // Blocks the UI thread for one second, so the loop calls the library about once a
                // second while the pinpad is busy.
                System.Threading.Thread.Sleep(1000);

                HoraInterromper = DateTime.Now;
                // An empty padded buffer is sent back on the next continuation call.
                Buffer = StringToByte("");
                if (Interromper)
                {
                    labelStatus.Text = "Interrompendo";
                    HoraInterromper = DateTime.Now;
                }
                else
                {
                    Continua = 0;
                }
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Armazana na variável Armazenada a informaçőes para serem processadas
        /// </summary>
        void Armazena(int Codigo_Comando)
        {
            try
            {
                // The raw decoded text, nulls turned into spaces and padding kept, is stored under
                // the field type as a string; TrataTipoCampo then copies the cleaned value into
                // DadosTef.
                Armazenadas.Add(new Armazenar(TipoCampo.ToString(), ByteToString(Buffer)));
                Codigo_Comando = TrataTipoCampo(Codigo_Comando);
            }
            catch (Exception ex)
            {
                // A failure here shows its message and the loop continues with the next
                // continuation.
                MessageBoxPDV.Erro(ex.Message);
            }
        }

        /// <summary>
        /// Pedir para selecionar uma informaçăo de opqção
        /// </summary>
        string ObtemSelecaoTipo()
        {
            try
            {
                // The option list comes from the Buffer text the library wrote.
                var Items = ByteToString(Buffer);
                // Trato as opçôes para o componente de modal de escolha
                LimparTela();
                labelStatus.Text = "Escolha uma das opções";
                // Options are split on ';', every '0|1:' is rewritten to '1:' and empty pieces are
                // dropped; for example '1:Credito;2:Debito;' gives two pieces, each parsed by
                // OpcoesEscolha into its text.
                var Itens = Items.Replace("\0", "").
                 Trim().
                 Replace("0|1:", "1:").
                 Trim().
                 Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries).ToList();

                List<OpcoesEscolha> Opcoes = new List<OpcoesEscolha>();
                foreach (var Item in Itens)
                {
                    Opcoes.Add(new OpcoesEscolha(Item));
                }

                List<string> Textos = new List<string>();
                foreach (OpcoesEscolha opcao in Opcoes)
                {
                    Textos.Add(opcao.Texto);
                }

                // TelaEscolha shows the option texts with Cabecalho_Menu as title; the chosen
                // NumeroOpcao is what goes back to the library.
                RespostaEscolha Escolhido = TelaEscolha.Escolher(Textos, true, Cabecalho_Menu);
                labelStatus.Text = "Aguardando retorno do SiTef";

                // Choosing sets Continua and returns the option number as text; dismissing sets
                // Retorna and returns an empty answer.
                if (Escolhido.ResultadoDialogo == DialogResult.OK)
                {
                    Continua_Comando = TEF_Continua.Continua;
                    var escolha = Escolhido.NumeroOpcao;
                    return escolha.ToString();
                }
                else
                {
                    Continua_Comando = TEF_Continua.Retorna;
                    return "";
                }
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                // Null is returned on failure, and StringToByte turns it into an empty padded
                // buffer.
                return null;
            }

        }

        /// <summary>
        /// Foi solicitada a apertar qualquer tecla para prosseguiar
        /// </summary>
        void AguardaTecla()
        {
            try
            {
                // The message comes from Buffer, trimmed; an empty one is replaced by a prompt to
                // press F5.
                var Mensagem = ByteToString(Buffer).Trim();
                if (string.IsNullOrEmpty(Mensagem))
                {
                    Mensagem = "Aguardando, pressione [F5] para prosseguir";
                }

                // LimparTela runs first, so only the Prosseguir button is enabled below.
                LimparTela();

                AtualizarProsseguir(Mensagem);
                OBTETIX.Estilo.Estilo.BtnAzulEscuro(simpleButtonProsseguir);

                labelStatus.Text = "Verifique a mensagem para prosseguir";

                // Messages longer than 150 characters go into a blocking info box and the loop
                // continues as soon as it is closed; shorter ones are shown in the Prosseguir
                // panel and the loop waits for F5 or the button.
                if (Mensagem.Length > 150)
                {
                    MessageBoxPDV.Info(Mensagem.Trim(), "Confirme para prosseguir");
                    Continua_Comando = TEF_Continua.Continua;
                }
                else
                {
                    AguardaInteracao = true;
                }
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Trata retorno do resultado
        /// </summary>
        int RotinaResultado(int tipoCampo, byte[] buffer)
        {
            try
            {
                // The text is decoded as UTF-8 and cut at the first null character; a buffer with
                // no null makes IndexOf return -1 and Substring throw, which the catch turns into
                // 0.
                string conteudo = Encoding.UTF8.GetString(buffer);
                conteudo = conteudo.Substring(0, conteudo.IndexOf('\0'));

                // Each listed field type gets a labelled message box; any other type shows the
                // type number and the text.
                switch (tipoCampo)
                {
                    case 1:
                        MessageBoxPDV.Show("Finalizacao: [" + conteudo.ToString() + "]", "RotinaResultado");
                        break;
                    case 121:
                        MessageBoxPDV.Show("Comprovante Cliente: \n" + conteudo.ToString(), "RotinaResultado");
                        break;
                    case 122:
                        MessageBoxPDV.Show("Comprovante Estabelecimento: \n" + conteudo.ToString(), "RotinaResultado");
                        break;
                    case 131:
                        MessageBoxPDV.Show("Rede Destino: [" + conteudo.ToString() + "]", "RotinaResultado");
                        break;
                    case 132:
                        MessageBoxPDV.Show("Tipo Cartao: [" + conteudo.ToString() + "]", "RotinaResultado");
                        break;
                    default:
                        MessageBoxPDV.Show("nTipoCampo: [" + tipoCampo.ToString() + "]\nConteudo: [" + conteudo.ToString() + "]", "RotinaResultado");
                        break;
                }
                // Returns 0 on every path, including the catch.
                return 0;
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return 0;
            }
        }

        /// <summary>
        /// Trata a coleta do campo
        /// </summary>
        int RotinaColeta(int comando, int tipoCampo, ref short pTamanhoMinimo, ref short pTamanhoMaximo, byte[] pDadosComando, byte[] pCampo)
        {
            try
            {
                // Same decoding as RotinaResultado: UTF-8 text cut at the first null character,
                // with a missing null leading to the catch and -9999.
                string conteudo = Encoding.UTF8.GetString(pDadosComando);
                conteudo = conteudo.Substring(0, conteudo.IndexOf('\0'));

                // NVezes counts consecutive 23 commands; any other command resets it to 0.
                if (comando != 23)
                {
                    NVezes = 0;
                }

                switch (comando)
                {
                    // Display and clear commands only show a message box and return 0.
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                        MessageBoxPDV.Show("Mensagem Visor: [" + conteudo.ToString() + "]", "RotinaColeta");
                        return 0;
                    case 11:
                    case 12:
                    case 13:
                    case 14:
                        MessageBoxPDV.Show("Apaga Visor: [" + comando.ToString() + "]", "RotinaColeta");
                        return 0;
                    case 37:
                        MessageBoxPDV.Show("Coleta confirmacao no PinPad: [" + conteudo.ToString() + "]", "RotinaColeta", MessageBoxButtons.YesNo);
                        return 0;
                    case 20:
                        MessageBoxPDV.Show("Coleta Sim/Nao: [" + conteudo.ToString() + "]", "RotinaColeta", MessageBoxButtons.YesNo);
                        return 0;
                    case 21:
                        MessageBoxPDV.Show("Menu: [" + conteudo.ToString() + "]", "RotinaColeta");
                        return TrataMenu(pDadosComando, pCampo);
                    case 22:
                        MessageBoxPDV.Show("Obtem qualquer tecla: [" + conteudo + "]", "RotinaColeta");
                        return 0;
                    case 23:
                        // Each 23 waits one second; the counter is compared before it is
                        // incremented, so the 32nd consecutive call, after about 32 seconds,
                        // returns -1 and earlier ones return 0.
                        System.Threading.Thread.Sleep(1000);
                        if (NVezes++ > 30)
                        {
                            return -1;
                        }
                        return 0;
                    case 30:
                    case 31:
                    case 32:
                    case 33:
                    case 34:
                    case 35:
                    case 38:
                        MessageBoxPDV.Show("nComando: [" + comando.ToString() + "]\nTipoCampo: [" + tipoCampo.ToString() + "]", "RotinaColeta");
                        // Collection commands show their numbers and delegate to the four-argument
                        // LeCampo, whose result is returned.
                        return LeCampo(pTamanhoMinimo, pTamanhoMaximo, pDadosComando, pCampo);
                    // Any command not listed returns -1.
                    default:
                        return -1;
                }
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return -9999;
            }
        }

        /// <summary>
        /// Trata o menu de opçőes
        /// </summary>
        /// <returns>Sempre 0</returns>
        int TrataMenu(byte[] pOpcoes, byte[] pEscolha)
        {
            return 0;
        }

        /// <summary>
        /// Coleta um item
        /// </summary>
        /// <returns>Sempre 0</returns>
        int LeCampo(short tamanhoMinimo, short tamanhoMaximo, byte[] pMensagem, byte[] pCampo)
        {
            return 0;
        }

        /// <summary>
        /// Teste se o tipo de transaçăo está correta
        /// </summary>
        /// <returns>TRUE se válida, FALSE se for inválida</returns>
        bool TestaTransacaoValida()
        {
            // Only these enum values pass; anything else shows 'Transação inválida' and Load
            // closes the form.
            switch (TipoTransacao)
            {
                case TEF_TipoTransacao.Cheque:
                case TEF_TipoTransacao.TEF_CreditoAVista:
                case TEF_TipoTransacao.TEF_CreditoParcelado:
                case TEF_TipoTransacao.TEF_CreditoParceladoADM:
                case TEF_TipoTransacao.TEF_CreditoEmParcelas:
                case TEF_TipoTransacao.TEF_ConfiguraParcelasCredito:
                case TEF_TipoTransacao.TEF_IniciaAdmCartoes:
                case TEF_TipoTransacao.TEF_CartaoSenha:
                case TEF_TipoTransacao.TEF_CancelamentoNormal:
                case TEF_TipoTransacao.TEF_CancelamentoCredito:
                case TEF_TipoTransacao.TEF_CancelamentoDebito:
                case TEF_TipoTransacao.TEF_SaqueBanco:
                case TEF_TipoTransacao.TEF_DiaPago:
                case TEF_TipoTransacao.TEF_CartaoPrivateLabel:
                case TEF_TipoTransacao.TEF_ReImpressaoOperacao:
                case TEF_TipoTransacao.TEF_LimitaReImpressao:
                case TEF_TipoTransacao.TEF_PegaCodigoAdm:
                case TEF_TipoTransacao.TEF_EOT:
                case TEF_TipoTransacao.TEF_REsumoVendas:
                case TEF_TipoTransacao.TEF_RefazTransacao:
                    return true;
            }
            MessageBoxPDV.Show("Transação inválida");
            return false;
        }

        /// <summary>
        /// Exibe caixa de mensagem perguntando se deseja realmente efetuar a operaçăo
        /// </summary>
        /// <param name="Mensagem">Mensagem que será apresentada para o operador</param>
        /// <param name="Padrao">Definir se o padrăo será SIM ou NĂO</param>
        /// <param name="Titulo">Título da janela</param>
        /// <returns>TRUE para Sim, FALSE para Năo</returns>
        bool SimOuNao(string Mensagem, bool Padrao = true, string Titulo = "SiTef")
        {
            // With Padrao false the second button, No, becomes the default, so pressing Enter
            // answers No.
            MessageBoxDefaultButton padrao = MessageBoxDefaultButton.Button1;

            if (!Padrao)
            {
                padrao = MessageBoxDefaultButton.Button2;
            }

            // Only a Yes result returns true; any other dialog result counts as No.
            if (MessageBoxPDV.Show(Mensagem, Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Question, padrao) == DialogResult.Yes)
            {
                // Usuário escolheu sim  
                return true;
            }
            return false;
        }

        /// <summary>
        /// Função utilizada para converter uma string em um array de bytes
        /// </summary>
        static byte[] StringToByte(string cBuffer, bool Preencher = true)
        {
            // A null terminator is always appended, and a null input becomes just that terminator.
            cBuffer += "\0";
            // Padded form: the text, a null, then spaces up to 20000 characters, encoded as 20000
            // ASCII bytes; for example '3' gives '3', a null byte and 19998 spaces, while text of
            // 20000 or more characters keeps its full length.
            if (Preencher)
            {
                int Tamanho_Buffer = 20000;
                return UTF8Encoding.ASCII.GetBytes(cBuffer.PadRight(Tamanho_Buffer, ' '));
            }
            // Unpadded form, used for the start, configuration and finalize parameters: the byte
            // count is the text length plus one, and characters outside ASCII become '?'.
            return UTF8Encoding.ASCII.GetBytes(cBuffer);
        }
        #endregion

        #region Componentes

        /// <summary>
        /// Libera os recursos utilizados
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Standard designer disposal: the components container is released only on an explicit
            // dispose, then the base form disposes its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Inicializa os componentes da tela
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTransacaoTEF));
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanelInformacaoBuffer = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelBuffer = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelProsseguir = new System.Windows.Forms.TableLayoutPanel();
            this.simpleButtonProsseguir = new DevExpress.XtraEditors.SimpleButton();
            this.groupBoxProsseguir = new System.Windows.Forms.GroupBox();
            this.labelProsseguir = new System.Windows.Forms.Label();
            this.tableLayoutPanelInformacoes = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelInformacoesBotoes = new System.Windows.Forms.TableLayoutPanel();
            this.simpleButtonVoltar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.groupBoxDigitar = new System.Windows.Forms.GroupBox();
            this.textEditDigitar = new DevExpress.XtraEditors.TextEdit();
            this.groupBoxBuffer = new System.Windows.Forms.GroupBox();
            this.labelBuffer = new System.Windows.Forms.Label();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlInformacoes = new DevExpress.XtraGrid.GridControl();
            this.gridViewInformacoes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelStatus = new System.Windows.Forms.Label();
            this.groupBoxOperador = new System.Windows.Forms.GroupBox();
            this.labelOperador = new System.Windows.Forms.Label();
            this.groupBoxCliente = new System.Windows.Forms.GroupBox();
            this.labelCliente = new System.Windows.Forms.Label();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.tableLayoutPanelInformacaoBuffer.SuspendLayout();
            this.tableLayoutPanelBuffer.SuspendLayout();
            this.tableLayoutPanelProsseguir.SuspendLayout();
            this.groupBoxProsseguir.SuspendLayout();
            this.tableLayoutPanelInformacoes.SuspendLayout();
            this.tableLayoutPanelInformacoesBotoes.SuspendLayout();
            this.groupBoxDigitar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDigitar.Properties)).BeginInit();
            this.groupBoxBuffer.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInformacoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInformacoes)).BeginInit();
            this.groupBoxOperador.SuspendLayout();
            this.groupBoxCliente.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 1;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.xtraTabControl1, 0, 3);
            this.tableLayoutPanelPrincipal.Controls.Add(this.labelStatus, 0, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.groupBoxOperador, 0, 1);
            this.tableLayoutPanelPrincipal.Controls.Add(this.groupBoxCliente, 0, 2);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 4;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 87F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 87F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(483, 624);
            this.tableLayoutPanelPrincipal.TabIndex = 0;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.Location = new System.Drawing.Point(3, 225);
            this.xtraTabControl1.LookAndFeel.SkinName = "The Bezier";
            this.xtraTabControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(477, 396);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.tableLayoutPanelInformacaoBuffer);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(475, 363);
            this.xtraTabPage1.Text = "Informações";
            // 
            // tableLayoutPanelInformacaoBuffer
            // 
            this.tableLayoutPanelInformacaoBuffer.ColumnCount = 1;
            this.tableLayoutPanelInformacaoBuffer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 475F));
            this.tableLayoutPanelInformacaoBuffer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelInformacaoBuffer.Controls.Add(this.tableLayoutPanelBuffer, 0, 0);
            this.tableLayoutPanelInformacaoBuffer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelInformacaoBuffer.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelInformacaoBuffer.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelInformacaoBuffer.Name = "tableLayoutPanelInformacaoBuffer";
            this.tableLayoutPanelInformacaoBuffer.RowCount = 1;
            this.tableLayoutPanelInformacaoBuffer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelInformacaoBuffer.Size = new System.Drawing.Size(475, 363);
            this.tableLayoutPanelInformacaoBuffer.TabIndex = 1;
            // 
            // tableLayoutPanelBuffer
            // 
            this.tableLayoutPanelBuffer.ColumnCount = 1;
            this.tableLayoutPanelBuffer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBuffer.Controls.Add(this.tableLayoutPanelProsseguir, 0, 2);
            this.tableLayoutPanelBuffer.Controls.Add(this.tableLayoutPanelInformacoes, 0, 1);
            this.tableLayoutPanelBuffer.Controls.Add(this.groupBoxBuffer, 0, 0);
            this.tableLayoutPanelBuffer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBuffer.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelBuffer.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelBuffer.Name = "tableLayoutPanelBuffer";
            this.tableLayoutPanelBuffer.RowCount = 3;
            this.tableLayoutPanelBuffer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBuffer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 135F));
            this.tableLayoutPanelBuffer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 106F));
            this.tableLayoutPanelBuffer.Size = new System.Drawing.Size(475, 363);
            this.tableLayoutPanelBuffer.TabIndex = 2;
            // 
            // tableLayoutPanelProsseguir
            // 
            this.tableLayoutPanelProsseguir.ColumnCount = 2;
            this.tableLayoutPanelProsseguir.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelProsseguir.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 152F));
            this.tableLayoutPanelProsseguir.Controls.Add(this.simpleButtonProsseguir, 1, 0);
            this.tableLayoutPanelProsseguir.Controls.Add(this.groupBoxProsseguir, 0, 0);
            this.tableLayoutPanelProsseguir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelProsseguir.Location = new System.Drawing.Point(0, 257);
            this.tableLayoutPanelProsseguir.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelProsseguir.Name = "tableLayoutPanelProsseguir";
            this.tableLayoutPanelProsseguir.RowCount = 1;
            this.tableLayoutPanelProsseguir.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelProsseguir.Size = new System.Drawing.Size(475, 106);
            this.tableLayoutPanelProsseguir.TabIndex = 2;
            // 
            // simpleButtonProsseguir
            // 
            this.simpleButtonProsseguir.Appearance.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.simpleButtonProsseguir.Appearance.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.simpleButtonProsseguir.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButtonProsseguir.Appearance.Options.UseBackColor = true;
            this.simpleButtonProsseguir.Appearance.Options.UseFont = true;
            this.simpleButtonProsseguir.Appearance.Options.UseForeColor = true;
            this.simpleButtonProsseguir.Appearance.Options.UseTextOptions = true;
            this.simpleButtonProsseguir.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.simpleButtonProsseguir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButtonProsseguir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonProsseguir.ImageOptions.Image")));
            this.simpleButtonProsseguir.Location = new System.Drawing.Point(327, 29);
            this.simpleButtonProsseguir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.simpleButtonProsseguir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButtonProsseguir.Margin = new System.Windows.Forms.Padding(4, 29, 8, 29);
            this.simpleButtonProsseguir.Name = "simpleButtonProsseguir";
            this.simpleButtonProsseguir.Size = new System.Drawing.Size(140, 48);
            this.simpleButtonProsseguir.TabIndex = 4;
            this.simpleButtonProsseguir.Text = "[F5]\r\nProsseguir";
            this.simpleButtonProsseguir.Click += new System.EventHandler(this.SimpleButtonProsseguir_Click);
            // 
            // groupBoxProsseguir
            // 
            this.groupBoxProsseguir.Controls.Add(this.labelProsseguir);
            this.groupBoxProsseguir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxProsseguir.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxProsseguir.Location = new System.Drawing.Point(4, 2);
            this.groupBoxProsseguir.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.groupBoxProsseguir.Name = "groupBoxProsseguir";
            this.groupBoxProsseguir.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxProsseguir.Size = new System.Drawing.Size(315, 102);
            this.groupBoxProsseguir.TabIndex = 4;
            this.groupBoxProsseguir.TabStop = false;
            this.groupBoxProsseguir.Text = "Prosseguir";
            // 
            // labelProsseguir
            // 
            this.labelProsseguir.AutoEllipsis = true;
            this.labelProsseguir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProsseguir.Location = new System.Drawing.Point(3, 22);
            this.labelProsseguir.Margin = new System.Windows.Forms.Padding(0);
            this.labelProsseguir.Name = "labelProsseguir";
            this.labelProsseguir.Size = new System.Drawing.Size(309, 76);
            this.labelProsseguir.TabIndex = 0;
            this.labelProsseguir.Text = "Lorem ipsum dolor sit amet, consectetur adipiscing elit, sed do eiusmod tempor incididunt ut labore et dolore magna aliqua. Ut enim ad minim veniam, quis nostrud exer\r\n";
            this.labelProsseguir.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanelInformacoes
            // 
            this.tableLayoutPanelInformacoes.ColumnCount = 1;
            this.tableLayoutPanelInformacoes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelInformacoes.Controls.Add(this.tableLayoutPanelInformacoesBotoes, 0, 1);
            this.tableLayoutPanelInformacoes.Controls.Add(this.groupBoxDigitar, 0, 0);
            this.tableLayoutPanelInformacoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelInformacoes.Location = new System.Drawing.Point(0, 122);
            this.tableLayoutPanelInformacoes.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelInformacoes.Name = "tableLayoutPanelInformacoes";
            this.tableLayoutPanelInformacoes.RowCount = 2;
            this.tableLayoutPanelInformacoes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 48.14815F));
            this.tableLayoutPanelInformacoes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 51.85185F));
            this.tableLayoutPanelInformacoes.Size = new System.Drawing.Size(475, 135);
            this.tableLayoutPanelInformacoes.TabIndex = 3;
            // 
            // tableLayoutPanelInformacoesBotoes
            // 
            this.tableLayoutPanelInformacoesBotoes.ColumnCount = 3;
            this.tableLayoutPanelInformacoesBotoes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelInformacoesBotoes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelInformacoesBotoes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelInformacoesBotoes.Controls.Add(this.simpleButtonVoltar, 0, 0);
            this.tableLayoutPanelInformacoesBotoes.Controls.Add(this.simpleButtonCancelar, 0, 0);
            this.tableLayoutPanelInformacoesBotoes.Controls.Add(this.simpleButtonConfirmar, 2, 0);
            this.tableLayoutPanelInformacoesBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelInformacoesBotoes.Location = new System.Drawing.Point(0, 65);
            this.tableLayoutPanelInformacoesBotoes.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelInformacoesBotoes.Name = "tableLayoutPanelInformacoesBotoes";
            this.tableLayoutPanelInformacoesBotoes.RowCount = 1;
            this.tableLayoutPanelInformacoesBotoes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelInformacoesBotoes.Size = new System.Drawing.Size(475, 70);
            this.tableLayoutPanelInformacoesBotoes.TabIndex = 3;
            // 
            // simpleButtonVoltar
            // 
            this.simpleButtonVoltar.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 156, 18);
            this.simpleButtonVoltar.Appearance.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.simpleButtonVoltar.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButtonVoltar.Appearance.Options.UseBackColor = true;
            this.simpleButtonVoltar.Appearance.Options.UseFont = true;
            this.simpleButtonVoltar.Appearance.Options.UseForeColor = true;
            this.simpleButtonVoltar.Appearance.Options.UseTextOptions = true;
            this.simpleButtonVoltar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.simpleButtonVoltar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButtonVoltar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonVoltar.ImageOptions.Image")));
            this.simpleButtonVoltar.Location = new System.Drawing.Point(162, 8);
            this.simpleButtonVoltar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.simpleButtonVoltar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButtonVoltar.Margin = new System.Windows.Forms.Padding(4, 8, 4, 8);
            this.simpleButtonVoltar.Name = "simpleButtonVoltar";
            this.simpleButtonVoltar.Size = new System.Drawing.Size(150, 54);
            this.simpleButtonVoltar.TabIndex = 5;
            this.simpleButtonVoltar.Text = "[F3]\r\nVoltar";
            this.simpleButtonVoltar.Click += new System.EventHandler(this.SimpleButtonVoltar_Click);
            // 
            // simpleButtonCancelar
            // 
            this.simpleButtonCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 57, 43);
            this.simpleButtonCancelar.Appearance.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.simpleButtonCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButtonCancelar.Appearance.Options.UseBackColor = true;
            this.simpleButtonCancelar.Appearance.Options.UseFont = true;
            this.simpleButtonCancelar.Appearance.Options.UseForeColor = true;
            this.simpleButtonCancelar.Appearance.Options.UseTextOptions = true;
            this.simpleButtonCancelar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.simpleButtonCancelar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButtonCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonCancelar.ImageOptions.Image")));
            this.simpleButtonCancelar.Location = new System.Drawing.Point(8, 8);
            this.simpleButtonCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.simpleButtonCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButtonCancelar.Margin = new System.Windows.Forms.Padding(8, 8, 4, 8);
            this.simpleButtonCancelar.Name = "simpleButtonCancelar";
            this.simpleButtonCancelar.Size = new System.Drawing.Size(146, 54);
            this.simpleButtonCancelar.TabIndex = 6;
            this.simpleButtonCancelar.Text = "[F4]\r\nCancelar";
            this.simpleButtonCancelar.Click += new System.EventHandler(this.SimpleButtonCancelar_Click);
            // 
            // simpleButtonConfirmar
            // 
            this.simpleButtonConfirmar.Appearance.BackColor = System.Drawing.Color.FromArgb(39, 174, 96);
            this.simpleButtonConfirmar.Appearance.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.simpleButtonConfirmar.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButtonConfirmar.Appearance.Options.UseBackColor = true;
            this.simpleButtonConfirmar.Appearance.Options.UseFont = true;
            this.simpleButtonConfirmar.Appearance.Options.UseForeColor = true;
            this.simpleButtonConfirmar.Appearance.Options.UseTextOptions = true;
            this.simpleButtonConfirmar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.simpleButtonConfirmar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButtonConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonConfirmar.ImageOptions.Image")));
            this.simpleButtonConfirmar.Location = new System.Drawing.Point(320, 8);
            this.simpleButtonConfirmar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.simpleButtonConfirmar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButtonConfirmar.Margin = new System.Windows.Forms.Padding(4, 8, 8, 8);
            this.simpleButtonConfirmar.Name = "simpleButtonConfirmar";
            this.simpleButtonConfirmar.Size = new System.Drawing.Size(147, 54);
            this.simpleButtonConfirmar.TabIndex = 4;
            this.simpleButtonConfirmar.Text = "[F5]\r\nConfirmar";
            this.simpleButtonConfirmar.Click += new System.EventHandler(this.SimpleButtonConfirmar_Click);
            // 
            // groupBoxDigitar
            // 
            this.groupBoxDigitar.Controls.Add(this.textEditDigitar);
            this.groupBoxDigitar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxDigitar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.groupBoxDigitar.Location = new System.Drawing.Point(4, 2);
            this.groupBoxDigitar.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.groupBoxDigitar.Name = "groupBoxDigitar";
            this.groupBoxDigitar.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxDigitar.Size = new System.Drawing.Size(467, 61);
            this.groupBoxDigitar.TabIndex = 4;
            this.groupBoxDigitar.TabStop = false;
            this.groupBoxDigitar.Text = "Digite a informação requisitada";
            // 
            // textEditDigitar
            // 
            this.textEditDigitar.CausesValidation = false;
            this.textEditDigitar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditDigitar.EditValue = "";
            this.textEditDigitar.Location = new System.Drawing.Point(3, 24);
            this.textEditDigitar.Name = "textEditDigitar";
            this.textEditDigitar.Properties.Appearance.BorderColor = System.Drawing.Color.Black;
            this.textEditDigitar.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 14F);
            this.textEditDigitar.Properties.Appearance.Options.UseBorderColor = true;
            this.textEditDigitar.Properties.Appearance.Options.UseFont = true;
            this.textEditDigitar.Properties.LookAndFeel.SkinName = "Office 2010 Black";
            this.textEditDigitar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.textEditDigitar.Properties.Mask.SaveLiteral = false;
            this.textEditDigitar.Properties.Mask.ShowPlaceHolders = false;
            this.textEditDigitar.Size = new System.Drawing.Size(461, 32);
            this.textEditDigitar.TabIndex = 32;
            // 
            // groupBoxBuffer
            // 
            this.groupBoxBuffer.Controls.Add(this.labelBuffer);
            this.groupBoxBuffer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxBuffer.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxBuffer.Location = new System.Drawing.Point(4, 2);
            this.groupBoxBuffer.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.groupBoxBuffer.Name = "groupBoxBuffer";
            this.groupBoxBuffer.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxBuffer.Size = new System.Drawing.Size(467, 118);
            this.groupBoxBuffer.TabIndex = 4;
            this.groupBoxBuffer.TabStop = false;
            this.groupBoxBuffer.Text = "Buffer";
            // 
            // labelBuffer
            // 
            this.labelBuffer.AutoEllipsis = true;
            this.labelBuffer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBuffer.Location = new System.Drawing.Point(3, 22);
            this.labelBuffer.Margin = new System.Windows.Forms.Padding(0);
            this.labelBuffer.Name = "labelBuffer";
            this.labelBuffer.Size = new System.Drawing.Size(461, 92);
            this.labelBuffer.TabIndex = 0;
            this.labelBuffer.Text = resources.GetString("labelBuffer.Text");
            this.labelBuffer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gridControlInformacoes);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(475, 363);
            this.xtraTabPage2.Text = "Histórico";
            // 
            // gridControlInformacoes
            // 
            this.gridControlInformacoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlInformacoes.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlInformacoes.Location = new System.Drawing.Point(0, 0);
            this.gridControlInformacoes.MainView = this.gridViewInformacoes;
            this.gridControlInformacoes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlInformacoes.Name = "gridControlInformacoes";
            this.gridControlInformacoes.Size = new System.Drawing.Size(475, 363);
            this.gridControlInformacoes.TabIndex = 6;
            this.gridControlInformacoes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInformacoes});
            // 
            // gridViewInformacoes
            // 
            this.gridViewInformacoes.GridControl = this.gridControlInformacoes;
            this.gridViewInformacoes.Name = "gridViewInformacoes";
            this.gridViewInformacoes.OptionsView.ShowGroupPanel = false;
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.BackColor = System.Drawing.Color.FromArgb(44, 62, 80);
            this.labelStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelStatus.Font = new System.Drawing.Font("Segoe WP", 18F, System.Drawing.FontStyle.Bold);
            this.labelStatus.ForeColor = System.Drawing.Color.White;
            this.labelStatus.Location = new System.Drawing.Point(0, 0);
            this.labelStatus.Margin = new System.Windows.Forms.Padding(0);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(483, 48);
            this.labelStatus.TabIndex = 1;
            this.labelStatus.Text = "Status";
            this.labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxOperador
            // 
            this.groupBoxOperador.Controls.Add(this.labelOperador);
            this.groupBoxOperador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxOperador.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxOperador.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxOperador.Location = new System.Drawing.Point(4, 50);
            this.groupBoxOperador.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.groupBoxOperador.Name = "groupBoxOperador";
            this.groupBoxOperador.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxOperador.Size = new System.Drawing.Size(475, 83);
            this.groupBoxOperador.TabIndex = 4;
            this.groupBoxOperador.TabStop = false;
            this.groupBoxOperador.Text = "Operador";
            // 
            // labelOperador
            // 
            this.labelOperador.AutoEllipsis = true;
            this.labelOperador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelOperador.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelOperador.Location = new System.Drawing.Point(3, 22);
            this.labelOperador.Margin = new System.Windows.Forms.Padding(0);
            this.labelOperador.Name = "labelOperador";
            this.labelOperador.Size = new System.Drawing.Size(469, 57);
            this.labelOperador.TabIndex = 0;
            this.labelOperador.Text = "Mensagem para o operador - testando para ver se a quebra de linha automática está ideal no componente, portanto vamos digitar bastante aqui\r\n\r\n";
            this.labelOperador.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxCliente
            // 
            this.groupBoxCliente.Controls.Add(this.labelCliente);
            this.groupBoxCliente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxCliente.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxCliente.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxCliente.Location = new System.Drawing.Point(4, 137);
            this.groupBoxCliente.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.groupBoxCliente.Name = "groupBoxCliente";
            this.groupBoxCliente.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBoxCliente.Size = new System.Drawing.Size(475, 83);
            this.groupBoxCliente.TabIndex = 4;
            this.groupBoxCliente.TabStop = false;
            this.groupBoxCliente.Text = "Cliente";
            // 
            // labelCliente
            // 
            this.labelCliente.AutoEllipsis = true;
            this.labelCliente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCliente.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelCliente.Location = new System.Drawing.Point(3, 22);
            this.labelCliente.Margin = new System.Windows.Forms.Padding(0);
            this.labelCliente.Name = "labelCliente";
            this.labelCliente.Size = new System.Drawing.Size(469, 57);
            this.labelCliente.TabIndex = 0;
            this.labelCliente.Text = "Mensagem para o cliente - testando para ver se a quebra de linha automática está ideal no componente, portanto vamos digitar bastante aqui\r\n\r\n";
            this.labelCliente.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormTransacaoTEF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(483, 624);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(480, 640);
            this.Name = "FormTransacaoTEF";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Transações TEF dedicado";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormTransacaoTEF_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormTransacaoTEF_FormClosed);
            this.Load += new System.EventHandler(this.FormTransacaoTEF_Load);
            this.Shown += new System.EventHandler(this.FormTransacaoTEF_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tratar_KeyDown);
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.tableLayoutPanelPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.tableLayoutPanelInformacaoBuffer.ResumeLayout(false);
            this.tableLayoutPanelBuffer.ResumeLayout(false);
            this.tableLayoutPanelProsseguir.ResumeLayout(false);
            this.groupBoxProsseguir.ResumeLayout(false);
            this.tableLayoutPanelInformacoes.ResumeLayout(false);
            this.tableLayoutPanelInformacoesBotoes.ResumeLayout(false);
            this.groupBoxDigitar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditDigitar.Properties)).EndInit();
            this.groupBoxBuffer.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInformacoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInformacoes)).EndInit();
            this.groupBoxOperador.ResumeLayout(false);
            this.groupBoxCliente.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
