// The PDV's screens run on one window thread kept for the tests (under Xvfb), their dialogs answered by a timer on
// that thread; and what the PDV's tests start from, made through the program's own routines: the start (Sistema),
// products, a client with crediário, the till opened on its screen.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using OBTETIX.Conexao;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.Telas;
using OBTETIX.Telas.AbrirEncerrarCaixa;
using Testes.Comum;
using Xunit;

namespace OperacoesPdv.Tests
{
    internal static class TelasDoPdv
    {
        private static readonly Control Janela = IniciarJanela();
        private static readonly object _trava = new object();
        private static bool _preparado;

        public const string EanCafe = "7891234567895";
        public const string EanAcucar = "7896543210982";

        private static Control IniciarJanela()
        {
            Control janela = null;
            var pronta = new ManualResetEventSlim(false);
            var thread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(null);
                janela = new Control();
                janela.CreateControl();
                pronta.Set();
                Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            pronta.Wait();
            return janela;
        }

        /// <summary>
        /// The start (with the licence products given), two products with stock, a client allowed crediário
        /// (MARIA DA SILVA, limit 1000) and the till opened on its screen, once per test run.
        /// </summary>
        public static void Preparar(params string[] produtos)
        {
            Sistema.Iniciar(produtos);
            lock (_trava)
            {
                if (_preparado)
                    return;
                Produto("CAFE TORRADO 500G", 18.90m, EanCafe);
                Produto("ACUCAR CRISTAL 1KG", 5.49m, EanAcucar);
                Cliente("MARIA DA SILVA", "111.444.777-35", 1000m);
                AbrirCaixa();
                _preparado = true;
            }
        }

        // As OBTETIX.Telas CadastroDeProduto saves a new product (ProdutoSelecionado.Salvar) with its stock entry.
        private static void Produto(string descricao, decimal preco, string ean)
        {
            var empresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa;
            var p = new ProdutoSelecionado
            {
                Produto = new OBTETIX.Model.Produto.Produto
                {
                    Descricao = descricao, DataCadastro = DateTime.Now, Fracionado = 0,
                    idProdutoUnidade = new ProdutoUnidade().Get(null).First(u => u.Unidade == "UN").idProdutoUnidade,
                    idProdutoNCM = Conexao.Query<string>("SELECT TOP 1 idProdutoNCM FROM ProdutoNCM").First(),
                },
                ProdutoPreco = new ProdutoPreco { PrecoVenda = preco, PrecoCusto = preco / 2, PrecoCompra = preco / 2, PrecoMargem = 50, IdEmpresa = empresa.IdEmpresa },
                listaProdutoImpostoEmpresa = new List<ProdutoImpostoEmpresa>
                {
                    new ProdutoImpostoEmpresa { idImposto = (new ProdutoImposto().GetPadrao() ?? new ProdutoImposto().GetLista().First()).idImposto, idEmpresa = empresa.IdEmpresa }
                },
                ProdutoEan = new List<ProdutoEan> { new ProdutoEan { EAN = ean } },
            }.Salvar();
            new ProdutoQtd
            {
                IdProduto = p.Produto.IdProduto, IdEmpresa = empresa.IdEmpresa, Filial = empresa.Filial, Qtd = 50, DataMovimentacao = DateTime.Now,
                Descricao = "Estoque Inicial", idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario
            }.Post();
        }

        // As OBTETIX.Telas CadastroDeCliente saves a client: person, address (Rio de Janeiro) and client.
        internal static void Cliente(string nome, string cpf, decimal limite)
        {
            var municipio = new Municipios().GetIdMunicipio(3304557);
            var pessoa = new Pessoa { CNPJ_CPF = cpf, DataCadastro = DateTime.Now, Email = "", InscricaoEstadual = "", NomeFantasia = nome, RazaoSocial = nome, Telefone = "(21) 98888-7777" };
            pessoa.Post(true);
            new PessoaEndereco
            {
                IdPessoa = pessoa.IdPessoa, Logradouro = "RUA DAS LARANJEIRAS", Bairro = "LARANJEIRAS", CEP = "22240-000", CodigoMunicipio = municipio.idMunicipio,
                CodigoPais = "1058", Municipio = municipio.NomeMunicipio ?? "", Numero = "50", Pais = "Brasil", UF = municipio.UF, DataCadastro = DateTime.Now,
            }.Post(true);
            new PessoaCliente { IdPessoa = pessoa.IdPessoa, DataCadastro = DateTime.Now, Crediario = true, LimiteCompra = limite }.Post(true);
        }

