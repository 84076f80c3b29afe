/*
 * Loads the financial movement of one cash register, totals its payments per movement type and
 * payment method, and shows the sale totals in a pie chart and a grid. BuscarVendasPagamento
 * reloads _financeiroMovimentoSelecionado for the given id and joins its payments to their
 * movements, to _financeiroMovimentoTipo and to the payment-method catalog. It then passes that
 * movement on to BuscarMovimentoFinanceiro and sets the shared field _totalDevolvidoCancelado. The
 * wait screen opens first and is closed on both success and failure, and errors are logged rather
 * than rethrown.
 */
using System;
using System.Windows.Forms;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Extendidos;
using System.Drawing;
using OBTETIX.Model.Financeiro;
using OBTETIX.Util;
using System.Windows.Forms.DataVisualization.Charting;
using System.Linq;
using DevExpress.XtraGrid.Columns;

namespace OBTETIX.Telas.Informativas.EncerramentoCaixa
{
    public partial class FormEncerramentoCaixa : Form
    {

        #region Consultas

        private void BuscarVendasPagamento(string idCaixa)
        {
            try
            {
                TelaEspera.TelaEspera.Exibir();
                TelaEspera.TelaEspera.DefinirMensagem("Buscando Pagamento...");
                
                LogConferencia("BuscarVendasPagamento", $"[CAREGANDO MOVIMENTO SELECIONADO] IdCaixa: {idCaixa}");
                // The field is replaced by the record for this id, so the rest of the method and
                // later readers of the field see this cash register's movement.
                _financeiroMovimentoSelecionado = _financeiroMovimentoSelecionado.GetidCaixa(idCaixa);

                var cadPagamentos = new FrmPagamento().Get();


                // Groups are keyed by movement type plus payment method, and the join to
                // cadPagamentos drops groups whose method is not in the catalog. Valor is net of
                // change and Pago is the gross amount; both are negated when the type is not
                // Entrada, while Troco is summed unsigned. Example: a payment of 100 with 20
                // change gives Valor 80 and Pago 100 for an entry type, or -80 and -100 otherwise.
                var lstFPagamento = (from fpag in _financeiroMovimentoSelecionado.FinanceiroPagamento
                                     join fmov in _financeiroMovimentoSelecionado.FinanceiroMovimento on fpag.idFinanceiroMovimento equals fmov.idFinanceiroMovimento
                                     join ftip in _financeiroMovimentoTipo on fmov.idFinanceiroMovimentoTipo equals ftip.idFinanceiroMovimentoTipo
                                     select new { fpag, fmov, ftip }).ToList()
                                    .GroupBy(fpg => new { IdFMovTipo = fpg.ftip.idFinanceiroMovimentoTipo, IdFPgto = fpg.fpag.idFormaPagamento })
                                    .Join(cadPagamentos,
                                          fpgGp => fpgGp.FirstOrDefault()?.fpag.idFormaPagamento,
                                          cadfpg => cadfpg.idFormaPagamento,
                                          (fpgGp, cadfpg) => new CaixaFormaPagamento
                                    {
                                        FormaPagamento = cadfpg.DescricaoFormaPagamento,
                                        Valor = fpgGp.Sum(a => ((a.ftip.Entrada) ? (a.fpag.Valor - a.fpag.Troco) : ((a.fpag.Valor - a.fpag.Troco) * -1))),
                                        Pago = fpgGp.Sum(a => (a.ftip.Entrada) ? a.fpag.Valor : (a.fpag.Valor * -1)),
                                        Troco = fpgGp.Sum(b => b.fpag.Troco),
                                        DescTipo = fpgGp.FirstOrDefault()?.ftip.Descricao
                                    }).ToList();

                BuscarMovimentoFinanceiro(_financeiroMovimentoSelecionado);


                #region Grafico de pizza do movimento selecionado

                PizzaFormaPagamento.Series.Clear();
                PizzaFormaPagamento.Series.Add("FormaPagamento");
                int Iter = 0;
                // Only groups whose type description is exactly "VENDA" reach the chart and grid;
                // the other types only adjust their values.
                var VendaPagamento = lstFPagamento.Where(n => n.DescTipo.Equals("VENDA")).ToList();
                PizzaFormaPagamento.Visible = VendaPagamento.Count > 0;

                #region soma canceladas de vendas e devoluções
                // Sums the signed Pago of cancellation and return groups across all payment
                // methods and keeps it in the field.
                _totalDevolvidoCancelado = lstFPagamento.Where(n => n.DescTipo.Equals("CANCELAMENTO DE VENDA")).Sum(n => n.Pago);
                _totalDevolvidoCancelado += lstFPagamento.Where(n => n.DescTipo.Equals("DEVOLUÇÃO")).Sum(n => n.Pago);
                #endregion

                // This sum becomes the denominator for every slice percentage below.
                var totalVendaBruto = VendaPagamento.Sum(a => a.Valor);
                //se encontrado devoluções ou cancelamentos 
                totalVendaBruto += _totalDevolvidoCancelado; //tem que somar daqueles tipos que são subistrativos no totalVendaBruto
                foreach (CaixaFormaPagamento item in VendaPagamento)
                {
                    #region agrupa canceladas de vendas e devoluções com item formapagamento
                    // e soma do total de cancelamento de cada FPagamento
                    var valorCancelado = lstFPagamento.FirstOrDefault(n => n.FormaPagamento.Equals(item.FormaPagamento) && n.DescTipo.Equals("CANCELAMENTO DE VENDA"))?.Pago ?? 0;
                    var valorDevolução = lstFPagamento.FirstOrDefault(n => n.FormaPagamento.Equals(item.FormaPagamento) && n.DescTipo.Equals("DEVOLUÇÃO"))?.Pago ?? 0;
                    // This changes the items of VendaPagamento in place, so the grid bound later
                    // shows the adjusted values.
                    item.Valor += valorCancelado;
                    item.Valor += valorDevolução;
                    #endregion



                    // A method that nets to zero gets no slice, and Iter is not advanced, so
                    // Points[Iter] is always the point just added.
                    if (item.Valor == 0) continue;
                    // Example: an item Valor of 50 against a total of 200 gives 25.00, and it is
                    // stored as 0.25 so that the {0.##%} label shows 25%.
                    decimal porcentagem = Decimal.Round((item.Valor * 100) / totalVendaBruto, 2);

                    PizzaFormaPagamento.Series[0].Points.AddXY(item.FormaPagamento + string.Format(" {0:C}", item.Valor), porcentagem / 100);
                    
                    // Series and axis styling is reapplied for each added point and is set only
                    // when at least one point exists.
                    PizzaFormaPagamento.Series[0].XValueType = ChartValueType.Double;
                    PizzaFormaPagamento.Series[0].YValueType = ChartValueType.Double;
                    PizzaFormaPagamento.Series[0].ChartType = SeriesChartType.Pie;
                    PizzaFormaPagamento.Series[0].Points[Iter].IsValueShownAsLabel = true;
                    PizzaFormaPagamento.Series[0].Font = _FontePadrao;
                    PizzaFormaPagamento.Series[0].LabelFormat = "{0.##%}";
                    PizzaFormaPagamento.ChartAreas[0].AxisX.LabelStyle.Font = _FontePadrao;
                    PizzaFormaPagamento.ChartAreas[0].AxisY.LabelStyle.Font = _FontePadrao;
                    PizzaFormaPagamento.ChartAreas[0].AxisX2.LabelStyle.Font = _FontePadrao;
                    PizzaFormaPagamento.ChartAreas[0].AxisY2.LabelStyle.Font = _FontePadrao;
                    Iter++;
                }
                #endregion                

                // The old source and columns are cleared so the grid rebuilds its columns from the
                // new CaixaFormaPagamento list.
                gridControlFPagamento.DataSource = System.DBNull.Value;
                gridViewFPagamento.Columns.Clear();
                gridControlFPagamento.DataSource = VendaPagamento.Where(n => n.Valor != 0).ToList();

                ExGrid.OcultarColunas(gridViewFPagamento);
                ExGrid.FontePadrao(gridViewFPagamento, _FontePadraoMaior);
                // The guard ensures that both columns exist before their display positions are
                // set.
                if (gridViewFPagamento.Columns.Count > 1)
                {
                    gridViewFPagamento.Columns[0].VisibleIndex = 1;
                    gridViewFPagamento.Columns[1].VisibleIndex = 2;
                }
                TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception ex)
            {
                // Closing here keeps the wait screen from staying open after a failure, though the
                // chart and grid may be left partly updated.
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
            }
        }

        #endregion

    }
}
