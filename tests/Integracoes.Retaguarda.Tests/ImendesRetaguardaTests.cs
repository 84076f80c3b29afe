// The iMendes screen (OBTETIX.Telas FormImendes, OBTETIX.Imendes ImendesControl) sends the products to the iMendes
// replacement (stubs/Imendes, setting UrlImendes), shows each product's current and suggested NCM and CEST, and
// applies them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.XtraGrid;
using Newtonsoft.Json.Linq;
using OBTETIX.Model.ImendesNoDB;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.TelaImendes;
using OBTETIX.ValidaProduto;
using Registros.Tests;
using Xunit;

namespace Integracoes.Retaguarda.Tests
{
    [Collection("Telas")]
    public class ImendesRetaguardaTests
    {
        public ImendesRetaguardaTests() => Tela.Iniciar(LicencaAtivacao.IdProdutoImendes);

        [Fact]
        public void ProdutosSaneadosEAplicados()
        {
            var pasta = Path.Combine(Path.GetTempPath(), "Testes.Imendes." + Guid.NewGuid().ToString("N"));
            var geral = ConfiguracaoSistema.ConfiguracaoGeralSistema;
            try
            {
                using (var servico = new ImendesServidor.ServidorImendes(pasta, 18344))
                {
                    servico.Iniciar();
                    geral.ImendesCnpj = "11222333000181";
                    geral.ImendesSenha = "senha-loja";
                    var ids = AcertoFiscalTests.ProdutosComImposto();
                    // Their taxes last reviewed two months ago: due for a new review.
                    OBTETIX.Conexao.Conexao.Execute("UPDATE ProdutoImpostoEmpresa SET DataAtualizacao = @data WHERE idProduto IN @ids",
                        new { data = DateTime.Now.AddDays(-60), ids });
                    var chamada = new ProdutoChamada().GetIdProduto(ids[0]).Chamada;
                    // The service knows the first product (by its internal code) and not the second.
                    File.WriteAllText(Path.Combine(pasta, "grupos.json"), new JArray(new JObject
                    {
                        ["codigo"] = 4021, ["ncm"] = "22029900", ["cest"] = "0301000", ["lista"] = "-", ["tipo"] = "Revenda", ["codanp"] = "",
                        ["piscofins"] = new JObject { ["cstEnt"] = "70", ["cstSai"] = "04", ["aliqPIS"] = 0, ["aliqCOFINS"] = 0, ["nri"] = "", ["dtVigIni"] = "2024-01-01T00:00:00-03:00" },
                        ["ipi"] = new JObject { ["cstEnt"] = "03", ["cstSai"] = "53", ["aliqIPI"] = 0, ["codenq"] = "999", ["ex"] = "" },
                        ["regra"] = new JArray(new JObject { ["codigo"] = 1, ["uf"] = "RJ", ["cst"] = "060", ["csosn"] = "500", ["aliqicms"] = 20, ["cfopVenda"] = 5405, ["cfopCompra"] = 1403 }),
                        ["codigos"] = new JArray(chamada.ToString())
                    }).ToString());

                    var tela = Tela.Abrir(() => new FormImendes());
                    var grade = Tela.Controle<GridControl>(tela, "gridControAnalise");
                    Tela.Esperar(() => Tela.Ui(() => (grade.DataSource as System.Collections.IList)?.Count) > 0, "sem análise");
                    var analises = Tela.Ui(() => ((IEnumerable<ImendesAnalise>)grade.DataSource).ToList());
                    var analise = Assert.Single(analises);
                    Assert.Equal(ids[0], analise.Produto.IdProduto);
                    Assert.Equal("22029900", analise.Impostos.ProdutoNCM[1].NCM);
                    Assert.Equal("0301000", analise.Impostos.ProdutoCEST[1].CEST);
                    // Both products were sent, with the company's CNPJ.
                    var enviado = JObject.Parse(File.ReadAllLines(Path.Combine(pasta, "recebidos.log")).Last());
                    Assert.Equal(2, ((JArray)enviado["produto"]).Count);
                    Assert.Equal("11222333000181", (string)enviado["cabecalho"]["cnpj"]);

                    Tela.Clicar(tela, "ButtonSalvarAlteracoes");
                    Tela.Esperar(() => new Produto().GetProdutoId(ids[0])?.idProdutoNCM == analise.Impostos.ProdutoNCM[1].idProdutoNCM, "o saneamento não foi aplicado");
                }
            }
            finally
            {
                Tela.FecharTudo();
                geral.ImendesCnpj = geral.ImendesSenha = null;
                if (Directory.Exists(pasta)) Directory.Delete(pasta, true);
            }
        }
    }
}
