/*
 * Fills the credit-sale receiving form with a customer's payment history, available credit and
 * open installments. DefinirPagamentos queries received entries using the form's filters and
 * groups the rows by financial movement. For each movement it adds one "CRÉDITO" row when customer
 * credit was used, plus one row per payment method, and each row gets a reprint button that calls
 * ReimprimirComprovante. DefinirCreditos totals the remaining credit, and DefinirDebitos builds
 * display rows and totals from the customer's installments and colors the limit panels. Only
 * DefinirPagamentos checks ClienteAtual for null; in every method an exception is logged through
 * LogPdv and not rethrown.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Venda;
using OBTETIX.Model.Venda.NoDB;
using OBTETIX.TelaEspera;
using OBTETIX.Telas.Properties;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.TelasPDV.TelaCrediario
{
    public partial class FormRecebimentoCrediario : Form
    {
        /// <summary>
        /// Builds the received-payments grid for the current customer from the period, user,
        /// payment-method, credit-only and status filters, and sets the count label to the number
        /// of distinct movements found.
        /// </summary>
        private void DefinirPagamentos()
        {
            try
            {
                // With no customer selected nothing is queried, and the grid and labels keep
                // whatever they showed before.
                if (ClienteAtual != null)
                {
                    // The wait screen is closed again after the loop, or in the catch block if a
                    // query throws, so it cannot stay open on failure.
                    TelaEspera.TelaEspera.Exibir("Aguarde...", "Carregando dados...", false);

                    // A null array passes no payment-method filter to the query; it is filled only
                    // when at least one method is selected.
                    string[] idFormasPagamento = null;

                    if (PagamentosSelecionados?.Count > 0)
                    {
                        idFormasPagamento = PagamentosSelecionados.Select(n => n.idFormaPagamento).ToArray();
                    }

                    // The null argument and the optional user id are passed as they stand; a
                    // missing user selection sends a null user id.
                    var financeirosMovimentos = new VendasCrediarioRecebidoResumo().GetPeriodo(DateEditInicio.DateTime, DateEditFim.DateTime, ClienteAtual.PessoaCliente.IdCliente, null, FiltroUsuarioSelecionado?.PessoaUsuario?.IdUsuario, idFormasPagamento, checkBoxApenasCredito.Checked, StatusPagamento);
                    var recebimentos = new List<object>();
                    // Several returned rows can share one idFinanceiroMovimento, one per title it
                    // settled. This list makes each movement produce output only once. For
                    // example, rows with ids A, A, B produce output on the first A and on B only.
                    var financeirosMovimentosJaAdicionados = new List<string>();

                    // Reset first, so an empty query result leaves the count at zero instead of
                    // the previous customer's value.
                    labelQtdRecebimentos.Text = "0";
                    if (financeirosMovimentos?.Count > 0)
                    {
                        // All payment methods are loaded once, outside the loop, to look up
                        // descriptions for each payment row.
                        var formasPagamentos = new FrmPagamento().Get();

                        // Counts distinct movements, not grid rows, because one movement can add
                        // several rows below.
                        var Recebimento = 0;
                        foreach (var financeiroMovimento in financeirosMovimentos)
                        {
                            if (!financeirosMovimentosJaAdicionados.Any(n => n == financeiroMovimento.idFinanceiroMovimento))
                            {
                                Recebimento++;

                                // All rows of this movement are projected into a detail list that
                                // later becomes the Debitos column. Credito is true when the row
                                // carries an idVendasCredito, and Devolvido is true when any
                                // amount was returned.
                                var financeirosMovimentosDoMesmoMovimento = financeirosMovimentos?.Where(n => n.idFinanceiroMovimento == financeiroMovimento.idFinanceiroMovimento)?.Select(n => new
                                {
                                    Origem = n.Origem,
                                    Titulo = n.Titulo,
                                    ValorPago = n.ValorPago,
                                    ValorDesconto = n.ValorDesconto,
                                    Credito = !string.IsNullOrEmpty(n.idVendasCredito),
                                    Devolvido = n.ValorDevolvido > 0,
                                    Cancelado = n.Cancelado,
                                    idFinanceiroMovimento = n.idFinanceiroMovimento,
                                    idVendasCrediario = n.idVendasCrediario
                                }).ToList();

                                // If any row of the movement used customer credit, a separate
                                // "CRÉDITO" row is added. Its Valor is the ValorPago of the first
                                // such row, and its Debitos holds only the credit rows.
                                var movimentoCredito = financeirosMovimentos.FirstOrDefault(n => n.idFinanceiroMovimento == financeiroMovimento.idFinanceiroMovimento && !string.IsNullOrEmpty(n.idVendasCredito));
                                if (movimentoCredito != null)
                                {
                                    var creditos = new { Data = financeiroMovimento.DataRecebimento, Debitos = financeirosMovimentosDoMesmoMovimento?.Where(n => n.Credito)?.ToList(), Usuario = financeiroMovimento.Usuario, Forma = "CRÉDITO", Valor = movimentoCredito.ValorPago, Devolvido = financeiroMovimento.ValorDevolvido > 0, Cancelado = financeiroMovimento.Cancelado, Financeiro = financeiroMovimento.idFinanceiroMovimento, Crediario = financeiroMovimento.idVendasCrediario };
                                    recebimentos.Add(creditos);
                                }

                                // The movement is marked before its payments are read, so later
                                // rows with the same id skip the whole block.
                                financeirosMovimentosJaAdicionados.Add(financeiroMovimento.idFinanceiroMovimento);

                                if (financeirosMovimentosDoMesmoMovimento?.Count > 0)
                                {
                                    // One payment query runs per distinct movement; each returned
                                    // payment may become its own grid row.
                                    var FinanceirosPagamentos = new FinanceiroPagamento().GetidFinanceiroMovimento(financeiroMovimento.idFinanceiroMovimento);

                                    if (FinanceirosPagamentos?.Count > 0)
                                    {
                                        foreach (var FinanceiroPagamento in FinanceirosPagamentos)
                                        {
                                            if (PagamentosSelecionados != null)
                                            {
                                                // When a payment-method filter list exists, payments
                                                // whose method is not in it are left out of the
                                                // grid, even though their movement was returned by
                                                // the query.
                                                if (!PagamentosSelecionados?.Any(n => n.idFormaPagamento.Equals(FinanceiroPagamento.idFormaPagamento)) == true)
                                                {
                                                    continue;
                                                }
                                            }

                                            // If the method id is not among the loaded methods,
                                            // Forma ends up null and the cell shows empty.
                                            var formaPagamento = formasPagamentos.FirstOrDefault(n => n.idFormaPagamento == FinanceiroPagamento.idFormaPagamento);

                                            // Valor is the amount given minus change, so only the
                                            // kept amount counts; for example, 100.00 paid with
                                            // 20.00 change gives 80.00. Debitos here holds only
                                            // the non-credit rows of the movement.
                                            var debitos = new { Data = financeiroMovimento.DataRecebimento, Debitos = financeirosMovimentosDoMesmoMovimento?.Where(n => !n.Credito)?.ToList(), Usuario = financeiroMovimento.Usuario, Forma = formaPagamento?.DescricaoFormaPagamento, Valor = FinanceiroPagamento.Valor - FinanceiroPagamento.Troco, Devolvido = financeiroMovimento.ValorDevolvido > 0, Cancelado = financeiroMovimento.Cancelado, Financeiro = financeiroMovimento.idFinanceiroMovimento, Crediario = financeiroMovimento.idVendasCrediario };

                                            recebimentos.Add(debitos);
                                        }
                                    }
                                }
                            }

                        }

                        labelQtdRecebimentos.Text = string.Format("{0}", Recebimento);
                    }

                    // Closed before grid setup, because the remaining steps only format controls.
                    TelaEspera.TelaEspera.Fechar();
                    if (recebimentos?.Count > 0)
                    {
                        // The grid creates its columns from the anonymous type's property names,
                        // which is why columns are looked up below by names such as "Valor",
                        // "Data" and "Financeiro".
                        gridControlRecebimentos.DataSource = recebimentos;
                        // The view is made editable so the button column can receive clicks; the
                        // last column is opened for editing further down.
                        gridViewRecebimentos.OptionsBehavior.Editable = true;

                        ExGrid.BloquearEdicao(gridViewRecebimentos);
                        ExGrid.FontePadrao(gridViewRecebimentos, "Segoe WP", 10, System.Drawing.FontStyle.Regular);
                        ExGrid.EfeitoZebra(gridViewRecebimentos);
                        gridViewRecebimentos.BestFitColumns();

                        // The footer sums every row's Valor, including "CRÉDITO" rows and
                        // per-method payment rows.
                        gridViewRecebimentos.Columns["Valor"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridViewRecebimentos.Columns["Valor"].SummaryItem.FieldName = "Valor";
                        gridViewRecebimentos.Columns["Valor"].SummaryItem.DisplayFormat = "{0:N2}";
                        gridViewRecebimentos.OptionsView.ShowFooter = true;

                        gridViewRecebimentos.Appearance.FooterPanel.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Bold);

                        gridViewRecebimentos.Columns["Data"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                        gridViewRecebimentos.Columns["Data"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";

                        // Hidden columns still hold their data; ReimprimirComprovante reads
                        // Financeiro from the focused row.
                        gridViewRecebimentos.Columns["Devolvido"].Visible = false;
                        gridViewRecebimentos.Columns["Cancelado"].Visible = false;
                        gridViewRecebimentos.Columns["Financeiro"].Visible = false;
                        gridViewRecebimentos.Columns["Crediario"].Visible = false;

                        //Botões Grid
                        if (!(gridControlRecebimentos?.RepositoryItems?.Count > 0))
                        {
                            // The button is added only when the grid has no repository items yet,
                            // so calling this method again on the same grid does not add a second
                            // print column.
                            ExGrid.AddButton(gridViewRecebimentos, ReimprimirComprovante, ButtonPredefines.Glyph, null, 30, null, Resources.iconPrint15px);
                        }
                        // Relies on the button column being the last column so it stays clickable.
                        gridViewRecebimentos.Columns.LastOrDefault().OptionsColumn.AllowEdit = true;

                        labelNenhumPagamento.Visible = false;
                        gridControlRecebimentos.Visible = true;
                    }
                    else
                    {
                        // No rows after filtering shows the "no payments" label in place of the
                        // grid.
                        labelNenhumPagamento.Visible = true;
                        gridControlRecebimentos.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // The wait screen is closed here too; the grid keeps its previous content after a
                // failure.
                LogPdv.Instance.Error(ex);
                TelaEspera.TelaEspera.Fechar();
            }
        }

        /// <summary>
        /// Reprints or previews the receipt of the movement in the focused grid row, using the
        /// hidden Financeiro value as the movement id.
        /// </summary>
        private void ReimprimirComprovante(object sender, EventArgs e)
        {
            try
            {
                // Dynamic access works on the anonymous row because it was created in this same
                // assembly; a missing focused row makes the access throw, and the catch block logs
                // it.
                dynamic valores = gridViewRecebimentos.GetFocusedRow();
                string obj = "{0}";
                // string.Format turns the value into a string; a null Financeiro becomes an empty
                // string.
                string idFinanceiroMovimento = string.Format(obj, valores.Financeiro);

                var comprovante = new ComprovanteRecebimento(idFinanceiroMovimento, true);

                // When the receipt is set to be viewed, it is previewed on screen and not sent to
                // a printer.
                if (comprovante.Visualizar)
                {
                    comprovante.Preview();
                }
                else
                {
                    // Printing goes through ControleImpressao with a failure message and uses the
                    // printer name from the system configuration.
                    ControleImpressao.Imprimir(this, "Falha ao imprimir Recebimento", () =>
                    {
                        comprovante.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora);
                    });
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Shows the total remaining credit of the current customer and colors the credit box green
        /// when the customer has any credit records.
        /// </summary>
        private void DefinirCreditos()
        {
            try
            {
                ListaCreditosCliente = new VendasCredito().GetIdCliente(ClienteAtual.PessoaCliente.IdCliente);

                if (ListaCreditosCliente != null && ListaCreditosCliente.Count > 0)
                {
                    // Null ValorRestante values count as zero, and the "C" format uses the current
                    // culture's currency. The box turns green whenever records exist, even if
                    // their total is zero.
                    labelTotalCredito.Text = ListaCreditosCliente.Sum(a => a.ValorRestante.GetValueOrDefault()).ToString("C");
                    groupBoxCredito.ForeColor = Color.FromArgb(39, 174, 96);
                    labelTotalCredito.ForeColor = Color.FromArgb(39, 174, 96);
                }
                else
                {
                    groupBoxCredito.ForeColor = Color.Gray;
                    labelTotalCredito.ForeColor = Color.Gray;
                    labelTotalCredito.Text = 0.ToString("C");
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Loads the customer's installments into the debts grid, fills the debt, interest and
        /// limit labels, and builds the totals tooltip.
        /// </summary>
        private void DefinirDebitos()
        {
            try
            {
                // The previous selection is cleared first, so installments selected for another
                // customer are not carried into this one.
                ListaCrediarioSelecionado?.Clear();

                // A null CobrarJuros is sent as false, so no interest is applied unless it was
                // explicitly set to true.
                ListaCrediarioClienteSelecionado = new VendasCrediarioSelecionado().Get(ClienteAtual.PessoaCliente.IdCliente, CobrarJuros.GetValueOrDefault(), ClienteAtual.PessoaCliente);

                if (ListaCrediarioClienteSelecionado != null && ListaCrediarioClienteSelecionado.Count > 0)
                {
                    CrediarioExibicao = new List<CrediarioExibicao>();

                    foreach (var linha in ListaCrediarioClienteSelecionado)
                    {
                        // Vencimento is the sale date plus DiasVencimento, with null counted as
                        // zero days; for example, a sale on day 1 with 30 days gives day 31.
                        // DiasVencido is the due date minus today: 3 when it is due in three days,
                        // and -5 when it is five days past due.
                        CrediarioExibicao.Add(new CrediarioExibicao()
                        {
                            Filial = linha.Empresa.Filial,
                            idVendas = linha.Vendas?.IdVendas,
                            idOrdemDeServico = linha?.OrdemDeServico?.IdOrdemDeServico,
                            idEmpresa = linha.VendasCrediario.IdEmpresa,
                            IdVendasCrediario = linha.VendasCrediario?.IdVendasCrediario,
                            NumeroVenda = linha.NumeroVenda,
                            Titulo = linha.Titulo,
                            DataVenda = linha.VendasCrediario.DataVenda,
                            ValorPagar = linha.VendasCrediario.ValorPagar,
                            ValorPago = linha.VendasCrediario.ValorPago,
                            ValorRestante = linha.VendasCrediario.ValorRestante,
                            ValorDevolvido = linha.VendasCrediario.ValorDevolvido,
                            ValorDesconto = linha.VendasCrediario.ValorDesconto,
                            RetiradoPor = linha.VendasCrediario.RetiradoPor ?? "Não informado",
                            Vencimento = linha.VendasCrediario.DataVenda.AddDays(linha.VendasCrediario.DiasVencimento.GetValueOrDefault()),
                            Parcela = $"{linha.VendasCrediario.NumeroParcela}/{linha.VendasCrediario.Parcelas}",
                            Parcelas = linha.VendasCrediario.Parcelas.GetValueOrDefault(),
                            ValorJuros = linha.ValorJuros,
                            DiasVencido = (linha.Vencimento.Date - DateTime.Now.Date).Days
                        });
                    }

                    // Enumerable.OrderBy is stable, so the second OrderBy sorts by Vencimento and
                    // rows with the same due date stay in Titulo order.
                    gridVendasCrediario.DataSource = CrediarioExibicao.OrderBy(x => x.Titulo).OrderBy(x => x.Vencimento);

                    // The totals are taken from the source list, not from the display rows.
                    var totalOriginal = ListaCrediarioClienteSelecionado.Sum(a => a.ValorPagar);

                    var totalRestante = ListaCrediarioClienteSelecionado.Sum(a => a.ValorRestante);

                    var totalPago = ListaCrediarioClienteSelecionado.Sum(a => a.ValorPago);

                    var totalJuros = ListaCrediarioClienteSelecionado.Sum(a => a.ValorJuros);

                    // Installments can exist with nothing left to pay; a zero remaining total goes
                    // to the "no debt" branch below.
                    if (totalRestante != 0)
                    {
                        gridVendasCrediario.Visible = true;
                        labelSelecioneClienteDebitos.Visible = false;
                        panelDebitos.Visible = true;

                        Estilo.Estilo.BtnSelecionar(ButtonImprimir);
                        ButtonImprimir.Enabled = true;
                        labelSelecioneClienteDebitos.Visible = false;

                        labelTotalDebito.Text = string.Format("{0:C}", totalRestante);

                        // The interest labels appear only when interest is charged, and the debt
                        // label is docked to the bottom to leave room for them.
                        if (CobrarJuros == true)
                        {
                            labelValorJuros.Text = string.Format("{0:C}", totalJuros);
                            labelValorJuros.Visible = true;
                            labelJuros.Visible = true;
                            labelTotalDebito.Dock = DockStyle.Bottom;
                        }
                        else
                        {
                            labelValorJuros.Visible = false;
                            labelJuros.Visible = false;
                            labelTotalDebito.Dock = DockStyle.Fill;
                        }

                        // The available limit is the purchase limit minus the remaining debt; for
                        // example, 1000 - 1200 = -200, which shows red with "R$0,00".
                        var limiteAtual = ClienteAtual.PessoaCliente.LimiteCompra - totalRestante;

                        if (limiteAtual <= 0)
                        {
                            groupBoxSaldoAtual.ForeColor = Color.DarkRed;
                            labelLimiteDisponivel.ForeColor = Color.DarkRed;
                            groupBoxSaldoAtual.Visible = true;
                            labelLimiteDisponivel.Text = "R$0,00";
                        }
                        else
                        {
                            groupBoxSaldoAtual.ForeColor = Color.Green;
                            labelLimiteDisponivel.ForeColor = Color.Green;
                            groupBoxSaldoAtual.Visible = true;
                        }

                        // A limit of zero is treated as unlimited. It overrides the colors set
                        // above and hides both limit boxes.
                        if (ClienteAtual.PessoaCliente.LimiteCompra == 0)
                        {
                            groupBoxSaldoAtual.ForeColor = Color.Green;
                            labelLimiteDisponivel.ForeColor = Color.Green;
                            labelLimiteDisponivel.Text = "Ilimitado";
                            groupBoxLimite.Visible = false;
                            groupBoxSaldoAtual.Visible = false;
                            labelNenhumLimiteCadastrado.Visible = true;
                        }
                        else
                        {
                            // A negative available limit is shown as zero currency.
                            labelLimiteDisponivel.Text = limiteAtual >= 0 ? limiteAtual.ToString("C") : 0.ToString("C");
                            groupBoxLimite.Visible = true;
                            labelNenhumLimiteCadastrado.Visible = false;
                        }

                        FormatarGridVendasCrediarios();

                        //Fonte ToolTip
                        this.toolTipController1.Appearance.Font = new Font("Segoe WP", 13f);
                        this.toolTipController1.SetTitle(labelTotalDebito, "Detalhes");
                        this.toolTipController1.AllowHtmlText = true;

                        // The tooltip uses HTML bold tags, which is why AllowHtmlText is enabled
                        // above. Total Geral is the original total plus interest.
                        string toolTipText = string.Empty;
                        toolTipText += string.Format("Total Original: <b>{0:N2}</b>\n", totalOriginal);
                        toolTipText += string.Format("Total Juros: <b>{0:N2}</b>\n", totalJuros);
                        toolTipText += string.Format("Total Geral: <b>{0:N2}</b>\n", totalJuros + totalOriginal);
                        toolTipText += string.Format("Total Pago: <b>{0:N2}</b>\n", totalPago);
                        toolTipText += string.Format("Total Restante: <b>{0:N2}</b>\n", totalRestante);
                        this.toolTipController1.SetToolTip(this.labelTotalDebito, toolTipText);
                    }
                    else
                    {
                        // Installments exist but are fully paid, so the grid is hidden and
                        // printing is disabled.
                        labelLimiteDisponivel.Text = "R$0,00";
                        labelSelecioneClienteDebitos.Text = "Nenhum débito para este cliente";
                        labelSelecioneClienteDebitos.Visible = true;
                        gridVendasCrediario.Visible = false;
                        labelTotalDebito.Text = 0.ToString("C");
                        Estilo.Estilo.BtnDesativado(ButtonImprimir);
                        ButtonImprimir.Enabled = false;
                        toolTipController1.SetToolTip(labelTotalDebito, null);
                    }
                }
                else
                {
                    // Assigning DBNull.Value clears the grid's data when the customer has no
                    // installments.
                    gridVendasCrediario.DataSource = DBNull.Value;
                    groupBoxSaldoAtual.ForeColor = Color.Black;
                    labelTotalDebito.Text = 0.ToString("C");
                    labelValorJuros.Text = 0.ToString("C");
                    labelJuros.Visible = false;
                    labelTotalSelecionado.Text = 0.ToString("C");
                    labelSelecioneClienteDebitos.Text = "Nenhum débito para este cliente";
                    labelSelecioneClienteDebitos.Visible = true;
                    gridVendasCrediario.Visible = false;

                    Estilo.Estilo.BtnDesativado(ButtonImprimir);
                    ButtonImprimir.Enabled = false;
                    toolTipController1.SetToolTip(labelTotalDebito, null);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Closes the form without saving or confirming anything.
        /// </summary>
        private void BtnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
