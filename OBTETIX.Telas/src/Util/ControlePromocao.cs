/*
 * Decides which promotion, if any, applies to a product being added to a sale. It writes the
 * promotion's price, cost and discount either onto that product or onto an equal line already in
 * the sale. AplicarPromocaoNaVenda drives the flow: it loads the promotions, lets the operator
 * pick one when the dialog is required, fits the quantity to that pick, and otherwise searches for
 * the best match against the combined quantity. It then checks access for typed discounts and
 * either merges into the existing line or applies the promotion to the new product. The product is
 * marked PromocaoIgnoradaAnteriormente whenever a promotion is declined or blocked.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.PromocaoNoDB;
using OBTETIX.Model.PromocaoModel;
using OBTETIX.Model.PromocaoModel.NoDB;
using OBTETIX.Telas.TelaPromocao;

namespace OBTETIX.Telas.Util
{
    public class ControlePromocao
    {

        internal static TipoPromocaoVenda AplicarPromocaoNaVenda(VendaCompleta venda, ProdutoSelecionado produtoselecionado)
        {
            try
            {
                TipoPromocaoVenda TipoPromocaoDefinida = TipoPromocaoVenda.Nenhuma;
                PromocaoItens promoAplicar = null;

                var promocoesProduto = CarregarPromocoesDoProduto(produtoselecionado);

                // Dismissing the selection dialog throws, and any error in this block lands in the
                // catch below. That catch marks the product as having declined promotions and
                // reports Nenhuma.
                try
                {
                    promoAplicar = ValidarConfiguracaoSelecionarPromocaoNaTela(promocoesProduto, produtoselecionado);
                    if (promoAplicar != null)
                    {
                        var promoParaValidar = new Promocao().GetID(promoAplicar.idPromocao);
                        // For a "from N units" promotion, a smaller quantity is raised to N, but
                        // only when the promotion is editable or cannot be found.
                        if (promoAplicar.APartirDe == true && produtoselecionado.Quantidade < promoAplicar.Quantidade && (promoParaValidar?.Editavel ?? true))
                        {
                            produtoselecionado.Quantidade = promoAplicar.Quantidade;
                        }
                        else if ((promoAplicar.APartirDe != true && promoAplicar.Quantidade > 1 && produtoselecionado.Quantidade < promoAplicar.Quantidade))
                        {
                            produtoselecionado.Quantidade = promoAplicar.Quantidade;
                        }
                        else
                        {
                            // This is the remainder of the typed quantity over the promotion size.
                            // For example, 5 units against a 3-unit promotion leave 2, while 6
                            // leave 0 and keep the choice.
                            decimal multiplo = produtoselecionado.Quantidade % promoAplicar.Quantidade;
                            if (produtoselecionado.Quantidade != promoAplicar.Quantidade)
                            {
                                // A fixed promotion that does not divide the quantity is dropped,
                                // so the automatic search below can choose again. If the product
                                // already carries a promotion, the method stops with Nenhuma
                                // instead.
                                if (!(promoAplicar?.APartirDe ?? true) && multiplo > 0)
                                {
                                    if (produtoselecionado.PromocaoVenda != null)
                                    {
                                        return TipoPromocaoVenda.Nenhuma;
                                    }
                                    promoAplicar = null;
                                }
                            }


                        }
                    }

                }
                catch (Exception ex)
                {
                    produtoselecionado.PromocaoIgnoradaAnteriormente = true;
                    return TipoPromocaoVenda.Nenhuma;
                }

                // Only an equal line with no promotion that was never marked as ignored can be
                // merged. The search below uses both quantities together, e.g. 2 already in the
                // sale plus 1 new gives 3.
                var produtoIgualNaVenda = CarregarProdutoSeEstiverIgualNaVenda(venda, produtoselecionado);
                decimal quantidade = PrepararQuantidade(produtoselecionado, produtoIgualNaVenda);


                if (promoAplicar == null)
                {
                    promoAplicar = BuscarMelhorPromocaoQueSeEncaixaNaQuantidade(promocoesProduto, quantidade, produtoselecionado);
                }

                if (promoAplicar != null)
                {
                    // This runs before ResetarPrecosEPreencherPromocao clears DescontoPromocao, so
                    // a discount left by an earlier promotion is not taken for a typed one.
                    if (ValidarAcessoParaDescontoEmPromocao(produtoselecionado))
                    {
                        produtoselecionado.PromocaoIgnoradaAnteriormente = true;
                        return TipoPromocaoVenda.Nenhuma;
                    }

                    // The new product gets the promotion's prices and record even when its
                    // quantity is then merged into the existing line.
                    ResetarPrecosEPreencherPromocao(produtoselecionado, promoAplicar);

                    // On a merge, the existing line takes the total quantity and the discount;
                    // otherwise the discount goes on the new product.
                    if (!SomarPromocaoEmItemJaInclusoNaVenda(promoAplicar, produtoIgualNaVenda, produtoselecionado))
                    {
                        AplicarPromocaoAoProduto(promoAplicar, produtoselecionado);
                        TipoPromocaoDefinida = TipoPromocaoVenda.Nova;
                    }
                    else
                    {
                        TipoPromocaoDefinida = TipoPromocaoVenda.Somada;
                    }
                }





                // A typed discount with no promotion marks the product, which keeps it out of
                // later merge lookups.
                if (promoAplicar == null && produtoselecionado.Desconto > 0)
                {
                    produtoselecionado.PromocaoIgnoradaAnteriormente = true;
                }

                // This runs on every non-returning path, so the flag shows whether the product has
                // any promotion at all, applied or not.
                PreencherExistePromocaoNoProduto(produtoselecionado);
                return TipoPromocaoDefinida;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Applies the same quantity rules as the else branch in AplicarPromocaoNaVenda, minus the
        /// editable check.
        /// </summary>
        private static PromocaoItens ValidarAPartirDe(ProdutoSelecionado produtoselecionado, PromocaoItens promoAplicar)
        {
            if (promoAplicar == null)
            {
                return promoAplicar;
            }



            if (produtoselecionado.Quantidade < promoAplicar.Quantidade)
            {
                produtoselecionado.Quantidade = promoAplicar.Quantidade;
            }
            else
            {
                decimal multiplo = produtoselecionado.Quantidade % promoAplicar.Quantidade;
                if (produtoselecionado.Quantidade != promoAplicar.Quantidade)
                {
                    if (!(promoAplicar?.APartirDe ?? true) && multiplo > 0)
                    {
                        promoAplicar = null;
                    }
                }

            }
            return promoAplicar;
        }

        /// <summary>
        /// Returns true only when the existing line has no surcharge and holds no other promotion
        /// item. For fixed promotions the combined quantity must also equal the promotion size, so
        /// a 2-unit promotion merges 1 + 1 but not 1 + 2.
        /// </summary>
        private static bool SomarPromocaoEmItemJaInclusoNaVenda(PromocaoItens promoAplicar, ProdutoSelecionado produtoIgualNaVenda, ProdutoSelecionado produtoselecionado)
        {


            try
            {
                if (produtoIgualNaVenda == null)
                    return false;

                if (produtoIgualNaVenda.Acrescimo > 0)
                    return false;


                if (produtoIgualNaVenda.PromocaoVenda != null)
                {
                    if (produtoIgualNaVenda.PromocaoVenda?.PromocaoItens?.idPromocaoItens != promoAplicar.idPromocaoItens)
                    {

                        return false;
                    }
                }

                decimal quantidadeNoTotal = produtoIgualNaVenda.Quantidade + produtoselecionado.Quantidade;


                if (!(promoAplicar.APartirDe ?? false) && quantidadeNoTotal != promoAplicar.Quantidade)
                {
                    return false;
                }

                // Prices are reset and the discount is recomputed over the new total, so the
                // existing line's discount covers every unit.
                ResetarPrecosEPreencherPromocao(produtoIgualNaVenda, promoAplicar);

                produtoIgualNaVenda.Quantidade = quantidadeNoTotal;
                AplicarPromocaoAoProduto(promoAplicar, produtoIgualNaVenda);

                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }



        }


        private static void AplicarPromocaoAoProduto(PromocaoItens promoAplicar, ProdutoSelecionado produtoselecionado)
        {
            try
            {
                produtoselecionado.Desconto = promoAplicar.PercentualPromocao;
                // The discount value is the line total times the percentage; e.g. 3 units at 10.00
                // with 15 gives 30 / 100 * 15 = 4.50.
                decimal valorPorcentual = (produtoselecionado.Quantidade * produtoselecionado.PrecoDeVenda / 100) * produtoselecionado.Desconto;

                produtoselecionado.ValorDesconto = valorPorcentual;
                produtoselecionado.DescontoPromocao = valorPorcentual;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private static void ResetarPrecosEPreencherPromocao(ProdutoSelecionado produtoselecionado, PromocaoItens promoAplicar)
        {
            try
            {
                var promocaoNoDB = new PromocaoVenda(promoAplicar);

                // The surcharge and any earlier promotion discount are cleared so the new discount
                // is based only on the promotion item's prices.
                produtoselecionado.Acrescimo = 0;
                produtoselecionado.ValorAcrescimo = 0;
                produtoselecionado.DescontoPromocao = 0;
                produtoselecionado.ProdutoPreco.PrecoVenda = promoAplicar.PrecoVenda;
                produtoselecionado.ProdutoPreco.PrecoCusto = promoAplicar.PrecoCusto;
                produtoselecionado.PromocaoVenda = promocaoNoDB;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        private static bool ValidarAcessoParaDescontoEmPromocao(ProdutoSelecionado produtoselecionado)
        {
            try
            {
                //verifica se o item selecionado tem desconto manual na aba desconto, se tiver, vai verificar se o acesso é valido
                //o sistema sempre executa uma promocao, mesmo ela nao sendo selecionada pelo usuario.
                //por isso criei essa validacao para que a promocao nao seja aplicada caso o o desconto seja digitado pelo usuario faltando a validacao de acesso.
                if (produtoselecionado != null && produtoselecionado.Desconto > 0 && produtoselecionado != null && produtoselecionado.DescontoPromocao <= 0)
                {
                    // True means access to VENDA-DESC-PROMOCAO was denied for the typed discount,
                    // and the caller then drops the promotion.
                    if (!ValidarAcesso.ValidarFuncao("VENDA-DESC-PROMOCAO", $"{produtoselecionado.DescricaoProduto} - { produtoselecionado.Desconto}", false))
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        private static decimal PrepararQuantidade(ProdutoSelecionado produtoselecionado, ProdutoSelecionado produtoIgualNaVenda)
        {
            try
            {
                // A missing line counts as zero, so with no equal line this is just the new
                // product's quantity.
                return (produtoselecionado?.Quantidade ?? 0) + (produtoIgualNaVenda?.Quantidade ?? 0);
            }
            catch (Exception ex)
            {
                throw ex;
            }



        }

        private static ProdutoSelecionado CarregarProdutoSeEstiverIgualNaVenda(VendaCompleta venda, ProdutoSelecionado produtoSelecionado)
        {


            try
            {
                // Equality is decided by Igual; lines that already hold a promotion or were marked
                // as ignored are never returned.
                return venda?.ListaProdutoSelecionados?.FirstOrDefault(n =>
                {
                    return n.Igual(produtoSelecionado) && (n?.PromocaoVenda == null && !n.PromocaoIgnoradaAnteriormente);
                });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Promotions are scanned in list order and the first match is taken. A non-editable
        /// promotion wins at once, and an unknown id counts as editable. For units with more than
        /// one decimal place, a fixed promotion of quantity 1 (or unset) is taken. Otherwise a
        /// fixed promotion whose size divides the total wins, e.g. total 6 with size 3.
        /// </summary>
        private static PromocaoItens BuscarMelhorPromocaoQueSeEncaixaNaQuantidade(List<PromocaoItens> promocoes, decimal quantidade, ProdutoSelecionado produtoSelecionado)
        {
            try
            {
                PromocaoItens promoQueSeEncaixa = null;
                foreach (var itemPromocao in promocoes)
                {

                    if (!(new Promocao().GetID(itemPromocao.idPromocao)?.Editavel ?? true))
                    {
                        promoQueSeEncaixa = itemPromocao;
                        break;
                    }

                    if (!(itemPromocao.APartirDe ?? false))
                    {
                        if (produtoSelecionado.ProdutoUnidade.CasasDecimais > 1)
                        {
                            if ((itemPromocao?.Quantidade ?? 1) == 1)
                            {
                                promoQueSeEncaixa = itemPromocao;
                                break;
                            }
                        }
                    }

                    if (!(itemPromocao.APartirDe ?? false) && quantidade % itemPromocao.Quantidade == 0)
                    {
                        promoQueSeEncaixa = itemPromocao;
                        break;
                    }

                }

                if (promoQueSeEncaixa != null)
                {
                    return promoQueSeEncaixa;
                }

                // This removes entries from the caller's own list, dropping each fixed promotion
                // whose size differs from the total.
                promocoes.RemoveAll(n => n.Quantidade != quantidade && !(n.APartirDe ?? false));

                if (promocoes?.Count > 0)
                {

                    //Busco o preco de promocao mais aprpoveitavel
                    var promocaoQueNaSoTemDesconto = promocoes?.FirstOrDefault(n => n.Quantidade == quantidade);
                    // Keeps whichever has the higher percentage: the item whose size equals the
                    // total, or the first "from" item below the total. A tie goes to the "from"
                    // item, which may be null. For example, total 5 with a 3-unit "from" at 10 and
                    // a 5-unit item at 12 picks the 12.
                    var promoAPartirDe = promocoes?.FirstOrDefault(n => (n.APartirDe ?? false) && n.Quantidade < quantidade);
                    if ((promocaoQueNaSoTemDesconto?.PercentualPromocao ?? 0) > (promoAPartirDe?.PercentualPromocao ?? 0))
                    {
                        promoQueSeEncaixa = promocaoQueNaSoTemDesconto;
                    }
                    else
                    {
                        promoQueSeEncaixa = promoAPartirDe;

                    }


                }
                return promoQueSeEncaixa;


            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private static void PreencherExistePromocaoNoProduto(ProdutoSelecionado produtoselecionado)
        {
            try
            {
                produtoselecionado.ExistePromocao = new PromocaoItens().EstaEmPromocao(produtoselecionado.Produto.IdProduto, produtoselecionado?.GradeSelecionada?.idProdutoGrade);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// The dialog opens for two or more promotions, or for one when SempreConfirmarPromocao is
        /// on. Otherwise this returns null and the caller selects automatically.
        /// </summary>
        private static PromocaoItens ValidarConfiguracaoSelecionarPromocaoNaTela(List<PromocaoItens> promocoes, ProdutoSelecionado produtoselecionado)
        {
            try
            {
                PromocaoItens promoQueSeEncaixa = null;
                if (promocoes?.Count > 0 && (promocoes?.Count > 1 || (ConfiguracaoSistema.ConfiguracaoGeralSistema?.SempreConfirmarPromocao ?? false)))
                {
                    using (FormSelecionarPromocaoVenda telaPromocao = new FormSelecionarPromocaoVenda(promocoes, produtoselecionado, false))
                    {
                        telaPromocao.ShowDialog();
                        if (telaPromocao.PromocaoSelecionada != null)
                        {
                            promoQueSeEncaixa = telaPromocao.PromocaoSelecionada;
                        }
                        else
                        {
                            // Closing without a pick throws, so AplicarPromocaoNaVenda treats it
                            // as the operator declining promotions for this product.
                            throw new Exception("Promoção Dispensada");
                        }
                    }
                }

                return promoQueSeEncaixa;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        private static List<PromocaoItens> CarregarPromocoesDoProduto(ProdutoSelecionado produtoSelecionado)
        {
            try
            {

                return new PromocaoItens().BuscarPromocao(produtoSelecionado, ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
    }
}
