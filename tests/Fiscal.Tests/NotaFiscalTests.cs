using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DFe.Classes.Flags;
using NFe.Classes.Informacoes.Detalhe;
using NFe.Classes.Informacoes.Detalhe.Tributacao;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal;
using OBTETIX.DanfeNFCe;
using OBTETIX.Model.ComplementoICMS;
using OBTETIX.Model.Venda;
using OBTETIX.NFeUtil;
using Xunit;

namespace Fiscal.Tests
{
    public class NotaFiscalTests : IClassFixture<NotaFiscalFixture>
    {
        private readonly NotaFiscalFixture _nf;

        public NotaFiscalTests(NotaFiscalFixture nf)
        {
            _nf = nf;
            _nf.CarregarConfiguracao();
        }

        private static string TextoDaMensagem(Func<Form> aberta)
        {
            var mensagem = aberta();
            if (mensagem == null) return null;
            var texto = string.Join(" ", Telas.Todos(mensagem).Select(c => c.Text));
            mensagem.Close();
            return texto;
        }

        [Fact]
        public void NFCeDaVendaAutorizadaEImpressa()
        {
            var proc = _nf.Autorizar(_nf.NotaDaVenda(ModeloDocumento.NFCe));

            Assert.Equal(100, proc.protNFe.infProt.cStat);
            var chave = proc.NFe.infNFe.Id.Substring(3);
            Assert.Equal(chave, proc.protNFe.infProt.chNFe);
            Assert.Contains($"?p={chave}|2|2|1|", proc.NFe.infNFeSupl.qrCode);

            string texto = null;
            Telas.Responder(() => new DanfeNFCePDV6cm(proc).Preview(), () =>
            {
                var previa = Telas.Aberta(f => f.Text == "Visualizar impressão");
                if (previa == null) return false;
                texto = Telas.Todos(previa).OfType<TextBox>().Single().Text;
                previa.Close();
                return true;
            });
            Assert.Contains("EMPRESA TESTE LTDA", texto);
            Assert.Contains("789100010010  ARROZ TIPO 1 5KG  2.0000  UN  25.9  51.80", texto);
            Assert.Contains("Valor a pagar R$  59.80", texto);
            Assert.Contains("Troco R$  10.20", texto);
            Assert.Contains(chave, texto);
            Assert.Contains("Protocolo de autorização: " + proc.protNFe.infProt.nProt, texto);
            Assert.Contains("Via do Consumidor", texto);
        }

        [Fact]
        public void CancelamentoDaNFeRegistradoNaAutoridade()
        {
            var proc = _nf.Autorizar(_nf.NotaDaVenda(ModeloDocumento.NFe));
            var nota = new ComplementoNFeProc { ProtocoloNFe = proc.protNFe.infProt.nProt, ChaveNFe = proc.protNFe.infProt.chNFe };
            nota.SetXML_NFeProc(proc);

            var evento = NFeUtil.CancelarComplementoDeICMS(nota, "Emitida com a quantidade errada");

            Assert.Equal(135, evento.Retorno.retEvento.Single().infEvento.cStat);
            Assert.Equal(101, NFeUtil.ConsultaNFePorChave(nota.ChaveNFe).Retorno.cStat);
        }

        [Fact]
        public void CancelamentoComProtocoloErradoMostraARejeicaoENaoMexeNaVenda()
        {
            var proc = _nf.Autorizar(_nf.NotaDaVenda(ModeloDocumento.NFCe));
            var chave = proc.protNFe.infProt.chNFe;
            OBTETIX.Model.Venda.VendasCanceladas cancelada = null;
            string aviso = null;

            Telas.Responder(
                () => cancelada = CancelamentoVenda.CancelarNFe("135999999999999", chave, "Venda cancelada a pedido do cliente", ModeloDocumento.NFCe,
                    new Vendas { IdVendas = "0000000001" }),
                () => (aviso = TextoDaMensagem(() => Telas.Aberta(f => f.GetType().Name == "MensagemPDV"))) != null);

            Assert.Null(cancelada);
            Assert.Contains("Protocolo de Autorização de Uso difere do cadastrado", aviso);
            Assert.Equal(100, NFeUtil.ConsultaNFePorChave(chave).Retorno.cStat);
        }

