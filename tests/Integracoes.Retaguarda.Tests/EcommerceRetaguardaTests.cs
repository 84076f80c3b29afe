// The back office's e-commerce (OBTETIX.Telas FormPublicarProdutos, FormEcommerce; OBTETIX.eCommerce Woo) against the store
// replacement (stubs/LojaWoo) at the address that the configuration's WooCommerceURL gives.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using LojaWoo;
using Newtonsoft.Json.Linq;
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Telas.TelasEcommerce;
using OBTETIX.Telas.TelasEcommerce.TelasAcoes;
using Registros.Tests;
using Xunit;

namespace Integracoes.Retaguarda.Tests
{
    [Collection("Telas")]
    public class EcommerceRetaguardaTests
    {
        public EcommerceRetaguardaTests() => Tela.Iniciar();

        [Fact]
        public void ProdutosPublicadosEPedidoDaLojaListado()
        {
            var pasta = Path.Combine(Path.GetTempPath(), "Testes.Loja." + Guid.NewGuid().ToString("N"));
            var livre = new TcpListener(IPAddress.Loopback, 0);
            livre.Start();
            int porta = ((IPEndPoint)livre.LocalEndpoint).Port;
            livre.Stop();
            var geral = ConfiguracaoSistema.ConfiguracaoGeralSistema;
            try
            {
                using (var loja = new ServidorLoja(pasta, porta))
                {
                    // As the configuration screen's e-commerce tab saves them.
                    geral.WooCommerceURL = $"http://127.0.0.1:{porta}/wp-json/wc/v3";
                    geral.WooCommerceChave = "ck_loja";
                    geral.WooCommerceSegredo = "cs_loja";
                    geral.Put();

                    // The two products that the product search hands the screen, chosen twice: one row each.
                    var ids = Dados.Produtos();
                    var tela = Tela.Abrir(() => new FormPublicarProdutos());
                    var incluir = typeof(FormPublicarProdutos).GetMethod("IncluirProduto", BindingFlags.NonPublic | BindingFlags.Instance);
                    Tela.Ui(() => { foreach (var id in ids.Concat(ids)) incluir.Invoke(tela, new object[] { new ProdutoSelecionado().Get(id), null }); });
                    Assert.Equal(ids.Length, tela.Produtos.Count);
                    // The store out of reach: the failure is shown, the wait screen closed, the screen usable again.
                    Tela.Clicar(tela, "buttonPublicar");
                    Assert.StartsWith("Falha ao publicar os produtos!", Tela.Responder());
                    Tela.Esperar(() => Tela.Ui(() => tela.Enabled), "a tela ficou desabilitada");
                    Assert.False(Tela.Ui(() => Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "FormTelaEspera" && f.Visible)), "a tela de espera ficou aberta");
                    loja.Iniciar();
                    Tela.Clicar(tela, "buttonPublicar");
                    Assert.Equal("Produtos publicados!", Tela.Responder());
                    // Back on the e-commerce screen: the publish screen closed, its wait screen gone.
                    Tela.Fechou(tela);
                    Assert.False(Tela.Ui(() => Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "FormTelaEspera" && f.Visible)), "a tela de espera ficou aberta");

                    var publicados = JArray.Parse(File.ReadAllText(Path.Combine(pasta, "products.json")));
                    Assert.Equal(ids.OrderBy(x => x), publicados.Select(p => (string)p["sku"]).OrderBy(x => x));
                    var refrigerante = publicados.Single(p => (string)p["name"] == "REFRIGERANTE COLA 2L");
                    Assert.Equal(9.90m, (decimal)refrigerante["regular_price"]);
                    // The store's id written on the local product.
                    Assert.Equal((int)refrigerante["id"], Conexao.Query<int>("SELECT id_ProdutoWooCommerce FROM Produto WHERE IdProduto = @id",
                        new { id = (string)refrigerante["sku"] }).Single());

                    // An order placed in the store, listed by the e-commerce screen.
                    File.WriteAllText(Path.Combine(pasta, "orders.json"), new JArray(new JObject
                    {
                        ["id"] = 900, ["number"] = "900", ["status"] = "processing", ["total"] = "19.80", ["date_created"] = "2026-12-13T10:00:00",
                        ["billing"] = new JObject { ["first_name"] = "ANA", ["last_name"] = "CLIENTE" },
                        ["line_items"] = new JArray(new JObject { ["product_id"] = refrigerante["id"], ["sku"] = refrigerante["sku"], ["quantity"] = 2, ["price"] = 9.90 })
                    }).ToString());
                    var ecommerce = Tela.Abrir(() => new FormEcommerce());
                    var grade = Tela.Controle<DataGridView>(ecommerce, "dataGridViewPedidos");
                    Tela.Esperar(() => Tela.Ui(() => grade.Rows.Count) > 0, "nenhum pedido: " + Tela.Ui(() => Tela.Controle<Label>(ecommerce, "labelInfo").Text));
                    Assert.Equal(new[] { "900", "processing", "ANA CLIENTE" },
                        Tela.Ui(() => new[] { grade.Rows[0].Cells[0].Value, grade.Rows[0].Cells[2].Value, grade.Rows[0].Cells[3].Value }.Select(v => $"{v}").ToArray()));
                }
            }
            finally
            {
                Tela.FecharTudo();
                geral.WooCommerceURL = geral.WooCommerceChave = geral.WooCommerceSegredo = null;
                geral.Put();
                if (Directory.Exists(pasta)) Directory.Delete(pasta, true);
            }
        }
    }
}
