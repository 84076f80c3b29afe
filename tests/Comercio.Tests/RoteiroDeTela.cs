// Screens of the back office shown as the program shows them (under Xvfb) and answered step by step, as a user
// would: a timer on the screen's thread waits for each step's condition, then posts its action (so that a dialog
// the action opens doesn't hold the steps that answer it). The access prompt is answered with the logged-in
// user's password.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Testes.Comum;
using Xunit;

namespace Comercio.Tests
{
    internal sealed class RoteiroDeTela
    {
        private readonly List<(string nome, Func<bool> pronto, Action acao)> _passos = new List<(string, Func<bool>, Action)>();
        private readonly HashSet<Form> _acessosRespondidos = new HashSet<Form>();

        public RoteiroDeTela Quando(string nome, Func<bool> pronto, Action acao)
        {
            _passos.Add((nome, pronto, acao));
            return this;
        }

        public RoteiroDeTela Fazer(string nome, Action acao) => Quando(nome, () => true, acao);

        /// <summary>Presses the button of the message box whose text holds the given words.</summary>
        public RoteiroDeTela Responder(string trecho, string botao) => Quando("mensagem: " + trecho, () => Mensagem(trecho) != null, () =>
            Todos(Mensagem(trecho)).OfType<Button>().First(b => b.Text == botao || b.Text.StartsWith(botao)).PerformClick());

        // Every screen runs on the tests' one window thread (PdvDeTeste's: Mono's X11 driver keeps its state per
        // process, and a second window thread corrupts it); _alvo is a control of that thread.
        private static Control _alvo;

        /// <summary>
        /// The window thread's context for the screens' own awaits: Mono's WinForms context sends every
        /// continuation to the first thread that touched WinForms, so it is kept off while a screen runs here.
        /// </summary>
        private sealed class ContextoDaTela : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state) => _alvo.BeginInvoke(d, state);
            public override void Send(SendOrPostCallback d, object state) => _alvo.Invoke(d, state);
            public override SynchronizationContext CreateCopy() => this;
        }

        /// <summary>Runs the action (which shows a screen modally) on the window thread.</summary>
        private static void NaTela(Action acao)
        {
            lock (_passosTrava)
                if (_alvo == null)
                    PdvDeTeste.Executar(() => { _alvo = new Control(); _alvo.CreateControl(); });
            _alvo.BeginInvoke((Action)(() =>
            {
                var autoInstalar = WindowsFormsSynchronizationContext.AutoInstall;
                var contexto = SynchronizationContext.Current;
                WindowsFormsSynchronizationContext.AutoInstall = false;
                SynchronizationContext.SetSynchronizationContext(new ContextoDaTela());
                try { acao(); }
                finally
                {
                    WindowsFormsSynchronizationContext.AutoInstall = autoInstalar;
                    SynchronizationContext.SetSynchronizationContext(contexto);
                }
            }));
        }

        private static readonly object _passosTrava = new object();

        /// <summary>Runs abrir (which shows the screen modally) and the steps; fails when a step never comes.</summary>
        public void Rodar(Action abrir, int segundos = 60)
        {
            Exception erro = null;
            int atual = 0;
            var feito = new ManualResetEventSlim();
            NaTela(() =>
            {
                try
                {
                    using (var timer = new System.Windows.Forms.Timer { Interval = 150 })
                    {
                        timer.Tick += (s, e) =>
                        {
                            var acesso = Aberta("TelaSolicitarAcesso");
                            if (acesso != null)
                            {
                                if (_acessosRespondidos.Add(acesso))
                                {
                                    Controle<TextBox>(acesso, "textBoxSenha").Text = Sistema.Senha;
                                    _alvo.BeginInvoke((Action)(() => Chamar(acesso, "ButtonConfirmar_Click", null, null)));
                                }
                                return;
                            }
                            var ativa = PdvDeTeste.Abertas().LastOrDefault(f => f.Visible && f.IsHandleCreated);
                            if (ativa == null || atual >= _passos.Count || erro != null)
                                return;
                            var passo = _passos[atual];
                            bool pronto;
                            try { pronto = passo.pronto(); } catch { pronto = false; }
                            if (!pronto)
                                return;
                            atual++;
                            _alvo.BeginInvoke((Action)(() =>
                            {
                                try { passo.acao(); }
                                catch (Exception ex) { erro = erro ?? ex; FecharTudo(); }
                            }));
                        };
                        timer.Start();
                        abrir();
                        timer.Stop();
                    }
                }
                catch (Exception ex) { erro = erro ?? ex; }
                finally { feito.Set(); }
            });
            if (!feito.Wait(TimeSpan.FromSeconds(segundos)))
            {
                var pendente = atual < _passos.Count ? _passos[atual].nome : "(todos feitos)";
                var abertas = string.Join(", ", PdvDeTeste.Abertas().Select(f => f.GetType().Name + " '" + f.Text + "'"));
                _alvo.BeginInvoke((Action)FecharTudo);
                throw new TimeoutException($"A tela não chegou ao passo \"{pendente}\"; abertas: {abertas}");
            }
            if (erro != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(erro is TargetInvocationException t ? t.InnerException : erro).Throw();
            Assert.True(atual == _passos.Count, $"A tela fechou antes do passo \"{(atual < _passos.Count ? _passos[atual].nome : "")}\"");
        }

        private static void FecharTudo()
        {
            foreach (var f in Enumerable.Reverse(PdvDeTeste.Abertas()).Where(f => f.Modal).ToList())
                f.Close();
        }

        public static IEnumerable<Control> Todos(Control pai) =>
            pai.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Todos(c)));

        public static T Controle<T>(Control pai, string nome) where T : Control => (T)Todos(pai).First(c => c.Name == nome);

        public static Form Aberta(string tipo) =>
            PdvDeTeste.Abertas().LastOrDefault(f => f.Visible && f.GetType().Name == tipo);

        public static Form Mensagem(string trecho) =>
            PdvDeTeste.Abertas().FirstOrDefault(f => f.Visible && f.GetType().Name == "MensagemPDV"
                && Todos(f).Any(c => c.Text != null && c.Text.Contains(trecho)));

        /// <summary>Calls the screen's own handler or method, as its button, key or the program does.</summary>
        public static object Chamar(object alvo, string metodo, params object[] args)
        {
            var m = alvo.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(x => x.Name == metodo && x.GetParameters().Length == args.Length);
            return m.Invoke(alvo, args);
        }

        /// <summary>A field or property of the screen (its grids and what it holds).</summary>
        public static T Campo<T>(object alvo, string nome)
        {
            for (var t = alvo.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(alvo);
                var p = t.GetProperty(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (p != null) return (T)p.GetValue(alvo);
            }
            throw new MissingMemberException(alvo.GetType().Name, nome);
        }
    }
}
