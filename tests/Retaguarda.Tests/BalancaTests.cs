using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.IntegracaoBalanca;
using OBTETIX.IntegracaoBuscaPreco;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Telas.TelaBalanca;
using Xunit;

namespace Retaguarda.Tests
{
    /// <summary>
    /// The scale products screen (back-office menu, Produtos balança) and the files that the
    /// scales load; the price-check terminal's file (OBTETIX.IntegracaoBuscaPreco) as the saves that change prices write it.
    /// </summary>
    public class BalancaTests : IDisposable
    {
        public BalancaTests() => Tela.Iniciar();

        public void Dispose() => Tela.FecharTudo();

        private static string Arquivo(EnumBalanca balanca, string nome) => File.ReadAllText(Path.Combine(ExportarBalanca.Diretorio(balanca), nome));

        [Fact]
        public void ProdutosDaBalancaExportadosERemovido()
        {
            var banana = Dados.Produto("BANANA PRATA KG", 6.99m, "2000000000015", balanca: true, unidade: "QUILO");
            var abacaxi = Dados.Produto("ABACAXI PEROLA", 8.5m, "2000000000022", balanca: true);
            Dados.Produto("MACA NACIONAL CX", 120m, "2000000000039");

            var tela = Tela.Abrir(() => new FormGestaoProdutoBalanca());
            var grid = Tela.Campo<GridView>(tela, "gridViewBalanca");
            Tela.Esperar(() => Tela.Ui(() => Enumerable.Range(0, grid.RowCount).Select(i => ((ProdutoBalanca)grid.GetRow(i)).Descricao).ToList())
                .Intersect(new[] { "BANANA PRATA KG", "ABACAXI PEROLA", "MACA NACIONAL CX" }).Count() == 2, "produtos da balança");

            Tela.Clicar(tela, "buttonGerarTXT");
            Assert.Equal("Arquivo gerado com sucesso!\nAbrir local do arquivo?", Tela.Responder("Não"));
            // Filizola: call code, P (weighed) or U, description (22), price in cents (7), validity days (3).
            var filizola = Arquivo(EnumBalanca.Filizola, "CADTXT.TXT");
            Assert.Contains(banana.ProdutoChamada.Chamada.ToString().PadLeft(6, '0') + "P" + "BANANA PRATA KG".PadRight(22) + "0000699005", filizola);
            Assert.Contains(abacaxi.ProdutoChamada.Chamada.ToString().PadLeft(6, '0') + "U" + "ABACAXI PEROLA".PadRight(22) + "0000850005", filizola);
            Assert.DoesNotContain("MACA NACIONAL", filizola);
            Assert.Contains("FRUTAS", Arquivo(EnumBalanca.Filizola, "SETORTXT.TXT"));
            Assert.Contains("000699005BANANA PRATA KG", Arquivo(EnumBalanca.Toledo, "TXITENS.TXT"));
            Assert.Contains("UABACAXI PEROLA".PadRight(31) + "000008.500005", Arquivo(EnumBalanca.Urano, "Produtos.txt"));

            // Removed from the scale: "Não" keeps it; "Sim" drops the row and the flag, and the next export.
            Tela.Ui(() => grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).First(i => ((ProdutoBalanca)grid.GetRow(i)).Descricao == "ABACAXI PEROLA"));
            Tela.Chamar(tela, "RemoverProduto");
            Assert.Equal("Deseja remover a solicitação de balança para esse produto?", Tela.Responder("Não"));
            Assert.True(new OBTETIX.Model.Produto.Produto().Get(abacaxi.Produto.IdProduto).Single().SolicitarPesoBalanca);
            Tela.Chamar(tela, "RemoverProduto");
            Tela.Responder("Sim");
            Tela.Esperar(() => Tela.Ui(() => Enumerable.Range(0, grid.RowCount).All(i => ((ProdutoBalanca)grid.GetRow(i)).Descricao != "ABACAXI PEROLA")), "removido");
            Assert.False(new OBTETIX.Model.Produto.Produto().Get(abacaxi.Produto.IdProduto).Single().SolicitarPesoBalanca);
            Tela.Clicar(tela, "buttonGerarTXT");
            Tela.Responder("Não");
            Assert.DoesNotContain("ABACAXI", Arquivo(EnumBalanca.Filizola, "CADTXT.TXT"));
        }

        [Fact]
        public void BuscaPrecoGravaOsProdutosDoModeloConfigurado()
        {
            Dados.Produto("LEITE INTEGRAL 1L", 4.79m, "7891000100103");
            Dados.Produto("CAFE TORRADO 500G", 17.9m, "7891000053508");
            var pasta = Path.Combine(Path.GetTempPath(), "Testes.Retaguarda", "buscapreco");
            if (Directory.Exists(pasta)) Directory.Delete(pasta, true);
            var anterior = ConfiguracaoSistema._configuracoes.BuscaPreco;
            try
            {
                // As the configuration screen saves the price-check model and folder, then exports.
                ConfiguracaoSistema._configuracoes.BuscaPreco = new ConfigBuscaPreco { Modelo = (int)EnumBuscaPreco.ElginTT300Vader, DiretorioArquivo = pasta };
                ExportarBuscaPreco.ExportarLayoutAsync();
                Tela.Esperar(() => File.Exists(Path.Combine(pasta, "Tempo.TXT")), "exportado");
                var linhas = File.ReadAllLines(Path.Combine(pasta, "Produtos.TXT"));
                Assert.Contains(linhas, l => Regex.IsMatch(l, @"^7891000100103\|LEITE INTEGRAL 1L   \|00004[,.]79$"));
                Assert.Contains(linhas, l => Regex.IsMatch(l, @"^7891000053508\|CAFE TORRADO 500G   \|00017[,.]90$"));

                // Another model writes its own layout; none (0) writes nothing.
                ConfiguracaoSistema._configuracoes.BuscaPreco.Modelo = (int)EnumBuscaPreco.GertecG2s;
                File.Delete(Path.Combine(pasta, "Tempo.TXT"));
                ExportarBuscaPreco.ExportarLayoutAsync();
                Tela.Esperar(() => File.Exists(Path.Combine(pasta, "Tempo.TXT")), "exportado");
                Assert.Contains(File.ReadAllLines(Path.Combine(pasta, "Produtos.TXT")), l => Regex.IsMatch(l, @"^7891000100103\|LEITE INTEGRAL 1L {1}\|R\$ 4[,.]79\|$"));
                ConfiguracaoSistema._configuracoes.BuscaPreco.Modelo = (int)EnumBuscaPreco.Nenhum;
                File.Delete(Path.Combine(pasta, "Tempo.TXT"));
                ExportarBuscaPreco.ExportarLayoutAsync();
                System.Threading.Thread.Sleep(1500);
                Assert.False(File.Exists(Path.Combine(pasta, "Tempo.TXT")));
            }
            finally
            {
                ConfiguracaoSistema._configuracoes.BuscaPreco = anterior;
            }
        }
    }
}
