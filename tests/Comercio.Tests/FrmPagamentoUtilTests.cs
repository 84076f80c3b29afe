using System;
using System.Linq;
using Comercio.Util;
using NFe.Classes.Informacoes.Pagamento;
using Xunit;

namespace Comercio.Tests
{
    /// <summary>
    /// The payment forms that the PDV creates by default (FormPdv.ValidarFormaPagamento).
    /// </summary>
    public class FrmPagamentoUtilTests
    {
        private static readonly FormaPagamento[] Listadas =
        {
            FormaPagamento.fpDinheiro, FormaPagamento.fpCheque, FormaPagamento.fpCartaoCredito, FormaPagamento.fpCartaoDebito,
            FormaPagamento.fpCreditoLoja, FormaPagamento.fpValeAlimentacao, FormaPagamento.fpValeRefeicao, FormaPagamento.fpValePresente,
            FormaPagamento.fpValeCombustivel, FormaPagamento.fpDuplicataMercantil, FormaPagamento.fpSemPagamento, FormaPagamento.fpOutro,
            FormaPagamento.fpBoletoBancario
        };

        [Fact]
        public void DescricaoDaFormaDePagamento()
        {
            Assert.Equal("CREDIÁRIO", FrmPagamentoUtil.ObtemDescricaoFormaPagamento(FormaPagamento.fpCreditoLoja));
        }

        [Fact]
        public void IndicadorAVistaAPrazoOuOutras()
        {
            Assert.Equal("ipVista", FrmPagamentoUtil.ObtemTipoFormaPagamento(FormaPagamento.fpDinheiro));
            Assert.Equal("ipPrazo", FrmPagamentoUtil.ObtemTipoFormaPagamento(FormaPagamento.fpCartaoCredito));
            Assert.Equal("ipOutras", FrmPagamentoUtil.ObtemTipoFormaPagamento(FormaPagamento.fpValeAlimentacao));
        }

        [Fact]
        public void SoAsFormasOutrasComecamInativas()
        {
            foreach (var forma in Listadas)
                Assert.Equal(FrmPagamentoUtil.ObtemTipoFormaPagamento(forma) == "ipOutras", FrmPagamentoUtil.OntemAtivoFormaPagamento(forma));
        }

        [Fact]
        public void FormaNaoListadaLancaErro()
        {
            Assert.Throws<ArgumentException>(() => FrmPagamentoUtil.ObtemTipoFormaPagamento(FormaPagamento.fpPagamentoInstantaneoPIX));
        }
    }
}
