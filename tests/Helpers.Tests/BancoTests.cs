using System;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Dapper;
using OBTETIX.Conexao;
using Testes.Comum;
using Xunit;

namespace Helpers.Tests
{
    /// <summary>
    /// OBTETIX.Conexao Conexao and ExecutarComandos on the SQL Server replacement: the database is made by a script, rows
    /// go in and out through Insert, Update, Query and Execute.
    /// </summary>
    public class BancoTests
    {
        public class ProdutoTeste
        {
            public string idProdutoTeste { get; set; }
            public string Descricao { get; set; }
            public decimal Preco { get; set; }
            public bool Ativo { get; set; }
            public DateTime Cadastro { get; set; }
        }

        static BancoTests()
        {
            Conexao.stringConexao = BancoDeTeste.Iniciar();
            using (var master = new SqlConnection(Conexao.TratarStringConexaoMaster()))
            {
                master.Execute("CREATE DATABASE [Comercio]");
                // One transaction for the whole script; the batch on a missing table fails and is skipped.
                ExecutarComandos.ExecutarStringBuildBanco(master, new StringBuilder(
                    "USE Comercio\nGO\n" +
                    "CREATE TABLE [dbo].[ProdutoTeste] ([idProdutoTeste] VARCHAR(50) NOT NULL, [Descricao] VARCHAR(120) NULL, [Preco] DECIMAL(18,4) NULL, " +
                    "[Ativo] BIT NULL, [Cadastro] DATETIME NULL, CONSTRAINT [PK_ProdutoTeste] PRIMARY KEY ([idProdutoTeste]))\nGO\n" +
                    "INSERT INTO [dbo].[TabelaQueNaoExiste] (x) VALUES (1)\nGO\n" +
                    "INSERT INTO [dbo].[ProdutoTeste] ([idProdutoTeste], [Descricao], [Preco], [Ativo]) VALUES (N'0000000001', N'Café Torrado', 12.5, 1)\nGO\n"));
            }
        }

        [Fact]
        public void ScriptPulaOLoteQueFalhaEAplicaOsOutros()
        {
            var cafe = Conexao.QueryFirstOrDefault<ProdutoTeste>("SELECT * FROM ProdutoTeste WHERE Descricao = @d", new { d = "CAFÉ TORRADO" });
            Assert.Equal("0000000001", cafe.idProdutoTeste);
            Assert.Equal(12.5m, cafe.Preco);
            Assert.True(cafe.Ativo);
        }

        [Fact]
        public void InsertUpdateQueryEExecute()
        {
            string id = GeradorCodigo.GerarCodigoID("ProdutoTeste", "idProdutoTeste");
            Assert.Equal(10, id.Length);
            var leite = new ProdutoTeste { idProdutoTeste = id, Descricao = "Leite Integral", Preco = 4.99m, Ativo = true, Cadastro = new DateTime(2026, 12, 1, 9, 30, 0) };
            Assert.Equal(1, Conexao.Insert(leite, "ProdutoTeste", integracao: false));

            leite.Preco = 5.49m;
            leite.Ativo = false;
            Assert.Equal(1, Conexao.Update(leite, "ProdutoTeste", "idProdutoTeste", integracao: false));

            var lido = Conexao.Query<ProdutoTeste>("SELECT TOP 1 * FROM Comercio..ProdutoTeste WITH (NOLOCK) WHERE idProdutoTeste = @id", new { id }).Single();
            Assert.Equal(5.49m, lido.Preco);
            Assert.False(lido.Ativo);
            Assert.Equal(leite.Cadastro, lido.Cadastro);

            Assert.Equal(1, Conexao.Execute("UPDATE ProdutoTeste SET Preco = Preco + 1 WHERE Descricao LIKE @d", new { d = "leite%" }));
            Assert.Equal(6.49m, Conexao.QueryFirstOrDefault<decimal>("SELECT ISNULL(Preco, 0) FROM ProdutoTeste WHERE idProdutoTeste = @id", new { id }));
        }

        [Fact]
        public void ChaveRepetidaChegaComAMensagemDoSqlServer()
        {
            var repetido = new ProdutoTeste { idProdutoTeste = "0000000001", Descricao = "Outro", Cadastro = DateTime.Today };
            // OBTETIX.Conexao ExecutarIntegracao tells a command already applied by this message.
            var erro = Assert.Throws<Exception>(() => Conexao.Insert(repetido, "ProdutoTeste", integracao: false));
            Assert.Contains("Violation of PRIMARY KEY", erro.Message);
        }

        [Fact]
        public void CodigoDeChamadaSegueOMaior()
        {
            Conexao.Execute("CREATE TABLE Comercio.dbo.ChamadaTeste (Codigo VARCHAR(10) NULL)");
            Assert.Equal(1, GeradorCodigo.GerarCodigoChamada("ChamadaTeste", "Codigo"));
            Conexao.Execute("INSERT INTO ChamadaTeste (Codigo) VALUES ('7'), ('12'), ('9')");
            Assert.Equal(13, GeradorCodigo.GerarCodigoChamada("ChamadaTeste", "Codigo"));
        }

        [Fact]
        public void ColunaEmGoNoFimDaLinhaNaoParteOLote()
        {
            using (var master = new SqlConnection(Conexao.TratarStringConexaoMaster()))
            {
                ExecutarComandos.ExecutarStringBuildBanco(master, new StringBuilder(
                    "USE Comercio\r\nGO\r\n" +
                    "CREATE TABLE [dbo].[ProdutoCodigoTeste] ([idProdutoTeste] VARCHAR(50) NOT NULL, [CODIGO] VARCHAR(20) NULL)\r\nGO\r\n" +
                    "INSERT INTO [dbo].[ProdutoCodigoTeste] (\r\n    idProdutoTeste,\r\n    CODIGO\r\n) VALUES (N'0000000001', N'7891000100103')\r\nGO\r\n"));
            }
            Assert.Equal("7891000100103", Conexao.QueryFirstOrDefault<string>("SELECT CODIGO FROM ProdutoCodigoTeste WHERE idProdutoTeste = @id", new { id = "0000000001" }));
        }
    }
}
