// The store's API server hub (OBTETIX.ConexoesSignalr ConexaoSignalR_PDV) that the PDV starts with the API product
// licensed, against its replacement (stubs/HubPdv) set by HostAPI and PortaServico: a pre-sale saved at one terminal
// refreshes the other's tables screen, a line counted at one shows on the other's count, and the PDV's connection
// indicator follows the connection. One process holds both terminals: the class keeps one connection, the last one
// made, so the saving terminal's is made second and the first one's messages reach the screens (its events are
// the class's own).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using HubPdv;
using Microsoft.AspNet.SignalR.Client;
using OBTETIX.ConexoesSignalr;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelContagem;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto;
using OBTETIX.SharedModel.Contagem.Enum;
using OBTETIX.SharedModel.Contagem.ViewModels;
using OBTETIX.Telas.PreVenda;
using OBTETIX.Telas.TelaContagem;
using OBTETIX.ValidaProduto;
using Testes.Comum;
using Xunit;
using static OperacoesPdv.Tests.PdvDaPreVenda;
using static OperacoesPdv.Tests.TelasDoPdv;

namespace OperacoesPdv.Tests
{
    public class HubPdvTests
    {
        private static int PortaLivre()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int porta = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return porta;
        }

        private static void Esperar(Func<bool> condicao, string oQue)
        {
            var limite = DateTime.Now.AddSeconds(40);
            while (!Responder(condicao))
            {
                Assert.True(DateTime.Now < limite, oQue);
                Thread.Sleep(200);
            }
        }

        /// <summary>
        /// The PDV window with the API product licensed and the store's API server at 127.0.0.1:porta (as the
        /// configuration screen sets HostAPI and PortaServico), its connection started as its load starts it; the
        /// job runs, then the connections made are stopped and the settings put back.
        /// </summary>
        private static void ComOPdvConectado(int porta, Action<Comercio.Telas.PDV.NewPDV.FormPdv> job)
        {
            var pdv = Abrir();
            Sistema.Iniciar(LicencaAtivacao.IdProdutoApiMultLoja);
            var geral = ConfiguracaoSistema.ConfiguracaoGeralSistema;
            var (host, portaAntes) = (geral.HostAPI, geral.PortaServico);
            geral.HostAPI = "127.0.0.1";
            geral.PortaServico = porta;
            var conexoes = new List<HubConnection>();
            try
            {
                Responder(() => Chamar(pdv, "IniciarConexaoPDV"));
                conexoes.Add(ConexaoSignalR_PDV.Connection);
                job(pdv);
            }
            finally
            {
                conexoes.Add(ConexaoSignalR_PDV.Connection);
                ConexaoSignalR_PDV.Connection = null;
                foreach (var c in conexoes.Where(c => c != null).Distinct())
                    c.Stop(TimeSpan.FromSeconds(5));
                geral.HostAPI = host;
                geral.PortaServico = portaAntes;
                Sistema.Iniciar();
            }
        }

        // As OBTETIX.Telas CadastroDeProduto saves a new product (ProdutoSelecionado.Salvar), with its manufacturer.
        private static string Produto(string descricao, string idFabricante)
        {
            var empresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa;
            return new ProdutoSelecionado
            {
                Produto = new OBTETIX.Model.Produto.Produto
                {
                    Descricao = descricao, DataCadastro = DateTime.Now, Fracionado = 0, idFabricante = idFabricante,
                    idProdutoUnidade = new ProdutoUnidade().Get(null).First(u => u.Unidade == "UN").idProdutoUnidade,
                    idProdutoNCM = OBTETIX.Conexao.Conexao.Query<string>("SELECT TOP 1 idProdutoNCM FROM ProdutoNCM").First(),
                },
                ProdutoPreco = new ProdutoPreco { PrecoVenda = 10m, PrecoCusto = 5m, PrecoCompra = 5m, PrecoMargem = 50, IdEmpresa = empresa.IdEmpresa },
                listaProdutoImpostoEmpresa = new List<ProdutoImpostoEmpresa>
                {
                    new ProdutoImpostoEmpresa { idImposto = (new ProdutoImposto().GetPadrao() ?? new ProdutoImposto().GetLista().First()).idImposto, idEmpresa = empresa.IdEmpresa }
                },
            }.Salvar().Produto.IdProduto;
        }

        /// <summary>The other terminal's connection, as its start makes it.</summary>
        private static void OutroTerminal()
        {
            new ConexaoSignalR_PDV();
            Esperar(() => ConexaoSignalR_PDV.ConexaoAtiva, "o outro terminal não conectou");
        }

        [Fact]
        public void PreVendaSalvaNumTerminalAtualizaAsMesasDoOutro()
        {
            var pasta = Path.Combine(Path.GetTempPath(), "HubPdvTests." + Guid.NewGuid().ToString("N"));
            int porta = PortaLivre();
            using (new ServidorHubPdv(pasta, porta))
                ComOPdvConectado(porta, pdv =>
                {
                    Esperar(() => ConexaoSignalR_PDV.ConexaoAtiva && !pdv.ImagemFalhaNaConexao.Visible, "o PDV não conectou");
                    ConfiguracaoSistema.ConfiguracaoGeralSistema.TrabalharComPreVenda = true;
                    var mesas = Responder(() => { var f = new FormConsultaMesa(false); f.Show(); return f; });
                    try
                    {
                        var tiles = Controle<TileControl>(mesas, "tileControlMesas");
                        Func<bool> mesa21 = () => tiles.Groups.Cast<TileGroup>().SelectMany(g => g.Items.Cast<TileItem>()).Any(t => t.Name == "tItem21");
                        Assert.False(Responder(mesa21));

                        OutroTerminal();
                        Vender(pdv, EanCafe, EanAcucar);
                        PreVendaTests.SalvarPreVenda(pdv, 21, "MESA 21");

                        Esperar(mesa21, "a mesa 21 não apareceu nas mesas do outro terminal");
                        Assert.Contains(" AtualizarPreVendas []", File.ReadAllText(Path.Combine(pasta, "HubPDV.log")));
                    }
                    finally { Responder(() => { mesas.Close(); return 0; }); }
                });
        }

