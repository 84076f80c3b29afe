// The PDV window as the start leaves it once the licence check has passed, on one window thread kept for the tests
// (the program has one; the tests run under Xvfb), with the dialogs that its jobs open answered from a timer on
// that thread: its load runs the steps that follow the check (AplicarConfiguracaoGlobal, IniciarVenda, ...).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Comercio.Telas.PDV.NewPDV;
using OBTETIX.Configuracao;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using Testes.Comum;
using Xunit;

namespace Comercio.Tests
{
    internal static class PdvDeTeste
    {
        private const BindingFlags Todas = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// The tests' own configuration folder (XDG_CONFIG_HOME), where Mono keeps the certificate store: set before
        /// anything opens it.
        /// </summary>
        public static readonly string Config = CriarConfig();
        private static readonly Control Janela = IniciarJanela();

        private static string CriarConfig()
        {
            var pasta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Comercio.Tests.config." + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(pasta);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", pasta);
            return pasta;
        }

        private static Control IniciarJanela()
        {
            // Mono's X input method crashed now and then in XFilterEvent under Xvfb: none is used.
            Environment.SetEnvironmentVariable("MONO_WINFORMS_XIM_STYLE", "disabled");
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

        public static IEnumerable<Control> Todos(Control pai) =>
            pai.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Todos(c)));

        public static T Controle<T>(Control form, string nome) where T : Control => (T)Todos(form).First(c => c.Name == nome);

        /// <summary>
        /// The open forms. The wait screen (TelaEspera) opens and closes on a thread of its own: a read that meets
        /// its change is read again.
        /// </summary>
        public static List<Form> Abertas()
        {
            while (true)
                try { return Application.OpenForms.Cast<Form>().ToList(); }
                catch (InvalidOperationException) { }
        }

        /// <summary>The last visible window of this type, or null.</summary>
        public static T Aberta<T>() where T : Form => Abertas().OfType<T>().LastOrDefault(f => f.Visible);

        /// <summary>The text of the message box (MessageBoxPDV) open, or null.</summary>
        public static string Mensagem()
        {
            var caixa = Abertas().LastOrDefault(f => f.Visible && f.GetType().Name == "MensagemPDV");
            return caixa == null ? null : string.Join("\n", Todos(caixa).OfType<Label>().Select(l => l.Text).Where(t => !string.IsNullOrEmpty(t)));
        }

        /// <summary>Clicks the button of this text on the message box open; false when none is open.</summary>
        public static bool Responder(string botao)
        {
            var caixa = Abertas().LastOrDefault(f => f.Visible && f.GetType().Name == "MensagemPDV");
            if (caixa == null)
                return false;
            var botoes = Todos(caixa).OfType<Button>().Where(b => b.Visible).ToList();
            Clicar(botoes.FirstOrDefault(b => b.Text == botao) ?? botoes.First(b => b.Text.StartsWith(botao + " ")));
            return true;
        }

        /// <summary>Answers the access check (TelaSolicitarAcesso) with the logged-in user's password.</summary>
        public static bool Autorizar()
        {
            var tela = Abertas().LastOrDefault(f => f.Visible && f.GetType().Name == "TelaSolicitarAcesso");
            if (tela == null)
                return false;
            Controle<TextBox>(tela, "textBoxSenha").Text = Sistema.Senha;
            Clicar(Controle<Button>(tela, "ButtonConfirmar"));
            return true;
        }

        /// <summary>
        /// A responder that takes the steps in order, each until it returns true; on the way it answers the access
        /// checks with the password and declines opening the printer settings (no printer is installed here).
        /// </summary>
        public static Func<bool> Passos(params Func<bool>[] passos)
        {
            int atual = 0;
            return () =>
            {
                if (Autorizar())
                    return false;
                if (Mensagem()?.StartsWith("Impressora configurada é inválida, deseja abrir") == true && Responder("Não"))
                    return false;
                if (Mensagem()?.StartsWith("Impressora configurada") == true && Responder("OK"))
                    return false;
                if (atual < passos.Length && passos[atual]())
                    atual++;
                return atual >= passos.Length;
            };
        }

        /// <summary>
        /// Clicks the button from the window's message loop, not from the responder's tick: Mono runs no tick of a
        /// timer while its tick runs, so a dialog that the click opened would never be answered.
        /// </summary>
        public static void Clicar(Button botao) => botao.BeginInvoke(new Action(botao.PerformClick));

        /// <summary>Calls the window's method from its message loop, as Clicar does (see there).</summary>
        public static bool Adiar(Control janela, string metodo, params object[] argumentos)
        {
            janela.BeginInvoke(new Action(() => Chamar(janela, metodo, argumentos)));
            return true;
        }

        /// <summary>The message that OBTETIX.ErroProvider shows beside the control ("" when none).</summary>
        public static string Erro(Control controle) =>
            ((ErrorProvider)typeof(OBTETIX.ErroProvider.ErroProvider).GetField("_provider", Todas).GetValue(null)).GetError(controle);

        public static object Chamar(object alvo, string metodo, params object[] argumentos)
        {
            var m = alvo.GetType().GetMethods(Todas).First(x => x.Name == metodo && x.GetParameters().Length >= argumentos.Length);
            var valores = m.GetParameters().Select((p, i) => i < argumentos.Length ? argumentos[i] : p.DefaultValue).ToArray();
            try { return m.Invoke(m.IsStatic ? null : alvo, valores); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        public static T Campo<T>(object alvo, string nome) =>
            (T)(alvo.GetType().GetField(nome, Todas)?.GetValue(alvo) ?? alvo.GetType().GetProperty(nome, Todas)?.GetValue(alvo));

        /// <summary>Runs on the window thread; responder is called on every tick until it returns true.</summary>
        public static T Executar<T>(Func<T> mostrar, Func<bool> responder = null, int segundos = 60)
        {
            T resultado = default(T);
            Exception erro = null;
            var fim = new ManualResetEventSlim(false);
            Janela.BeginInvoke(new Action(() =>
            {
                // The program's culture (Program.TraduzirComponentesDevExpress); the caller's would flow in with
                // the call.
                var cultura = System.Globalization.CultureInfo.CreateSpecificCulture("pt-BR");
                Thread.CurrentThread.CurrentCulture = cultura;
                Thread.CurrentThread.CurrentUICulture = cultura;
                try
                {
                    using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
                    {
                        timer.Tick += (s, e) =>
                        {
                            try
                            {
                                if (responder == null || responder()) timer.Stop();
                            }
                            catch (Exception ex)
                            {
                                erro = ex;
                                timer.Stop();
                                foreach (var f in Abertas().Where(f => !(f is FormPdv)).ToList()) f.Close();
                            }
                        };
                        timer.Start();
                        resultado = mostrar();
                    }
                }
                catch (Exception ex) { erro = erro ?? ex; }
                fim.Set();
            }));
            Assert.True(fim.Wait(TimeSpan.FromSeconds(segundos)), "a janela não foi respondida" + (erro == null ? "" : ": " + erro) + "; abertas: "
                + string.Join(", ", Abertas().Select(f => $"{f.GetType().Name} '{f.Text}' {f.Visible}/{f.Enabled}")) + "; mensagem: " + Mensagem());
            if (erro != null) throw erro;
            return resultado;
        }

        public static void Executar(Action acao, Func<bool> responder = null, int segundos = 60) =>
            Executar(() => { acao(); return 0; }, responder, segundos);

        private static FormPdv _pdv;

        /// <summary>
        /// The PDV window (FormPdv) once the start has passed the licence check, with an open till of the logged-in
        /// user (the till opening dialog answered with the number given when there is none).
        /// </summary>
        public static FormPdv Abrir()
        {
            Sistema.Iniciar();
            CadastrosDaVenda.Cadastrar();
            if (_pdv != null && !_pdv.IsDisposed)
            {
                if (new Caixa().GetAbertoidUsuario(ConfiguracaoSistema.UsuarioLogado.PessoaUsuario, ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa) == null)
                    Executar(() => _pdv.IniciarVenda(), AbrirCaixaSeAberta);
                return _pdv;
            }
            return _pdv = Executar(() =>
            {
                var pdv = new FormPdv("IXBETIA PDV");
                var load = (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), pdv, typeof(FormPdv).GetMethod("FormPDV_Load", Todas));
                pdv.Load -= load;
                pdv.Load += (s, e) =>
                {
                    // What FormPDV_Load does after the licence check (the steps before it are Sistema.Iniciar's).
                    typeof(FormPdv).GetField("_carregandoPDV", Todas).SetValue(pdv, true);
                    ConfiguracaoSistema._configuracoes.ModuloAtual = "IXBETIA PDV";
                    CarregarConfiguracaoSistema.CarregarCaminhosEPastas();
                    CarregarConfiguracaoSistema.CarregarConfiguracaoBancoDeDados();
                    Chamar(pdv, "ValidarCertificado", false);
                    Chamar(pdv, "AplicarConfiguracaoGlobal");
                    Campo<Control>(pdv, "tableLayoutPanelPDV").Visible = true;
                    typeof(FormPdv).GetField("_carregandoPDV", Todas).SetValue(pdv, false);
                    Campo<Control>(pdv, "panelPrincipal").Visible = true;
                    pdv.IniciarVenda();
                };
                pdv.Show();
                return pdv;
            }, AbrirCaixaSeAberta);
        }

        private static int _numeroCaixa = 40;

        // The till opening dialog (FormAbrirCaixa) that IniciarVenda shows when the user has no open till.
        private static bool AbrirCaixaSeAberta()
        {
            if (Responder("OK"))
                return false;
            var tela = Aberta<OBTETIX.Telas.AbrirEncerrarCaixa.FormAbrirCaixa>();
            if (tela == null)
                return Abertas().OfType<FormPdv>().Any(f => f.Visible);
            Controle<TextBox>(tela, "TxtBoxNumeroCaixa").Text = (++_numeroCaixa).ToString();
            Controle<NumericUpDown>(tela, "textBoxValorAbertura").Value = 100m;
            Clicar(Controle<Button>(tela, "BtnConfirmar"));
            return false;
        }
    }
}