        [Fact]
        public void CancelamentoDaNFeRecusadoPelaAutoridadeNaoVoltaComoFeito()
        {
            var proc = _nf.Autorizar(_nf.NotaDaVenda(ModeloDocumento.NFe));
            var nota = new ComplementoNFeProc { ProtocoloNFe = "135999999999999", ChaveNFe = proc.protNFe.infProt.chNFe };
            nota.SetXML_NFeProc(proc);

            Assert.Null(NFeUtil.CancelarComplementoDeICMS(nota, "Emitida com a quantidade errada"));
            Assert.Equal(100, NFeUtil.ConsultaNFePorChave(nota.ChaveNFe).Retorno.cStat);
        }

        [Fact]
        public void TotaisSomamOsImpostosDeCadaItemPeloSeuCST()
        {
            var itens = new List<det>
            {
                Item(100m, 0, new ICMS00 { vBC = 100m, pICMS = 18m, vICMS = 18m }, new IPITrib { vBC = 100m, pIPI = 5m, vIPI = 5m }),
                Item(50m, 10m, new ICMS20 { vBC = 40m, pICMS = 18m, vICMS = 7.2m, vICMSDeson = 1.8m }, null),
                Item(30m, 0, new ICMSSN102(), null)
            };

            var total = AbstractNFe.GetTotal(itens).ICMSTot;

            Assert.Equal(180m, total.vProd);
            Assert.Equal(10m, total.vDesc);
            Assert.Equal(140m, total.vBC);
            Assert.Equal(25.2m, total.vICMS);
            Assert.Equal(1.8m, total.vICMSDeson);
            Assert.Equal(5m, total.vIPI);
            Assert.Equal(4.50m, total.vPIS);
            Assert.Equal(175m, total.vNF);
        }

        [Fact]
        public void TotalDoFCPSTGuardaOsItensAnterioresQuandoUmICMS30NaoTemFCPST()
        {
            var itens = new List<det>
            {
                Item(100m, 0, new ICMS10 { vBC = 100m, pICMS = 18m, vICMS = 18m, vBCST = 140m, vICMSST = 7.2m, vFCPST = 2.8m }, null),
                Item(50m, 0, new ICMS30 { vBCST = 70m, vICMSST = 3.6m }, null)
            };

            Assert.Equal(2.8m, AbstractNFe.GetTotal(itens).ICMSTot.vFCPST);
        }

        [Fact]
        public void FCPSTComMargemESemFCPProprioGuardaOValor()
        {
            var item = new OBTETIX.Model.ModelNoBD.ProdutosNotas { Qtd = 1m, ValorUnitario = 100m, CSOSN = "Csosn201", pIcmsST = 18m, pMVAST = 40m, modBCST = "DbisMargemValorAgregado", pFCPST = 2m };

            var icms = (ICMSSN201)AbstractNFe.ObterIcmsBasico(item);

            Assert.Equal(140m, icms.vBCST);
            Assert.Equal(2.80m, icms.vFCPST);
        }

        [Fact]
        public void STRetidoDoItemVaiParaOGrupoDoICMS()
        {
            var item = new OBTETIX.Model.ModelNoBD.ProdutosNotas { Qtd = 1m, ValorUnitario = 100m, CSOSN = "Csosn500", vBCSTRet = 140m, vIcmsStRet = 7.20m };

            var icms = (ICMSSN500)AbstractNFe.ObterIcmsBasico(item);

            Assert.Equal(140m, icms.vBCSTRet);
            Assert.Equal(7.20m, icms.vICMSSTRet);
        }

        [Fact]
        public void PisECofinsPorQuantidadeLevamOValorPorUnidade()
        {
            var item = new OBTETIX.Model.ModelNoBD.ProdutosNotas { Qtd = 10m, ValorUnitario = 5m, pPIS = 1.6m, pCOFINS = 7.6m, CSTPIS = "3", CSTCofins = "3" };

            var cofins = (COFINSQtde)AbstractNFe.ObterCofinsBasico(item);
            var pis = (PISQtde)AbstractNFe.ObterPisBasico(item);

            Assert.Equal(3.80m, cofins.vCOFINS);
            Assert.Equal(0.38m, cofins.vAliqProd);
            Assert.Equal(0.80m, pis.vPIS);
            Assert.Equal(0.08m, pis.vAliqProd);
        }

        private static det Item(decimal valor, decimal desconto, NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos.ICMSBasico icms, IPITrib ipi)
        {
            return new det
            {
                prod = new prod { vProd = valor, vDesc = desconto },
                imposto = new imposto
                {
                    ICMS = new ICMS { TipoICMS = icms },
                    IPI = ipi == null ? null : new IPI { TipoIPI = ipi },
                    PIS = new PIS { TipoPIS = new PISAliq { vBC = valor, pPIS = 2.5m, vPIS = valor * 0.025m } }
                }
            };
        }
    }
}
