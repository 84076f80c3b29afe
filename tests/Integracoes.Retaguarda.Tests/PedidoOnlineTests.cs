// Issue 22 job 6: a store order opened from the e-commerce screen (032 FormEcommerce → FormPedidoOnline) against the
// store replacement (stubs/LojaWoo): its items matched to the local products and its buyer shown; a tracking code sent
// to the store (the order's meta data and a note to the buyer), a code of the wrong length sent nowhere; a note to the
// buyer sent, the same note again refused.
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using LojaWoo;
using Newtonsoft.Json.Linq;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Telas.TelasEcommerce;
using OBTETIX.Telas.TelasEcommerce.TelasAcoes;
using Registros.Tests;
using Xunit;

namespace Integracoes.Retaguarda.Tests
{
    [Collection("Telas")]
    public class PedidoOnlineTests
    {
        public PedidoOnlineTests() => Tela.Iniciar();

        [Fact]
        public void PedidoComItensEComprador_CodigoDeRastreioEnviadoALoja()
        {
            var pasta = Path.Combine(Path.GetTempPath(), "Testes.Pedido." + Guid.NewGuid().ToString("N"));
            var livre = new TcpListener(IPAddress.Loopback, 0);
            livre.Start();
            int porta = ((IPEndPoint)livre.LocalEndpoint).Port;
            livre.Stop();
            var geral = ConfiguracaoSistema.ConfiguracaoGeralSistema;
            try
            {
                using (var loja = new ServidorLoja(pasta, porta))
                {
                    loja.Iniciar();
                    geral.WooCommerceURL = $"http://127.0.0.1:{porta}/wp-json/wc/v3";
                    geral.WooCommerceChave = "ck_loja";
                    geral.WooCommerceSegredo = "cs_loja";
                    geral.Put();

                    // An order of the store for the two local products (their ids as SKU, as publishing sends them), with
                    // 15,00 of freight.
                    var ids = Dados.Produtos();
                    File.WriteAllText(Path.Combine(pasta, "orders.json"), new JArray(new JObject
                    {
                        ["id"] = 910, ["number"] = "910", ["status"] = "processing", ["total"] = "42.27", ["shipping_total"] = "15.00",
                        ["date_created"] = "2026-12-13T10:00:00",
                        ["billing"] = new JObject { ["first_name"] = "ANA", ["last_name"] = "CLIENTE", ["email"] = "ana@cliente.com", ["city"] = "Rio de Janeiro", ["state"] = "RJ" },
                        ["shipping"] = new JObject { ["first_name"] = "ANA", ["last_name"] = "CLIENTE", ["address_1"] = "RUA A", ["city"] = "Rio de Janeiro", ["state"] = "RJ" },
                        ["shipping_lines"] = new JArray(new JObject { ["method_title"] = "SEDEX" }),
                        ["line_items"] = new JArray(
                            new JObject { ["sku"] = ids[0], ["quantity"] = 2, ["price"] = 9.90, ["total"] = "19.80" },
                            new JObject { ["sku"] = ids[1], ["quantity"] = 3, ["price"] = 2.49, ["total"] = "7.47" })
                    }).ToString());

                    // The order's row double-clicked in the e-commerce screen.
                    var ecommerce = Tela.Abrir(() => new FormEcommerce());
                    var lista = Tela.Controle<DataGridView>(ecommerce, "dataGridViewPedidos");
                    Tela.Esperar(() => Tela.Ui(() => lista.Rows.Count) > 0, "nenhum pedido");
                    Tela.Chamar(ecommerce, "dataGridViewPedidos_CellDoubleClick", new DataGridViewCellEventArgs(0, 0));
                    var pedido = Tela.Janela<FormPedidoOnline>();
                    var grade = Tela.Campo<GridControl>(pedido, "gridControlProdutos");
                    Tela.Esperar(() => Tela.Ui(() => grade.DataSource) != null, "os itens não foram mostrados");
                    var itens = Tela.Ui(() => ((IList)grade.DataSource).Cast<ProdutoSelecionado>().Select(p => (p.Produto.IdProduto, p.Quantidade, p.ValorFrete)).ToList());
                    Assert.Equal(new[] { (ids[0], 2m, 7.50m), (ids[1], 3m, 7.50m) }, itens);
                    string Texto(string nome) => Tela.Ui(() => Tela.Controle<Label>(pedido, nome).Text);
                    Tela.Esperar(() => Texto("labelCodigoPedido") == "910", "o pedido não foi mostrado");
                    Assert.StartsWith("ANA CLIENTE | ana@cliente.com |", Texto("labelDadosComprador"));
                    Assert.Equal("SEDEX", Texto("labelTipoEnvio").Trim());

                    // A code of the wrong length is not sent; a 13-character one is kept on the order in the store, the
                    // buyer gets a note with it, and the order read again from the store shows it.
                    string Pedido() => File.ReadAllText(Path.Combine(pasta, "orders.json"));
                    Tela.Texto(pedido, "textBoxCodigoDeRastreio", "AA123BR");
                    Tela.Clicar(pedido, "buttonEnviarCodigoDeRastreio");
                    Tela.Ui(() => 0);
                    Assert.DoesNotContain("_correios_tracking_code", Pedido());
                    Tela.Texto(pedido, "textBoxCodigoDeRastreio", "AA123456789BR");
                    Tela.Clicar(pedido, "buttonEnviarCodigoDeRastreio");
                    var codigos = Tela.Campo<FlowLayoutPanel>(pedido, "flowLayoutPanelCodigosDeRastreio");
                    Tela.Esperar(() => Tela.Ui(() => Tela.Todos(codigos).OfType<Label>().Any(l => l.Text == "AA123456789BR")), "o código não foi mostrado");
                    var meta = JArray.Parse(Pedido()).Single()["meta_data"];
                    Assert.Contains(meta, m => (string)m["key"] == "_correios_tracking_code" && (string)m["value"] == "AA123456789BR");
                    var nota = JArray.Parse(File.ReadAllText(Path.Combine(pasta, "notes.json"))).Single();
                    Assert.Equal(910, (int)nota["order_id"]);
                    Assert.StartsWith("Códigos de rastreio: AA123456789BR", (string)nota["note"]);

                    // A note to the buyer sent and listed with the order's notes; the same note again is refused.
                    JArray Notas() => JArray.Parse(File.ReadAllText(Path.Combine(pasta, "notes.json")));
                    var notificacoes = Tela.Campo<GridControl>(pedido, "gridControlNotificacoes");
                    Tela.Texto(pedido, "textBoxNotificacao", "Pedido postado hoje");
                    Tela.Clicar(pedido, "buttonEnviarNotificacoes");
                    Tela.Esperar(() => Tela.Ui(() => (notificacoes.DataSource as IList)?.Count) == 2, "a notificação não foi listada");
                    Assert.Equal("Pedido postado hoje", (string)Notas().Last()["note"]);
                    Tela.Texto(pedido, "textBoxNotificacao", "Pedido postado hoje");
                    Tela.Clicar(pedido, "buttonEnviarNotificacoes");
                    Assert.Equal("Já existe uma notificação idêntica a esta inclusa neste pedido", Tela.Responder());
                    System.Threading.Thread.Sleep(500);
                    Assert.Equal(2, Notas().Count);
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
