using OBTETIX.IntegracaoBalanca;
using OBTETIX.Model.Configuracao;
using System;
using System.Dynamic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Xunit;

namespace Integracoes.Tests
{
    /// <summary>
    /// The item records of the scale files, built from a product row as the database gives it.
    /// </summary>
    public class BalancaTests : IDisposable
    {
        private readonly CultureInfo _cultura = Thread.CurrentThread.CurrentCulture;

        public BalancaTests()
        {
            // The records are written on Brazilian machines: decimal comma.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            ConfiguracaoSistema.ConfiguracaoGeralSistema = new ConfiguracaoGeralSistema { DepartamentoPadraoToledo = 7 };
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = _cultura;
        }

        private static dynamic Produto(decimal precoPromocao = 0m)
        {
            dynamic prod = new ExpandoObject();
            prod.Chamada = 123L;
            prod.Codigo = "0000000001";
            prod.Descricao = "Pão de Queijo Mineiro Congelado";
            prod.CasasDecimais = 3;
            prod.PrecoVenda = 39.90m;
            prod.idSubGrupo = "0000000012";
            prod.DescricaoSubGrupo = "Padaria";
            prod.DiasValidadeBalanca = 10;
            prod.PrecoPromocao = precoPromocao;
            return prod;
        }

        private static string Linha(object prod, EnumBalanca balanca) =>
            (string)typeof(ExportarBalanca).GetMethod("RetornarLinhaProduto", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new[] { prod, balanca });

        [Fact]
        public void RegistrosDoItemPesadoParaCadaBalanca()
        {
            var prod = Produto();

            Assert.Equal("000123" + "P" + "Pao de Queijo Mineiro " + "0003990" + "010", Linha(prod, EnumBalanca.Filizola));

            Assert.Equal("07" + "07" + "0" + "000123" + "003990" + "010" + "Pao de Queijo Mineiro Con" + new string(' ', 25 + 5 * 50),
                Linha(prod, EnumBalanca.Toledo));

            var pacote = "000123" + "P" + "Pao de Queijo Mineiro Congelad" + "000039.90" + "0010" + "V" + new string('0', 32);
            var soma = Encoding.ASCII.GetBytes(pacote).Sum(b => b);
            Assert.Equal("\u0010\u0002" + pacote + soma.ToString("x4") + "\u0003\r\n", Linha(prod, EnumBalanca.Urano));
        }

        [Fact]
        public void PrecoPromocionalSubstituiOPrecoDeVenda()
        {
            Assert.Equal("000123" + "P" + "Pao de Queijo Mineiro " + "0003550" + "010", Linha(Produto(35.50m), EnumBalanca.Filizola));
        }

        [Fact]
        public void SemDepartamentoPadraoESubgrupoCurtoORegistroFicaEmBranco()
        {
            ConfiguracaoSistema.ConfiguracaoGeralSistema.DepartamentoPadraoToledo = null;
            var prod = Produto();
            // The department comes from characters 9 and 10 of the subgroup id.
            Assert.StartsWith("1212", Linha(prod, EnumBalanca.Toledo));

            prod.idSubGrupo = "12";
            Assert.Equal("", Linha(prod, EnumBalanca.Toledo));
        }
    }
}
