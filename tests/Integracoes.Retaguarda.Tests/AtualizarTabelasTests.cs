// The fiscal menu's "Atualizar Tabelas" (OBTETIX.Telas FormMenuFiscal, FormAtualizarTabelas) downloads the
// tax tables from the maker's central server (OBTETIX.Apis ApiVelvaTo, its replacement stubs/ApiVelvaTo through UrlHub.txt)
// as compressed layouts, saves their rows (new ones added, known ones updated) and the history of each update.
using System;
using System.Linq;
using System.Text;
using DevExpress.XtraEditors;
using OBTETIX.Conexao;
using OBTETIX.Model.ModelAtualizacaoTabelas;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.TelasIntegracoesFiscais;
using OBTETIX.Telas.TelasIntegracoesFiscais.FormTabelas;
using Registros.Tests;
using Relatorios.Tests;
using Xunit;

namespace Integracoes.Retaguarda.Tests
{
    [Collection("Telas")]
    public class AtualizarTabelasTests
    {
        public AtualizarTabelasTests() => Tela.Iniciar();

        private static int Contar(string tabela) => Conexao.QueryFirstOrDefault<int>("SELECT COUNT(*) FROM " + tabela);

        // The update's message, once its wait screen (OBTETIX.TelaEspera) has gone.
        private static string Resultado()
        {
            var mensagem = Tela.Responder();
            Tela.Esperar(() => !Tela.Ui(() => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>()
                .Any(f => f.GetType().Name == "FormTelaEspera" && f.Visible)), "a tela de espera ficou aberta", 3);
            return mensagem;
        }

