/*
 * Lets the user pick or confirm a pre-sale number with an optional observation and, when a sale is
 * passed in, reprice that sale's items by a percent surcharge, a percent discount or a target
 * total. The three numeric boxes feed AplicarAcrescimoNaVenda, AplicarDescontoNaVenda and
 * CalcularTotais, which change the sale's item objects in place and then refresh the labels
 * through CarregarTotaisForm. Surcharge and discount never coexist: applying one zeroes the
 * other's box and restores its item values first. The fields holding the last applied percentages
 * and last payable total stop the ValueChanged handlers from redoing work when their own refresh
 * writes back the same value. Closing without confirmation rolls both adjustments back on the
 * sale.
 */
using DFe.Classes;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Venda;
using OBTETIX.Telas.Properties;
using OBTETIX.Telas.Util;
using OBTETIX.Util.Extendidos;
using OBTETIX.Util.Extendidos.ModelNoDB;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.PreVenda
{
    public partial class FormPreVenda : Form
    {
        #region Prop Global
        /// <summary>
        /// Payable total recorded after the last applied change. CalcularTotais returns early when
        /// the target box equals it, so the write-back in CarregarTotaisForm does not reprice
        /// again.
        /// </summary>
        private decimal _ultimoValorPagar { get; set; }
        /// <summary>
        /// True means an existing pre-sale is being opened: pricing controls are hidden and the
        /// number must already exist. False means a new number is being assigned, and an already
        /// open one is rejected.
        /// </summary>
        private readonly bool _abrirPrevenda;
        /// <summary>
        /// Sale whose item list is adjusted in place by every apply and restore call. The restore
        /// helpers tolerate null, but CarregarTotaisForm dereferences it, and that exception is
        /// caught and logged.
        /// </summary>
        private OBTETIX.Model.ModelNoBD.VendaCompleta _vendaCompleta;
        /// <summary>
        /// Net total of the selected items rounded to 2 places, shown in the net label and copied
        /// into the target-total box.
        /// </summary>
        private decimal _valorAtual = 0;
        private decimal _valorBruto = 0;
        /// <summary>
        /// Percentage last applied to the items. The apply methods compare the box with it to skip
        /// unchanged values, and it is reset to 0 whenever the other adjustment replaces it.
        /// </summary>
        private decimal _perUltimoAcrescimoAplicado { get; set; }
        private decimal _perUltimoDescontoAplicado { get; set; }
        #endregion

        #region Properties
        /// <summary>
        /// Filled only on the typed-number path, when no pre-sale object was supplied.
        /// </summary>
        public long NumeroPreVenda { get; set; }
        public string Descricao { get; set; }
        /// <summary>
        /// When supplied, the number box is locked and confirming only updates its observation.
        /// Otherwise it holds the GetAberto lookup result, and is cleared again when that result is
        /// rejected.
        /// </summary>
        public VendasPreVenda VendasPreVenda { get; set; }
        
        /// <summary>
        /// Set as soon as SelecionarPreVenda gets past the denied-discount check, before the number
        /// is validated. FormClosing rolls back adjustments only while it is false.
        /// </summary>
        public bool IsConfirmado { get; private set; }
        /// <summary>
        /// Cleared on every discount change; while it is true SelecionarPreVenda returns without
        /// doing anything.
        /// </summary>
        public bool IsDescontoNegado { get; private set; }

        #endregion

        #region Construtores

        /// <summary>
        /// Both arguments are optional. With no sale, totals cannot be loaded. With a pre-sale
        /// object, the form works like the single-argument constructor but also keeps the sale.
        /// </summary>
        public FormPreVenda(bool abrirPrevenda = false, OBTETIX.Model.ModelNoBD.VendaCompleta vendaCompleta = null, VendasPreVenda vendasPreVenda = null)
        {
            InitializeComponent();
            _abrirPrevenda = abrirPrevenda;
            _vendaCompleta = vendaCompleta;
           
                // A given pre-sale locks the number and hides the search button, so
                // SelecionarPreVenda takes the branch that only stores the edited observation.
                if (vendasPreVenda != null)
                {

                    VendasPreVenda = vendasPreVenda;
                    textBoxNumeroPreVenda.Value = VendasPreVenda.Numero;
                    textBoxNumeroPreVenda.Enabled = false;
                    textBoxDescricao.Text = VendasPreVenda.Descricao;
                    buttonPesquisarPreVenda.Visible = false;

                }

            

            if (_vendaCompleta != null)
            {
                // Snapshots every non-cancelled item before this form changes anything, including
                // price, quantity, discount and surcharge. Total is price times quantity minus
                // Desconto, e.g. 10.00 × 3 − 2.00 = 28.00. ValeTroca is true whenever the item has
                // one attached.
                _vendaCompleta.DescontoOriginal = vendaCompleta?.ListaProdutoSelecionados?.Where(n => !n.Cancelado)?.Select(n => new ProdutoVenda()
                {
                    nIten = n.nIten,
                    ValorDesconto = n.ValorDesconto,
                    Descricao = n.Produto.Descricao,
                    Acrescimo = n.Acrescimo,
                    ValorAcrescimo = n.ValorAcrescimo,
                    idProduto = n.Produto.IdProduto,
                    PrecoVenda = n.ProdutoPreco.PrecoVenda,
                    Quantidade = n.Quantidade,
                    ValeTroca = n?.ValeTroca != null,
                    Total = (n.ProdutoPreco.PrecoVenda * n.Quantidade) - (n.Desconto)
                })?.ToList();
            }



            // Opening mode keeps only the number, search and action buttons, and shrinks the
            // window to 511×196 to fit them.
            if (_abrirPrevenda)
            {
                labelTotal.Visible = false;
                labelAcrescimo.Visible = false;
                labelDesconto.Visible = false;

                textBoxDescricao.Visible = false;
                labelDescricao.Visible = false;
                labelInfoObs.Visible = false;

                numericUpDownDesconto.Visible = false;
                numericUpDownAcrescimo.Visible = false;
                numericUpDownValorTotal.Visible = false;

                groupBoxTotalBruto.Visible = false;
                groupBoxTotalDesconto.Visible = false;
                groupBoxAcrescimo.Visible = false;
                groupBoxTotalLíquido.Visible = false;

                this.Size = new Size(511, 196);
            }

            // The items are locked when both a discount and a surcharge are already saved on
            // persisted items. Percentage or target changes here would reset one of them. This
            // is skipped when there is no sale.
            if (_vendaCompleta?.VendasItens?.Any(x => !string.IsNullOrEmpty(x.idVendasItens)) == true)
            {
                // Both sums skip cancelled items; with no item list, the null-conditional chain
                // falls back to 0.
                var descontoAplicadoItens = _vendaCompleta?.ListaProdutoSelecionados?.Where(x => !x.Cancelado)?.Sum(x => x.ValorDesconto) ?? 0;
                var acrescimoAplicadoItens = _vendaCompleta?.ListaProdutoSelecionados?.Where(x => !x.Cancelado)?.Sum(x => x.ValorAcrescimo) ?? 0;

                // Only when both sums are positive are the three inputs disabled; a sale with just
                // one kind of adjustment stays editable.
                if ((descontoAplicadoItens > 0 && acrescimoAplicadoItens > 0))
                {
                    numericUpDownAcrescimo.Enabled = false;
                    numericUpDownDesconto.Enabled = false;
                    numericUpDownValorTotal.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Sets only the pre-sale, leaving the sale null. The load-time totals call then fails and
        /// is logged, and the labels keep their R$0,00 text.
        /// </summary>
        public FormPreVenda(VendasPreVenda vendasPreVenda)
        {
            InitializeComponent();

            VendasPreVenda = vendasPreVenda;
            textBoxNumeroPreVenda.Value = VendasPreVenda.Numero;
            textBoxNumeroPreVenda.Enabled = false;
            textBoxDescricao.Text = VendasPreVenda.Descricao;
            buttonPesquisarPreVenda.Visible = false;
        }
        #endregion

        #region Eventos

        /// <summary>
        /// Setting the target box inside CarregarTotaisForm fires CalcularTotais whenever the value
        /// actually changes.
        /// </summary>
        private void FormPreVenda_Load(object sender, EventArgs e)
        {
            textBoxNumeroPreVenda.Focus();
            CarregarTotaisForm();
        }

        private void numericUpDownAcrescimo_ValueChanged(object sender, EventArgs e)
        {
            try
            {

                // Value 0 and reaplicando false mean a plain percentage change: the limit is
                // checked and no leftover amount is spread.
                AplicarAcrescimoNaVenda(false, 0, false);

            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        private void numericUpDownDesconto_ValueChanged(object sender, EventArgs e)
        {

            // Empty text is put back to "0" so the box does not stay blank after the user clears
            // it.
            if (string.IsNullOrEmpty(numericUpDownDesconto.Text))
            {
                numericUpDownDesconto.Text = "0";
            }
            IsDescontoNegado = false;
            // ajustandoValor false: percentages typed directly are not balanced cent by cent
            // toward the target total.
            AplicarDescontoNaVenda(false, false);
        }

        private void numericUpDownValorTotal_ValueChanged(object sender, EventArgs e)
        {

            try
            {

                CalcularTotais();
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        private void numericUpDownAcrescimo_Enter(object sender, EventArgs e)
        {
            // Selects the first 15 characters so typing replaces the whole value instead of
            // appending to it.
            numericUpDownAcrescimo.Select(0, 15);
        }

        private void numericUpDownDesconto_Enter(object sender, EventArgs e)
        {
            numericUpDownDesconto.Select(0, 15);
        }

        private void numericUpDownValorTotal_Enter(object sender, EventArgs e)
        {
            numericUpDownValorTotal.Select(0, 15);
        }

        private void numericUpDownAcrescimo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter walks the chain surcharge → discount → target → observation, skipping disabled
            // boxes; here nothing happens if the discount box is disabled.
            if (e.KeyCode.Equals(Keys.Return) && numericUpDownDesconto.Enabled)
            {
                numericUpDownDesconto.Focus();
            }
        }

        private void numericUpDownDesconto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (numericUpDownValorTotal.Enabled)
                {
                    numericUpDownValorTotal.Focus();
                }
                else
                {
                    textBoxDescricao.Focus();
                }
            }
        }

        private void numericUpDownValorTotal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                textBoxDescricao.Focus();
            }
        }

        private void BtnConfirmar_Click(object sender, EventArgs e)
        {
            SelecionarPreVenda();
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonPesquisarPreVenda_Click(object sender, EventArgs e)
        {
            // This guard covers clicks only; F2 in FormPreVenda_KeyDown calls ConsultarPreVenda
            // directly, even when the button is hidden.
            if (!buttonPesquisarPreVenda.Visible || !buttonPesquisarPreVenda.Enabled) return;
            ConsultarPreVenda();
        }

        private void textBoxNumeroPreVenda_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SelecionarPreVenda();
            }
        }

        private void textBoxNumeroPreVenda_Enter(object sender, EventArgs e)
        {
            textBoxNumeroPreVenda.Select(0, 15);
        }

        private void FormPreVenda_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form before the focused control handles
            // them.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            if (e.KeyCode == Keys.F5)
            {
                SelecionarPreVenda();
            }
            if (e.KeyCode == Keys.F2)
            {
                ConsultarPreVenda();
            }
        }

        private void FormPreVenda_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling or exiting before a confirmation puts the sale's item discounts and
            // surcharges back through the sale's own restore methods.
            if (!IsConfirmado)
            {
                RestaurarDesconto();
                RestaurarAcrescimo();
            }
        }
        #endregion

        #region Metodos


        /// <summary>
        /// Validates the chosen number against the open pre-sales of the selected company and
        /// closes on success. Close then skips the rollback, because IsConfirmado is already true.
        /// </summary>
        private void SelecionarPreVenda()
        {
            try
            {
                if (IsDescontoNegado)
                {
                    return;
                }
                IsConfirmado = true;

                if (VendasPreVenda == null)
                {
                    if (textBoxNumeroPreVenda.Value > 0)
                    {
                        NumeroPreVenda = Convert.ToInt64(textBoxNumeroPreVenda.Value);
                        Descricao = textBoxDescricao.Text.Trim();
                        VendasPreVenda = new VendasPreVenda().GetAberto(NumeroPreVenda, ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
                        // A new pre-sale cannot reuse a number that is still open. The object is
                        // cleared so the next attempt searches again instead of taking the object
                        // branch below.
                        if (VendasPreVenda != null && !_abrirPrevenda)
                        {
                            MessageBoxPDV.Show("Pré-Venda já utilizada", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 10,
                                    "Sim", "Não", "Cancelar");
                            textBoxNumeroPreVenda.Focus();
                            textBoxNumeroPreVenda.Select(0, 15);

                            VendasPreVenda = null;
                            return;
                        }

                        // Opening mode needs a match; the box is re-focused and selected so the
                        // user can retype.
                        if (VendasPreVenda == null && _abrirPrevenda)
                        {
                            MessageBoxPDV.Show("Pré-Venda não encontrada!", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 10,
                                   "Sim", "Não", "Cancelar");
                            textBoxNumeroPreVenda.Focus();
                            textBoxNumeroPreVenda.Select(0, 15);
                            return;
                        }
                        // Reached with a match in opening mode, or with no match in new mode,
                        // where NumeroPreVenda and Descricao carry the new values.
                        Close();
                    }
                    else
                    {
                        // Zero is the box minimum and counts as "no number entered".
                        OBTETIX.ErroProvider.ErroProvider.Exibir(LabelNumeroPreVenda, "Digite o número da Pré-Venda!", true, ErrorIconAlignment.MiddleRight);
                    }
                }
                else
                {
                    // An existing pre-sale keeps its number; only the trimmed observation is
                    // copied back before closing.
                    VendasPreVenda.Descricao  = textBoxDescricao.Text.Trim();
                    Close();
                }
            }
            catch (Exception er)
            {
                LogPdv.Instance.Error(er);

            }
        }

        private void ConsultarPreVenda()
        {
            try
            {

                // A configuration flag picks the table search or the pre-sale search. Both
                // branches follow the same pattern: when the dialog does not report
                // AlterarVisualizacao and returns a selection, its number goes into the box and is
                // confirmed at once.
                if (ConfiguracaoSistema._configuracoes.PreVendaTipoMesa)
                {
                    var formConsultaMesa = new FormConsultaMesa(false);
                    formConsultaMesa.ShowDialog();


                    if (!formConsultaMesa.AlterarVisualizacao)
                    {

                        if (formConsultaMesa.PreVendaSelecionada == null)
                        {
                            return;
                        }
                        textBoxNumeroPreVenda.Value = formConsultaMesa.PreVendaSelecionada.Numero;
                        SelecionarPreVenda();
                        formConsultaMesa.Dispose();
                    }
                    else
                    {
                        formConsultaMesa.Dispose();
                    }
                }
                else
                {
                    var formPesquisarPreVenda = new FormConsultaPreVenda(false);
                    formPesquisarPreVenda.ShowDialog();


                    if (!formPesquisarPreVenda.AlterarVisualizacao)
                    {

                        if (formPesquisarPreVenda.PreVendaSelecionada == null)
                        {
                            return;
                        }
                        textBoxNumeroPreVenda.Value = formPesquisarPreVenda.PreVendaSelecionada.Numero;
                        SelecionarPreVenda();
                        formPesquisarPreVenda.Dispose();
                    }
                    else
                    {
                        formPesquisarPreVenda.Dispose();
                    }
                }

            }
            catch (Exception er)
            {
                LogPdv.Instance.Error(er);
            }
        }

        /// <summary>
        /// Reads the gross, net, discount and surcharge totals from the item list. Writing the net
        /// total into the target box can re-enter CalcularTotais, which stops early when it matches
        /// _ultimoValorPagar.
        /// </summary>
        private void CarregarTotaisForm()
        {
            try
            {
                _valorBruto = Valor.Arredondar(_vendaCompleta.ListaProdutoSelecionados.TotalBruto(), 2);
                labelTotalBruto.Text = _valorBruto.ToString("C");

                _valorAtual = Valor.Arredondar(_vendaCompleta.ListaProdutoSelecionados.TotalLiquido(), 2);
                labelTotalLiquido.Text = _valorAtual.ToString("C");

                numericUpDownValorTotal.Value = _valorAtual;

                labelTotalDesconto.Text = _vendaCompleta.ListaProdutoSelecionados.TotalDesconto().ToString("C");
                labelTotalAcrescimo.Text = _vendaCompleta.ListaProdutoSelecionados.TotalAcrescimo().ToString("C");
            }
            catch (Exception er)
            {
                LogPdv.Instance.Error(er);
            }
        }

        /// <summary>
        /// Replaces any surcharge with a percent discount on eligible items. Access checks gate it:
        /// a positive percentage needs the final-discount function, and exceeding the sale's
        /// maximum needs a second one. With ajustandoValor, the result is then nudged cent by cent
        /// until the net total meets the target box.
        /// </summary>
        private void AplicarDescontoNaVenda(bool ajustandoValor, bool focoCombo = true)
        {
            try
            {

                var valor = numericUpDownDesconto.Value;
                // Caps at 99.99% so no item's discount can reach its whole base.
                if (valor > 99.99M)
                {
                    valor = 99.99M;
                }
                if (valor != _perUltimoDescontoAplicado)
                {

                    // The handler is detached while zeroing so the surcharge method is not
                    // re-entered; the item surcharge is then restored by hand.
                    numericUpDownAcrescimo.ValueChanged -= numericUpDownAcrescimo_ValueChanged;
                    numericUpDownAcrescimo.Value = 0;
                    numericUpDownAcrescimo.ValueChanged += numericUpDownAcrescimo_ValueChanged;
                    _perUltimoAcrescimoAplicado = 0;
                    RestaurarAcrescimo();

                    bool descontoMaximoFinalExcedido = _vendaCompleta.ValidarDescontoMaxFinal(valor);

                    bool acessoDescontoFinal = valor > 0 && ValidarAcesso.ValidarFuncao("VENDA-DESCONTO-FINAL", string.Format("{0}%", valor));

                    if (acessoDescontoFinal || valor == 0)
                    {
                        if (descontoMaximoFinalExcedido && valor > 0
                            && !ValidarAcesso.ValidarFuncao("VENDA-DESCONTO-MAXIMO-FINAL", string.Format("{0}%", valor)))
                        {
                            // Writing the old value back fires the discount handler again. That
                            // call sees no change from _perUltimoDescontoAplicado and only
                            // refreshes the totals.
                            numericUpDownDesconto.Value = _perUltimoDescontoAplicado;
                            return;
                        }

                        bool AplicarPromocao = true;

                        // Promotional items get the discount only if a further function check
                        // passes; otherwise every loop below skips them.
                        if (_vendaCompleta.ListaProdutoSelecionados.Any(n => !n.Cancelado && n.PromocaoVenda != null))
                        {

                            var chamadas = _vendaCompleta.ListaProdutoSelecionados.Select(n => n.ChamadaProduto).ToArray();
                            if (valor > 0 && !ValidarAcesso.ValidarFuncao("VENDA-DESC-PROMOCAO-FINAL", string.Format("{0} - {1}%", string.Join(",", chamadas), valor)))
                            {
                                AplicarPromocao = false;
                            }
                        }

                        // Distance between the current net total and the target box. If it reaches
                        // the gross of the eligible items, no discount over them could meet the
                        // target, so the request is refused.
                        decimal totalPagarTelaAtual = _vendaCompleta.TotalLiquido() - Valor.Arredondar(numericUpDownValorTotal.Value, 2);
                        var totalBruto =
                            _vendaCompleta.ListaProdutoSelecionados.Where(n => !n.Cancelado && (AplicarPromocao || n.PromocaoVenda == null)).Sum(n => n.TotalBrutoProduto);
                        if (totalPagarTelaAtual >= totalBruto)
                        {

                            MessageBoxPDV.Atencao("O valor total de desconto excede o valor total dos itens que podem receber desconto!");
                            _perUltimoAcrescimoAplicado = 0;
                            numericUpDownDesconto.Value = 0;
                            return;
                        }
                        // The sale's previous discount is restored first so the new percentage is
                        // not stacked on top of it.
                        RestaurarDesconto();
                        //Aplica novamente o desconto dos itens
                        foreach (
                            var vendasItemSelecionado in
                            _vendaCompleta.ListaProdutoSelecionados.Where(n => !n.Cancelado && (AplicarPromocao || n.PromocaoVenda == null)))
                        {
                            decimal valorParaCalculo = vendasItemSelecionado.TotalProduto - vendasItemSelecionado.ValorFrete;
                            // Base excludes freight, e.g. TotalProduto 55.00 with freight 5.00 and
                            // 10% gives round(50.00 / 100 × 10, 2) = 5.00 added to ValorDesconto.
                            var descontoGerado = Valor.Arredondar((valorParaCalculo / 100) * valor, 2);
                            vendasItemSelecionado.ValorDesconto += descontoGerado;
                            // An item discounted to its full base is pulled back by one cent so it
                            // keeps a positive value.
                            if (vendasItemSelecionado.ValorDesconto == valorParaCalculo)
                            {
                                vendasItemSelecionado.ValorDesconto -= 0.01M;
                            }
                        }

                        // Residual between the new net total and the target, rounded to cents; the
                        // loop below works on this local copy instead of recomputing it.
                        totalPagarTelaAtual = Valor.Arredondar(_vendaCompleta.TotalLiquido() - numericUpDownValorTotal.Value, 2);

                        //Caso valor desconto voltou replica mais desconto int nos itens
                        if (ajustandoValor)
                        {
                            if (totalPagarTelaAtual != 0)
                            {
                                // Each pass gives one cent to each eligible item, largest
                                // TotalProduto first. A positive residual adds discount and a
                                // negative one removes it, e.g. a residual of 0.02 adds 0.01 to
                                // the two largest items. A pass that changes no item ends the
                                // loop.
                                while (totalPagarTelaAtual != 0)
                                {
                                    bool sairWhile = true;
                                    foreach (
                                        var vendasItemSelecionado in
                                        _vendaCompleta.ListaProdutoSelecionados.Where(n => !n.Cancelado).OrderByDescending(n => n.TotalProduto))
                                    {
                                        if (totalPagarTelaAtual == 0)
                                        {
                                            break;
                                        }
                                        if (vendasItemSelecionado.PromocaoVenda != null && !AplicarPromocao) continue;
                                        if (vendasItemSelecionado.TotalProduto <= 0.01M) continue;
                                        if (totalPagarTelaAtual > 0)
                                        {
                                            vendasItemSelecionado.ValorDesconto += 0.01M;
                                            totalPagarTelaAtual -= 0.01M;
                                            sairWhile = false;
                                        }
                                        else
                                        {
                                            vendasItemSelecionado.ValorDesconto -= 0.01M;
                                            totalPagarTelaAtual += 0.01M;
                                            sairWhile = false;
                                        }
                                    }
                                    if (sairWhile)
                                    {
                                        break;
                                    }
                                }
                            }
                        }

                        if (_vendaCompleta?.financeiroMovimento != null)
                        {
                            _vendaCompleta.financeiroMovimento.TotalLiquido = _vendaCompleta.TotalLiquido();
                            _vendaCompleta.financeiroMovimento.TotalBruto = _vendaCompleta.TotalBruto();
                            _vendaCompleta.financeiroMovimento.TotalDesconto = _vendaCompleta.TotalDesconto();
                            // A discount that takes the net total to zero or below is undone. The
                            // early return leaves the recorded percentage untouched.
                            if (_vendaCompleta.financeiroMovimento.TotalLiquido <= 0)
                            {

                                MessageBoxPDV.Atencao("O desconto não pode zerar o valor da venda!");
                                RestaurarDesconto();
                                return;
                            }
                        }

                        // These two values let the totals write-back and later identical changes
                        // be recognized as already applied.
                        _ultimoValorPagar = _vendaCompleta.TotalLiquido();
                        _perUltimoDescontoAplicado = valor;
                    }
                    // Covers the denied case: a positive percentage without the final-discount
                    // function goes back to the last applied one.
                    if (!acessoDescontoFinal)
                    {
                        if (numericUpDownDesconto.Value > 0)
                        {
                            numericUpDownDesconto.Value = _perUltimoDescontoAplicado;
                        }
                    }
                }

                // Runs on every path that does not return early, so the labels always follow the
                // current item values.
                CarregarTotaisForm();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
           
        }

        /// <summary>
        /// Replaces any discount with a percent surcharge on all non-cancelled items. A positive
        /// valor is the exact amount that CalcularTotais wants added, and rounding leftovers go to
        /// one item. reaplicando marks the internal retry that restores the previous percentage.
        /// </summary>
        private void AplicarAcrescimoNaVenda(bool focoCombo = true, decimal valor = 0, bool reaplicando = false)
        {
            try
            {
                var valorporAcrescimo = numericUpDownAcrescimo.Value;

                if (valorporAcrescimo != _perUltimoAcrescimoAplicado)
                {
                    // A null configured maximum counts as 0, so any positive surcharge then needs
                    // the maximum-final function.
                    if (valorporAcrescimo > (ConfiguracaoSistema.ConfiguracaoGeralSistema.AcrescimoMaximoFinalVenda ?? 0) && !reaplicando)
                    {
                        var usuarioLogado = ValidarAcesso.ValidarFuncao("VENDA-ACRESCIMO-MAXIMO-FINAL", string.Format("{0}%", valorporAcrescimo));
                        if (!usuarioLogado)
                        {
                            // Writing the old value back re-enters through the handler and is
                            // skipped as unchanged. Zeroing the last percentage afterwards makes
                            // the reaplicando call rebuild the previous surcharge on the items,
                            // and that call skips this check, so it cannot recurse again.
                            numericUpDownAcrescimo.Value = _perUltimoAcrescimoAplicado;
                            _perUltimoAcrescimoAplicado = 0;
                            AplicarAcrescimoNaVenda(true, 0, true);
                            return;
                        }
                    }

                    // Detached while zeroing so the discount method is not triggered; the item
                    // discount and surcharge are both restored before reapplying.
                    numericUpDownDesconto.ValueChanged -= numericUpDownDesconto_ValueChanged;
                    numericUpDownDesconto.Value = 0;
                    numericUpDownDesconto.ValueChanged += numericUpDownDesconto_ValueChanged;
                    _perUltimoDescontoAplicado = 0;
                    RestaurarDesconto();
                    RestaurarAcrescimo();

                    //volta o desconto
                    //Aplica novamente o acrescimo dos itens 
                    decimal percAcrescimoBackup = 0;
                    foreach (
                        var vendasItemSelecionado in
                        _vendaCompleta.ListaProdutoSelecionados.Where(n => !n.Cancelado))
                    {
                        // Percentage of each item's TotalProduto rounded to cents; the running sum
                        // is kept to compare with the requested amount.
                        var acrescimoGerado = Valor.Arredondar((vendasItemSelecionado.TotalProduto / 100.0M) * valorporAcrescimo, 2);
                        percAcrescimoBackup += acrescimoGerado;
                        vendasItemSelecionado.ValorAcrescimo += acrescimoGerado;

                    }
                    if (valor > 0)
                    {
                        // Leftover goes to the first non-cancelled item, e.g. items of 40.00 and
                        // 60.00 at 2.5% receive 1.00 and 1.50; a requested 2.53 adds 0.03 more to
                        // the first.
                        var diferenca = valor - percAcrescimoBackup;
                        if (diferenca != 0)
                        {
                            var itemApplyAcrescimo = _vendaCompleta.ListaProdutoSelecionados.Where(n => !n.Cancelado).FirstOrDefault();
                            itemApplyAcrescimo.ValorAcrescimo += diferenca;
                        }
                    }

                    if (_vendaCompleta?.financeiroMovimento != null)
                    {
                        _vendaCompleta.financeiroMovimento.TotalLiquido = _vendaCompleta.TotalLiquido();
                        _vendaCompleta.financeiroMovimento.TotalBruto = _vendaCompleta.TotalBruto();
                        _vendaCompleta.financeiroMovimento.TotalDesconto = _vendaCompleta.TotalDesconto();
                        _vendaCompleta.financeiroMovimento.TotalAcrescimo = _vendaCompleta.TotalAcrescimo();

                        // A surcharge that leaves the net total at zero or below is rolled back
                        // without recording the percentage.
                        if (_vendaCompleta.financeiroMovimento.TotalLiquido <= 0)
                        {
                            MessageBoxPDV.Atencao("O acréscimo não pode zerar o valor da venda!");
                            RestaurarAcrescimo();
                            return;
                        }
                    }



                    _perUltimoAcrescimoAplicado = valorporAcrescimo;
                    _ultimoValorPagar = _vendaCompleta.TotalLiquido();

                }
                CarregarTotaisForm();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }

        }

        private void RestaurarDesconto()
        {
           // Null-conditional, so both helpers do nothing when no sale was given.
           _vendaCompleta?.RestaurarDesconto();
        }

        private void RestaurarAcrescimo()
        {
            _vendaCompleta?.RestaurarAcrescimo();
        }

        /// <summary>
        /// Turns a typed target total into a surcharge or discount. Both boxes are cleared silently
        /// and the sale restored, then the percentage is derived from the clean net total. Both
        /// branches require a positive net total, so a zero-value sale is never repriced.
        /// </summary>
        private void CalcularTotais()
        {
            if (string.IsNullOrEmpty(numericUpDownValorTotal.Text))
            {
                numericUpDownValorTotal.Text = "0";
            }

            // Stops re-entry when the value was written by CarregarTotaisForm after an apply.
            if (_ultimoValorPagar == numericUpDownValorTotal.Value)
                return;

            numericUpDownAcrescimo.ValueChanged -= numericUpDownAcrescimo_ValueChanged;
            numericUpDownDesconto.ValueChanged -= numericUpDownDesconto_ValueChanged;
            numericUpDownAcrescimo.Value = 0;
            numericUpDownDesconto.Value = 0;
            numericUpDownAcrescimo.ValueChanged += numericUpDownAcrescimo_ValueChanged;
            numericUpDownDesconto.ValueChanged += numericUpDownDesconto_ValueChanged;
            _perUltimoDescontoAplicado = 0;
            _perUltimoAcrescimoAplicado = 0;

            RestaurarAcrescimo();
            RestaurarDesconto();

            var totalPagar = _vendaCompleta.TotalLiquido();

            // Compared against the truncated net total, so a target equal to it leaves the items
            // restored and unadjusted.
            if (numericUpDownValorTotal.Value != totalPagar.Truncar())
            {
                if (totalPagar > 0 && numericUpDownValorTotal.Value > totalPagar)
                {
                    //Faz o acréscimo
                    var diferenca = numericUpDownValorTotal.Value.Truncar() - _vendaCompleta.TotalLiquido();//acréscimo
                    var acrescimoDigitado = (diferenca / totalPagar * 100).Truncar();//percentual acréscimo
                    numericUpDownAcrescimo.ValueChanged -= numericUpDownAcrescimo_ValueChanged;
                    numericUpDownAcrescimo.Value = acrescimoDigitado;
                    numericUpDownAcrescimo.ValueChanged += numericUpDownAcrescimo_ValueChanged;
                    AplicarAcrescimoNaVenda(true, diferenca, false);
                }

                if (totalPagar > 0 && numericUpDownValorTotal.Value < totalPagar)
                {
                    //Faz o desconto
                    var descontoDigitado = (((_vendaCompleta.TotalLiquido() - numericUpDownValorTotal.Value.Truncar()) / totalPagar) * 100).Truncar();//percentual de desconto
                    if (descontoDigitado >= 100)
                    {
                        descontoDigitado = 99.99M;
                    }
                    numericUpDownDesconto.ValueChanged -= numericUpDownDesconto_ValueChanged;
                    numericUpDownDesconto.Value = descontoDigitado;
                    numericUpDownDesconto.ValueChanged += numericUpDownDesconto_ValueChanged;
                    AplicarDescontoNaVenda(true);
                }
            }
            // Recording the target before the refresh lets the write-back in CarregarTotaisForm
            // hit the early return when the values match.
            _ultimoValorPagar = numericUpDownValorTotal.Value;
            CarregarTotaisForm();
        }


        #endregion
    }
}
