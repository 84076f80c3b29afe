using OBTETIX.Model.ModelEntregas;
using OBTETIX.Model.ModelNoBD.EntregaNoDB;
using System.Collections.Generic;
using Xunit;

namespace Model.Tests
{
    public class EntregaTests
    {
        [Fact]
        public void ValorDaVendaEntregaSomaFreteEItensNaoCanceladosETroco()
        {
            var venda = new VendaCompletaEntrega
            {
                VendasEntrega = new VendasEntrega { TrocoPara = 50m },
                ProdutosDaVenda = new List<VendasItensEntrega>
                {
                    new VendasItensEntrega { PrecoVenda = 10m, Quantidade = 2, ValorAcrescimo = 1m, ValorDesconto = 3m, ValorFrete = 5m },
                    new VendasItensEntrega { PrecoVenda = 100m, Quantidade = 1, ValorFrete = 7m, Cancelado = true },
                }
            };

            Assert.Equal(23m, venda.ValorVenda);
            Assert.Equal(27m, venda.Troco);
        }

        [Fact]
        public void ItemSemAcrescimoOuDescontoGravadoContaNoValorDaVenda()
        {
            // Rows read with NULL surcharge/discount used to drop out of the nullable sum.
            var venda = new VendaCompletaEntrega
            {
                ProdutosDaVenda = new List<VendasItensEntrega>
                {
                    new VendasItensEntrega { PrecoVenda = 10m, Quantidade = 2 },
                    new VendasItensEntrega { PrecoVenda = 4.5m, Quantidade = 1, ValorDesconto = 0.5m },
                }
            };

            Assert.Equal(24m, venda.ValorVenda);
            Assert.Equal(0m, venda.Troco);
        }

        [Fact]
        public void ItemSemFreteGravadoNaoZeraOFreteDaVenda()
        {
            var venda = new VendaCompletaEntrega
            {
                ProdutosDaVenda = new List<VendasItensEntrega>
                {
                    new VendasItensEntrega { PrecoVenda = 10m, Quantidade = 1, ValorFrete = 5m },
                    new VendasItensEntrega { PrecoVenda = 4m, Quantidade = 1 },
                }
            };

            Assert.Equal(5m, venda.TotalFrete);
        }
    }
}
