// Screens run as the program runs them (under Xvfb), on one window thread kept for all the tests; the modal windows
// they open are answered from a queue, as a user would answer them (a message box with nothing queued for it gets its
// first button; the access screen gets the logged-in user's password), and the texts of the message boxes are kept.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Testes.Comum;
using Xunit;

namespace DocumentosFiscais.Tests
{
    internal static class Janelas
    {
        private static readonly Control Janela = Iniciar();
        private static Queue<Func<Form, bool>> _respostas = new Queue<Func<Form, bool>>();
        private static readonly HashSet<Form> _ocupados = new HashSet<Form>();

        /// <summary>The texts of the message boxes shown, in order.</summary>
        public static List<string> Mensagens { get; } = new List<string>();

        private static Control Iniciar()
        {
            Control janela = null;
            var pronta = new ManualResetEventSlim(false);
            var thread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(null);
                janela = new Control();
                janela.CreateControl();
                var timer = new System.Windows.Forms.Timer { Interval = 150 };
                timer.Tick += (s, e) => Responder();
                timer.Start();
                pronta.Set();
                Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            pronta.Wait();
            return janela;
        }

        /// <summary>Runs cenario on the window thread with the answers queued, and waits for it.</summary>
        public static void Rodar(Action cenario, params Func<Form, bool>[] respostas)
        {
            Exception erro = null;
            var fim = new ManualResetEventSlim(false);
            Janela.BeginInvoke(new Action(() =>
            {
                _respostas = new Queue<Func<Form, bool>>(respostas);
                Mensagens.Clear();
                try { cenario(); }
                catch (Exception ex) { erro = ex; }
                fim.Set();
            }));
            Assert.True(fim.Wait(TimeSpan.FromSeconds(120)), "as janelas não foram respondidas");
            if (erro != null) throw erro;
        }

        /// <summary>Queues more answers from within a scenario.</summary>
        public static void Responder(params Func<Form, bool>[] respostas)
        {
            foreach (var r in respostas) _respostas.Enqueue(r);
        }

        private static void Responder()
        {
            Form f;
            try { f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x.Modal); }
            catch (InvalidOperationException) { return; }
            if (f == null || _ocupados.Contains(f) || f.IsDisposed)
                return;
            var nome = f.GetType().Name;
            if (_respostas.Count > 0 && _respostas.Peek()(f))
                return;
            if (nome == "TelaSolicitarAcesso")
            {
                Campo<TextBox>(f, "textBoxUsuario").Text = Sistema.Login;
                Campo<TextBox>(f, "textBoxSenha").Text = Sistema.Senha;
                Depois(f, () => Campo<Button>(f, "ButtonConfirmar").PerformClick());
            }
            else if (nome == "MensagemPDV")
            {
                Mensagens.Add(string.Join(" ", Todos(f).OfType<Label>().Where(l => l.Visible && !string.IsNullOrWhiteSpace(l.Text)).Select(l => l.Text)));
                var botao = Todos(f).OfType<Button>().First(b => b.Visible);
                Depois(f, () => botao.PerformClick());
            }
        }

        // Runs after the timer's tick returns, so a modal window it opens is answered on the next ticks.
        private static void Depois(Form f, Action acao)
        {
            _ocupados.Add(f);
            f.BeginInvoke(new Action(() => { try { acao(); } finally { _ocupados.Remove(f); } }));
        }

        /// <summary>An answer: acao on the top modal window of type tipo.</summary>
        public static Func<Form, bool> Em(string tipo, Action<Form> acao) => f =>
        {
            if (f.GetType().Name != tipo) return false;
            _respostas.Dequeue();
            Depois(f, () => acao(f));
            return true;
        };

        /// <summary>An answer: the message box's button with this text.</summary>
        public static Func<Form, bool> Botao(string texto) => f =>
        {
            var botao = f.GetType().Name == "MensagemPDV" ? Todos(f).OfType<Button>().FirstOrDefault(b => b.Visible && b.Text.Trim() == texto) : null;
            if (botao == null) return false;
            _respostas.Dequeue();
            Mensagens.Add(string.Join(" ", Todos(f).OfType<Label>().Where(l => l.Visible && !string.IsNullOrWhiteSpace(l.Text)).Select(l => l.Text)));
            Depois(f, () => botao.PerformClick());
            return true;
        };

        /// <summary>An answer: the input box typed in and confirmed.</summary>
        public static Func<Form, bool> Digitar(string texto) => Em("InputBoxPdv", f =>
        {
            Campo<TextBox>(f, "textBoxInfo").Text = texto;
            Campo<TextBox>(f, "textBoxConfInfo").Text = texto;
            Campo<Button>(f, "buttonOk").PerformClick();
        });

        public static IEnumerable<Control> Todos(Control pai) => pai.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Todos(c)));

        public static T Campo<T>(object o, string nome) where T : class
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(o);
                var p = t.GetProperty(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (p != null) return (T)p.GetValue(o);
            }
            throw new MissingMemberException(o.GetType().Name, nome);
        }

        /// <summary>The screen's own handler, as a click or a key calls it.</summary>
        public static object Chamar(object o, string metodo, params object[] args)
        {
            var m = o.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).First(x => x.Name == metodo && x.GetParameters().Length == args.Length);
            try { return m.Invoke(o, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        public static void Clicar(object form, string handler) => Chamar(form, handler, null, EventArgs.Empty);
    }
}
