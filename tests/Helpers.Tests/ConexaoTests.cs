using System;
using OBTETIX.Conexao;
using Xunit;

namespace Helpers.Tests
{
    public class ConexaoTests
    {
        private class Modelo
        {
            public string IdModelo { get; set; }
        }

        private class Vendas : Modelo
        {
            public string idVendas { get; set; }
            public long Numero { get; set; }
            public decimal Total { get; set; }
            public string RazaoSocial { get; set; }
        }

        [Fact]
        public void InsertComAsColunasDaClasseEParametrosDeMesmoNome()
        {
            var venda = new Vendas { idVendas = "A1", Numero = 15, Total = 9.9m };
            var sql = Conexao.StringInsert(venda, "Vendas", "Comercio", new[] { "RazaoSocial" });
            // Only the properties declared by the table's class; the base class's are not columns.
            Assert.Equal("INSERT INTO Comercio..Vendas (idVendas,Numero,Total) Values (@idVendas,@Numero,@Total)", sql);
        }

        [Fact]
        public void UpdatePelaChaveComTodasAsPropriedades()
        {
            var sql = Conexao.StringUpdate(new Vendas(), "Vendas", "idVendas", "Comercio", new[] { "RazaoSocial", "IdModelo" });
            Assert.Equal("UPDATE Comercio..Vendas SET idVendas = @idVendas,Numero = @Numero,Total = @Total WHERE idVendas = @idVendas", sql);
        }

        [Fact]
        public void TabelaDeOutroNomeNaoGeraComando()
        {
            // An object whose class is not named after the table gives no columns: the insert
            // builder answers null and the update builder throws, so nothing reaches the database.
            Assert.Null(Conexao.StringInsert(new Vendas(), "Clientes", "Comercio"));
            Assert.Throws<ArgumentOutOfRangeException>(() => Conexao.StringUpdate(new Vendas(), "Clientes", "idClientes", "Comercio"));
        }
    }
}