        // The till opened on its screen (FormAbrirCaixa), as the PDV asks for it when none is open.
        private static void AbrirCaixa()
        {
            Responder(() =>
            {
                using (var form = new FormAbrirCaixa(ConfiguracaoSistema.UsuarioLogado.PessoaUsuario))
                {
                    form.Show();
                    Controle<NumericUpDown>(form, "textBoxValorAbertura").Value = 100;
                    Controle<Button>(form, "BtnConfirmar").PerformClick();
                    return 0;
                }
            }, () => Clicar(Mensagem("Abertura Caixa", false), "OK"));
            Assert.NotNull(ValidarCaixa.ValidarCaixaAberto());
        }

        /// <summary>The client MARIA DA SILVA as the client search hands her over.</summary>
        public static ClienteSelecionado Maria =>
            new ClienteSelecionado().Get(new PessoaCliente().Get((string)null).First(c => new Pessoa().GetId(c.IdPessoa).RazaoSocial == "MARIA DA SILVA").IdCliente);

        /// <summary>A click given after the current tick, so that a dialog it opens runs its own loop.</summary>
        public static bool Clicar(Control botao)
        {
            botao.BeginInvoke(new Action(() => ((Button)botao).PerformClick()));
            return true;
        }

        public static IEnumerable<Control> Todos(Control pai) =>
            pai.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Todos(c)));

        public static T Controle<T>(Control form, string nome) where T : Control =>
            (T)Todos(form).First(c => c.Name == nome);

        public static T Aberta<T>() where T : Form =>
            Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible);

        /// <summary>The message box (MessageBoxPDV) open with a text that starts with this one (or with this title), or null.</summary>
        public static Form Mensagem(string texto, bool porTexto = true) =>
            Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.GetType().Name == "MensagemPDV"
                && (porTexto ? Todos(f).Any(c => c.Text.StartsWith(texto)) : f.Text == texto));

        public static bool Clicar(Form form, string botao)
        {
            if (form == null) return false;
            Todos(form).OfType<Button>().First(b => b.Text == botao).PerformClick();
            return true;
        }

        /// <summary>
        /// The access request (TelaSolicitarAcesso) answered with the first user's password, or false when none
        /// is open.
        /// </summary>
        public static bool Autorizar()
        {
            var tela = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.GetType().Name == "TelaSolicitarAcesso");
            if (tela == null) return false;
            Controle<TextBox>(tela, "textBoxSenha").Text = Sistema.Senha;
            Controle<Button>(tela, "ButtonConfirmar").PerformClick();
            return true;
        }

        /// <summary>
        /// The printer check's messages (no printer here): its warning acknowledged, its offer to open the
        /// configuration declined; false when none is open.
        /// </summary>
        private static bool Impressora()
        {
            var pergunta = Mensagem("Impressora configurada é inválida, deseja abrir");
            if (pergunta != null) return Clicar(pergunta, "Não");
            var aviso = Mensagem("Impressora configurada");
            return aviso != null && Clicar(aviso, Todos(aviso).OfType<Button>().Any(b => b.Text == "OK") ? "OK" : "Sim");
        }

        /// <summary>
        /// Runs mostrar on the window thread; the steps are tried in turn on every tick, each until it returns
        /// true (the test fails when they are not all done in time).
        /// </summary>
        public static T Responder<T>(Func<T> mostrar, params Func<bool>[] passos)
        {
            T resultado = default(T);
            Exception erro = null;
            var fim = new ManualResetEventSlim(false);
            int passo = 0;
            Janela.BeginInvoke(new Action(() =>
            {
                // As the program's start sets it on its window thread (Program.TraduzirComponentesDevExpress).
                Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.CreateSpecificCulture("pt-BR");
                try
                {
                    using (var timer = new System.Windows.Forms.Timer { Interval = 150 })
                    {
                        timer.Tick += (s, e) =>
                        {
                            try
                            {
                                // Access requests and the printer check's messages come and go with the program's own checks.
                                if (Autorizar() || Impressora()) return;
                                if (passo < passos.Length && passos[passo]()) passo++;
                            }
                            catch (Exception ex)
                            {
                                erro = ex;
                                timer.Stop();
                                foreach (var f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
                            }
                        };
                        timer.Start();
                        resultado = mostrar();
                    }
                }
                catch (Exception ex) { erro = erro ?? ex; }
                fim.Set();
            }));
            Assert.True(fim.Wait(TimeSpan.FromSeconds(90)), $"a tela não foi respondida (passo {passo}): " +
                string.Join(" | ", Application.OpenForms.Cast<Form>().Where(f => f.Visible).Select(f => f.GetType().Name + " " + string.Join(" ", Todos(f).OfType<Label>().Select(l => l.Text)))));
            if (erro != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(erro).Throw();
            Assert.Equal(passos.Length, passo);
            return resultado;
        }
    }
}
