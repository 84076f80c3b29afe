/*
 * Closes out the receipt of a customer's open credit-sale titles: the operator sets a discount or
 * an amount to pay, includes payment forms and finalizes with the button or F5. ValidarDesconto
 * and ValidarRestanteTroco keep the shared totals and the input boxes in step, and AtualizarLabel
 * shows them. IncluirFormaPagamento and RemoverFormaDePagamento edit _pagamentosSelecionados,
 * after which GerarGrid rebinds the grid and recalculates. FinalizarSair posts a financial
 * movement, spreads discount and payments over the titles oldest first, can unify them into a new
 * title, reconciles rounding, records payment details and bank entries, and prints the receipt.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using NFe.Classes;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Dialogos.Model;
using OBTETIX.ErroProvider;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model.Cheques;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelBandeiraCartao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.FinanceiroNoDB;
using OBTETIX.Model.MovimentacaoBancaria;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Venda;
using OBTETIX.SharedModel.SharedCartaoBandeira;
using OBTETIX.Telas.TelasCheque;
using OBTETIX.Telas.TelasPDV.Util;
using OBTETIX.Telas.TelasPicPay;
using OBTETIX.Telas.Util;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using OBTETIX.Util.Funcoes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.TelasPDV.TelaCrediario
{
    public class FormFinalizarRecebimento : Form
    {

        /// <summary>
        /// Titles chosen by the caller; each wraps a VendasCrediario whose ValorRestante feeds the
        /// gross total and which FinalizarSair updates and saves.
        /// </summary>
        private readonly List<VendasCrediarioSelecionado> _crediarioClienteSelecionado;
        /// <summary>
        /// Client passed to the cheque and PicPay dialogs; clienteAtual below receives the same
        /// argument and is used for the movement description, the bank entry and the unified title.
        /// </summary>
        private ClienteSelecionado _clienteAtual;
        /// <summary>
        /// Net total: _totalBruto minus _totalDesconto, recomputed by ValidarDesconto.
        /// </summary>
        private decimal _totalLiquido;
        /// <summary>
        /// Gross total: sum of the selected titles' remaining values, set by CarregarTotais.
        /// </summary>
        private decimal _totalBruto;
        /// <summary>
        /// Discount amount, rounded to two places from _totalBruto and _percentualDesconto.
        /// </summary>
        private decimal _totalDesconto;
        /// <summary>
        /// Change owed when included payments exceed _totalLiquido; shown instead of _valorRestante
        /// while _usoutroco is true.
        /// </summary>
        private decimal _valorRestanteouTroco;
        /// <summary>
        /// Discount percentage last applied; FinalizarSair spreads it over each title's remaining
        /// value.
        /// </summary>
        private decimal _percentualDesconto;
        /// <summary>
        /// Chooses which amount AtualizarLabel shows in the last box: change when true, remaining
        /// otherwise.
        /// </summary>
        private bool _usoutroco;
        private decimal valorTotalCrediarioSelecionado;
        private Caixa caixa;
        /// <summary>
        /// Gate read by FinalizarSair; Load and ValidarRestanteTroco set it to true.
        /// </summary>
        private bool _podeFinalizar;
        /// <summary>
        /// Passed to the receipt; null is treated as true there.
        /// </summary>
        private bool? _cobrarJuros;
        /// <summary>
        /// Percentage from the previous ValidarDesconto call, used to skip repeated work and to
        /// tell whether the discount is rising.
        /// </summary>
        private decimal _ultimoDesconto;
        /// <summary>
        /// Payment form selected in the combo when IncluirFormaPagamento last ran.
        /// </summary>
        private FrmPagamento _FrmPagamento;
        /// <summary>
        /// Net total minus the gross value of included payments; the default amount offered for the
        /// next payment.
        /// </summary>
        private decimal _valorRestante;
        private ClienteSelecionado clienteAtual;
        /// <summary>
        /// Store credits the client may spend; when null or empty, Load removes the store-credit
        /// form from the combo.
        /// </summary>
        private List<VendasCredito> listaCreditos;
        /// <summary>
        /// Payments included so far, bound to the grid; IncluirFormaPagamento merges rows of the
        /// same form unless cheque or card details are captured or the existing row carries a gift
        /// voucher.
        /// </summary>
        private readonly List<FinanceiroPagamentoCompleto> _pagamentosSelecionados = new List<FinanceiroPagamentoCompleto>();
        private Font fontPadrao = new Font("Segoe WP", 15F);
        /// <summary>
        /// True only after FinalizarSair completes; FormClosing skips its checks once it is set.
        /// </summary>
        public bool Confirmado { get; private set; }

        /// <summary>
        /// Designer container released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBoxDesconto;
        private System.Windows.Forms.Label labelValorDesconto;
        private System.Windows.Forms.GroupBox groupBoxTrocoRestante;
        private System.Windows.Forms.Label labelTroco;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelTotalLiquido;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelTotalBruto;
        private System.Windows.Forms.NumericUpDown textBoxValorPago;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxFPagamento;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button ButtonFinalizar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.NumericUpDown textBoxDesconto;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private DevExpress.XtraGrid.GridControl gridPagamentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPagamentos;
        private System.Windows.Forms.Label labelNnehumaForma;
        private System.Windows.Forms.Button buttonAddFormaPagamento;
        private System.Windows.Forms.NumericUpDown textBoxValorPagar;
        private System.Windows.Forms.Label labelValorPagar;

        /// <summary>
        /// Stores the titles, client and credits, then makes sure a cash register is open, asking
        /// to open one when none is. Totals are loaded only when a register is available; otherwise
        /// the constructor returns early and Load closes the form.
        /// </summary>
        public FormFinalizarRecebimento(List<VendasCrediarioSelecionado> listaCrediarioSelecionados, ClienteSelecionado cliente = null, List<VendasCredito> creditos = null, bool? cobrarJuros = true)
        {
            InitializeComponent();
            _cobrarJuros = cobrarJuros;
            _crediarioClienteSelecionado = listaCrediarioSelecionados;
            _clienteAtual = cliente;
            clienteAtual = cliente;
            listaCreditos = creditos;
            Estilo.Estilo.BtnSalvar(ButtonFinalizar);
            Estilo.Estilo.BtnFechar(BtnSair);
            // A null result after both attempts means no register, so CarregarTotais is skipped.
            caixa = ValidarCaixa.ValidarCaixaAberto();
            if (caixa == null)
            {
                caixa = AbrirCaixa.Abrir();
            }
            if (caixa == null)
            {
                return;

            }
            // Needs the titles assigned above and an open register.
            CarregarTotais();
        }

        /// <summary>
        /// Runs after the constructor: closes the form when no register is open, checks access,
        /// then fills the payment-form combo only when titles were passed.
        /// </summary>
        private void FormFinalizarRecebimento_Load(object sender, EventArgs e)
        {
            if (caixa == null)
            {
                Close();
            }
            // Access check runs first; several methods later refuse to act while ButtonFinalizar
            // is disabled or hidden.
            ValidarAcesso.ValidarForm(this);
            _podeFinalizar = true;
            if (_crediarioClienteSelecionado != null && _crediarioClienteSelecionado.Count > 0)
            {
                // Only active payment forms are offered.
                List<FrmPagamento> formaPagamentos = new FrmPagamento().Get().Where(a => !a.Inativo).ToList();
                if (listaCreditos?.Count > 0)
                {
                    // With credits available the store-credit form stays, relabelled CRÉDITO;
                    // without them it is removed so it cannot be chosen.
                    var creditoLoja = formaPagamentos.FirstOrDefault(n => n.FormaPagamentoNFe.Equals("fpCreditoLoja"));

                    if (creditoLoja != null)
                    {
                        creditoLoja.DescricaoFormaPagamento = "CRÉDITO";
                    }
                }
                else
                {
                    formaPagamentos.RemoveAll(n => n.FormaPagamentoNFe.Equals("fpCreditoLoja"));
                }
                

                comboBoxFPagamento.DataSource = formaPagamentos;
                comboBoxFPagamento.ValueMember = "DescricaoFormaPagamento";
                comboBoxFPagamento.Focus();
                // Subscribed only after DataSource is set, so selection changes raised while
                // binding do not run ValidarRestanteTroco.
                comboBoxFPagamento.SelectedIndexChanged += comboBoxFPagamento_SelectedIndexChanged;
                // Shows the totals computed by CarregarTotais.
                AtualizarLabel();
            }
        }

        /// <summary>
        /// Recalculates remaining or change whenever another form is picked.
        /// </summary>
        private void comboBoxFPagamento_SelectedIndexChanged(object sender, EventArgs e)
        {
            ValidarRestanteTroco();
        }

        /// <summary>
        /// Receives keys before the focused control because KeyPreview is set in
        /// InitializeComponent.
        /// </summary>
        private void FormFinalizarRecebimento_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Enter:
                    // Enter moves focus forward in tab order, Shift+Enter moves it back.
                    SelectNextControl(ActiveControl, !e.Shift, true, true, true);
                    break;
                case Keys.F5:
                    // F5 is the shortcut shown on ButtonFinalizar.
                    FinalizarSair();
                    break;
            }
        }

        /// <summary>
        /// Records the receipt in a fixed order: settle the discount and the choice for any open
        /// balance, post the movement, apply the discount and then each payment to the titles,
        /// optionally unify them, reconcile rounding on titles and credits, write the payment
        /// details, then print and close. Each step saves with Post or Put as it goes.
        /// </summary>
        private void FinalizarSair()
        {
            try
            {
                // Moving focus to the button makes the numeric box being edited raise Validated,
                // so a typed discount or amount to pay is applied before the totals are read.
                ButtonFinalizar.Focus();

                // Nothing happens while the button is disabled or hidden.
                if (!ButtonFinalizar.Enabled || !ButtonFinalizar.Visible)
                {
                    return;
                }
                // A false flag is consumed: it is reset and this attempt ends without recording.
                if (!_podeFinalizar)
                {
                    _podeFinalizar = true;
                    return;
                }
                if (_pagamentosSelecionados?.Count > 0)
                {
                    // Net paid is each payment's Valor minus its Troco. Example: 100 cash with 20
                    // change plus 50 card gives 130.
                    decimal totalPagamento = _pagamentosSelecionados?.Sum(n => n.Valor - n.Troco) ?? decimal.Zero;

                    // Credit balance before this receipt; compared later with the balances left
                    // after store credit is spent.
                    decimal totalCredito = listaCreditos?.Sum(n => n?.ValorRestante) ?? 0;

                    // Amount left open. Example: net total 300 and 200 paid leave 100.
                    decimal diferenca = _totalLiquido - totalPagamento;
                    bool geradoTituloUnificado = false;
                    // Due-date offset for a unified title, 30 days when configuration gives none.
                    int diasvencimento = ConfiguracaoSistema.ConfiguracaoGeralSistema?.DiasVencimentoCrediario ?? 30;
                    // An underpayment asks how to treat the gap; paying the full net total or more
                    // goes straight on.
                    if (totalPagamento < _totalLiquido)
                    {
                        var escolha = MessageBoxPDV.Escolha($"Valor em aberto:\n{diferenca:C}", "Cancelar",
                               new List<string>() { "Gerar restante", "Conceder Desconto", "Gerar restante em novo título" }, MessageBoxIcon.Question);
                        switch (escolha)
                        {
                            case "Conceder Desconto":
                                // Percentage that makes the net total equal what was paid.
                                // Example: gross 300 and 200 paid give 33.33...%, a 100.00
                                // discount. It is capped at 99.99, the discount box maximum.
                                var valornovo = (_totalBruto - totalPagamento) / _totalBruto * 100;
                                if (valornovo >= 100)
                                {
                                    valornovo = 99.99M;
                                }
                                // When the percentage changes and is above zero, ValidarDesconto
                                // empties the payment list, so the check further down finds no
                                // payments and the form stays open for payments to be included
                                // again against the new net total.
                                ValidarDesconto(valornovo);
                                new NotificacaoPDV(this)
                                {
                                    Tipo = MessageBoxIcon.Warning,
                                    Titulo = "Aviso",
                                    Corpo = "Desconto recalculado"
                                }.Show(3);
                                break;
                            // Leaves the gap open on the titles; the allocation below pays them
                            // oldest first and the rest stays as their remaining value.
                            case "Gerar restante":
                                ValidarRestanteTroco();
                                break;
                            // After allocation the selected titles are cancelled and linked to one
                            // new title.
                            case "Gerar restante em novo título":
                                DateTime vencimento = DateTime.Now.AddDays(diasvencimento);

                                string informacaoaTituloUnificado = "Ao gerar um novo título:\n\n";
                                informacaoaTituloUnificado += $"* Todos os títulos selecionados serão UNIFICADOS com sua data de vencimento alterada para {vencimento:dd/MM/yyyy}.\n\n";
                                informacaoaTituloUnificado += "* Não será possível efetuar devoluções parciais dessas vendas.\n\n";
                                informacaoaTituloUnificado += "* As comissões vinculadas a esses títulos serão liberadas.\n\n";
                                informacaoaTituloUnificado += "Não tem como desfazer esta ação. \n\n";
                                informacaoaTituloUnificado += "Deseja continuar?";

                                // No is the default button; answering No leaves the form open
                                // without recording.
                                if (MessageBoxPDV.Pergunta($"{informacaoaTituloUnificado}", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10) == DialogResult.Yes)
                                {
                                    ValidarRestanteTroco();
                                    geradoTituloUnificado = true;
                                }
                                else
                                {
                                    return;
                                }
                                break;
                            // Any other answer, including Cancelar, stops without recording.
                            default:
                                return;
                        }
                    }
                    else
                    {
                        // Full payment or overpayment: only the remaining and change figures are
                        // refreshed.
                        ValidarRestanteTroco();
                    }

                    if (!_podeFinalizar)
                    {
                        return;
                    }

                    // Checked again because the discount path can have emptied the list.
                    if (_pagamentosSelecionados?.Count > 0)
                    {
                        // Wait screen and locked controls stay until the end of recording or until
                        // the catch below restores them.
                        TelaEspera.TelaEspera.Exibir("Aguarde...", "Finalizando recebimento...", false);
                        ErroProvider.ErroProvider.Bloquear(this.Controls);
                        // Gross recorded on the movement: the titles' gross when a discount was
                        // given, otherwise the net paid.
                        decimal? totalBruto = _totalDesconto > 0 ? _totalBruto : totalPagamento;

                        // Store credit spent, taken from the first store-credit row;
                        // IncluirFormaPagamento merges rows of that form, so there is normally
                        // one.
                        decimal totalPago = _pagamentosSelecionados?.FirstOrDefault(n => n?.PagamentoNfe?.Equals("fpCreditoLoja") ?? false)?.Valor ?? 0;
                        List<VendasCrediario> vCrediarioRetorno = new List<VendasCrediario>();
                        List<VendasCrediarioRecebido> vCrediarioRecebidosRetorno = new List<VendasCrediarioRecebido>();
                        // Movement type for receipts; when none exists nothing is recorded.
                        var tipomovimentorecebimento =
                            new FinanceiroMovimentoTipo().Get("RECEBIMENTO").FirstOrDefault();
                        
                        if (tipomovimentorecebimento == null)
                        {
                            return;
                        }


                        // Store credit is left out of ValorPago and TotalLiquido. Example: 200 net
                        // paid with 50 of it in store credit records 150.
                        var movimentoFInanceiro = new FinanceiroMovimento
                        {
                            Data = DateTime.Now,
                            idCaixa = caixa.idCaixa,
                            Descricao = "Cliente: " + clienteAtual.RazaoSocial + " Cod: " + clienteAtual.PessoaCliente.IdCliente,
                            idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                            TotalAcrescimo = 0,
                            idFinanceiroMovimento = null,
                            idFinanceiroMovimentoTipo = tipomovimentorecebimento.idFinanceiroMovimentoTipo,
                            TotalBruto = totalBruto.Value,
                            idVendas = null,
                            TotalDesconto = _totalDesconto,
                            ValorPago = totalPagamento - totalPago,
                            TotalLiquido = totalPagamento - totalPago
                        };

                        // fm keeps what Post returns and its id goes to the bank entries, while
                        // the received records and payment records read the id from
                        // movimentoFInanceiro.
                        FinanceiroMovimento fm = movimentoFInanceiro.Post();

                        decimal valorDesconto;
                        // The discount is spread before any payment, so each title's remaining
                        // already excludes its share when payments are allocated.
                        if (_percentualDesconto > 0)
                        {
                            foreach (var item in _crediarioClienteSelecionado)
                            {
                                // Share of the percentage on this title. Example: 150 remaining at
                                // 10% gives 15.00; the unrounded value goes to DescontoRecebimento
                                // and the rounded one to the saved title.
                                valorDesconto = (item?.VendasCrediario?.ValorRestante ?? 0) / 100 * _percentualDesconto;
                                item.DescontoRecebimento = valorDesconto;
                                item.VendasCrediario.ValorDesconto = item.VendasCrediario.ValorDesconto + NFe.Classes.Valor.Arredondar(valorDesconto, 2);
                                item.VendasCrediario.ValorRestante -= NFe.Classes.Valor.Arredondar(valorDesconto, 2);
                                item.VendasCrediario.Put();
                            }
                        }
                        // Each payment is allocated on its own, so a title paid by two forms gets
                        // a received record for each.
                        foreach (var fp in _pagamentosSelecionados)
                        {
                            // Only the net part of a payment is allocated; change never reaches
                            // the titles.
                            decimal valorRestanteFomaPagament = (fp?.Valor ?? 0) - (fp?.Troco ?? 0);

                            // Repeats passes over the titles while this payment still has value;
                            // the check at the end of each pass stops the loop when a pass
                            // consumes nothing.
                            while (valorRestanteFomaPagament > 0)
                            {
                                decimal valorRestanteAux = valorRestanteFomaPagament;
                                // Oldest sale first. Example: entries with ValorRestante 100 and
                                // 80, older first, and a 120 payment: the first is paid in full,
                                // the second gets 20 and keeps 60 open.
                                foreach (var item in _crediarioClienteSelecionado?.OrderBy(a => a?.VendasCrediario?.DataVenda))
                                {
                                    decimal pago = 0;
                                    // Stamped on every title visited, whether or not money reaches
                                    // it.
                                    item.VendasCrediario.DataPagamento = DateTime.Now;

                                    //pagamento todo
                                    if (valorRestanteFomaPagament >= item?.ValorRestante)
                                    {
                                        // Full payment: the whole remaining is consumed and the
                                        // rest of the payment moves on to the next title.
                                        pago = item?.ValorRestante ?? 0;
                                        item.VendasCrediario.ValorPago = item.VendasCrediario.ValorPago + (item?.ValorRestante ?? 0);
                                        item.VendasCrediario.ValorRestante = 0;
                                        valorRestanteFomaPagament = valorRestanteFomaPagament - pago;

                                    }
                                    else
                                    {
                                        //pagamento parcial
                                        pago = valorRestanteFomaPagament;
                                        // Partial payment: the title absorbs all that is left of
                                        // this payment.
                                        item.VendasCrediario.ValorPago = item.VendasCrediario.ValorPago + valorRestanteFomaPagament;
                                        item.VendasCrediario.ValorRestante = item.VendasCrediario.ValorRestante - valorRestanteFomaPagament;
                                        valorRestanteFomaPagament = 0;
                                    }

                                    // Keeps one entry per title, its latest state, for the
                                    // rounding adjustments and the receipt below.
                                    vCrediarioRetorno.RemoveAll(n => n?.IdVendasCrediario == item?.VendasCrediario
                                        ?.IdVendasCrediario);
                                    vCrediarioRetorno.Add(item?.VendasCrediario);
                                    item.VendasCrediario.Put();

                                    // A received record is written when money went to this title
                                    // or its discount is still unrecorded, so a discounted title
                                    // gets a record even when nothing was paid on it.
                                    if (pago > 0 || item?.DescontoRecebimento > 0)
                                    {
                                        VendasCrediarioRecebido vendaCre;

                                        // Store-credit money is drawn from the credits in list
                                        // order, with one received record per credit used, each
                                        // linked through idVendasCredito.
                                        if (pago > 0 && fp?.PagamentoNfe?.Equals("fpCreditoLoja") == true)
                                        {
                                            valorDesconto = pago;
                                            foreach (var credito in listaCreditos)
                                            {
                                                // Credits already exhausted are skipped.
                                                if (credito != null && credito.ValorRestante <= 0)
                                                {
                                                    continue;
                                                }

                                                decimal pag = 0;
                                                var idx = listaCreditos?.IndexOf(credito) ?? 0;
                                                // A credit that covers what is left is charged that
                                                // amount and the loop ends; otherwise it is emptied
                                                // and the rest moves to the next credit. Example: 70
                                                // against credits of 50 and 40 takes 50, then 20,
                                                // leaving 20 on the second.
                                                if (credito != null && credito.ValorRestante >= valorDesconto)
                                                {
                                                    credito.ValorUsado = credito.ValorUsado + valorDesconto;
                                                    credito.ValorRestante = credito.ValorRestante - valorDesconto;
                                                    credito.Put();
                                                    pag = valorDesconto;
                                                    valorDesconto = 0;
                                                }
                                                else
                                                {
                                                    pag = credito?.ValorRestante ?? 0;
                                                    valorDesconto = valorDesconto - (credito?.ValorRestante ?? 0);
                                                    credito.ValorUsado = credito.ValorUsado + (credito?.ValorRestante ?? 0);
                                                    credito.ValorRestante = 0;
                                                    credito.Put();
                                                }

                                                listaCreditos[idx].ValorUsado = credito?.ValorUsado;
                                                listaCreditos[idx].ValorRestante = credito?.ValorRestante;

                                                // Discount, interest and interest days come from the
                                                // item and are zeroed right after, so only the first
                                                // record for a title carries them.
                                                vendaCre = new VendasCrediarioRecebido
                                                {
                                                    IdVendasCrediarioRecebido = null,
                                                    DataRecebimento = DateTime.Now,
                                                    IdCliente = item.VendasCrediario.IdCliente,
                                                    IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                                                    IdUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                                                    IdVendas = item.VendasCrediario.IdVendas,
                                                    IdVendasCrediario = item.VendasCrediario.IdVendasCrediario,
                                                    ValorDesconto = NFe.Classes.Valor.Arredondar(item.DescontoRecebimento, 2),
                                                    ValorJuros = item.JurosRecebimento,
                                                    ValorJurosAcumulado = item.ValorJuros,
                                                    ValorPagar = item.VendasCrediario.ValorPagar,
                                                    ValorPago = NFe.Classes.Valor.Arredondar(pag, 2),
                                                    ValorRestante = item.VendasCrediario.ValorRestante,
                                                    idFinanceiroMovimento = movimentoFInanceiro.idFinanceiroMovimento,
                                                    idVendasCredito = credito?.IdVendasCredito,
                                                    DiasJurosPagos = item.DiasJurosRecebimento
                                                };

                                                vendaCre.Post(true);
                                                item.DescontoRecebimento = 0;
                                                item.JurosRecebimento = 0;
                                                item.DiasJurosRecebimento = 0;
                                                vCrediarioRecebidosRetorno.Add(vendaCre);

                                                // Stops once this title's store-credit amount is
                                                // fully drawn.
                                                if (valorDesconto == 0)
                                                {
                                                    break;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Same record for other forms, carrying the whole
                                            // amount this payment put on the title.
                                            vendaCre = new VendasCrediarioRecebido
                                            {
                                                IdVendasCrediarioRecebido = null,
                                                DataRecebimento = DateTime.Now,
                                                IdCliente = item.VendasCrediario.IdCliente,
                                                IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                                                IdUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                                                IdVendas = item.VendasCrediario.IdVendas,
                                                IdVendasCrediario = item.VendasCrediario.IdVendasCrediario,
                                                ValorDesconto = NFe.Classes.Valor.Arredondar(item.DescontoRecebimento, 2),
                                                ValorJuros = item.JurosRecebimento,
                                                ValorJurosAcumulado = item.ValorJuros,
                                                ValorPagar = item.VendasCrediario.ValorPagar,
                                                ValorPago = NFe.Classes.Valor.Arredondar(pago, 2),
                                                ValorRestante = item.VendasCrediario.ValorRestante,
                                                idFinanceiroMovimento = movimentoFInanceiro.idFinanceiroMovimento,
                                                DiasJurosPagos = item.DiasJurosRecebimento
                                            };

                                            vendaCre.Post(true);

                                            item.DescontoRecebimento = 0;
                                            item.JurosRecebimento = 0;
                                            item.DiasJurosRecebimento = 0;
                                            vCrediarioRecebidosRetorno.Add(vendaCre);
                                        }
                                    }

                                    // Once this payment is used up, the pass goes on only while
                                    // some title still has an unrecorded discount.
                                    if (valorRestanteFomaPagament <= 0)
                                    {
                                        if (_crediarioClienteSelecionado.All(n => n.DescontoRecebimento == 0M))
                                        {
                                            break;
                                        }
                                    }
                                }

                                // A pass that consumes nothing ends the loop, leaving any surplus
                                // of this payment unallocated.
                                if (valorRestanteAux == valorRestanteFomaPagament)
                                {
                                    break;
                                }
                            }
                        }

                        // Unification runs after discount and payments have been saved on each
                        // title.
                        if (geradoTituloUnificado)
                        {
                            // Single-instalment title for the client, due after diasvencimento
                            // days, holding the selected titles' summed discount, returned,
                            // interest, due and paid values.
                            VendasCrediario novoTitulo = new VendasCrediario
                            {
                                Cancelado = false,
                                DataVenda = DateTime.Now,
                                DiasVencimento = diasvencimento,
                                Historico = "Restante de conta",
                                IdCliente = clienteAtual.PessoaCliente.IdCliente,
                                IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa,
                                DataPagamento = null,
                                IdOrdemDeServico = null,
                                IdUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                                IdVendas = null,
                                IdVendasCrediario = null,
                                LimiteCompra = clienteAtual.PessoaCliente.LimiteCompra,
                                Parcelas = 1,
                                NumeroParcela = 1,
                                RetiradoPor = "Unificado",
                                TotalCrediario = new VendasCrediario().GetTotalCreadiarioAberto(clienteAtual.PessoaCliente.IdCliente,
                                    true),
                                ValorDesconto = _crediarioClienteSelecionado.Sum(n => n.ValorDesconto),
                                ValorDevolvido = _crediarioClienteSelecionado.Sum(n => n.VendasCrediario.ValorDevolvido),
                                ValorJuros = _crediarioClienteSelecionado.Sum(n => n.ValorJuros),
                                ValorPagar = _crediarioClienteSelecionado.Sum(n => n.ValorPagar),
                                ValorPago = _crediarioClienteSelecionado.Sum(n => n.ValorPago),
                                ValorRestante = 0,

                            };
                            novoTitulo.ValorRestante = novoTitulo.CalcularRestante();
                            novoTitulo.Post(true);

                            // Each old title is cancelled and points to the new one through
                            // IdVendasCrediarioRestante.
                            foreach (var item in _crediarioClienteSelecionado)
                            {
                                item.VendasCrediario.IdVendasCrediarioRestante = novoTitulo?.IdVendasCrediario;
                                item.VendasCrediario.Cancelado = true;
                                item.VendasCrediario.Put();
                            }
                        }

                        // Open balance left on the selected entries after allocation.
                        decimal vendaSelecionadaRestante = _crediarioClienteSelecionado?.Sum(x => x?.ValorRestante ?? 0)
                                                           ?? 0;

                        // Any gap between the expected open amount and that balance, such as one
                        // left by rounding each title's discount, is moved onto the last title
                        // saved. Example: 10.00 expected and 9.99 left add 0.01 to its remaining
                        // and take 0.01 from its paid value.
                        decimal arredondamentoRestante = diferenca - vendaSelecionadaRestante;
                        if (arredondamentoRestante != 0)
                        {
                            var vCred = vCrediarioRetorno.LastOrDefault();
                            int idx = vCrediarioRetorno.IndexOf(vCred);
                            if (vCred != null)
                            {
                                vCred.ValorRestante += arredondamentoRestante;
                                vCred.ValorPago = vCred.ValorPago - arredondamentoRestante;
                                vCred.Put();
                            }
                            vCrediarioRetorno[idx] = vCred;
                            // The first received record for that title takes the same adjustment
                            // so it matches the title.
                            var vReceb = vCrediarioRecebidosRetorno.FirstOrDefault(n => n.IdVendasCrediario == vCred.IdVendasCrediario);
                            if (vReceb != null)
                            {
                                vReceb.ValorPago = vReceb.ValorPago - arredondamentoRestante;
                                vReceb.Put();
                            }
                        }

                        // Credit balances are reconciled only when store credit was spent.
                        if (listaCreditos?.Count > 0 && totalPago > decimal.Zero)
                        {
                            // Expected balance is the credit before the receipt minus the credit
                            // spent. Example: 100 before and 40 spent should leave 60; if the
                            // credits sum to 60.01, add is -0.01.
                            decimal somatoriaCreditosRestante = totalCredito - totalPago;
                            decimal somatoriaListaCredito = listaCreditos?.Sum(n => n.ValorRestante) ?? 0;
                            if (somatoriaCreditosRestante != somatoriaListaCredito)
                            {
                                decimal add = somatoriaCreditosRestante - somatoriaListaCredito;
                                // The adjustment goes to the first credit with balance, or the
                                // first credit when all are empty, then to its received record and
                                // to that record's title.
                                var credDif = listaCreditos.FirstOrDefault(n => n.ValorRestante > 0)
                                              ?? listaCreditos.FirstOrDefault();
                                if (credDif != null)
                                {
                                    credDif.ValorRestante = credDif.ValorRestante + add;
                                    credDif.ValorUsado = credDif.ValorUsado - add;
                                    credDif.Put();
                                }

                                var vReceb = vCrediarioRecebidosRetorno.FirstOrDefault(n => n.idVendasCredito == credDif.IdVendasCredito);
                                if (vReceb != null)
                                {
                                    vReceb.ValorPago = vReceb.ValorPago - add;
                                    vReceb.Put();
                                }

                                var vCred = vCrediarioRetorno.FirstOrDefault(n => n.IdVendasCrediario == vReceb.IdVendasCrediario);
                                if (vCred != null)
                                {
                                    int idx = vCrediarioRetorno.IndexOf(vCred);
                                    vCred.ValorRestante = vCred.ValorRestante + add;
                                    vCred.ValorPago = vCred.ValorPago - add;
                                    vCred.Put();
                                    vCrediarioRetorno[idx] = vCred;
                                }
                            }
                        }

                        // Payment details are written only when the movement has an id to link
                        // them to.
                        if (!string.IsNullOrEmpty(movimentoFInanceiro.idFinanceiroMovimento))
                        {
                            foreach (var fp in _pagamentosSelecionados)
                            {
                                // Store credit already moved through the credits and received
                                // records, so it gets no payment record.
                                if (fp.PagamentoNfe != "fpCreditoLoja")
                                {
                                    // Records the gross Valor with its Troco, linked to the
                                    // register and the movement.
                                    FinanceiroPagamento fpgt = new FinanceiroPagamento
                                    {
                                        idCaixa = caixa.idCaixa,
                                        idFinanceiroMovimento = movimentoFInanceiro.idFinanceiroMovimento,
                                        idFinanceiroPagamento = null,
                                        idFormaPagamento = fp.idFormaPagamento,
                                        Troco = fp.Troco,
                                        Valor = fp.Valor
                                    };
                                    FinanceiroPagamento finanPagamento = fpgt;
                                    finanPagamento.Post();
                                    bool movimentopicpay = false;



                                    if (fp.Cartao != null)
                                    {
                                        // Card brand entry for the payment; cards whose
                                        // IndicadorPagamento is ipVista are marked settled.
                                        CartaoBandeiraPagamento cartaoBandeiraPagamento =
                                            new CartaoBandeiraPagamento
                                            {
                                                IdCartaoBandeira = fp.Cartao.IdCartaoBandeira,
                                                IdFinanceiroPagamento = finanPagamento.idFinanceiroPagamento,
                                                Parcelas = fp.Parcelas,
                                                Valor = finanPagamento.Valor,
                                                TipoMovimento = TipoMovimentoPDV.VENDA,
                                                Baixado = fp.Cartao.IndicadorPagamento.Equals("ipVista")
                                            };
                                        // A settled card gets today's DataBaixa and sets
                                        // movimentopicpay, which the bank-entry rule below reads.
                                        if (cartaoBandeiraPagamento.Baixado == true)
                                        {
                                            cartaoBandeiraPagamento.DataBaixa = DateTime.Now;
                                            movimentopicpay = true;
                                        }

                                        cartaoBandeiraPagamento.Post();
                                    }


                                    // The cheque captured at inclusion is linked to this movement
                                    // and payment and saved.
                                    if (fp.Cheque != null)
                                    {
                                        fp.Cheque.IdFinanceiroMovimento = movimentoFInanceiro.idFinanceiroMovimento;
                                        fp.Cheque.IdFinanceiroPagamento = finanPagamento.idFinanceiroPagamento;
                                        fp.Cheque.TipoMovimento = TipoMovimentoPDV.VENDA;
                                        fp.Cheque.IdUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
                                        fp.Cheque.Post();
                                    }

                                    // The TEF transaction from inclusion is linked to the payment
                                    // and updated.
                                    if (fp.Tef != null)
                                    {
                                        fp.Tef.IdFinanceiroPagamento = finanPagamento.idFinanceiroPagamento;
                                        fp.Tef.TipoMovimentoPDV = TipoMovimentoPDV.VENDA;
                                        fp.Tef.Put();
                                    }

                                    // The PicPay charge is linked to the payment.
                                    if (fp.PicPay != null)
                                    {
                                        fp.PicPay.IdFinanceiroPagamento = finanPagamento.idFinanceiroPagamento;
                                        fp.PicPay.Put();
                                    }

                                    // Bank entries are made only for forms configured with
                                    // LancarMovBancario.
                                    var lancaBancario = new FrmPagamento().GetById(fp.idFormaPagamento).LancarMovBancario;
                                    if (lancaBancario)
                                    {
                                        // A payment holding both a cheque and a card keeps the
                                        // bank entry only if its card entry was settled above.
                                        if (fp.Cheque != null && fp.Cartao != null)
                                        {
                                            lancaBancario = false;
                                            if (movimentopicpay)
                                            {
                                                lancaBancario = true;
                                            }
                                        }

                                        if (lancaBancario)
                                        {
                                            // The bank entry is posted with this payment's net
                                            // value (Valor minus Troco).
                                            MovimentacaoBancaria.LancarMovimentoBancario(clienteAtual.Pessoa.IdPessoa, movimentoFInanceiro.idEmpresa, fm.idFinanceiroMovimento, fm.idFinanceiroMovimento, fp.idFormaPagamento, null, movimentoFInanceiro.Descricao, DateTime.Now, fp.Valor - fp.Troco, "C", EnumOrigemMovimentacao.reRecArrecadacao);
                                        }
                                    }
                                }
                            }

                            // The receipt goes out only when the first saved title's client can be
                            // loaded.
                            var vCrediario = vCrediarioRetorno?.FirstOrDefault();


                            if (vCrediario != null)
                            {
                                var pessoaCliente =
                                    new PessoaCliente().Get(vCrediario.IdCliente)?.FirstOrDefault()?.IdCliente;
                                if (!string.IsNullOrEmpty(pessoaCliente))
                                {
                                    // The wait screen is closed before the preview or print dialog
                                    // appears.
                                    TelaEspera.TelaEspera.Fechar();
                                    // Print failures are only logged, so a recorded receipt still
                                    // confirms and closes.
                                    try
                                    {
                                        ComprovanteRecebimento recebimento = new ComprovanteRecebimento(movimentoFInanceiro?.idFinanceiroMovimento, _cobrarJuros ?? true);
                                        // The receipt's Visualizar setting chooses between preview
                                        // and printing to the configured printer.
                                        if (recebimento.Visualizar)
                                        {
                                            recebimento.Preview();
                                        }
                                        else
                                        {
                                            ControleImpressao.Imprimir(this, "Falha ao imprimir relatório de recebimento", () =>
                                            {
                                                recebimento.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora);
                                            });
                                        }
                                    }
                                    catch (Exception exception)
                                    {
                                        LogPdv.Instance.Error(exception);
                                    }
                                }
                            }
                        }
                        // Closes the wait screen on paths that did not print.
                        TelaEspera.TelaEspera.Fechar();

                        // Set before Close so FormClosing lets the form close even with TEF or
                        // PicPay payments included.
                        Confirmado = true;
                        Close();
                    }
                }
                else MessageBoxPDV.Atencao("Você deve incluir a forma de pagamento antes de continuar!");
            }
            catch (Exception ex)
            {
                // A failure gives the form back, warns the operator and closes it, so the caller
                // reloads the titles and the receipt is not recorded again. What was written
                // before the failure stays saved.
                TelaEspera.TelaEspera.Fechar();
                foreach (Control controle in Controls)
                    controle.Enabled = true;
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Atencao("Falha ao finalizar recebimento!\n" + ex.Message);
                Close();
            }
        }

        private void comboBoxFPagamento_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBoxDesconto.Focus();
                textBoxDesconto.Select(0, textBoxDesconto.Text.Length + 1);
            }
        }

        private void ButtonFinalizar_Click(object sender, EventArgs e)
        {
            FinalizarSair();
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Applies the typed percentage when the discount box loses focus. A positive discount
        /// prefills the paid box with the new net total; a zero discount recalculates the remaining
        /// and reopens the paid box with no upper limit.
        /// </summary>
        private void textBoxDesconto_Validated(object sender, EventArgs e)
        {
            ValidarDesconto();

            if (string.IsNullOrEmpty(textBoxDesconto.Text))
            {
                textBoxDesconto.Text = "0";
            }

            if (textBoxDesconto.Value > decimal.Zero)
            {
                textBoxValorPago.Value = _totalLiquido;
            }
            else
            {
                ValidarRestanteTroco();
                textBoxValorPago.Enabled = true;
                textBoxValorPago.Value = _totalLiquido;
                textBoxValorPago.Maximum = decimal.MaxValue;
            }
        }

        /// <summary>
        /// Wired to the amount-to-pay box: turns the amount into a percentage and applies it.
        /// Example: gross 200 and 150 to pay give 25%. A full 100% becomes 99.99, the discount box
        /// maximum.
        /// </summary>
        private void textBoxValorPago_Validated(object sender, EventArgs e)
        {
            decimal valorDesconto = ((_totalBruto - textBoxValorPagar.Value) / _totalBruto) * 100;
            if (valorDesconto == 100)
            {
                valorDesconto = 99.99M;
            }
            textBoxDesconto.Value = valorDesconto;
            ValidarDesconto();
        }

        private void textBoxDesconto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBoxValorPago.Focus();
                if (textBoxDesconto.Value <= 0)
                {
                    textBoxValorPago.Enabled = true;
                    textBoxValorPago.Select(0, textBoxValorPago.Text.Length + 1);
                }
            }
        }
        private void textBoxValorPago_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                buttonAddFormaPagamento.Focus();
            }
        }

        /// <summary>
        /// Recomputes discount and net total from a percentage: the argument when positive,
        /// otherwise the discount box. Example: gross 250 at 10% gives a 25.00 discount and a
        /// 225.00 net total.
        /// </summary>
        private void ValidarDesconto(decimal percentual = 0)
        {
            try
            {
                if (percentual > 0)
                {
                    _totalDesconto = NFe.Classes.Valor.Arredondar((_totalBruto * percentual) / 100, 2);
                    _percentualDesconto = percentual;
                }
                else
                {
                    _totalDesconto = NFe.Classes.Valor.Arredondar((_totalBruto * textBoxDesconto.Value) / 100, 2);
                    _percentualDesconto = textBoxDesconto.Value;
                }

                _totalLiquido = _totalBruto - _totalDesconto;

                // A discount that leaves nothing to pay is refused: the box is reset to zero and
                // the method reruns with no discount.
                if (_totalLiquido <= 0)
                {
                    MessageBoxPDV.Atencao("O desconto não pode zerar o valor do recebimento!");
                    textBoxDesconto.Value = 0;
                    ValidarDesconto();
                }

                // Offers the whole net total as the next payment and clears any change.
                textBoxValorPago.Value = _totalLiquido;
                _valorRestanteouTroco = 0;


                // Same percentage as last time: there is nothing more to check or reset.
                if (_percentualDesconto == _ultimoDesconto)
                {
                    return;
                }

                // Only a rising discount needs the maximum check.
                bool aumentando = _ultimoDesconto < _percentualDesconto;
                _ultimoDesconto = _percentualDesconto;
                textBoxDesconto.Value = _ultimoDesconto;

                // Above the configured maximum, permission DESCONTO-MAXIMO-RECEBIMENTO is
                // requested; refusal drops the discount to zero and clears the payments.
                if (aumentando && textBoxDesconto.Value >
                    ConfiguracaoSistema.ConfiguracaoGeralSistema.DescontoMaximoFinalRecebimento)
                {
                    if (!ValidarAcesso.ValidarFuncao("DESCONTO-MAXIMO-RECEBIMENTO",
                        "Desconto:" + textBoxDesconto.Value))
                    {
                        MessageBoxPDV.Atencao("Desconto acima do máximo!");
                        textBoxDesconto.Value = 0;
                        ValidarDesconto();
                        _pagamentosSelecionados.Clear();
                        textBoxValorPagar.Enabled = true;
                        textBoxValorPagar.Enabled = true;
                        GerarGrid();
                    }
                }

                // Any new positive discount discards the included payments, so they are entered
                // again against the new net total.
                if (textBoxDesconto.Value > decimal.Zero)
                {
                    _pagamentosSelecionados.Clear();
                    textBoxValorPagar.Enabled = true;
                    textBoxValorPagar.Enabled = true;
                    GerarGrid();
                }

                AtualizarLabel();
            }

            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }


        }

        /// <summary>
        /// Recalculates remaining or change from the included payments and sets the inputs to
        /// match; runs after every payment-list change and combo selection.
        /// </summary>
        private void ValidarRestanteTroco()
        {
            try
            {
                // Re-arms the FinalizarSair gate on every recalculation.
                _podeFinalizar = true;

                if (_pagamentosSelecionados?.Count > 0)
                {
                    // With payments included, discount and amount to pay are locked so the net
                    // total cannot shift under them.
                    textBoxValorPagar.Enabled = false;
                    textBoxDesconto.Enabled = false;
                    // The gross Valor is compared here, not Valor minus Troco.
                    decimal total = _pagamentosSelecionados.Sum(n => n.Valor);

                    // Overpayment: the surplus becomes change, the paid box is zeroed and
                    // disabled, and the include button is styled as disabled. Example: net 180 and
                    // 200 in cash give 20 change.
                    if (total > _totalLiquido)
                    {
                       
                        groupBoxTrocoRestante.Text = "Troco";
                        _valorRestanteouTroco = total - _totalLiquido;
                        _valorRestante = 0;
                        _usoutroco = true;
                        textBoxValorPago.Value = 0;
                        textBoxValorPago.Enabled = false;

                        Estilo.Estilo.BtnDesativado(buttonAddFormaPagamento);
                    }
                    else
                    {
                       

                        _valorRestante = _totalLiquido - _pagamentosSelecionados.Sum(n => n.Valor);
                        groupBoxTrocoRestante.Text = "Restante";


                        _valorRestante = _totalLiquido - total;

                        // The remaining is offered as the next payment, and the paid box stays
                        // enabled only while something is still owed.
                        if (_valorRestante >= 0)
                        {
                            textBoxValorPago.Value = _valorRestante;
                            textBoxValorPago.Enabled = _valorRestante > 0;
                            labelTroco.Text = _valorRestante.ToString("C");

                            if (textBoxValorPago.Enabled)
                            {
                                Estilo.Estilo.BtnAzulEscuro(buttonAddFormaPagamento);
                            }
                            else
                            {
                                Estilo.Estilo.BtnDesativado(buttonAddFormaPagamento);
                            }
                        }

                        _usoutroco = false;
                    }
                }
                else
                {
                   

                    // With no payments, everything is reopened and both boxes offer the full net
                    // total.
                    _valorRestante = _totalLiquido;
                    textBoxValorPago.Value = _valorRestante;
                    textBoxValorPagar.Value = _valorRestante;
                    Estilo.Estilo.BtnAzulEscuro(buttonAddFormaPagamento);
                    textBoxValorPago.Enabled = true;
                    textBoxValorPagar.Enabled = true;
                    textBoxDesconto.Enabled = true;
                }

                AtualizarLabel();
            }


            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }


        }

        /// <summary>
        /// Writes the totals to the labels; the last box shows change when _usoutroco is set,
        /// otherwise the remaining.
        /// </summary>
        private void AtualizarLabel()
        {
            try
            {
                labelTotalBruto.Text = _totalBruto.ToString("C");
                labelValorDesconto.Text = _totalDesconto.ToString("C");
                labelTotalLiquido.Text = _totalLiquido.ToString("C");
                if (!_usoutroco)
                {
                    labelTroco.Text = _valorRestante.ToString("C");
                }
                else
                {
                    labelTroco.Text = _valorRestanteouTroco.ToString("C");
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Opens access control for this form.
        /// </summary>
        private void LabelAdministrarAcessos_LinkClicked(object sender,
         LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        /// <summary>
        /// Shared Enter handler for the three numeric boxes: selects up to the first 15 characters
        /// so typing replaces the value.
        /// </summary>
        private void textBoxValorPago_Enter(object sender, EventArgs e)
        {
            ((NumericUpDown)sender).Select(0, 15);
        }

        /// <summary>
        /// Its bool result is not used here.
        /// </summary>
        private void buttonAddFormaPagamento_Click(object sender, EventArgs e)
        {
            IncluirFormaPagamento();
        }

        /// <summary>
        /// Attached to each grid row by the button ExGrid.AddButton adds in GerarGrid.
        /// </summary>
        private void RemoverFormaDePagamento_click(object sender, EventArgs e)
        {
            RemoverFormaDePagamento();
        }

        /// <summary>
        /// Removes the focused grid row after undoing its external side: TefUtil.Redirecionar must
        /// report success, and a PicPay charge must be confirmed and cancelled with a cancellation
        /// id, which is saved on the charge. Any refusal or failure leaves the row in place.
        /// </summary>
        private void RemoverFormaDePagamento()
        {
            try
            {
                // Refused while the finalize button is disabled or hidden.
                if (!ButtonFinalizar.Enabled || !ButtonFinalizar.Visible)
                {
                    return;
                }

                var itemSelecionado = ((FinanceiroPagamentoCompleto)gridViewPagamentos.GetFocusedRow());

                if (itemSelecionado != null)
                {
                    bool sucessoenvio = TefUtil.Redirecionar(itemSelecionado, true);

                    if (!sucessoenvio)
                    {
                        return;
                    }

                    if (itemSelecionado.PicPay != null)
                    {
                        if (MessageBoxPDV.Pergunta("Deseja realmente cancelar este pagamento PicPay?") !=
                            DialogResult.Yes)
                        {
                            return;
                        }

                        TelaEspera.TelaEspera.Exibir("Aguarde...", "Cancelando transação PicPay...", false);
                        var cancellation = PicPay.ApiPicPay.Cobranca.Cancelar(
                            itemSelecionado.PicPay.ReferenceId,
                            itemSelecionado.PicPay.AuthorizationId);
                        if (!string.IsNullOrEmpty(cancellation?.cancellationId))
                        {
                            TelaEspera.TelaEspera.Fechar();
                            itemSelecionado.PicPay.CancellationId = cancellation.cancellationId;
                            itemSelecionado.PicPay.Put();
                        }
                        else
                        {
                            TelaEspera.TelaEspera.Fechar();
                            MessageBoxPDV.Atencao("Falha ao cancelar pagamento!");
                            return;
                        }
                    }

                    // GerarGrid then recalculates remaining or change.
                    _pagamentosSelecionados.Remove(itemSelecionado);
                    GerarGrid();
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and the wait screen closed; the row stays.
                LogPdv.Instance.Error(ex);
                TelaEspera.TelaEspera.Fechar();
            }
        }


        /// <summary>
        /// Sets gross and net totals to the sum of the titles' remaining values, with no discount,
        /// and caps the amount-to-pay box at the gross. Example: titles with 120 and 80 remaining
        /// give 200 for both. With nothing owed the paid box is disabled and the include button
        /// styled as disabled.
        /// </summary>
        private void CarregarTotais(bool focoCombo = true)
        {
            try
            {
                valorTotalCrediarioSelecionado = _crediarioClienteSelecionado.Sum(a => a.VendasCrediario.ValorRestante);
                _totalBruto = valorTotalCrediarioSelecionado;
                textBoxValorPagar.Maximum = _totalBruto;
                _totalLiquido = valorTotalCrediarioSelecionado;

                decimal total = _pagamentosSelecionados.Sum(n => n.Valor);
                _valorRestante = valorTotalCrediarioSelecionado - total;
                textBoxValorPago.Value = _totalLiquido;
                textBoxValorPago.Enabled = _totalLiquido > 0;

                if (textBoxValorPago.Enabled)
                {
                    Estilo.Estilo.BtnAzulEscuro(buttonAddFormaPagamento);
                }
                else
                {
                    Estilo.Estilo.BtnDesativado(buttonAddFormaPagamento);
                }

                // ValidarRestanteTroco then sets the remaining and the box states from the payment
                // list.
                ValidarRestanteTroco();
                AtualizarLabel();
            }

            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

        }


        /// <summary>
        /// Rebinds the payment grid, or shows the empty-list label, then recalculates; it runs
        /// after every change to the list.
        /// </summary>
        private void GerarGrid(bool focoCombo = true)
        {
            try
            {
                if (_pagamentosSelecionados?.Count > 0)
                {
                    gridPagamentos.Visible = true;
                    labelNnehumaForma.Visible = false;
                    gridPagamentos.DataSource = _pagamentosSelecionados;
                    ExGrid.BloquearEdicao(gridViewPagamentos);
                    // After ExGrid.OcultarColunas, Descricao and Valor are placed at positions 1
                    // and 2, with Valor shown in two decimals.
                    ExGrid.OcultarColunas(gridViewPagamentos);
                    gridViewPagamentos.Columns["Descricao"].VisibleIndex = 1;
                    gridViewPagamentos.Columns["Valor"].VisibleIndex = 2;
                    gridViewPagamentos.Columns["Descricao"].Caption = "Descrição";
                    gridViewPagamentos.Columns["Valor"].Caption = "Valor";
                    gridViewPagamentos.Columns["Valor"].DisplayFormat.FormatType = FormatType.Numeric;
                    gridViewPagamentos.Columns["Valor"].DisplayFormat.FormatString = "N2";
                    gridViewPagamentos.Columns["Valor"].AppearanceCell.Font = fontPadrao;
                    gridViewPagamentos.Columns["Descricao"].AppearanceCell.Font = fontPadrao;
                    // Repository items are cleared before the remove button is added again, since
                    // this method runs after every list change.
                    gridPagamentos.RepositoryItems.Clear();
                    ExGrid.AddButton(gridPagamentos, gridViewPagamentos, RemoverFormaDePagamento_click,
                        ButtonPredefines.Delete, null, 30, "Remover");
                    gridViewPagamentos.RefreshData();
                }
                else
                {
                    gridPagamentos.Visible = false;
                    labelNnehumaForma.Visible = true;
                }

                ValidarRestanteTroco();
            }

            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

        }

        /// <summary>
        /// Adds the amount in the paid box under the selected form, either merged into an existing
        /// row or as a new row after any card, TEF, cheque or PicPay capture. Returns false when
        /// refused or cancelled; a zero amount adds nothing and still returns true.
        /// </summary>
        private bool IncluirFormaPagamento()
        {
            try
            {
                // Refused while the finalize button is disabled or hidden.
                if (!ButtonFinalizar.Enabled || !ButtonFinalizar.Visible)
                {
                    return false;
                }

                bool add = true;

                decimal pagamentoAtual = NFe.Classes.Valor.Arredondar(textBoxValorPago.Value, 2);

                if (pagamentoAtual > 0)
                {
                    _FrmPagamento = (FrmPagamento)comboBoxFPagamento.SelectedItem;

                    // Store credit must fit the client's balance, counting credit already
                    // included. Example: balance 100 with 70 included refuses 40. Load keeps this
                    // form only when credits exist, so listaCreditos is filled here.
                    if (_FrmPagamento.FormaPagamentoNFe.Equals("fpCreditoLoja"))
                    {
                        decimal? vr = listaCreditos.Sum(n => n.ValorRestante);
                        decimal pago = _pagamentosSelecionados.Where(n => n.PagamentoNfe.Equals("fpCreditoLoja"))
                            .Sum(n => n.Valor);

                        if (vr < pagamentoAtual + pago)
                        {
                            MessageBoxPDV.Atencao(string.Format("O valor do crédito deste cliente é {0:C}", vr), null, 15);
                            return false;
                        }
                    }

                    decimal valorPagamento = textBoxValorPago.Value;
                    // Negative means the payment exceeds what remains. Example: 80 remaining and
                    // 100 in cash give -20, stored as 20 change.
                    decimal troco = _valorRestante - valorPagamento;

                    // Only cash or cheque may overpay; other forms are refused and the box is
                    // reset to the remaining.
                    if (!_FrmPagamento.FormaPagamentoNFe.Equals("fpDinheiro") &&
                        !_FrmPagamento.FormaPagamentoNFe.Equals("fpCheque") && troco < 0)
                    {
                        MessageBoxPDV.Atencao("O troco só pode ser gerado em DINHEIRO ou CHEQUE!");
                        textBoxValorPago.Value = _valorRestante;
                        textBoxValorPago.Focus();
                        textBoxValorPago.Select(0, 15);
                        return false;
                    }

                    // Stored change is the overpaid part, zero otherwise.
                    if (troco < 0)
                    {
                        troco = troco * -1;
                    }
                    else
                    {
                        troco = 0;
                    }

                    // Card brand capture applies to credit and debit cards when configured.
                    bool msgCartao = ConfiguracaoSistema.ConfiguracaoGeralSistema.ControlarBandeiraCartao.GetValueOrDefault()
                                     && (_FrmPagamento.FormaPagamentoNFe
                                             .Equals("fpCartaoCredito")
                                         || _FrmPagamento.FormaPagamentoNFe.Equals("fpCartaoDebito"));

                    // Cheque capture applies to cheques when configured.
                    bool mensagemCheque = ConfiguracaoSistema.ConfiguracaoGeralSistema.ControlarCheque.GetValueOrDefault()
                                          && _FrmPagamento.FormaPagamentoNFe.Equals(
                                              "fpCheque");

                    // TEF applies to credit and debit cards when both the system and this terminal
                    // allow it.
                    bool tef = ConfiguracaoSistema.ConfiguracaoGeralSistema?.Tef_Trabalhar == true
                               && ConfiguracaoSistema.Terminal?.Tef_Habilitado == true &&
                                (_FrmPagamento.FormaPagamentoNFe.Equals("fpCartaoCredito")
                                 || _FrmPagamento.FormaPagamentoNFe.Equals("fpCartaoDebito"));

                    // Without cheque or card capture, when the form is already listed on a row
                    // with no gift voucher, the first row of that form gets this amount and change
                    // added instead of a new row.
                    if (!mensagemCheque && !msgCartao && _pagamentosSelecionados.Any(n =>
                        n.idFormaPagamento.Equals(_FrmPagamento.idFormaPagamento) && string.IsNullOrEmpty(n.IdVendasValePresente)))
                    {
                        var formapagamento = _pagamentosSelecionados.FirstOrDefault(n =>
                            n.idFormaPagamento.Equals(
                                _FrmPagamento.idFormaPagamento));

                        formapagamento.Valor = formapagamento.Valor + pagamentoAtual;
                        formapagamento.Troco = formapagamento.Troco + troco;
                        add = true;
                    }
                    else
                    {
                        FinanceiroPagamentoCompleto fpagt = new FinanceiroPagamentoCompleto
                        {
                            Descricao = _FrmPagamento.DescricaoFormaPagamento,
                            PagamentoNfe = _FrmPagamento.FormaPagamentoNFe,
                            idFinanceiroPagamento = null,
                            idFinanceiroMovimento = null,
                            idFormaPagamento = _FrmPagamento.idFormaPagamento,
                            Valor = valorPagamento,
                            Troco = troco
                        };

                        // Card data or a TEF transaction comes from TefUtil.ValidarCartao; a null
                        // result aborts the inclusion.
                        if (tef || msgCartao)
                        {
                            fpagt = TefUtil.ValidarCartao(fpagt, tef, msgCartao);
                            if (fpagt == null)
                            {
                                return false;
                            }
                        }
                        else if (mensagemCheque)
                        {
                            // Cheques already included are handed to the cheque dialog.
                            List<Cheque> chequesVenda = _pagamentosSelecionados
                                ?.Where(n => n.Cheque != null)
                                ?.Select(n => n.Cheque).ToList();

                            FormCadastroChequeVenda fch = new FormCadastroChequeVenda(valorPagamento, _clienteAtual, chequesVenda);

                            fch.ShowDialog();

                            // Only a confirmed cheque is attached and names the row; cancelling
                            // adds nothing.
                            if (fch.Cheque != null && fch.Confirmado)
                            {
                                fpagt.Descricao = $"Cheque Nº{fch.Cheque.Numero}";
                                fpagt.Cheque = fch.Cheque;
                                fch.Dispose();
                            }
                            else
                            {
                                fch.Dispose();
                                return false;
                            }
                        }
                        else if (fpagt.idFormaPagamento == ConfiguracaoSistema.ConfiguracaoGeralSistema?.PicPayFormaPagamento)
                        {

                            // The form configured for PicPay opens the PicPay dialog for this
                            // amount; without a resulting charge nothing is added.
                            FormPagamentoPicPay formPicPay = new FormPagamentoPicPay(fpagt.Valor, _clienteAtual);
                            formPicPay.ShowDialog();

                            if (formPicPay.VendaPicPay != null)
                            {
                                fpagt.PicPay = formPicPay.VendaPicPay;
                            }
                            else
                            {
                                formPicPay.Dispose();
                                return false;
                            }
                            formPicPay.Dispose();
                        }


                        _pagamentosSelecionados.Add(fpagt);
                        add = true;
                        comboBoxFPagamento.Focus();
                    }

                    // Rebinds the grid and recalculates remaining or change.
                    GerarGrid();
                }
                return add;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Blocks closing without a completed receipt while a successful TEF transaction or a
        /// PicPay charge is still included; RemoverFormaDePagamento undoes them first.
        /// </summary>
        private void FormFinalizarRecebimento_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!Confirmado)
            {
                if (_pagamentosSelecionados.Any(n => n.Tef != null && n.Tef.Sucesso))
                {
                    MessageBoxPDV.Atencao("Existem pagamentos vinculados ao TEF!\nRemova para prosseguir!");
                    e.Cancel = true;
                }

                if (_pagamentosSelecionados.Any(n => n.PicPay != null))
                {
                    MessageBoxPDV.Atencao("Existem pagamentos vinculados ao TEF!\nRemova para prosseguir!");
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Releases the designer container with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. KeyPreview routes keys to the form's KeyDown first; the three numeric
        /// boxes share textBoxValorPago_Enter, the discount box is limited to 99.99 and applies on
        /// Validated, and the amount-to-pay box's Validated runs textBoxValorPago_Validated.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFinalizarRecebimento));
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonAddFormaPagamento = new System.Windows.Forms.Button();
            this.gridPagamentos = new DevExpress.XtraGrid.GridControl();
            this.gridViewPagamentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.textBoxDesconto = new System.Windows.Forms.NumericUpDown();
            this.textBoxValorPagar = new System.Windows.Forms.NumericUpDown();
            this.labelValorPagar = new System.Windows.Forms.Label();
            this.textBoxValorPago = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxDesconto = new System.Windows.Forms.GroupBox();
            this.labelValorDesconto = new System.Windows.Forms.Label();
            this.groupBoxTrocoRestante = new System.Windows.Forms.GroupBox();
            this.labelTroco = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelTotalLiquido = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelTotalBruto = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxFPagamento = new System.Windows.Forms.ComboBox();
            this.BtnSair = new System.Windows.Forms.Button();
            this.ButtonFinalizar = new System.Windows.Forms.Button();
            this.labelNnehumaForma = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPagamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPagamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDesconto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxValorPagar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxValorPago)).BeginInit();
            this.groupBoxDesconto.SuspendLayout();
            this.groupBoxTrocoRestante.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.buttonAddFormaPagamento);
            this.panel2.Controls.Add(this.gridPagamentos);
            this.panel2.Controls.Add(this.LabelAdministrarAcessos);
            this.panel2.Controls.Add(this.textBoxDesconto);
            this.panel2.Controls.Add(this.textBoxValorPagar);
            this.panel2.Controls.Add(this.labelValorPagar);
            this.panel2.Controls.Add(this.textBoxValorPago);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.groupBoxDesconto);
            this.panel2.Controls.Add(this.groupBoxTrocoRestante);
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.comboBoxFPagamento);
            this.panel2.Controls.Add(this.BtnSair);
            this.panel2.Controls.Add(this.ButtonFinalizar);
            this.panel2.Controls.Add(this.labelNnehumaForma);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(629, 491);
            this.panel2.TabIndex = 0;
            // 
            // buttonAddFormaPagamento
            // 
            this.buttonAddFormaPagamento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonAddFormaPagamento.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonAddFormaPagamento.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonAddFormaPagamento.FlatAppearance.BorderSize = 0;
            this.buttonAddFormaPagamento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddFormaPagamento.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.buttonAddFormaPagamento.ForeColor = System.Drawing.Color.White;
            this.buttonAddFormaPagamento.Image = global::OBTETIX.Telas.Properties.Resources.IconEntrar;
            this.buttonAddFormaPagamento.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAddFormaPagamento.Location = new System.Drawing.Point(159, 232);
            this.buttonAddFormaPagamento.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonAddFormaPagamento.Name = "buttonAddFormaPagamento";
            this.buttonAddFormaPagamento.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.buttonAddFormaPagamento.Size = new System.Drawing.Size(167, 45);
            this.buttonAddFormaPagamento.TabIndex = 8;
            this.buttonAddFormaPagamento.Text = "Incluir";
            this.buttonAddFormaPagamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAddFormaPagamento.UseVisualStyleBackColor = false;
            this.buttonAddFormaPagamento.Click += new System.EventHandler(this.buttonAddFormaPagamento_Click);
            // 
            // gridPagamentos
            // 
            this.gridPagamentos.Location = new System.Drawing.Point(332, 30);
            this.gridPagamentos.MainView = this.gridViewPagamentos;
            this.gridPagamentos.Name = "gridPagamentos";
            this.gridPagamentos.Size = new System.Drawing.Size(288, 253);
            this.gridPagamentos.TabIndex = 9;
            this.gridPagamentos.TabStop = false;
            this.gridPagamentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPagamentos});
            this.gridPagamentos.Visible = false;
            // 
            // gridViewPagamentos
            // 
            this.gridViewPagamentos.ActiveFilterEnabled = false;
            this.gridViewPagamentos.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewPagamentos.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewPagamentos.Appearance.Row.Options.UseFont = true;
            this.gridViewPagamentos.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewPagamentos.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewPagamentos.GridControl = this.gridPagamentos;
            this.gridViewPagamentos.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewPagamentos.Name = "gridViewPagamentos";
            this.gridViewPagamentos.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gridViewPagamentos.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.gridViewPagamentos.OptionsMenu.EnableColumnMenu = false;
            this.gridViewPagamentos.OptionsMenu.EnableFooterMenu = false;
            this.gridViewPagamentos.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewPagamentos.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewPagamentos.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewPagamentos.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewPagamentos.OptionsMenu.ShowSplitItem = false;
            this.gridViewPagamentos.OptionsView.ShowGroupPanel = false;
            this.gridViewPagamentos.OptionsView.ShowIndicator = false;
            this.gridViewPagamentos.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AccessibleName = "IGNORE";
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(6, 469);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 17;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // textBoxDesconto
            // 
            this.textBoxDesconto.DecimalPlaces = 2;
            this.textBoxDesconto.Font = new System.Drawing.Font("Segoe WP", 20F);
            this.textBoxDesconto.Location = new System.Drawing.Point(9, 103);
            this.textBoxDesconto.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            131072});
            this.textBoxDesconto.Name = "textBoxDesconto";
            this.textBoxDesconto.Size = new System.Drawing.Size(317, 43);
            this.textBoxDesconto.TabIndex = 3;
            this.textBoxDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxDesconto.Enter += new System.EventHandler(this.textBoxValorPago_Enter);
            this.textBoxDesconto.Validated += new System.EventHandler(this.textBoxDesconto_Validated);
            // 
            // textBoxValorPagar
            // 
            this.textBoxValorPagar.DecimalPlaces = 2;
            this.textBoxValorPagar.Font = new System.Drawing.Font("Segoe WP", 18F);
            this.textBoxValorPagar.Location = new System.Drawing.Point(9, 179);
            this.textBoxValorPagar.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.textBoxValorPagar.Name = "textBoxValorPagar";
            this.textBoxValorPagar.Size = new System.Drawing.Size(144, 39);
            this.textBoxValorPagar.TabIndex = 5;
            this.textBoxValorPagar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxValorPagar.Enter += new System.EventHandler(this.textBoxValorPago_Enter);
            this.textBoxValorPagar.Validated += new System.EventHandler(this.textBoxValorPago_Validated);
            // 
            // labelValorPagar
            // 
            this.labelValorPagar.AutoSize = true;
            this.labelValorPagar.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelValorPagar.ForeColor = System.Drawing.Color.Black;
            this.labelValorPagar.Location = new System.Drawing.Point(5, 155);
            this.labelValorPagar.Name = "labelValorPagar";
            this.labelValorPagar.Size = new System.Drawing.Size(91, 21);
            this.labelValorPagar.TabIndex = 4;
            this.labelValorPagar.Text = "Valor Pagar";
            // 
            // textBoxValorPago
            // 
            this.textBoxValorPago.DecimalPlaces = 2;
            this.textBoxValorPago.Font = new System.Drawing.Font("Segoe WP", 18F);
            this.textBoxValorPago.Location = new System.Drawing.Point(159, 179);
            this.textBoxValorPago.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.textBoxValorPago.Name = "textBoxValorPago";
            this.textBoxValorPago.Size = new System.Drawing.Size(167, 39);
            this.textBoxValorPago.TabIndex = 7;
            this.textBoxValorPago.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxValorPago.Enter += new System.EventHandler(this.textBoxValorPago_Enter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(155, 155);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 21);
            this.label4.TabIndex = 6;
            this.label4.Text = "Valor Pago";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(4, 79);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 21);
            this.label1.TabIndex = 2;
            this.label1.Text = "% Desconto";
            // 
            // groupBoxDesconto
            // 
            this.groupBoxDesconto.Controls.Add(this.labelValorDesconto);
            this.groupBoxDesconto.Font = new System.Drawing.Font("Segoe WP", 13.25F);
            this.groupBoxDesconto.Location = new System.Drawing.Point(9, 353);
            this.groupBoxDesconto.Name = "groupBoxDesconto";
            this.groupBoxDesconto.Size = new System.Drawing.Size(287, 65);
            this.groupBoxDesconto.TabIndex = 13;
            this.groupBoxDesconto.TabStop = false;
            this.groupBoxDesconto.Text = "Desconto";
            // 
            // labelValorDesconto
            // 
            this.labelValorDesconto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelValorDesconto.Font = new System.Drawing.Font("Segoe WP", 21F);
            this.labelValorDesconto.ForeColor = System.Drawing.Color.Black;
            this.labelValorDesconto.Location = new System.Drawing.Point(3, 27);
            this.labelValorDesconto.Name = "labelValorDesconto";
            this.labelValorDesconto.Size = new System.Drawing.Size(281, 35);
            this.labelValorDesconto.TabIndex = 0;
            this.labelValorDesconto.Text = "0,00";
            this.labelValorDesconto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxTrocoRestante
            // 
            this.groupBoxTrocoRestante.Controls.Add(this.labelTroco);
            this.groupBoxTrocoRestante.Font = new System.Drawing.Font("Segoe WP", 13.25F);
            this.groupBoxTrocoRestante.Location = new System.Drawing.Point(305, 353);
            this.groupBoxTrocoRestante.Name = "groupBoxTrocoRestante";
            this.groupBoxTrocoRestante.Size = new System.Drawing.Size(315, 65);
            this.groupBoxTrocoRestante.TabIndex = 14;
            this.groupBoxTrocoRestante.TabStop = false;
            this.groupBoxTrocoRestante.Text = "Troco";
            // 
            // labelTroco
            // 
            this.labelTroco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTroco.Font = new System.Drawing.Font("Segoe WP", 21F);
            this.labelTroco.ForeColor = System.Drawing.Color.Black;
            this.labelTroco.Location = new System.Drawing.Point(3, 27);
            this.labelTroco.Name = "labelTroco";
            this.labelTroco.Size = new System.Drawing.Size(309, 35);
            this.labelTroco.TabIndex = 0;
            this.labelTroco.Text = "0,00";
            this.labelTroco.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelTotalLiquido);
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 13.25F);
            this.groupBox2.Location = new System.Drawing.Point(305, 282);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(314, 65);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Total Liquido";
            // 
            // labelTotalLiquido
            // 
            this.labelTotalLiquido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalLiquido.Font = new System.Drawing.Font("Segoe WP", 21F);
            this.labelTotalLiquido.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.labelTotalLiquido.Location = new System.Drawing.Point(3, 27);
            this.labelTotalLiquido.Name = "labelTotalLiquido";
            this.labelTotalLiquido.Size = new System.Drawing.Size(308, 35);
            this.labelTotalLiquido.TabIndex = 0;
            this.labelTotalLiquido.Text = "0,00";
            this.labelTotalLiquido.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelTotalBruto);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 13.25F);
            this.groupBox1.Location = new System.Drawing.Point(8, 282);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(291, 65);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Total Bruto";
            // 
            // labelTotalBruto
            // 
            this.labelTotalBruto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalBruto.Font = new System.Drawing.Font("Segoe WP", 21F);
            this.labelTotalBruto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.labelTotalBruto.Location = new System.Drawing.Point(3, 27);
            this.labelTotalBruto.Name = "labelTotalBruto";
            this.labelTotalBruto.Size = new System.Drawing.Size(285, 35);
            this.labelTotalBruto.TabIndex = 0;
            this.labelTotalBruto.Text = "0,00";
            this.labelTotalBruto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(5, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(159, 21);
            this.label3.TabIndex = 0;
            this.label3.Text = "Forma de Pagamento";
            // 
            // comboBoxFPagamento
            // 
            this.comboBoxFPagamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFPagamento.Font = new System.Drawing.Font("Segoe WP", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxFPagamento.FormattingEnabled = true;
            this.comboBoxFPagamento.Location = new System.Drawing.Point(9, 30);
            this.comboBoxFPagamento.Name = "comboBoxFPagamento";
            this.comboBoxFPagamento.Size = new System.Drawing.Size(317, 44);
            this.comboBoxFPagamento.TabIndex = 1;
            // 
            // BtnSair
            // 
            this.BtnSair.AccessibleName = "IGNORE";
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(9, 428);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSair.Size = new System.Drawing.Size(109, 36);
            this.BtnSair.TabIndex = 16;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // ButtonFinalizar
            // 
            this.ButtonFinalizar.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.ButtonFinalizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonFinalizar.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonFinalizar.FlatAppearance.BorderSize = 0;
            this.ButtonFinalizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonFinalizar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.ButtonFinalizar.ForeColor = System.Drawing.Color.White;
            this.ButtonFinalizar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk3;
            this.ButtonFinalizar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonFinalizar.Location = new System.Drawing.Point(419, 428);
            this.ButtonFinalizar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonFinalizar.Name = "ButtonFinalizar";
            this.ButtonFinalizar.Padding = new System.Windows.Forms.Padding(10);
            this.ButtonFinalizar.Size = new System.Drawing.Size(201, 52);
            this.ButtonFinalizar.TabIndex = 15;
            this.ButtonFinalizar.Text = "Finalizar [F5]";
            this.ButtonFinalizar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonFinalizar.UseVisualStyleBackColor = false;
            this.ButtonFinalizar.Click += new System.EventHandler(this.ButtonFinalizar_Click);
            // 
            // labelNnehumaForma
            // 
            this.labelNnehumaForma.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.labelNnehumaForma.ForeColor = System.Drawing.Color.Gray;
            this.labelNnehumaForma.Location = new System.Drawing.Point(332, 30);
            this.labelNnehumaForma.Name = "labelNnehumaForma";
            this.labelNnehumaForma.Size = new System.Drawing.Size(288, 253);
            this.labelNnehumaForma.TabIndex = 10;
            this.labelNnehumaForma.Text = "Nenhuma forma de pagamento inclusa.";
            this.labelNnehumaForma.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(635, 497);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // FormFinalizarRecebimento
            // 
            this.AccessibleName = "CXA-FINALIZAR-RECEBIMENTO";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(635, 497);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFinalizarRecebimento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Finalizar Recebimento";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormFinalizarRecebimento_FormClosing);
            this.Load += new System.EventHandler(this.FormFinalizarRecebimento_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFinalizarRecebimento_KeyDown);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPagamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPagamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDesconto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxValorPagar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxValorPago)).EndInit();
            this.groupBoxDesconto.ResumeLayout(false);
            this.groupBoxTrocoRestante.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
