/*
 * Screen for reviewing and closing a cash register session. The constructor builds the controls,
 * prepares empty selection objects and loads the financial movement types. When it is not in
 * conference mode and blind closing is configured, it picks the register straight away, opens the
 * closing dialog and then closes itself. Otherwise the Load handler checks access, picks the
 * register and fills the screen only if one was found. BuscarCaixas sets _caixaselecionado, which
 * the constructor and Load then read, and every step records tagged warnings through
 * LogConferencia.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Venda;
using OBTETIX.Relatorio;
using OBTETIX.TelaEspera;
using OBTETIX.Telas.AbrirEncerrarCaixa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace OBTETIX.Telas.Informativas.EncerramentoCaixa
{
    public partial class FormEncerramentoCaixa : Form
    {
        /// <summary>
        /// Every open register returned by BuscarCaixas, which then picks one of them.
        /// </summary>
        List<CaixaSelecionado> _listaCaixa = null;
        List<VendasItens> _listaVendasItens = null;
        VendasItens vendasitensselecionado = null;
        List<FinanceiroMovimento> _financeiroMovimentoPorCaixa = null;

        FinanceiroMovimentoSelecionado _financeiroMovimentoSelecionado = null;
        /// <summary>
        /// The register this screen works on. It stays null when the list is empty or when no entry
        /// matches the logged user or CaixaAtual.
        /// </summary>
        CaixaSelecionado _caixaselecionado = null;
        Vendas vendaselecionada;
        List<FinanceiroMovimentoTipo> _financeiroMovimentoTipo = null;
        List<FinanceiroMovimentoFormaPagamento> _formaPagamento = null;
        List<FinanceiroMovimentoFormaPagamento> _financeiroPositivo = null;
        List<CaixaMovimentoFinanceiro> _movimentoFinanceiro = null;
        decimal _totalDevolvidoCancelado = 0;

        private IContainer components = null;
        private Button BtnSair;
        private TableLayoutPanel tableLayoutPanelPrincipal;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage3;
        private GridControl gridControlMovimentoFinanceiro;
        private GridView gridViewMovimentoFinanceiro;
        private Button BtnEncerrarCaixa;
        private ToolTip toolTip1;
        private Panel panel2;
        private Panel panel1;
        private Button buttonImprimir;
        private Button buttonLucro;
        private Panel PanelCabCaixa;
        private Panel panelGraficoFormaPagamento;
        private Chart BarrasFinanceiroMovimento;
        private TabControl tabControl2;
        private TabPage tabPage6;
        private Chart PizzaFormaPagamento;
        private TabPage tabPage7;
        private Button ButtonBuscarCaixa;
        private GroupBox groupBox9;
        private GroupBox groupBox8;
        private GroupBox groupBox7;
        private GroupBox groupBox10;
        private Label LabelNomeOperador;
        private Label LabelDataEncerramento;
        private Label LabelNumeroCaixa;
        private Label LabelDataAbetura;
        private TabControl tabControl3;
        private TabPage tabPage5;
        private Panel PanelTotaisDeVenda;
        private GroupBox groupBox1;
        private Label labelQtdVenda;
        private GroupBox groupBox6;
        private Label labelTotalLiquido;
        private GroupBox groupBox2;
        private Label labelQtdItensVendidos;
        private GroupBox groupBox5;
        private Label labelTotalBruto;
        private GroupBox groupBox3;
        private Label labelQtdVendasCanceladas;
        private GroupBox groupBox4;
        private Label labelTotalDesconto;
        private TabPage tabPage8;
        private GridControl gridControlFPagamento;
        private GridView gridViewFPagamento;
        private TabPage tabPage10;
        private GridControl gridControlVendas;
        private GridView gridViewVendas;
        private TabControl tabControlRecebimentos;
        private TabPage tabPage9;
        private GridControl gridControlFinanceiroMovimentoFormaPagamento;
        private GridView gridViewFinanceiroMovimentoFormaPagamento;
        private TabPage tabPage2;
        private GridView gridView3;
        private LinkLabel LabelAdministrarAcessos;
        private Label labelTotalEmCaixa;
        private Label labelMovimentoFinanceiro;
        private Label labelNenhumVenda;
        private Label label1;
        private GroupBox groupBox11;
        private Label labelTotalAcrescimo;
        private TabPage tabPage4;
        private GridControl gridControlRecebimentos;
        private GridView gridViewRecebimentos;
        private Label labelNenhumRecebimento;
        private TabPage tabPageSangriaSuprimento;
        private GridControl gridControlSangridSuprimento;
        private GridView gridViewSangridSuprimento;

        /// <summary>
        /// Informa o caixa que esta responsável pela venda atual
        /// </summary>
        public Caixa CaixaAtual { get; }

        /// <summary>
        /// IniciarForm replaces _FontePadraoMaior with a size 10 font, so both fonts are size 10
        /// once the form is built.
        /// </summary>
        Font _FontePadrao = new Font("Segoe WP", 10);
        Font _FontePadraoMaior = new Font("Segoe WP", 12);

        /// <summary>
        /// conferencia set to true always skips the blind-closing path and leaves the full screen
        /// to the Load handler. caixaAtual is used only to pick a register when a single shared
        /// register is configured.
        /// </summary>
        public FormEncerramentoCaixa(bool conferencia, Caixa caixaAtual = null)
        {
            InitializeComponent();
            // This runs after InitializeComponent because it styles buttons that
            // InitializeComponent creates.
            IniciarForm();

            LogConferencia("Construtor", $"CaixaAtual: {caixaAtual?.idCaixa} Conferência: {conferencia}");
            // This must be assigned before BuscarCaixas runs, because BuscarCaixas matches against
            // CaixaAtual in single-register mode.
            CaixaAtual = caixaAtual;

            if (!conferencia)
            {
                // A null setting counts as false here, so blind closing needs an explicit true.
                if (ConfiguracaoSistema.ConfiguracaoGeralSistema.EncerramentoCaixaCego.GetValueOrDefault())
                {
                    LogConferencia("Construtor", "ENCERRAMENTO CEGO");
                    BuscarCaixas();

                    // In blind closing the operator goes straight to the closing dialog, and the
                    // review tabs are never filled.
                    FormEncerrarCaixa f = new FormEncerrarCaixa(_caixaselecionado, _financeiroPositivo, _movimentoFinanceiro);
                    f.ShowDialog();
                    // Close runs once the modal dialog has returned.
                    Close();
                }
            }

        }

        /// <summary>
        /// Exceptions are logged and swallowed, so construction goes on even if a step fails. Any
        /// fields after the failing step then keep their earlier values.
        /// </summary>
        private void IniciarForm()
        {
            try
            {
                OBTETIX.Estilo.Estilo.BtnVerdeEscuro(BtnEncerrarCaixa);
                OBTETIX.Estilo.Estilo.BtnFechar(BtnSair);
                OBTETIX.Estilo.Estilo.BtnSelecionar(ButtonBuscarCaixa);

                vendaselecionada = new Vendas();
                vendasitensselecionado = new VendasItens();
                _financeiroMovimentoSelecionado = new FinanceiroMovimentoSelecionado();
                _financeiroMovimentoPorCaixa = new List<FinanceiroMovimento>();
                _FontePadraoMaior = new Font("Segoe WP", 10);
                // Passing null to Get loads the full list of movement types with no filter.
                _financeiroMovimentoTipo = new FinanceiroMovimentoTipo().Get(null);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void FormEncerramentoCaixa_Load(object sender, EventArgs e)
        {
            // When validation fails the handler returns at once, and nothing is fetched or shown.
            if (!ValidarAcesso.ValidarForm(this))
            {
                return;
            }


            BuscarCaixas();

            if (_caixaselecionado != null)
            {
                // The screen is filled only when BuscarCaixas found a register.
                ParseClasseTela();
            }
        }

        private void BuscarCaixas()
        {
            try
            {
                // The wait screen opens before the query and is closed on both the success path
                // and the exception path.
                OBTETIX.TelaEspera.TelaEspera.Exibir(null, null, false);
                OBTETIX.TelaEspera.TelaEspera.DefinirMensagem("Buscando caixa...", "");
                // The false argument is passed to Get as given. Whatever it does, the result is
                // the candidate list the choice below works from.
                _listaCaixa = new CaixaSelecionado().Get(false);

                // With an empty list, _caixaselecionado keeps whatever value it already had, which
                // is null on the first call.
                if (_listaCaixa.Count > 0)
                {
                    if (!ConfiguracaoSistema.ConfiguracaoGeralSistema.UsarCaixaUnico)
                    {
                        // When each operator has their own register, the first entry whose user
                        // IdPessoa equals the logged user's IdPessoa is chosen.
                        _caixaselecionado = _listaCaixa.FirstOrDefault(a => a.pessoaUsuario.IdPessoa.Equals(ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdPessoa));
                    }
                    else
                    {

                        if (CaixaAtual != null)
                        {
                            _caixaselecionado = _listaCaixa.FirstOrDefault(n => n.caixa.idCaixa == CaixaAtual.idCaixa);
                        }
                        else
                        {
                            // With a shared register and no caixaAtual given, the first entry in
                            // the list is taken.
                            _caixaselecionado = _listaCaixa.FirstOrDefault();
                        }
                        // If no entry matched, _caixaselecionado is null and reading .caixa
                        // throws. The catch below then closes the wait screen and logs the error.
                        LogConferencia("BuscarCaixas", "IdCaixa: " + _caixaselecionado.caixa.idCaixa);


                    }
                }
                OBTETIX.TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception ex)
            {
                OBTETIX.TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Writes a warning-level entry with a fixed tag so conference events can be found in the
        /// log. For example, funcao "BuscarCaixas" with info "IdCaixa: 5" gives
        /// "[CAIXA][CONFERÊNCIA] FUNC: BuscarCaixas IdCaixa: 5".
        /// </summary>
        private void LogConferencia(string funcao, string info)
        {
            try
            {
                string log = $"[CAIXA][CONFERÊNCIA]";
                log += $" FUNC: {funcao} {info}";
                LogPdv.Instance.Warn(log);
            }
            catch (Exception ex)
            {
                // A failure while logging is recorded as an error and not rethrown, so the
                // caller's flow is never interrupted.
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
