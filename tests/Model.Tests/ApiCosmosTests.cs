using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using System;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace Model.Tests
{
    public class ApiCosmosTests : IDisposable
    {
        private readonly HttpListener _servidor = new HttpListener();
        private readonly string _endereco = "http://localhost:5874/";

        public ApiCosmosTests()
        {
            _servidor.Prefixes.Add(_endereco);
            _servidor.Start();
            ConfiguracaoSistema._configuracoes = new ConfiguracaoApp { EnderecoApiCosmos = _endereco };
            ConfiguracaoSistema.ConfiguracaoGeralSistema = new ConfiguracaoGeralSistema { TokenAcessoCosmos = "token-de-teste" };
        }

        public void Dispose()
        {
            _servidor.Close();
        }

        private Task<(string caminho, string token)> Responder(int status, string corpo)
        {
            return Task.Run(() =>
            {
                var contexto = _servidor.GetContext();
                var pedido = (contexto.Request.Url.AbsolutePath, contexto.Request.Headers["X-Cosmos-Token"]);
                var bytes = Encoding.UTF8.GetBytes(corpo);
                contexto.Response.StatusCode = status;
                contexto.Response.ContentType = "application/json";
                contexto.Response.OutputStream.Write(bytes, 0, bytes.Length);
                contexto.Response.Close();
                return pedido;
            });
        }

        [Fact]
        public async Task LeOProdutoDoGtinNoEnderecoDaConfiguracao()
        {
            var servidor = Responder(200, @"{""description"":""CAFE TORRADO 500G"",""gtin"":""7891234567895"",""avg_price"":12.5,
                ""brand"":{""name"":""MARCA""},""ncm"":{""code"":""09012100"",""full_description"":""Cafe torrado""},
                ""cest"":{""code"":""1709600"",""description"":""Cafe""},""gtins"":[{""gtin"":""7891234567895"",""commercial_unit"":{""type_packaging"":""UN"",""quantity_packaging"":1}}]}");

            var produto = new APICosmos().GetByEan("7891234567895");
            var (caminho, token) = await servidor;

            Assert.Equal("/gtins/7891234567895", caminho);
            Assert.Equal("token-de-teste", token);
            Assert.Equal("CAFE TORRADO 500G", produto.description);
            Assert.Equal(12.5, produto.avg_price);
            Assert.Null(produto.max_price);
            Assert.Equal("09012100", produto.ncm.code);
            Assert.Equal("1709600", produto.cest.code);
            Assert.Equal("UN", produto.gtins[0].commercial_unit.type_packaging);
        }

        [Fact]
        public async Task RespostaQueNaoEhJsonDaNulo()
        {
            var servidor = Responder(404, "<html>nao encontrado</html>");
            var produto = new APICosmos().GetByEan("0000000000000");
            await servidor;
            Assert.Null(produto);
        }

        [Fact]
        public void SemEnderecoConfiguradoNaoConsultaNada()
        {
            ConfiguracaoSistema._configuracoes = new ConfiguracaoApp();
            Assert.Null(new APICosmos().GetByEan("7891234567895"));
        }
    }
}
