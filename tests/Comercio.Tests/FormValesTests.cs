using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Comercio.Telas.PDV.NewPDV;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Venda;
using Xunit;

namespace Comercio.Tests
{
    /// <summary>
    /// The screen of the exchange vouchers taken in the current sale (click on the vouchers label
    /// of the PDV); shown under Xvfb.
    /// </summary>
    public class FormValesTests
    {
        private static ValeTrocaSelecionado Vale(string id, decimal preco, decimal qtd, decimal desconto, decimal frete) =>
            new ValeTrocaSelecionado
            {
                VendasValeTroca = new VendasValeTroca { IdVendasValeTroca = id },
                VendasItens = new VendasItens { DescricaoProduto = "CAMISA", PrecoVenda = preco, Quantidade = qtd, ValorDesconto = desconto, ValorFrete = frete }
            };

        [Fact]
        public void TotalDosValesEOQueAVendaAbate()
        {
            var vales = new List<ValeTrocaSelecionado> { Vale("0000000001", 10m, 2m, 1m, 3m), Vale("0000000002", 5m, 1m, 0m, 0m) };
            var abatido = new VendaCompleta { ListaValeTrocaSelecionado = vales }.DescontoValeTroca();

            // On the tests' one window thread (PdvDeTeste's), as every screen here.
            PdvDeTeste.Executar(() =>
            {
                using (var form = new FormVales(vales, null))
                {
                    form.Show();
                    var totais = form.Controls.Find("labelTotais", true).Single();
                    Assert.Equal(27m, abatido);
                    Assert.Equal($"2 Vales troca: {abatido:C}", totais.Text);
                }
            });
        }

        [Fact]
        public void RemoverEsteTiraOValeDaVenda()
        {
            var vales = new List<ValeTrocaSelecionado> { Vale("0000000001", 10m, 1m, 0m, 0m), Vale("0000000002", 5m, 1m, 0m, 0m) };

            // "Remover este" on the focused (first) row asks, and "Sim" takes that voucher out of the sale's list.
            PdvDeTeste.Executar(() =>
            {
                using (var form = new FormVales(vales, null))
                {
                    form.Show();
                    PdvDeTeste.Chamar(form, "RemoverDaVenda", form, EventArgs.Empty);
                }
            }, PdvDeTeste.Passos(() => PdvDeTeste.Mensagem()?.Contains("VTRO0000000001") == true && PdvDeTeste.Responder("Sim")));

            Assert.Equal(new[] { "0000000002" }, vales.Select(v => v.VendasValeTroca.IdVendasValeTroca));
        }
    }
}
