// The back-office menu's fiscal tile (OBTETIX.Telas FormMenu, FormMenuFiscal) opens the Audittar screen
// (FormAudittar), whose "Analisar tudo" (OBTETIX.Audittar AudittarControl.AnalisarTudo) asks the Audittar replacement
// (stubs/Audittar, setting UrlAudittar) about each product due for a review, shows the ones it classifies with their
// differences, keeps the others' refusal as their status, and applies the classification.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Newtonsoft.Json;
using OBTETIX.Audittar;
using OBTETIX.Audittar.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelAudittar;
using OBTETIX.Model.Produto;
using OBTETIX.Telas;
using OBTETIX.Telas.TelaImendes;
using OBTETIX.Telas.TelasAudittar;
using OBTETIX.Telas.TelasIntegracoesFiscais;
using OBTETIX.ValidaProduto;
using Registros.Tests;
using Xunit;

namespace Integracoes.Retaguarda.Tests
{
    [Collection("Telas")]
    public class AnalisarTudoAudittarTests
    {
        public AnalisarTudoAudittarTests() => Tela.Iniciar(LicencaAtivacao.IdProdutoAudittar);

        // The service's JSON answer for the product of this barcode.
        private const string Classificacao = @"{""ncm"":""2202.10.00"",""cest"":""03.007.00"",""idSegmento"":""12"",""nomeSegmento"":""BEBIDAS"",
  ""estadual"":{""saida"":{""aliqIcmsSaida"":""20"",""origem"":""0"",""icmsCstSaida"":""60"",""csosn"":""500"",""cfopSaida"":""5405""},
                ""entrada"":{""cfopEntrada"":""1403"",""mvaInterno"":""0""}},
  ""federal"":{""saida"":{""pisCst"":""04"",""cofinsCst"":""04"",""pis"":""0"",""cofins"":""0""}}}";