        [Fact]
        public void LinhaContadaNumTerminalApareceNaContagemDoOutro()
        {
            var pasta = Path.Combine(Path.GetTempPath(), "HubPdvTests." + Guid.NewGuid().ToString("N"));
            int porta = PortaLivre();
            using (new ServidorHubPdv(pasta, porta))
                ComOPdvConectado(porta, pdv =>
                {
                    Esperar(() => ConexaoSignalR_PDV.ConexaoAtiva, "o PDV não conectou");
                    // A count of the two products, saved as FormContagem saves a new one.
                    var contagem = new Contagem
                    {
                        DataInicio = DateTime.Now, IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                        IdUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario, Identificador = 7,
                        Descricao = "CONTAGEM ENTRE TERMINAIS", DataCriacao = DateTime.Now, Status = StatusContagem.Aberta,
                    }.Post();
                    var fabricante = new ProdutoFabricante { Descricao = "FABRICANTE DA CONTAGEM" }.Post(true);
                    foreach (var d in new[] { "FEIJAO PRETO 1KG", "ARROZ BRANCO 5KG" })
                        new ContagemItem
                        {
                            IdContagem = contagem.IdContagem, IdUsuario = contagem.IdUsuario, DescricaoProduto = d, DataHoraContado = DateTime.Now, App = false,
                            IdProduto = Produto(d, fabricante.idFabricante),
                        }.Post();

                    // The count open at this terminal, then at the other one (the list's Abrir opens it so).
                    var aqui = Responder(() => { var f = new FormContagem(contagem); f.Show(); return f; });
                    OutroTerminal();
                    var la = Responder(() => { var f = new FormContagem(contagem); f.Show(); return f; });
                    try
                    {
                        Responder(() =>
                        {
                            var grid = Campo<GridView>(la, "gridViewProdutos");
                            var h = grid.LocateByValue("Descricao", "ARROZ BRANCO 5KG");
                            grid.FocusedRowHandle = h;
                            grid.FocusedColumn = grid.Columns["QtdContada"];
                            grid.SetRowCellValue(h, grid.Columns["QtdContada"], 7m);
                            // The other terminal's screen closed once counted (one process: its own
                            // notice would be built beside this one's, which Mono's drawing doesn't bear).
                            la.Close();
                            return 0;
                        });

                        var lista = Campo<List<ContagemItemViewModel>>(aqui, "_listaContagemItemsViewModel");
                        Esperar(() => lista.Single(i => i.Descricao == "ARROZ BRANCO 5KG").QtdContada == 7m, "a linha contada não chegou à contagem do outro terminal");
                        Assert.Equal(0m, lista.Single(i => i.Descricao == "FEIJAO PRETO 1KG").QtdContada);
                        var grade = Campo<GridView>(aqui, "gridViewProdutos");
                        Assert.Equal(7m, Responder(() => (decimal)grade.GetRowCellValue(grade.LocateByValue("Descricao", "ARROZ BRANCO 5KG"), "QtdContada")));
                    }
                    finally { Responder(() => { if (!la.IsDisposed) la.Close(); aqui.Close(); return 0; }); }
                });
        }

        [Fact]
        public void IndicadorDoPdvAcompanhaAConexao()
        {
            var pasta = Path.Combine(Path.GetTempPath(), "HubPdvTests." + Guid.NewGuid().ToString("N"));
            int porta = PortaLivre();
            var servidor = new ServidorHubPdv(pasta, porta);
            try
            {
                ComOPdvConectado(porta, pdv =>
                {
                    Esperar(() => ConexaoSignalR_PDV.ConexaoAtiva && !pdv.ImagemFalhaNaConexao.Visible, "o indicador não mostrou a conexão");
                    servidor.Dispose();
                    Esperar(() => pdv.ImagemFalhaNaConexao.Visible, "o indicador não mostrou a queda");
                    Assert.False(ConexaoSignalR_PDV.ConexaoAtiva);
                    // Back within the client's reconnection time.
                    servidor = new ServidorHubPdv(pasta, porta);
                    Esperar(() => ConexaoSignalR_PDV.ConexaoAtiva && !pdv.ImagemFalhaNaConexao.Visible, "o indicador não mostrou a reconexão");
                });
            }
            finally { servidor.Dispose(); }
        }

        [Fact]
        public void SemOServidorOIndicadorMostraAFalhaENadaEEnviado()
        {
            var pasta = Path.Combine(Path.GetTempPath(), "HubPdvTests." + Guid.NewGuid().ToString("N"));
            int porta = PortaLivre();
            ComOPdvConectado(porta, pdv =>
            {
                Esperar(() => pdv.ImagemFalhaNaConexao.Visible, "o indicador não mostrou a falha");
                Assert.False(ConexaoSignalR_PDV.ConexaoAtiva);
                // As a pre-sale saved now tells the other terminals: not sent, and not kept for later.
                ConexaoSignalR_PDV.AtualizarPreVendas();

                // The server up: the PDV's retries connect, the indicator follows.
                using (new ServidorHubPdv(pasta, porta))
                {
                    Esperar(() => ConexaoSignalR_PDV.ConexaoAtiva && !pdv.ImagemFalhaNaConexao.Visible, "o PDV não conectou");
                    Thread.Sleep(500);
                    Assert.False(File.Exists(Path.Combine(pasta, "HubPDV.log")));
                }
            });
        }
    }
}
