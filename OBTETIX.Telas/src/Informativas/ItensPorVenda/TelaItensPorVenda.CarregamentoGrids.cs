/*
 * Fills a sale-details form from VendaCarregada and shows its items in GridViewInfoVenda.
 * CarregarInformacoes copies header data into labels and tooltips and looks up the operator,
 * sellers and consumer. It then shows truncated totals and calls AplicarDadosAoGrid, which joins
 * items to selected products and binds the result. One of two formatting methods then sets column
 * order, captions and formats, for a normal view or a return view; the return view attaches a
 * numeric editor created on first use. Each of these methods catches and logs its own exceptions,
 * so a failure leaves the form partly filled instead of propagating.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Venda;
using OBTETIX.Util.Extendidos;
using OBTETIX.Util.Extendidos.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.Informativas.ItensPorVenda
{
    public partial class TelaItensPorVenda : Form
    {
        /// <summary>
        /// Needs VendaCarregada loaded with its number, cash register, payments, movement and
        /// items. Any exception skips every step after it, including the grid bind at the end, and
        /// is only logged.
        /// </summary>
        private void CarregarInformacoes()
        {
            try
            {
                // A zero online number means the sale has only an offline number. For example,
                // NumeroOnline 0 and NumeroOfline 57 give the title "Venda" and the label "57";
                // otherwise the title is "Número" and the online number is shown.
                groupBox5.Text = VendaCarregada.VendasNumero.NumeroOnline == 0 ? "Venda" : "Número";
                LabelNumeroVenda.Text = (VendaCarregada.VendasNumero.NumeroOnline == 0 ? VendaCarregada.VendasNumero.NumeroOfline : VendaCarregada.VendasNumero.NumeroOnline).ToString();
                // The series falls back on its own: a zero SerieOnline shows SerieOfline even when
                // the number shown is the online one.
                LabelSerie.Text = (VendaCarregada.VendasNumero.SerieOnline == 0 ? VendaCarregada.VendasNumero.SerieOfline : VendaCarregada.VendasNumero.SerieOnline).ToString();
                LabelNumeroCaixa.Text = VendaCarregada.Caixa.NumeroCaixa.ToString();
                // The button appears only if some payment's FormaPagamentoNFe equals
                // "fpCreditoLoja" exactly, compared case-sensitively; otherwise it is hidden.
                ButtonImprimirGerencial.Visible = VendaCarregada.PagamentosDaVenda.Any(n => n.FormaPagamentoNFe.Equals("fpCreditoLoja"));

                // These buttons are only switched on here, never off, so without a delivery record
                // they keep whatever visibility they already had.
                if (VendaCarregada.VendasEntrega != null)
                {
                    buttonDadosEntrega.Visible = true;
                    buttonHistoricoRetiradas.Visible = true;
                }

                // The test counts financeiroPagamento entries, while the tooltip lines below are
                // built from PagamentosDaVenda.
                if (VendaCarregada.financeiroPagamento.Count > 1)
                {
                    LabelFormaPagamento.Text = "MÚLTIPLA";

                    var stringPagamentos = string.Empty;
                    foreach (var pagto in VendaCarregada.PagamentosDaVenda)
                    {
                        // Only the first line goes without a leading newline, so two payments give
                        // "Dinheiro: 50,00" and "Cartão: 30,00" on separate lines, each value with
                        // two decimals.
                        if (string.IsNullOrEmpty(stringPagamentos))
                            stringPagamentos += $"{pagto.DescricaoFormaPagamento}: {pagto.Valor:N2}";
                        else
                            stringPagamentos += $"\n{pagto.DescricaoFormaPagamento}: {pagto.Valor:N2}";
                    }
                    toolTip1.SetToolTip(LabelFormaPagamento, stringPagamentos);
                }
                else
                {
                    // With no payments fPadr is null, and both the label text and the tooltip
                    // become null.
                    var fPadr = VendaCarregada.PagamentosDaVenda.FirstOrDefault();
                    LabelFormaPagamento.Text = fPadr?.DescricaoFormaPagamento;
                    toolTip1.SetToolTip(LabelFormaPagamento, fPadr?.DescricaoFormaPagamento);
                }

                // Fixed day/month/year format with seconds, independent of the culture's date
                // pattern.
                LabelDataDaVenda.Text = VendaCarregada.financeiroMovimento.Data.ToString("dd/MM/yyyy HH:mm:ss");

                // The operator is the first user returned for IdUsuario; the null-conditional
                // chain leaves the label empty when the lookup returns null or nothing.
                LabelOperador.Text = new PessoaUsuario().Get(VendaCarregada.Vendas.IdUsuario)?.FirstOrDefault()?.Nome;

                // Sellers are fetched per company and sale; a null or empty result leaves the
                // label and its tooltip untouched.
                var vendedores = new PessoaUsuario().GetVendedoresVenda(VendaCarregada.Vendas.IdEmpresa, VendaCarregada.Vendas.IdVendas);
                if (vendedores?.Count > 0)
                {
                    // Shows the first login plus a count of the rest, e.g. three sellers with
                    // first login "ana" display "ana + 2", while the tooltip lists all three
                    // logins, one per line.
                    labelVendedores.Text = vendedores?.FirstOrDefault()?.Login;
                    if (vendedores.Count > 1)
                        labelVendedores.Text += $" + {(vendedores?.Count ?? 0) - 1}";

                    var logins = string.Join("\n", vendedores.Select(n => n.Login));
                    toolTipController1.SetTitle(this.labelVendedores, "Vendedores da Venda");
                    toolTipController1.SetToolTip(this.labelVendedores, logins);
                }

                // A registered client takes priority; only without one is the separate consumer
                // record for the sale looked up.
                if (VendaCarregada.ClienteSelecionado != null)
                {
                    LabelNomeCliente.Text = VendaCarregada.ClienteSelecionado.Pessoa.RazaoSocial;
                    if (VendaCarregada?.VendasCrediario?.Count > 0)
                    {
                        var vendaCrediario = VendaCarregada.VendasCrediario.FirstOrDefault();
                        // Only the first crediário record is read, and its RetiradoPor is shown
                        // only when non-empty.
                        if (!string.IsNullOrEmpty(vendaCrediario?.RetiradoPor))
                        {
                            labelConsumidor.Text = $"Retirado por: {vendaCrediario.RetiradoPor}";
                            labelConsumidor.Visible = true;
                        }
                    }
                }
                else
                {
                    // The consumer found is stored on VendaCarregada.ClienteNFceVenda so the
                    // loaded sale carries it; labelConsumidor is made visible here without its
                    // text being changed.
                    var cliente = new ClienteNFceVenda().GetidVendas(VendaCarregada.Vendas.IdVendas);
                    if (cliente != null)
                    {
                        LabelNomeCliente.Text = $"{cliente.Nome} - {cliente.CNPJ_CPF}";
                        labelConsumidor.Visible = true;
                        VendaCarregada.ClienteNFceVenda = cliente;
                    }
                }

                // Each total is truncated before formatting, so the labels show truncated rather
                // than rounded values; a null discount total counts as zero.
                var totalDesconto = VendaCarregada.TotalDesconto().GetValueOrDefault().Truncar();
                var totalAcrescimo = VendaCarregada.VendasItens.TotalAcrescimo().Truncar();
                var totalBruto = VendaCarregada.VendasItens.TotalBruto().Truncar();
                var totalLiquido = VendaCarregada.VendasItens.TotalLiquido().Truncar();
                var totalFrete = VendaCarregada.VendasItens.TotalFrete().Truncar();
                var totalVOutros = VendaCarregada.VendasItens.TotalVOutros().Truncar();

                LabelTotalBruto.Text = totalBruto.ToString("C");
                LabelTotalDesconto.Text = totalDesconto.ToString("C");
                LabelTotalLiquido.Text = totalLiquido.ToString("C");
                labelTotalFrete.Text = totalFrete.ToString("C");
                LabelQtdItens.Text = VendaCarregada.VendasItens.Count.ToString();
                // The acréscimo label is the sum of the two separately truncated totals for
                // acréscimo and outras.
                labelTotalAcrescimo.Text = (totalAcrescimo + totalVOutros).ToString("C");
                this.AplicarDadosAoGrid();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// The inner join drops any item whose idProduto has no match in ListaProdutoSelecionados.
        /// An item matching several selected entries would appear several times; the grouping by
        /// nIten, idProduto, Descricao and Desconto keeps only the first of each group. Rows that
        /// differ in Desconto survive as separate rows.
        /// </summary>
        private void AplicarDadosAoGrid()
        {
            try
            {
                _produtosDaVenda =
                    (from j in VendaCarregada.VendasItens.ToList()
                     join p in VendaCarregada.ListaProdutoSelecionados.ToList() on j.idProduto equals p.Produto.IdProduto
                     select ConverterParaProdutoVenda(j, p))
                    .GroupBy(g => new
                    {
                        g.nIten,
                        g.idProduto,
                        g.Descricao,
                        g.Desconto,
                    })
                    .Select(g => g.First())
                    .ToList();

                // The grid is bound to the same list kept in _produtosDaVenda, so that field and
                // the grid's rows refer to the same objects.
                GridControlInfoVenda.DataSource = _produtosDaVenda;
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Normal layout: every column is hidden and locked first, then the listed columns get
        /// positions, captions and formats. Quantity uses two decimals here, against three in the
        /// return layout.
        /// </summary>
        private void FormatarGridVendasCrediarios()
        {
            try
            {
                GridViewInfoVenda.OcultarColunas();
                GridViewInfoVenda.BloquearEdicao();

                // In return mode the quantity-to-return column stays editable even in this layout,
                // overriding the lock just applied.
                if (_devolucao)
                {
                    GridViewInfoVenda.Columns["QuantidadeDevolver"].OptionsColumn.AllowEdit = true;
                }

                // With no columns generated there is nothing to position or format, so the rest is
                // skipped.
                if (GridViewInfoVenda.Columns.Count <= 0)
                {
                    return;
                }

                GridViewInfoVenda.Columns["ProdChamada"].VisibleIndex = 0;
                GridViewInfoVenda.Columns["Descricao"].VisibleIndex = 1;
                GridViewInfoVenda.Columns["PrecoVenda"].VisibleIndex = 3;
                GridViewInfoVenda.Columns["ValorDesconto"].VisibleIndex = 4;
                GridViewInfoVenda.Columns["ValorAcrescimo"].VisibleIndex = 5;
                GridViewInfoVenda.Columns["ValorFrete"].VisibleIndex = 6;
                GridViewInfoVenda.Columns["ValorOutro"].VisibleIndex = 7;
                GridViewInfoVenda.Columns["Quantidade"].VisibleIndex = 8;
                GridViewInfoVenda.Columns["Total"].VisibleIndex = 9;

                GridViewInfoVenda.Columns["ProdChamada"].Caption = "Chamada";
                GridViewInfoVenda.Columns["Descricao"].Caption = "Descrição";
                GridViewInfoVenda.Columns["PrecoVenda"].Caption = "Pr.Venda";
                GridViewInfoVenda.Columns["ValorDesconto"].Caption = "Desconto";
                GridViewInfoVenda.Columns["ValorAcrescimo"].Caption = "Acréscimo";
                GridViewInfoVenda.Columns["ValorFrete"].Caption = "Frete";
                GridViewInfoVenda.Columns["ValorOutro"].Caption = "Outras";
                GridViewInfoVenda.Columns["Quantidade"].Caption = "Quantidade";
                GridViewInfoVenda.Columns["Total"].Caption = "Pr.Líquido";

                GridViewInfoVenda.Columns["PrecoVenda"].DisplayFormat.FormatType = FormatType.Numeric;
                GridViewInfoVenda.Columns["ValorDesconto"].DisplayFormat.FormatType = FormatType.Numeric;
                GridViewInfoVenda.Columns["ValorAcrescimo"].DisplayFormat.FormatType = FormatType.Numeric;
                GridViewInfoVenda.Columns["ValorFrete"].DisplayFormat.FormatType = FormatType.Numeric;
                GridViewInfoVenda.Columns["ValorOutro"].DisplayFormat.FormatType = FormatType.Numeric;
                GridViewInfoVenda.Columns["Total"].DisplayFormat.FormatType = FormatType.Numeric;
                GridViewInfoVenda.Columns["Quantidade"].DisplayFormat.FormatType = FormatType.Numeric;

                GridViewInfoVenda.Columns["PrecoVenda"].DisplayFormat.FormatString = "C2";
                GridViewInfoVenda.Columns["ValorDesconto"].DisplayFormat.FormatString = "C2";
                GridViewInfoVenda.Columns["ValorAcrescimo"].DisplayFormat.FormatString = "C2";
                GridViewInfoVenda.Columns["ValorFrete"].DisplayFormat.FormatString = "C2";
                GridViewInfoVenda.Columns["ValorOutro"].DisplayFormat.FormatString = "C2";
                GridViewInfoVenda.Columns["Total"].DisplayFormat.FormatString = "C2";
                GridViewInfoVenda.Columns["Quantidade"].DisplayFormat.FormatString = "N2";
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Return layout: EditGrid is ensured first because it is assigned to the editable column
        /// at the end. ProdChamada and PrecoCusto receive captions and formats but no position
        /// here.
        /// </summary>
        private void FormatarGridVendasDevolucao()
        {
            try
            {
                ValidarEditGrid();

                GridViewInfoVenda.OcultarColunas();
                GridViewInfoVenda.BloquearEdicao();
                GridViewInfoVenda.Columns["QuantidadeDevolver"].OptionsColumn.AllowEdit = true;

                GridViewInfoVenda.Columns["Descricao"].VisibleIndex = 1;
                GridViewInfoVenda.Columns["PrecoVenda"].VisibleIndex = 2;
                GridViewInfoVenda.Columns["ValorDesconto"].VisibleIndex = 3;
                GridViewInfoVenda.Columns["ValorAcrescimo"].VisibleIndex = 4;
                GridViewInfoVenda.Columns["ValorFrete"].VisibleIndex = 5;
                GridViewInfoVenda.Columns["ValorOutro"].VisibleIndex = 6;
                GridViewInfoVenda.Columns["Quantidade"].VisibleIndex = 7;
                GridViewInfoVenda.Columns["QuantidadeDevolver"].VisibleIndex = 8;
                GridViewInfoVenda.Columns["QuantidadeDevolvida"].VisibleIndex = 9;
                GridViewInfoVenda.Columns["Total"].VisibleIndex = 10;

                GridViewInfoVenda.Columns["ProdChamada"].Caption = "Chamada";
                GridViewInfoVenda.Columns["Descricao"].Caption = "Descrição";
                GridViewInfoVenda.Columns["PrecoCusto"].Caption = "Pr.Custo";
                GridViewInfoVenda.Columns["PrecoVenda"].Caption = "Pr.Venda";
                GridViewInfoVenda.Columns["ValorDesconto"].Caption = "Desconto";
                GridViewInfoVenda.Columns["ValorAcrescimo"].Caption = "Acréscimo";
                GridViewInfoVenda.Columns["ValorFrete"].Caption = "Frete";
                GridViewInfoVenda.Columns["ValorOutro"].Caption = "Outros";
                GridViewInfoVenda.Columns["Quantidade"].Caption = "Quantidade";
                GridViewInfoVenda.Columns["QuantidadeDevolver"].Caption = "Qtd a Devolver";
                GridViewInfoVenda.Columns["QuantidadeDevolvida"].Caption = "Qtd Já Devolvida";
                GridViewInfoVenda.Columns["Total"].Caption = "Pr.Líquido";

                GridViewInfoVenda.Columns["PrecoCusto"].DisplayFormat.FormatType = FormatType.Numeric;
                GridViewInfoVenda.Columns["PrecoVenda"].DisplayFormat.FormatType = FormatType.Numeric;
                GridViewInfoVenda.Columns["ValorDesconto"].DisplayFormat.FormatType = FormatType.Numeric;
                GridViewInfoVenda.Columns["ValorAcrescimo"].DisplayFormat.FormatType = FormatType.Numeric;
                GridViewInfoVenda.Columns["ValorFrete"].DisplayFormat.FormatType = FormatType.Numeric;
                GridViewInfoVenda.Columns["ValorOutro"].DisplayFormat.FormatType = FormatType.Numeric;
                GridViewInfoVenda.Columns["Total"].DisplayFormat.FormatType = FormatType.Numeric;
                GridViewInfoVenda.Columns["Quantidade"].DisplayFormat.FormatType = FormatType.Numeric;
                GridViewInfoVenda.Columns["QuantidadeDevolver"].DisplayFormat.FormatType = FormatType.Numeric;
                GridViewInfoVenda.Columns["QuantidadeDevolvida"].DisplayFormat.FormatType = FormatType.Numeric;

                GridViewInfoVenda.Columns["PrecoCusto"].DisplayFormat.FormatString = "C2";
                GridViewInfoVenda.Columns["PrecoVenda"].DisplayFormat.FormatString = "C2";
                GridViewInfoVenda.Columns["ValorDesconto"].DisplayFormat.FormatString = "C2";
                GridViewInfoVenda.Columns["ValorAcrescimo"].DisplayFormat.FormatString = "C2";
                GridViewInfoVenda.Columns["ValorFrete"].DisplayFormat.FormatString = "C2";
                GridViewInfoVenda.Columns["ValorOutro"].DisplayFormat.FormatString = "C2";
                GridViewInfoVenda.Columns["Total"].DisplayFormat.FormatString = "C2";
                // Quantities use three decimal places, so fractional quantities such as 1.5 show
                // as 1.500.
                GridViewInfoVenda.Columns["Quantidade"].DisplayFormat.FormatString = "N3";
                GridViewInfoVenda.Columns["QuantidadeDevolver"].DisplayFormat.FormatString = "N3";
                GridViewInfoVenda.Columns["QuantidadeDevolvida"].DisplayFormat.FormatString = "N3";

                // Attaching the masked editor restricts typing in the editable quantity-to-return
                // column to numeric input.
                GridViewInfoVenda.Columns["QuantidadeDevolver"].ColumnEdit = EditGrid;
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Creates the editor only once; later calls keep the existing instance and its settings.
        /// </summary>
        private void ValidarEditGrid()
        {
            if (EditGrid == null)
            {
                EditGrid = new RepositoryItemTextEdit();
                EditGrid.Appearance.Font = new Font("Segoe WP", 10);
                EditGrid.Mask.MaskType = MaskType.Numeric;
            }
        }

        /// <summary>
        /// Escape closes the form, the same as the exit button.
        /// </summary>
        private void TelaItensPorVenda_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
    
}