        [Fact]
        public void AnaliseCompletaPeloMenuFiscal()
        {
            var pasta = Path.Combine(Path.GetTempPath(), "Testes.Audittar." + Guid.NewGuid().ToString("N"));
            var geral = ConfiguracaoSistema.ConfiguracaoGeralSistema;
            var idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa;
            try
            {
                using (var servico = new Audittar.ServidorAudittar(pasta, 18343))
                {
                    servico.Iniciar();
                    File.WriteAllText(Path.Combine(pasta, "7891000000014.json"), Classificacao);
                    geral.AudittarToken = "token-loja";
                    geral.AudittarIdCliente = "77";
                    // Two products with an NCM other than the service's, last reviewed two months ago; the first has the barcode
                    // that the service knows.
                    var ids = AcertoFiscalTests.ProdutosComImposto();
                    OBTETIX.Conexao.Conexao.Execute("UPDATE ProdutoImpostoEmpresa SET DataAtualizacao = @data WHERE idProduto IN @ids",
                        new { data = DateTime.Now.AddDays(-60), ids });
                    OBTETIX.Conexao.Conexao.Execute("UPDATE Produto SET idProdutoNCM = @ncm WHERE idProduto IN @ids",
                        new { ncm = new ProdutoNCM().Get().First(n => n.NCM != "22021000").idProdutoNCM, ids });
                    new ProdutoEan { IdProduto = ids[0], EAN = "7891000000014" }.Post();
                    var chamadas = ids.Select(i => new ProdutoChamada().GetIdProduto(i).Chamada.ToString()).ToArray();

                    var menu = Tela.Abrir(() => new FormMenu());
                    Tela.Chamar(menu, "tileItemImendes_ItemClick", new TileItemEventArgs(Tela.Campo<TileItem>(menu, "tileItemImendes")));
                    var fiscal = Tela.Janela<FormMenuFiscal>();
                    Tela.Chamar(fiscal, "tileItemAcertoFiscal_ItemClick", new TileItemEventArgs(Tela.Campo<TileItem>(fiscal, "tileItemAudittar")));
                    var tela = Tela.Janela<FormAudittar>();

                    Tela.Clicar(tela, "buttonAnalisarTudo");
                    Assert.Equal("Efetuar analise completa?", Tela.Responder("Sim"));
                    var grade = Tela.Controle<GridControl>(tela, "gridControAnalise");
                    Tela.Esperar(() => Tela.Ui(() => (grade.DataSource as System.Collections.IList)?.Count) > 0, "sem análise");
                    var analise = Assert.Single(Tela.Ui(() => ((IEnumerable<AudittarAnalise>)grade.DataSource).ToList()));
                    Assert.Equal(ids[0], analise.Produto.IdProduto);
                    Assert.True(analise.Diferente);
                    Assert.Equal("22021000", analise.Impostos.ProdutoNCM[1].NCM.Replace(".", ""));
                    Assert.Equal("0300700", analise.Impostos.ProdutoCEST[1].CEST);
                    Assert.Equal("1", Tela.Ui(() => Tela.Controle<System.Windows.Forms.Label>(tela, "labelDiferencas").Text));
                    // Both were asked about, with the client's token, the second by its internal code alone.
                    var consultas = File.ReadAllLines(Path.Combine(pasta, "consultas.txt"))
                        .Select(l => l.TrimStart('?').Split('&').Select(p => p.Split('=')).ToDictionary(p => p[0], p => Uri.UnescapeDataString(p[1]))).ToList();
                    Assert.Equal(chamadas.OrderBy(c => c), consultas.Select(c => c["codInterno"]).OrderBy(c => c));
                    Assert.All(consultas, c => Assert.Equal(new[] { "77", "token-loja" }, new[] { c["idClient"], c["token"] }));
                    Assert.False(consultas.Single(c => c["codInterno"] == chamadas[1]).ContainsKey("ean"));
                    // The product that the service doesn't know keeps its refusal, to be sent again later.
                    Assert.Equal("Produto não encontrado", new AudittarProdutos().GetCodigo(idEmpresa, chamadas[1]).Status);
                    // The differences label sums them up (FormDiferencas).
                    Tela.Chamar(tela, "labelDiferencas_Click");
                    var diferencas = Tela.Janela<FormDiferencas>();
                    Assert.Contains("1 Produto com NCM diferente", Tela.Ui(() => (List<string>)Tela.Controle<GridControl>(diferencas, "gridControAnalise").DataSource));
                    Tela.Fechar(diferencas);

                    Tela.Clicar(tela, "ButtonSalvarAlteracoes");
                    Tela.Esperar(() => new Produto().GetProdutoId(ids[0])?.idProdutoNCM == analise.Impostos.ProdutoNCM[1].idProdutoNCM, "a análise não foi aplicada");
                    Assert.Equal(analise.Impostos.ProdutoCEST[1].IdProdutoCEST, new Produto().GetProdutoId(ids[0]).idProdutoCEST);
                }
            }
            finally
            {
                Tela.FecharTudo();
                geral.AudittarToken = geral.AudittarIdCliente = null;
                // The other tests send these products by their internal code.
                OBTETIX.Conexao.Conexao.Execute("DELETE FROM ProdutoEan WHERE EAN = @ean", new { ean = "7891000000014" });
                if (Directory.Exists(pasta)) Directory.Delete(pasta, true);
            }
        }

        [Fact]
        public void NcmNovoDeDoisProdutosCadastradoUmaVez()
        {
            // Two products whose answers share an NCM that isn't registered yet, written with dots.
            var digitos = "97" + (DateTime.Now.Ticks % 1000000).ToString("D6");
            var retornos = AcertoFiscalTests.ProdutosComImposto().Take(2).Select(id =>
            {
                var retorno = JsonConvert.DeserializeObject<AudittarRetorno>(Classificacao);
                retorno.ChamadaProduto = new ProdutoChamada().GetIdProduto(id).Chamada.ToString();
                retorno.ncm = $"{digitos.Substring(0, 4)}.{digitos.Substring(4, 2)}.{digitos.Substring(6)}";
                return retorno;
            }).ToList();

            Assert.Equal(2, Tela.Ui(() => new AudittarControl().AnalisarProdutos(retornos)).Count);

            Assert.Equal(digitos, Assert.Single(new ProdutoNCM().Get(), n => n.NCM.Replace(".", "") == digitos).NCM);
        }
    }
}
