/*
 * Collects one or more payments toward part of a table-service sale and, on confirmation, hands
 * them to the sale as its partial payments. The owner passes a VendaCompleta to the constructor.
 * Load fills the payment-form list and the totals, then turns any gift vouchers already on the
 * sale into payment rows. Each inclusion, removal or split rebuilds the grid through GerarGrid,
 * which ends by calling ValorRestanteTroco, so _valorRestante, the change label and the value box
 * follow PagamentosSelecionados. The amount due is the selected split share, or the sale's net
 * total less what was already paid when no split is chosen. Closing without confirming puts back
 * the product discounts captured in the constructor.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using NFe.Classes;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Estilo;
using OBTETIX.Model.Cheques;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.FinanceiroNoDB;
using OBTETIX.SharedModel.SharedCheque;
using OBTETIX.Telas.Properties;
using OBTETIX.Telas.TelasCheque;
using OBTETIX.Telas.TelasPDV.ControleBandeiraCartao;
using OBTETIX.Util.Extendidos;
using OBTETIX.Dialogos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.Model.Venda;

namespace OBTETIX.Telas.TelasProducaoInterna.ControleDeMesa
{
    public partial class FormFinalizarVendaParcial : Form
    {
        private List<FormaPagamentoSelecionada> _listaFormPagamentoSelecionada { get; set; }

        /// <summary>
        /// Every payment form returned by Get, inactive ones included. The combo shows a filtered
        /// copy, while ValidarValePresente searches this full list for the voucher form.
        /// </summary>
        List<FrmPagamento> _listaFormaPagamento;

        /// <summary>
        /// Payment form currently in use. IncluirFormaPagamento takes it from the combo and
        /// ValidarValePresente replaces it with the voucher form, so it does not always match the
        /// combo selection.
        /// </summary>
        public FrmPagamento _FrmPagamento { get; set; }

        /// <summary>
        /// Raised with null sender and arguments after a gift voucher is added to or removed from
        /// the sale.
        /// </summary>
        public EventHandler evento;

        public VendaCompleta _VendaCompleta { get; set; }

        /// <summary>
        /// Amount still owed toward the current target. ValorRestanteTroco recomputes it after
        /// every grid rebuild, and DividirConta seeds it with the new share.
        /// </summary>
        decimal _valorRestante;
        /// <summary>
        /// Per-person share chosen in the split dialog. 0 means no split, and the target is then
        /// the sale's net total less what was already paid partially.
        /// </summary>
        decimal _divisaoSelecionada;

        /// <summary>
        /// Snapshot of each product's discount taken in the constructor, matched back by nIten in
        /// RestaurarDesconto when the form closes unconfirmed.
        /// </summary>
        List<ProdutoVenda> _descontoOriginal { get; set; }

        /// <summary>
        /// Change computed by the latest IncluirFormaPagamento; ConfirmarVenda reads it to decide
        /// whether to ask about change or credit.
        /// </summary>
        public decimal TrocoAtual { get; private set; }

        /// <summary>
        /// Bound directly to the grid and, on confirmation, handed to the sale as this same list
        /// instance.
        /// </summary>
        public List<FinanceiroPagamentoCompleto> PagamentosSelecionados = new List<FinanceiroPagamentoCompleto>();
        /// <summary>
        /// Set only by ConfirmarVenda; while it is false, FormClosing restores the original
        /// discounts.
        /// </summary>
        public bool VendaConfirmada = false;

        /// <summary>
        /// Split count offered to FormDividirVenda, starting at 2 and replaced by the count chosen
        /// there.
        /// </summary>
        int _divisaoAtual = 2;


        #region Parcial
        /// <summary>
        /// Set by the combo's selection handler when the chosen form is store credit; the combo
        /// list built in Load excludes that form, so it stays false for the combo's items.
        /// </summary>
        public bool _crediario = false;
        public decimal _valorCrediario = 0;


        #endregion
        public FormFinalizarVendaParcial(VendaCompleta vendaCompleta)
        {
            InitializeComponent();
            _VendaCompleta = vendaCompleta;
            _FrmPagamento = new FrmPagamento();
            textBoxValorPago.Enabled = true;

            // The snapshot is taken before anything on this form can change the discounts. Total
            // is price times quantity less Desconto, and ValeTroca records only whether the item
            // carries one.
            _descontoOriginal = _VendaCompleta.ListaProdutoSelecionados.Select(n => new ProdutoVenda()
            {
                nIten = n.nIten,
                ValorDesconto = n.ValorDesconto,
                Descricao = n.Produto.Descricao,
                idProduto = n.Produto.IdProduto,
                PrecoVenda = n.ProdutoPreco.PrecoVenda,
                Quantidade = n.Quantidade,
                ValeTroca = n?.ValeTroca != null,
                Total = (n.ProdutoPreco.PrecoVenda * n.Quantidade) - n.Desconto
            }).ToList();

            // A null configuration counts as disabled. AdicionarValePresente checks this button's
            // visibility, so hiding it also blocks voucher entry by F7.
            buttonDividirConta.Visible = (ConfiguracaoSistema.ConfiguracaoGeralSistema?.TrabalharComValePresente ?? false);
            var descontoMaximo = ConfiguracaoSistema.ConfiguracaoGeralSistema?.DescontoMaximoFinal;
        }

        /// <summary>
        /// Order matters: CarregarTotais sets _valorRestante through ValorRestanteTroco before
        /// ValidarValePresente compares each voucher against it.
        /// </summary>
        private void FormFinalizarVenda_Load(object sender, EventArgs e)
        {
            _listaFormaPagamento = new FrmPagamento().Get();
            // With no list, the combo and the totals stay unloaded.
            if (_listaFormaPagamento == null)
                return;
            // Inactive forms and store credit are left out of the combo.
            comboBoxFPagamento.DataSource = _listaFormaPagamento.Where(a => a.Inativo == false && !a.FormaPagamentoNFe.Equals("fpCreditoLoja")).ToList();
            comboBoxFPagamento.ValueMember = nameof(FrmPagamento.DescricaoFormaPagamento);

            CarregarTotais();
            ValidarValePresente();
        }

        /// <summary>
        /// Example: net total 150, already paid 50, no split. The label captioned 'Total restante
        /// da Venda' shows 100, the one captioned 'Total da venda' shows 150, and the value box
        /// gets 100 until ValorRestanteTroco sets it to _valorRestante.
        /// </summary>
        private void CarregarTotais()
        {
            try
            {
                var valorPago = _VendaCompleta.TotalPagoParcial();
                labelTotalDaVenda.Text = Valor.Arredondar(_VendaCompleta.TotalLiquido() - valorPago, 2).ToString("C");
                labelTotalRestanteDaVenda.Text = Valor.Arredondar(_VendaCompleta.TotalLiquido(), 2).ToString("C");
                textBoxValorPago.Value = _divisaoSelecionada == 0 ? Valor.Arredondar(_VendaCompleta.TotalLiquido() - valorPago, 2) : _divisaoSelecionada;
                labelTroco.Text = 0m.ToString("C");
                // Recomputes what is left against the payments already listed and sets the value
                // box again.
                ValorRestanteTroco();
            }
            catch (System.Exception a)
            {
                LogPdv.Instance.Error(a);
            }
        }

        /// <summary>
        /// Turns each gift voucher on the sale into a voucher payment row, using the voucher's full
        /// value. Each added row goes through GerarGrid, which updates _valorRestante, so the next
        /// voucher is measured against what is left after the previous one. Example: 30 remaining
        /// and a 50 voucher give -20, shown as a change warning of 20 and stored as the row's
        /// Troco.
        /// </summary>
        private void ValidarValePresente()
        {
            try
            {
                if (_VendaCompleta.ListaValePresente?.Count > 0)
                {
                    foreach (var vale in _VendaCompleta.ListaValePresente)
                    {
                        var valorUtilizado = vale.Valor;
                        var valorTroco = _valorRestante - valorUtilizado;
                        if (valorTroco < 0)
                        {
                            valorTroco *= -1;
                            labelAviso.Text = $"Será gerado um troco em vale presente no valor de {valorTroco:C}";
                            labelAviso.Visible = true;
                        }
                        else
                        {
                            // A voucher that fits within what is left produces no change and hides
                            // the warning.
                            valorTroco = 0;
                            labelAviso.Visible = false;
                        }

                        // Looked up in the full payment-form list; the row built below takes this
                        // form's id, NFe code and description.
                        _FrmPagamento = _listaFormaPagamento.FirstOrDefault(n => n.FormaPagamentoNFe.Equals("fpValePresente"));

                        // A voucher already present among the selected payments, matched by
                        // IdVendasValePresente, is not added a second time.
                        if (!(PagamentosSelecionados?.Any(n => !string.IsNullOrEmpty(n.IdVendasValePresente) && n.IdVendasValePresente.Equals(vale.IdVendasValePresente)) ?? false))
                        {
                            var pagamento = new FinanceiroPagamentoCompleto()
                            {
                                idFormaPagamento = _FrmPagamento.idFormaPagamento,
                                PagamentoNfe = _FrmPagamento.FormaPagamentoNFe,
                                IdVendasValePresente = vale.IdVendasValePresente,
                                Valor = valorUtilizado,
                                Troco = valorTroco,
                                Descricao = _FrmPagamento.DescricaoFormaPagamento,
                            };
                            PagamentosSelecionados.Add(pagamento);
                            GerarGrid();
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Enter with a form chosen moves to the value box with its text selected. With none
        /// chosen, focus goes to the confirm button.
        /// </summary>
        private void comboBoxFPagamento_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (comboBoxFPagamento.SelectedItem != null)
                {
                    textBoxValorPago.Enabled = true;
                    textBoxValorPago.Focus();
                    textBoxValorPago.Select(0, 15);
                }
                else
                {
                    ButtonConfirmar.Focus();
                }
            }
        }

        /// <summary>
        /// Enter here only moves focus to Incluir; it does not include the payment.
        /// </summary>
        private void textBoxValorPago_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                buttonAddFormaPagamento.Focus();
            }
        }

        /// <summary>
        /// Reads the typed text with dots turned into commas and treats unparsable text as 0. The
        /// rounded value is stored on the sale's financeiroMovimento. Change is shown only for a
        /// positive value, measured against financeiroMovimento.TotalLiquido rather than the split
        /// share or the outstanding amount.
        /// </summary>
        private void textBoxValorPago_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                decimal valorPago;
                decimal resultado;
                if (!decimal.TryParse(textBoxValorPago.Text.Trim().Replace(".", ","), out valorPago))
                {
                    resultado = 0;
                }
                else
                {
                    resultado = valorPago;
                }

                valorPago = Valor.Arredondar(resultado, 2);
                _VendaCompleta.financeiroMovimento.ValorPago = valorPago;
                if (valorPago > 0)
                {
                    labelTroco.Text = Valor.Arredondar(valorPago - _VendaCompleta.financeiroMovimento.TotalLiquido, 2).ToString("C");
                }
            }
            catch (System.Exception s)
            {
                LogPdv.Instance.Error(s);
            }
        }

        /// <summary>
        /// Confirmation needs at least one payment; with an empty list it returns without closing
        /// or warning.
        /// </summary>
        private void ConfirmarVenda()
        {

            // With a split chosen, any amount still left blocks confirmation and reselects the
            // value text.
            if (_divisaoSelecionada != 0 && _valorRestante > 0)
            {
                MessageBoxPDV.Show("Valor pago menor que a divisão selecionada", "Pagamento parcial",
                  MessageBoxButtons.OK,
                  MessageBoxIcon.Warning,
                  MessageBoxDefaultButton.Button1,
                10,
                  "Sim",
                  "Não",
                  "Cancelar"
                );

                textBoxValorPago.Select(0, textBoxValorPago.Value.ToString("N").Length);
                return;
            }

            if (PagamentosSelecionados?.Count > 0)
            {
                if (_divisaoSelecionada != 0)
                {
                    // The listed payments must add up to at least the share.
                    if (PagamentosSelecionados.Sum(n => n.Valor) < _divisaoSelecionada)
                    {
                        MessageBoxPDV.Atencao("O valor pago não pode ser menor que a divisão selecionada!", null, 10);
                        return;
                    }
                }

                // Example: 100 due, card 40 then cash 80. The card leaves TrocoAtual at 0 and the
                // cash sets it to 20. Answering yes lowers the cash row to 60 and clears its
                // Troco.
                if (TrocoAtual > 0)
                {
                    var resposta = MessageBoxPDV.Pergunta(
                        $"O valor pago é maior que o total da venda!\nOque você deseja fazer?",
                        null,
                        MessageBoxButtons.YesNo,
                        MessageBoxDefaultButton.Button2,
                        10,
                        $"Gerar troco de {TrocoAtual:C}",
                        $"Deixar um crédito de {TrocoAtual:C}",
                        "Cancelar"
                        );

                    switch (resposta)
                    {
                        // "Generate change" sets the first cash or cheque payment to what is due
                        // now (the selected share, or what is left of the sale) less the other
                        // payments, and clears its change. "Leave credit" keeps the payments as
                        // they are. Any other answer aborts the confirmation.
                        case DialogResult.Yes:
                            {
                                var dinheiroCheque = PagamentosSelecionados.FirstOrDefault(n => n.PagamentoNfe.Equals("fpDinheiro") || n.PagamentoNfe.Equals("fpCheque"));
                                dinheiroCheque.Valor = (_divisaoSelecionada == 0 ? _VendaCompleta.TotalLiquido() - _VendaCompleta.TotalPagoParcial() : _divisaoSelecionada) - PagamentosSelecionados.Where(n => n != dinheiroCheque).Sum(n => n.Valor);
                                dinheiroCheque.Troco = 0;
                                break;
                            }
                        case DialogResult.No:
                            {
                                break;
                            }
                        default:
                            {
                                return;
                            }
                    }
                }

                // Every row's Descricao is replaced by the observation text, so descriptions built
                // here, such as card brand with installments or cheque number, are not kept on
                // confirmation.
                foreach (var item in PagamentosSelecionados)
                {
                    item.Descricao = textBoxObs.Text.Trim();
                }

                // VendaConfirmada is set before Close so that FormClosing does not restore the
                // discounts.
                _VendaCompleta.FinanceiroPagamentoParcialCompleto = PagamentosSelecionados;
                VendaConfirmada = true;
                Close();
            }
        }

        private void BtnSalvar_Click(object sender, EventArgs e)
        {
            ConfirmarVenda();
        }

        /// <summary>
        /// Clears the sale's financeiroPagamento and closes. VendaConfirmada stays false, so
        /// FormClosing restores the discounts.
        /// </summary>
        private void CancelarConfirmacaoVenda()
        {
            _VendaCompleta.financeiroPagamento = new List<FinanceiroPagamento>();
            Close();
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            CancelarConfirmacaoVenda();
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts work whichever control has focus. Handled and
        /// SuppressKeyPress stop the key from reaching that control.
        /// </summary>
        private void FormFinalizarVenda_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F5:
                    {
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        ConfirmarVenda();
                        break;
                    }
                case Keys.F7:
                    {
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        AdicionarValePresente();
                        break;
                    }
                case Keys.F6:
                    {
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        DividirConta();
                        break;
                    }
                case Keys.Escape:
                    {
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        CancelarConfirmacaoVenda();
                        break;
                    }
            }
        }

        /// <summary>
        /// Prompts for a voucher code and, when the voucher is valid and unused, adds it to the
        /// sale and builds its payment row through ValidarValePresente. Returns true only when a
        /// voucher was added. A blank code, a voucher that is unknown, inactive, reversed, used or
        /// already on the sale, or an exception all give false.
        /// </summary>
        private bool AdicionarValePresente()
        {
            try
            {
                // Runs only while the split button is visible and enabled, which the constructor
                // ties to the voucher setting.
                if (buttonDividirConta.Visible && buttonDividirConta.Enabled)
                {
                    var codigoImpressao = MessageBoxPDV.Input("Vale presente", "Digite o vale presente");
                    if (string.IsNullOrEmpty(codigoImpressao))
                        return false;

                    var vale = new VendasValePresente().GetCodigoImpressao(codigoImpressao);
                    // A null Estornado counts as not reversed.
                    if (vale != null && vale.Inativo == false && vale.Estornado != true)
                    {
                        if (vale.Usado == false)
                        {
                            if (_VendaCompleta.ListaValePresente == null)
                                _VendaCompleta.ListaValePresente = new List<VendasValePresente>();

                            // Duplicates are detected by IdVendasValePresente.
                            if (!_VendaCompleta.ListaValePresente.Any(n => n.IdVendasValePresente.Equals(vale.IdVendasValePresente)))
                            {
                                _VendaCompleta.ListaValePresente.Add(vale);
                                ValidarValePresente();
                                // The owner is notified through evento when it has set one.
                                evento?.Invoke(null, null);
                                return true;
                            }

                            MessageBoxPDV.Atencao("Vale presente já incluso nesta venda!", null, 10);
                            return false;
                        }

                        // A used voucher reports when it was used; a missing date leaves only the
                        // message prefix.
                        MessageBoxPDV.Info("Vale presente utilizado no dia " + vale.DataHoraUsado?.ToString("dd/MM/yyyy HH:mm:ss"));
                        return false;
                    }

                    MessageBoxPDV.Atencao("Vale presente inválido!", null, 10);
                    return false;
                }

                return false;
            }
            catch (System.Exception e)
            {
                LogPdv.Instance.Error(e);
                return false;
            }
        }

        /// <summary>
        /// Selects the whole value as shown with the N format, so typing replaces it.
        /// </summary>
        private void textBoxValorPago_Enter(object sender, EventArgs e)
        {
            textBoxValorPago.Select(0, textBoxValorPago.Value.ToString("N").Length);
        }

        private void comboBoxFPagamento_SelectedIndexChanged(object sender, EventArgs e)
        {
            var t = (FrmPagamento)comboBoxFPagamento.SelectedItem;
            _crediario = t.FormaPagamentoNFe.Equals("fpCreditoLoja");
        }

        /// <summary>
        /// Compares the sum of payments with the amount due and sets the change, what is left,
        /// focus, and which inputs are enabled. Examples with 100 due: payments of 120 give 20
        /// change and 0 left, disable Incluir and the value box, and put the 20 on the payment when
        /// there is exactly one. Payments of 70 leave 30 and re-enable input. Exactly 100 leaves 0
        /// and disables input.
        /// </summary>
        private void ValorRestanteTroco()
        {
            try
            {
                var valorDivisao = (_divisaoSelecionada == 0 ? _VendaCompleta.TotalLiquido() - _VendaCompleta.TotalPagoParcial() : _divisaoSelecionada);

                var troco = PagamentosSelecionados.Sum(n => n.Valor) - valorDivisao;

                if (troco > 0)
                {
                    labelTroco.Text = troco.ToString("C");
                    textBoxValorPago.Value = 0;
                    _valorRestante = 0;
                    ButtonConfirmar.Focus();
                    Estilo.Estilo.BtnDesativado(buttonAddFormaPagamento);
                    textBoxValorPago.Enabled = false;

                    // With several payments, the change stays on the rows as IncluirFormaPagamento
                    // stored it.
                    if (PagamentosSelecionados?.Count == 1)
                        PagamentosSelecionados[0].Troco = troco;
                }
                else
                {
                    labelTroco.Text = "R$0,00";
                    if (troco < 0)
                    {
                        _valorRestante = troco * -1;
                        comboBoxFPagamento.Focus();
                        Estilo.Estilo.BtnSelecionar(buttonAddFormaPagamento);
                        textBoxValorPago.Enabled = true;
                    }
                    else
                    {
                        _valorRestante = 0;
                        ButtonConfirmar.Focus();
                        Estilo.Estilo.BtnDesativado(buttonAddFormaPagamento);
                        textBoxValorPago.Enabled = false;
                    }
                }
                labelValorRestante.Text = _valorRestante.ToString("C");
                // The value box ends at what is left, so the next inclusion defaults to that
                // amount.
                textBoxValorPago.Value = _valorRestante;
            }
            catch (System.Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        private void buttonAddFormaPagamento_Click(object sender, EventArgs e)
        {
            IncluirFormaPagamento();
        }

        /// <summary>
        /// Adds the combo's form with the typed value to the payments, or updates the existing row
        /// of that form, then rebuilds the grid. A value of 0 returns true without adding anything.
        /// It returns false when a voucher is not added, when a form other than cash or cheque
        /// would exceed what is left, or when the card or cheque dialog ends without a result.
        /// </summary>
        private bool IncluirFormaPagamento()
        {
            try
            {
                var sucesso = true;

                if (textBoxValorPago.Value == 0)
                    return sucesso;

                _FrmPagamento = (FrmPagamento)comboBoxFPagamento.SelectedItem;

                // Voucher forms ignore the typed value; the voucher's own value is used through
                // AdicionarValePresente.
                if (_FrmPagamento.FormaPagamentoNFe.Equals("fpValePresente"))
                {
                    if (ConfiguracaoSistema.ConfiguracaoGeralSistema.TrabalharComValePresente)
                    {
                        if (!AdicionarValePresente())
                            return false;
                        else
                            return true;
                    }

                    MessageBoxPDV.Atencao("Seu sistema não está habilitado para trabalhar com Vale Presente!");
                    return false;
                }

                var valorPago = textBoxValorPago.Value;

                // Only cash and cheque may exceed what is left. For other forms, the value box is
                // reset to what is left.
                if ((_FrmPagamento.FormaPagamentoNFe != "fpCheque") && (_FrmPagamento.FormaPagamentoNFe != "fpDinheiro"))
                {
                    if (_valorRestante < valorPago)
                    {
                        MessageBoxPDV.Atencao("O troco só pode ser gerado em DINHEIRO ou CHEQUE!");
                        textBoxValorPago.Value = _valorRestante;
                        textBoxValorPago.Focus();
                        textBoxValorPago.Select(0, 15);

                        return false;
                    }
                }

                // Change is the excess over what is left and is never negative. Example: 50 left
                // and 70 in cash give 20, while 30 in cash gives 0.
                var troco = _valorRestante - valorPago;

                if (troco < 0)
                {
                    troco *= -1;
                }
                else
                    troco = 0;

                TrocoAtual = troco; 

                # region Cartão de Crédito
                // The card-brand and cheque controls each apply only when their setting is on and
                // the form matches; a null setting counts as off.
                bool controlaBandeira = ConfiguracaoSistema.ConfiguracaoGeralSistema.ControlarBandeiraCartao.GetValueOrDefault() && (_FrmPagamento.FormaPagamentoNFe.Equals("fpCartaoCredito") || _FrmPagamento.FormaPagamentoNFe.Equals("fpCartaoDebito"));
                bool controlaCheque = ConfiguracaoSistema.ConfiguracaoGeralSistema.ControlarCheque.GetValueOrDefault() && _FrmPagamento.FormaPagamentoNFe.Equals("fpCheque");

                // Without those controls, a form already listed is overwritten rather than added
                // again. Cash 30 followed by cash 50 leaves one cash row of 50.
                if (!controlaBandeira && !controlaCheque && PagamentosSelecionados.Any(n => n.idFormaPagamento.Equals(_FrmPagamento.idFormaPagamento)))
                {
                    PagamentosSelecionados.FirstOrDefault(n => n.idFormaPagamento.Equals(_FrmPagamento.idFormaPagamento)).Valor = valorPago;
                    PagamentosSelecionados.FirstOrDefault(n => n.idFormaPagamento.Equals(_FrmPagamento.idFormaPagamento)).Troco = troco;
                    sucesso = true;

                }
                else
                {
                    var pagamento = new FinanceiroPagamentoCompleto()
                    {
                        Descricao = _FrmPagamento.DescricaoFormaPagamento,
                        PagamentoNfe = _FrmPagamento.FormaPagamentoNFe,
                        idFinanceiroPagamento = null,
                        idFinanceiroMovimento = null,
                        idFormaPagamento = _FrmPagamento.idFormaPagamento,
                        Valor = valorPago,
                        Troco = troco,
                        Observacao = textBoxObs.Text.Trim(),
                    };

                    // Without a chosen brand the dialog's result is discarded and no payment is
                    // added.
                    if (controlaBandeira)
                    {
                        var formSelecionarBandeira = new FormSelecionarBandeira(pagamento);
                        formSelecionarBandeira.ShowDialog();

                        if (formSelecionarBandeira.BandeiraSelecionada != null)
                        {
                            pagamento.Descricao = $"{formSelecionarBandeira.BandeiraSelecionada.Descricao} (x{formSelecionarBandeira.Parcelas})";
                            pagamento.Cartao = formSelecionarBandeira.BandeiraSelecionada;
                            pagamento.Parcelas = formSelecionarBandeira.Parcelas;
                            formSelecionarBandeira.Dispose();
                        }
                        else
                        {
                            formSelecionarBandeira.Dispose();
                            return false;
                        }
                    }
                    else if (controlaCheque)
                    {
                        // Cheques already listed are passed in together with the value and the
                        // sale's client.
                        var cheques = PagamentosSelecionados?.Where(n => n.Cheque != null).Select(n => n.Cheque).ToList();
                        var formCadastroChequeVenda = new FormCadastroChequeVenda(valorPago, _VendaCompleta?.ClienteSelecionado, cheques);
                        formCadastroChequeVenda.ShowDialog();

                        // A cheque counts only if the dialog both returns one and reports
                        // Confirmado.
                        if (formCadastroChequeVenda.Cheque != null && formCadastroChequeVenda.Confirmado)
                        {
                            pagamento.Descricao = $"Cheque Nº{formCadastroChequeVenda.Cheque.Numero}";
                            pagamento.Cheque = formCadastroChequeVenda.Cheque;
                            formCadastroChequeVenda.Dispose();

                        }
                        else
                        {
                            formCadastroChequeVenda.Dispose();
                            return false;
                        }
                    }
                    // Controlled card and cheque payments always get a new row, so several rows of
                    // the same form can coexist.
                    PagamentosSelecionados.Add(pagamento);
                    sucesso = true;
                }
                # endregion

                GerarGrid();
                return sucesso;

            }
            catch (System.Exception e)
            {
                LogPdv.Instance.Error(e);
                return false;
            }
        }

        /// <summary>
        /// Binds the payments list to the grid, or shows the empty-list label, then sets up the
        /// Descricao and Valor columns, the delete button and the totals. It runs after every
        /// change, so the column setup is repeated each time.
        /// </summary>
        private void GerarGrid()
        {
            try
            {
                // An empty list hides the grid but leaves its previous DataSource in place.
                if (PagamentosSelecionados.Count > 0)
                {
                    gridPagamentos.Visible = true;
                    labelNnehumaForma.Visible = false;
                    gridPagamentos.DataSource = PagamentosSelecionados;
                }
                else
                {
                    gridPagamentos.Visible = false;
                    labelNnehumaForma.Visible = true;
                }

                var fonteGrid = new System.Drawing.Font("Segoe WP", 15F);
                gridViewPagamentos.BloquearEdicao();
                gridViewPagamentos.OcultarColunas();
                gridViewPagamentos.Columns["Descricao"].VisibleIndex = 1;
                gridViewPagamentos.Columns["Valor"].VisibleIndex = 2;
                gridViewPagamentos.Columns["Descricao"].Caption = "Descrição";
                gridViewPagamentos.Columns["Valor"].Caption = "Valor";
                gridViewPagamentos.Columns["Valor"].DisplayFormat.FormatType = FormatType.Numeric;
                gridViewPagamentos.Columns["Valor"].DisplayFormat.FormatString = "N2";
                gridViewPagamentos.Columns["Descricao"].AppearanceCell.Font = fonteGrid;
                gridViewPagamentos.Columns["Valor"].AppearanceCell.Font = fonteGrid;
                // Repository items are cleared before the delete button is added again on each
                // rebuild.
                gridPagamentos.RepositoryItems.Clear();
                gridPagamentos.AddButton(gridViewPagamentos, RemoverFormaDePagamento_click, DevExpress.XtraEditors.Controls.ButtonPredefines.Delete);
                gridViewPagamentos.RefreshData();

                // Keeps what is left and the change in step with the rows just bound.
                ValorRestanteTroco();
            }
            catch (System.Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        private void RemoverFormaDePagamento_click(object sender, EventArgs e)
        {
            RemoverFormaDePagamento();
        }

        /// <summary>
        /// Removes the focused row, if there is one, then rebuilds the grid and the totals.
        /// </summary>
        private void RemoverFormaDePagamento()
        {
            try
            {
                var linhaRemover = (FinanceiroPagamentoCompleto)gridViewPagamentos.GetFocusedRow();
                if (linhaRemover != null)
                {
                    // Voucher rows are also removed from the sale's voucher list, and the owner is
                    // notified through evento. All other rows are removed from the payment list only.
                    if (!string.IsNullOrEmpty(linhaRemover.IdVendasValePresente))
                    {
                        PagamentosSelecionados.Remove(linhaRemover);
                        _VendaCompleta.ListaValePresente.RemoveAll(n => n.IdVendasValePresente.Equals(linhaRemover.IdVendasValePresente));
                        evento?.Invoke(null, null);
                    }
                    else
                    {
                        PagamentosSelecionados.Remove(linhaRemover);
                    }
                    GerarGrid();
                }
            }
            catch (System.Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        private void buttonValePresente_Click(object sender, EventArgs e)
        {
            AdicionarValePresente();
        }

        /// <summary>
        /// Puts each product's discount back from the snapshot by nIten, using 0 for an item not
        /// found there. It then recomputes the movement's totals over products that are not
        /// cancelled, rounded to two places. Example: price 10, quantity 3 and discount 5 give
        /// gross 30, discount 5 and net 25.
        /// </summary>
        private void RestaurarDesconto()
        {
            try
            {
                foreach (var item in _VendaCompleta.ListaProdutoSelecionados)
                {
                    if (_descontoOriginal != null)
                        item.ValorDesconto = _descontoOriginal?.FirstOrDefault(n => n.nIten.Equals(item.nIten))?.ValorDesconto ?? 0;
                }

                if (_VendaCompleta?.financeiroMovimento != null)
                {
                    _VendaCompleta.financeiroMovimento.TotalLiquido = Valor.Arredondar(_VendaCompleta.ListaProdutoSelecionados.Where(n => !n.Cancelado).Sum(b => (b.ProdutoPreco.PrecoVenda * b.Quantidade) - b.ValorDesconto), 2);
                    _VendaCompleta.financeiroMovimento.TotalBruto = Valor.Arredondar(_VendaCompleta.ListaProdutoSelecionados.Where(n => !n.Cancelado).Sum(b => b.ProdutoPreco.PrecoVenda * b.Quantidade), 2);
                    _VendaCompleta.financeiroMovimento.TotalDesconto = Valor.Arredondar(_VendaCompleta.ListaProdutoSelecionados.Where(n => !n.Cancelado).Sum(b => b.ValorDesconto), 2);
                }
            }
            catch (System.Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Any close without confirmation, whether by Sair, Escape or the window's close box,
        /// restores the discounts.
        /// </summary>
        private void FormFinalizarVenda_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!VendaConfirmada)
            {
                RestaurarDesconto();

            }
        }

        /// <summary>
        /// Delete on the grid removes the focused payment, the same as its delete button.
        /// </summary>
        private void gridViewPagamentos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                RemoverFormaDePagamento();
        }

        private void buttonDividirConta_Click(object sender, EventArgs e)
        {
            DividirConta();
        }

        /// <summary>
        /// Opens the split dialog with the sale and the last split count. Payments and totals are
        /// reset only when the returned share differs from the current one; choosing the same share
        /// changes nothing.
        /// </summary>
        private void DividirConta()
        {
            try
            {
                var formDividirVenda = new FormDividirVenda(_VendaCompleta, _divisaoAtual);
                formDividirVenda.ShowDialog();
                if (formDividirVenda.DivisaoSelecionada != _divisaoSelecionada)
                {
                    _divisaoSelecionada = formDividirVenda.DivisaoSelecionada;
                    _valorRestante = formDividirVenda.DivisaoSelecionada;
                    // Every payment row is dropped, voucher rows included, while the sale's
                    // voucher list is left as it is.
                    PagamentosSelecionados.Clear();
                    _divisaoAtual = formDividirVenda.QtdDivisao;
                    labelAviso.Text = $"Dividido por {formDividirVenda.QtdDivisao} \n {_divisaoSelecionada:N2} por pessoa";
                    labelAviso.Visible = true;
                    GerarGrid();
                    formDividirVenda.Dispose();
                    // Runs after the new share is set, so the value box and the remaining amount
                    // follow the share.
                    CarregarTotais();
                }
            }
            catch (System.Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }
    }
}
