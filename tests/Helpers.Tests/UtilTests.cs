using System.Collections.Generic;
using OBTETIX.Model.Venda;
using OBTETIX.Util.Extendidos;
using OBTETIX.Util.Extendidos.Model;
using OBTETIX.Util.Funcoes;
using Xunit;

namespace Helpers.Tests
{
    public class UtilTests
    {
        [Fact]
        public void ValorPorExtensoComoNoCheque()
        {
            Assert.Equal("MIL DUZENTOS E TRINTA E QUATRO REAIS E CINQUENTA E SEIS CENTAVOS", ValorPorExtenso.EscreverExtenso(1234.56m));
            Assert.Equal("UM REAL", ValorPorExtenso.EscreverExtenso(1m));
            Assert.Equal("CEM REAIS E UM CENTAVO", ValorPorExtenso.EscreverExtenso(100.01m));
            Assert.Equal("DOIS MIL E CINQUENTA REAIS", ValorPorExtenso.EscreverExtenso(2050m));
            Assert.Equal("UM MILHÃO DE REAIS", ValorPorExtenso.EscreverExtenso(1000000m));
            Assert.Equal("UM MILHÃO DUZENTOS E TRINTA E QUATRO MIL QUINHENTOS E SESSENTA E SETE REAIS", ValorPorExtenso.EscreverExtenso(1234567m));
        }

        [Fact]
        public void TotaisDaVendaSemItensCancelados()
        {
            var itens = new List<VendasItens>
            {
                new VendasItens { PrecoVenda = 10m, Quantidade = 3, ValorDesconto = 5m, ValorAcrescimo = 2m },
                new VendasItens { PrecoVenda = 4.5m, Quantidade = 2, ValorFrete = 1m },
                new VendasItens { PrecoVenda = 100m, Quantidade = 1, Cancelado = true },
            };
            Assert.Equal(39m, itens.TotalBruto());
            Assert.Equal(37m, itens.TotalLiquido());
            Assert.Equal(5m, itens.TotalDesconto());
            // Truncar cuts, it doesn't round.
            Assert.Equal(10.99m, 10.999m.Truncar());
            Assert.Equal(-1.01m, (-1.001m).ArredondarParaBaixo(2));
        }

        [Fact]
        public void CopiaIndependenteDoOriginal()
        {
            var original = new Dictionary<string, List<int>> { ["a"] = new List<int> { 1, 2 } };
            var copia = original.Copiar();
            copia["a"].Add(3);
            Assert.Equal(2, original["a"].Count);
            Assert.Equal(new Dictionary<object, string> { ["mfContaEmitente"] = "Conta Emitente", ["mfSemFrete"] = "Sem Frete" },
                new[] { "mfContaEmitente", "mfSemFrete" }.EnumToComboboxD("mf"));
        }
    }
}
