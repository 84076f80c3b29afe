/*
 * Refreshes the point-of-sale screen after the sale's item list changes. AposInserirUltimoItem
 * fills the "last product" panel from prodselecionado and then calls
 * RecarregarInformacoesProdutoTela. That method rebuilds the grid rows from the non-cancelled
 * items, works out the amount still due and updates the labels. It then resets the entry fields
 * and backs up the sale. The two methods share prodselecionado, _listaDeProdutos,
 * _valorTotalDaVenda, pedirQuantidade, VendasCompleta and ServicoCompleto. The last-product panel
 * must be filled before the reload, because the reload replaces prodselecionado with an empty
 * instance.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Windows.Forms;
using Task = System.Threading.Tasks.Task;
using System.Drawing;
using OBTETIX.ConexoesSignalr;
using OBTETIX.Conexao;
using OBTETIX.Configuracao;
using OBTETIX.Estilo;
using OBTETIX.ControleDeAcesso;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Telas;
using OBTETIX.Telas.Util;
using OBTETIX.ValidaProduto;
using Comercio.Util;
using OBTETIX.Dialogos;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model;
using OBTETIX.Util;
using OBTETIX.Model.ModelNoBD.ServicoNoDB;
using System.Threading.Tasks;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Apis;
using OBTETIX.Model.Venda;
using OBTETIX.Model.Financeiro;
using OBTETIX.Util.Extendidos;

namespace Comercio.Telas.PDV.NewPDV
{
    public partial class FormPdv : Form
    {
        /// <summary>
        /// Shows the product that was just added, reloads the screen and leaves prodselecionado
        /// null, ready for the next entry.
        /// </summary>
        void AposInserirUltimoItem()
        {
            try
            {
                if (prodselecionado?.Produto != null)
                {
                    if (VendasCompleta?.ListaProdutoSelecionados?.Count > 0)
                    {
                        labelUltimoProduto.Text = ("Último produto adicionado");
                        labelDescricaoProduto.Text = $"{prodselecionado.Produto.Descricao}";
                        labelQtdUltProd.Text = $"Quantidade: {prodselecionado.Quantidade}";
                        labelUnidadeProduto.Text = $"Unidade: {prodselecionado.ProdutoUnidade.Unidade}";
                        labelPrecoUnitario.Text = (string.Format("Preço unitário: {0}", prodselecionado.ProdutoPreco.PrecoVenda.ToString("C")));
                        // Line total is unit price times quantity minus the item's discount value,
                        // e.g. 10.00 × 3 − 2.00 = 28.00.
                        labelPrecoTotal.Text = (string.Format("Preço Total:{0}", ((prodselecionado.ProdutoPreco.PrecoVenda * prodselecionado.Quantidade) - prodselecionado.ValorDesconto).ToString("C")));

                        if (prodselecionado.ValorDesconto > 0)
                        {
                            // Only discounted items get this breakdown tooltip of quantity, gross,
                            // discount and net; the others get a fixed "no discount" text.
                            this.toolTipPDV.SetToolTip(this.labelPrecoTotal, String.Format("Quantidade: {0}\nTotal Bruto: {1}\nValor Desconto: {2}\nTotal Liquido: {3}", prodselecionado?.Quantidade, (prodselecionado?.ProdutoPreco.PrecoVenda * prodselecionado.Quantidade), prodselecionado.ValorDesconto, (prodselecionado?.ProdutoPreco?.PrecoVenda * prodselecionado?.Quantidade) - prodselecionado?.ValorDesconto));
                        }
                        else
                        {
                            this.toolTipPDV.SetToolTip(this.labelPrecoTotal, "Não houve desconto");
                        }
                    }
                }
                RecarregarInformacoesProdutoTela();
                // Moves focus to the last grid row, which is where the newly added item appears
                // after the reload.
                gridViewProdutosVenda.FocusedRowHandle = gridViewProdutosVenda.RowCount - 1;
                // When the configuration asks for quantity on each sale, pedirQuantidade is set
                // and RecarregarInformacoesProdutoTela keeps reapplying it to the quantity panel.
                if (ConfiguracaoSistema.ConfiguracaoGeralSistema.SolicitarQuantidadeVenda == true)
                {
                    pedirQuantidade = true;
                    panelQtdIten.Visible = pedirQuantidade;
                }
                // Overrides the empty ProdutoSelecionado that the reload just created, so the next
                // scan starts with no selection.
                prodselecionado = null;
                labelLocalizacaoProduto.Visible = false;
            }
            catch (Exception erro)
            {
                // Errors here are only logged, without a message box, unlike the reload method.
                LogPdv.Instance.Error(erro);
            }
        }

        public void RecarregarInformacoesProdutoTela()
        {
            try
            {
                // Builds one grid row per non-cancelled item; null entries are dropped too,
                // because a null Cancelado falls back to false. Quantity is rounded to the unit's
                // decimal places. EstoqueNegativo flags stock below the quantity, and Promocao
                // flags a non-empty promotion item id.
                _listaDeProdutos = VendasCompleta.ListaProdutoSelecionados?.Where(a => !a?.Cancelado ?? false)
                                                ?.Select(b => new ProdutoVenda()
                                                {
                                                    idProduto = b?.Produto?.IdProduto,
                                                    Descricao = b?.Produto?.Descricao,
                                                    Quantidade = NFe.Classes.Valor.Arredondar(b?.Quantidade ?? 0, b?.ProdutoUnidade?.CasasDecimais ?? 0),
                                                    PrecoVenda = b?.ProdutoPreco?.PrecoVenda ?? 0,
                                                    Desconto = b?.Desconto ?? 0,
                                                    ValorFrete = b?.ValorFrete ?? 0,
                                                    ValorOutro = b?.ValorOutro ?? 0,
                                                    Total = b?.TotalProduto ?? 0,
                                                    ValeTroca = b?.ValeTroca != null,
                                                    nIten = b?.nIten ?? 0,
                                                    ProdChamada = b?.ProdutoChamada?.Chamada ?? 0,
                                                    Acrescimo = b?.Acrescimo ?? 0,
                                                    ValorAcrescimo = b?.ValorAcrescimo ?? 0,
                                                    EstoqueNegativo = (b?.QtdEstoque ?? 0) < (b?.Quantidade ?? 0),
                                                    Promocao = (string.IsNullOrEmpty(b?.PromocaoVenda?.PromocaoItens?.idPromocaoItens)) ? false : true,
                                                    IdKit = b?.ProdutoKit?.IdKit,
                                                    IdKitProdutos = b?.ProdutoKit?.IdKitProdutos,
                                                    CasasDecimais = b?.ProdutoUnidade?.CasasDecimais ?? 0,
                                                    ValorDesconto = b?.ValorDesconto ?? 0,
                                                })?.ToList();
                // A null list only comes from a null ListaProdutoSelecionados; the method then
                // returns before any label, input field or backup is touched.
                if (_listaDeProdutos == null) return;
                if (_listaDeProdutos?.Count > 0)
                {
                    gridControlProdutosVenda.DataSource = _listaDeProdutos;
                    gridControlProdutosVenda.RefreshDataSource();
                    FormatarGridProdutos();
                    gridControlProdutosVenda.Visible = true;
                    BtnCancelVenda.Visible = true;
                    BtnConcluirVenda.Visible = true;
                }
                else
                {
                    // With no active items, conditional and budget modes are turned off and the
                    // grid and sale buttons are hidden. A new sale is started only when no client
                    // is selected.
                    DesativarCondicional();
                    DesativarOrcamento(true);
                    gridControlProdutosVenda.Visible = false;
                    BtnCancelVenda.Visible = false;
                    BtnConcluirVenda.Visible = false;
                    if (VendasCompleta?.ClienteSelecionado == null)
                        IniciarVenda();
                }

                // Starting amount due is the sum of row totals, taken from each item's
                // TotalProduto.
                decimal valorVenda = _listaDeProdutos?.Sum(a => a.Total) ?? 0;
                // Exchange vouchers take precedence over gift vouchers. Only exchange vouchers are
                // subtracted from the amount due; gift vouchers are just shown. Example: two
                // vouchers of 20 and 30 display "2 Vales troca" with 50.00 and lower the total by
                // 50.
                if (VendasCompleta?.ListaValeTrocaSelecionado?.Count > 0)
                {
                    decimal valorVale = VendasCompleta.ListaValeTrocaSelecionado.Sum(n => n.Valor);

                    string textoVale = $"1 Vale troca: {valorVale.ToString("C")}    ";
                    if (VendasCompleta.ListaValeTrocaSelecionado.Count > 1)
                    {
                        textoVale = $"{VendasCompleta.ListaValeTrocaSelecionado.Count} Vales troca: {valorVale.ToString("C")}    ";
                    }
                    labelVales.Text = textoVale;

                    labelVales.Visible = true;
                    valorVenda -= valorVale;
                }
                else if (VendasCompleta?.ListaValePresente?.Count > 0)
                {
                    decimal valorVale = VendasCompleta.ListaValePresente.Sum(n => n.Valor);

                    string textoVale = $"1 Vale presente: {valorVale.ToString("C")}    ";
                    if (VendasCompleta.ListaValePresente.Count > 1)
                    {
                        textoVale = $"{VendasCompleta.ListaValePresente.Count} Vales presente: {valorVale.ToString("C")}    ";
                    }
                    labelVales.Text = textoVale;
                    labelVales.Visible = true;
                }
                else
                {
                    labelVales.Visible = false;
                }


                // Resets the selection to an empty product after the grid is rebuilt.
                prodselecionado = new ProdutoSelecionado();
                labelDescTotalVenda.Font = new System.Drawing.Font("Segoe WP", 11F, System.Drawing.FontStyle.Regular);
                labelDescTotalVenda.Text = "Total da Venda";
                labelDescTotalVenda.ForeColor = System.Drawing.Color.DarkRed;
                this.LabelTotalVenda.ForeColor = System.Drawing.Color.DarkRed;


                // When active items exist but sum to zero, the total becomes 0.01 times the count
                // of the whole item list, cancelled entries included. Example: three entries give
                // 0.03.
                if (valorVenda == 0 && VendasCompleta?.ListaProdutoSelecionados?.Count(n=> !n.Cancelado) > 0)
                {
                    valorVenda = new decimal(0.01);
                    valorVenda *= (VendasCompleta?.ListaProdutoSelecionados?.Count ?? 1);
                }

                // With partial payments, the caption switches to "remaining" and the top label
                // shows the amount paid. The tooltip lists each payment as value and description,
                // one per line, using "Nenhuma descrição" when the description is empty.
                if (VendasCompleta?.TotalPagoParcial() > default(decimal))
                {
                    LabelInfoSuperior.BackColor = Estilo.RoxoClaro;
                    LabelInfoSuperior.Font = new System.Drawing.Font("Segoe WP", 11F, System.Drawing.FontStyle.Bold);
                    LabelInfoSuperior.ForeColor = Color.White;
                    LabelInfoSuperior.Visible = true;
                    LabelInfoSuperior.Text = $"{VendasCompleta.TotalPagoParcial()} pagos desta venda";

                    labelDescTotalVenda.Font = new System.Drawing.Font("Segoe WP", 11F, System.Drawing.FontStyle.Regular);
                    labelDescTotalVenda.Text = "Restante da venda";
                    labelDescTotalVenda.ForeColor = System.Drawing.Color.DarkRed;
                    this.LabelTotalVenda.ForeColor = System.Drawing.Color.DarkRed;

                    string ListaPagamentosparciais = string.Empty;
                    foreach (FinanceiroPagamentoParcial item in VendasCompleta?.FinanceiroPagamentoParcial)
                    {
                        if (ListaPagamentosparciais.IsEmpty())
                        {
                            ListaPagamentosparciais += $"{item.Valor} - ";
                        }
                        else ListaPagamentosparciais += $"\n{item.Valor} - ";
                        ListaPagamentosparciais += item.Descricao.IsEmpty() ? "Nenhuma descrição" : item.Descricao;
                    }
                    this.toolTipPDV.SetToolTip(this.LabelInfoSuperior, ListaPagamentosparciais);
                }
                else
                {
                    labelDescTotalVenda.Text = "Total da venda";
                }

                // Partial payments come off the amount due, e.g. 100 with 40 already paid leaves
                // 60.
                valorVenda -= VendasCompleta?.TotalPagoParcial() ?? 0;

                // Caption precedence is service order, then budget, then pre-sale, each
                // overwriting the text set above. Only the service order changes the amount,
                // adding its net service total.
                if (ServicoCompleto != null)
                {
                    labelDescTotalVenda.Text = String.Format("Total da O.S. Nº {0}", ServicoCompleto.OrdemDeServico.Numero);
                    valorVenda += ServicoCompleto.TotalServicoLiquido();
                    LabelInfoSuperior.Text = String.Format("O.S. Nº{0} | Serviços: {1:C} | Produtos: {2:C} | Sinal: {3:C}", ServicoCompleto.OrdemDeServico.Numero, ServicoCompleto.TotalServicoLiquido(), VendasCompleta.TotalLiquido(), ServicoCompleto?.Sinal);
                }
                else if (VendasCompleta?.VendasOrcamento != null)
                {
                    labelDescTotalVenda.Text = string.Format("Total do Orçamento. Nº {0}", VendasCompleta.VendasOrcamento.Numero);
                }
                else if (VendasCompleta?.VendasPreVenda != null)
                {
                    labelDescTotalVenda.Text = string.Format("Total da Pré Venda Nº{0}", VendasCompleta?.VendasPreVenda?.Numero);
                }

                // Zero or a negative amount shows zero and disables partial payment. A positive
                // amount is truncated before being shown as currency.
                if (valorVenda <= 0)
                {
                    this.LabelTotalVenda.Text = 0.ToString("N2");
                    Estilo.BtnDesativado(this.buttonPagamentoParcial);
                }
                else
                {
                    this.LabelTotalVenda.Text = valorVenda.Truncar().ToString("C2");
                    Estilo.BtnAzulClaro(this.buttonPagamentoParcial);
                }

                // The stored total is the raw value, so it can be zero or negative even though the
                // label shows zero.
                _valorTotalDaVenda = valorVenda;
                // Total quantity is shown with the largest decimal count among the rows. Example:
                // 1.5 with 3 decimals and 2 with 0 decimals displays 3.500.
                decimal valorAoLado = _listaDeProdutos?.Sum(a => a?.Quantidade) ?? 0;
                int casasDecimais = _listaDeProdutos?.Count > 0 ? _listaDeProdutos?.Max(n => n?.CasasDecimais) ?? 0 : 0;
                labelTotalItens.Text = valorAoLado.ToString($"N{casasDecimais}");
                // Shows the number of active rows, not the sum of quantities.
                labelQtdItens.Text = $"{(_listaDeProdutos?.Count ?? 0)}";
                // Clears the entry fields back to one unit, no discount and no price, and returns
                // focus to product entry.
                this.textBoxProdutoIncluir.Clear();
                this.numericUpDownQtdIncluir.Value = 1;
                this.textBoxDesconto.Text = "0";
                this.numericUpDownPrUnitario.Value = 0;
                this.textBoxProdutoIncluir.Focus();
                panelQtdIten.Visible = pedirQuantidade;
                AjustarLabelVendedor();
                // Backs up the sale state after each successful refresh.
                ControleVenda.Backup(VendasCompleta);
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
                // Unlike AposInserirUltimoItem, failures here are also shown to the operator, with
                // the method name as caption.
                MessageBoxPDV.Show(erro.Message, "RecarregarInformacoesProdutoTela");
            }
        }
    }
}
