// The screens as the program shows them (under Xvfb), on one window thread kept for all the tests, in pt-BR as the
// program's start sets it; what a screen opens is answered step by step by a timer on that thread.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace NotasFiscais.Tests
{
    /// <summary>One answer: done to the window on top when it is the one the step waits for.</summary>
    internal class Passo
    {
        public string Janela;
        public Func<Form, bool> Quando;
        public Action<Form> Faz;

        public override string ToString() => Janela;
    }

    internal static class Tela
    {
        private static readonly Control Janela = Iniciar();
        private static readonly CultureInfo PtBr = CultureInfo.CreateSpecificCulture("pt-BR");
        private static SynchronizationContext _contexto;

        // Work posted to the window thread runs in the poster's execution context, culture and synchronization context
        // included: there it gets what the program's own window thread has, pt-BR and the window's context (where an
        // await in a screen goes on).
        private static void EmPtBr()
        {
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = PtBr;
            SynchronizationContext.SetSynchronizationContext(_contexto);
        }

        private static Control Iniciar()
        {
            Control janela = null;
            SynchronizationContext contexto = null;
            var pronta = new ManualResetEventSlim(false);
            var thread = new Thread(() =>
            {
                Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = CultureInfo.CreateSpecificCulture("pt-BR");
                janela = new Control();
                janela.CreateControl();
                contexto = new WindowsFormsSynchronizationContext();
                pronta.Set();
                Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            pronta.Wait();
            // Set here: the thread touching the class's statics would wait for this static constructor to end.
            _contexto = contexto;
            return janela;
        }

        public static IEnumerable<Control> Todos(Control pai) =>
            pai.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Todos(c)));

        public static T Controle<T>(Control pai, string nome) where T : Control =>
            (T)Todos(pai).First(c => c.Name == nome);

        public static string Texto(Control pai) =>
            string.Join(" | ", Todos(pai).Where(c => c.Visible && !string.IsNullOrWhiteSpace(c.Text)).Select(c => c.Text));

        /// <summary>Clicks the visible button whose text starts with texto.</summary>
        public static void Clicar(Control pai, string texto) =>
            Todos(pai).OfType<Button>().First(b => b.Visible && b.Text.Trim().StartsWith(texto)).PerformClick();

        /// <summary>The message that OBTETIX.ErroProvider shows beside the control ("" when none).</summary>
        public static string Erro(Control controle) =>
            ((ErrorProvider)typeof(OBTETIX.ErroProvider.ErroProvider).GetField("_provider", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                .GetValue(null)).GetError(controle);

        /// <summary>The visible window on top, the wait screen (a thread of its own) left aside.</summary>
        public static Form Topo()
        {
            try
            {
                return Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name != "FormTelaEspera")
                    .LastOrDefault(f => f.Visible);
            }
            catch (InvalidOperationException) { return null; }
        }

        // Mono's modal loop may still run timers once its dialog is closed, before ShowDialog returns to the screen that
        // opened it: a step then would come before the screen has taken the dialog's answer, which a user's next click
        // never does. True while a dialog on this thread's stack has been shown and is no longer (one still loading, not
        // yet shown, counts as open).
        private static readonly HashSet<Form> Mostradas = new HashSet<Form>();

        private static bool DialogoFechando()
        {
            try
            {
                var formularios = Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired && f.Modal).ToList();
                Mostradas.UnionWith(formularios.Where(f => f.Visible));
                return new System.Diagnostics.StackTrace().GetFrames().Count(q => q.GetMethod() is System.Reflection.MethodBase m
                    && m.DeclaringType == typeof(Form) && m.Name == "ShowDialog" && m.GetParameters().Length == 1)
                    > formularios.Count(f => f.Visible || !Mostradas.Contains(f));
            }
            catch (InvalidOperationException) { return true; }
        }

        /// <summary>A step for the window of this type, or the message (MensagemPDV) holding this text.</summary>
        public static Passo Em(string janela, Action<Form> faz) => new Passo
        {
            Janela = janela,
            Quando = f => f.GetType().Name == janela || (f.GetType().Name == "MensagemPDV" && Texto(f).Contains(janela)),
            Faz = faz
        };

        /// <summary>Calls the form's own non-public method (a handler, as a click does).</summary>
        public static void Chamar(Form f, string metodo, params object[] argumentos) =>
            f.GetType().GetMethod(metodo, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(f, argumentos);

        /// <summary>A step answering the message that holds this text with the button whose text starts with botao.</summary>
        public static Passo Responder(string mensagem, string botao) => Em(mensagem, f => Clicar(f, botao));

        /// <summary>Runs on the window thread.</summary>
        public static T Na<T>(Func<T> f) => (T)Janela.Invoke(new Func<T>(() => { EmPtBr(); return f(); }));

        public static void Na(Action a) => Janela.Invoke(new Action(() => { EmPtBr(); a(); }));

        /// <summary>
        /// Runs mostrar on the window thread and answers, in order, each window it opens; fails when a step is left or
        /// the run takes over two minutes.
        /// </summary>
        public static void Executar(Action mostrar, params Passo[] passos)
        {
            Exception erro = null;
            var fila = new Queue<Passo>(passos);
            var fim = new ManualResetEventSlim(false);
            System.Windows.Forms.Timer timer = null;
            Janela.BeginInvoke(new Action(() =>
            {
                EmPtBr();
                timer = new System.Windows.Forms.Timer { Interval = 150 };
                timer.Tick += (s, e) =>
                {
                    if (fila.Count == 0 || DialogoFechando()) return;
                    var topo = Topo();
                    if (topo == null || !fila.Peek().Quando(topo)) return;
                    var passo = fila.Dequeue();
                    // Posted, so a step that opens a dialog leaves the timer running for the next one.
                    Janela.BeginInvoke(new Action(() =>
                    {
                        EmPtBr();
                        try { passo.Faz(topo); }
                        catch (Exception ex) { erro = erro ?? new Exception($"passo {passo}: {ex.Message}", ex); }
                    }));
                };
                timer.Start();
                try { mostrar(); }
                catch (Exception ex) { erro = erro ?? ex; }
                finally
                {
                    timer.Stop();
                    timer.Dispose();
                    fim.Set();
                }
            }));
            var terminou = fim.Wait(TimeSpan.FromMinutes(2));
            if (!terminou)
            {
                var aberta = Na(() => Topo()?.GetType().Name + ": " + (Topo() == null ? "" : Texto(Topo())));
                Na(() => { foreach (var f in Application.OpenForms.Cast<Form>().Reverse().ToList()) if (f.GetType().Name != "FormTelaEspera") f.Dispose(); });
                Assert.True(false, $"a tela não terminou; aberta: {aberta}; passos que faltam: {string.Join(", ", fila)}; erro: {erro}");
            }
            if (erro != null) throw erro;
            Assert.True(fila.Count == 0, "passos que faltam: " + string.Join(", ", fila));
        }
    }
}
