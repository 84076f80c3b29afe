// The AlertaFiscal screen (OBTETIX.Telas FormAlertaFiscal, OBTETIX.AlertaFiscal AlertaFiscalControle) analyses the products that
// the AlertaFiscal replacement (stubs/AlertaFiscal, the test service's address in the settings) has classified, shows
// the suggested NCM and CEST, and applies them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.XtraGrid;
using OBTETIX.AlertaFiscal.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.FormsAlertaFiscal;
using OBTETIX.ValidaProduto;
using Registros.Tests;
using Xunit;

namespace Integracoes.AlertaFiscal.Tests
{
    [Collection("Telas")]
    public class AlertaFiscalRetaguardaTests
    {
        public AlertaFiscalRetaguardaTests() => Tela.Iniciar(LicencaAtivacao.IdProdutoAlertaFiscal);

        [Fact]
        public void ProdutosClassificadosAnalisadosEAplicados()
        {
            var pasta = Path.Combine(Path.GetTempPath(), "Testes.AlertaFiscal." + Guid.NewGuid().ToString("N"));
            var geral = ConfiguracaoSistema.ConfiguracaoGeralSistema;
            try
            {
                using (var servico = new AlertaFiscalServidor.ServidorAlertaFiscal(pasta, 18345))
                {
                    servico.Iniciar();
                    // The test service's address, as the program's .config gives it (its applicationSettings): under the
                    // test runner the settings are read from the runner's own .config, so it is set here.
                    var configuracoes = (System.Configuration.SettingsBase)typeof(OBTETIX.AlertaFiscal.AlertaFiscalControle).Assembly
                        .GetType("OBTETIX.AlertaFiscal.Properties.Settings").GetProperty("Default").GetValue(null);
                    configuracoes["OBTETIX_AlertaFiscal_WsAlertaFiscaoHomologacao_WsIntegracaoSoap"] = "http://127.0.0.1:18345/homologacao/WSIntegracaoSoap.asmx";
                    geral.AlertaFiscal_Token = "token-loja";
                    geral.AlertaFiscal_IdCliente = 77;
                    // The two products with the code and the tax that their registration gives them.
                    var ids = Dados.Produtos();
                    var idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa;
                    var imposto = new ProdutoImposto().GetLista().First();
                    foreach (var id in ids.Where(i => new ProdutoImpostoEmpresa().Get(i) == null))
                        new ProdutoImpostoEmpresa { idProduto = id, idEmpresa = idEmpresa, idImposto = imposto.idImposto }.Post();
                    foreach (var id in ids.Where(i => new ProdutoChamada().GetIdProduto(i) == null))
                        new ProdutoChamada { IdProduto = id, IdEmpresa = idEmpresa }.Post();
                    var chamada = new ProdutoChamada().GetIdProduto(ids[1]).Chamada;
                    // The service has classified the second product.
                    File.WriteAllText(Path.Combine(pasta, chamada + ".xml"), @"<CategoriaProduto>
  <Detalhamento><Ncm>3402.50.00</Ncm><NomeCategoriaProduto>DETERGENTES</NomeCategoriaProduto></Detalhamento>
  <Entrada><ValorPauta>0</ValorPauta></Entrada>
  <Federal><CodigoCstPisCofinsSaida>001</CodigoCstPisCofinsSaida><PisSaida>1.65</PisSaida><CofinsSaida>7.60</CofinsSaida></Federal>
  <Saida><IcmsSaidaConsumidorFinalSemFecp>20.00</IcmsSaidaConsumidorFinalSemFecp><CodigoCest>11.001.00</CodigoCest><CodigoCfopSaida>5102</CodigoCfopSaida><CodigoCstIcmsSaidaConsumidorFinal>000</CodigoCstIcmsSaidaConsumidorFinal><CodigoCstIpi>053</CodigoCstIpi><CodigoCsosn>102</CodigoCsosn></Saida>
</CategoriaProduto>");

                    var tela = Tela.Abrir(() => new FormAlertaFiscal());
                    Tela.Clicar(tela, "buttonAnalisarTudo");
                    Assert.Equal("Efetuar analise completa?", Tela.Responder("Sim"));
                    var grade = Tela.Controle<GridControl>(tela, "gridControAnalise");
                    Tela.Esperar(() => Tela.Ui(() => (grade.DataSource as System.Collections.IList)?.Count) > 0, "sem análise");
                    var analise = Assert.Single(Tela.Ui(() => ((IEnumerable<AlertaFiscalAnalise>)grade.DataSource).ToList()));
                    Assert.Equal(ids[1], analise.Produto.IdProduto);
                    Assert.Equal("34025000", analise.Impostos.ProdutoNCM[1].NCM);
                    Assert.Equal("1100100", analise.Impostos.ProdutoCEST[1].CEST);

                    Tela.Clicar(tela, "ButtonSalvarAlteracoes");
                    Tela.Esperar(() => new Produto().GetProdutoId(ids[1])?.idProdutoNCM == analise.Impostos.ProdutoNCM[1].idProdutoNCM, "a análise não foi aplicada");
                }
            }
            finally
            {
                Tela.FecharTudo();
                geral.AlertaFiscal_Token = null;
                geral.AlertaFiscal_IdCliente = 0;
                if (Directory.Exists(pasta)) Directory.Delete(pasta, true);
            }
        }

        [Fact]
        public void PlanilhaTrazOsDoisCodigosDeUmProduto()
        {
            var id = Dados.Produtos()[0];
            var idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa;
            if (new ProdutoImpostoEmpresa().Get(id) == null)
                new ProdutoImpostoEmpresa { idProduto = id, idEmpresa = idEmpresa, idImposto = new ProdutoImposto().GetLista().First().idImposto }.Post();
            if (new ProdutoChamada().GetIdProduto(id) == null)
                new ProdutoChamada { IdProduto = id, IdEmpresa = idEmpresa }.Post();
            // A barcode and a second code for the product: the sheet has a row for each code.
            var segunda = new ProdutoChamada { IdProduto = id, IdEmpresa = idEmpresa }.Post();
            new ProdutoEan { IdProduto = id, EAN = "7891000000038" }.Post();
            try
            {
                var codigos = new PlanilhaExtracaoAlerta().Get().Select(p => p.CodigoInternoCliente).ToList();
                Assert.All(new ProdutoChamada().GetLista().Where(c => c.IdProduto == id), c => Assert.Contains(c.Chamada.ToString(), codigos));
            }
            finally
            {
                OBTETIX.Conexao.Conexao.Execute("DELETE FROM ProdutoEan WHERE EAN = @ean", new { ean = "7891000000038" });
                OBTETIX.Conexao.Conexao.Execute("DELETE FROM ProdutoChamada WHERE IdProdutoChamada = @id", new { id = segunda.IdProdutoChamada });
            }
        }
    }
}
