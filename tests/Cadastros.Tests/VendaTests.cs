using System.Collections.Generic;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.Util;
using Xunit;
using static Cadastros.Tests.Dialogos;

namespace Cadastros.Tests
{
    /// <summary>
    /// The totals of a sale checked before it is finished (ControleVenda.ValidarTotais).
    /// </summary>
    public class VendaTests
    {
        private static ProdutoSelecionado Item(decimal preco, decimal quantidade, bool cancelado = false, decimal desconto = 0) =>
            new ProdutoSelecionado
            {
                ProdutoPreco = new ProdutoPreco { PrecoVenda = preco },
                Quantidade = quantidade,
                Cancelado = cancelado,
                ValorDesconto = desconto,
            };

        [Fact]
        public void TotaisDaVendaSomamSoOsItensNaoCancelados()
        {
            var venda = new VendaCompleta { ListaProdutoSelecionados = new List<ProdutoSelecionado> { Item(5m, 2), Item(100m, 1, cancelado: true), Item(3.5m, 1, desconto: 0.5m) } };
            Assert.True(Executar(() => ControleVenda.ValidarTotais(venda)));
            Assert.Equal(13m, venda.financeiroMovimento.TotalLiquido);
            Assert.Equal(0.5m, venda.financeiroMovimento.TotalDesconto);
        }

        [Fact]
        public void VendaZeradaOuNegativaNaoSeFinaliza()
        {
            var zerada = new VendaCompleta { ListaProdutoSelecionados = new List<ProdutoSelecionado> { Item(100m, 1, cancelado: true) } };
            Assert.False(Responder(() => ControleVenda.ValidarTotais(zerada), () =>
            {
                var aviso = Mensagem("O valor da venda não pode ser igual a zero!");
                return aviso != null && Clicar(aviso, "OK");
            }));

            var negativa = new VendaCompleta { ListaProdutoSelecionados = new List<ProdutoSelecionado> { Item(2m, 1, desconto: 3m) } };
            Assert.False(Responder(() => ControleVenda.ValidarTotais(negativa), () =>
            {
                var aviso = Mensagem("O valor da venda não pode ser negativo!");
                return aviso != null && Clicar(aviso, "OK");
            }));
        }
    }
}
