// Deliveries (Alt+F11 on the PDV, FormListaEntregas): two sales for delivery made as the PDV saves them, a new
// delivery (FormNovaEntrega) refused with nothing chosen, then with its courier, vehicle, dates and both sales, the
// route drawn on the map (GMap.NET stand-in) from the points that the central server's replacement gives; saved,
// out with the courier and back with everything delivered.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelEntregas;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.Telas;
using OBTETIX.Telas.Cadastros.CadVeiculoEmpresa;
using OBTETIX.Telas.Cadastros.Usuario;
using OBTETIX.Telas.TelaEntregas;
using OBTETIX.Telas.Util;
using Xunit;
using static OperacoesPdv.Tests.TelasDoPdv;

namespace OperacoesPdv.Tests
{
    public class EntregasTests
    {
        [Fact]
        public void EntregaDeDuasVendasSaiComEntregadorEVolta()
        {
            Preparar();
            Entregador("JOAO ENTREGADOR", "ENTREGA1");
            new VeiculoEmpresa { idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, Marca = "FIAT", Modelo = "FIORINO", Cor = "BRANCO", Placa = "KXT1A23", UF = "RJ", DataCadastro = DateTime.Now }.Post();
            var primeira = VendaParaEntregar("RUA DAS LARANJEIRAS", "50", "LARANJEIRAS", (EanCafe, 2), (EanAcucar, 3));
            var segunda = VendaParaEntregar("RUA VOLUNTARIOS DA PATRIA", "10", "BOTAFOGO", (EanAcucar, 1));

            string pasta = Path.Combine(Path.GetTempPath(), "OperacoesPdv.Tests.Mapa." + Path.GetRandomFileName());
            Directory.CreateDirectory(pasta);
            File.WriteAllLines(Path.Combine(pasta, "localizacoes.txt"), new[]
            {
                "PRIMEIRO DE MARCO;-22.9035;-43.1740",
                "LARANJEIRAS;-22.9330;-43.1840",
                "VOLUNTARIOS DA PATRIA;-22.9500;-43.1900",
            });
            var ouvinte = new TcpListener(IPAddress.Loopback, 0);
            ouvinte.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)ouvinte.LocalEndpoint).Port;
            ouvinte.Stop();
            // OBTETIX.Apis ApiVelvaTo reads ".\UrlHub.txt" (UrlHub.txt under MONO_IOMAP=all).
            string urlHub = Path.Combine(Environment.CurrentDirectory, "UrlHub.txt");
            File.WriteAllText(urlHub, url);
            try
            {
                using (new ApiVelvaTo.ServidorApiVelvaTo(pasta, url))
                    SaidaERetorno();
            }
            finally
            {
                File.Delete(urlHub);
            }

