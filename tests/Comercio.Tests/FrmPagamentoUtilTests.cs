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
        public void CadaFormaDaBibliotecaTemIndicadorESoAsOutrasComecamInativas()
        {
            foreach (FormaPagamento forma in Enum.GetValues(typeof(FormaPagamento)))
                Assert.Equal(FrmPagamentoUtil.ObtemTipoFormaPagamento(forma) == "ipOutras", FrmPagamentoUtil.OntemAtivoFormaPagamento(forma));
        }

        [Fact]
        public void FormaNulaLancaErro()
        {
            Assert.Throws<ArgumentException>(() => FrmPagamentoUtil.ObtemTipoFormaPagamento(null));
        }
    }
}
