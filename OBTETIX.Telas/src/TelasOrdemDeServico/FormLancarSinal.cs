/*
 * Records a down payment (sinal) on a service order and collects how it is paid. The user enters
 * the sinal amount, then adds payment entries one at a time. Each add or remove goes through
 * _pagamentosSelecionados, redraws the grid and recalculates the remaining amount and change in
 * ValidarRestante. Card, cheque and PicPay entries first pass through their own dialogs or checks.
 * When nothing remains to pay, FinalizarSair posts a financial movement, one payment per entry
 * with its linked cheque, card, TEF or PicPay record, then the sinal itself; it prints a receipt
 * and appends the sinal to the ServicoCompleto passed in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Configuracao;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Dialogos.Model;
using OBTETIX.ErroProvider;
using OBTETIX.Estilo;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model;
using OBTETIX.Model.Cheques;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelBandeiraCartao;
using OBTETIX.Model.ModelNoBD.FinanceiroNoDB;
using OBTETIX.Model.ModelNoBD.ServicoNoDB;
using OBTETIX.Model.OrdemDeServicoModel;
using static OBTETIX.PicPay.ApiPicPay;
using OBTETIX.SharedModel.SharedCartaoBandeira;
using OBTETIX.SharedModel.SharedCheque;
using OBTETIX.Telas.Properties;
using OBTETIX.Telas.TelasCheque;
using OBTETIX.Telas.TelasPicPay;
using OBTETIX.Telas.Util;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Extendidos;

namespace OBTETIX.Telas.TelasOrdemDeServico
{
    public partial class FormLancarSinal : Form
    {
        //Definição de variaveis globais
        //Lançamentos de formas de pagamento//
        private List<FrmPagamento> _listaFormaPagamento;

        //Totalizador//
        public FrmPagamento _FrmPagamento { get; set; }
        /// <summary>
        /// Amount of the sinal still unpaid. Only ValidarRestante writes it, so it stays 0 until
        /// that method first runs.
        /// </summary>
        public decimal _valorRestante { get; private set; }
        /// <summary>
        /// Service passed by the caller. On success the new sinal is appended to its Sinais list,
        /// which is how the caller sees the result.
        /// </summary>
        private ServicoCompleto _ServicoCompleto { get; set; }
        /// <summary>
        /// Change owed: the sum of all entries minus the sinal amount, clamped to zero by
        /// ValidarRestante.
        /// </summary>
        public decimal _totalTroco { get; private set; }
        /// <summary>
        /// Set by FinalizarSair once the sinal can be posted. While it is false, FormClosing blocks
        /// closing if TEF or PicPay payments remain.
        /// </summary>
        public bool Confirmado { get; private set; }

        /// <summary>
        /// Shared font that GerarGrid applies to the Descricao and Valor cells on every rebuild.
        /// </summary>
        private readonly Font fontPadrao = new Font("Segoe WP", 13F);
        /// <summary>
        /// Payment entries for this sinal. It is the grid's data source and is summed by
        /// ValidarRestante, Validating and FinalizarSair.
        /// </summary>
        private List<FinanceiroPagamentoCompleto> _pagamentosSelecionados = new List<FinanceiroPagamentoCompleto>();
        public FormLancarSinal(ServicoCompleto servicoAtual)
        {
            InitializeComponent();
            _ServicoCompleto = servicoAtual;
        }


        #region Formas de Pagamento
        /// <summary>
        /// The boolean result of IncluirFormaPagamento is not used here.
        /// </summary>
        private void buttonAddFormaPagamento_Click(object sender, EventArgs e)
        {
            IncluirFormaPagamento();
        }

        /// <summary>
        /// Adds the current amount and selected method as an entry. Returns true even when either
        /// value is zero, because then nothing is added and the initial true is returned. Returns
        /// false on rejection, a cancelled dialog or an exception.
        /// </summary>
        private bool IncluirFormaPagamento()
        {
            var inclusaoBemSucedida = true;

            try
            {
                if (numericUpDownValorPago.Value > 0 && numericUpDownValorPagar.Value > 0)
                {
                    // Amounts above this ceiling are rejected silently, with no message.
                    if (numericUpDownValorPago.Value > 9999999999999)
                        return false;

                    // The combo is bound to FrmPagamento objects in Load, so SelectedItem is the
                    // whole method record, not the ValueMember text.
                    _FrmPagamento = (FrmPagamento) comboBoxFPagamento.SelectedItem;

                    var ValorPago = numericUpDownValorPago.Value;

                    // Only cash or cheque may exceed the remaining amount. Any other method is
                    // clamped back to the remaining value, and the field is refocused with its
                    // text selected.
                    if (!_FrmPagamento.FormaPagamentoNFe.Equals("fpDinheiro") &&
                        !_FrmPagamento.FormaPagamentoNFe.Equals("fpCheque") &&
                        _valorRestante < ValorPago)
                    {
                        MessageBoxPDV.Atencao("O troco só pode ser gerado em DINHEIRO ou CHEQUE!");
                        numericUpDownValorPago.Value = _valorRestante;
                        numericUpDownValorPago.Focus();
                        numericUpDownValorPago.Select(0, 15);
                        return false;
                    }

                    // Change is whatever the payment exceeds the remaining amount by. With 50
                    // remaining, paying 80 gives -30, which becomes 30 change; paying 40 gives 10,
                    // which becomes 0.
                    var troco = _valorRestante - ValorPago;
                    if (troco < 0)
                        troco *= -1;
                    else
                        troco = 0;

                    // Card brand and installment capture applies only to credit or debit, and only
                    // when the system configuration enables it.
                    bool mostrarBandeiraEValidarParcelas = ConfiguracaoSistema.ConfiguracaoGeralSistema?.ControlarBandeiraCartao==true &&
                                                           (_FrmPagamento.FormaPagamentoNFe.Equals("fpCartaoCredito") ||
                                                            _FrmPagamento.FormaPagamentoNFe.Equals("fpCartaoDebito"));

                    bool mostrarCheque = ConfiguracaoSistema.ConfiguracaoGeralSistema?.ControlarCheque==true &&
                                         _FrmPagamento.FormaPagamentoNFe.Equals("fpCheque");


                    // TEF needs both the global setting and the current terminal to enable it, and
                    // applies only to card methods.
                    bool trabalharComTEF = (ConfiguracaoSistema.ConfiguracaoGeralSistema?.Tef_Trabalhar == true &&
                                            ConfiguracaoSistema.Terminal?.Tef_Habilitado == true) &&
                                      (_FrmPagamento.FormaPagamentoNFe.Equals("fpCartaoCredito") ||
                                       _FrmPagamento.FormaPagamentoNFe.Equals("fpCartaoDebito"));

                    //verifica se ja foi lançada a forma de pagamento
                    if (!trabalharComTEF && !mostrarCheque && !mostrarBandeiraEValidarParcelas &&
                        _pagamentosSelecionados.Any(n => n.idFormaPagamento.Equals(_FrmPagamento.idFormaPagamento) &&
                                                         string.IsNullOrEmpty(n.IdVendasValePresente)))
                    {
                        // Plain methods are merged: cash 20 and then cash 30 leave one row of 50
                        // with their change added together, instead of two rows.
                        FinanceiroPagamentoCompleto pagamento = _pagamentosSelecionados.FirstOrDefault(n => n.idFormaPagamento.Equals(_FrmPagamento.idFormaPagamento));

                        pagamento.Valor += ValorPago;
                        pagamento.Troco += troco;

                        inclusaoBemSucedida = true;
                    }
                    else
                    {
                        // The financial ids stay null here. They exist only after FinalizarSair
                        // posts the movement and payment.
                        var pagamentoCompleto = new FinanceiroPagamentoCompleto
                        {
                            Descricao = _FrmPagamento.DescricaoFormaPagamento,
                            PagamentoNfe = _FrmPagamento.FormaPagamentoNFe,
                            idFinanceiroPagamento = null,
                            idFinanceiroMovimento = null,
                            idFormaPagamento = _FrmPagamento.idFormaPagamento,
                            Valor = ValorPago,
                            Troco = troco
                        };


                        if (trabalharComTEF || mostrarBandeiraEValidarParcelas)
                        {
                            // TefUtil.ValidarCartao may replace the entry or return null. Null
                            // means the card step was abandoned, so nothing is added.
                            pagamentoCompleto = TefUtil.ValidarCartao(pagamentoCompleto, trabalharComTEF,
                                mostrarBandeiraEValidarParcelas);
                            if (pagamentoCompleto == null)
                                return false;
                        }
                        else if (mostrarCheque)
                        {
                            // The cheque dialog receives the cheques already in this list along
                            // with the amount and the service's client.
                            var formCheque = new FormCadastroChequeVenda(ValorPago,
                                _ServicoCompleto?.ClienteSelecionado,
                                _pagamentosSelecionados?.Where(n => n.Cheque != null).Select(n => n.Cheque)
                                    .ToList());
                            formCheque.ShowDialog();

                            // Only a confirmed dialog with a cheque adds the entry. Its
                            // description then becomes the cheque number. The dialog is disposed
                            // on both paths.
                            if (formCheque.Cheque != null && formCheque.Confirmado)
                            {
                                pagamentoCompleto.Descricao = $"Cheque Nº{formCheque.Cheque.Numero}";
                                pagamentoCompleto.Cheque = formCheque.Cheque;
                                formCheque.Dispose();
                            }
                            else
                            {
                                formCheque.Dispose();
                                return false;
                            }
                           
                        }
                        else if (pagamentoCompleto.idFormaPagamento ==
                                ConfiguracaoSistema.ConfiguracaoGeralSistema?.PicPayFormaPagamento)
                        {
                            // Runs when the chosen method's id matches the PicPay method set in
                            // configuration. The entry is added only if the dialog returns a
                            // VendaPicPay.
                            FormPagamentoPicPay formPicPay = new FormPagamentoPicPay(pagamentoCompleto.Valor,
                                _ServicoCompleto.ClienteSelecionado);
                            formPicPay.ShowDialog();
                            if (formPicPay.VendaPicPay != null)
                                pagamentoCompleto.PicPay = formPicPay.VendaPicPay;
                            else
                            {
                                formPicPay.Dispose();
                                return false;
                            }

                            formPicPay.Dispose();
                        }


                        _pagamentosSelecionados.Add(pagamentoCompleto);

                        inclusaoBemSucedida = true;
                    }

                    // The grid is rebuilt before totals, and ValidarRestante then resets the paid
                    // field to the new remaining amount.
                    GerarGrid(true);
                    ValidarRestante();
                }

                return inclusaoBemSucedida;

            }
            catch (Exception e)
            {
                // Any exception is logged and reported to the caller as a failed inclusion.
                LogPdv.Instance.Error(e);
                return false;
            }
        }

        /// <summary>
        /// Recomputes change and remaining from the entries and the sinal amount, and locks inputs
        /// to match. Example with a sinal of 100: entries of 60 leave 40 remaining and lock the
        /// sinal field; entries of 120 give change 20 and remaining 0, and disable both fields and
        /// the add button.
        /// </summary>
        private void ValidarRestante()
        {
            try
            {
                if (_pagamentosSelecionados?.Count > 0)
                {
                    var ValorTotal = numericUpDownValorPagar.Value;
                    var totalPagar = _pagamentosSelecionados.Sum(n => n.Valor);
                    // A negative difference means underpayment, which is not change, hence the
                    // clamp below.
                    _totalTroco = totalPagar - ValorTotal;
                    if (_totalTroco < 0)
                        _totalTroco = 0;
                    //se a soma das contas for maior que o valor total da nota
                    if (totalPagar >= ValorTotal)
                    {
                        _valorRestante = 0;
                        numericUpDownValorPago.Enabled = false;
                        numericUpDownValorPagar.Enabled = false;
                        Estilo.Estilo.BtnDesativado(buttonAddFormaPagamento);
                    }
                    //senão, entende que ouve algum pagamento
                    else if (totalPagar > 0)
                    {
                        numericUpDownValorPagar.Enabled = false;
                        numericUpDownValorPago.Enabled = true;
                        Estilo.Estilo.BtnAzulEscuro(buttonAddFormaPagamento);
                        // The remaining amount is rounded to two decimals, so sums like 33.33 +
                        // 33.33 + 33.34 reach exactly zero against 100.
                        _valorRestante = DFe.Classes.Valor.Arredondar(ValorTotal - totalPagar, 2);
                    }
                    //assume que não foi feito nenhum pagamento
                    else
                    {
                        _valorRestante = DFe.Classes.Valor.Arredondar(ValorTotal - totalPagar, 2);
                        numericUpDownValorPago.Enabled = true;
                        numericUpDownValorPagar.Enabled = true;
                        Estilo.Estilo.BtnAzulEscuro(buttonAddFormaPagamento);
                    }

                }
                else
                {
                    // With no entries, the whole sinal is outstanding and every input is unlocked
                    // again.
                    _valorRestante = numericUpDownValorPagar.Value;
                    _totalTroco = 0;
                    numericUpDownValorPagar.Enabled = true;
                    numericUpDownValorPago.Enabled = true;
                    Estilo.Estilo.BtnAzulEscuro(buttonAddFormaPagamento);

                }

                labelTroco.Text = $"{_totalTroco:N2}";
                labelRestante.Text = $"{_valorRestante:N2}";
                // Pre-fills the paid field with what is left, so pressing Incluir next pays
                // exactly the rest by default.
                numericUpDownValorPago.Value = _valorRestante;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }


        /// <summary>
        /// Rebinds the grid to the entry list on every call, hides all columns, then shows only
        /// Descricao and Valor, with a remove button per row.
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

                    // Clears editors left from the previous rebuild before AddButton adds the
                    // remove column again.
                    gridPagamentos.RepositoryItems.Clear();


                    // Each row's button calls RemoverFormaDePagamento_click, which acts on the
                    // focused row.
                    gridPagamentos.AddButton(
                        gridViewPagamentos,
                        new EventHandler(RemoverFormaDePagamento_click),
                        DevExpress.XtraEditors.Controls.ButtonPredefines.Minus,
                        null,
                        30,
                        "Remover");

                    gridViewPagamentos.RefreshData();
                    gridViewPagamentos.BestFitColumns();

                }
                else
                {
                    // The placeholder label sits in the same rectangle as the grid, so exactly one
                    // of them is visible at a time.
                    gridPagamentos.Visible = false;
                    labelNnehumaForma.Visible = true;
                }

            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }


        private void RemoverFormaDePagamento_click(object sender, EventArgs e)
        {
            RemoverFormaDePagamento();
        }

        /// <summary>
        /// Removes the focused entry. TefUtil.Redirecionar must approve it first. A PicPay entry
        /// must be confirmed by the user and cancelled through the PicPay API before it leaves the
        /// list.
        /// </summary>
        private void RemoverFormaDePagamento()
        {
            try
            {

                FinanceiroPagamentoCompleto pagamento =
                    (FinanceiroPagamentoCompleto) gridViewPagamentos.GetFocusedRow();

                if (pagamento != null)
                {
                    if (!TefUtil.Redirecionar(pagamento, true))
                        return;

                    if (pagamento.PicPay != null)
                    {
                        if (MessageBoxPDV.Pergunta("Deseja realmente cancelar este pagamento PicPay?") !=
                            DialogResult.Yes)
                            return;

                        TelaEspera.TelaEspera.Exibir("Aguarde...", "Cancelando transação PicPay...");
                        var cobranca = Cobranca.Cancelar(pagamento.PicPay.ReferenceId,
                            pagamento.PicPay.AuthorizationId);
                        // Cancellation counts as done only when a non-empty cancellationId comes
                        // back. That id is saved on the PicPay record with Put; on failure the
                        // entry stays in the list.
                        if (!string.IsNullOrEmpty(cobranca?.cancellationId))
                        {
                            TelaEspera.TelaEspera.Fechar();
                            pagamento.PicPay.CancellationId = cobranca.cancellationId;
                            pagamento.PicPay.Put();
                        }
                        else
                        {
                            TelaEspera.TelaEspera.Fechar();
                            MessageBoxPDV.Atencao("Falha ao cancelar pagamento!");
                            return;
                        }
                    }

                    if (!string.IsNullOrEmpty(pagamento.IdVendasValePresente))
                    {
                        _pagamentosSelecionados.Remove(pagamento);

                    }
                    else
                    {
                        _pagamentosSelecionados.Remove(pagamento);
                    }


                    // Recomputing after removal unlocks the sinal field again once the last entry
                    // is gone.
                    GerarGrid();
                    ValidarRestante();
                }

            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                // Closes the wait screen in case the exception came while the PicPay cancellation
                // was in progress.
                TelaEspera.TelaEspera.Fechar();
            }
        }




        #endregion

        #region Eventos da tela Inicial
        /// <summary>
        /// Fills the method combo only when ValidarAcesso allows this form. Otherwise the combo
        /// stays empty.
        /// </summary>
        private void FormLancarSinal_Load(object sender, EventArgs e)
        {
            try
            {
                if (ValidarAcesso.ValidarForm(this))
                {
                    //Lista que adiciona as formas de pagamentos no comboBox//
                    _listaFormaPagamento = new FrmPagamento().Get(filtrarInativos:true);

                    // A null list leaves the combo unbound. Inactive and store-credit methods are
                    // filtered out below.
                    if (_listaFormaPagamento == null)
                        return;

                    //Adiciona todos os dados ao combo box"
                    comboBoxFPagamento.DataSource = _listaFormaPagamento.Where(a => !a.Inativo &&
                                                                                    !a.FormaPagamentoNFe.Equals("fpCreditoLoja")).ToList();

                    // Only the displayed and value text comes from the description. SelectedItem
                    // still returns the FrmPagamento object.
                    comboBoxFPagamento.ValueMember = "DescricaoFormaPagamento";
                }
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        #endregion

        #region Eventos da tela

        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused control. Escape still
        /// goes through the FormClosing checks.
        /// </summary>
        private void FormLancarSinal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
                Close();
            else if (e.KeyCode.Equals(Keys.F5))
                FinalizarSair();
            else if (e.KeyCode.Equals(Keys.Enter))
                ExForm.ProximoControl(this, sender, e);
        }

        private void ButtonConfirmar_Click(object sender, EventArgs e)
        {
            FinalizarSair();
        }

        /// <summary>
        /// Posts the sinal only when a description exists, at least one entry exists, nothing
        /// remains unpaid and a cash register is open.
        /// </summary>
        private void FinalizarSair()
        {
            try
            {
                // F5 reaches here without the button, so this check applies the button's enabled
                // and visible state to the shortcut too.
                if (!ButtonConfirmar.Enabled || !ButtonConfirmar.Visible)
                    return;

                if (string.IsNullOrEmpty(textBoxDescricao.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelDescricao, "Preencha este campo", true,
                                ErrorIconAlignment.MiddleRight);
                    textBoxDescricao.Focus();
                    return;
                }


                // With no entries, or with an amount still unpaid, the method returns without any
                // message.
                if (_pagamentosSelecionados?.Count > 0)
                {
                    if (_valorRestante > 0)
                        return;
                    Confirmado = true;

                    Caixa caixa = ValidarCaixa.ValidarCaixaAberto();
                    // Example: sinal 70, card 20 and cash 80 (change 30). Then total is 100,
                    // totalTroco is 30 and valorComDesconto is 70, which matches the sinal.
                    decimal total = _pagamentosSelecionados.Sum(n => n.Valor);
                    decimal valorComDesconto = _pagamentosSelecionados.Sum(n => n.Valor - n.Troco);
                    decimal totalTroco = _pagamentosSelecionados.Sum(n => n.Troco);

                    if (caixa != null)
                    {
                        // The form is disabled and a wait screen shown while the records below are
                        // posted one by one.
                        this.Enabled = false;
                        TelaEspera.TelaEspera.Exibir("Aguarde...", "Gerando lançamento...");

                        // The movement type is found by its name. If none matches, the access
                        // below throws and the outer catch reports the failure.
                        var financeiroMovimentoTipo = new FinanceiroMovimentoTipo()
                                                        .Get("SINAL O.S.").FirstOrDefault();

                        FinanceiroMovimento movimento = new FinanceiroMovimento()
                        {
                            Data = DateTime.Now,
                            Descricao = $"Sinal da ordem de Serviço Nº {_ServicoCompleto.OrdemDeServico.Numero}",
                            idCaixa = caixa.idCaixa,
                            idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa,
                            idFinanceiroMovimentoTipo = financeiroMovimentoTipo.idFinanceiroMovimentoTipo,
                            TotalAcrescimo = 0,
                            TotalBruto = total,
                            TotalLiquido = valorComDesconto,
                            TotalDesconto = 0,
                            ValorPago = total
                        };
                        // Each payment below reads movimento.idFinanceiroMovimento, so the
                        // movement is posted first.
                        movimento.Post();

                        foreach (var pagamento in _pagamentosSelecionados)
                        {

                            FinanceiroPagamento financeiroPagamento = new FinanceiroPagamento()
                            {
                                idCaixa = caixa.idCaixa,
                                idFinanceiroMovimento = movimento.idFinanceiroMovimento,
                                Troco = pagamento.Troco,
                                Valor = pagamento.Valor,
                                idFormaPagamento = pagamento.idFormaPagamento,
                            };
                            // Posted before the cheque, card, TEF and PicPay records, because all
                            // of them read idFinanceiroPagamento from it.
                            financeiroPagamento.Post();

                            if (pagamento?.Cheque != null)
                            {
                                pagamento.Cheque.IdFinanceiroMovimento = movimento.idFinanceiroMovimento;
                                pagamento.Cheque.IdFinanceiroPagamento = financeiroPagamento.idFinanceiroPagamento;
                                pagamento.Cheque.TipoMovimento = TipoMovimentoPDV.OrdemDeServicoSinal;
                                pagamento.Cheque.IdUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
                                pagamento.Cheque.Post();
                            }

                            if (pagamento?.Cartao != null)
                            {
                                // A card record is marked settled, with today's date, only when
                                // its payment indicator is ipVista. Otherwise it stays open with
                                // no settlement date.
                                var cartaoBandeiraPagamento = new CartaoBandeiraPagamento
                                {
                                    IdCartaoBandeira = pagamento.Cartao.IdCartaoBandeira,
                                    IdFinanceiroPagamento = financeiroPagamento.idFinanceiroPagamento,
                                    Parcelas = pagamento.Parcelas,
                                    Valor = pagamento.Valor,
                                    TipoMovimento = TipoMovimentoPDV.OrdemDeServicoSinal,
                                    Baixado = pagamento.Cartao.IndicadorPagamento.Equals("ipVista"),
                                    DataBaixa = pagamento.Cartao.IndicadorPagamento.Equals("ipVista") ? DateTime.Now : (DateTime?)null,
                                };
                                cartaoBandeiraPagamento.Post();
                            }

                            if (pagamento?.Tef != null)
                            {
                                // The TEF and PicPay records are updated with Put to link them to
                                // the new payment and tag them as an O.S. sinal.
                                pagamento.Tef.IdFinanceiroPagamento = financeiroPagamento.idFinanceiroPagamento;
                                pagamento.Tef.TipoMovimentoPDV = TipoMovimentoPDV.OrdemDeServicoSinal;
                                pagamento.Tef.Put();
                            }

                            if (pagamento?.PicPay != null)
                            {
                                pagamento.PicPay.IdFinanceiroPagamento = financeiroPagamento.idFinanceiroPagamento;
                                pagamento.PicPay.TipoMovimentoPDV = TipoMovimentoPDV.OrdemDeServicoSinal;
                                pagamento.PicPay.Put();
                            }


                     
                        }

                        // The net value, after change, is stored as both the sinal value and its
                        // remaining balance.
                        var sinal = new OrdemDeServicoSinal()
                        {
                            DataHora = DateTime.Now,
                            Estornado = false,
                            Descricao = textBoxDescricao.Text.Trim(),
                            IdFinanceiroMovimento = movimento.idFinanceiroMovimento,
                            IdOrdemDeServico= _ServicoCompleto?.OrdemDeServico?.IdOrdemDeServico,
                            IdUsuario=ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                            Valor = valorComDesconto,
                            ValorRestante = valorComDesconto,
                        };
                        sinal.Post();
                        // The wait screen is closed before printing, so the print step can show
                        // its own dialogs.
                        TelaEspera.TelaEspera.Fechar();

                        // A printing failure only produces a warning. The records already posted
                        // stay, and the flow continues to the success message.
                        try
                        {
                            var nota = new NotaSinalOs(sinal.IdOrdemDeServicoSinal);
                            ImpressaoDocumento.ControleImpressao.Imprimir(this,
                                "Falha ao imprimir Sinal",
                                () => nota.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora));
                        }
                        catch (Exception innerEx)
                        {
                            MessageBoxPDV.Atencao("Falha ao imprimir : " + innerEx.Message, null, 10, "Sim", "Não",
                                "Cancelar", $"{innerEx}");
                        }

                        MessageBoxPDV.Sucesso("Lançamento efetuado com sucesso!");

                        // The caller's service may have no Sinais list yet, so one is created
                        // before the new sinal is appended.
                        if(_ServicoCompleto.Sinais == null)
                            _ServicoCompleto.Sinais = new List<OrdemDeServicoSinal>();

                        _ServicoCompleto.Sinais.Add(sinal);

                        // Disabled while saving; Mono ignores Close on a disabled form.
                        Enabled = true;
                        Close();
                    }
                    else
                    {
                        MessageBoxPDV.Atencao("É necessário ter um caixa aberto para receber um Sinal");
                    }
                }
            }
            catch (Exception exception)
            {
                // Re-enables the form and closes the wait screen so the user can retry. Records
                // posted before the failure are not reverted by this handler.
                LogPdv.Instance.Error(exception);
                TelaEspera.TelaEspera.Fechar();
                this.Enabled = true;
                MessageBoxPDV.Atencao("Falha ao gerar lançamento: " + exception.Message);
            }



        }

        #endregion

        /// <summary>
        /// Closing this way still goes through the FormClosing checks.
        /// </summary>
        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }




        /// <summary>
        /// Stops the sinal amount from dropping below what the entries already cover. With 60
        /// already paid, typing 50 shows a notification, resets the field to 60 and keeps focus on
        /// it.
        /// </summary>
        private void numericUpDownValorPagar_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (_pagamentosSelecionados?.Count > 0)
                {
                    var totalPagar = _pagamentosSelecionados?.Sum(n => n.Valor)??0;
                    if (totalPagar > numericUpDownValorPagar.Value)
                    {
                        new NotificacaoPDV(this).Atencao(3, "Você não pode fazer isso",
                            string.Format($"O valor pago é maior que {numericUpDownValorPagar.Value:N2}. Remove as formas de pagamento para continuar."));
                        numericUpDownValorPagar.Value = totalPagar;
                        e.Cancel = true;
                        return;
                    }
                }

                // An accepted sinal updates its summary label and recomputes the remaining amount
                // and change.
                labelValorSinal.Text = $"{numericUpDownValorPagar.Value:N2}";
                ValidarRestante();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Shared Enter handler for both numeric fields. Selecting the text means typing replaces
        /// the value instead of appending to it.
        /// </summary>
        private void numericUpDownValorPago_Enter(object sender, EventArgs e)
        {
            ((NumericUpDown) sender).Select(0, 15);
        }

        /// <summary>
        /// Before confirmation, closing is cancelled while any successful TEF entry or any PicPay
        /// entry remains. These must be removed first, and both warnings can appear.
        /// </summary>
        private void FormLancarSinal_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!Confirmado)
            {
                if (_pagamentosSelecionados?.Any(n=>n.Tef!=null && n.Tef.Sucesso)??false)
                {
                    MessageBoxPDV.Atencao("Existem pagamentos vinculados ao TEF!\nRemova para prosseguir!");
                    e.Cancel = true;
                }

                if (_pagamentosSelecionados?.Any(n => n.PicPay != null) ?? false)
                {
                    MessageBoxPDV.Atencao("Existem pagamentos vinculados ao PicPay!\nRemova para prosseguir!");
                    e.Cancel = true;
                }
            }
        }
    }
}
