/*
 * Runs the checkout dialog for a sale: the cashier sets a percentage discount, a percentage
 * surcharge or a target amount, adds payment lines, and confirms once the lines cover the net
 * total. Discount and surcharge are written straight onto the sale's items, and the
 * financeiroMovimento totals are recomputed from them. The payment lines live in
 * _pagamentosSelecionados. Every change ends in GerarGrid, which calls ValorRestanteTroco; that
 * method recomputes the remaining amount and the change, enables or locks the inputs, and saves a
 * backup of the sale. On load, CarregarDadosIniciais restores that backup or builds lines from
 * partial payments, a voucher or a service-order deposit, with CarregandoBackup set so that
 * permission prompts are skipped. ConfirmarVenda then copies the lines into the sale, consumes
 * deposits and rebalances invoice installments before closing; closing without confirming restores
 * the items' original discount and surcharge.
 */
#region Usings

using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.Model;
using OBTETIX.Model.Cheques;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelBandeiraCartao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.FinanceiroNoDB;
using OBTETIX.Model.ModelNoBD.ServicoNoDB;
using OBTETIX.Model.OrdemDeServicoModel;
using OBTETIX.Model.Venda;
using OBTETIX.Util.Extendidos;
using OBTETIX.Telas;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using NFe.Classes.Informacoes.Cobranca;
using OBTETIX.Model.Configuracao;
using OBTETIX.Telas.NFe_NFCe;
using OBTETIX.Telas.TelasCheque;
using OBTETIX.Telas.Util;
using OBTETIX.Util.Extendidos;
using OBTETIX.WebCam;
using OBTETIX.Model.Financeiro;
using OBTETIX.PicPay;
using OBTETIX.PicPay.Model;
using OBTETIX.Telas.TelasPicPay;
using OBTETIX.Tef;
using OBTETIX.Telas.Financeiro;

#endregion

namespace OBTETIX.Telas.TelasPDV
{
    public partial class FormFinalizarVenda : Form
    {
        
        #region Variaveis globais
        /// <summary>
        /// Sale being closed; this form changes its items, financeiroMovimento totals, payment
        /// list, voucher list and Cobranca in place, and the caller reads them after the dialog
        /// closes.
        /// </summary>
        public VendaCompleta _VendaCompleta { get; set; }
        /// <summary>
        /// Service order attached to the sale; its Sinal value seeds a deposit payment line on
        /// load, and its Sinais are drawn down in ConfirmarVenda when that line is used.
        /// </summary>
        public ServicoCompleto _ServicoCompleto { get; set; }
        /// <summary>
        /// Payment method currently being handled; it is replaced in ValidarValePresente with the
        /// voucher method and in IncluirFormaPagamento with the combo's selection.
        /// </summary>
        public FrmPagamento _FrmPagamento { get; set; }
        /// <summary>
        /// Shortcut code compared with FrmPagamento.Atalho to preselect a payment method; when it
        /// is not null, the Shown handler puts focus on the amount paid.
        /// </summary>
        public string Atalho { get; set; }
        /// <summary>
        /// Set to true whenever the dialog closes without a confirmed sale, so the caller knows to
        /// drop any freight added for it.
        /// </summary>
        public bool DescartarValorFrete { get; set; }
        public bool notamanual;        
        /// <summary>
        /// True while state is being restored or set up by code; discount and surcharge application
        /// then skip permission checks and the prompt about removing payment lines.
        /// </summary>
        public bool CarregandoBackup { get; private set; }
        private Font fontPadrao = new Font("Segoe WP", 13);

        /// <summary>
        /// Holds every payment method returned at load, inactive ones included; the combo shows
        /// only the active ones, but lookups for partial payments and the shortcut search this full
        /// list.
        /// </summary>
        private List<FrmPagamento> _listaFormaPagamento;
        /// <summary>
        /// Amount still owed, always zero or positive; ValorRestanteTroco sets it and
        /// IncluirFormaPagamento compares each new amount against it to derive change.
        /// </summary>
        private decimal _valorRestante;
        /// <summary>
        /// Last discount percentage accepted; a field value different from it triggers
        /// reapplication, and a refused change puts the field back to it.
        /// </summary>
        private decimal _ultimoDescontoAplicado;
        /// <summary>
        /// Last target amount handled; numericUpDownValorPagar_Validated returns early when the
        /// field still equals it, which stops the handler from re-deriving discount or surcharge
        /// for an unchanged value.
        /// </summary>
        private decimal _ultimoValorPagar;
        /// <summary>
        /// Last surcharge percentage accepted; it plays the same role for the surcharge that
        /// _ultimoDescontoAplicado plays for the discount.
        /// </summary>
        private decimal _ultimoAcrescimoAplicado;

        /// <summary>
        /// Set only on the successful path of ConfirmarVenda; FormClosing checks it to decide
        /// whether to block the close and restore item values.
        /// </summary>
        public bool VendaConfirmada;
        /// <summary>
        /// Crediario is set when any confirmed line has NFe form fpCreditoLoja, and ValorCrediario
        /// takes the value of the first such line.
        /// </summary>
        public bool Crediario = false;
        public decimal ValorCrediario = 0;

        /// <summary>
        /// Callback raised after changes the caller must show (vouchers, client choice, cleared
        /// payments); several paths call it without a null check, so it has to be assigned before
        /// the dialog is used.
        /// </summary>
        public EventHandler evento { get; set; }
        private List<FormaPagamentoSelecionada> _listaFormPagamentoSelecionada { get; set; }

        /// <summary>
        /// Payment lines of this checkout and the grid's data source; their sum compared with the
        /// net total gives both the remaining amount and the change.
        /// </summary>
        List<FinanceiroPagamentoCompleto> _pagamentosSelecionados = new List<FinanceiroPagamentoCompleto>();

        /// <summary>
        /// Per-item snapshot of discount, surcharge, freight and totals, shared with the sale
        /// object.
        /// </summary>
        private List<ProdutoVenda> DescontoOriginal { get; set; }

        /// <summary>
        /// True after a payment method was refused because a promotional item does not accept it;
        /// cleared when a method passes that check.
        /// </summary>
        public bool AjustePromocao { get; private set; }

        #endregion

        #region construtor
        /// <summary>
        /// Builds the dialog for a sale; notaManual shows the offline icon, servico links a service
        /// order, and atalho preselects a payment method on load.
        /// </summary>
        public FormFinalizarVenda(VendaCompleta vendaCompleta, bool notaManual = false, ServicoCompleto servico = null, string atalho = null)
        {
            InitializeComponent();
            _VendaCompleta = vendaCompleta;
            _FrmPagamento = new FrmPagamento();
            numericUpDownValorPago.Enabled = true;
            numericUpDownValorPagar.Enabled = true;
            numericUpDownDesconto.Enabled = true;
            numericUpDownAcrescimo.Enabled = true;
            Atalho = atalho;
            notamanual = notaManual;
            _ServicoCompleto = servico;
            pictureBoxSemConexao.Visible = notaManual;            

            // With a service order a header row names it; without one the header stays hidden and
            // the window is resized.
            if (_VendaCompleta.OrdemDeServico != null)
            {
                panelInfoOS.Visible = true;
                labelInfoServico.Text = $"Produtos da Ordem de Serviço Nº {_VendaCompleta?.OrdemDeServico?.Numero}";
                labelInfoServico.Visible = true;
            }
            else
            {
                panelInfoOS.Visible = false;
                labelInfoServico.Visible = false;
                Size = new Size(696, 516);
            }
            
            // The snapshot is captured only the first time, so opening the dialog again for the
            // same sale keeps the values from before any discount or surcharge applied here.
            if (_VendaCompleta.DescontoOriginal == null)
            {
                _VendaCompleta.DescontoOriginal = _VendaCompleta.ListaProdutoSelecionados.Select(n => new ProdutoVenda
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
                    Total = n.TotalProduto,
                    ValorFrete = n.ValorFrete,
                    ValorOutro = n.ValorOutro,
                    Promocao = n.PromocaoVenda != null
                }).ToList();
            }

            DescontoOriginal = _VendaCompleta.DescontoOriginal;

            // The gift-voucher button follows configuration; AdicionarValePresente checks Visible,
            // so F7 also does nothing while it is hidden.
            buttonValePresente.Visible = ConfiguracaoSistema.ConfiguracaoGeralSistema?.TrabalharComValePresente ?? false;
            decimal desconto = ConfiguracaoSistema.ConfiguracaoGeralSistema?.DescontoMaximoFinal ?? 0;
            // The discount field starts enabled only when a final maximum discount above zero is
            // configured; ValorRestanteTroco later sets Enabled again by its own rules.
            numericUpDownDesconto.Enabled = desconto > 0;
        }
        #endregion
        
