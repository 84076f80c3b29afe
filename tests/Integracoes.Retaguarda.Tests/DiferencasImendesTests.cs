// The iMendes screen's differences (OBTETIX.Telas FormImendes, its differences label opening FormDiferencas)
// summarise, field by field, how the rules that the iMendes replacement (stubs/Imendes, setting UrlImendes) gives
// for the products differ from their registration.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.XtraGrid;
using Newtonsoft.Json.Linq;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.TelaImendes;
using OBTETIX.ValidaProduto;
using Registros.Tests;
using Xunit;

namespace Integracoes.Retaguarda.Tests
{
    [Collection("Telas")]
    public class DiferencasImendesTests
    {
        public DiferencasImendesTests() => Tela.Iniciar(LicencaAtivacao.IdProdutoImendes);

        [Fact]
        public void DiferencasDaAnaliseResumidas()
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
                    OBTETIX.Conexao.Conexao.Execute("UPDATE ProdutoImpostoEmpresa SET DataAtualizacao = @data WHERE idProduto IN @ids",
                        new { data = DateTime.Now.AddDays(-60), ids });
                    // The service classifies the first product (by its internal code) under an NCM and a CEST that it doesn't
                    // have, and doesn't know the second.
                    var grupos = new JArray(new JObject
                    {
                        ["codigo"] = 4031, ["ncm"] = "22030000", ["cest"] = "0302100", ["lista"] = "-", ["tipo"] = "Revenda", ["codanp"] = "",
                        ["piscofins"] = new JObject { ["cstEnt"] = "70", ["cstSai"] = "04", ["aliqPIS"] = 0, ["aliqCOFINS"] = 0, ["nri"] = "", ["dtVigIni"] = "2024-01-01T00:00:00-03:00" },
                        ["ipi"] = new JObject { ["cstEnt"] = "03", ["cstSai"] = "53", ["aliqIPI"] = 0, ["codenq"] = "999", ["ex"] = "" },
                        ["regra"] = new JArray(new JObject { ["codigo"] = 1, ["uf"] = "RJ", ["cst"] = "060", ["csosn"] = "500", ["aliqicms"] = 20, ["cfopVenda"] = 5405, ["cfopCompra"] = 1403 }),
                        ["codigos"] = new JArray(new ProdutoChamada().GetIdProduto(ids[0]).Chamada.ToString())
                    });
                    File.WriteAllText(Path.Combine(pasta, "grupos.json"), grupos.ToString());

                    var tela = Tela.Abrir(() => new FormImendes());
                    var grade = Tela.Controle<GridControl>(tela, "gridControAnalise");
                    Tela.Esperar(() => Tela.Ui(() => (grade.DataSource as System.Collections.IList)?.Count) > 0, "sem análise");

                    Tela.Chamar(tela, "labelDiferencas_Click");
                    var diferencas = Tela.Janela<FormDiferencas>();
                    var linhas = Tela.Ui(() => (List<string>)Tela.Controle<GridControl>(diferencas, "gridControAnalise").DataSource);
                    Assert.Contains("1 Produto com NCM diferente", linhas);
                    Assert.Contains("1 Produto com CEST diferente", linhas);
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
