/*
 * Fills the cash-closing screen with the financial movement of one selected register session.
 * BuscarMovimentoFinanceiro takes the movements and payments in the FinanceiroMovimentoSelecionado
 * and joins them with the payment methods in the local database and the movement types in
 * _financeiroMovimentoTipo. From these it builds per-type totals, each with a per-payment-method
 * breakdown, and stores them in _movimentoFinanceiro. That list feeds the movement grid and a bar
 * chart of percentage shares. It then loads credit receipts for the register and lists sangria and
 * suprimento movements. A wait screen stays open for the whole run, and any exception is logged
 * rather than rethrown.
 */
using DevExpress.XtraEditors.Controls;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.FinanceiroNoDB;
using OBTETIX.Telas.Properties;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace OBTETIX.Telas.Informativas.EncerramentoCaixa
{
    public partial class FormEncerramentoCaixa : Form
    {
        /// <summary>
        /// Reads the form fields _financeiroMovimentoTipo, _totalDevolvidoCancelado,
        /// _caixaselecionado and, after BuscarFinanceiroMovimentoFormaPagamento runs,
        /// _formaPagamento. It replaces _movimentoFinanceiro.
        /// </summary>
        private void BuscarMovimentoFinanceiro(FinanceiroMovimentoSelecionado finsel)
        {
            // Both paths close the wait screen, so it is never left open.
            try
            {
                TelaEspera.TelaEspera.Exibir();
                TelaEspera.TelaEspera.DefinirMensagem("Buscando Movimento...");

                //Buscando forma de pagamento no bd local
                var cadFrmPagamento = new OBTETIX.Model.Financeiro.FrmPagamento().Get(filtrarInativos: false);

                // Built once here and filtered per movement type below. The inner joins drop any
                // payment whose movement or payment method is not found. Valor is net of change: a
                // payment of 50 with 10 change gives Valor 40, Troco 10 and ValorPago 50.
                var caixaMovimentoFinanceiroDetpagamento = new List<CaixaMovimentoFinanceiroDetpagamento>();

                #region tratamento finsel.FinanceiroPagamento
                //Faz a relacação dos pagamentos
                //Tipo de movimento ENTRADA/SAIDA,
                //Forma de pagamento
                //Somatório dos valores.
                foreach (var itemfp in finsel.FinanceiroPagamento.Join(finsel.FinanceiroMovimento,
                financeiroPagamento => financeiroPagamento.idFinanceiroMovimento,
                financeiroMovimento => financeiroMovimento.idFinanceiroMovimento,
                (financeiroPagamento, financeiroMovimento) => new { financeiroPagamento, financeiroMovimento })
                .Join(cadFrmPagamento,
                a => a.financeiroPagamento.idFormaPagamento,
                frmPagamento => frmPagamento.idFormaPagamento,
                (a, frmPagamento) => new { financeiroMovimento = a.financeiroMovimento.idFinanceiroMovimento,
                    IdTipo = a.financeiroMovimento.idFinanceiroMovimentoTipo,
                    FormaPagamento = frmPagamento.DescricaoFormaPagamento,
                    Valor = a.financeiroPagamento.Valor - a.financeiroPagamento.Troco,
                    Troco = a.financeiroPagamento.Troco,
                    ValorReceb = a.financeiroPagamento.Valor })
                .ToList().GroupBy(x => x.IdTipo))
                {
                    // Within one movement type, payments are summed per payment method
                    // description. The type id is taken from the first element of the outer group,
                    // which all elements share.
                    foreach (var ipg in itemfp.GroupBy(a => a.FormaPagamento))
                    {
                        caixaMovimentoFinanceiroDetpagamento.Add(new CaixaMovimentoFinanceiroDetpagamento
                        {
                            idFinanceiroMovimentoTipo = itemfp.FirstOrDefault()?.IdTipo,
                            FormaPagamento = ipg.FirstOrDefault()?.FormaPagamento,
                            Valor = ipg.Sum(a => a.Valor),
                            ValorTroco = ipg.Sum(a => a.Troco),
                            ValorPago = ipg.Sum(a => a.ValorReceb)
                        });
                    }
                }
                #endregion

                #region cria a listagem para as barras do grafico.
                // One row per movement type, joined on the type id of the group's first movement.
                // Types with no movements produce no row, and movements whose type is missing from
                // _financeiroMovimentoTipo are dropped. Nullable discount and surcharge sums
                // become 0.
                _movimentoFinanceiro = finsel.FinanceiroMovimento.GroupBy(finanMov => finanMov.idFinanceiroMovimentoTipo)
                        .Join(_financeiroMovimentoTipo, pg => pg.FirstOrDefault()?.idFinanceiroMovimentoTipo, finanTipo => finanTipo.idFinanceiroMovimentoTipo,
                        (pg, finanTipo) =>
                        {
                            // Non-entry types store a negative TotalLiquido; for example, two
                            // sangrias of 100 and 50 give -150. TotalBruto is not negated.
                            return new CaixaMovimentoFinanceiro
                            {
                                IdFinanceiroMovimentoTipo = finanTipo.idFinanceiroMovimentoTipo,
                                Descricao = finanTipo.Descricao,
                                Entrada = finanTipo.Entrada,
                                TotalDesconto = pg.Sum(a => a.TotalDesconto) ?? 0,
                                TotalAcrescimo = pg.Sum(a => a.TotalAcrescimo) ?? 0,
                                TotalBruto = pg.Sum(a => a.TotalBruto),
                                TotalLiquido = (finanTipo.Entrada ? pg.Sum(a => a.TotalLiquido) : pg.Sum(a => a.TotalLiquido) * -1),
                                CaixaMovimentoFinanceiroDetpagamento = caixaMovimentoFinanceiroDetpagamento
                                                .Where(a => a.idFinanceiroMovimentoTipo.Equals(finanTipo.idFinanceiroMovimentoTipo)).ToList()
                            };
                        }).ToList();
                #endregion

                #region preenche a grid de movimentos financeiros
                // Clearing the source and the columns lets the grid regenerate its columns from
                // the new row type.
                gridControlMovimentoFinanceiro.DataSource = DBNull.Value;
                gridViewMovimentoFinanceiro.Columns.Clear();

                //busca as formas de pagamentos que tem troco
                BuscarFinanceiroMovimentoFormaPagamento();

                //Adiciona o troco concedido, se houver
                var troco = _formaPagamento.Where(i => i.Troco > 0)?.Sum(n => n.Troco) ?? 0;
                // The troco sum comes from _formaPagamento, which is read after
                // BuscarFinanceiroMovimentoFormaPagamento. Change given out is shown as its own
                // outgoing row.
                if (troco > 0)
                {
                    // This row has no movement type id and negative totals, so it lowers the chart
                    // total like any other outgoing type.
                    var movtipotroco = new CaixaMovimentoFinanceiro
                    {
                        Descricao = $"TROCO CONCEDIDO",
                        Entrada = false,
                        TotalBruto = troco * -1,
                        TotalDesconto = 0,
                        TotalAcrescimo = 0,
                        TotalLiquido = troco * -1
                    };
                    _movimentoFinanceiro.Add(movtipotroco);
                }

                // When there are no rows, the grid is hidden instead of showing an empty table.
                if (_movimentoFinanceiro?.Count > 0)
                {
                    gridControlMovimentoFinanceiro.DataSource = _movimentoFinanceiro;
                    gridControlMovimentoFinanceiro.Visible = true;
                }
                else
                {
                    gridControlMovimentoFinanceiro.Visible = false;
                }

                // Setting VisibleIndex after hiding all columns shows only Descricao and
                // TotalLiquido, in that order.
                ExGrid.OcultarColunas(gridViewMovimentoFinanceiro);
                ExGrid.FontePadrao(gridViewMovimentoFinanceiro, _FontePadraoMaior);

                // The guard skips column lookup by name when the grid generated no columns.
                if (gridViewMovimentoFinanceiro.Columns.Count > 0)
                {
                    gridViewMovimentoFinanceiro.Columns[$"{nameof(CaixaMovimentoFinanceiro.Descricao)}"].VisibleIndex = 1;// definir titulo
                    gridViewMovimentoFinanceiro.Columns[$"{nameof(CaixaMovimentoFinanceiro.TotalLiquido)}"].VisibleIndex = 2;// definir total
                }
                #endregion

                //Limpa as barras do grafico.
                BarrasFinanceiroMovimento.Series.Clear();
                BarrasFinanceiroMovimento.Series.Add("FinanceiroMovimento");
                // Requires the chart to have at least one legend defined.
                BarrasFinanceiroMovimento.Legends[0].Enabled = false; //Oculta o cabecalho de cores do grafico.
                // The chart is hidden in the same case as the grid.
                BarrasFinanceiroMovimento.Visible = _movimentoFinanceiro?.Count > 0;

                // Tracks the index of the point just added, matching the order of Points.
                var ii = 0;
                if (_movimentoFinanceiro != null)
                {
                    foreach (var itemMovimentoFinanceiro in _movimentoFinanceiro)
                    {
                        // Only an exact description match gets the returned or cancelled amount
                        // added. This changes the same object the grid is bound to.
                        if (itemMovimentoFinanceiro.Descricao.Equals("VENDA"))
                        {
                            itemMovimentoFinanceiro.TotalLiquido += _totalDevolvidoCancelado;
                        }
                        // Recomputed on every pass, so rows before VENDA are measured against a
                        // total that does not yet include _totalDevolvidoCancelado. Example: VENDA
                        // 800 and SANGRIA -200 give a total of 600, so VENDA is 133.33.
                        var totalMovimento = _movimentoFinanceiro.Sum(a => a.TotalLiquido);
                        var porcentagem = default(decimal);

                        // A zero or negative total leaves every percentage at 0, which avoids
                        // dividing by zero.
                        if (totalMovimento > 0)
                        {
                            porcentagem = decimal.Round(itemMovimentoFinanceiro.TotalLiquido * 100 / totalMovimento, 2);
                        }
                        // Outgoing rows have a negative TotalLiquido, so flipping the sign makes
                        // their bar positive. In the example above, SANGRIA gives -33.33, which
                        // becomes 33.33.
                        if (!itemMovimentoFinanceiro.Entrada)
                        {
                            porcentagem *= -1;
                        }

                        // The X label joins the description and the amount in currency format for
                        // the current culture.
                        BarrasFinanceiroMovimento.Series[0].Points.AddXY($"{itemMovimentoFinanceiro.Descricao} {itemMovimentoFinanceiro.TotalLiquido:C}", porcentagem);
                        // Series and axis styling does not depend on the item and is reapplied on
                        // each pass.
                        BarrasFinanceiroMovimento.Series[0].ChartType = SeriesChartType.RangeBar;
                        BarrasFinanceiroMovimento.Series[0].Points[ii].IsValueShownAsLabel = false;
                        BarrasFinanceiroMovimento.Series[0].Font = _FontePadrao;
                        BarrasFinanceiroMovimento.ChartAreas[0].AxisY.MajorGrid.LineWidth = 0;
                        BarrasFinanceiroMovimento.ChartAreas[0].AxisX2.MajorGrid.LineWidth = 0;
                        BarrasFinanceiroMovimento.ChartAreas[0].AxisY2.MajorGrid.LineWidth = 0;
                        BarrasFinanceiroMovimento.ChartAreas[0].AxisX.LabelStyle.Font = _FontePadrao;
                        BarrasFinanceiroMovimento.ChartAreas[0].AxisY.LabelStyle.Font = _FontePadrao;
                        BarrasFinanceiroMovimento.ChartAreas[0].AxisX2.LabelStyle.Font = _FontePadrao;
                        BarrasFinanceiroMovimento.ChartAreas[0].AxisY2.LabelStyle.Font = _FontePadrao;
                        // Moves the chart area down inside the chart control.
                        BarrasFinanceiroMovimento.ChartAreas[0].Position.Y = 12;
                        ii = ii + 1;
                    }
                }

                #region Preencheo de créditos do cliente
                // Logs the register id before loading its credit receipts.
                LogConferencia(nameof(BuscarMovimentoFinanceiro), $"[CAREGANDO RECEBIMENTOS CREDIÁRIO] IdCaixa: { _caixaselecionado?.caixa?.idCaixa}");
                // The register id is null when no register or caixa is selected. Whatever GetCaixa
                // returns for that is handled by the null check below.
                var crediarioRec = new CrediarioRecebidoResumo().GetCaixa(_caixaselecionado?.caixa?.idCaixa);
                // A null or empty result hides the grid and shows the "no receipts" label instead.
                if (crediarioRec?.Count > 0)
                {
                    gridControlRecebimentos.DataSource = crediarioRec;
                    ExGrid.OcultarColunas(gridViewRecebimentos);
                    ExGrid.BloquearEdicao(gridViewRecebimentos);
                    ExGrid.FontePadrao(gridViewRecebimentos, _FontePadraoMaior);
                    // Columns are looked up by property name, so the returned type must have
                    // Valor, DataHora, Usuario and Cliente.
                    gridViewRecebimentos.Columns["Valor"].Caption = "Valor";
                    gridViewRecebimentos.Columns["DataHora"].Caption = "Hora";
                    gridViewRecebimentos.Columns["Usuario"].Caption = "Operador";
                    gridViewRecebimentos.Columns["Cliente"].Caption = "Cliente";
                    gridViewRecebimentos.Columns["Usuario"].VisibleIndex = 1;
                    gridViewRecebimentos.Columns["Cliente"].VisibleIndex = 2;
                    gridViewRecebimentos.Columns["DataHora"].VisibleIndex = 3;
                    gridViewRecebimentos.Columns["Valor"].VisibleIndex = 4;
                    // Shows receipt times as day/month/year with hours and minutes.
                    gridViewRecebimentos.Columns["DataHora"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    gridViewRecebimentos.Columns["DataHora"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
                    gridViewRecebimentos.Columns["Valor"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridViewRecebimentos.Columns["Valor"].DisplayFormat.FormatString = "N2";
                    // Runs after formatting so column widths fit the formatted text.
                    gridViewRecebimentos.BestFitColumns();
                    gridControlRecebimentos.Visible = true;
                    labelNenhumRecebimento.Visible = false;
                }
                else
                {
                    gridControlRecebimentos.Visible = false;
                    labelNenhumRecebimento.Visible = true;
                }
                #endregion

                #region Preenche Sangria Suprimento
                // Matches any movement type whose description contains SANGRIA or SUPRIMENTO. Each
                // row carries a nested Pagamento list of method and amount. FormaPagamento is null
                // when the method is absent from cadFrmPagamento.
                var listasangria = finsel.FinanceiroMovimento.Join(_financeiroMovimentoTipo, financMov => financMov.idFinanceiroMovimentoTipo,
                    finantipo => finantipo.idFinanceiroMovimentoTipo, (financMov, finantipo) => new { financMov, finantipo })
                    .Where(a => a.finantipo.Descricao.Contains("SANGRIA") || a.finantipo.Descricao.Contains("SUPRIMENTO"))
                    .Select(a => new
                    {
                        a.financMov.Descricao,
                        a.financMov.Data,
                        a.financMov.TotalLiquido,
                        a.financMov.idFinanceiroMovimento,
                        Tipo = a.finantipo.Descricao,
                        Pagamento = finsel?.FinanceiroPagamento?.Where(b => b.idFinanceiroMovimento.Equals(a.financMov.idFinanceiroMovimento))
                        ?.Select(b => new { FormaPagamento = cadFrmPagamento?.FirstOrDefault(frm => frm.idFormaPagamento.Equals(b.idFormaPagamento))?.DescricaoFormaPagamento, Valor = b.Valor }).ToList()
                    }).ToList();

                if (listasangria?.Count > 0)
                {
                    // Resetting the source first forces the grid to rebind to the new list.
                    gridControlSangridSuprimento.DataSource = DBNull.Value;
                    gridControlSangridSuprimento.DataSource = listasangria;
                    ExGrid.OcultarColunas(gridViewSangridSuprimento);
                    ExGrid.FontePadrao(gridViewSangridSuprimento, "Segoe WP", 12, FontStyle.Regular);
                    // Columns are configured only when more than one was generated. This keeps
                    // name lookups away from a grid that generated no columns.
                    if (gridViewSangridSuprimento.Columns?.Count > 1)
                    {
                        gridViewSangridSuprimento.Columns["Tipo"].Caption = "Tipo";
                        gridViewSangridSuprimento.Columns["Descricao"].Caption = "Descrição";
                        gridViewSangridSuprimento.Columns["Data"].Caption = "Data";
                        gridViewSangridSuprimento.Columns["TotalLiquido"].Caption = "Total Líquido";
                        gridViewSangridSuprimento.Columns["Tipo"].VisibleIndex = 1;
                        gridViewSangridSuprimento.Columns["Descricao"].VisibleIndex = 2;
                        // Index 0 puts Data first, ahead of Tipo and Descricao.
                        gridViewSangridSuprimento.Columns["Data"].VisibleIndex = 0;
                        gridViewSangridSuprimento.Columns["TotalLiquido"].VisibleIndex = 3;
                        gridViewSangridSuprimento.Columns["Data"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                        gridViewSangridSuprimento.Columns["Data"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
                        gridViewSangridSuprimento.Columns["TotalLiquido"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        gridViewSangridSuprimento.Columns["TotalLiquido"].DisplayFormat.FormatString = "N2";
                        // The listed columns are made read-only, so a grid row cannot edit these
                        // values.
                        gridViewSangridSuprimento.Columns["Tipo"].OptionsColumn.AllowEdit = false;
                        gridViewSangridSuprimento.Columns["Descricao"].OptionsColumn.AllowEdit = false;
                        gridViewSangridSuprimento.Columns["Data"].OptionsColumn.AllowEdit = false;
                        gridViewSangridSuprimento.Columns["TotalLiquido"].OptionsColumn.AllowEdit = false;
                    }
                    // Adds a print button column wired to buttonImprimirSangriaSuprimento_Click.
                    // The button is added after columns are configured.
                    ExGrid.AddButton(gridViewSangridSuprimento, buttonImprimirSangriaSuprimento_Click, ButtonPredefines.Glyph, null, 30, null, OBTETIX.Telas.Properties.Resources.iconPrint15px);
                    gridViewSangridSuprimento.BestFitColumns();
                    gridControlSangridSuprimento.Visible = true;
                }
                else
                {
                    // With no sangria or suprimento, the grid is hidden.
                    gridControlSangridSuprimento.Visible = false;
                }
                #endregion

                TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception ex)
            {
                // Closing the wait screen here prevents it from staying open after a failure.
                TelaEspera.TelaEspera.Fechar();
                // The exception is logged and not rethrown. Grids and the chart keep whatever
                // state they had reached before the failure.
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
