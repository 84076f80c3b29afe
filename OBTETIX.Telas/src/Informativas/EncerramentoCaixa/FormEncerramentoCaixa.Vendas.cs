/*
 * Loads and displays the sales of one cash register session for the closing screen. BuscarVendas
 * clears the grids, labels and charts, then fetches the session's sales, financial movements and
 * sold items. Sales still tied to an open conditional sale are kept out of the grid and the
 * totals. It fills the sales grid and summary labels, and stores the movements and items in form
 * fields for the rest of the form. It then hands off to BuscarVendasPagamento for the payment
 * breakdown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Venda;
using OBTETIX.TelaEspera;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using OBTETIX.Util.Extendidos.Model;
using Vendas = OBTETIX.Model.Venda.Vendas;
using VendasItens = OBTETIX.Model.Venda.VendasItens;

namespace OBTETIX.Telas.Informativas.EncerramentoCaixa

{
    public partial class FormEncerramentoCaixa : Form
    {
        /// <summary>
        /// Runs on the UI thread because it writes to controls directly. Any exception is logged,
        /// and the wait screen is closed in finally, so a failed load leaves the cleared state set
        /// up below.
        /// </summary>
        private void BuscarVendas(string idCaixa)
        {
            try
            {
                TelaEspera.TelaEspera.Exibir();
                TelaEspera.TelaEspera.DefinirMensagem($"Buscando Vendas...");

                // Clears every grid before the queries run, so an early failure cannot leave data
                // from the previously selected session on screen.
                gridControlVendas.DataSource = DBNull.Value;
                gridControlFPagamento.DataSource = DBNull.Value;
                gridControlMovimentoFinanceiro.DataSource = DBNull.Value;
                gridControlRecebimentos.DataSource = DBNull.Value;

                gridControlRecebimentos.Visible = false;
                labelNenhumRecebimento.Visible = true;

                // Reset here because this method starts a fresh load for a new session.
                _totalDevolvidoCancelado = 0;

                labelQtdVenda.Text = "0.00";
                labelQtdItensVendidos.Text = "0";
                labelQtdVendasCanceladas.Text = "0";
                labelTotalDesconto.Text = "0.00";
                labelTotalAcrescimo.Text = "0.00";
                labelTotalBruto.Text = "0.00";
                labelTotalLiquido.Text = "0.00";

                if (PizzaFormaPagamento.IsAccessible)
                {
                    PizzaFormaPagamento?.Series.Clear();
                }

                if (BarrasFinanceiroMovimento.IsAccessible)
                {
                    BarrasFinanceiroMovimento?.Series.Clear();
                }

                // vendaselecionada is a form field; GetVendasPorCaixa returns every sale of the
                // session, including cancelled ones, which are counted further down.
                List<Vendas> listaVendas = vendaselecionada.GetVendasPorCaixa(idCaixa);

                LogConferencia(nameof(BuscarVendas), $@"[CAREGANDO VENDAS] IdCaixa: {idCaixa}");

                if (listaVendas is { })
                {
                    // A sale stays conditional only while its conditional record is neither
                    // cancelled nor settled. For a settled or cancelled one the link is cleared on
                    // the sale object itself, so the split below treats that sale as an ordinary
                    // sale.
                    if (listaVendas.Where(n => !string.IsNullOrEmpty(n?.idVendasCondicional)).ToList().Count > 0)
                    {
                        foreach (var x in listaVendas.Where(n => !string.IsNullOrEmpty(n?.idVendasCondicional)).ToList())
                        {
                            VendasCondicional cond = new VendasCondicional().Get(x?.idVendasCondicional);

                            if (cond?.Cancelado is true || cond?.Baixado is true)
                            {
                                x.idVendasCondicional = null;
                            }
                        }
                    }
                }

                // This list does not filter on Cancelado, so a cancelled sale with a live
                // conditional link still has its items removed below.
                List<Model.Venda.Vendas> vendasCondicional = listaVendas?.Where(n => !string.IsNullOrEmpty(n?.idVendasCondicional))?.ToList();

                // Common sales are the non-cancelled ones with no remaining conditional link; only
                // these feed the grid and the sales count.
                List<Model.Venda.Vendas> vendasComuns = listaVendas?.Where(a => a is { Cancelado: false } && string.IsNullOrEmpty(a.idVendasCondicional))?.ToList();

                LogConferencia(nameof(BuscarVendas), $@"[CAREGANDO FINANCEIRO] IdCaixa: {idCaixa}");

                // Kept in a field so later steps for this session can reuse the movements without
                // querying again.
                _financeiroMovimentoPorCaixa = new FinanceiroMovimento().GetidCaixa(idCaixa);

                buttonImprimir.Visible = true;

                // Items are loaded for the whole session and then trimmed, so the item totals
                // below match the set of sales shown.
                _listaVendasItens = vendasitensselecionado?.GetidCaixa(idCaixa)?.ToList();

                if (vendasCondicional?.Count > 0)
                {
                    foreach (Model.Venda.Vendas cond in vendasCondicional)
                    {
                        // Removes every item of a sale that is still conditional, because goods
                        // out on approval are not counted as sold at closing.
                        _listaVendasItens.RemoveAll(n => n.idVendas.Equals(cond?.IdVendas));
                    }
                }

                List<PessoaUsuario> operadores = new PessoaUsuario().Get();

                List<FrmPagamento> frmpg = new FrmPagamento().Get();
                // The form of payment list gets an extra MULTIPLA entry, so a movement carrying
                // that id still resolves to a description in the join below.
                frmpg.Add(new FrmPagamento() { idFormaPagamento = "MULTIPLA", DescricaoFormaPagamento = "MULTIPLA", Editavel = false, Inativo = false });

                // Inner join of each common sale with each of its financial movements, then with
                // the movement type, keeping only rows of type VENDA. A sale with no VENDA
                // movement is dropped, and a sale with two VENDA movements gives two rows.
                var joincrt = from a in vendasComuns.Join(_financeiroMovimentoPorCaixa, x => x.IdVendas, x => x.idVendas, (v, fnacmov) => new { v, fnacmov })
                              join fntipo in _financeiroMovimentoTipo on
                              a.fnacmov?.idFinanceiroMovimentoTipo equals fntipo.idFinanceiroMovimentoTipo
                              where fntipo.Descricao.Equals("VENDA")
                              select new
                              {
                                  idvenda = a.v.IdVendas,
                                  datavenda = a.v.DataVenda,
                                  modelo = a.v.ModeloDocumento,
                                  totaldesconto = a.fnacmov.TotalDesconto,
                                  totalacrescimo = a.fnacmov.TotalAcrescimo,
                                  totalbruto = a.fnacmov.TotalBruto,
                                  totalliquido = a.fnacmov.TotalLiquido,


                                  operador = operadores?.Where(n => n.IdUsuario.Equals(a.v.IdUsuario))?.FirstOrDefault()?.Nome,
                                  cliente = string.IsNullOrEmpty(a.v.IdCliente) ? "" : new Model.Pessoa.Pessoa().GetId(new PessoaCliente().Get(a.v.IdCliente)?.FirstOrDefault()?.IdPessoa)?.RazaoSocial,
                                  formapagamento = frmpg?.Where(n => n.idFormaPagamento.Equals(a.fnacmov.idFormaPagamento))?.FirstOrDefault()?.DescricaoFormaPagamento
                              };

                // Columns are cleared before binding so the grid rebuilds them from the anonymous
                // type's properties.
                gridViewVendas.Columns.Clear();

                var listaVendasGrupoTable = joincrt.ToList();

                gridControlVendas.DataSource = listaVendasGrupoTable.ToList();

                if (listaVendasGrupoTable is { })
                {
                    // Column setup runs only when there are rows. With an empty result nothing is
                    // configured.
                    if (listaVendasGrupoTable.Count() > 0)
                    {
                        gridViewVendas.OcultarColunas();
                        gridViewVendas.EfeitoZebra();

                        // Column 0 is the sale id. It stays bound but hidden.
                        gridViewVendas.Columns[0].Visible = false;
                        gridViewVendas.Columns[1].Visible = true;
                        gridViewVendas.Columns[2].Visible = true;
                        gridViewVendas.Columns[3].Visible = true;
                        gridViewVendas.Columns[4].Visible = true;
                        gridViewVendas.Columns[5].Visible = true;
                        gridViewVendas.Columns[6].Visible = true;
                        gridViewVendas.Columns[7].Visible = true;
                        gridViewVendas.Columns[8].Visible = true;
                        gridViewVendas.Columns[9].Visible = true;

                        Font fonte = new Font("Arial", 10);

                        gridViewVendas.Columns[1].AppearanceCell.Font = fonte;
                        gridViewVendas.Columns[1].DisplayFormat.FormatType = FormatType.DateTime;
                        gridViewVendas.Columns[1].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
                        gridViewVendas.Columns[2].AppearanceCell.Font = fonte;
                        gridViewVendas.Columns[3].AppearanceCell.Font = fonte;
                        gridViewVendas.Columns[4].AppearanceCell.Font = fonte;
                        gridViewVendas.Columns[5].AppearanceCell.Font = fonte;
                        gridViewVendas.Columns[6].AppearanceCell.Font = fonte;
                        gridViewVendas.Columns[7].AppearanceCell.Font = fonte;
                        gridViewVendas.Columns[8].AppearanceCell.Font = fonte;
                        gridViewVendas.Columns[9].AppearanceCell.Font = fonte;


                        gridViewVendas.Columns[1].Caption = "Data Venda";
                        gridViewVendas.Columns[2].Caption = "Modelo";
                        gridViewVendas.Columns[3].Caption = "Desconto";
                        gridViewVendas.Columns[4].Caption = "Acréscimo";
                        gridViewVendas.Columns[5].Caption = "Total Bruto";
                        gridViewVendas.Columns[6].Caption = "Total Líquido";
                        gridViewVendas.Columns[7].Caption = "Operador";
                        gridViewVendas.Columns[8].Caption = "Cliente";
                        gridViewVendas.Columns[9].Caption = "Forma Pagamento";


                        // Display order differs from the property order. Gross total comes before
                        // surcharge and discount, giving Data, Modelo, Bruto, Acréscimo, Desconto,
                        // Líquido, Operador, Cliente, Forma.
                        gridViewVendas.Columns[1].VisibleIndex = 0;
                        gridViewVendas.Columns[2].VisibleIndex = 1;
                        gridViewVendas.Columns[5].VisibleIndex = 2;
                        gridViewVendas.Columns[4].VisibleIndex = 3;
                        gridViewVendas.Columns[3].VisibleIndex = 4;
                        gridViewVendas.Columns[6].VisibleIndex = 5;
                        gridViewVendas.Columns[7].VisibleIndex = 6;
                        gridViewVendas.Columns[8].VisibleIndex = 7;
                        gridViewVendas.Columns[9].VisibleIndex = 8;
                    }


                }

                // The sale count uses common sales only, while the cancelled count below reads the
                // full list.
                labelQtdVenda.Text = vendasComuns?.Count().ToString();
                labelQtdItensVendidos.Text = _listaVendasItens?.Count().ToString();
                labelQtdVendasCanceladas.Text = listaVendas?.Count(a => a.Cancelado)
                    .ToString();
                // Money totals are summed from the trimmed item list, not from the grid's movement
                // rows, and are formatted as currency in the current culture.
                labelTotalDesconto.Text = _listaVendasItens?.TotalDesconto().ToString("C");
                labelTotalBruto.Text = _listaVendasItens?.TotalBruto().ToString("C");
                labelTotalLiquido.Text = _listaVendasItens?.TotalLiquido().ToString("C");
                labelTotalAcrescimo.Text = _listaVendasItens?.TotalAcrescimo().ToString("C");

                // The wait screen is closed before the payment step, which manages its own;
                // finally closes it again.
                TelaEspera.TelaEspera.Fechar();

                // Reached only when everything above succeeds, so a failed sales load also skips
                // the payment breakdown.
                BuscarVendasPagamento(idCaixa);


            }
            catch (Exception ex)
            {
                TelaEspera.TelaEspera.Fechar();

                // The error is only logged and the method returns. The user sees the cleared or
                // partly filled screen with no message.
                LogPdv.Instance.Error(ex);
                return;
            }
            finally
            {
                TelaEspera.TelaEspera.Fechar();

            }
        }
    }
}
