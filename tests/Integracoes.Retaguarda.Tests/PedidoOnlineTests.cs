// A store order opened from the e-commerce screen (OBTETIX.Telas FormEcommerce → FormPedidoOnline) against the
// store replacement (stubs/LojaWoo): its items matched to the local products and its buyer shown; a tracking code sent
// to the store (the order's meta data and a note to the buyer), a code of the wrong length sent nowhere; a note to the
// buyer sent, the same note again refused. The order turned into a sale with its NF-e (Emitir NFe), then completed in
// the store with a note of the invoice to the buyer (Enviar nota fiscal).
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

        [Fact]
        public void ItemComDescontoMostradoMesmoComVariacaoSemGradeLocal()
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

                    // A variation that no local grade has, and two of the 9,90 product sold for 18,00.
                    var ids = Dados.Produtos();
                    File.WriteAllText(Path.Combine(pasta, "orders.json"), new JArray(new JObject
                    {
                        ["id"] = 930, ["number"] = "930", ["status"] = "processing", ["total"] = "23.00", ["date_created"] = "2026-12-13T10:00:00",
                        ["billing"] = new JObject { ["first_name"] = "ANA", ["last_name"] = "CLIENTE", ["email"] = "ana@cliente.com", ["city"] = "Rio de Janeiro", ["state"] = "RJ" },
                        ["shipping"] = new JObject { ["first_name"] = "ANA", ["last_name"] = "CLIENTE", ["address_1"] = "RUA A", ["city"] = "Rio de Janeiro", ["state"] = "RJ" },
                        ["line_items"] = new JArray(
                            new JObject { ["sku"] = "CAMISA-P", ["variation_id"] = 31, ["quantity"] = 1, ["price"] = 5.00, ["total"] = "5.00" },
                            new JObject { ["sku"] = ids[0], ["quantity"] = 2, ["price"] = 9.90, ["total"] = "18.00" })
                    }).ToString());

                    var ecommerce = Tela.Abrir(() => new FormEcommerce());
                    var lista = Tela.Controle<DataGridView>(ecommerce, "dataGridViewPedidos");
                    Tela.Esperar(() => Tela.Ui(() => lista.Rows.Count) > 0, "nenhum pedido");
                    Tela.Chamar(ecommerce, "dataGridViewPedidos_CellDoubleClick", new DataGridViewCellEventArgs(0, 0));
                    var grade = Tela.Campo<GridControl>(Tela.Janela<FormPedidoOnline>(), "gridControlProdutos");
                    Tela.Esperar(() => Tela.Ui(() => grade.DataSource) != null, "os itens não foram mostrados");
                    var itens = Tela.Ui(() => ((IList)grade.DataSource).Cast<ProdutoSelecionado>().Select(p => (p.Produto.IdProduto, p.Quantidade, p.ValorDesconto)).ToList());
                    Assert.Equal(new[] { (ids[0], 2m, 1.80m) }, itens);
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

        [Fact]
        public void PedidoViraVendaComNFeEConcluidoNaLoja()
        {
            var pasta = Path.Combine(Path.GetTempPath(), "Testes.Pedido." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            var livre = new TcpListener(IPAddress.Loopback, 0);
            livre.Start();
            int porta = ((IPEndPoint)livre.LocalEndpoint).Port;
            livre.Stop();
            var geral = ConfiguracaoSistema.ConfiguracaoGeralSistema;
            var c = ConfiguracaoSistema._configuracoes;
            var pessoa = ConfiguracaoSistema.EmpresaSelecionada.pessoa;
            var antes = (c.CfgServico.Certificado.Serial, c.CfgServico.Certificado.TipoCertificado, c.ValidadeCertificado, c.CfgServico.tpAmb,
                c.CfgServico.DiretorioSalvarXml, c.SerieNFe, pessoa.InscricaoEstadual);
            try
            {
                using (var loja = new ServidorLoja(pasta, porta))
                {
                    loja.Iniciar();
                    // As the configuration screen saves them: the store, its payment method for online sales, and the
                    // fiscal settings (the company's A1 certificate in the user's store, homologation, NF-e series 1, the
                    // company's state registration).
                    geral.WooCommerceURL = $"http://127.0.0.1:{porta}/wp-json/wc/v3";
                    geral.WooCommerceChave = "ck_loja";
                    geral.WooCommerceSegredo = "cs_loja";
                    geral.WooCommerceFormaPagamento = new OBTETIX.Model.Financeiro.FrmPagamento().GetPagamentoNFe("fpDinheiro").idFormaPagamento;
                    geral.Put();
                    var pfx = Path.Combine(pasta, "loja.pfx");
                    Executar("makecert", $"-r -# 7340051 -n \"CN=LOJA DE TESTE LTDA:11222333000181\" -sky exchange -p12 \"{pfx}\" 1234");
                    Executar("certmgr", $"-add -c -p 1234 My \"{pfx}\"");
                    var certificado = new System.Security.Cryptography.X509Certificates.X509Certificate2(pfx, "1234");
                    c.CfgServico.Certificado.Serial = certificado.SerialNumber;
                    c.CfgServico.Certificado.TipoCertificado = DFe.Utils.TipoCertificado.A1Repositorio;
                    c.ValidadeCertificado = certificado.NotAfter;
                    c.CfgServico.tpAmb = DFe.Classes.Flags.TipoAmbiente.Homologacao;
                    c.CfgServico.DiretorioSalvarXml = Path.Combine(pasta, "xml");
                    c.SerieNFe = 1;
                    pessoa.InscricaoEstadual = "12345678";
                    pessoa.Put();

                    // An order of the client (the CPF that the store keeps in the order's meta data) for two products of
                    // its own (the other tests change the shared products' taxes), saved as the product register saves them.
                    Dados.Pessoas();
                    var unidade = new OBTETIX.Model.Produto.ProdutoUnidade().Get(null).First();
                    var ids = new[] { ("CAFE MOIDO 500G", 9.90m), ("ACUCAR CRISTAL 1KG", 2.49m) }.Select(p =>
                    {
                        var produto = new OBTETIX.Model.Produto.Produto { Descricao = p.Item1, DataCadastro = DateTime.Now, idProdutoUnidade = unidade.idProdutoUnidade };
                        produto.Post();
                        new OBTETIX.Model.Produto.ProdutoPreco { IdProduto = produto.IdProduto, IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa, PrecoVenda = p.Item2, PrecoCusto = 1m, PrecoCompra = 1m }.Post();
                        return produto.IdProduto;
                    }).ToArray();
                    File.WriteAllText(Path.Combine(pasta, "orders.json"), new JArray(new JObject
                    {
                        ["id"] = 920, ["number"] = "920", ["status"] = "processing", ["total"] = "27.27", ["date_created"] = "2026-12-13T10:00:00",
                        ["billing"] = new JObject { ["first_name"] = "ANA", ["last_name"] = "CLIENTE SILVA", ["address_1"] = "RUA A", ["city"] = "Rio de Janeiro", ["state"] = "RJ", ["postcode"] = "20010-000" },
                        ["shipping"] = new JObject { ["first_name"] = "ANA", ["address_1"] = "RUA A", ["city"] = "Rio de Janeiro", ["state"] = "RJ" },
                        ["meta_data"] = new JArray(new JObject { ["key"] = "_billing_cpf", ["value"] = "222.333.444-05" }),
                        ["line_items"] = new JArray(
                            new JObject { ["sku"] = ids[0], ["quantity"] = 2, ["price"] = 9.90, ["total"] = "19.80" },
                            new JObject { ["sku"] = ids[1], ["quantity"] = 3, ["price"] = 2.49, ["total"] = "7.47" })
                    }).ToString());
                    var ecommerce = Tela.Abrir(() => new FormEcommerce());
                    var lista = Tela.Controle<DataGridView>(ecommerce, "dataGridViewPedidos");
                    Tela.Esperar(() => Tela.Ui(() => lista.Rows.Count) > 0, "nenhum pedido");
                    Tela.Chamar(ecommerce, "dataGridViewPedidos_CellDoubleClick", new DataGridViewCellEventArgs(0, 0));
                    var pedido = Tela.Janela<FormPedidoOnline>();
                    var botao = Tela.Controle<Button>(pedido, "buttonConcluir");
                    Tela.Esperar(() => Tela.Ui(() => Tela.Campo<GridControl>(pedido, "gridControlProdutos").DataSource) != null, "os itens não foram mostrados");

                    // Emitir NFe, as a person goes through it: yes to the questions, the till opened if none is, the
                    // invoice's screen and the finishing confirmed, no printing.
                    Tela.Clicar(pedido, "buttonConcluir");
                    var perguntas = new System.Collections.Generic.List<string>();
                    Tela.Esperar(() =>
                    {
                        var topo = Tela.Ui(() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible));
                        if (topo?.GetType().Name == "MensagemPDV")
                        {
                            var texto = Tela.Ui(() => Tela.Todos(topo).OfType<Label>().Select(l => l.Text).FirstOrDefault(t => !string.IsNullOrEmpty(t)));
                            var sim = Tela.Ui(() => Tela.Todos(topo).OfType<Button>().Any(b => b.Text == "Sim"));
                            perguntas.Add(Tela.Responder(!sim ? "OK" : texto.Contains("imprimir") ? "Não" : "Sim"));
                        }
                        else if (topo is OBTETIX.Telas.AbrirEncerrarCaixa.FormAbrirCaixa)
                        {
                            Tela.Texto(topo, "TxtBoxNumeroCaixa", "9");
                            Tela.Ui(() => Tela.Controle<NumericUpDown>(topo, "textBoxValorAbertura").Value = 100m);
                            Tela.Clicar(topo, "BtnConfirmar");
                            Tela.Esperar(() => Tela.Ui(() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible)) != topo, "o caixa não foi aberto");
                        }
                        else if (topo?.GetType().Name == "FormAlteracaoNFe" || topo?.GetType().Name == "FormFinalizarVenda")
                        {
                            Tela.Clicar(topo, topo.GetType().Name == "FormAlteracaoNFe" ? "BtnConfirmar" : "ButtonConfirmar");
                            System.Threading.Thread.Sleep(500);
                        }
                        else Tela.Autorizar(0);
                        return Tela.Ui(() => botao.Text) == "Enviar nota fiscal";
                    }, "a NF-e não foi emitida", 90);
                    Assert.Equal("Deseja realmente emitir uma NFe e baixar o estoque dos produtos deste pedido?", perguntas.First());

                    // The sale of the order's items, its pre-sale tied to the store's order, its NF-e authorised.
                    var preVenda = new OBTETIX.Model.Venda.VendasPreVenda().GetWooCommerce(920);
                    Assert.True(preVenda.Baixada);
                    var venda = new OBTETIX.Model.Venda.Vendas().GetVendasIdPreVenda(preVenda.idPreVenda);
                    var itens = Conexao.Query<OBTETIX.Model.Venda.VendasItens>("SELECT * FROM VendasItens WHERE idVendas = @id", new { id = venda.IdVendas });
                    Assert.Equal(new[] { (ids[0], 2m), (ids[1], 3m) }, itens.OrderBy(i => i.nIten).Select(i => (i.idProduto, i.Quantidade)));
                    Assert.False(string.IsNullOrEmpty(new OBTETIX.Model.Venda.VendasNFeProc().GetIdVendas(venda.IdVendas)?.ProtocoloNFe));

                    // Enviar nota fiscal: the order completed in the store, and the buyer told of the invoice.
                    Tela.Clicar(pedido, "buttonConcluir");
                    Tela.Esperar(() => Tela.Ui(() => Tela.Controle<Label>(pedido, "labelInfoFinalizacao").Text) == "Pedido finalizado", "o pedido não foi finalizado");
                    Assert.Equal("completed", (string)JArray.Parse(File.ReadAllText(Path.Combine(pasta, "orders.json"))).Single()["status"]);
                    var nota = JArray.Parse(File.ReadAllText(Path.Combine(pasta, "notes.json"))).Single();
                    Assert.StartsWith("A nota fiscal Nº 1 foi emitida para o CPF 22233344405.", (string)nota["note"]);
                }
            }
            finally
            {
                Tela.FecharTudo();
                (c.CfgServico.Certificado.Serial, c.CfgServico.Certificado.TipoCertificado, c.ValidadeCertificado, c.CfgServico.tpAmb,
                    c.CfgServico.DiretorioSalvarXml, c.SerieNFe, pessoa.InscricaoEstadual) = antes;
                pessoa.Put();
                geral.WooCommerceURL = geral.WooCommerceChave = geral.WooCommerceSegredo = geral.WooCommerceFormaPagamento = null;
                geral.Put();
                Directory.Delete(pasta, true);
            }
        }

        private static void Executar(string programa, string argumentos)
        {
            using (var processo = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(programa, argumentos)
                { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true }))
            {
                var saida = processo.StandardOutput.ReadToEnd() + processo.StandardError.ReadToEnd();
                processo.WaitForExit();
                Assert.True(processo.ExitCode == 0, saida);
            }
        }
    }
}
