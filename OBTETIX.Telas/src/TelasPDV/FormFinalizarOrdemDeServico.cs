/*
 * Settles a service order: the operator picks payment methods and amounts, may apply a percentage
 * discount or surcharge or type a target amount, and then confirms. The list of chosen payments is
 * the central state. Every add or remove goes through GerarGrid, which binds that list to the grid
 * and calls ValorRestanteTroco to work out the amount still owed or the change due and to lock or
 * unlock the inputs. Discount and surcharge edit the ServicoCompleto items in place and recompute
 * its FinanceiroMovimentoServico totals. A snapshot taken in the constructor lets the restore
 * methods undo those edits, and FormClosing restores them unless the sale was confirmed.
 * Confirmation copies the payments into the order, consumes deposit balances, sets the
 * store-credit flags for the caller and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Classes.Informacoes.Pagamento;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Model.Cheques;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.FinanceiroNoDB;
using OBTETIX.Model.ModelNoBD.ServicoNoDB;
using OBTETIX.Model.OrdemDeServicoModel;
using OBTETIX.PicPay;
using OBTETIX.PicPay.Model;
using OBTETIX.SharedModel.SharedCheque;
using OBTETIX.Telas.TelasCheque;
using OBTETIX.Telas.TelasPicPay;
using OBTETIX.Telas.Util;
using OBTETIX.Util.Extendidos;
using static NFe.Classes.Informacoes.Identificacao.Tipos.IndicadorPagamento;
using static NFe.Classes.Informacoes.Pagamento.FormaPagamento;

namespace OBTETIX.Telas.TelasPDV
{
    public partial class FormFinalizarOrdemDeServico : Form
    {
        //Lista de formas de pagamentos disponíveis do banco de dados
        private List<FrmPagamento> _listaFormaPagamento;
        /// <summary>
        /// Payments recorded so far, in the order they were added. The same instance becomes the
        /// grid's DataSource, so the grid shows changes made here after RefreshData. Its sum is
        /// compared against FinanceiroMovimentoServico.TotalLiquido to decide between remaining
        /// balance and change.
        /// </summary>
        private List<FinanceiroPagamentoCompleto> _pagamentosSelecionados = new List<FinanceiroPagamentoCompleto>();

        //Valor restante a ser pago
        private decimal _valorRestante;

        //Guarda o valor do último aplicado
        private decimal _ultimoDescontoAplicado;
        /// <summary>
        /// Surcharge percentage last applied successfully. AplicarAcrescimoNaVenda uses it to skip
        /// reapplying an unchanged value and to put the control back when the user declines to
        /// clear payments.
        /// </summary>
        private decimal _ultimoAcrescimoAplicado;

        //Fonte padrão usada no formulário e no grid
        private Font fontPadrao = new Font("Segoe WP", 15);

        //Usado para não restaurar descontos e acréscimos ao fechar após a confirmação
        private bool _vendaConfirmada;

        //Auxiliar para informar que foi gerada vendas em crediário
        public bool _crediario;

        //Auxiliar que guarda o valor pago em crediário
        public decimal _valorCrediario;

        /// <summary>
        /// The order being finalized. The form writes discounts, surcharges, totals, payments and
        /// deposit usage straight into this object, so the caller sees every change once the dialog
        /// closes.
        /// </summary>
        public ServicoCompleto _servicoCompleto { get; set; }

        //Forma de pagamento selecionada
        public FrmPagamento _FrmPagamento { get; set; }

        /// <summary>
        /// Raised with null sender and args whenever the order changes outside the payment list:
        /// after a customer is selected, after payments are cleared by a discount or surcharge
        /// change, and after a deposit is handled on removal.
        /// </summary>
        public EventHandler evento { get; set; }

        private List<FormaPagamentoSelecionada> _listaFormPagamentoSelecionada { get; set; }

        /// <summary>
        /// Per-item snapshot of discount, surcharge percentage, surcharge value and value, taken
        /// before any edit. RestaurarDesconto and RestaurarAcrescimo find entries by idProduto,
        /// which holds IdProdutoServico. Quantity is fixed at one.
        /// </summary>
        private List<ProdutoVenda> _descontoOriginal { get; set; }

        public FormFinalizarOrdemDeServico(ServicoCompleto servicoCompleto)
        {
            InitializeComponent();

            _servicoCompleto = servicoCompleto;
            _FrmPagamento = new FrmPagamento();
            // The form title shows the order number. Both the form and the ServicoCompleto must be
            // non-null here.
            labelFinalizarServicos.Text = $"Ordem de Serviço Nº{servicoCompleto.OrdemDeServico.Numero}";

            textBoxValorPago.Enabled = true;
            numericUpDownValorPagar.Enabled = true;
            numericUpDownDesconto.Enabled = true;
            numericUpDownAcrescimo.Enabled = true;

            // Null discounts and surcharges are stored as zero, so a later restore writes zero
            // rather than null back to the item.
            _descontoOriginal = _servicoCompleto.Servicos.Select(n => new ProdutoVenda
            {
                ValorDesconto = n.ValorDesconto ?? decimal.Zero,
                Acrescimo = n.PercentualAcrescimo ?? decimal.Zero,
                ValorAcrescimo = n.ValorAcrescimo ?? decimal.Zero,
                idProduto = n.IdProdutoServico,
                PrecoVenda = n.PrecoVenda,
                Quantidade = decimal.One,
                ValeTroca = false,
                Total = n.Valor
            }).ToList();

            // A missing configuration counts as a zero maximum. The discount field then stays
            // disabled, which overrides the enable a few lines above.
            decimal descontoMaximo = ConfiguracaoSistema.ConfiguracaoGeralSistema?.DescontoMaximoFinal ?? decimal.Zero;
            numericUpDownDesconto.Enabled = descontoMaximo > decimal.Zero;
        }

        /// <summary>
        /// Fills the payment combo, shows the totals and, when the order carries a deposit, adds
        /// that deposit as an already recorded payment line.
        /// </summary>
        private void FormFinalizarVenda_Load(object sender, System.EventArgs e)
        {
            try
            {
                //Pega do banco as formas de pagamento disponíveis e coloca em uma lista
                _listaFormaPagamento = new FrmPagamento().Get(null, true);

                //Se a lista for nula retorna
                if (_listaFormaPagamento == null)
                    return;

                //Adiciona a lista no comboBox
                comboBoxFPagamento.DataSource = _listaFormaPagamento.Where(a => !a.Inativo).ToList();
                // Only active methods reach the combo. The deposit method created below is
                // inactive, so it can appear only as a line added by code and never as a choice.
                comboBoxFPagamento.ValueMember = nameof(FrmPagamento.DescricaoFormaPagamento);

                //Metodo que carrega os totais na tela e calcula o que falta a pagar
                CarregarTotais();

                // A deposit already paid on the order goes in as the first payment, so the
                // operator only collects the difference.
                decimal sinal = _servicoCompleto.Sinal;
                if (sinal > decimal.Zero)
                {
                    // The deposit method is looked up by its fixed description and created on
                    // first use. It is marked non-editable and inactive, and it is not totalled in
                    // the cash register.
                    FrmPagamento pagamentoSinalOs = new FrmPagamento().GetDescricao("PAGAMENTO SINAL O.S.");
                    if (pagamentoSinalOs == null)
                    {
                        pagamentoSinalOs = new FrmPagamento
                        {
                            DescricaoFormaPagamento = "PAGAMENTO SINAL O.S.",
                            Editavel = false,
                            Inativo = true,
                            FormaPagamentoNFe = $"{fpOutro}",
                            IndicadorPagamento = $"{ipOutras}",
                            TotalizarCaixa = false
                        };
                        // Post runs before the record's idFormaPagamento is copied into the
                        // payment line below.
                        pagamentoSinalOs.Post();
                    }


                    // TotalServicoLiquido is computed after CarregarTotais has run, so it reflects
                    // the current discount and surcharge.
                    decimal totalServico = _servicoCompleto.TotalServicoLiquido();

                    decimal valorAbatido = default;
                    // The deposit used is capped at the net total. A deposit of 150 on a 100 order
                    // applies 100 with no change. A deposit of 80 applies 80 and leaves 20 to pay.
                    if (totalServico >= sinal)
                    {
                        valorAbatido = sinal;
                    }
                    else
                    {
                        valorAbatido = totalServico;
                    }



                    // Change is always zero because the amount was capped above.
                    FinanceiroPagamentoCompleto financeiroPagamentoCompleto = new FinanceiroPagamentoCompleto
                    {
                        Descricao = pagamentoSinalOs.DescricaoFormaPagamento,
                        PagamentoNfe = pagamentoSinalOs.FormaPagamentoNFe,
                        idFinanceiroPagamento = null,
                        idFinanceiroMovimento = null,
                        idFormaPagamento = pagamentoSinalOs.idFormaPagamento,
                        Valor = valorAbatido,
                        Troco = decimal.Zero
                    };

                    _pagamentosSelecionados.Add(financeiroPagamentoCompleto);

                    // GerarGrid shows the line and calls ValorRestanteTroco, which overrides the
                    // remaining value CarregarTotais set before the deposit existed.
                    GerarGrid();
                }
            }
            catch (Exception ex)
            {
                // On failure the error is logged and the form stays open with whatever had loaded
                // up to that point.
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Refreshes the labels from the order's current totals and then lets ValorRestanteTroco
        /// decide the remaining amount and the input state. focoCombo is false when called from a
        /// Validating handler, so focus is not pulled back to the combo.
        /// </summary>
        private void CarregarTotais(bool focoCombo = true)
        {
            try
            {
                // This value is replaced at the end of ValorRestanteTroco by the remaining amount.
                // The amount-to-pay field keeps the full net total.
                textBoxValorPago.Value = _servicoCompleto.TotalServicoLiquido().Truncar();
                numericUpDownValorPagar.Value = _servicoCompleto.TotalServicoLiquido().Truncar();
                labelTotalBruto.Text = _servicoCompleto.TotalServicoBruto().Truncar().ToString("C");
                labelTotalLiquido.Text = _servicoCompleto.TotalServicoLiquido().Truncar().ToString("C");
                labelValorDesconto.Text = _servicoCompleto.TotalServicoDesconto().Truncar().ToString("C");
                labelTotalAcrescimo.Text = _servicoCompleto.TotalServicoAcrescimo().Truncar().ToString("C");
                // The change label starts at zero. ValorRestanteTroco rewrites it only when the
                // payments exceed the total.
                labelTroco.Text = 0m.ToString("C");
                ValorRestanteTroco(focoCombo);

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Enter moves to the amount-to-pay field when a method is selected and that field is
        /// enabled. The field is enabled only while no payments exist. Otherwise Enter jumps
        /// straight to the paid-amount field.
        /// </summary>
        private void comboBoxFPagamento_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (comboBoxFPagamento.SelectedItem != null && numericUpDownValorPagar.Enabled)
                {
                    numericUpDownValorPagar.Enabled = true;
                    numericUpDownValorPagar.Focus();
                    numericUpDownValorPagar.Select(0, 15);
                }
                else
                {
                    textBoxValorPago.Focus();
                    textBoxValorPago.Select(0, 15);
                }
            }
        }

        /// <summary>
        /// Focus goes to the Incluir button so that the next Enter triggers the inclusion.
        /// </summary>
        private void textBoxValorPago_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                buttonAddFormaPagamento.Focus();
            }
        }

        /// <summary>
        /// Reads the paid-amount text with dots replaced by commas and falls back to zero if
        /// parsing fails. It stores the value as ValorPago and shows the change against
        /// TotalLiquido. Paying 120 on a 100 total shows R$20,00.
        /// </summary>
        private void textBoxValorPago_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (!decimal.TryParse(textBoxValorPago.Text.Trim().Replace(".", ","), out var valorDouble))
                    valorDouble = 0;

                decimal valor = valorDouble.Truncar();
                _servicoCompleto.FinanceiroMovimentoServico.ValorPago = valor;

                if (valor > 0)
                {
                    labelTroco.Text = (valor - _servicoCompleto.FinanceiroMovimentoServico.TotalLiquido).Truncar()
                        .ToString("C");
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Confirma as parcelas, total do troco e a formula de pagamento da venda
        /// </summary>
        private void ConfirmarVenda()
        {
            // Shortcut for single-payment sales. When the paid field already covers the total and
            // nothing is recorded, the selected method is included with that amount and
            // confirmation runs again. The second pass skips this block because the list is no
            // longer empty.
            if (textBoxValorPago.Value >= _servicoCompleto.FinanceiroMovimentoServico.TotalLiquido)
            {
                if (_pagamentosSelecionados?.Count == 0)
                {

                    if (IncluirFormaPagamento())
                    {
                        ConfirmarVenda();
                        return;
                    }
                }
            }


            // A positive _valorRestante means the recorded payments fall short of the total. The
            // warning is shown and the paid-amount text is selected for retyping.
            if (_valorRestante > 0)
            {
                MessageBoxPDV.Show("Valor pago menor que total de serviços", "Finalizar venda",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxValorPago.Select(0, textBoxValorPago.Value.ToString("N").Length);
                return;
            }
            else if (!(_pagamentosSelecionados?.Count > 0))
            {
                return;
            }

            // A second check on the raw sum, independent of _valorRestante.
            if (_pagamentosSelecionados.Sum(n => n.Valor) < _servicoCompleto.FinanceiroMovimentoServico.TotalLiquido)
            {

                MessageBoxPDV.Atencao("O valor pago não pode ser menor que o valor dos serviços!");
                return;
            }


            // ValorPago is the full sum paid, including any change. The list itself is handed to
            // the order, not a copy.
            _servicoCompleto.FinanceiroMovimentoServico.ValorPago = _pagamentosSelecionados.Sum(n => n.Valor);
            _servicoCompleto.FinanceiroPagamentoServicoCompleto = _pagamentosSelecionados;
            // Set before Close so that FormClosing neither blocks on TEF or PicPay lines nor
            // restores the discount and surcharge.
            _vendaConfirmada = true;

            _crediario = false;
            // The caller reads _crediario and _valorCrediario. Only the first store-credit line's
            // value is taken. Non-card lines of the same method are merged on inclusion, so
            // normally there is one such line.
            if (_pagamentosSelecionados.Any(n => n.PagamentoNfe.Equals("fpCreditoLoja")))
            {
                _crediario = true;
                _valorCrediario = _pagamentosSelecionados.FirstOrDefault(n => n.PagamentoNfe.Equals("fpCreditoLoja")).Valor;
            }

            // The deposit amount used is consumed from the order's non-reversed deposits in list
            // order. With 100 to consume and remaining balances of 60 and 70, the first becomes 60
            // used with 0 left. The second gets 40 used with 30 left, and the loop stops.
            if (_pagamentosSelecionados.Any(n => n.Descricao.Equals("PAGAMENTO SINAL O.S.")))
            {
                decimal valorSinal = _pagamentosSelecionados.Where(n => n.Descricao.Equals("PAGAMENTO SINAL O.S.")).Sum(n => n.Valor);

                foreach (OrdemDeServicoSinal item in _servicoCompleto.Sinais.Where(n => !n.Estornado))
                {
                    if (item.ValorRestante >= valorSinal)
                    {
                        item.ValorUsado += valorSinal;
                        item.ValorRestante -= valorSinal;
                        valorSinal = decimal.Zero;
                    }
                    else
                    {
                        item.ValorUsado += item.ValorRestante;
                        valorSinal -= item.ValorRestante;
                        item.ValorRestante = decimal.Zero;
                    }

                    if (valorSinal == decimal.Zero)
                    {
                        break;
                    }
                }
            }

            //-----------------FECHAR TELA --------------------
            Close();
        }

        private void BtnSalvar_Click(object sender, EventArgs e)
        {
            ConfirmarVenda();
        }

        /// <summary>
        /// Metodo que cancela a confirmação da venda
        /// </summary>
        private void CancelarConfirmacaoVenda()
        {
            // Payments are discarded before Close. FormClosing can still cancel the close when TEF
            // or PicPay lines exist.
            _servicoCompleto.FinanceiroPagamentoServico = new List<FinanceiroPagamento>();
            Close();
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            CancelarConfirmacaoVenda();
        }

        /// <summary>
        /// KeyPreview is on, so F5 and Escape reach this handler from any focused control. Handled
        /// and SuppressKeyPress stop the key from also acting on that control.
        /// </summary>
        private void FormFinalizarVenda_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                //Confirmar venda
                ConfirmarVenda();
                return;
            }

            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                //Sair sem confirmar a venda
                CancelarConfirmacaoVenda();
            }
        }

        /// <summary>
        /// Selecting 15 characters covers the longest text the field can hold, such as
        /// 999999999,00. Typing then replaces the whole value.
        /// </summary>
        private void textBoxValorPago_Enter(object sender, EventArgs e)
        {
            textBoxValorPago.Select(0, 15);
        }

        /// <summary>
        /// Runs on every selection change, including when the DataSource is bound, so _crediario
        /// follows the current choice. ConfirmarVenda recomputes it from the recorded lines.
        /// </summary>
        private void comboBoxFPagamento_SelectedIndexChanged(object sender, EventArgs e)
        {
            var formaPagamento = (FrmPagamento)comboBoxFPagamento.SelectedItem;
            _crediario = formaPagamento.FormaPagamentoNFe.Equals("fpCreditoLoja");
        }

        /// <summary>
        /// Concluir o valor restante ou troco
        /// 1- faço a soma de todo o valor pago em formas de pagamento - troco
        /// 2- Verifico se o valor é maior que 0, se for, coloco o valor em labelTroco pois terá Troco e zero tudo que informa
        /// ao usuario que pode finalizar a venda senão
        /// 3- Verifico se o valor é diferente de 0, se for, eu coloco em forma positva e libero a inclusão
        /// de outras formas de pagamento.
        /// 4- se o valor for 0 então não houve troco
        /// E no final sempre apresento os valores na tela para o usuario saber se existe troco ou valor restante
        /// </summary>
        private void ValorRestanteTroco(bool focoCombo = true)
        {
            // Remaining = sum of payments − TotalLiquido. A positive result is change, a negative
            // one is an amount still owed, and zero means fully paid.
            try
            {
                //Somo todo o valor das formas de pagamento e desconto o valor a ser pago.
                var valorRestante = _pagamentosSelecionados.Sum(n => n.Valor) -
                                    _servicoCompleto.FinanceiroMovimentoServico.TotalLiquido;

                // Overpaid. With a total of 100 and payments of 120, the change is 20, nothing
                // remains, and inclusion plus all amount and percentage fields are locked.
                if (valorRestante > 0)
                {

                    labelTroco.Text = valorRestante.ToString("C");
                    textBoxValorPago.Value = 0;

                    _valorRestante = 0;
                    ButtonConfirmar.Focus();
                    Estilo.Estilo.BtnDesativado(buttonAddFormaPagamento);
                    textBoxValorPago.Enabled = false;
                    numericUpDownValorPagar.Enabled = false;
                    numericUpDownDesconto.Enabled = false;
                    numericUpDownAcrescimo.Enabled = false;

                    // Change is written onto the payment line here only when exactly one line
                    // exists. With several lines, each line keeps the change computed when it was
                    // included.
                    if (_pagamentosSelecionados?.Count == 1)
                    {
                        _pagamentosSelecionados[0].Troco = valorRestante;
                        // A gift-voucher line receives its change as a new voucher, and the
                        // warning tells the operator so.
                        if (!string.IsNullOrEmpty(_pagamentosSelecionados[0].IdVendasValePresente))
                        {
                            labelAviso.Text = "Será gerado um troco em vale presente no valor de " + valorRestante.ToString("C");
                            labelAviso.Visible = true;
                        }
                        else
                        {
                            labelAviso.Visible = false;
                        }
                    }
                }
                else
                {

                    labelTroco.Text = "R$0,00";

                    // Underpaid. With payments of 30 on a total of 100, _valorRestante becomes 70.
                    if (valorRestante < 0)
                    {

                        //Caso o valorRestante seja menor que 0
                        //inverte o sinal para ficar positivo
                        _valorRestante = valorRestante * -1;

                        if (focoCombo)
                        {
                            comboBoxFPagamento.Focus();
                        }

                        //Permitir adicionar mais valores em outras formas de pagamento
                        Estilo.Estilo.BtnSelecionar(buttonAddFormaPagamento);

                        // Discount, surcharge and target-amount fields open again only when the
                        // list is empty. Otherwise changing them would invalidate the recorded
                        // lines. The paid field always stays open while something is owed.
                        bool descInativos = false;

                        if (_pagamentosSelecionados.Count <= 0)
                        {
                            //Se não tem nenhum pagamento então deixar livre os campos
                            //de descontos e acréscimo
                            descInativos = true;
                        }
                        textBoxValorPago.Enabled = true;
                        numericUpDownValorPagar.Enabled = descInativos;
                        numericUpDownDesconto.Enabled = descInativos;
                        numericUpDownAcrescimo.Enabled = descInativos;
                        labelAviso.Visible = false;
                    }
                    else
                    {
                        //Se o resultado for 0 então limpa tudo que for label sinalizando
                        //para casos de usuario que retirou o valor que faltava e tem que ter
                        //um update na tela para descobrir
                        _valorRestante = 0;
                        ButtonConfirmar.Focus();
                        Estilo.Estilo.BtnDesativado(buttonAddFormaPagamento);
                        textBoxValorPago.Enabled = false;
                        numericUpDownValorPagar.Enabled = false;
                        numericUpDownDesconto.Enabled = false;
                        numericUpDownAcrescimo.Enabled = false;
                    }
                }

                // The remaining amount is prefilled into the paid field, so pressing Incluir
                // without typing pays off the rest.
                labelValorRestante.Text = _valorRestante.ToString("C");
                textBoxValorPago.Value = _valorRestante;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonAddFormaPagamento_Click(object sender, System.EventArgs e)
        {
            IncluirFormaPagamento();
        }

        /// <summary>
        /// Inclui a forma de pagamento selecionada com o valor informado
        /// na lista de pagamentos da ordem de serviço
        /// </summary>
        private bool IncluirFormaPagamento()
        {
            // Returns true when a line is added or merged. It also returns true when the amount is
            // zero, in which case nothing happens. It returns false when any check, dialog or
            // device step is refused.
            try
            {
                //Variavel para cancelar o evento caso algo de errado
                bool ok = true;

                //Verificar se o valor foi informado
                if (textBoxValorPago.Value > 0)
                {
                    // The selected method is also kept in _FrmPagamento for the rest of this call.
                    _FrmPagamento = (FrmPagamento)comboBoxFPagamento.SelectedItem;

                    decimal valor = textBoxValorPago.Value;

                    //Verificar se a forma de pagamento para o troco está correta
                    if (!_FrmPagamento.FormaPagamentoNFe.Equals(fpDinheiro.ToString()) &&
                        !_FrmPagamento.FormaPagamentoNFe.Equals(fpCheque.ToString()) && _valorRestante < valor)
                    {
                        MessageBoxPDV.Atencao("O troco só pode ser gerado em DINHEIRO ou CHEQUE!");
                        //Seta o valor para ser pago novamente
                        textBoxValorPago.Value = _valorRestante;
                        textBoxValorPago.Focus();
                        textBoxValorPago.Select(0, 15);
                        return false;
                    }

                    // Change is the excess over the remaining amount. With 50 remaining, cash of
                    // 80 gives 30 change. Cash of 40 gives zero change and leaves 10 to pay.
                    decimal troco = _valorRestante - valor;

                    //Inverte o sinal caso seja negativo
                    if (troco < 0)
                    {
                        troco = troco * -1;
                    }
                    else
                    {
                        troco = 0;
                    }


                    // Card-brand capture applies only to credit and debit cards when the
                    // configuration enables it.
                    bool cartao = ConfiguracaoSistema.ConfiguracaoGeralSistema.ControlarBandeiraCartao == true &&
                                  (_FrmPagamento.FormaPagamentoNFe.Equals(fpCartaoCredito.ToString()) ||
                                   _FrmPagamento.FormaPagamentoNFe.Equals(fpCartaoDebito.ToString()));

                    bool cheque = ConfiguracaoSistema.ConfiguracaoGeralSistema.ControlarCheque == true &&
                                  _FrmPagamento.FormaPagamentoNFe.Equals(fpCheque.ToString());

                    // TEF also requires the current terminal to be enabled, not just the general
                    // configuration.
                    bool tef =
                        ConfiguracaoSistema.ConfiguracaoGeralSistema?.Tef_Trabalhar == true &&
                        ConfiguracaoSistema.Terminal?.Tef_Habilitado == true &&
                        (_FrmPagamento.FormaPagamentoNFe.Equals(fpCartaoCredito.ToString()) ||
                         _FrmPagamento.FormaPagamentoNFe.Equals(fpCartaoDebito.ToString()));

                    //------------------------------CREDITO EM LOJA
                    if (_FrmPagamento.FormaPagamentoNFe.Equals(fpCreditoLoja.ToString()))
                    {
                        // Store credit needs a customer. If the order has none, the operator is
                        // asked to pick one, and the owner is notified so it can show the choice.
                        if (_servicoCompleto?.ClienteSelecionado?.Pessoa == null)
                        {
                            if (!ControleServico.SelecionarCliente(_servicoCompleto, false))
                            {
                                return false;
                            }

                            evento?.Invoke(null, null);
                        }

                        // Credit already recorded in this method is added, so the limit check
                        // covers the cumulative amount. With 40 already on credit and 60 new, 100
                        // is validated.
                        var valorCredito = _pagamentosSelecionados?
                            .FirstOrDefault(n => n.idFormaPagamento
                                .Equals(_FrmPagamento.idFormaPagamento))?.Valor ?? 0;

                        // The order's credit-sale entries are emptied before every validation.
                        _servicoCompleto?.VendasCrediario?.Clear();

                        if (!ControleServico.ValidarDadosCrediario(_servicoCompleto, valor + valorCredito))
                        {
                            return false;
                        }
                    }

                    //Somar valor caso a forma de pagamento já tenha sido incluída
                    if (!cartao && _pagamentosSelecionados.Any(n => n.idFormaPagamento
                                .Equals(_FrmPagamento.idFormaPagamento) && string.IsNullOrEmpty(n.IdVendasValePresente)))
                    {
                        //Pego o valor da lista e faço a soma
                        _pagamentosSelecionados.FirstOrDefault(n => n.idFormaPagamento
                            .Equals(_FrmPagamento.idFormaPagamento)).Valor += valor;
                        _pagamentosSelecionados.FirstOrDefault(n => n.idFormaPagamento
                            .Equals(_FrmPagamento.idFormaPagamento)).Troco += troco;
                        ok = true;
                    }
                    else
                    {
                        // The new line has no database ids yet. They stay null until the order is
                        // saved elsewhere.
                        FinanceiroPagamentoCompleto financeiroPagamentoCompleto =
                            new FinanceiroPagamentoCompleto
                            {
                                Descricao = _FrmPagamento.DescricaoFormaPagamento,
                                PagamentoNfe = _FrmPagamento.FormaPagamentoNFe,
                                idFinanceiroPagamento = null,
                                idFinanceiroMovimento = null,
                                idFormaPagamento = _FrmPagamento.idFormaPagamento,
                                Valor = valor,
                                Troco = troco
                            };

                        // TefUtil.ValidarCartao may return a different object or null. Null aborts
                        // without adding anything.
                        if (tef || cartao)
                        {
                            //Verificar se foi cadastrado corretamente os dados do cartão
                            financeiroPagamentoCompleto =
                                TefUtil.ValidarCartao(financeiroPagamentoCompleto, tef, cartao);

                            if (financeiroPagamentoCompleto == null)
                            {
                                return false;
                            }
                        }
                        else if (cheque)
                        {
                            //Método que faz o tratamento para abrir tela de cheque
                            List<Cheque> _chequesAdicionados = _pagamentosSelecionados?
                                .Where(n => n.Cheque != null).Select(n => n.Cheque).ToList();

                            FormCadastroChequeVenda formDados =
                                new FormCadastroChequeVenda(valor, _servicoCompleto?.ClienteSelecionado,
                                    _chequesAdicionados);
                            formDados.ShowDialog();
                            if (formDados.Cheque != null && formDados.Confirmado)
                            {
                                // The line's description becomes the cheque number. Merging goes
                                // by method id, so later cheques still merge into this line.
                                financeiroPagamentoCompleto.Descricao = $"Cheque Nº{formDados.Cheque.Numero}";
                                financeiroPagamentoCompleto.Cheque = formDados.Cheque;
                                formDados.Dispose();
                            }
                            else
                            {
                                formDados.Dispose();
                                return false;
                            }
                        }
                        else if (_FrmPagamento.idFormaPagamento ==
                                 ConfiguracaoSistema.ConfiguracaoGeralSistema?.PicPayFormaPagamento)
                        {
                            FormPagamentoPicPay formPagamentoPicPay = new FormPagamentoPicPay(
                                financeiroPagamentoCompleto.Valor,
                                _servicoCompleto.ClienteSelecionado);
                            // A null VendaPicPay after the modal dialog means the charge was not
                            // completed, so nothing is added.
                            formPagamentoPicPay.ShowDialog();
                            if (formPagamentoPicPay.VendaPicPay != null)
                            {
                                financeiroPagamentoCompleto.PicPay = formPagamentoPicPay.VendaPicPay;
                            }
                            else
                            {
                                formPagamentoPicPay.Dispose();
                                return false;
                            }

                            formPagamentoPicPay.Dispose();
                        }

                        _pagamentosSelecionados.Add(financeiroPagamentoCompleto);
                        ok = true;
                    }

                    // Rebinding the grid also recomputes the remaining amount and the input locks.
                    GerarGrid();
                }

                return ok;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Binds the payment list to the grid, or shows the empty-state label in its place,
        /// configures the columns, and then always recomputes the remaining amount.
        /// </summary>
        private void GerarGrid(bool focoCombo = true)
        {
            try
            {
                if (_pagamentosSelecionados?.Count > 0)
                {
                    gridPagamentos.Visible = true;
                    labelNnehumaForma.Visible = false;
                    //Adiciona a lista no gridControl
                    gridPagamentos.DataSource = _pagamentosSelecionados;
                }
                else
                {
                    gridPagamentos.Visible = false;
                    labelNnehumaForma.Visible = true;
                }

                //Método para desenhar as colunas e edita-las
                if (gridPagamentos.DataSource != null &&
                    gridViewPagamentos?.Columns?.Count > 1)
                {
                    // All columns except description and value are hidden, and cell editing is
                    // blocked, so amounts change only through inclusion and removal.
                    gridViewPagamentos.BloquearEdicao();
                    gridViewPagamentos.OcultarColunas();
                    gridViewPagamentos.Columns["Descricao"].VisibleIndex = 1;
                    gridViewPagamentos.Columns["Valor"].VisibleIndex = 2;

                    gridViewPagamentos.Columns["Descricao"].Caption = "Descrição";
                    gridViewPagamentos.Columns["Valor"].Caption = "Valor";

                    gridViewPagamentos.Columns["Valor"].DisplayFormat.FormatType = FormatType.Numeric;
                    gridViewPagamentos.Columns["Valor"].DisplayFormat.FormatString = "N2";

                    gridViewPagamentos.Columns["Valor"].AppearanceCell.Font = fontPadrao;
                    gridViewPagamentos.Columns["Descricao"].AppearanceCell.Font = fontPadrao;

                    // Repository items are cleared before the delete button is added again, so
                    // repeated calls do not stack buttons.
                    gridPagamentos.RepositoryItems.Clear();

                    // The button column calls RemoverFormaDePagamento_click, which removes the
                    // grid's focused row.
                    gridViewPagamentos.AddButton(RemoverFormaDePagamento_click,
                        ButtonPredefines.Delete, null, 30);
                }

                // The DataSource is the same list instance, so RefreshData is what makes additions
                // and removals visible.
                gridViewPagamentos.RefreshData();
                ValorRestanteTroco(focoCombo);

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void RemoverFormaDePagamento_click(object sender, EventArgs e)
        {
            RemoverFormaDePagamento();
        }

        /// <summary>
        /// Removes the focused payment line only after every external step agrees: TEF reversal,
        /// then deposit handling, then PicPay cancellation. Any refusal returns and leaves the line
        /// in place.
        /// </summary>
        private void RemoverFormaDePagamento()
        {
            try
            {
                FinanceiroPagamentoCompleto itemRemovido =
                    (FinanceiroPagamentoCompleto)gridViewPagamentos.GetFocusedRow();
                if (itemRemovido != null)
                {


                    // TefUtil.Redirecionar is called on every removed line, whatever its type. A
                    // false result keeps the line.
                    if (!TefUtil.Redirecionar(itemRemovido, true))
                    {
                        return;
                    }

                    if (_servicoCompleto != null)
                    {
                        // ControleServico.SangrarSinal is given the order and the line. A false
                        // result keeps the line. On success the owner is notified.
                        if (!ControleServico.SangrarSinal(_servicoCompleto, itemRemovido))
                        {
                            return;
                        }

                        evento?.Invoke(null, null);
                    }

                    if (itemRemovido.PicPay != null)
                    {
                        if (MessageBoxPDV.Pergunta("Deseja realmente cancelar este pagamento PicPay?") !=
                            DialogResult.Yes)
                        {
                            return;
                        }

                        // The wait screen is closed in finally, so it disappears even when the
                        // cancellation call throws. The exception then reaches the outer catch and
                        // is logged.
                        TelaEspera.TelaEspera.Exibir("Aguarde...", "Cancelando transação PicPay...", false);
                        PicPayStatus ret;
                        try
                        {
                            ret =
                                ApiPicPay.Cobranca.Cancelar(itemRemovido.PicPay.ReferenceId,
                                    itemRemovido.PicPay.AuthorizationId);
                        }
                        finally
                        {
                            TelaEspera.TelaEspera.Fechar();
                        }
                        // Only a non-empty cancellationId counts as success. It is stored on the
                        // PicPay record and saved with Put before the line is removed.
                        if (!string.IsNullOrEmpty(ret?.cancellationId))
                        {
                            itemRemovido.PicPay.CancellationId = ret.cancellationId;
                            itemRemovido.PicPay.Put();
                        }
                        else
                        {
                            MessageBoxPDV.Atencao("Falha ao cancelar pagamento!");
                            return;
                        }
                    }

                    //Remove da lista
                    _pagamentosSelecionados.Remove(itemRemovido);
                    // CarregarTotais resets the amount fields, and GerarGrid recomputes the
                    // remaining amount from the shortened list.
                    CarregarTotais();
                    GerarGrid();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Applies the discount percentage to every non-cancelled item as a value on top of its
        /// snapshot discount, then recomputes the order totals. Percentages are capped at 99.99.
        /// </summary>
        private void AplicarDescontoNaVenda(bool focoCombo = true)
        {
            try
            {
                decimal percentual = numericUpDownDesconto.Value;
                if (percentual > 99.99m)
                {
                    percentual = 99.99m;
                }

                // An unchanged percentage, or an operator without the final-discount permission,
                // only refreshes the screen. The third argument is passed as false to
                // ValidarAcesso.ValidarFuncao in both checks.
                if (percentual == _ultimoDescontoAplicado || !ValidarAcesso.ValidarFuncao("VENDA-DESCONTO-FINAL", $"{percentual}%",
                    false))
                {
                    CarregarTotais(focoCombo);
                    GerarGrid(focoCombo);
                    return;
                }


                // Going above the configured maximum needs a second permission. When it is refused
                // the method returns without refreshing.
                if (percentual > ConfiguracaoSistema.ConfiguracaoGeralSistema.DescontoMaximoFinal && !ValidarAcesso.ValidarFuncao("VENDA-DESCONTO-MAXIMO-FINAL",
                    $"{percentual}%",
                    false))
                {

                    return;
                }

                // The confirmation prompt and clearing happen only with two or more lines. A
                // single line, such as just the deposit, is kept.
                if (_pagamentosSelecionados?.Count > 1)
                {

                    //Se ja foi colocado Desconto então as parcelas são removidas
                    //para ele recalcular novamente.
                    if (MessageBoxPDV.Pergunta("Desconto alterado!\nAs formas de pagamento lançadas serão removidas.\nProsseguir?") != DialogResult.Yes)
                    {
                        numericUpDownDesconto.Value = _ultimoDescontoAplicado;
                        return;
                    }


                    _pagamentosSelecionados.Clear();
                    evento?.Invoke(null, null);
                }

                // The snapshot is restored first, so percentages never compound. Applying 10% and
                // then 5% leaves 5%, not 15%.
                RestaurarDesconto();

                foreach (var item in _servicoCompleto.Servicos.Where(n => !n.Cancelado))
                {
                    //Cálculo Percentual Desconto
                    decimal valorBruto = item.PrecoVenda;
                    // The discount comes from PrecoVenda, rounded to 3 decimals. A price of 200 at
                    // 10% adds 20.000 and gives a value of 180.
                    decimal valorDesconto = NFe.Classes.Valor.Arredondar(((valorBruto / 100) * percentual), 3);
                    item.ValorDesconto = item.ValorDesconto + valorDesconto;

                    // A discount equal to the full price is reduced by 0.01, so each item keeps at
                    // least one cent. Zeroing an order goes through ZerarServicos.
                    if (item.ValorDesconto == valorBruto)
                    {
                        item.ValorDesconto -= 0.01m;
                    }

                    item.Valor = item.PrecoVenda - item.ValorDesconto ?? 0;
                }

                // TotalLiquido stored here is what ValorRestanteTroco and ConfirmarVenda compare
                // payments against.
                _servicoCompleto.FinanceiroMovimentoServico.TotalAcrescimo = _servicoCompleto.TotalServicoAcrescimo();
                _servicoCompleto.FinanceiroMovimentoServico.TotalLiquido = _servicoCompleto.TotalServicoLiquido();
                _servicoCompleto.FinanceiroMovimentoServico.TotalBruto = _servicoCompleto.TotalServicoBruto();
                _servicoCompleto.FinanceiroMovimentoServico.TotalDesconto = _servicoCompleto.TotalServicoDesconto();

                // A net total of zero or less is offered as a zeroing of the order. If accepted,
                // the form closes. If refused, the discount snapshot is restored.
                if (_servicoCompleto.FinanceiroMovimentoServico.TotalLiquido <= decimal.Zero)
                {
                    if (ZerarServicos())
                    {
                        Close();
                    }
                    else
                    {
                        RestaurarDesconto();
                    }

                    return;
                }

                // Recorded only after a successful application, so a failed or refused attempt is
                // retried the next time.
                _ultimoDescontoAplicado = percentual;

                CarregarTotais(focoCombo);
                GerarGrid(focoCombo);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Same flow as AplicarDescontoNaVenda, applied to surcharges. There is no permission check
        /// and no maximum percentage.
        /// </summary>
        private void AplicarAcrescimoNaVenda(bool focoCombo = true)
        {
            try
            {

                decimal percentual = numericUpDownAcrescimo.Value;

                if (percentual == _ultimoAcrescimoAplicado)
                {
                    CarregarTotais(focoCombo);
                    GerarGrid(focoCombo);
                    return;
                }

                if (_pagamentosSelecionados?.Count > 1)
                {

                    //Se ja foi colocado Acréscimo então as parcelas são removidas
                    //para ele recalcular novamente.
                    if (MessageBoxPDV.Pergunta("Acréscimo alterado!\nAs formas de pagamento lançadas serão removidas.\nProsseguir?") != DialogResult.Yes)
                    {
                        numericUpDownAcrescimo.Value = _ultimoAcrescimoAplicado;
                        return;
                    }


                    _pagamentosSelecionados.Clear();
                    evento?.Invoke(null, null);
                }

                RestaurarAcrescimo();

                foreach (OrdemDeServicoProdutoServico item in _servicoCompleto.Servicos.Where(n => !n.Cancelado))
                {
                    //Cálculo Percentual acrescimo
                    decimal valorBruto = item.PrecoVenda;
                    // A price of 200 at 5% adds 10.000 to the snapshot surcharge. The value then
                    // becomes 210 minus the item's current discount.
                    decimal valorAcrescimo = NFe.Classes.Valor.Arredondar(((valorBruto / 100) * percentual), 3);
                    item.ValorAcrescimo = item.ValorAcrescimo + valorAcrescimo;
                    // The item value is rebuilt here from the price plus the surcharge, less its
                    // current discount.
                    item.Valor = valorBruto + item.ValorAcrescimo - (item.ValorDesconto ?? 0) ?? 0;
                }

                _servicoCompleto.FinanceiroMovimentoServico.TotalAcrescimo = _servicoCompleto.TotalServicoAcrescimo();
                _servicoCompleto.FinanceiroMovimentoServico.TotalLiquido = _servicoCompleto.TotalServicoLiquido();
                _servicoCompleto.FinanceiroMovimentoServico.TotalBruto = _servicoCompleto.TotalServicoBruto();
                _servicoCompleto.FinanceiroMovimentoServico.TotalDesconto = _servicoCompleto.TotalServicoDesconto();

                // A surcharge cannot bring the net total to zero or below. The surcharge snapshot
                // is restored and the percentage is not recorded.
                if (_servicoCompleto.FinanceiroMovimentoServico.TotalLiquido <= decimal.Zero)
                {
                    MessageBoxPDV.Atencao("O acréscimo não pode zerar o valor da venda!");
                    RestaurarAcrescimo();
                    return;
                }

                _ultimoAcrescimoAplicado = percentual;

                CarregarTotais(focoCombo);
                GerarGrid(focoCombo);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Writes each item's snapshot discount and value back, matched by product id, and
        /// recomputes all four order totals. Cancelled items are restored too.
        /// </summary>
        private void RestaurarDesconto()
        {
            try
            {
                foreach (OrdemDeServicoProdutoServico item in _servicoCompleto.Servicos)
                {
                    ProdutoVenda original =
                        _descontoOriginal.FirstOrDefault(n => n.idProduto.Equals(item.IdProdutoServico));

                    item.ValorDesconto = original.ValorDesconto;
                    item.Valor = original.Total;
                }

                _servicoCompleto.FinanceiroMovimentoServico.TotalLiquido =
                    _servicoCompleto.TotalServicoLiquido().Truncar();
                _servicoCompleto.FinanceiroMovimentoServico.TotalBruto = _servicoCompleto.TotalServicoBruto().Truncar();
                _servicoCompleto.FinanceiroMovimentoServico.TotalDesconto =
                    _servicoCompleto.TotalServicoDesconto().Truncar();
                _servicoCompleto.FinanceiroMovimentoServico.TotalAcrescimo =
                    _servicoCompleto.TotalServicoAcrescimo().Truncar();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Same as RestaurarDesconto, but resets ValorAcrescimo instead of ValorDesconto. Both
        /// methods reset Valor to the snapshot total.
        /// </summary>
        private void RestaurarAcrescimo()
        {
            try
            {
                foreach (OrdemDeServicoProdutoServico item in _servicoCompleto.Servicos)
                {
                    ProdutoVenda original =
                        _descontoOriginal.FirstOrDefault(n => n.idProduto.Equals(item.IdProdutoServico));

                    item.ValorAcrescimo = original.ValorAcrescimo;
                    item.Valor = original.Total;
                }

                _servicoCompleto.FinanceiroMovimentoServico.TotalLiquido =
                    _servicoCompleto.TotalServicoLiquido().Truncar();
                _servicoCompleto.FinanceiroMovimentoServico.TotalBruto = _servicoCompleto.TotalServicoBruto().Truncar();
                _servicoCompleto.FinanceiroMovimentoServico.TotalDesconto =
                    _servicoCompleto.TotalServicoDesconto().Truncar();
                _servicoCompleto.FinanceiroMovimentoServico.TotalAcrescimo =
                    _servicoCompleto.TotalServicoAcrescimo().Truncar();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void numericUpDownDesconto_Enter(object sender, EventArgs e)
        {
            numericUpDownDesconto.Select(0, 15);
        }

        /// <summary>
        /// Ao fechar sem confirmar, impede a saída caso existam pagamentos TEF ou PicPay
        /// e restaura os descontos e acréscimos originais dos serviços
        /// </summary>
        private void FormFinalizarVenda_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Applies only to closing without confirmation. Both checks run, so both warnings can
            // appear. A cancelled close keeps the form open with its payments.
            if (!_vendaConfirmada)
            {
                if (_pagamentosSelecionados.Any(n => n.Tef != null && n.Tef.Sucesso))
                {
                    MessageBoxPDV.Atencao("Existem pagamentos vinculados ao TEF!\nRemova para prosseguir!");
                    e.Cancel = true;
                }

                if (_pagamentosSelecionados.Any(n => n.PicPay != null))
                {
                    MessageBoxPDV.Atencao("Existem pagamentos vinculados ao PicPay!\nRemova para prosseguir!");
                    e.Cancel = true;
                }

                // Leaving without confirmation undoes the discount and surcharge on the order the
                // caller holds.
                if (!e.Cancel)
                {
                    RestaurarDesconto();
                    RestaurarAcrescimo();
                }
            }
        }

        /// <summary>
        /// An empty box is set to "0" before the discount is applied. false keeps focus where the
        /// user is moving instead of pulling it to the combo.
        /// </summary>
        private void numericUpDownDesconto_Validating(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrEmpty(numericUpDownDesconto.Text))
            {
                numericUpDownDesconto.Text = "0";
            }

            AplicarDescontoNaVenda(false);
        }

        /// <summary>
        /// Enter moves through the fields in order: discount, surcharge, method, amount to pay,
        /// paid amount, and then Incluir.
        /// </summary>
        private void numericUpDownDesconto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                numericUpDownAcrescimo.Focus();
                numericUpDownAcrescimo.Select(0, 15);
            }
        }

        /// <summary>
        /// Delete removes the focused payment line, through the same path as the row's delete
        /// button.
        /// </summary>
        private void gridViewPagamentos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                RemoverFormaDePagamento();
            }
        }

        private void numericUpDownDesconto_Click(object sender, EventArgs e)
        {
            numericUpDownDesconto.Select(0, 15);
        }

        private void numericUpDownAcrescimo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                comboBoxFPagamento.Focus();
            }
        }

        private void numericUpDownValorPagar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBoxValorPago.Focus();
            }
        }

        /// <summary>
        /// An empty box is set to "0" before the surcharge is applied, without pulling focus to the
        /// combo.
        /// </summary>
        private void numericUpDownAcrescimo_Validating(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrEmpty(numericUpDownAcrescimo.Text))
            {
                numericUpDownAcrescimo.Text = "0";
            }

            AplicarAcrescimoNaVenda(false);
        }

        /// <summary>
        /// Turns a typed target amount into a surcharge or discount percentage relative to the
        /// original net total. Zero is handled as a request to zero the order.
        /// </summary>
        private void numericUpDownValorPagar_Validated(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(numericUpDownValorPagar.Text))
            {
                numericUpDownValorPagar.Text = "0";
            }

            if (numericUpDownValorPagar.Value == 0)
            {
                if (ZerarServicos())
                {
                    Close();
                }
                else
                {
                    // After a refused zeroing, the net total is put back and the handler runs
                    // again, this time with a nonzero value.
                    numericUpDownValorPagar.Value = _servicoCompleto.TotalServicoLiquido();
                    numericUpDownValorPagar_Validated(null, null);
                }

                return;
            }

            // Both percentages are reset and both snapshots restored, so the percentage is
            // computed from the original net total.
            _ultimoDescontoAplicado = 0;
            numericUpDownAcrescimo.Value = 0;
            numericUpDownDesconto.Value = 0;
            RestaurarAcrescimo();
            RestaurarDesconto();
            decimal valorLiquido = _servicoCompleto.TotalServicoLiquido();

            if (numericUpDownValorPagar.Value != valorLiquido.Truncar())
            {
                // Target above net: with a net of 200 and a target of 230, the difference of 30
                // gives 15%, which is applied as a surcharge.
                if (numericUpDownValorPagar.Value > valorLiquido)
                {
                    //Acrescimo
                    decimal valorEmPorcent = ((numericUpDownValorPagar.Value - valorLiquido).Truncar() / valorLiquido * 100).Truncar();
                    numericUpDownAcrescimo.Value = valorEmPorcent;
                    AplicarAcrescimoNaVenda(true);
                }

                // Target below net: with a net of 200 and a target of 150, the difference of 50
                // gives 25%, which is applied as a discount. AplicarDescontoNaVenda caps it at
                // 99.99.
                if (numericUpDownValorPagar.Value < valorLiquido)
                {
                    //Desconto  
                    decimal valorEmPorcent = ((_servicoCompleto.TotalServicoLiquido() - numericUpDownValorPagar.Value.Truncar()) / valorLiquido * 100).Truncar();
                    if (valorEmPorcent > 100)
                    {
                        valorEmPorcent = 100;
                    }

                    numericUpDownDesconto.Value = valorEmPorcent;
                    AplicarDescontoNaVenda(true);
                }
            }

            // Totals are reloaded after the percentage is applied, and focus moves to the paid
            // field so the next amount can be typed.
            CarregarTotais();
            textBoxValorPago.Focus();
            textBoxValorPago.Select(0, 10);

        }

        /// <summary>
        /// Asks for confirmation and checks the zeroing permission. It then gives every item a
        /// full-price discount, clears its surcharge and saves it with Put. Returns true only in
        /// that case.
        /// </summary>
        private bool ZerarServicos()
        {
            if (MessageBoxPDV.Pergunta("Deseja realmente zerar o valor dos serviços?") == DialogResult.Yes)
            {
                if (ValidarAcesso.ValidarFuncao("ORDEM-SERVICO-ZERAR-SERVICOS",
                    $"OS:{_servicoCompleto.OrdemDeServico.Numero} Serviços:{_servicoCompleto?.Servicos?.Count}",
                    false))
                {
                    const int percentual = 100;
                    foreach (OrdemDeServicoProdutoServico item in _servicoCompleto.Servicos)
                    {
                        // The discount takes the item's full price, so with the surcharge cleared the
                        // value left after the discount is exactly zero.
                        item.ValorDesconto = item.PrecoVenda;
                        item.PercentualDesconto = percentual;
                        item.ValorAcrescimo = 0;
                        item.PercentualAcrescimo = 0;
                        item.Valor = decimal.Zero;
                        item.Put();
                    }

                    return true;
                }
            }
            // Reached on refusal or denied permission. Both percentages and snapshots are reset,
            // and the net total goes back into the target field.
            numericUpDownDesconto.Value = 0;
            numericUpDownAcrescimo.Value = 0;
            RestaurarAcrescimo();
            RestaurarDesconto();
            numericUpDownValorPagar.Value = _servicoCompleto.TotalServicoLiquido();

            return false;
        }

        private void numericUpDownAcrescimo_Enter(object sender, EventArgs e)
        {
            numericUpDownAcrescimo.Select(0, 15);
        }

        /// <summary>
        /// Selecting the text on entry means typing replaces the whole target amount.
        /// </summary>
        private void numericUpDownValorPagar_Enter(object sender, EventArgs e)
        {
            numericUpDownValorPagar.Select(0, 15);
        }
    }
}