        #region Classes - FormFinalizarVenda        
        private void FormFinalizarVenda_Load(object sender, EventArgs e)
        {
            CarregarDadosIniciais();
        }
        /// <summary>
        /// Order matters: item values are restored first, then payment methods load, then backed-up
        /// or derived payment lines are built, and last the totals are shown and shortcut discounts
        /// and delivery payments are applied.
        /// </summary>
        public void CarregarDadosIniciais()
        {
            try
            {
                // Item surcharge and discount go back to their original values before anything is
                // computed, so values left on the items from a previous opening are not counted
                // twice.
                RestaurarAcrescimo();
                RestaurarDesconto();

                _listaFormaPagamento = new FrmPagamento().Get(null, true);
                // If no payment methods come back, initialization stops here, leaving the combo
                // empty and the totals not loaded.
                if (_listaFormaPagamento == null) return;
                comboBoxFPagamento.DataSource = _listaFormaPagamento.Where(a => a.Inativo == false).ToList();
                comboBoxFPagamento.ValueMember = "DescricaoFormaPagamento";

                // The shortcut takes precedence over the delivery record's payment method; when
                // nothing matches, SelectedItem is set to null.
                if (!string.IsNullOrEmpty(Atalho))
                {
                    var atalho = _listaFormaPagamento.FirstOrDefault(n => n.Atalho == Atalho);
                    comboBoxFPagamento.SelectedItem = atalho;
                }
                else if (_VendaCompleta?.VendasEntrega != null)
                {
                    if (!string.IsNullOrEmpty(_VendaCompleta?.VendasEntrega?.idFormaPagamento))
                    {
                        var pagamento = _listaFormaPagamento.FirstOrDefault(n => n.idFormaPagamento == _VendaCompleta?.VendasEntrega?.idFormaPagamento);
                        comboBoxFPagamento.SelectedItem = pagamento;
                    }
                }

                // A non-null saved list means ValorRestanteTroco backed this sale up in an earlier
                // session; the saved target amount is replayed through the Validated handler so
                // that discount or surcharge are derived again before the grid is rebuilt.
                if (_VendaCompleta.PagamentosSelecionados != null)
                {
                    CarregandoBackup = true;
                    _pagamentosSelecionados = _VendaCompleta.PagamentosSelecionados;
                    numericUpDownValorPagar.Value = _VendaCompleta.UltimoValorPagar;
                    numericUpDownValorPagar_Validated(null, null);
                    GerarGrid();
                    TefUtil.ValidarReimpressao(_pagamentosSelecionados);

                }

                if (CarregandoBackup)
                {
                    // When a financial movement already exists for this sale id, the restored sale
                    // is confirmed straight away and is not offered for editing again.
                    if (new FinanceiroMovimento().GetidVenda(_VendaCompleta?.Vendas?.IdVendas) != null)
                    {
                        ConfirmarVenda();
                    }
                }

                // Totals are loaded before vouchers are checked because ValidarValePresente
                // compares each voucher against _valorRestante, which CarregarTotais computes.
                CarregarTotais();
                ValidarValePresente();

                // Partial payments and a service-order deposit are turned into lines only when no
                // lines exist yet, so a restored backup is not added to a second time.
                if (_pagamentosSelecionados?.Count <= 0)
                {
                    if (_VendaCompleta.FinanceiroPagamentoParcial?.Count > 0)
                    {
                        foreach (FinanceiroPagamentoParcial fp in _VendaCompleta.FinanceiroPagamentoParcial)
                        {
                            // Looks up the partial payment's method in the full method list,
                            // inactive methods included.
                            var fpg = _listaFormaPagamento.FirstOrDefault(n => n.idFormaPagamento.Equals(fp.idFormaPagamento));

                            CartaoBandeira c = null;
                            CartaoBandeiraPagamento cbp = null;
                            Cheque cq = null;
                            
                            // For credit or debit card methods, the brand and installment record
                            // tied to the partial payment is loaded to describe the line.
                            if (fpg.FormaPagamentoNFe.Equals(NFe.Classes.Informacoes.Pagamento.FormaPagamento.fpCartaoCredito.ToString()) || fpg.FormaPagamentoNFe.Equals(NFe.Classes.Informacoes.Pagamento.FormaPagamento.fpCartaoDebito.ToString()))
                            {
                                cbp = new CartaoBandeiraPagamento().GetFinanceiroPagamentoParcial(fp.idFinanceiroPagamentoParcial);
                                if (cbp != null)
                                {
                                    c = new CartaoBandeira().GetById(cbp.IdCartaoBandeira);
                                }
                            }

                            cq = new Cheque().GetFinanceiroPagamentoParcial(fp.idFinanceiroPagamentoParcial);

                            // Partials with neither card nor cheque data merge into an existing
                            // line of the same method; for example, two cash partials of 30 and 20
                            // end up as one cash line of 50.
                            if (cq == null && c == null)
                            {
                                if (_pagamentosSelecionados.Any(n => n.idFormaPagamento.Equals(fp.idFormaPagamento)))
                                {
                                    var pgt = _pagamentosSelecionados.FirstOrDefault(n => n.idFormaPagamento.Equals(fp.idFormaPagamento));

                                    pgt.Valor = pgt.Valor + fp.Valor;
                                    continue;
                                }
                            }

                            FinanceiroPagamentoCompleto newPag = new FinanceiroPagamentoCompleto
                            {
                                Descricao = fpg.DescricaoFormaPagamento,
                                idFinanceiroPagamento = null,
                                idFinanceiroMovimento = null,
                                idFormaPagamento = fp.idFormaPagamento,
                                Valor = fp.Valor,
                                PagamentoNfe = fpg.FormaPagamentoNFe,
                                Troco = 0                                
                            };

                            if (c != null)
                            {
                                // Card lines are shown as the brand description followed by the
                                // installments, for example "<bandeira> (x3)", and keep the brand
                                // and installment count.
                                newPag.Descricao = string.Format("{0} (x{1})", c.Descricao, cbp.Parcelas);
                                newPag.Cartao = c;
                                newPag.Parcelas = cbp.Parcelas;
                            }
                            else if (cq != null)
                            {
                                newPag.Descricao = string.Format("Cheque Nº{0}", cq.Numero);
                                newPag.Cheque = cq;
                            }

                            _pagamentosSelecionados.Add(newPag);
                        }

                        GerarGrid();
                    }

                    if (_ServicoCompleto != null)
                    {
                        var valorSinal = _ServicoCompleto.Sinal;

                        if (valorSinal > 0)
                        {
                            // The deposit method is found by its description and created when
                            // missing; it is stored as inactive, so the combo never offers it and
                            // it appears only as this automatic line.
                            var pagSinal = new FrmPagamento().GetDescricao("PAGAMENTO SINAL O.S.");

                            if (pagSinal == null)
                            {
                                pagSinal = new FrmPagamento
                                {
                                    DescricaoFormaPagamento = "PAGAMENTO SINAL O.S.",
                                    Editavel = false,
                                    Inativo = true,
                                    FormaPagamentoNFe = $"{NFe.Classes.Informacoes.Pagamento.FormaPagamento.fpOutro}",
                                    IndicadorPagamento = $"{NFe.Classes.Informacoes.Identificacao.Tipos.IndicadorPagamento.ipOutras}",
                                    TotalizarCaixa = false
                                };

                                pagSinal.Post();
                            }

                            // The deposit line is capped at the sale's net total: with a deposit
                            // of 150 and a sale of 100, the line is 100.
                            var valorVenda = _VendaCompleta.TotalLiquido();
                            decimal vlr = 0;
                            if (valorVenda >= valorSinal)
                            {
                                vlr = valorSinal;
                            }
                            else
                            {
                                vlr = valorVenda;
                            }

                            FinanceiroPagamentoCompleto SinalOS = new FinanceiroPagamentoCompleto
                            {
                                Descricao = pagSinal.DescricaoFormaPagamento,
                                PagamentoNfe = pagSinal.FormaPagamentoNFe,
                                idFinanceiroPagamento = null,
                                idFinanceiroMovimento = null,
                                idFormaPagamento = pagSinal.idFormaPagamento,
                                Valor = vlr,
                                Troco = 0
                            };

                            _pagamentosSelecionados.Add(SinalOS);
                            GerarGrid();
                        }
                    }

                                    
                }

                // The shortcut steps below run as backup loading, so the discount they apply skips
                // the permission prompts.
                CarregandoBackup = true;
                
                //Descontos e troco no atalho
                var valeTroca = _VendaCompleta.DescontoValeTroca();
                if (valeTroca > 0)
                {
                    // An exchange voucher becomes a discount percentage of the net total; a
                    // voucher of 20 on a total of 200 gives 10%, which the Validating handler then
                    // applies.
                    decimal descontoDecimal = (valeTroca / _VendaCompleta.TotalLiquido()) * 100;
                    numericUpDownDesconto.Value = descontoDecimal;
                    numericUpDownDesconto_Validating(null, null);
                }
                if (_VendaCompleta?.VendasEntrega != null)
                {
                    if (_VendaCompleta?.VendasEntrega?.TrocoPara > 0)
                    {
                        // A delivery's "change for" amount becomes the amount paid, so the line
                        // included next records the change due.
                        numericUpDownValorPago.Value = _VendaCompleta?.VendasEntrega?.TrocoPara ?? 0;
                    }

                    if (!string.IsNullOrEmpty(_VendaCompleta?.VendasEntrega?.idFormaPagamento))
                    {
                        IncluirFormaPagamento();
                    }
                }

                CarregandoBackup = false;

            }
            catch (Exception ex)
            {
                // Errors are only logged; the dialog stays open with whatever had been loaded up
                // to that point.
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Resets both amount fields to the truncated net total, shows the gross, net, discount and
        /// surcharge, then recomputes change and the remaining amount; ValorRestanteTroco then
        /// overwrites the amount paid with what is still owed.
        /// </summary>
        private void CarregarTotais(bool focoCombo=true)
        {
            try
            {
                numericUpDownValorPago.Value = _VendaCompleta.financeiroMovimento.TotalLiquido.Truncar();
                numericUpDownValorPagar.Value = _VendaCompleta.financeiroMovimento.TotalLiquido.Truncar();
                labelTotalBruto.Text = _VendaCompleta.financeiroMovimento.TotalBruto.Truncar().ToString("C");
                labelTotalLiquido.Text = _VendaCompleta.financeiroMovimento.TotalLiquido.Truncar().ToString("C");
                labelValorDesconto.Text = (_VendaCompleta.financeiroMovimento.TotalDesconto ?? 0).Truncar().ToString("C");
                labelTotalAcrescimo.Text = (_VendaCompleta.financeiroMovimento.TotalAcrescimo ?? 0).Truncar().ToString("C");

                // The freight label is refreshed only while the movement has no surcharge;
                // otherwise it keeps its previous text.
                if ((_VendaCompleta?.financeiroMovimento?.TotalAcrescimo ?? 0) <= 0)
                {
                    labelTotalFrete.Text = (_VendaCompleta.TotalFrete ?? 0).Truncar().ToString("C");
                }

                CalcularPreencherTrocoNaTela();
                ValorRestanteTroco(focoCombo);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Adds one payment line per voucher in the sale that has no line yet; if a voucher is
        /// worth more than what is owed, the warning shows the change that will be issued as a
        /// voucher. Example: 80 owed and a voucher of 100 give a change of 20.
        /// </summary>
        private void ValidarValePresente()
        {
            try
            {
                if (_VendaCompleta.ListaValePresente?.Count > 0)
                {
                    foreach (VendasValePresente vale in _VendaCompleta.ListaValePresente)
                    {
                        var valor = vale.Valor;

                        var troco = _valorRestante - valor;
                        if (troco < 0)
                        {
                            troco = troco * -1;
                            labelAviso.Text = "Será gerado um troco em vale presente no valor de " + troco.ToString("C");
                            labelAviso.Visible = true;
                        }
                        else
                        {
                            troco = 0;
                            labelAviso.Visible = false;
                        }

                        // The line uses whichever method has NFe form fpValePresente; the lookup
                        // overwrites _FrmPagamento.
                        _FrmPagamento = new FrmPagamento().GetPagamentoNFe(NFe.Classes.Informacoes.Pagamento.FormaPagamento.fpValePresente.ToString());

                        // Lines are matched by voucher id, so calling this again after a voucher
                        // is added does not duplicate the vouchers already listed; with a null
                        // list the comparison is false and nothing is added.
                        if (_pagamentosSelecionados?.Any(n => !string.IsNullOrEmpty(n.IdVendasValePresente) && n.IdVendasValePresente.Equals(vale.IdVendasValePresente)) == false)
                        {


                            FinanceiroPagamentoCompleto newPag = new FinanceiroPagamentoCompleto
                            {                                
                                PagamentoNfe = _FrmPagamento.FormaPagamentoNFe,
                                idFinanceiroPagamento = null,
                                idFinanceiroMovimento = null,
                                idFormaPagamento = _FrmPagamento.idFormaPagamento,
                                Valor = valor,
                                Troco = troco,                                
                                IdVendasValePresente = vale.IdVendasValePresente,
                                Descricao = "Vale Presente"
                            };

                            _pagamentosSelecionados.Add(newPag);
                            // Rebuilding the grid for each voucher recomputes _valorRestante, so
                            // the next voucher's change is measured against the reduced amount.
                            GerarGrid();
                        }


                    }
                }

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Enter in the combo moves to the target amount when a method is selected and that field
        /// is enabled; otherwise it moves to the amount paid.
        /// </summary>
        private void comboBoxFPagamento_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if ((FrmPagamento)comboBoxFPagamento.SelectedItem != null && numericUpDownValorPagar.Enabled)
                {
                    numericUpDownValorPagar.Enabled = true;
                    numericUpDownValorPagar.Focus();
                    numericUpDownValorPagar.Select(0, 15);
                    return;
                }

                numericUpDownValorPago.Focus();
                numericUpDownValorPago.Select(0, 15);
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
        /// Dots are replaced with commas before parsing, so both "12.50" and "12,50" are read with
        /// a comma as the decimal mark; text that cannot be parsed counts as 0 and change is not
        /// recalculated.
        /// </summary>
        private void textBoxValorPago_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                decimal valorPago = decimal.TryParse(numericUpDownValorPago.Text.Trim().Replace(".", ","), out decimal valorDigitado) ? valorDigitado : 0;
                valorPago = valorPago.Truncar();
                _VendaCompleta.financeiroMovimento.ValorPago = valorPago; 
                if (valorPago > 0)
                {
                    CalcularPreencherTrocoNaTela();
                }
            }
            catch(Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        
        /// <summary>
        /// When there are no lines yet and the amount paid covers a positive total, one line is
        /// added from the selected method and the method calls itself once; the list then has a
        /// line, so the second pass takes the normal path.
        /// </summary>
        public void ConfirmarVenda()
        {
            if (_VendaCompleta.financeiroMovimento.TotalLiquido > 0 && numericUpDownValorPago.Value >= _VendaCompleta.financeiroMovimento.TotalLiquido && _pagamentosSelecionados?.Count == 0)
            {
                if (!IncluirFormaPagamento())
                {
                    return;
                }

                ConfirmarVenda();
                return;
            }
            // A positive remaining amount blocks confirmation and selects the amount paid so the
            // cashier can type the rest.
            if (_valorRestante > 0)
            {
                MessageBoxPDV.Show("Valor pago menor que total da venda", "Finalizar venda");
                numericUpDownValorPago.Select(0, numericUpDownValorPago.Value.ToString("N").Length);
            }
            else if (_pagamentosSelecionados?.Count > 0)
            {
                // The sum of the lines is checked again against the movement's net total before
                // anything is written to the sale.
                if (_pagamentosSelecionados.Sum(n => n.Valor) < _VendaCompleta.financeiroMovimento.TotalLiquido)
                {
                    MessageBoxPDV.Atencao("O valor pago não pode ser menor que o valor da venda!");
                    return;
                }

                ControleVenda.ValidarTotais(_VendaCompleta);

                // The amount paid becomes the truncated sum of the lines, and the line list itself
                // becomes the sale's payment list.
                _VendaCompleta.financeiroMovimento.ValorPago = _pagamentosSelecionados.Sum(n => n.Valor).Truncar();
                _VendaCompleta.financeiroPagamentoCompleto = _pagamentosSelecionados;

                VendaConfirmada = true;


                if (_pagamentosSelecionados.Any(n => n.PagamentoNfe.Equals("fpCreditoLoja")))
                {
                    Crediario = true;
                    ValorCrediario = _pagamentosSelecionados.FirstOrDefault(n => n.PagamentoNfe.Equals("fpCreditoLoja")).Valor;
                }

                // The deposit used is taken from the service order's non-reversed deposits in
                // order. Example: a 100 deposit line and deposits with 60 and 70 left: the first
                // is used up and the second uses 40, leaving 30.
                if (_pagamentosSelecionados.Any(n => n.Descricao.Equals("PAGAMENTO SINAL O.S.")))
                {
                    var valorSinal = _pagamentosSelecionados.Where(n => n.Descricao.Equals("PAGAMENTO SINAL O.S.")).Sum(n => n.Valor);
                    foreach (OrdemDeServicoSinal SinalOrdem in _ServicoCompleto.Sinais.Where(n => !n.Estornado))
                    {

                        if (SinalOrdem.ValorRestante >= valorSinal)
                        {
                            SinalOrdem.ValorUsado += valorSinal;
                            SinalOrdem.ValorRestante -= valorSinal;
                            valorSinal = 0;
                        }
                        else
                        {
                            SinalOrdem.ValorUsado += SinalOrdem.ValorRestante;
                            valorSinal -= SinalOrdem.ValorRestante;
                            SinalOrdem.ValorRestante = 0;
                        }

                        if (valorSinal == 0)
                        {
                            break;
                        }

                    }

                }
                
                if (_VendaCompleta?.Cobranca?.fat != null)
                {
                    // The invoice original value is gross plus surcharge, with the discount and
                    // the net total filled in from the movement.
                    _VendaCompleta.Cobranca.fat.vOrig = _VendaCompleta?.financeiroMovimento?.TotalBruto + (_VendaCompleta?.financeiroMovimento?.TotalAcrescimo ?? 0);
                    _VendaCompleta.Cobranca.fat.vDesc = _VendaCompleta?.financeiroMovimento?.TotalDesconto;
                    _VendaCompleta.Cobranca.fat.vLiq = _VendaCompleta?.financeiroMovimento?.TotalLiquido;

                    if (_VendaCompleta?.Cobranca?.dup?.Count > 0)
                    {
                        // When the original value differs from the net total, the installments are
                        // reviewed in a dialog that works on a copy of the billing data, and the
                        // result replaces it only when the dialog is confirmed.
                        if (_VendaCompleta.Cobranca.fat.vOrig != _VendaCompleta?.financeiroMovimento?.TotalLiquido)
                        {
                            FormDuplicataNFe form = new FormDuplicataNFe(_VendaCompleta.Cobranca.Copiar());
                            form.ShowDialog();

                            if (form.isConfirmada)
                            {
                                _VendaCompleta.Cobranca = form.cobranca;
                            }
                            else
                            {
                                // If the dialog is not confirmed, the net is split evenly and each
                                // share truncated, and the leftover goes to the last installment.
                                // Example: 100 in 3, if each share truncates to 33.33, the last
                                // becomes 33.34.
                                var totalFatura = _VendaCompleta?.Cobranca?.fat?.vLiq ?? 0;
                                var totalParcelas = _VendaCompleta?.Cobranca?.dup?.Count;
                                var parcelado = totalFatura / totalParcelas;
                                var parc = parcelado ?? 0;

                                foreach (var parcela in _VendaCompleta?.Cobranca?.dup)
                                {
                                    parcela.vDup = parc.Truncar();
                                }

                                var valorLiquido = _VendaCompleta?.financeiroMovimento?.TotalLiquido ?? 0;

                                var restante = valorLiquido - (_VendaCompleta?.Cobranca?.dup.Sum(a => a.vDup) ?? 0);

                                if (restante != 0)
                                {
                                    if (_VendaCompleta?.Cobranca?.dup != null)
                                    {
                                        var lastpar2 = _VendaCompleta.Cobranca.dup.LastOrDefault();
                                        lastpar2.vDup = (_VendaCompleta?.Cobranca?.dup?.LastOrDefault()?.vDup ?? 0) + restante;
                                    }
                                }
                            }
                        }

                    }

                }

                // Closing after VendaConfirmada is set means FormClosing will not block the close
                // or restore the items.
                this.Close();
            }

        }
        private void BtnSalvar_Click(object sender, EventArgs e)
        {
            ConfirmarVenda(); 
        }
        /// <summary>
        /// Clears the sale's payment list and closes; FormClosing can still cancel the close while
        /// TEF or PicPay lines remain.
        /// </summary>
        private void CancelarConfirmacaoVenda()
        {
            DescartarValorFrete = true;
            _VendaCompleta.financeiroPagamento = new List<FinanceiroPagamento>();
            this.Close();
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            CancelarConfirmacaoVenda();
        }
        /// <summary>
        /// The form has KeyPreview on, so these keys work whichever control has focus;
        /// SuppressKeyPress keeps the focused control from also getting them.
        /// </summary>
        private void FormFinalizarVenda_KeyDown(object sender, KeyEventArgs e)
        {

            
            if (e.KeyCode == Keys.F5)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                ConfirmarVenda();
                return;
            }
            if (e.KeyCode == Keys.F7)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                AdicionarValePresente();
                return;
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                CancelarConfirmacaoVenda();
            }
        }

        /// <summary>
        /// Asks for a voucher code and accepts it only if it exists, is active, is not reversed, is
        /// unused and is not already in this sale; on success it adds the payment line and notifies
        /// the caller. Returns whether a voucher was added.
        /// </summary>
        private bool AdicionarValePresente()
        {
            try
            {
                if (buttonValePresente.Visible && buttonValePresente.Enabled)
                {
                    var codigoPresente = MessageBoxPDV.Input("Vale presente", "Digite o código do vale presente", null);
                    if (string.IsNullOrEmpty(codigoPresente))
                    {
                        return false;
                    }

                    var vale = new VendasValePresente().GetCodigoImpressao(codigoPresente);
                    if (vale != null)
                    {   
                        if (!vale.Inativo && !vale.Estornado.GetValueOrDefault())
                        {
                            if (!vale.Usado)
                            {
                                if (_VendaCompleta.ListaValePresente == null)
                                {
                                    _VendaCompleta.ListaValePresente = new List<VendasValePresente>();
                                }

                                if (!_VendaCompleta.ListaValePresente.Any(n => n.IdVendasValePresente.Equals(vale.IdVendasValePresente)))
                                {
                                    _VendaCompleta.ListaValePresente.Add(vale);

                                    ValidarValePresente(); //Libera troco e inclui pagamento

                                    evento(null, null);

                                    return true;
                                }
                                else
                                {
                                    MessageBoxPDV.Atencao("Vale presente já incluso nesta venda!");
                                }
                                
                                return false;
                            }

                            // A used voucher is reported with the date and time it was used.
                            MessageBoxPDV.Info($"Vale presente utilizado no dia { vale.DataHoraUsado:dd/MM/yyyy HH:mm:ss}");

                            return false;
                        }

                        MessageBoxPDV.Atencao("Vale presente inválido!");
                        return false;
                    }
                    MessageBoxPDV.Atencao("Vale presente inválido!");
                    return false;
                }

                return false;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return false;
            }
        }

        private void textBoxValorPago_Enter(object sender, EventArgs e)
        {
            numericUpDownValorPago.Select(0, 15);
        }
        private void comboBoxFPagamento_SelectedIndexChanged(object sender, EventArgs e)
        {
            FrmPagamento fpg = (FrmPagamento)comboBoxFPagamento.SelectedItem;
        }
        
        /// <summary>
        /// Compares the sum of the lines with the movement's net total: overpaid locks the inputs
        /// and records change, underpaid records what is owed and unlocks them, and exactly paid
        /// locks them with nothing owed; the state is then saved.
        /// </summary>
        private  void ValorRestanteTroco(bool focoCombo = true)
        {
            try
            {
                var totalPagamentos = _pagamentosSelecionados.Sum(n => n.Valor);
                var valor = (totalPagamentos - _VendaCompleta.financeiroMovimento.TotalLiquido);

                if (valor > 0)
                {
                                        
                    CalcularPreencherTrocoNaTela();

                    numericUpDownValorPago.Value = 0;
                    _valorRestante = 0;
                    ButtonConfirmar.Focus();

                    Estilo.Estilo.BtnDesativado(buttonAddFormaPagamento);

                    numericUpDownValorPago.Enabled = false;
                    numericUpDownValorPagar.Enabled = false;
                    numericUpDownDesconto.Enabled = false;
                    numericUpDownAcrescimo.Enabled = false;

                    // With a single line, the whole overpayment is recorded as that line's change;
                    // with several lines, each keeps the change it was given when it was added.
                    if (_pagamentosSelecionados?.Count == 1)
                    {
                        
                        _pagamentosSelecionados[0].Troco = valor;

                        if (!string.IsNullOrEmpty(_pagamentosSelecionados[0].IdVendasValePresente))
                        {
                            labelAviso.Text = "Será gerado um troco em vale presente no valor de " + valor.ToString("C");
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

                    CalcularPreencherTrocoNaTela();

                    if (valor < 0)
                    {
                        _valorRestante = valor*-1;

                        if(focoCombo)
                            comboBoxFPagamento.Focus();

                        Estilo.Estilo.BtnSelecionar(buttonAddFormaPagamento);

                        var validar = false;

                        // The target amount and surcharge stay editable only while there are no
                        // lines and the sale has no freight or other values.
                        if (_pagamentosSelecionados.Count <= 0 && _VendaCompleta.TotalVFrete() <= 0 && _VendaCompleta.TotalVOutros() <= 0)
                            validar = true;

                        numericUpDownValorPago.Enabled = true;
                        numericUpDownValorPagar.Enabled = validar;
                        // Since && binds tighter than ||, this reads as (freight > 0 || (other > 0
                        // && !validar)) ? true : validar, so any freight keeps the discount field
                        // enabled.
                        numericUpDownDesconto.Enabled = _VendaCompleta.TotalVFrete() > 0 || _VendaCompleta.TotalVOutros() > 0 && !validar ? true : validar;                        
                        numericUpDownAcrescimo.Enabled = validar;

                        labelAviso.Visible = false;
                    }
                    else
                    {                        
                        _valorRestante = 0;
                        
                        ButtonConfirmar.Focus();

                        Estilo.Estilo.BtnDesativado(buttonAddFormaPagamento);

                        numericUpDownValorPago.Enabled = false;
                        numericUpDownValorPagar.Enabled = false;
                        numericUpDownDesconto.Enabled = false;
                        numericUpDownAcrescimo.Enabled = false;
                    }
                    
                }


                labelValorRestante.Text = _valorRestante.ToString("C");
                // The amount paid is refilled with what is still owed, so the next line defaults
                // to the balance.
                numericUpDownValorPago.Value = _valorRestante;

                // This is where the checkout is saved: the lines and the target amount are stored
                // on the sale and backed up each time the grid changes, and CarregarDadosIniciais
                // restores from them.
                _VendaCompleta.PagamentosSelecionados = _pagamentosSelecionados;
                _VendaCompleta.UltimoValorPagar = numericUpDownValorPagar.Value;
                ControleVenda.Backup(_VendaCompleta);

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Change is the sum of the lines minus the sale's computed net total, and zero when the
        /// lines do not exceed it. Example: lines of 120 on a total of 100 show 20.
        /// </summary>
        private void CalcularPreencherTrocoNaTela()
        {
            try
            {
                decimal troco = 0;

                var valorPago = _pagamentosSelecionados?.Sum(n => n.Valor) ?? 0;

                var valorFatura = _VendaCompleta?.TotalLiquido() ?? 0;

                if (valorPago > valorFatura)
                {
                    troco = (valorPago - valorFatura);
                }

                labelTroco.Text = string.Format("{0:C2}", troco);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        private void buttonAddFormaPagamento_Click(object sender, EventArgs e)
        {
            IncluirFormaPagamento();
        }
        /// <summary>
        /// Adds the amount paid as a line using the selected method after the voucher, change,
        /// promotion, store-credit and card/cheque/PicPay checks. It returns false when a check or
        /// dialog stops it, and true otherwise, including when the amount is zero and nothing is
        /// added.
        /// </summary>
        private bool IncluirFormaPagamento()
        {
            try
            {                
                bool retorno = true;


                if (numericUpDownValorPago.Value > 0)
                {
                    // Amounts above this bound are refused without a message.
                    if(numericUpDownValorPago.Value > 9999999999999)
                    {
                        return false;
                    }

                    _FrmPagamento = (FrmPagamento)comboBoxFPagamento.SelectedItem;

                    // Choosing the voucher method starts the code prompt; the typed amount is
                    // ignored because the voucher's own value is used.
                    if (_FrmPagamento?.FormaPagamentoNFe?.Equals(NFe.Classes.Informacoes.Pagamento.FormaPagamento.fpValePresente.ToString()) == true)
                    {
                        if (ConfiguracaoSistema.ConfiguracaoGeralSistema?.TrabalharComValePresente ?? false)
                        {
                            if (!AdicionarValePresente())
                            {
                                return false;
                            }

                            return true;
                        }

                        MessageBoxPDV.Atencao("Seu sistema não está habilitado para trabalhar com Vale Presente!");
                        return false;
                    }
                    
                    decimal valorPago = numericUpDownValorPago.Value;
                    if (_FrmPagamento?.FormaPagamentoNFe?.Equals(NFe.Classes.Informacoes.Pagamento.FormaPagamento.fpDinheiro.ToString()) != true && _FrmPagamento?.FormaPagamentoNFe?.Equals(NFe.Classes.Informacoes.Pagamento.FormaPagamento.fpCheque.ToString()) != true)
                    {
                        // Only cash and cheque may exceed what is owed. Example: 50 owed and 60 on
                        // a card is refused and the field goes back to 50.
                        if (_valorRestante < valorPago)
                        {
                            MessageBoxPDV.Atencao("O troco só pode ser gerado em DINHEIRO ou CHEQUE!");
                            numericUpDownValorPago.Value = _valorRestante;
                            numericUpDownValorPago.Focus();
                            numericUpDownValorPago.Select(0, 15);
                            return false;
                        }
                    }


                    // Change is the amount above what is owed: 50 owed and 70 in cash gives 20,
                    // and 30 in cash gives 0.
                    decimal troco = _valorRestante - valorPago;
                    if (troco < 0)
                    {
                        troco = troco * -1;
                    }
                    else
                    {
                        troco = 0;
                    }


                    var listaDesconto = _VendaCompleta?.ListaProdutoSelecionados?.Where(n => !n.Cancelado && n.PromocaoVenda != null)?.ToList() ?? null;
                    if (listaDesconto?.Count > 0 && listaDesconto != null)
                    {
                        // Counts the promotional items that accept this method: items with a
                        // permitted-payments list count only when an active entry matches, and
                        // items without one always count. Example: three promo items, one that
                        // allows only cash, paying by card gives 2 of 3 and is refused.
                        if (listaDesconto.Any(n => n?.PromocaoVenda?.PagamentosPermitidos?.Count > 0) && listaDesconto?.Count > 0)
                        {
                            Dictionary<int, bool> listaNItem = new Dictionary<int, bool>();
                            foreach (ProdutoSelecionado itemProd in listaDesconto)
                            {
                                if(itemProd?.PromocaoVenda?.PagamentosPermitidos?.Count > 0)
                                {
                                    var formaPgto = itemProd.PromocaoVenda?.PagamentosPermitidos?.FirstOrDefault(x => !x.Inativo 
                                                                                                                        && x.IdFormaPagamento.Equals(_FrmPagamento.idFormaPagamento));

                                    if (listaNItem.ContainsKey(itemProd.nIten) || formaPgto == null)
                                    {                                      
                                        continue;
                                    }

                                    listaNItem.Add(itemProd.nIten, false);
                                    continue;
                                }

                                if (!listaNItem.ContainsKey(itemProd.nIten))
                                {
                                    listaNItem.Add(itemProd.nIten, false);
                                }
                            }

                            if(listaNItem.Count != listaDesconto.Count)
                            {
                                MessageBoxPDV.Atencao($"Existem produtos nessa venda que não aceitam a forma de pagamento {_FrmPagamento.DescricaoFormaPagamento}\nConfira antes de continuar!");
                                AjustePromocao = true;
                                return false;
                            }
                        }

                    }

                    AjustePromocao = false;
                    bool addCreditoCliente = false;

                    // Card brand control applies only when it is enabled in configuration and the
                    // method is credit or debit card.
                    bool saoCartoes = ConfiguracaoSistema.ConfiguracaoGeralSistema?.ControlarBandeiraCartao == true
                        && (_FrmPagamento?.FormaPagamentoNFe?.Equals(NFe.Classes.Informacoes.Pagamento.FormaPagamento.fpCartaoCredito.ToString()) == true
                        || _FrmPagamento?.FormaPagamentoNFe?.Equals(NFe.Classes.Informacoes.Pagamento.FormaPagamento.fpCartaoDebito.ToString()) == true);

                    bool controlarCheque = ConfiguracaoSistema.ConfiguracaoGeralSistema?.ControlarCheque == true
                        && _FrmPagamento?.FormaPagamentoNFe?.Equals(NFe.Classes.Informacoes.Pagamento.FormaPagamento.fpCheque.ToString()) == true;

                    bool picPay = false;

                    // picPay is true only when TEF is enabled both system-wide and on this
                    // terminal and the method is a card; such lines go through
                    // TefUtil.ValidarCartao.
                    if (ConfiguracaoSistema.ConfiguracaoGeralSistema?.Tef_Trabalhar == true && ConfiguracaoSistema.Terminal?.Tef_Habilitado == true)
                    {
                        picPay = _FrmPagamento?.FormaPagamentoNFe?.Equals(NFe.Classes.Informacoes.Pagamento.FormaPagamento.fpCartaoCredito.ToString()) == true
                       || _FrmPagamento?.FormaPagamentoNFe?.Equals(NFe.Classes.Informacoes.Pagamento.FormaPagamento.fpCartaoDebito.ToString()) == true;
                    }

                    bool creditoCliente = _FrmPagamento?.FormaPagamentoNFe?.Equals(NFe.Classes.Informacoes.Pagamento.FormaPagamento.fpCreditoLoja.ToString()) == true;

                    // Store credit needs a client, who is chosen through a dialog if missing; the
                    // credit is then checked for the new amount plus the store credit already in
                    // the lines, after the sale's crediário entries are cleared.
                    if (creditoCliente)
                    {
                        if (_VendaCompleta?.ClienteSelecionado?.Pessoa == null)
                        {
                            if (!ControleVenda.SelecionarCliente(_VendaCompleta, false))
                            {
                                return false;
                            }

                            evento(null, null);
                        }

                        var valorUsar = _pagamentosSelecionados?.Where(n => n.PagamentoNfe.ToString() == NFe.Classes.Informacoes.Pagamento.FormaPagamento.fpCreditoLoja.ToString())?.Sum(n => n.Valor);

                        decimal valorJaUsado = valorUsar ?? 0;                        

                        _VendaCompleta?.VendasCrediario?.Clear();

                        if (!ControleVenda.ValidarDadosCrediario(_VendaCompleta, valorPago + valorJaUsado))
                        {
                            return false;
                        }

                    }

                    // Plain methods fold into the existing non-voucher line of the same method,
                    // adding both value and change; for example, cash 20 then cash 30 gives one
                    // cash line of 50. Card, cheque and TEF payments always get their own line.
                    if (!saoCartoes && !controlarCheque && !picPay && _pagamentosSelecionados.Any(n => n.idFormaPagamento.Equals(_FrmPagamento.idFormaPagamento) && string.IsNullOrEmpty(n.IdVendasValePresente)))
                    {
                        _pagamentosSelecionados.FirstOrDefault(n => n.idFormaPagamento.Equals(_FrmPagamento.idFormaPagamento)).Valor += valorPago;
                        _pagamentosSelecionados.FirstOrDefault(n => n.idFormaPagamento.Equals(_FrmPagamento.idFormaPagamento)).Troco += troco;
                        retorno = true;
                    }
                    else
                    {
                        FinanceiroPagamentoCompleto newPag = new FinanceiroPagamentoCompleto
                        {
                            Descricao = _FrmPagamento.DescricaoFormaPagamento,
                            PagamentoNfe = _FrmPagamento.FormaPagamentoNFe,
                            idFinanceiroPagamento = null,
                            idFinanceiroMovimento = null,
                            idFormaPagamento = _FrmPagamento.idFormaPagamento,
                            Valor = valorPago,
                            Troco = troco,
                        };

                        if (saoCartoes || picPay)
                        {
                            // The card or TEF step can replace the line with the transaction data;
                            // a null result means it was cancelled and nothing is added.
                            newPag = TefUtil.ValidarCartao(newPag, picPay, saoCartoes);

                            if (newPag == null)
                            {
                                return false;
                            }
                        }
                        else if(controlarCheque)
                        {
                            // Cheques already in the lines go to the cheque dialog; the line is
                            // added only if that dialog confirms a cheque.
                            var cheques = _pagamentosSelecionados?.Where(n => n.Cheque != null)?.Select(n => n.Cheque)?.ToList();
                            using (FormCadastroChequeVenda chequeForm = new FormCadastroChequeVenda(valorPago, _VendaCompleta?.ClienteSelecionado, cheques))
                            {
                                chequeForm.ShowDialog();
                                if (chequeForm.Cheque != null && chequeForm.Confirmado)
                                {
                                    newPag.Descricao = string.Format("Cheque Nº{0}", chequeForm.Cheque.Numero);
                                    newPag.Cheque = chequeForm.Cheque;
                                    
                                    chequeForm.Dispose();
                                }
                                else
                                {
                                    chequeForm.Dispose();
                                    return false;
                                }
                            }
                        }
                        else if (newPag.idFormaPagamento == ConfiguracaoSistema.ConfiguracaoGeralSistema?.PicPayFormaPagamento)
                        {
                            using (FormPagamentoPicPay form = new FormPagamentoPicPay(newPag.Valor, _VendaCompleta.ClienteSelecionado))
                            {
                                form.ShowDialog();
                                if(form.VendaPicPay != null)
                                {
                                    newPag.PicPay = form.VendaPicPay;
                                }
                                else
                                {
                                    form.Dispose();
                                    return false;
                                }
                                form.Dispose();
                            }
                        }

                        _pagamentosSelecionados.Add(newPag);
                        retorno = true;
                    }

                    
                    // Rebuilding the grid recomputes the remaining amount and saves the backup.
                    GerarGrid();
                    return retorno;
                    
                }
                return retorno;

            }
            catch(Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return false;
            }
        }
        
        /// <summary>
        /// Shows the lines in the grid with only description and value visible plus a remove
        /// button, or shows the empty-state label; it always finishes with ValorRestanteTroco.
        /// </summary>
        private void GerarGrid(bool focoCombo=true)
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

                    gridPagamentos.RepositoryItems.Clear();
                    gridPagamentos.AddButton(gridViewPagamentos, RemoverFormaDePagamento_click, DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, null, 30, "Remover", null);

                    gridViewPagamentos.RefreshData();
                    gridViewPagamentos.BestFitColumns();
                }
                else
                {
                    gridPagamentos.Visible = false;
                    labelNnehumaForma.Visible = true;
                }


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
        /// Removes the focused line after its side effects succeed: TEF handling, returning a
        /// service-order deposit and cancelling a PicPay charge; each of them can refuse, and the
        /// line then stays.
        /// </summary>
        private void RemoverFormaDePagamento()
        {
            try
            {
                FinanceiroPagamentoCompleto linha = (FinanceiroPagamentoCompleto)gridViewPagamentos.GetFocusedRow();
                
                if (linha != null)
                {
                    if (!TefUtil.Redirecionar(linha))
                    {
                        return;
                    }

                    if (_ServicoCompleto != null)
                    {
                        
                        if (!ControleServico.SangrarSinal(_ServicoCompleto, linha))
                        {
                            return;
                        }

                        // Unlike the other notifications, this one passes true as the sender.
                        evento?.Invoke(true, null);

                    }

                    if(linha.PicPay != null)
                    {
                        var confirm = MessageBoxPDV.Pergunta("Deseja realmente cancelar este pagamento PicPay?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar");

                        if(confirm != DialogResult.Yes)
                        {
                            return;
                        }

                        TelaEspera.TelaEspera.Exibir("Aguarde...", "Cancelando transação PicPay...", false);
                        var status = ApiPicPay.Cobranca.Cancelar(linha.PicPay.ReferenceId, linha.PicPay.AuthorizationId);
                        // The PicPay removal goes ahead only when the cancellation returns an id,
                        // which is stored on the transaction record.
                        if (!string.IsNullOrEmpty(status?.cancellationId))
                        {
                            TelaEspera.TelaEspera.Fechar();
                            linha.PicPay.CancellationId = status.cancellationId;
                            linha.PicPay.Put();
                        }
                        else
                        {
                            TelaEspera.TelaEspera.Fechar();
                            MessageBoxPDV.Atencao("Falha ao cancelar pagamento!");
                            return;
                        }

                    }

                    // Removing a voucher line also removes the voucher from the sale, so
                    // ValidarValePresente will not add it back.
                    if (!string.IsNullOrEmpty(linha.IdVendasValePresente))
                    {
                        _pagamentosSelecionados.Remove(linha);
                        _VendaCompleta.ListaValePresente.RemoveAll(n => n.IdVendasValePresente.Equals(linha.IdVendasValePresente));
                        evento.Invoke(null, null);
                    }
                    else
                    {
                        _pagamentosSelecionados.Remove(linha);
                    }


                    // Totals are reloaded before the grid so the amount fields reset from the net
                    // total before the remaining amount is computed.
                    CarregarTotais();
                    GerarGrid();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                // The wait screen is also closed here because an exception may come while the
                // PicPay cancellation is showing it.
                TelaEspera.TelaEspera.Fechar();
            }
        }
        private void buttonValePresente_Click(object sender, EventArgs e)
        {
            AdicionarValePresente();
        }
        
        /// <summary>
        /// Esse evento valida e aplica o desconto na lista RODANDO A EXIBIÇÃO NA GRID
        /// </summary>
        private void AplicarDescontoNaVenda(bool ajustandoValor, bool focoCombo=true)
        {            
            // ajustandoValor is true when the percentage was derived from a target amount;
            // leftover cents are then moved between items until the net equals that target.
            try
            {
                decimal desconto = numericUpDownDesconto.Value;

                //REGRA PARA DESCONTO MAXIMO
                if (desconto > 99.99m)
                {
                    desconto = 99.99m;
                }

                // A discount and a surcharge are never kept together. Once the new discount is
                // accepted, the surcharge is cleared and the items' original surcharge values restored.
                if (desconto != _ultimoDescontoAplicado)
                {
                    // When this returns true, a discount above zero entered by the user also needs
                    // the maximum-discount permission; backup loading skips that check.
                    bool haDescontoMaximoSistema = ControleVenda.ValidarDescontoMaxFinal(_VendaCompleta, desconto);
                    //VALIDA SE O USUARIO TEM A PERMISSÃO / descontomaxfinal
                    bool descontoPermitido = (desconto > 0 && ValidarAcesso.ValidarFuncao("VENDA-DESCONTO-FINAL", $"{desconto}%", false));
                    //SE ESTIVER CARREGANDO BACKUP OU O USUARIO TEM PERMISSÃO SEGUE O PROCESSO
                    if (CarregandoBackup || descontoPermitido || desconto == 0)
                    {
                        
                        if (haDescontoMaximoSistema && desconto > 0 && !CarregandoBackup)
                        {
                            if (!ValidarAcesso.ValidarFuncao("VENDA-DESCONTO-MAXIMO-FINAL", $"{desconto}%", false))
                            {
                                numericUpDownDesconto.Value = _ultimoDescontoAplicado;
                                return;
                            }
                        }

                        bool AplicarPromocao = true;
                        // Promotional items get the discount only if the promotion permission is
                        // granted; otherwise they are excluded both from the eligible base and
                        // from the discount.
                        if (_VendaCompleta.ListaProdutoSelecionados.Any(n => !n.Cancelado && n.PromocaoVenda != null))
                        {
                            long[] itensProdutosPromocao = _VendaCompleta.ListaProdutoSelecionados.Select(n => n.ChamadaProduto).ToArray(); //Para exbir no parametro da autorização

                            if (!CarregandoBackup && desconto > 0 && !ValidarAcesso.ValidarFuncao("VENDA-DESC-PROMOCAO-FINAL", $"{string.Join(",",itensProdutosPromocao)} - {desconto}%", false))
                            {
                                
                                AplicarPromocao = false;
                            }                            
                        }
                        
                        // The amount to cut is the net total minus the target amount; it must stay
                        // below the gross of the eligible items. Example: net 100, target 10,
                        // eligible gross 80 (20 in promotions excluded): 90 is not below 80, so it
                        // is refused.
                        decimal valorMaxDesconto = _VendaCompleta.TotalLiquido() - numericUpDownValorPagar.Value.Truncar();
                        decimal Teste = _VendaCompleta.ListaProdutoSelecionados.Where(n => !n.Cancelado && (AplicarPromocao || n.PromocaoVenda == null)).Sum(n => n.TotalBrutoProduto);

                        if (valorMaxDesconto >= Teste)
                        {
                            MessageBoxPDV.Atencao("O valor total de desconto excede o valor total dos itens que podem receber desconto!");
                            numericUpDownDesconto.Value = 0;
                            return;
                        }

                        if (!CarregandoBackup)
                        {
                            // Only more than one line triggers the prompt; accepting clears all
                            // lines and vouchers, and refusing restores the last percentage.
                            if (_pagamentosSelecionados?.Count > 1)
                            {
                                var resp = MessageBoxPDV.Pergunta("Desconto alterado!\nAs formas de pagamento lançadas serão removidas.\nProsseguir?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar");

                                if (resp != DialogResult.Yes)
                                {
                                    numericUpDownDesconto.Value = _ultimoDescontoAplicado;
                                    return;
                                }

                                _pagamentosSelecionados.Clear();
                                _VendaCompleta.ListaValePresente?.Clear();
                                evento(null, null);
                            }

                        }
                        
                        numericUpDownAcrescimo.Value = 0;
                        _ultimoAcrescimoAplicado = 0;
                        RestaurarAcrescimo();
                        RestaurarDesconto();
                        
                        foreach (ProdutoSelecionado n in _VendaCompleta.ListaProdutoSelecionados.Where(n =>  !n.Cancelado && (AplicarPromocao || n.PromocaoVenda == null)))
                        {
                            // Each eligible item's discount is its total without freight times the
                            // percentage, rounded to cents: 50.00 at 10% adds 5.00.
                            decimal valrProd = n.TotalProduto - n.ValorFrete;
                            decimal valorAplicar = NFe.Classes.Valor.Arredondar(valrProd / 100 * desconto, 2);

                            n.ValorDesconto += valorAplicar;

                            //Evitar que o desconto zere o valor caso seja 1 produto
                            if (n.ValorDesconto == valrProd)
                            {
                                n.ValorDesconto -= 0.01m;
                            }
                        }

                        // What is left is the gap between the computed net and the target amount,
                        // caused by rounding each item separately.
                        decimal restanteDesconto = _VendaCompleta.TotalLiquido() - numericUpDownValorPagar.Value;

                        if (ajustandoValor)
                            if (restanteDesconto != 0)
                            {
                                // Each pass goes over the items from largest total down, moving
                                // one cent per eligible item toward the target: for a net of 90.02
                                // and a target of 90.00, two items get one more cent each. It
                                // stops when no item has more than 0.01 left.
                                while (restanteDesconto != 0)
                                {
                                    bool cancelarLoop = true;
                                    foreach (ProdutoSelecionado n in _VendaCompleta.ListaProdutoSelecionados.Where(n => !n.Cancelado).OrderByDescending(n => n.TotalProduto))
                                    {
                                        if (restanteDesconto == 0)
                                            break;

                                        if (n.PromocaoVenda == null || AplicarPromocao)
                                        {
                                            if (n.TotalProduto > 0.01m)
                                            {
                                                if (restanteDesconto > 0)
                                                {
                                                    n.ValorDesconto += 0.01m;
                                                    restanteDesconto -= 0.01m;
                                                    cancelarLoop = false;
                                                }
                                                else
                                                {
                                                    n.ValorDesconto -= 0.01m;
                                                    restanteDesconto += 0.01m;
                                                    cancelarLoop = false;
                                                }
                                            }
                                        }
                                    }

                                    if (cancelarLoop)
                                        break;
                                }
                            }

                        // The movement totals are recomputed from the items so the labels and the
                        // payment checks see the new discount.
                        _VendaCompleta.financeiroMovimento.TotalLiquido = _VendaCompleta.TotalLiquido();
                        _VendaCompleta.financeiroMovimento.TotalBruto = _VendaCompleta.TotalBruto();
                        _VendaCompleta.financeiroMovimento.TotalDesconto = _VendaCompleta.TotalDesconto();

                        // A discount that would make the net zero or less is undone on the items;
                        // _ultimoDescontoAplicado is not updated, so the same value is tried again
                        // on the next validation.
                        if (_VendaCompleta.financeiroMovimento.TotalLiquido <= 0)
                        {
                            MessageBoxPDV.Atencao("O desconto não pode zerar o valor da venda!");
                            RestaurarDesconto();
                            return;
                        }

                        _ultimoValorPagar = _VendaCompleta.TotalLiquido();
                        _ultimoDescontoAplicado = desconto;
                    }

                    // After a successful application the last value already equals the field, so
                    // this only changes the field when the block above was skipped without
                    // permission.
                    if (!descontoPermitido && numericUpDownDesconto.Value > 0)
                    {
                        numericUpDownDesconto.Value = _ultimoDescontoAplicado;
                    }

                }
                
                // The totals and grid are refreshed even when the percentage did not change.
                CarregarTotais(focoCombo);                
                GerarGrid(focoCombo);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Esse evento valida e aplica o acrescimo na lista RODANDO A EXIBIÇÃO NA GRID
        /// </summary>
        private void AplicarAcrescimoNaVenda(bool focoCombo=true, decimal valor = 0, bool reaplicando = false)
        {
            try
            {                
                decimal acrescimo = numericUpDownAcrescimo.Value;

                if (acrescimo != _ultimoAcrescimoAplicado)
                {
                    // The over-limit check needs ConfiguracaoGeralSistema to be set. On refusal
                    // the last value goes back into the field and _ultimoAcrescimoAplicado is
                    // reset, so the call below applies it again from restored items. Example: last
                    // 5%, typed 20% is refused, and 5% is applied again.
                    if ((acrescimo > (ConfiguracaoSistema.ConfiguracaoGeralSistema.AcrescimoMaximoFinalVenda ?? 0)) && !reaplicando && !CarregandoBackup && !ValidarAcesso.ValidarFuncao("VENDA-ACRESCIMO-MAXIMO-FINAL", $"{acrescimo}%", false))
                    {
                        numericUpDownAcrescimo.Value = _ultimoAcrescimoAplicado;
                        _ultimoAcrescimoAplicado = 0;
                        AplicarAcrescimoNaVenda(true, 0, true);
                        return;
                    }

                    // Mirrors the discount path: once accepted, a surcharge clears any discount and
                    // restores the original item discounts before it is applied.
                    if (_pagamentosSelecionados?.Count > 1)
                    {
                        var resp = MessageBoxPDV.Pergunta("Acréscimo alterado!\nAs formas de pagamento lançadas serão removidas.\nProsseguir?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar");

                        if (resp != DialogResult.Yes)
                        {
                            numericUpDownAcrescimo.Value = _ultimoAcrescimoAplicado;
                            return;
                        }

                        _pagamentosSelecionados.Clear();
                        _VendaCompleta.ListaValePresente?.Clear();
                        evento(null, null);
                    }

                    numericUpDownDesconto.Value = 0;
                    _ultimoDescontoAplicado = 0;
                    RestaurarDesconto();
                    RestaurarAcrescimo();

                    decimal acrescimoAplicado = 0;
                    
                    foreach (ProdutoSelecionado n in _VendaCompleta.ListaProdutoSelecionados.Where(n => !n.Cancelado))
                    {
                        // Each active item gets its total times the percentage, rounded to cents:
                        // 33.33 at 10% adds 3.33.
                        decimal valorAplicar = NFe.Classes.Valor.Arredondar(n.TotalProduto / 100 * acrescimo, 2);
                        acrescimoAplicado += valorAplicar;
                        n.ValorAcrescimo = n.ValorAcrescimo + valorAplicar;                        
                    }

                    
                    if (valor > 0)
                    {
                        // The gap between the exact amount and the sum of the rounded parts goes
                        // to the first active item: a target of 10.00 with parts summing to 9.99
                        // adds 0.01 to it.
                        decimal restanteDesconto = valor - acrescimoAplicado;
                        if (restanteDesconto != 0)
                        {
                            var primeiroItem = _VendaCompleta.ListaProdutoSelecionados.Where(n => !n.Cancelado).FirstOrDefault();
                            primeiroItem.ValorAcrescimo = primeiroItem.ValorAcrescimo + restanteDesconto;
                        }
                    }

                    _VendaCompleta.financeiroMovimento.TotalLiquido = _VendaCompleta.TotalLiquido();
                    _VendaCompleta.financeiroMovimento.TotalBruto = _VendaCompleta.TotalBruto();
                    _VendaCompleta.financeiroMovimento.TotalDesconto = _VendaCompleta.TotalDesconto();
                    // Unlike the discount path, the surcharge total is also written to the
                    // movement.
                    _VendaCompleta.financeiroMovimento.TotalAcrescimo = _VendaCompleta.TotalAcrescimo();
                    
                    if(_VendaCompleta.financeiroMovimento.TotalLiquido <= 0)
                    {
                        MessageBoxPDV.Atencao("O acréscimo não pode zerar o valor da venda!");
                        RestaurarAcrescimo();
                        return;
                    }
                    // The last values are recorded only after the net is confirmed positive.
                    _ultimoAcrescimoAplicado = acrescimo;
                    _ultimoValorPagar = _VendaCompleta.TotalLiquido();
                }
                
                CarregarTotais(focoCombo);
                GerarGrid(focoCombo);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        private void RestaurarDesconto()
        {
            ControleVenda.RestaurarDesconto(this._VendaCompleta);
        }
        private void RestaurarAcrescimo()
        {
            ControleVenda.RestaurarAcrescimo(this._VendaCompleta);
        }

        private void numericUpDownDesconto_Enter(object sender, EventArgs e)
        {
            numericUpDownDesconto.Select(0, 15);
        }
        private void FormFinalizarVenda_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only an unconfirmed close is checked; a confirmed sale keeps the discount and
            // surcharge applied on its items.
            if(!VendaConfirmada)
            {
                DescartarValorFrete = true;  //cancelar frete se tiver adicionado
                // Lines with a successful TEF transaction or a PicPay charge block the close until
                // they are removed through the grid, which cancels them.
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

                if (!e.Cancel)
                {
                    //Restaurar os descontos para não ficar os valores aplicados na venda
                    RestaurarDesconto();
                    RestaurarAcrescimo();
                }
                 
            }
        }
        /// <summary>
        /// Empty text is set to "0" before applying, and focus is not moved to the combo because
        /// the user is leaving the field.
        /// </summary>
        private void numericUpDownDesconto_Validating(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrEmpty(numericUpDownDesconto.Text))
            {
                numericUpDownDesconto.Text = "0";
            }

            AplicarDescontoNaVenda(false, focoCombo: false);
        }
        /// <summary>
        /// Enter moves through the fields in order: discount, surcharge, payment method, target
        /// amount, amount paid, then the add button.
        /// </summary>
        private void numericUpDownDesconto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                numericUpDownAcrescimo.Focus();
                numericUpDownAcrescimo.Select(0, 15);
            }
        }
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
        #endregion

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
                numericUpDownValorPago.Focus();
            }
        }
        private void numericUpDownAcrescimo_Validating(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrEmpty(numericUpDownAcrescimo.Text))
            {
                numericUpDownAcrescimo.Text = "0";
            }

            AplicarAcrescimoNaVenda(false);
        }
        /// <summary>
        /// Turns a typed target amount into a discount or surcharge: both are cleared and item
        /// values restored, then a higher target gives a surcharge percentage and a lower one gives
        /// a discount percentage.
        /// </summary>
        private void numericUpDownValorPagar_Validated(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(numericUpDownValorPagar.Text))
            {
                numericUpDownValorPagar.Text = "0";
            }

            if (_ultimoValorPagar == numericUpDownValorPagar.Value)
            {
                return;
            }

            numericUpDownAcrescimo.Value = 0;
            numericUpDownDesconto.Value = 0;
            _ultimoDescontoAplicado = 0;
            RestaurarAcrescimo();
            RestaurarDesconto();
            decimal valorLiquido = _VendaCompleta.TotalLiquido();
            if (numericUpDownValorPagar.Value != valorLiquido.Truncar()) //Mudou
            {
                if (valorLiquido > 0)
                {
                    if (numericUpDownValorPagar.Value > valorLiquido)
                    {
                        // Example: net 200 and target 230 give a 15% surcharge, with the exact 30
                        // passed on so rounding still lands on 230.
                        decimal AcrescimoManual = numericUpDownValorPagar.Value.Truncar() - _VendaCompleta.TotalLiquido();

                        decimal novoValorAcrescimo = (AcrescimoManual / valorLiquido) * 100;
                        numericUpDownAcrescimo.Value = novoValorAcrescimo.Truncar();

                        AplicarAcrescimoNaVenda(true, AcrescimoManual);                        
                    }
                }

                if (valorLiquido > 0)
                {
                    if (numericUpDownValorPagar.Value < valorLiquido)
                    {
                        // Example: net 200 and target 150 give 25%; the cap at 100 keeps the field
                        // in range, and the cent adjustment then lands exactly on 150.
                        decimal DescontoManual = ((_VendaCompleta.TotalLiquido() - numericUpDownValorPagar.Value.Truncar()) / valorLiquido) * 100;

                        if(DescontoManual > 100)
                        {
                            DescontoManual = 100;
                        }

                        numericUpDownDesconto.Value = DescontoManual.Truncar();

                        AplicarDescontoNaVenda(true);
                    }
                }                
            }
            CarregarTotais();

            // The target is recorded so that validating again without a change returns at the top.
            _ultimoValorPagar = numericUpDownValorPagar.Value;
            numericUpDownValorPago.Focus();
            numericUpDownValorPago.Select(0, 10);
        }
        private void numericUpDownAcrescimo_Enter(object sender, EventArgs e)
        {
            numericUpDownAcrescimo.Select(0, 15);
        }
        private void numericUpDownValorPagar_Enter(object sender, EventArgs e)
        {
                numericUpDownValorPagar.Select(0, 15);
        }
        private void gridViewPagamentos_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // A double-click on a line asks TefUtil to reprint its TEF receipt.
                if(e.Clicks == 2)
                {
                    TefUtil.ValidarReimpressao((FinanceiroPagamentoCompleto)gridViewPagamentos.GetFocusedRow());
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void pictureBoxSemConexao_Click(object sender, EventArgs e)
        {

        }

        private void labelInfoServico_Click(object sender, EventArgs e)
        {

        }

        private void FormFinalizarVenda_Shown(object sender, EventArgs e)
        {
            // With a shortcut, focus starts on the amount paid instead of the combo.
            if (Atalho != null)
            {
                numericUpDownValorPago.Focus();
            }
        }
    }
}
