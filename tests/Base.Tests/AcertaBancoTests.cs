using AcertaBancoSQLServer.Control;
using AcertaBancoSQLServer.Model;
using AcertaBancoSQLServer.Model.Erros.Enums;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using Testes.Comum;
using Xunit;

namespace Base.Tests
{
    public class AcertaBancoTests
    {
        private static TabelaSQL Tabela(string nome, ColunaSQL[] colunas, params string[] chaves) =>
            new TabelaSQL { Nome = nome, Colunas = colunas.ToList(), Keys = chaves.Select(c => new KeySQL { Nome = c, Coluna = "id" }).ToList() };

        [Fact]
        public void BancoIgualAoModeloNaoContemErro()
        {
            BancoSQL Novo() => new BancoSQL { Tabelas = new List<TabelaSQL> { Tabela("Caixa", new[] { new ColunaSQL { Nome = "id", Tipo = "int" } }, "PK_Caixa") } };
            var banco = Novo();
            Novo().ValidarEstrutura(banco);
            Assert.False(banco.ContemErro);
            Assert.False(new BancoSQL().ContemErro);
        }

        [Fact]
        public void ComparaDoisBancosLidosDoServidor()
        {
            Conexao.StringConn = BancoDeTeste.Iniciar().Replace("Initial Catalog=Comercio", "Initial Catalog=master");
            Conexao.Conectar();
            Conexao.Conn.Execute("CREATE DATABASE Modelo; CREATE DATABASE Loja;");
            Conexao.Conn.Execute("USE Modelo; CREATE TABLE Produto (id INT NOT NULL, Descricao VARCHAR(50) NOT NULL, Preco DECIMAL(18,4) NULL, CONSTRAINT PK_Produto PRIMARY KEY (id)); " +
                "CREATE TABLE Venda (id INT NOT NULL, CONSTRAINT PK_Venda PRIMARY KEY (id));");
            Conexao.Conn.Execute("USE Loja; CREATE TABLE Produto (id INT NOT NULL, Descricao VARCHAR(100) NULL, Obs TEXT NULL, CONSTRAINT PK_Produto_Antiga PRIMARY KEY (id));");

            var modelo = new BancoSQL { Nome = "Modelo" };
            var loja = new BancoSQL { Nome = "Loja" };
            modelo.CarregarTabelas();
            loja.CarregarTabelas();
            modelo.ValidarEstrutura(loja);

            Assert.Equal(new[] { (TipoErroEstrutura.TabelaFaltando, "Venda") }, loja.ErrosEstrutura.Select(e => (e.Tipo, e.Descricao)));
            var produto = loja.Tabelas.Single();
            Assert.Equal(new[]
            {
                (TipoErroEstrutura.ColunaFaltando, "Preco"),
                (TipoErroEstrutura.ChaveFaltando, "PK_Produto"),
                (TipoErroEstrutura.ColunaSobrando, "Obs"),
                (TipoErroEstrutura.ChaveSobrando, "PK_Produto_Antiga"),
            }, produto.ErrosEstrutura.Select(e => (e.Tipo, e.Descricao)));
            // The column's error names what the model has.
            Assert.Equal("varchar50 NULL", produto.Colunas.Single(c => c.Nome == "Descricao").ErroEstrutura.Descricao);
        }
    }
}
