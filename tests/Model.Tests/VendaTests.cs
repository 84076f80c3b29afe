using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto;
using System.Collections.Generic;
using Xunit;

namespace Model.Tests
{
    public class VendaTests
    {
        private static ProdutoSelecionado Item(int nItem, decimal preco, decimal quantidade, decimal desconto = 0, decimal acrescimo = 0, bool cancelado = false) =>
            new ProdutoSelecionado
            {
                nIten = nItem,
                ProdutoPreco = new ProdutoPreco { PrecoVenda = preco },
                Quantidade = quantidade,
                ValorDesconto = desconto,
                ValorAcrescimo = acrescimo,
                Cancelado = cancelado
            };

        [Fact]
        public void TotaisDaVendaSomamOsItensNaoCancelados()
        {
            var venda = new VendaCompleta
            {
                ListaProdutoSelecionados = new List<ProdutoSelecionado>
                {
                    Item(1, 10.00m, 3, desconto: 1.00m),
                    Item(2, 5.00m, 2, acrescimo: 0.50m),
                    Item(3, 99.00m, 1, desconto: 9.00m, cancelado: true),
                }
            };

            Assert.Equal(39.50m, venda.TotalLiquido());
            Assert.Equal(40.00m, venda.TotalBruto());
            Assert.Equal(1.00m, venda.TotalDesconto());
            Assert.Equal(0.50m, venda.TotalAcrescimo());
        }

        [Fact]
        public void ItemArredondaTotaisEPercentualDeDescontoParaBaixo()
        {
            var item = Item(1, 10.00m, 3, desconto: 1.00m);

            Assert.Equal(29.00m, item.TotalProduto);
            // The unit price is rounded first (9.67), so the line total here is 29.01.
            Assert.Equal(29.01m, item.TotalGeral);
            // 1.00 off 30.00 is 3.333...%, shown rounded down.
            Assert.Equal(3.33m, item.pDesconto);
            Assert.Equal(0m, item.pAcrescimo);
        }

        [Fact]
        public void ItemComQuantidadeZeradaNaoDivideOsAcrescimosPorZero()
        {
            var item = Item(1, 10.00m, 0, desconto: 1.00m, acrescimo: 2.00m);

            Assert.Equal(0m, item.TotalUnitario);
            Assert.Equal(0m, item.TotalGeral);
            // No gross total: the extra 1.00 is counted against 1, as a 100% surcharge.
            Assert.Equal(100m, item.pAcrescimo);
        }

        [Fact]
        public void IcmsDoItemUsaAAliquotaDoPerfilDeImposto()
        {
            var item = Item(1, 50.00m, 2);
            Assert.Equal(0m, item.vICMS);

            item.ProdutoImpostoSelecionado = new ProdutoImpostoSelecionado { ProdutoImposto = new ProdutoImposto { ICMS_pICMS = 18m } };
            Assert.Equal(18.00m, item.vICMS);
        }

        private static VendaCompleta VendaComDescontoOriginal(decimal descontoItem, bool promocao = false)
        {
            return new VendaCompleta
            {
                ListaProdutoSelecionados = new List<ProdutoSelecionado> { Item(1, 100.00m, 1) },
                DescontoOriginal = new List<ProdutoVenda> { new ProdutoVenda { nIten = 1, ValorDesconto = descontoItem, Promocao = promocao } }
            };
        }

        [Fact]
        public void DescontoFinalRespeitaOMaximoConfigurado()
        {
            ConfiguracaoSistema.ConfiguracaoGeralSistema = new ConfiguracaoGeralSistema { DescontoMaximoFinal = 10m };

            Assert.False(VendaComDescontoOriginal(5m).ValidarDescontoMaxFinal(4m));
            Assert.True(VendaComDescontoOriginal(5m).ValidarDescontoMaxFinal(6m));
            // A discount that is already over the limit blocks any new one.
            Assert.True(VendaComDescontoOriginal(11m).ValidarDescontoMaxFinal(0m));
            // Promotional discounts do not count towards the limit.
            Assert.False(VendaComDescontoOriginal(50m, promocao: true).ValidarDescontoMaxFinal(9m));
        }

        [Fact]
        public void DescontoFinalSemMaximoOuComErroNoCalculo()
        {
            ConfiguracaoSistema.ConfiguracaoGeralSistema = new ConfiguracaoGeralSistema { DescontoMaximoFinal = 0m };
            Assert.False(VendaComDescontoOriginal(90m).ValidarDescontoMaxFinal(50m));

            // A sale with no gross total cannot be checked, and that blocks the discount.
            ConfiguracaoSistema.ConfiguracaoGeralSistema = new ConfiguracaoGeralSistema { DescontoMaximoFinal = 10m };
            var vazia = new VendaCompleta { ListaProdutoSelecionados = new List<ProdutoSelecionado>(), DescontoOriginal = new List<ProdutoVenda>() };
            Assert.True(vazia.ValidarDescontoMaxFinal(1m));
        }

        [Fact]
        public void RestaurarDescontoVoltaOsValoresOriginaisETotaisDoMovimento()
        {
            var venda = new VendaCompleta
            {
                ListaProdutoSelecionados = new List<ProdutoSelecionado> { Item(1, 10.00m, 1, desconto: 3.00m), Item(2, 10.00m, 1, desconto: 2.00m) },
                DescontoOriginal = new List<ProdutoVenda> { new ProdutoVenda { nIten = 1, ValorDesconto = 0.50m } },
                financeiroMovimento = new FinanceiroMovimento()
            };

            venda.RestaurarDesconto();

            Assert.Equal(0.50m, venda.ListaProdutoSelecionados[0].ValorDesconto);
            // An item without a saved original loses its discount.
            Assert.Equal(0m, venda.ListaProdutoSelecionados[1].ValorDesconto);
            Assert.Equal(19.50m, venda.financeiroMovimento.TotalLiquido);
            Assert.Equal(20.00m, venda.financeiroMovimento.TotalBruto);
            Assert.Equal(0.50m, venda.financeiroMovimento.TotalDesconto);
        }
    }
}
