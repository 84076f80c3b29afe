/*
 * Loads a saved quote into the point-of-sale screen and adds the currently selected product to the
 * open sale. AplicarOrcamento rereads the quote, rejects it if it is cancelled, closed or in use
 * on another computer, marks it in use, resets the sale with IniciarVenda and replaces
 * VendasCompleta with the sale linked to the quote. It then refreshes stock quantities and screen
 * labels. InserirProdutoListaProdutosSelecionado works on the shared field prodselecionado
 * together with VendasCompleta and ServicoCompleto. It checks item count, delivery, quantity,
 * stock, kit, price, discount, vendor and NCM, then merges the product into an identical line or
 * appends it, mirroring the change into the service order when one is open. Both methods catch
 * every exception and only log it.
 */
using NFe.Classes;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.OrdemDeServicoModel;
using OBTETIX.Model.Produto;
using OBTETIX.Model.PromocaoModel.NoDB;
using OBTETIX.Model.Venda;
using OBTETIX.Telas.Cadastros.CadProduto;
using OBTETIX.Telas.Cadastros.Usuario;
using OBTETIX.Telas.Util;
using OBTETIX.Util.Extendidos;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Comercio.Telas.PDV.NewPDV
{
    public partial class FormPdv : Form
    {
        private void AplicarOrcamento(VendasOrcamento orcamento)
        {
            try
            {
                // The quote is reread by id so the cancelled, closed and in-use checks below see
                // the stored state rather than the object handed in by the caller.
                var id = orcamento?.idVendasOrcamento;
                var vendaFinalizar = new VendasOrcamento().GetId(id, false);
                if (vendaFinalizar?.Cancelado == true)
                {
                    MessageBoxPDV.Atencao("Este orçamento já foi cancelado!");
                    return;
                }
                if (vendaFinalizar?.Baixado == true)
                {
                    MessageBoxPDV.Atencao("Este orçamento já foi baixado!");
                    return;
                }
                // A quote flagged in use blocks loading only when another machine holds it; a
                // quote held by this same computer name can be loaded again.
                if (vendaFinalizar?.EmUso == true)
                {
                    if ((vendaFinalizar?.NomeComputadorEmUso ?? "") != Environment.MachineName)
                    {
                        MessageBoxPDV.Atencao($"Este orçamento está em uso no computador {vendaFinalizar?.NomeComputadorEmUso}");
                        return;
                    }
                }

                // These two branches test the passed object, not the reloaded one, and both
                // messages show DataBaixa as the date.
                if (!orcamento.Baixado)
                {
                    if (!orcamento.Cancelado)
                    {
                        // Replacing a sale that already has items needs both the user's
                        // confirmation and the VENDA-PRE-VENDA-SUBSTITUIR permission; an empty
                        // sale skips both.
                        if (VendasCompleta.ListaProdutoSelecionados?.Count > 0)
                        {
                            if (MessageBoxPDV.Pergunta("Deseja substituir a venda atual?") != DialogResult.Yes)
                                return;

                            if (!ValidarAcesso.ValidarFuncao("VENDA-PRE-VENDA-SUBSTITUIR", $"Orçamento: {orcamento.Numero} Data:{orcamento.DataVenda:dd/MM/yyyy HH:mm}"))
                                return;
                        }
                        // A null Validade never expires; a past one needs the
                        // VENDA-ORCAMENTO-VENCIDA permission.
                        if (orcamento.Validade != null && orcamento.Validade < DateTime.Now)
                        {
                            if (!ValidarAcesso.ValidarFuncao("VENDA-ORCAMENTO-VENCIDA", $"ORCAMENTO N {VendasCompleta?.VendasOrcamento?.Numero}"))
                                return;
                        }
                        // The quote is locked before loading, and each later exit (grade failure,
                        // stock permission denied, no linked sale) unlocks it with
                        // MarcarUso(false) so it is not left held by this machine.
                        vendaFinalizar.MarcarUso(true);

                        // Read before IniciarVenda resets the sale, so quote mode can be turned
                        // back on for the loaded sale.
                        var gerandoOrcamento = VendasCompleta.GerandoOrcamento;
                        IniciarVenda();
                        // A null result means no sale row is linked to this quote, which leads to
                        // the "Orçamento inválido" branch.
                        var vendaOrcamento = new Vendas().GetIdOrcamento(orcamento.idVendasOrcamento);

                        if (vendaOrcamento != null)
                        {
                            VendasCompleta = new VendaCompleta().Get(vendaOrcamento.IdVendas);
                            if (gerandoOrcamento)
                            {
                                AtivarOrcamento();
                            }
                            // If the loaded items fail the grade check, the sale is cleared again
                            // and the quote released.
                            if (!(ControleVenda.ValidarGrade(VendasCompleta)))
                            {
                                vendaFinalizar.MarcarUso(false);
                                IniciarVenda();
                                return;
                            }
                            // Attaching the quote makes its number available to the label and the
                            // permission texts that follow.
                            VendasCompleta.VendasOrcamento = orcamento;

                            ControleVenda.Backup(VendasCompleta);

                            var prodQtd = new ProdutoQtd();
                            // Each item's QtdEstoque is refreshed from current stock for the
                            // item's company and product, so the shortage check below uses live
                            // quantities.
                            VendasCompleta.ListaProdutoSelecionados.ForEach(a => { a.QtdEstoque = prodQtd.GetQtd(a.ProdutoPreco.IdEmpresa, a.Produto.IdProduto, null, false); });

                            // Stock shortages are only checked when the sale is not being kept as
                            // a quote; with the VENDA-ORCAMENTO-SEM-ESTOQUE permission the items
                            // stay and are shown in red.
                            if (!VendasCompleta.GerandoOrcamento)
                            {
                                if (VendasCompleta.ListaProdutoSelecionados.Any(a => a.QtdEstoque < a.Quantidade))
                                {
                                    if (!ValidarAcesso.ValidarFuncao("VENDA-ORCAMENTO-SEM-ESTOQUE", $"ORCAMENTO N {VendasCompleta?.VendasOrcamento?.Numero}"))
                                    {
                                        vendaFinalizar.MarcarUso(false);
                                        IniciarVenda();
                                        RecarregarInformacoesProdutoTela();
                                        return;
                                    }
                                    else
                                    {
                                        MessageBoxPDV.Atencao("Os produtos sem estoque serão listados em vermelho.", "Produto sem Estoque para o Orçamento");
                                    }
                                }
                            }

                            labelDescricaoProduto.Text = $"Orçamento Nº {VendasCompleta?.VendasOrcamento?.Numero}";
                            buttonCondicional.Visible = false;
                            RecarregarInformacoesProdutoTela();
                            // The vendor is set to a copy of the logged-in user, so later changes
                            // to the vendor do not touch UsuarioLogado through the same reference.
                            ConfiguracaoSistema.VendedorSelecionado = ExObject.Copiar(ConfiguracaoSistema.UsuarioLogado);
                            AjustarLabelVendedor();
                            AjustarLabelCliente();
                            buttonCondicional.Visible = false;
                        }
                        else
                        {
                            vendaFinalizar.MarcarUso(false);
                            MessageBoxPDV.Atencao("Orçamento inválido!");
                            return;
                        }
                    }
                    else
                    {
                        MessageBoxPDV.Info($"Orçamento cancelado no dia {orcamento.DataBaixa?.ToString("dd/MM/yyyy")}!");
                        return;
                    }
                }
                else
                {
                    MessageBoxPDV.Info($"Orçamento finalizado no dia {orcamento.DataBaixa?.ToString("dd/MM/yyyy")}!");
                    return;
                }

            }
            catch (Exception ex)
            {
                // Errors are only logged; no message is shown and nothing is rethrown.
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Most rejections return with prodselecionado still set so the user can correct the input.
        /// Only the delivery and quantity failures clear the input fields. A successful insertion
        /// ends by refreshing the screen and nulling prodselecionado.
        /// </summary>
        public void InserirProdutoListaProdutosSelecionado()
        {
            try
            {
                if (prodselecionado?.Produto != null)
                {
                    // Only non-cancelled lines count toward the limit, which is 500 when no
                    // configuration is loaded; a limit of 1 prints "produto", any other limit
                    // "produtos".
                    int count = VendasCompleta?.ListaProdutoSelecionados?.Where(n => !n.Cancelado).Count() ?? 0;
                    int max = ConfiguracaoSistema.ConfiguracaoGeralSistema?.QtdItensMaximoVenda ?? 500;
                    if (count >= max)
                    {
                        {
                            string s = max == 1 ? "" : "s";
                            MessageBoxPDV.Atencao($"Não é possível fazer uma venda com" +
                                $" mais de {max} produto{s}.");
                        }

                        return;
                    }
                    if (!ValidaEntrega())
                    {
                        prodselecionado = null;
                        textBoxProdutoIncluir.Clear();
                        numericUpDownQtdIncluir.Value = 1;
                        textBoxDesconto.Text = "0";
                        textBoxProdutoIncluir.Focus();
                        panelQtdIten.Visible = pedirQuantidade;
                        return;
                    }

                    decimal Quantidade = 1;
                    // The dot is turned into a comma before parsing with the current culture; text
                    // that does not parse leaves the quantity at 1.
                    if (decimal.TryParse(numericUpDownQtdIncluir.Text.Replace('.', ','), out decimal Valor1))
                        Quantidade = Valor1;

                    if (Quantidade <= 0)
                    {
                        prodselecionado = null;
                        textBoxProdutoIncluir.Clear();
                        numericUpDownQtdIncluir.Value = 1;
                        textBoxDesconto.Text = "0";
                        textBoxProdutoIncluir.Focus();
                        panelQtdIten.Visible = pedirQuantidade;
                        return;
                    }
                    prodselecionado.Quantidade = Quantidade;

                    decimal Quantida = 0;
                    // The first non-cancelled line with the same product and grade is looked up,
                    // with missing grades compared as empty strings, so its quantity is counted in
                    // the stock check.
                    var prod = VendasCompleta?.ListaProdutoSelecionados?.Where(n => !n.Cancelado
                            && n.Produto.IdProduto == prodselecionado.Produto.IdProduto
                            && (n?.GradeSelecionada?.idProdutoGrade ?? "") == (prodselecionado?.GradeSelecionada?.idProdutoGrade ?? ""))?.FirstOrDefault()?.Quantidade;
                    Quantida = prod ?? 0;

                    // Stock is validated for the combined amount: with 3 already in the sale and 2
                    // being added, 5 is checked.
                    if (!ControleVenda.ValidarQtdEstoque(prodselecionado, Quantidade + Quantida, VendasCompleta.GerandoOrcamento))
                        return;

                    // When ValidarKit returns true, the kit case is complete here and only the
                    // screen is refreshed.
                    if (ControleVenda.ValidarKit(VendasCompleta, prodselecionado, null))
                    {
                        AposInserirUltimoItem();
                        return;
                    }

                    // A missing or zero sale price stops the insertion with prodselecionado still
                    // set.
                    if ((prodselecionado?.ProdutoPreco?.PrecoVenda ?? 0) <= 0)
                    {
                        MessageBoxPDV.Show("Produto com preço de venda zerado", "Incluir Produto Venda", TipoIcone: MessageBoxIcon.Question);
                        return;
                    }

                    // Both surcharge fields are reset so a previous attempt on the same object
                    // does not carry over.
                    prodselecionado.Acrescimo = 0;
                    prodselecionado.ValorAcrescimo = 0;

                    // A typed unit price differs from the list price: higher gives a surcharge,
                    // lower gives a discount percent.
                    if (numericUpDownPrUnitario.Value != prodselecionado.ProdutoPreco.PrecoVenda)
                    {
                        if (numericUpDownPrUnitario.Value > prodselecionado.ProdutoPreco.PrecoVenda)
                        {
                            // Example: list price 10 and typed 12 give acrescido 2 and pac 20;
                            // with quantity 3 ValorAcrescimo is 6.
                            decimal acrescido = (numericUpDownPrUnitario.Value - prodselecionado.ProdutoPreco.PrecoVenda).Arredondar(6);
                            decimal pac = (acrescido / prodselecionado.ProdutoPreco.PrecoVenda * 100).Arredondar(6);
                            prodselecionado.Acrescimo = pac;
                            prodselecionado.ValorAcrescimo = acrescido * prodselecionado.Quantidade;
                        }

                        if (numericUpDownPrUnitario.Value < prodselecionado.ProdutoPreco.PrecoVenda)
                        {
                            // Example: list price 10 and typed 8 give 20 percent, written to the
                            // discount box and read back below.
                            decimal percent = ((prodselecionado.ProdutoPreco.PrecoVenda - numericUpDownPrUnitario.Value.Arredondar(6)) / prodselecionado.ProdutoPreco.PrecoVenda * 100).Arredondar(6);
                            if (percent > 99.99M)
                            {
                                percent = 99.99M;
                            }
                            textBoxDesconto.Value = percent;
                        }
                    }

                    // The discount is capped again here because the box can also be typed
                    // directly.
                    var deconto = textBoxDesconto.Value;
                    if (deconto > 99.99M)
                    {
                        deconto = 99.99M;
                    }
                    var prDesconto = prodselecionado.ProdutoPreco.PrecoDesconto;
                    // A discount above the product's PrecoDesconto needs permission; a null
                    // PrecoDesconto sets no limit at all.
                    if ((prDesconto ?? 0) < deconto && prDesconto != null)
                    {
                        // The permission check is tagged with the product's call code when it has
                        // one, otherwise with the product id.
                        var idSaida = prodselecionado.ProdutoChamada?.Chamada.ToString();

                        if (string.IsNullOrEmpty(idSaida))
                        {
                            idSaida = prodselecionado.Produto.IdProduto;
                        }

                        var verificar = true;

                        // A price group that discounts (Acrescimo false) by at least the requested
                        // percent covers the discount without asking permission.
                        if (prodselecionado.PrecoGrupo != null && prodselecionado.PrecoGrupo.Acrescimo == false && prodselecionado.PrecoGrupo.Percentual >= deconto)
                        {
                            verificar = false;
                        }

                        if (verificar && !ValidarAcesso.ValidarFuncao("VENDA-DESCONTO-MAXIMO", idSaida))
                        {
                            MessageBoxPDV.Show("Desconto maior que permitido", "Desconto Item", TipoIcone: MessageBoxIcon.Warning);
                            textBoxDesconto.Select(0, 15);
                            return;
                        }
                    }

                    prodselecionado.Desconto = deconto;
                    // Example: price 10, quantity 3 and 20 percent give ValorDesconto 6.
                    prodselecionado.ValorDesconto = (prodselecionado.ProdutoPreco.PrecoVenda * prodselecionado.Quantidade * prodselecionado.Desconto / 100).Arredondar(6);

                    // When the discount equals the whole line value, one cent is taken off it so
                    // the line does not total zero.
                    if (prodselecionado.ValorDesconto == prodselecionado.ProdutoPreco.PrecoVenda * prodselecionado.Quantidade)
                        prodselecionado.ValorDesconto -= 0.01M;

                    // Before the first item of a plain sale with no customer set, the sale is
                    // started fresh; conditional and quote modes skip this.
                    if (!VendasCompleta.GerandoCondicional && !VendasCompleta.GerandoOrcamento && !(VendasCompleta?.ListaProdutoSelecionados?.Count() > 0) &&
                        ((VendasCompleta?.ClienteNFceVenda == null && VendasCompleta?.ClienteSelecionado?.Pessoa == null)))
                    {
                        IniciarVenda();
                    }

                    // The vendor is asked once per sale only when configuration requires it and
                    // the product's subgroup does not ask per item.
                    bool SolicitarVendedor = (ConfiguracaoSistema.ConfiguracaoGeralSistema?.SolicitarVendedorVenda ?? false) && !(prodselecionado?.ProdutoSubGrupo?.SolicitarVendedorVenda ?? false);

                    // The prompt happens on the first item only, with no exchange or gift vouchers
                    // present and when the logged user is a cashier; cancelling it resets the
                    // sale.
                    if ((VendasCompleta?.ListaProdutoSelecionados?.Count() <= 0) && VendasCompleta?.ListaValeTrocaSelecionado == null && VendasCompleta?.ListaValePresente == null)
                    {
                        bool CaixaLogado = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.Caixa;
                        if (SolicitarVendedor && CaixaLogado)
                        {
                            ConfiguracaoSistema.VendedorSelecionado = null;
                            if (!SelecionarVendedor())
                            {
                                IniciarVenda();
                                return;
                            }
                        }
                    }

                    ControleVenda.AplicarCondicoesEspeciais(VendasCompleta, prodselecionado);

                    // For an XPorY promotion this method adds no line itself and only refreshes
                    // the screen.
                    if (ControleVenda.AplicarPromocao(VendasCompleta, prodselecionado) == TipoPromocaoVenda.XPorY)
                    {
                        AposInserirUltimoItem();
                        return;
                    }
                    bool vendedorSelecionado = false;

                    // A subgroup that asks for a vendor per item opens the user picker; closing it
                    // without a choice falls back to the sale vendor below.
                    if (prodselecionado?.ProdutoSubGrupo?.SolicitarVendedorVenda ?? false)
                    {
                        var telaVendedor = new FormSelecionarUsuario();
                        telaVendedor.ShowDialog();
                        if (telaVendedor.pessoaUsuarioSelecionado != null)
                        {
                            prodselecionado.Vendedor = telaVendedor.pessoaUsuarioSelecionado.PessoaUsuario;
                            vendedorSelecionado = true;
                        }
                        telaVendedor.Dispose();
                    }

                    if (!vendedorSelecionado)
                    {
                        // Falls back to the selected sale vendor, then to the logged-in user.
                        prodselecionado.Vendedor = ConfiguracaoSistema.VendedorSelecionado?.PessoaUsuario ?? ConfiguracaoSistema.UsuarioLogado.PessoaUsuario;
                    }

                    // Line totals above 99,999,999 are rejected, and focus returns to the price
                    // field when it is visible, otherwise to the quantity field.
                    if (prodselecionado.TotalProduto > 99999999)
                    {
                        MessageBoxPDV.Atencao("Valor do produto inválido!");
                        if (numericUpDownPrUnitario.Visible)
                        {
                            numericUpDownPrUnitario.Focus();
                            numericUpDownPrUnitario.Select(0, 15);
                        }
                        else
                        {
                            numericUpDownQtdIncluir.Focus();
                            numericUpDownQtdIncluir.Select(0, 15);
                        }

                        return;
                    }

                    if (VendasCompleta != null)
                    {
                        // The identical line is found before the registration dialogs run, using
                        // Identico rather than the product and grade match used for stock.
                        var itemExistente = VendasCompleta?.ListaProdutoSelecionados?.Where(a => a.Identico(prodselecionado))?.FirstOrDefault();

                        // Both NCM checks can open the product registration dialog in turn, once
                        // for an empty NCM id and once for an NCM shorter than 8 characters.
                        if (string.IsNullOrEmpty(prodselecionado?.Produto?.idProdutoNCM))
                        {
                            MessageBoxPDV.Show("Cadastro de produto incompleto. Por favor, preencha os campos pendentes. (NCM/CEST)",
                                                                                "Impostos",
                                                                                TipoIcone: MessageBoxIcon.Asterisk);
                            new CadastroDeProduto(
                                new ProdutoSelecionado().Get(prodselecionado.Produto, null, null)
                            , true).ShowDialog();
                        }

                        if ((prodselecionado?.ProdutoNCM?.NCM?.Length ?? 0) < 8)
                        {
                            MessageBoxPDV.Show("Cadastro de produto incompleto. Por favor, preencha os campos pendentes. (NCM/CEST)",
                                                                                "Impostos",
                                                                                TipoIcone: MessageBoxIcon.Asterisk);
                            new CadastroDeProduto(
                                new ProdutoSelecionado().Get(prodselecionado.Produto, null, null)
                            , true).ShowDialog();
                        }

                        // Only an empty idProdutoNCM stops the insertion; a short NCM prompts but
                        // does not block.
                        if (prodselecionado != null && string.IsNullOrEmpty(prodselecionado.Produto.idProdutoNCM))
                        {
                            return;
                        }

                        // Accumulation is on when no configuration is loaded.
                        bool acumularProdutos = ConfiguracaoSistema.ConfiguracaoGeralSistema?.VendaAcumularProdutos ?? true;

                        if (itemExistente != null && acumularProdutos)
                        {
                            // Quantities and values are added, but the percentages take the new
                            // item's values: 2 units at 10 percent plus 1 at 20 percent give 3
                            // units marked 20 percent with the two discount values summed.
                            itemExistente.Quantidade += prodselecionado.Quantidade;
                            itemExistente.ValorDesconto += prodselecionado.ValorDesconto;
                            itemExistente.DescontoPromocao += prodselecionado.DescontoPromocao;
                            itemExistente.ValorAcrescimo += prodselecionado.ValorAcrescimo;
                            itemExistente.Desconto = prodselecionado.Desconto;
                            itemExistente.Acrescimo = prodselecionado.Acrescimo;


                            // In merge mode the service order's matching product gets the added
                            // quantity and is saved with Put; if no product matches, the service
                            // order is left unchanged.
                            if (ServicoCompleto != null)
                            {
                                var produtoExistente = ServicoCompleto.Produtos
                                    .FirstOrDefault(n => n.IdProduto == prodselecionado.Produto.IdProduto && n.idProdutoGrade == prodselecionado.GradeSelecionada?.idProdutoGrade);

                                if (produtoExistente != null)
                                {
                                    produtoExistente.Quantidade += prodselecionado.Quantidade;
                                    produtoExistente.Put();
                                }
                            }
                        }
                        else
                        {
                            if (ServicoCompleto != null)
                            {
                                // A new service-order line copies prices, percentages and values
                                // from the item, and is added to ServicoCompleto.Produtos without
                                // a Put call here.
                                OrdemDeServicoProduto novo = new OrdemDeServicoProduto()
                                {
                                    Cancelado = false,
                                    Quantidade = prodselecionado.Quantidade,
                                    IdProduto = prodselecionado.Produto.IdProduto,
                                    DescricaoProduto = prodselecionado.DescricaoProduto,
                                    IdOrdemDeServico = ServicoCompleto?.OrdemDeServico?.IdOrdemDeServico,
                                    idProdutoGrade = prodselecionado.GradeSelecionada?.idProdutoGrade,
                                    IdUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                                    PercentualAcrescimo = prodselecionado.pAcrescimo,
                                    PercentualDesconto = prodselecionado.pDesconto,
                                    PrecoCusto = prodselecionado.PrecoDeCusto,
                                    PrecoVenda = prodselecionado.PrecoDeVenda,
                                    ValorAcrescimo = prodselecionado.ValorAcrescimo,
                                    ValorDesconto = prodselecionado.ValorDesconto
                                };

                                ServicoCompleto.Produtos.Add(novo);
                            }

                            // When accumulation is off, the same product can appear as several
                            // separate lines.
                            VendasCompleta.ListaProdutoSelecionados?.Add(prodselecionado);
                        }
                    }

                    AposInserirUltimoItem();

                    // Cleared after the refresh so the next scan or typed code starts from an
                    // empty selection.
                    prodselecionado = null;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
