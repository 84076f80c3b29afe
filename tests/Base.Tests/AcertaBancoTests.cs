using AcertaBancoSQLServer.Model;
using AcertaBancoSQLServer.Model.Erros.Enums;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Base.Tests
{
    public class AcertaBancoTests
    {
        private static TabelaSQL Tabela(string nome, ColunaSQL[] colunas, params string[] chaves) =>
            new TabelaSQL { Nome = nome, Colunas = colunas.ToList(), Keys = chaves.Select(c => new KeySQL { Nome = c, Coluna = "id" }).ToList() };

        [Fact]
        public void ComparaTabelasColunasEChavesComOModelo()
        {
            var modelo = new BancoSQL
            {
                Nome = "Modelo",
                Tabelas = new List<TabelaSQL>
                {
                    Tabela("Produto", new[] { new ColunaSQL { Nome = "id", Tipo = "int" }, new ColunaSQL { Nome = "Descricao", Tipo = "varchar", Tamanho = 50 }, new ColunaSQL { Nome = "Preco", Tipo = "decimal" } }, "PK_Produto"),
                    Tabela("Venda", new[] { new ColunaSQL { Nome = "id", Tipo = "int" } }, "PK_Venda"),
                }
            };
            var banco = new BancoSQL
            {
                Nome = "Comercio",
                Tabelas = new List<TabelaSQL>
                {
                    Tabela("Produto", new[] { new ColunaSQL { Nome = "id", Tipo = "int" }, new ColunaSQL { Nome = "Descricao", Tipo = "varchar", Tamanho = 100, Nulavel = true }, new ColunaSQL { Nome = "Obs", Tipo = "text" } }, "PK_Produto_Antiga"),
                }
            };

            modelo.ValidarEstrutura(banco);

            Assert.True(banco.ContemErro);
            Assert.Equal(new[] { (TipoErroEstrutura.TabelaFaltando, "Venda") }, banco.ErrosEstrutura.Select(e => (e.Tipo, e.Descricao)));
            var produto = banco.Tabelas[0];
            Assert.Equal(new[]
            {
                (TipoErroEstrutura.ColunaFaltando, "Preco"),
                (TipoErroEstrutura.ChaveFaltando, "PK_Produto"),
                (TipoErroEstrutura.ColunaSobrando, "Obs"),
                (TipoErroEstrutura.ChaveSobrando, "PK_Produto_Antiga"),
            }, produto.ErrosEstrutura.Select(e => (e.Tipo, e.Descricao)));
            Assert.Null(produto.Colunas[0].ErroEstrutura);
            Assert.Equal("varchar50 NULL", produto.Colunas[1].ErroEstrutura.Descricao);
        }

        [Fact]
        public void BancoIgualAoModeloNaoContemErro()
        {
            BancoSQL Novo() => new BancoSQL { Tabelas = new List<TabelaSQL> { Tabela("Caixa", new[] { new ColunaSQL { Nome = "id", Tipo = "int" } }, "PK_Caixa") } };
            var banco = Novo();
            Novo().ValidarEstrutura(banco);
            Assert.False(banco.ContemErro);
            Assert.False(new BancoSQL().ContemErro);
        }
    }
}
