/*
 * Shows a modal dialog that closes out a quote for a VendaCompleta. The user picks a customer, who
 * requested the quote, a validity date and notes, and can adjust the total by a discount
 * percentage, a surcharge percentage or a target total value. Each numeric box's Validating
 * handler runs the math. Discount and surcharge exclude each other, so applying one zeroes and
 * restores the other through ControleVenda before spreading the percentage over the uncancelled
 * items, and a typed target total is turned back into a percentage and sent down the same two
 * paths. Confirming replaces the sale's VendasOrcamento and sets IsVendaConfirmada before closing;
 * closing without confirming restores the items' discounts and surcharges.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Estilo;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Venda;
using OBTETIX.Telas.Cadastros.CadCliente;
using OBTETIX.Telas.Util;
using OBTETIX.Util.Extendidos;
using OBTETIX.Util.Extendidos.ModelNoDB;
using DFe.Classes;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Model;
using OBTETIX.Util;

namespace OBTETIX.Telas.TelasPDV
{
    /// <summary>
    /// Form utilizado para finalizar um orçamento.
    /// </summary>

    public class FormFinalizarOrcamento : Form
    {
        #region Objeto

        /// <summary>
        /// Last customer returned by the search dialog; it is also copied into
        /// _vendaCompleta.ClienteSelecionado, which is what loading, validation and saving read.
        /// </summary>
        private ClienteSelecionado _clienteSelecionado;

        /// <summary>
        /// The sale being finished. Item discounts, surcharges and VendasOrcamento are written
        /// straight onto this object rather than onto a copy.
        /// </summary>
        private VendaCompleta _vendaCompleta;

        /// <summary>
        /// Raised with null sender and null args right after a customer is chosen.
        /// </summary>
        public EventHandler evento;

        #endregion Objeto

        #region Variaveis que guardam o Total da venda

        /// <summary>
        /// Liquid total after the last applied discount or surcharge, or the last processed target
        /// total; CalcularTotais compares the total box to it to tell a real edit from a plain
        /// focus change.
        /// </summary>
        private decimal _ultimoValorPagar { get; set; }

        /// <summary>
        /// Percentage last applied as discount; an equal value in the box skips reapplication, and
        /// a denied permission puts the box back to this value.
        /// </summary>
        private decimal _perUltimoDescontoAplicado { get; set; }

        /// <summary>
        /// Percentage last applied as surcharge, used the same way as the discount value above.
        /// </summary>
        private decimal _perUltimoAcrescimoAplicado { get; set; }

        #endregion Variaveis que guardam o Total da venda

        #region Propriedades e Inicializadores

        /// <summary>
        /// Set to true only by FinalizarOrçamento; FormClosing undoes all adjustments while it is
        /// still false.
        /// </summary>
        public bool IsVendaConfirmada { get; set; }

        /// <summary>
        /// ValidarFormulario refuses to finish while this is true; the discount box's Validating
        /// handler clears it before each attempt.
        /// </summary>
        public bool IsDescontoNegado { get; private set; }

        #endregion Propriedades e Inicializadores

        #region Método Construtor

        /// <summary>
        /// Inicia uma nova instância desta classe de formulário.
        /// </summary>
        /// <param name="venda"> Venda completa a ser finalizada. </param>
        public FormFinalizarOrcamento(VendaCompleta venda)
        {
            // Controls must exist before the code below styles ButtonFinalizar and enables or
            // disables the numeric boxes.
            InitializeComponent();

            try
            {
                _vendaCompleta = venda;
                Estilo.Estilo.BtnSalvar(ButtonFinalizar);

                // Snapshot of every uncancelled item's price, quantity, discount and surcharge
                // before this dialog changes anything; Total is price times quantity minus
                // Desconto, e.g. 10.00 × 3 − 2.00 = 28.00, and ValeTroca becomes true when the
                // item carries a ValeTroca object.
                _vendaCompleta.DescontoOriginal = _vendaCompleta?.ListaProdutoSelecionados?
                    .Where(n => !n.Cancelado)
                    .Select(n => new ProdutoVenda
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
                        Total = n.ProdutoPreco.PrecoVenda * n.Quantidade - (n.Desconto)
                    }).ToList();

                // A missing configuration or a null ceiling counts as 0, which leaves the discount
                // box's Enabled state as it is and renames the window to "Editar Orçamento".
                var descontoMaximoFinal = ConfiguracaoSistema.ConfiguracaoGeralSistema?.DescontoMaximoFinal ?? 0;

                _vendaCompleta.DescontoOriginal
                    .Sum(a => a.ValorDesconto);

                var haveDescontoMaximoFinal = false;

                if (descontoMaximoFinal > 0)
                {
                    haveDescontoMaximoFinal = true;
                    numericUpDownDesconto.Enabled = haveDescontoMaximoFinal;
                }

                if (!haveDescontoMaximoFinal)
                {
                    Text = "Editar Orçamento";
                }

                // An item with a non-empty idVendasItens marks a sale that was already saved; when
                // its uncancelled items carry both a positive discount and a positive surcharge,
                // all three adjustment boxes are locked.
                if (_vendaCompleta?.VendasItens?.Any(x => !string.IsNullOrEmpty(x.idVendasItens)) ?? false)
                {
                    //caso seja uma edicao de venda, desativei o desconto e o acrescimo

                    var descAux = _vendaCompleta?.ListaProdutoSelecionados?.Where(x => !x.Cancelado)?.Sum(x => x.ValorDesconto) ?? 0;
                    var acrescimoAux = _vendaCompleta?.ListaProdutoSelecionados?.Where(x => !x.Cancelado)?.Sum(x => x.ValorAcrescimo) ?? 0;

                    if (descAux > 0 && acrescimoAux > 0)
                    {
                        numericUpDownAcrescimo.Enabled = false;
                        numericUpDownDesconto.Enabled = false;
                        numericUpDownValorTotal.Enabled = false;
                    }
                }                      
            }
            catch (Exception ex)
            {
                // Setup errors are only logged, so the dialog still opens with whatever state was
                // reached.
                LogPdv.Instance.Error(ex);
            }
        }
        #endregion Método Construtor

        #region Métodos

        /// <summary>
        /// Seleciona o cliente.
        /// </summary>
        private void SelecionarCliente()
        {
            try
            {
                // Shown modally; if the user closes it without choosing, ClienteSelecionado stays
                // null and nothing on the form changes.
                var frmPesquisarCliente = new FormPesquisarCliente(true, false);
                frmPesquisarCliente.ShowDialog();

                if (frmPesquisarCliente.ClienteSelecionado == null)
                    return;

                _clienteSelecionado = frmPesquisarCliente.ClienteSelecionado;

                textBoxCliente.Text = _clienteSelecionado.Pessoa.RazaoSocial;

                // While "Outro" is unchecked the requester field mirrors the customer name; when
                // checked, the name the user typed is kept.
                if (!checkBoxOProprio.Checked) 
                    textBoxRetiradoPor.Text = _clienteSelecionado.Pessoa.RazaoSocial;

                _vendaCompleta.ClienteSelecionado = _clienteSelecionado;
                ErroProvider.ErroProvider.Remover(labelCliente);
                evento?.Invoke(null, null);
                
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Evento acionado no carregamento do formulário.
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        private void FormFinalizarCondicional_Load(object sender,
            EventArgs e)
        {
            // Validity defaults to tomorrow, and MinDate keeps it from being moved to a past date.
            dateTimeValidade.Value = DateTime.Now.AddDays(1);
            dateTimeValidade.MinDate = DateTime.Now;

            textBoxCliente.Text = _vendaCompleta.ClienteSelecionado?.Pessoa?.RazaoSocial;
            richTextBoxObservacao.Text = _vendaCompleta?.VendasOrcamento?.Obs;

            if (!checkBoxOProprio.Checked)
                textBoxRetiradoPor.Text = _vendaCompleta.ClienteSelecionado?.Pessoa?.RazaoSocial;

            ValidarAcesso.ValidarForm(this);
            // Fills the total labels and puts the current liquid total into the total box, which
            // later becomes the reference for a typed target.
            CarregarTotais();
        }

        /// <summary>
        /// Evento acionado no clique do botão finalizar.
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        private void ButtonFinalizar_Click(object sender,
            EventArgs e)
        {
            FinalizarOrçamento();
        }

        /// <summary>
        /// Spreads the discount percentage over the eligible items; ajustandoValor is true only
        /// when CalcularTotais calls it, which turns on the cent-by-cent loop that makes the liquid
        /// total hit the value in the total box exactly.
        /// </summary>
        private void AplicarDescontoNaVenda(bool ajustandoValor, bool focoCombo = true)
        {
            try
            {
                var desconto = numericUpDownDesconto.Value;
                // Capped so a percentage can never consume the whole price.
                if (desconto > 99.99M)
                    desconto = 99.99M;

                // An unchanged percentage skips all work except refreshing the totals.
                if (desconto != _perUltimoDescontoAplicado)
                {
                    // Discount and surcharge exclude each other, so the surcharge is cleared and
                    // the items' surcharges restored before any discount check runs.
                    numericUpDownAcrescimo.Value = 0;
                    _perUltimoAcrescimoAplicado = 0;

                    RestaurarAcrescimo();

                    var descontoMaxExcedido = ControleVenda.ValidarDescontoMaxFinal(_vendaCompleta, desconto);

                    // A positive percentage needs the VENDA-DESCONTO-FINAL permission; zero always
                    // goes through and simply removes the discount.
                    var validarDesconto = desconto > 0 && ValidarAcesso
                                              .ValidarFuncao("VENDA-DESCONTO-FINAL",
                                                  $"{desconto}%",
                                                  false);

                    //if desconto > 0 && não possui acesso e Desconto Maximo excedido -> mensagem bloqueio;
                    if (validarDesconto || desconto == 0)
                    {
                        // Going past the configured ceiling needs a second permission; without it
                        // the box reverts to the last applied percentage and returns, while the
                        // surcharge cleared above stays cleared.
                        if (descontoMaxExcedido && desconto > 0 && !ValidarAcesso
                            .ValidarFuncao("VENDA-DESCONTO-MAXIMO-FINAL",
                                $"{desconto}%",
                                false))
                        {
                            numericUpDownDesconto.Value = _perUltimoDescontoAplicado;
                            return;
                        }

                        // Promotional items get the discount unless a positive discount is denied
                        // VENDA-DESC-PROMOCAO-FINAL; the request text lists ChamadaProduto of
                        // every item, cancelled ones included.
                        var AplicarPromocao = true;

                        if (_vendaCompleta.ListaProdutoSelecionados.Any(n => !n.Cancelado && n.PromocaoVenda != null))
                        {
                            var listaProdutoPromocao = _vendaCompleta.ListaProdutoSelecionados.Select(n => n.ChamadaProduto).ToArray();

                            if (desconto > 0)
                            {
                                if (!ValidarAcesso.ValidarFuncao("VENDA-DESC-PROMOCAO-FINAL",
                                    $"{string.Join(",", listaProdutoPromocao)} - {desconto}%",
                                    false))
                                {
                                    AplicarPromocao = false;
                                }
                            }
                        }


                        #region Verificar se o valor alvo é maior que a venda atual, se sim informa que não é possivel aplicar desconto maior que o liquido atual.

                        // Discount amount implied by the total box: liquid total minus the
                        // truncated box value. From CalcularTotais, a liquid total of 100.00 and a
                        // target of 20.00 give 80.00, which is refused if the eligible items'
                        // gross total is only 70.00.
                        var valorAtual = _vendaCompleta.TotalLiquido() -
                                         numericUpDownValorTotal.Value.Truncar();


                        var valorMinimo = _vendaCompleta.ListaProdutoSelecionados
                            .Where(n => !n.Cancelado && (AplicarPromocao || n.PromocaoVenda == null))
                            .Sum(n => n.TotalBrutoProduto);

                        if (valorAtual >= valorMinimo)
                        {
                            MessageBoxPDV.Atencao("O valor total de desconto excede o valor total dos itens que podem receber desconto!");
                            RestaurarDesconto();
                            _perUltimoDescontoAplicado = 0;
                            numericUpDownDesconto.Value = 0;
                            CarregarTotais();
                            return;
                        }


                        #endregion

                        // Restored first so the percentage is applied to the undiscounted base
                        // instead of stacking on an earlier discount.
                        RestaurarDesconto();

                        var listaProdutosVenda = _vendaCompleta.ListaProdutoSelecionados
                            .Where(n => !n.Cancelado && (AplicarPromocao || n.PromocaoVenda == null))
                            .ToList();

                        #region Aplicar Desconto sobre os produtos e verificar se ele está dando 100%

                        // Each item gets round((TotalProduto − ValorFrete) / 100 × pct, 2), so
                        // freight is never discounted; a 50.00 item at 10% gets 5.00. If the
                        // resulting discount equals that base, 0.01 is taken back so the item is
                        // never zeroed.
                        foreach (var produtoSelecionado in listaProdutosVenda)
                        {
                            var valorTotalProduto = produtoSelecionado.TotalProduto - produtoSelecionado.ValorFrete;
                            var valorDescontoProduto = Valor.Arredondar(valorTotalProduto / 100 * desconto, 2);

                            produtoSelecionado.ValorDesconto +=
                                valorDescontoProduto;

                            if (produtoSelecionado.ValorDesconto == valorTotalProduto)
                            {
                                produtoSelecionado.ValorDesconto -= 0.01M;
                            }
                        }

                        #endregion

                        //Ponto crucial da validacao de desconto.

                        var proTotal = Valor.Arredondar(_vendaCompleta.TotalLiquido() - numericUpDownValorTotal.Value, 2);
                        

                        //TRATANDO MOEDA. CASO O ARREDONDAMENTO DO DESCONTO, RESULTE EM UM VALOR MAIOR QUE O VALOR INFORMADO, SERÁ CORRIGIDO NA RESOLUÇÃO DO PROBLEMA A CIMA
                        if (ajustandoValor && proTotal != 0)
                        {
                            // Walks uncancelled eligible items from the largest TotalProduto,
                            // moving 0.01 of discount per item per pass: adding while the total is
                            // still above the target, removing while it is below. It stops at zero
                            // or after a pass that changed nothing. A target of 90.00 with a
                            // rounded total of 90.02 puts +0.01 on the two largest items.
                            while (proTotal != 0)
                            {
                                var condicaoNula = true;
                                foreach (var proVenda in _vendaCompleta.ListaProdutoSelecionados
                                    .Where(n => !n.Cancelado)
                                    .OrderByDescending(n => n.TotalProduto))
                                {
                                    if (proTotal == 0) { break; }

                                    if (proVenda.PromocaoVenda == null || AplicarPromocao)
                                    {
                                        // Items at or below 0.01 are skipped so their value is not
                                        // pushed to zero or below.
                                        if (proVenda.TotalProduto > 0.01M)
                                        {
                                            if (proTotal > 0)
                                            {
                                                proVenda.ValorDesconto += 0.01M;
                                                proTotal -= 0.01M;

                                                condicaoNula = false;
                                            }
                                            else
                                            {
                                                proVenda.ValorDesconto -= 0.01M;
                                                proTotal += 0.01M;

                                                condicaoNula = false;
                                            }
                                        }
                                    }
                                }

                                if (condicaoNula) { break; }
                            }
                        }

                        // Keeps the financial movement totals in step with the items; a liquid
                        // total of zero or less undoes the discount and returns without recording
                        // the percentage.
                        if (_vendaCompleta?.financeiroMovimento != null)
                        {
                            _vendaCompleta.financeiroMovimento.TotalLiquido = _vendaCompleta.TotalLiquido();
                            _vendaCompleta.financeiroMovimento.TotalBruto = _vendaCompleta.TotalBruto();
                            _vendaCompleta.financeiroMovimento.TotalDesconto = _vendaCompleta.TotalDesconto();

                            if (_vendaCompleta.financeiroMovimento.TotalLiquido <= 0)
                            {
                                // Só para confirmar >> Caso o sistema tenha passado no validar desconto, vai validar esta condicao.

                                MessageBoxPDV.Atencao("O desconto não pode zerar o valor da venda!");
                                RestaurarDesconto();

                                return;
                            }

                        }

                        // Recorded only after a full success, so the next Validating with the same
                        // percentage skips the work.
                        _ultimoValorPagar = _vendaCompleta.TotalLiquido();
                        _perUltimoDescontoAplicado = desconto;
                    }

                    // When permission was missing, a positive value in the box is put back to the
                    // last accepted percentage.
                    if (!validarDesconto)
                    {
                        if (numericUpDownDesconto.Value > 0)
                        {
                            numericUpDownDesconto.Value = _perUltimoDescontoAplicado;
                        }
                    }
                }

                CarregarTotais();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        //acrescimo item a item
        private void AplicarAcrescimoNaVenda(bool focoCombo = true, decimal valor = 0, bool reaplicando = false)
        {
            try
            {
                var acrescimo = numericUpDownAcrescimo.Value;

                if (acrescimo != _perUltimoAcrescimoAplicado)
                {

                    // Above AcrescimoMaximoFinalVenda (null counts as 0) without permission, the
                    // box goes back to the last percentage and the stored value is zeroed so the
                    // recursive call sees a change and reapplies it; reaplicando skips this check.
                    // If the previous value was 0, the recursive call finds no change and only
                    // refreshes the totals.
                    if (acrescimo > ConfiguracaoSistema.ConfiguracaoGeralSistema.AcrescimoMaximoFinalVenda
                        .GetValueOrDefault() && !reaplicando && !ValidarAcesso.ValidarFuncao("VENDA-ACRESCIMO-MAXIMO-FINAL", $"{acrescimo}%", false))
                    {
                        numericUpDownAcrescimo.Value = _perUltimoAcrescimoAplicado;
                        _perUltimoAcrescimoAplicado = 0;

                        AplicarAcrescimoNaVenda(true, 0, true);
                        return;
                    }

                    // The discount is cleared and both kinds of adjustment are restored so the
                    // percentage is taken from the base price.
                    numericUpDownDesconto.Value = 0;
                    _perUltimoDescontoAplicado = 0;

                    RestaurarDesconto();
                    RestaurarAcrescimo();

                    decimal acrescimoSomado = 0;

                    foreach (var produtoSelecionado in _vendaCompleta.ListaProdutoSelecionados
                        .Where(n => !n.Cancelado))
                    {
                        // Unlike the discount, freight is included here: items of 33.33 and 66.67
                        // at 10% get 3.33 and 6.67, 10.00 in all.
                        var valorAcrescimoProduto = Valor.Arredondar(produtoSelecionado.TotalProduto / 100 * acrescimo, 2);

                        acrescimoSomado += valorAcrescimoProduto;

                        produtoSelecionado.ValorAcrescimo += valorAcrescimoProduto;
                    }

                    // Only the CalcularTotais path passes valor; the rounding gap is put on the
                    // first uncancelled item, so a 10.00 target with a rounded sum of 9.99 adds
                    // 0.01 there.
                    if (valor > 0)
                    {
                        //pega a diferença dos centavos dos valores no arredondamento e acrescenta para que o valor final fique correto
                        var valorDif = valor - acrescimoSomado;

                        if (valorDif != 0)
                        {
                            _vendaCompleta.ListaProdutoSelecionados.FirstOrDefault(n => !n.Cancelado).ValorAcrescimo += valorDif;
                        }
                    }

                    // Same sync and zero-total guard as the discount path; on failure the
                    // surcharge is restored and the percentage is not recorded.
                    if (_vendaCompleta?.financeiroMovimento != null)
                    {
                        _vendaCompleta.financeiroMovimento.TotalLiquido = _vendaCompleta.TotalLiquido();
                        _vendaCompleta.financeiroMovimento.TotalBruto = _vendaCompleta.TotalBruto();
                        _vendaCompleta.financeiroMovimento.TotalDesconto = _vendaCompleta.TotalDesconto();
                        _vendaCompleta.financeiroMovimento.TotalAcrescimo = _vendaCompleta.TotalAcrescimo();

                        if (_vendaCompleta.financeiroMovimento.TotalLiquido <= 0)
                        {
                            MessageBoxPDV.Atencao("O acréscimo não pode zerar o valor da venda!");
                            RestaurarAcrescimo();
                            return;
                        }
                    }

                    // Stored so an unchanged box value skips the work next time.
                    _perUltimoAcrescimoAplicado = acrescimo;
                    _ultimoValorPagar = _vendaCompleta.TotalLiquido();

                }
                CarregarTotais();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Every adjustment path calls this and the surcharge counterpart before reapplying, and
        /// FormClosing calls both when the quote is not confirmed.
        /// </summary>
        private void RestaurarDesconto()
        {
            ControleVenda.RestaurarDesconto(_vendaCompleta);
        }

        private void RestaurarAcrescimo()
        {
            ControleVenda.RestaurarAcrescimo(_vendaCompleta);
        }

        /// <summary>
        /// Finaliza a venda;
        /// </summary>
        private void FinalizarOrçamento()
        {
            // Reached from the button and from F5. The validation step also triggers any pending
            // Validating on a numeric box before the quote is built.
            try
            {
                if (!ValidarFormulario())
                    return;

                // A new object each time, keeping the previous id and Numero (0 when there was
                // none) so an edited quote stays the same record; a blank requester is saved as
                // "NÃO INFORMADO".
                _vendaCompleta.VendasOrcamento = new VendasOrcamento
                {
                    idVendasOrcamento = _vendaCompleta?.VendasOrcamento?.idVendasOrcamento,
                    Baixado = false,
                    DataVenda = DateTime.Now,
                    idCliente = _vendaCompleta?.ClienteSelecionado?.PessoaCliente?.IdCliente,
                    IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                    idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                    Inativo = false,
                    Validade = dateTimeValidade.Value,
                    RetiradoPor =string.IsNullOrEmpty(textBoxRetiradoPor?.Text?.Trim()) ?"NÃO INFORMADO":textBoxRetiradoPor?.Text?.Trim(),
                    Obs = richTextBoxObservacao.Text.Trim(),
                    Numero = _vendaCompleta?.VendasOrcamento?.Numero ?? 0,
                    Cancelado = false
                };
                // Must be set before Close, because FormClosing restores all adjustments whenever
                // this flag is false.
                IsVendaConfirmada = true;
                Close();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Valida o formulário.
        /// </summary>
        /// <returns></returns>
        private bool ValidarFormulario()
        {
            // Every check runs, so each missing field is marked at once rather than only the
            // first.
            try
            {
                var retorno = true;
                // With no customer the user is asked; any answer but Yes marks the customer label
                // and fails validation.
                if (_vendaCompleta.ClienteSelecionado?.Pessoa == null)
                {
                    if (MessageBoxPDV.Pergunta("Nenhum cliente informado, deseja continuar?") !=
                        DialogResult.Yes)
                    {
                        ErroProvider.ErroProvider.Exibir(labelCliente, "Preencha este campo");
                        retorno = false;
                    }

                }
                if (string.IsNullOrEmpty(dateTimeValidade.Text))
                {
                    ErroProvider.ErroProvider.Exibir(labelValidade, "Preencha este campo");
                    retorno = false;
                }

                // Moving focus off a numeric box still being edited makes WinForms raise its
                // Validating handler, so a typed value is applied before IsDescontoNegado is read.
                ButtonFinalizar.Focus();

                if (IsDescontoNegado) { retorno = false; }

                return retorno;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);

                return false;
            }
        }
       

        /// <summary>
        /// Evento acionado no clique do botão sair.
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        private void BtnSair_Click(object sender,
            EventArgs e)
        {
            // Closing without confirming lets FormClosing restore the items.
            Close();
        }

        /// <summary>
        /// Evento acionado ao precionar uma tecla.
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        private void FormFinalizarCondicional_KeyDown(object sender,
            KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form from any control.
            if (e.KeyCode == Keys.F5)
                FinalizarOrçamento();

            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void BtnBuscarCliente_Click(object sender, EventArgs e)
        {
            SelecionarCliente();
            // Focus goes to the requester box only when "Outro" has made it editable.
            if (textBoxRetiradoPor.Enabled)
            {
                textBoxRetiradoPor.Focus();
            }
            else
            {
                dateTimeValidade.Focus();
            }
           
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        private void checkBoxOProprio_CheckedChanged(object sender, EventArgs e)
        {
            
            // Any previous requester error mark is cleared. Unchecked, the field takes the
            // customer name and is locked; checked, it is emptied for free text.
            ErroProvider.ErroProvider.Remover(labelRetiradoPor);

            if (!checkBoxOProprio.Checked)
            {
               
                textBoxRetiradoPor.Text = _vendaCompleta.ClienteSelecionado?.Pessoa?.RazaoSocial;
                textBoxRetiradoPor.Enabled = false;
            }
            else
            {
                textBoxRetiradoPor.Text = string.Empty;
                textBoxRetiradoPor.Enabled = true;
            }
        }

        /// <summary>
        /// Recomputes every figure from the item list through ExProdSelecionado and truncates it.
        /// Writing the liquid total into the total box resets that box after each adjustment; any
        /// error is only logged.
        /// </summary>
        private void CarregarTotais()
        {
            try
            {
                _valorBruto = ExProdSelecionado.TotalBruto(_vendaCompleta.ListaProdutoSelecionados).Truncar();
                labelTotalBruto.Text = _valorBruto.ToString("C");
                _valorAtual = ExProdSelecionado.TotalLiquido(_vendaCompleta.ListaProdutoSelecionados).Truncar();
                labelTotalLiquido.Text = _valorAtual.ToString("C");
                numericUpDownValorTotal.Value = _valorAtual;
                labelTotalDesconto.Text = ExProdSelecionado.TotalDesconto(_vendaCompleta.ListaProdutoSelecionados).Truncar().ToString("C");
                labelTotalAcrescimo.Text = ExProdSelecionado.TotalAcrescimo(_vendaCompleta.ListaProdutoSelecionados).Truncar().ToString("C");

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Last figures shown by CarregarTotais; it is the only method that writes them.
        /// </summary>
        private decimal _valorAtual;
        private decimal _valorBruto;

        /// <summary>
        /// Unless the quote was confirmed, every discount and surcharge added in this dialog is
        /// undone on the shared sale.
        /// </summary>
        private void FormFinalizarOrcamento_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!IsVendaConfirmada)
            {
                RestaurarDesconto();
                RestaurarAcrescimo();
            }
        }

        private void textBoxRetiradoPor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                dateTimeValidade.Focus();
            }
        }

        /// <summary>
        /// Enter moves to the next enabled box, skipping locked adjustment boxes down to the notes.
        /// </summary>
        private void dateTimeValidade_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (numericUpDownDesconto.Enabled)
                {
                    numericUpDownDesconto.Focus();
                }
                else
                { 
                    if (numericUpDownValorTotal.Enabled)
                    {
                        numericUpDownValorTotal.Focus();
                    }
                    else
                    {
                        richTextBoxObservacao.Focus();
                    }
                }
                    
                
            }
               
        }

        private void richTextBoxObservacao_KeyDown(object sender, KeyEventArgs e)
        {
        }


        #region Correções de Desconto e Acréscimo

        /// <summary>
        /// Turns a typed target total into a discount or surcharge percentage; nothing happens when
        /// the box still equals _ultimoValorPagar. Both adjustments are cleared and restored first,
        /// so the base is the plain liquid total.
        /// </summary>
        private void CalcularTotais()
        {
            if (string.IsNullOrEmpty(numericUpDownValorTotal.Text))
            {
                numericUpDownValorTotal.Text = "0";
            }

            if (_ultimoValorPagar == numericUpDownValorTotal.Value)
            {
                return;
            }
            numericUpDownAcrescimo.Value = 0;
            numericUpDownDesconto.Value = 0;
            _perUltimoDescontoAplicado = 0;
            _perUltimoAcrescimoAplicado = 0;

            RestaurarAcrescimo();
            RestaurarDesconto();

            var valorAtual = _vendaCompleta.TotalLiquido();


            if (numericUpDownValorTotal.Value != valorAtual.Truncar())
            {
                // Surcharge case: a liquid total of 200.00 and a target of 215.00 give 15.00 and
                // 7.5%; passing 15.00 lets the surcharge method fix the cent rounding.
                if (valorAtual > 0 && numericUpDownValorTotal.Value > valorAtual)
                {
                    var valor = numericUpDownValorTotal.Value.Truncar() - _vendaCompleta.TotalLiquido();
                    var variacaoValor = (valor / valorAtual * 100).Truncar();
                    numericUpDownAcrescimo.Value = variacaoValor;

                    AplicarAcrescimoNaVenda(true, valor);
                }
                // Discount case: a liquid total of 200.00 and a target of 150.00 give 25%, capped
                // at 99.99. The total box still holds 150.00 when AplicarDescontoNaVenda(true)
                // reads it as the goal. A zero liquid total enters neither branch.
                if (valorAtual > 0 && numericUpDownValorTotal.Value < valorAtual)
                {
                    var variacaoValor = ((_vendaCompleta.TotalLiquido() - numericUpDownValorTotal.Value.Truncar()) / valorAtual * 100).Truncar();
                    if(variacaoValor >= 100)
                        variacaoValor = 99.99m;
                    numericUpDownDesconto.Value = variacaoValor;
                    AplicarDescontoNaVenda(true);
                }
            }

            // CarregarTotais then overwrites the box with the liquid total actually reached.
            _ultimoValorPagar = numericUpDownValorTotal.Value;
            CarregarTotais();
        }

        private void numericUpDownAcrescimo_Enter(object sender, EventArgs e)
        {
            // Selects the whole text on entry so typing replaces the old value.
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
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (numericUpDownDesconto.Enabled)
                {
                    numericUpDownDesconto.Focus();
                }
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
                    richTextBoxObservacao.Focus();
                }
            }
        }

        private void numericUpDownValorTotal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                richTextBoxObservacao.Focus();
            }
        }

        private void numericUpDownAcrescimo_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Runs when focus leaves the box; the surcharge method decides by itself whether
                // the value changed.
                AplicarAcrescimoNaVenda(false);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void numericUpDownDesconto_Validating(object sender, CancelEventArgs e)
        {
            // An emptied box is read as 0, which removes the discount.
            if (string.IsNullOrEmpty(numericUpDownDesconto.Text))
            {
                numericUpDownDesconto.Text = "0";
            }

            IsDescontoNegado = false;
            AplicarDescontoNaVenda(false, false);
        }

        private void numericUpDownValorTotal_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Focus leaving the total box is what starts the target-total conversion.
                CalcularTotais();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion Correções de Desconto e Acréscimo
        #endregion

        #region Windows Form Designer generated code

        private IContainer components;
        private TextBox textBoxCliente;
        private Button BtnBuscarCliente;
        private Label labelCliente;
        private Button BtnSair;
        private Button ButtonFinalizar;
        private Label labelValidade;
        private Label labelRetiradoPor;
        private TextBox textBoxRetiradoPor;
        private CheckBox checkBoxOProprio;
        private LinkLabel LabelAdministrarAcessos;
        private DateTimePicker dateTimeValidade;
        private Label labelObservacao;
        private Panel panelObservacoes;
        private RichTextBox richTextBoxObservacao;
        private NumericUpDown numericUpDownDesconto;
        private Label label2;
        private Label labelTotalBruto;
        private GroupBox groupBoxTotalBruto;
        private GroupBox groupBoxTotalDesconto;
        private Label labelTotalDesconto;
        private GroupBox groupBoxTotalLíquido;
        private Label labelTotalLiquido;
        private GroupBox groupBoxAcrescimo;
        private Label labelTotalAcrescimo;
        private NumericUpDown numericUpDownValorTotal;
        private Label labelValor;
        private NumericUpDown numericUpDownAcrescimo;
        private Label labelAcrescimoOrcamento;

        /// <summary>
        /// Disposes the designer components container before the base form cleanup.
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
        /// Designer layout. It wires the three Validating handlers that drive all recalculation,
        /// sets KeyPreview for F5 and Escape, and hooks Load and FormClosing for setup and restore.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormFinalizarOrcamento));
            this.textBoxCliente = new TextBox();
            this.BtnBuscarCliente = new Button();
            this.labelCliente = new Label();
            this.BtnSair = new Button();
            this.ButtonFinalizar = new Button();
            this.labelValidade = new Label();
            this.labelRetiradoPor = new Label();
            this.textBoxRetiradoPor = new TextBox();
            this.checkBoxOProprio = new CheckBox();
            this.LabelAdministrarAcessos = new LinkLabel();
            this.dateTimeValidade = new DateTimePicker();
            this.labelObservacao = new Label();
            this.panelObservacoes = new Panel();
            this.richTextBoxObservacao = new RichTextBox();
            this.numericUpDownDesconto = new NumericUpDown();
            this.label2 = new Label();
            this.labelTotalBruto = new Label();
            this.groupBoxTotalBruto = new GroupBox();
            this.groupBoxTotalDesconto = new GroupBox();
            this.labelTotalDesconto = new Label();
            this.groupBoxTotalLíquido = new GroupBox();
            this.labelTotalLiquido = new Label();
            this.groupBoxAcrescimo = new GroupBox();
            this.labelTotalAcrescimo = new Label();
            this.numericUpDownValorTotal = new NumericUpDown();
            this.labelValor = new Label();
            this.numericUpDownAcrescimo = new NumericUpDown();
            this.labelAcrescimoOrcamento = new Label();
            this.panelObservacoes.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDownDesconto)).BeginInit();
            this.groupBoxTotalBruto.SuspendLayout();
            this.groupBoxTotalDesconto.SuspendLayout();
            this.groupBoxTotalLíquido.SuspendLayout();
            this.groupBoxAcrescimo.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDownValorTotal)).BeginInit();
            ((ISupportInitialize)(this.numericUpDownAcrescimo)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxCliente
            // 
            this.textBoxCliente.Enabled = false;
            this.textBoxCliente.Font = new Font("Segoe WP", 12F);
            this.textBoxCliente.Location = new Point(19, 23);
            this.textBoxCliente.Name = "textBoxCliente";
            this.textBoxCliente.Size = new Size(508, 29);
            this.textBoxCliente.TabIndex = 2;
            // 
            // BtnBuscarCliente
            // 
            this.BtnBuscarCliente.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BtnBuscarCliente.BackColor = SystemColors.Window;
            this.BtnBuscarCliente.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.BtnBuscarCliente.BackgroundImageLayout = ImageLayout.Center;
            this.BtnBuscarCliente.Cursor = Cursors.Hand;
            this.BtnBuscarCliente.FlatAppearance.BorderSize = 0;
            this.BtnBuscarCliente.FlatAppearance.MouseDownBackColor = SystemColors.Window;
            this.BtnBuscarCliente.FlatAppearance.MouseOverBackColor = SystemColors.Window;
            this.BtnBuscarCliente.FlatStyle = FlatStyle.Flat;
            this.BtnBuscarCliente.Font = new Font("Segoe WP", 9F);
            this.BtnBuscarCliente.ForeColor = Color.White;
            this.BtnBuscarCliente.Location = new Point(500, 24);
            this.BtnBuscarCliente.Margin = new Padding(0);
            this.BtnBuscarCliente.Name = "BtnBuscarCliente";
            this.BtnBuscarCliente.Size = new Size(26, 27);
            this.BtnBuscarCliente.TabIndex = 3;
            this.BtnBuscarCliente.TextAlign = ContentAlignment.MiddleRight;
            this.BtnBuscarCliente.UseVisualStyleBackColor = false;
            this.BtnBuscarCliente.Click += new EventHandler(this.BtnBuscarCliente_Click);
            // 
            // labelCliente
            // 
            this.labelCliente.AutoSize = true;
            this.labelCliente.Font = new Font("Segoe WP", 11.25F);
            this.labelCliente.Location = new Point(10, 0);
            this.labelCliente.Name = "labelCliente";
            this.labelCliente.Size = new Size(55, 20);
            this.labelCliente.TabIndex = 0;
            this.labelCliente.Text = "Cliente";
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = Color.FromArgb(192, 63, 66);
            this.BtnSair.BackgroundImageLayout = ImageLayout.None;
            this.BtnSair.Cursor = Cursors.Default;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = FlatStyle.Flat;
            this.BtnSair.Font = new Font("Segoe WP", 11F);
            this.BtnSair.ForeColor = Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new Point(12, 366);
            this.BtnSair.Margin = new Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new Padding(5);
            this.BtnSair.Size = new Size(108, 41);
            this.BtnSair.TabIndex = 21;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new EventHandler(this.BtnSair_Click);
            // 
            // ButtonFinalizar
            // 
            this.ButtonFinalizar.BackColor = Color.MediumSeaGreen;
            this.ButtonFinalizar.BackgroundImageLayout = ImageLayout.None;
            this.ButtonFinalizar.Cursor = Cursors.Default;
            this.ButtonFinalizar.FlatAppearance.BorderSize = 0;
            this.ButtonFinalizar.FlatStyle = FlatStyle.Flat;
            this.ButtonFinalizar.Font = new Font("Segoe WP", 11F);
            this.ButtonFinalizar.ForeColor = Color.White;
            this.ButtonFinalizar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk3;
            this.ButtonFinalizar.ImageAlign = ContentAlignment.MiddleLeft;
            this.ButtonFinalizar.Location = new Point(364, 367);
            this.ButtonFinalizar.Margin = new Padding(3, 7, 3, 5);
            this.ButtonFinalizar.Name = "ButtonFinalizar";
            this.ButtonFinalizar.Padding = new Padding(10);
            this.ButtonFinalizar.Size = new Size(163, 61);
            this.ButtonFinalizar.TabIndex = 20;
            this.ButtonFinalizar.Text = "Finalizar [F5]";
            this.ButtonFinalizar.TextAlign = ContentAlignment.MiddleRight;
            this.ButtonFinalizar.UseVisualStyleBackColor = false;
            this.ButtonFinalizar.Click += new EventHandler(this.ButtonFinalizar_Click);
            // 
            // labelValidade
            // 
            this.labelValidade.AutoSize = true;
            this.labelValidade.Font = new Font("Segoe WP", 10F);
            this.labelValidade.Location = new Point(15, 117);
            this.labelValidade.Name = "labelValidade";
            this.labelValidade.Size = new Size(61, 19);
            this.labelValidade.TabIndex = 7;
            this.labelValidade.Text = "Validade";
            // 
            // labelRetiradoPor
            // 
            this.labelRetiradoPor.AutoSize = true;
            this.labelRetiradoPor.Font = new Font("Segoe WP", 11.25F);
            this.labelRetiradoPor.Location = new Point(15, 55);
            this.labelRetiradoPor.Name = "labelRetiradoPor";
            this.labelRetiradoPor.Size = new Size(106, 20);
            this.labelRetiradoPor.TabIndex = 4;
            this.labelRetiradoPor.Text = "Solicitado por:";
            // 
            // textBoxRetiradoPor
            // 
            this.textBoxRetiradoPor.Enabled = false;
            this.textBoxRetiradoPor.Font = new Font("Segoe WP", 12F);
            this.textBoxRetiradoPor.Location = new Point(19, 78);
            this.textBoxRetiradoPor.Name = "textBoxRetiradoPor";
            this.textBoxRetiradoPor.Size = new Size(507, 29);
            this.textBoxRetiradoPor.TabIndex = 5;
            this.textBoxRetiradoPor.KeyDown += new KeyEventHandler(this.textBoxRetiradoPor_KeyDown);
            // 
            // checkBoxOProprio
            // 
            this.checkBoxOProprio.AutoSize = true;
            this.checkBoxOProprio.Font = new Font("Segoe WP", 9.25F);
            this.checkBoxOProprio.Location = new Point(465, 57);
            this.checkBoxOProprio.Name = "checkBoxOProprio";
            this.checkBoxOProprio.Size = new Size(61, 21);
            this.checkBoxOProprio.TabIndex = 6;
            this.checkBoxOProprio.Text = "Outro";
            this.checkBoxOProprio.UseVisualStyleBackColor = true;
            this.checkBoxOProprio.CheckedChanged += new EventHandler(this.checkBoxOProprio_CheckedChanged);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = Color.FromArgb(64, 64, 64);
            this.LabelAdministrarAcessos.Location = new Point(9, 412);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new Size(111, 16);
            this.LabelAdministrarAcessos.TabIndex = 22;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // dateTimeValidade
            // 
            this.dateTimeValidade.Font = new Font("Segoe WP", 12F);
            this.dateTimeValidade.Format = DateTimePickerFormat.Short;
            this.dateTimeValidade.Location = new Point(19, 141);
            this.dateTimeValidade.Name = "dateTimeValidade";
            this.dateTimeValidade.Size = new Size(146, 29);
            this.dateTimeValidade.TabIndex = 8;
            this.dateTimeValidade.KeyDown += new KeyEventHandler(this.dateTimeValidade_KeyDown);
            // 
            // labelObservacao
            // 
            this.labelObservacao.AutoSize = true;
            this.labelObservacao.Font = new Font("Segoe WP", 11.25F);
            this.labelObservacao.ForeColor = SystemColors.ButtonShadow;
            this.labelObservacao.Location = new Point(10, 239);
            this.labelObservacao.Name = "labelObservacao";
            this.labelObservacao.Size = new Size(93, 20);
            this.labelObservacao.TabIndex = 19;
            this.labelObservacao.Text = "Observações";
            // 
            // panelObservacoes
            // 
            this.panelObservacoes.BackColor = Color.White;
            this.panelObservacoes.Controls.Add(this.richTextBoxObservacao);
            this.panelObservacoes.Location = new Point(12, 262);
            this.panelObservacoes.Name = "panelObservacoes";
            this.panelObservacoes.Padding = new Padding(2);
            this.panelObservacoes.Size = new Size(515, 94);
            this.panelObservacoes.TabIndex = 17;
            // 
            // richTextBoxObservacao
            // 
            this.richTextBoxObservacao.BorderStyle = BorderStyle.None;
            this.richTextBoxObservacao.Dock = DockStyle.Fill;
            this.richTextBoxObservacao.Font = new Font("Segoe WP", 12F);
            this.richTextBoxObservacao.Location = new Point(2, 2);
            this.richTextBoxObservacao.Name = "richTextBoxObservacao";
            this.richTextBoxObservacao.Size = new Size(511, 90);
            this.richTextBoxObservacao.TabIndex = 0;
            this.richTextBoxObservacao.Text = "";
            this.richTextBoxObservacao.KeyDown += new KeyEventHandler(this.richTextBoxObservacao_KeyDown);
            // 
            // numericUpDownDesconto
            // 
            this.numericUpDownDesconto.DecimalPlaces = 2;
            this.numericUpDownDesconto.Font = new Font("Segoe WP", 15F);
            this.numericUpDownDesconto.Location = new Point(291, 140);
            this.numericUpDownDesconto.Maximum = new decimal(new int[] { 9999, 0, 0, 131072 });
            this.numericUpDownDesconto.Name = "numericUpDownDesconto";
            this.numericUpDownDesconto.Size = new Size(114, 34);
            this.numericUpDownDesconto.TabIndex = 12;
            this.numericUpDownDesconto.TextAlign = HorizontalAlignment.Right;
            this.numericUpDownDesconto.Enter += new EventHandler(this.numericUpDownDesconto_Enter);
            this.numericUpDownDesconto.KeyDown += new KeyEventHandler(this.numericUpDownDesconto_KeyDown);
            this.numericUpDownDesconto.Validating += new CancelEventHandler(this.numericUpDownDesconto_Validating);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe WP", 10F);
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(291, 118);
            this.label2.Name = "label2";
            this.label2.Size = new Size(90, 19);
            this.label2.TabIndex = 11;
            this.label2.Text = "Desconto (%)";
            // 
            // labelTotalBruto
            // 
            this.labelTotalBruto.Dock = DockStyle.Fill;
            this.labelTotalBruto.Font = new Font("Segoe WP", 10F);
            this.labelTotalBruto.ForeColor = Color.FromArgb(41, 128, 185);
            this.labelTotalBruto.Location = new Point(3, 22);
            this.labelTotalBruto.Name = "labelTotalBruto";
            this.labelTotalBruto.Size = new Size(140, 31);
            this.labelTotalBruto.TabIndex = 0;
            this.labelTotalBruto.Text = "R$0,00";
            this.labelTotalBruto.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // groupBoxTotalBruto
            // 
            this.groupBoxTotalBruto.Controls.Add(this.labelTotalBruto);
            this.groupBoxTotalBruto.Font = new Font("Segoe WP", 10.25F);
            this.groupBoxTotalBruto.Location = new Point(19, 180);
            this.groupBoxTotalBruto.Name = "groupBoxTotalBruto";
            this.groupBoxTotalBruto.Size = new Size(146, 56);
            this.groupBoxTotalBruto.TabIndex = 15;
            this.groupBoxTotalBruto.TabStop = false;
            this.groupBoxTotalBruto.Text = "Total Bruto";
            // 
            // groupBoxTotalDesconto
            // 
            this.groupBoxTotalDesconto.Controls.Add(this.labelTotalDesconto);
            this.groupBoxTotalDesconto.Font = new Font("Segoe WP", 10.25F);
            this.groupBoxTotalDesconto.Location = new Point(291, 180);
            this.groupBoxTotalDesconto.Name = "groupBoxTotalDesconto";
            this.groupBoxTotalDesconto.Size = new Size(114, 56);
            this.groupBoxTotalDesconto.TabIndex = 17;
            this.groupBoxTotalDesconto.TabStop = false;
            this.groupBoxTotalDesconto.Text = "Desconto";
            // 
            // labelTotalDesconto
            // 
            this.labelTotalDesconto.Dock = DockStyle.Fill;
            this.labelTotalDesconto.Font = new Font("Segoe WP", 10F);
            this.labelTotalDesconto.ForeColor = Color.FromArgb(231, 76, 60);
            this.labelTotalDesconto.Location = new Point(3, 22);
            this.labelTotalDesconto.Name = "labelTotalDesconto";
            this.labelTotalDesconto.Size = new Size(108, 31);
            this.labelTotalDesconto.TabIndex = 0;
            this.labelTotalDesconto.Text = "R$0,00";
            this.labelTotalDesconto.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // groupBoxTotalLíquido
            // 
            this.groupBoxTotalLíquido.Controls.Add(this.labelTotalLiquido);
            this.groupBoxTotalLíquido.Font = new Font("Segoe WP", 10.25F);
            this.groupBoxTotalLíquido.Location = new Point(411, 180);
            this.groupBoxTotalLíquido.Name = "groupBoxTotalLíquido";
            this.groupBoxTotalLíquido.Size = new Size(114, 56);
            this.groupBoxTotalLíquido.TabIndex = 18;
            this.groupBoxTotalLíquido.TabStop = false;
            this.groupBoxTotalLíquido.Text = "Total Líquido";
            // 
            // labelTotalLiquido
            // 
            this.labelTotalLiquido.Dock = DockStyle.Fill;
            this.labelTotalLiquido.Font = new Font("Segoe WP", 10F, FontStyle.Bold);
            this.labelTotalLiquido.ForeColor = Color.FromArgb(39, 174, 96);
            this.labelTotalLiquido.Location = new Point(3, 22);
            this.labelTotalLiquido.Name = "labelTotalLiquido";
            this.labelTotalLiquido.Size = new Size(108, 31);
            this.labelTotalLiquido.TabIndex = 0;
            this.labelTotalLiquido.Text = "R$0,00";
            this.labelTotalLiquido.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // groupBoxAcrescimo
            // 
            this.groupBoxAcrescimo.Controls.Add(this.labelTotalAcrescimo);
            this.groupBoxAcrescimo.Font = new Font("Segoe WP", 10.25F);
            this.groupBoxAcrescimo.Location = new Point(171, 180);
            this.groupBoxAcrescimo.Name = "groupBoxAcrescimo";
            this.groupBoxAcrescimo.Size = new Size(114, 56);
            this.groupBoxAcrescimo.TabIndex = 16;
            this.groupBoxAcrescimo.TabStop = false;
            this.groupBoxAcrescimo.Text = "Acréscimo";
            // 
            // labelTotalAcrescimo
            // 
            this.labelTotalAcrescimo.Dock = DockStyle.Fill;
            this.labelTotalAcrescimo.Font = new Font("Segoe WP", 10F);
            this.labelTotalAcrescimo.ForeColor = Color.FromArgb(39, 174, 96);
            this.labelTotalAcrescimo.Location = new Point(3, 22);
            this.labelTotalAcrescimo.Name = "labelTotalAcrescimo";
            this.labelTotalAcrescimo.Size = new Size(108, 31);
            this.labelTotalAcrescimo.TabIndex = 0;
            this.labelTotalAcrescimo.Text = "R$0,00";
            this.labelTotalAcrescimo.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // numericUpDownValorTotal
            // 
            this.numericUpDownValorTotal.DecimalPlaces = 2;
            this.numericUpDownValorTotal.Font = new Font("Segoe WP", 15F);
            this.numericUpDownValorTotal.Location = new Point(411, 140);
            this.numericUpDownValorTotal.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.numericUpDownValorTotal.Name = "numericUpDownValorTotal";
            this.numericUpDownValorTotal.Size = new Size(114, 34);
            this.numericUpDownValorTotal.TabIndex = 14;
            this.numericUpDownValorTotal.TextAlign = HorizontalAlignment.Right;
            this.numericUpDownValorTotal.Enter += new EventHandler(this.numericUpDownValorTotal_Enter);
            this.numericUpDownValorTotal.KeyDown += new KeyEventHandler(this.numericUpDownValorTotal_KeyDown);
            this.numericUpDownValorTotal.Validating += new CancelEventHandler(this.numericUpDownValorTotal_Validating);
            // 
            // labelValor
            // 
            this.labelValor.AutoSize = true;
            this.labelValor.Font = new Font("Segoe WP", 10F);
            this.labelValor.ForeColor = Color.Black;
            this.labelValor.Location = new Point(407, 118);
            this.labelValor.Name = "labelValor";
            this.labelValor.Size = new Size(75, 19);
            this.labelValor.TabIndex = 13;
            this.labelValor.Text = "Valor Total";
            // 
            // numericUpDownAcrescimo
            // 
            this.numericUpDownAcrescimo.DecimalPlaces = 2;
            this.numericUpDownAcrescimo.Font = new Font("Segoe WP", 15F);
            this.numericUpDownAcrescimo.Location = new Point(171, 140);
            this.numericUpDownAcrescimo.Maximum = new decimal(new int[] { -727379969, 232, 0, 0 });
            this.numericUpDownAcrescimo.Name = "numericUpDownAcrescimo";
            this.numericUpDownAcrescimo.Size = new Size(114, 34);
            this.numericUpDownAcrescimo.TabIndex = 10;
            this.numericUpDownAcrescimo.TextAlign = HorizontalAlignment.Right;
            this.numericUpDownAcrescimo.Enter += new EventHandler(this.numericUpDownAcrescimo_Enter);
            this.numericUpDownAcrescimo.KeyDown += new KeyEventHandler(this.numericUpDownAcrescimo_KeyDown);
            this.numericUpDownAcrescimo.Validating += new CancelEventHandler(this.numericUpDownAcrescimo_Validating);
            // 
            // labelAcrescimoOrcamento
            // 
            this.labelAcrescimoOrcamento.AutoSize = true;
            this.labelAcrescimoOrcamento.Font = new Font("Segoe WP", 10F);
            this.labelAcrescimoOrcamento.ForeColor = Color.Black;
            this.labelAcrescimoOrcamento.Location = new Point(171, 118);
            this.labelAcrescimoOrcamento.Name = "labelAcrescimoOrcamento";
            this.labelAcrescimoOrcamento.Size = new Size(90, 19);
            this.labelAcrescimoOrcamento.TabIndex = 9;
            this.labelAcrescimoOrcamento.Text = "Acréscimo(%)";
            // 
            // FormFinalizarOrcamento
            // 
            this.AccessibleName = "VENDA-ORCAMENTO-FINALIZAR";
            this.AutoScaleDimensions = new SizeF(6F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(543, 436);
            this.Controls.Add(this.numericUpDownAcrescimo);
            this.Controls.Add(this.labelAcrescimoOrcamento);
            this.Controls.Add(this.numericUpDownValorTotal);
            this.Controls.Add(this.labelValor);
            this.Controls.Add(this.groupBoxAcrescimo);
            this.Controls.Add(this.groupBoxTotalLíquido);
            this.Controls.Add(this.groupBoxTotalDesconto);
            this.Controls.Add(this.groupBoxTotalBruto);
            this.Controls.Add(this.numericUpDownDesconto);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panelObservacoes);
            this.Controls.Add(this.dateTimeValidade);
            this.Controls.Add(this.LabelAdministrarAcessos);
            this.Controls.Add(this.checkBoxOProprio);
            this.Controls.Add(this.labelRetiradoPor);
            this.Controls.Add(this.textBoxRetiradoPor);
            this.Controls.Add(this.labelObservacao);
            this.Controls.Add(this.labelValidade);
            this.Controls.Add(this.BtnSair);
            this.Controls.Add(this.ButtonFinalizar);
            this.Controls.Add(this.labelCliente);
            this.Controls.Add(this.BtnBuscarCliente);
            this.Controls.Add(this.textBoxCliente);
            this.Font = new Font("Segoe WP", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFinalizarOrcamento";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Finalizar Orçamento";
            this.FormClosing += new FormClosingEventHandler(this.FormFinalizarOrcamento_FormClosing);
            this.Load += new EventHandler(this.FormFinalizarCondicional_Load);
            this.KeyDown += new KeyEventHandler(this.FormFinalizarCondicional_KeyDown);
            this.panelObservacoes.ResumeLayout(false);
            ((ISupportInitialize)(this.numericUpDownDesconto)).EndInit();
            this.groupBoxTotalBruto.ResumeLayout(false);
            this.groupBoxTotalDesconto.ResumeLayout(false);
            this.groupBoxTotalLíquido.ResumeLayout(false);
            this.groupBoxAcrescimo.ResumeLayout(false);
            ((ISupportInitialize)(this.numericUpDownValorTotal)).EndInit();
            ((ISupportInitialize)(this.numericUpDownAcrescimo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
