using Newtonsoft.Json.Linq;
using OBTETIX.eCommerce;
using OBTETIX.Model.Configuracao;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WooCommerceNET.WooCommerce.v3;
using Xunit;

namespace Integracoes.Tests
{
    public class ECommerceTests
    {
        private const string Loja = "http://localhost:18365/";

        public ECommerceTests()
        {
            ConfiguracaoSistema.ConfiguracaoGeralSistema = new ConfiguracaoGeralSistema
            {
                WooCommerceURL = Loja + "wp-json/wc/v3",
                WooCommerceChave = "ck_teste",
                WooCommerceSegredo = "cs_teste"
            };
        }

        [Fact]
        public async Task ProdutoNovoEnviadoParaALoja()
        {
            using (var loja = new ServidorLocal(Loja, p => (200, @"{""create"":[{""id"":77,""sku"":""P1"",""name"":""Café 500g""}]}")))
            {
                var produto = new Product { sku = "P1", name = "Café 500g", type = "simple", regular_price = 12.5m, manage_stock = true, stock_quantity = 3 };

                // The store's id is then written on the local product, which needs the database.
                await Assert.ThrowsAnyAsync<Exception>(() => Woo.Produtos.Publicar(new List<Product> { produto }));

                var pedido = Assert.Single(loja.Pedidos);
                Assert.Equal("POST", pedido.Metodo);
                Assert.StartsWith("/wp-json/wc/v3/products/batch?", pedido.Caminho);
                // Over plain http the request is signed with the store's key.
                var consulta = pedido.Consulta;
                Assert.Equal("ck_teste", consulta["oauth_consumer_key"]);
                Assert.False(string.IsNullOrEmpty(consulta["oauth_signature"]));

                var enviado = JObject.Parse(pedido.Corpo)["create"][0];
                Assert.Equal("P1", (string)enviado["sku"]);
                Assert.Equal("Café 500g", (string)enviado["name"]);
                Assert.Equal("12.5", (string)enviado["regular_price"]);
                Assert.Equal(3, (int)enviado["stock_quantity"]);
            }
        }

        [Fact]
        public async Task ProdutoNovoEProdutoJaNaLojaPublicadosJuntosCriaUmaVezSo()
        {
            using (var loja = new ServidorLocal(Loja, p => (200, @"{""create"":[{""id"":77,""sku"":""P1""}],""update"":[{""id"":5,""sku"":""P2""}]}")))
            {
                var novo = new Product { sku = "P1", name = "Café 500g", type = "simple" };
                var naLoja = new Product { id = 5, sku = "P2", name = "Açúcar 1kg", type = "simple" };

                await Assert.ThrowsAnyAsync<Exception>(() => Woo.Produtos.Publicar(new List<Product> { novo, naLoja }));

                // The new product is sent for creation once, whatever the requests that carry the update.
                var criados = loja.Pedidos.SelectMany(p => JObject.Parse(p.Corpo)["create"] ?? new JArray()).Select(c => (string)c["sku"]);
                Assert.Equal(new[] { "P1" }, criados);
            }
        }

        [Fact]
        public async Task CategoriasLidasPorPaginaAteVirUmaVazia()
        {
            using (var loja = new ServidorLocal(Loja, p => (200, p.Consulta["page"] == "1"
                ? @"[{""id"":1,""name"":""Bebidas""},{""id"":2,""name"":""Padaria""}]" : "[]")))
            {
                new WooApi();
                var categorias = await Woo.Categorias.GetAllOnline();

                Assert.Equal(new[] { "Bebidas", "Padaria" }, categorias.ConvertAll(c => c.name));
                Assert.Equal(2, loja.Pedidos.Count);
                Assert.Equal("2", loja.Pedidos[1].Consulta["page"]);
            }
        }

        [Fact]
        public async Task PaginasDeProdutosPeloTotalDosSimples()
        {
            var totais = @"[{""slug"":""simple"",""total"":""101""}]";
            using (var loja = new ServidorLocal(Loja, p => (200, totais)))
            {
                new WooApi();
                Woo.Produtos.PorPagina = 50;
                await Woo.Produtos.Totais.Carregar();
                Assert.Equal(101, Woo.Produtos.Totais.Produtos);
                Assert.Equal(3, Woo.Produtos.Totais.Paginas);

                // A report without simple products can't be counted.
                totais = @"[{""slug"":""variable"",""total"":""4""}]";
                await Assert.ThrowsAsync<ArgumentNullException>(() => Woo.Produtos.Totais.Carregar());
            }
        }
    }
}
