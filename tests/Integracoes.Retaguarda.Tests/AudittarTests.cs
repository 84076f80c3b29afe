// The Audittar lookup that the product registration offers (its Audittar button: OBTETIX.Audittar
// AudittarControl.ConsultarProduto by barcode and description) against the Audittar replacement (stubs/Audittar,
// setting UrlAudittar): the classification it holds becomes the product's suggested NCM and CEST.
using System;
using System.IO;
using OBTETIX.Audittar;
using OBTETIX.Model.Configuracao;
using Registros.Tests;
using Xunit;

namespace Integracoes.Retaguarda.Tests
{
    [Collection("Telas")]
    public class AudittarTests
    {
        public AudittarTests() => Tela.Iniciar();

        private const string Classificacao = @"<tributacoes>
  <segmento>
    <produto><codigoEan>7891000000014</codigoEan><descricaoProduto>REFRIGERANTE COLA 2L</descricaoProduto></produto>
    <detalhes><ncm>2202.10.00</ncm><cest>03.007.00</cest></detalhes>
    <saida><aliqIcmsSaida>20</aliqIcmsSaida><icmsCstSaida>60</icmsCstSaida><csosn>500</csosn><cfopSaida>5405</cfopSaida><origem>0</origem><aliqIpiSaida>5</aliqIpiSaida><aliquotadesoneracao>12</aliquotadesoneracao></saida>
  </segmento>
  <dtSolicitacao>13/12/2026</dtSolicitacao>
</tributacoes>";

        [Fact]
        public void ClassificacaoConsultadaPeloEan()
        {
            var pasta = Path.Combine(Path.GetTempPath(), "Testes.Audittar." + Guid.NewGuid().ToString("N"));
            var geral = ConfiguracaoSistema.ConfiguracaoGeralSistema;
            try
            {
                using (var servico = new Audittar.ServidorAudittar(pasta, 18343))
                {
                    servico.Iniciar();
                    File.WriteAllText(Path.Combine(pasta, "7891000000014.xml"), Classificacao);
                    geral.AudittarToken = "token-loja";
                    geral.AudittarIdCliente = "77";

                    var analise = Tela.Ui(() => new AudittarControl().ConsultarProduto("7891000000014", "REFRIGERANTE COLA 2L"));
                    Assert.Equal("22021000", analise.Impostos.ProdutoNCM[1].NCM.Replace(".", ""));
                    Assert.Equal("0300700", analise.Impostos.ProdutoCEST[1].CEST);
                    Assert.Equal(new decimal?[] { 12, 5 }, new[] { analise.ProdutoAudittar.AliquotaDesoneracao, analise.ProdutoAudittar.IPI_pIPI });

                    // A barcode that the service doesn't know, and one whose check digit is wrong (refused before asking).
                    Tela.Acao(() => new AudittarControl().ConsultarProduto("7891000000021", "DETERGENTE NEUTRO 500ML"));
                    Assert.Equal("Nada encontrado!", Tela.Responder());
                    Tela.Acao(() => new AudittarControl().ConsultarProduto("7891000000015", "REFRIGERANTE COLA 2L"));
                    Assert.Equal("EAN inválido", Tela.Responder());
                }
            }
            finally
            {
                Tela.FecharTudo();
                geral.AudittarToken = geral.AudittarIdCliente = null;
                if (Directory.Exists(pasta)) Directory.Delete(pasta, true);
            }
        }
    }
}