        [Fact]
        public void TabelasBaixadasDaCentral()
        {
            try
            {
                // What the central server holds: one row of each table that this store has (to be updated) and one
                // that it lacks; the benefits of RJ it doesn't hold.
                var cfop = new ProdutoCFOP().Get().OrderBy(c => c.CFOP).First();
                int cfopNovo = new[] { 1949, 2949, 5949, 6949, 7949 }.First(c => new ProdutoCFOP().Get().All(n => n.CFOP != c));
                CentralLocal.Layout("CFOP", new[]
                {
                    new { cfop.CFOP, Descricao = "DESCRICAO DA CENTRAL", DataVigenciaInicio = new DateTime(2024, 1, 1) },
                    new { CFOP = cfopNovo, Descricao = "OUTRA SAIDA NAO ESPECIFICADA", DataVigenciaInicio = new DateTime(2024, 1, 1) },
                });
                var cest = new ProdutoCEST().Get().First();
                CentralLocal.Layout("CEST", new object[]
                {
                    new { cest.CEST, Descricao = "CEST DA CENTRAL" },
                    new { CEST = "9999901", Descricao = "CEST NOVO DA CENTRAL" },
                });
                var ncm = new ProdutoNCM().Get().First();
                CentralLocal.Layout("NCM", new
                {
                    Data_Ultima_Atualizacao_NCM = "01/01/2024",
                    Nomenclaturas = new[]
                    {
                        new { Codigo = ncm.NCM, Descricao = "Já cadastrado", Data_Inicio = "01/01/2024" },
                        new { Codigo = "9999.99.01", Descricao = "Mercadoria nova", Data_Inicio = "01/01/2024" },
                    }
                });
                var ibpt = new ImpostosIBPT().Get().First();
                CentralLocal.Layout("IBPTRJ", new[]
                {
                    new { ibpt.codigo, ibpt.ex, ibpt.tipo, descricao = "IBPT DA CENTRAL", estadual = "20.00" },
                    new { codigo = "99999901", ex = "", tipo = "0", descricao = "IBPT NOVO", estadual = "18.00" },
                });
                CentralLocal.Layout("AliquotaInterestadual", new[] { new { Origem = "RJ", Destino = "SP", Icms = 4m } });

                var menu = Tela.Abrir(() => new FormMenuFiscal());
                var tile = Tela.Campo<TileItem>(menu, "tileItemAtualizarTabelas");
                Tela.Chamar(menu, "tileItemAtualizarTabelas_ItemClick", new TileItemEventArgs(tile));
                var tela = Tela.Janela<FormAtualizarTabelas>();

                int antes = Contar("ProdutoCFOP");
                Tela.Clicar(tela, "buttonAtualizarCFOP");
                Assert.Equal("CFOP atualizado com sucesso!", Resultado());
                Assert.Equal(antes + 1, Contar("ProdutoCFOP"));
                Assert.Equal("DESCRICAO DA CENTRAL", new ProdutoCFOP().Get().Single(c => c.CFOP == cfop.CFOP).Descricao);
                Assert.Equal($"Linhas: {antes + 1}", Tela.Ui(() => Tela.Controle<System.Windows.Forms.Label>(tela, "labelLinhasCFOP").Text));
                var historico = new HistoricoAtualizacaoTabela().GetUltima(TipoTabela.Cfop);
                Assert.Equal(new[] { antes, antes + 1 }, new[] { historico.LinhasAntes, historico.LinhasDepois });

                antes = Contar("ProdutoCEST");
                Tela.Clicar(tela, "buttonAtualizarCest");
                Assert.Equal("CEST atualizado com sucesso!", Resultado());
                Assert.Equal(antes + 1, Contar("ProdutoCEST"));
                // A row without a start of validity gets today's.
                Assert.Equal(DateTime.Today, new ProdutoCEST().Get().Single(c => c.CEST == "9999901").DataVigenciaInicio?.Date);

                antes = Contar("ProdutoNCM");
                Tela.Clicar(tela, "buttonAtualizarNCM");
                Assert.Equal("NCM atualizado com sucesso!", Resultado());
                Assert.Equal(antes + 1, Contar("ProdutoNCM"));
                Assert.Contains(new ProdutoNCM().Get(), n => n.NCM == "99999901");

                antes = Contar("ImpostosIBPT");
                Tela.Clicar(tela, "buttonAtualizarIbpt");
                Assert.Equal("IBPT atualizado com sucesso!", Resultado());
                Assert.Equal(antes + 1, Contar("ImpostosIBPT"));
                var atualizado = new ImpostosIBPT().Get().Single(i => i.idImpostosIBPT == ibpt.idImpostosIBPT);
                Assert.Equal(new[] { "IBPT DA CENTRAL", "RJ" }, new[] { atualizado.descricao, atualizado.Estado });

                Tela.Clicar(tela, "buttonAliqXUf");
                Assert.Equal("Aliq. x UF atualizados com sucesso!", Resultado());
                Assert.Equal(4m, new Aliquotainterestadual().GetOrigemDestino("RJ", "SP").Icms);

                // The benefits of RJ that the server doesn't hold: nothing changes, the update is still recorded.
                antes = Contar("ImpostoBeneficio");
                Tela.Clicar(tela, "buttonAtualizarBeneficios");
                Assert.Equal("Beneficios atualizados com sucesso!", Resultado());
                Assert.Equal(antes, Contar("ImpostoBeneficio"));
                Assert.Equal(antes, new HistoricoAtualizacaoTabela().GetUltima(TipoTabela.ImpostoBeneficio).LinhasDepois);
            }
            finally
            {
                Tela.FecharTudo();
            }
        }

        [Fact]
        public void BeneficiosDeOutroEstadoImportadosFicamNesseEstado()
        {
            // The store is in RJ; a table of SP imported twice keeps its row under SP, once.
            Conexao.Execute("DELETE FROM ImpostoBeneficio WHERE codigo = 'SP830001'");
            var tabela = "CÓDIGO;CST 00;CST 10;CST 20;CST 30;CST 40;CST 41;CST 50;CST 51;CST 60;CST 70;CST 90;DATA INÍCIO;DATA FIM;DESCRIÇÃO;OBSERVAÇÃO\n"
                + "SP830001;SIM;;;;;;;;;;;01/01/2024;;BENEFICIO DE SP;\n";
            new ImpostoBeneficio().ImportarIBPTResource(new StringBuilder(tabela), "SP");
            new ImpostoBeneficio().ImportarIBPTResource(new StringBuilder(tabela), "SP");
            Assert.Equal(new[] { "SP" }, Conexao.Query<string>("SELECT Estado FROM ImpostoBeneficio WHERE codigo = 'SP830001'"));
        }
    }
}