            var entrega = Conexao.Query<Entregas>("SELECT * FROM Entregas WHERE Retirada = 0").Single();
            Assert.Equal(new PessoaUsuario().GetLoginSenha("ENTREGA1", "1234").IdUsuario, entrega.idUsuarioEntrega);
            Assert.NotNull(entrega.DataSaida);
            Assert.NotNull(entrega.DataEntrega);
            Assert.True(entrega.Finalizada);
            // Company → Laranjeiras → Botafogo → company, in straight lines: about 10,9 km.
            Assert.InRange(entrega.Distancia, 10.5m, 11.2m);
            var rotas = Conexao.Query<dynamic>("SELECT ev.Rota, ve.idVendas FROM EntregasVendas ev JOIN VendasEntrega ve ON ve.idVendasEntrega = ev.idVendasEntrega WHERE ev.Cancelado = 0 AND ev.idEntregas = @idEntregas ORDER BY ev.Rota", new { entrega.idEntregas }).ToList();
            Assert.Equal(new[] { 1, 2 }, rotas.Select(r => (int)r.Rota));
            Assert.Equal(new[] { primeira, segunda }.OrderBy(v => v), rotas.Select(r => (string)r.idVendas).OrderBy(v => v));
            var produtos = Conexao.Query<dynamic>("SELECT DescricaoProduto, Quantidade FROM EntregaProdutos WHERE Cancelado = 0 AND Finalizado = 1 AND idEntregas = @idEntregas ORDER BY Quantidade", new { entrega.idEntregas })
                .Select(p => $"{(string)p.DescricaoProduto} {(decimal)p.Quantidade:0}");
            Assert.Equal(new[] { "ACUCAR CRISTAL 1KG 1", "CAFE TORRADO 500G 2", "ACUCAR CRISTAL 1KG 3" }, produtos);
            Assert.All(Conexao.Query<VendasEntrega>("SELECT * FROM VendasEntrega WHERE idVendas IN @ids", new { ids = new[] { primeira, segunda } }), v => Assert.True(v.Finalizada && !v.Pendente));
        }

        [Fact]
        public void VendaReservadaRetiradaPeloCliente()
        {
            Preparar();
            var geral = ConfiguracaoSistema.ConfiguracaoGeralSistema;
            // As the configuration screen saves it: the PDV works with reserved goods.
            geral.TrabalharComReservaDeMercadoria = true;
            geral.Put();
            try
            {
                var venda = VendaParaEntregar("RUA DAS LARANJEIRAS", "50", "LARANJEIRAS", (EanCafe, 1), (EanAcucar, 2));
                Responder(() =>
                {
                    using (var lista = new FormListaEntregas())
                        lista.ShowDialog();
                    return 0;
                }, () =>
                {
                    var lista = Aberta<FormListaEntregas>();
                    return lista != null && Clicar(Controle<Button>(lista, "buttonNovaRetirada"));
                }, () =>
                {
                    var reservadas = Aberta<FormVendasReservadas>();
                    if (reservadas == null) return false;
                    var grid = (GridView)Controle<DevExpress.XtraGrid.GridControl>(reservadas, "gridControlVendas").MainView;
                    var linha = Enumerable.Range(0, grid.RowCount).Single(i => ((VendasEntrega)grid.GetRow(i)).idVendas == venda);
                    grid.FocusedRowHandle = linha;
                    return Clicar(Controle<Button>(reservadas, "buttonSelecionar"));
                }, () =>
                {
                    var retirada = Aberta<FormRetiradaDeReserva>();
                    // Confirmed with no quantity.
                    return retirada != null && Clicar(Controle<Button>(retirada, "buttonConfirmarRetirada"));
                },
                () => Clicar(Mensagem("Você não preencheu a quantidade em nenhum produto!"), "OK"),
                () =>
                {
                    var retirada = Aberta<FormRetiradaDeReserva>();
                    if (retirada == null || Mensagem("Você não preencheu") != null) return false;
                    Controle<Button>(retirada, "buttonTudoEntregue").PerformClick();
                    return Clicar(Controle<Button>(retirada, "buttonConfirmarRetirada"));
                }, () =>
                {
                    var quem = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.GetType().Name == "FormRetiradoPor");
                    if (quem == null) return false;
                    Controle<TextBox>(quem, "textBoxRetiradoPor").Text = "jose da silva";
                    return Clicar(Controle<Button>(quem, "ButtonConfirmar"));
                }, () =>
                {
                    var tipo = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.GetType().Name == "FormTipoImpressao");
                    if (tipo != null) return !Clicar(Controle<Button>(tipo, "buttonConfirmar"));
                    return Clicar(Mensagem("Retirada concluída com sucesso!"), "OK");
                }, () =>
                {
                    var reservadas = Aberta<FormVendasReservadas>();
                    if (reservadas == null || Aberta<FormRetiradaDeReserva>() != null) return false;
                    reservadas.Close();
                    return true;
                }, () =>
                {
                    var lista = Aberta<FormListaEntregas>();
                    if (lista == null || Aberta<FormVendasReservadas>() != null) return false;
                    lista.Close();
                    return true;
                });

                var entrega = Conexao.Query<Entregas>("SELECT e.* FROM Entregas e JOIN EntregasVendas ev ON ev.idEntregas = e.idEntregas JOIN VendasEntrega ve ON ve.idVendasEntrega = ev.idVendasEntrega WHERE ve.idVendas = @venda", new { venda }).Single();
                Assert.True(entrega.Retirada);
                Assert.Equal("JOSE DA SILVA", entrega.RetiradoPor);
                Assert.Equal(new[] { 1m, 2m }, Conexao.Query<decimal>("SELECT Quantidade FROM EntregaProdutos WHERE idEntregas = @idEntregas ORDER BY Quantidade", new { entrega.idEntregas }));
                Assert.False(Conexao.Query<VendasEntrega>("SELECT * FROM VendasEntrega WHERE idVendas = @venda", new { venda }).Single().Pendente);
                // Everything sold was picked up: the sale's delivery is finished.
                Assert.True(Conexao.Query<VendasEntrega>("SELECT * FROM VendasEntrega WHERE idVendas = @venda", new { venda }).Single().Finalizada);
            }
            finally
            {
                geral.TrabalharComReservaDeMercadoria = false;
                geral.Put();
            }
        }

        [Fact]
        public void VendaEscolhidaNaoVoltaAsPendentesAoTrocarDeFilial()
        {
            Preparar();
            var venda = VendaParaEntregar("RUA DAS LARANJEIRAS", "50", "LARANJEIRAS", (EanCafe, 1));
            try
            {
                int antes = 0;
                Responder(() =>
                {
                    using (var form = new FormNovaEntrega(""))
                        form.ShowDialog();
                    return 0;
                }, () =>
                {
                    var form = Aberta<FormNovaEntrega>();
                    if (form == null || form.Carregando) return false;
                    var pendentes = (GridView)Controle<DevExpress.XtraGrid.GridControl>(form, "gridControlVendasEntregas").MainView;
                    antes = pendentes.RowCount;
                    pendentes.FocusedRowHandle = Enumerable.Range(0, antes).Single(i => ((VendasEntrega)pendentes.GetRow(i)).idVendas == venda);
                    PdvDaPreVenda.Chamar(form, "SelecionarVenda");
                    // All branches: the pending sales are read again, without the one taken.
                    return Clicar(Controle<Button>(form, "buttonSelecionarEmpresa"));
                }, () =>
                {
                    var form = Aberta<FormNovaEntrega>();
                    if (form == null || Controle<Label>(form, "labelEmpresaSelecionada").Text != "Todas as empresas") return false;
                    Assert.Equal(antes - 1, ((GridView)Controle<DevExpress.XtraGrid.GridControl>(form, "gridControlVendasEntregas").MainView).RowCount);
                    form.Close();
                    return true;
                });
            }
            finally
            {
                // The sale went in no delivery: out of the pending list, so the other tests count only theirs.
                Conexao.Execute("UPDATE VendasEntrega SET Pendente = 0 WHERE idVendas = @venda", new { venda });
            }
        }

        private static void SaidaERetorno()
        {
            Responder(() =>
            {
                using (var lista = new FormListaEntregas())
                    lista.ShowDialog();
                return 0;
            }, () =>
            {
                var lista = Aberta<FormListaEntregas>();
                if (lista == null) return false;
                Assert.Equal("Aguardando entrega: 2", Controle<Label>(lista, "labelQtdPendente").Text);
                return Clicar(Controle<Button>(lista, "buttonNovo"));
            }, () =>
            {
                var form = Aberta<FormNovaEntrega>();
                if (form == null || form.Carregando) return false;
                // The map starts at the company's point.
                Assert.True(Controle<Control>(form, "gMapControlEntregas").Visible);
                // Saved with nothing chosen.
                return Clicar(Controle<Button>(form, "buttonSalvar"));
            },
            () => Clicar(Mensagem("Você deve selecionar pelo menos uma venda para entregar!"), "OK"),
            // The refused save asks for the courier, then the vehicle.
            () => Escolher<FormPesquisarUsuario>("JOAO ENTREGADOR"),
            () => Escolher<FormSelecionarVeiculoEmpresa>("KXT1A23"),
            () =>
            {
                var form = Aberta<FormNovaEntrega>();
                if (form == null || Aberta<FormSelecionarVeiculoEmpresa>() != null) return false;
                Assert.Equal("JOAO ENTREGADOR", Controle<TextBox>(form, "textBoxEntregador").Text);
                Assert.EndsWith(" - KXT1A23", Controle<TextBox>(form, "textBoxVeiculoUtilizado").Text);
                // Both sales taken from the pending list, as Enter on its grid does.
                var pendentes = (GridView)Controle<DevExpress.XtraGrid.GridControl>(form, "gridControlVendasEntregas").MainView;
                Assert.Equal(2, pendentes.RowCount);
                for (int i = 0; i < 2; i++)
                {
                    pendentes.FocusedRowHandle = 0;
                    PdvDaPreVenda.Chamar(form, "SelecionarVenda");
                }
                Assert.False(Controle<Control>(form, "gridControlVendasEntregas").Visible);
                // Everything sold goes out in this delivery.
                Controle<Button>(form, "buttonIgualarQuantidades").PerformClick();
                // The forecast dates, as entering their pickers shows them.
                foreach (var nome in new[] { "dateTimerPickerPrevisaoSaida", "dateTimePickerPrevisaoVolta" })
                    Controle<DateTimePicker>(form, nome).CustomFormat = "dd/MM/yyyy HH:mm";
                // The route on the map (Ctrl+R).
                PdvDaPreVenda.Chamar(form, "MarcarDesmarcarMapa");
                var mapa = Controle<GMap.NET.WindowsForms.GMapControl>(form, "gMapControlEntregas");
                Assert.Equal(2, mapa.Overlays.Single(o => o.Id == "RotaEntregas").Markers.Count);
                return Clicar(Controle<Button>(form, "buttonSalvar"));
            },
            () => Clicar(Mensagem("Entrega salva com sucesso!"), "OK"),
            () =>
            {
                var form = Aberta<FormNovaEntrega>();
                if (form == null || Mensagem("Entrega salva com sucesso!") != null) return false;
                return Clicar(Controle<Button>(form, "buttonEntrega"));
            },
            () => Clicar(Mensagem("JOAO ENTREGADOR está saindo agora para esta entrega?"), "Sim"),
            () =>
            {
                // The route sheet's print type, as offered.
                var tipo = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.GetType().Name == "FormTipoImpressao");
                return tipo != null && Clicar(Controle<Button>(tipo, "buttonConfirmar"));
            },
            () =>
            {
                // Back on the list, the delivery on its way; opened again for its return.
                var lista = Aberta<FormListaEntregas>();
                if (lista == null || Aberta<FormNovaEntrega>() != null) return false;
                var entregas = (GridView)Controle<DevExpress.XtraGrid.GridControl>(lista, "gridControlEntregas").MainView;
                Assert.Equal(1, entregas.RowCount);
                entregas.FocusedRowHandle = 0;
                lista.BeginInvoke(new Action(() => PdvDaPreVenda.Chamar(lista, "gridViewEntregas_RowClick", entregas,
                    new RowClickEventArgs(new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), 0))));
                return true;
            }, () =>
            {
                var form = Aberta<FormNovaEntrega>();
                if (form == null) return false;
                Assert.Equal("Aguardando retorno...", Controle<Label>(form, "labelStatus").Text);
                return Clicar(Controle<Button>(form, "buttonTudoEntregue"));
            },
            () => Clicar(Mensagem("Deseja realmente concluir 2 entregas?"), "Sim"),
            () =>
            {
                var form = Aberta<FormNovaEntrega>();
                if (form == null || Mensagem("Deseja realmente concluir") != null) return false;
                return Clicar(Controle<Button>(form, "buttonEntrega"));
            },
            () => Clicar(Mensagem("Entrega finalizada!"), "OK"),
            () =>
            {
                var lista = Aberta<FormListaEntregas>();
                if (lista == null || Aberta<FormNovaEntrega>() != null) return false;
                Assert.Equal("Nenhuma entrega pendente", Controle<Label>(lista, "labelQtdPendente").Text);
                lista.Close();
                return true;
            });
        }

        // Picks in the open search (FormPesquisaLista) the one row that it lists.
        private static bool Escolher<T>(string texto) where T : Form
        {
            var tela = Aberta<T>();
            if (tela == null) return false;
            var grid = (GridView)Controle<DevExpress.XtraGrid.GridControl>(tela, "gridControlPesquisa").MainView;
            Assert.Equal(1, grid.RowCount);
            Assert.Contains(texto, Enumerable.Range(0, grid.Columns.Count).Select(c => grid.GetRowCellDisplayText(0, grid.Columns[c])));
            grid.FocusedRowHandle = 0;
            return Clicar(Controle<Button>(tela, "BtnSelecionar"));
        }

        // As OBTETIX.Telas CadastroDeUsuario saves a user marked for deliveries.
        private static void Entregador(string nome, string login)
        {
            var pessoa = new Pessoa { CNPJ_CPF = "390.533.447-05", DataCadastro = DateTime.Now, Email = "", InscricaoEstadual = "", NomeFantasia = nome, RazaoSocial = nome, Telefone = "(21) 97777-1111" };
            pessoa.Post(true);
            new PessoaUsuario { IdPessoa = pessoa.IdPessoa, Nome = nome, Login = login, Senha = "1234", Caixa = false, DataCadastro = DateTime.Now, Inativo = false, Entrega = true }.Post(true);
        }

        /// <summary>
        /// A sale to MARIA DA SILVA for delivery at the address given, saved as the PDV saves it when it is finished
        /// (ControleVenda: the sale, its items and its delivery data as FormDadosEntrega fills them).
        /// </summary>
        private static string VendaParaEntregar(string endereco, string numero, string bairro, params (string ean, decimal qtd)[] itens)
        {
            var caixa = ValidarCaixa.ValidarCaixaAberto();
            var venda = ControleVenda.IniciarVenda(caixa);
            venda.ClienteSelecionado = Maria;
            venda.ClienteSelecionado.Entrega = true;
            foreach (var (ean, qtd) in itens)
            {
                var produto = new ProdutoSelecionado().GetnaVendaidProduto(Conexao.Query<string>("SELECT IdProduto FROM ProdutoEan WHERE EAN = @ean", new { ean }).Single());
                produto.Quantidade = qtd;
                produto.nIten = venda.ListaProdutoSelecionados.Count + 1;
                venda.ListaProdutoSelecionados.Add(produto);
            }
            venda.VendasEntrega = new VendasEntrega
            {
                NomeCliente = "MARIA DA SILVA", Endereco = endereco, NumeroEndereco = numero, Bairro = bairro, Cidade = "Rio de Janeiro", UF = "RJ",
                CEP = "22240-000", Telefone = "(21) 98888-7777", Complemento = "", Observacao = "", Taxa = 0, TrocoPara = 0,
            };
            Assert.True(ControleVenda.SalvarVendas(venda, caixa, false));
            Assert.True(ControleVenda.SalvarVendasItens(venda, false, false));
            Assert.True(ControleVenda.SalvarOutrasTabelas(venda));
            return venda.Vendas.IdVendas;
        }
    }
}
