// Drives the screens as a person does, from the test's thread: each screen runs on one window thread
// kept for the run (under Xvfb), opened as the menu opens it (ShowDialog); the test sets its controls,
// clicks, and answers the message boxes it shows.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Registros.Tests
{
    internal static class Tela
    {
        private static readonly Control _janela = Iniciar();
        private static Exception _erro;

        private static Control Iniciar()
        {
            // Mono's X input method filter crashes natively now and then under Xvfb; the screens need no input
            // method (set before Windows Forms starts).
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

        // The program's window thread runs in pt-BR (Comercio Program.TraduzirComponentesDevExpress); Invoke runs
        // each call in its caller's culture, so each sets it.
        private static readonly System.Globalization.CultureInfo Cultura = System.Globalization.CultureInfo.CreateSpecificCulture("pt-BR");

        private static void PtBr() => Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = Cultura;

        /// <summary>Runs on the window thread and waits for it (nothing modal may open).</summary>
        public static T Ui<T>(Func<T> f)
        {
            Verificar();
            return (T)_janela.Invoke(new Func<T>(() => { PtBr(); return f(); }));
        }

        public static void Ui(Action a) => Ui(() => { a(); return 0; });

        /// <summary>Runs on the window thread without waiting: what may open a modal window.</summary>
        public static void Acao(Action a)
        {
            Verificar();
            _janela.BeginInvoke(new Action(() =>
            {
                PtBr();
                try { a(); }
                catch (Exception ex) { _erro = _erro ?? ex; }
            }));
        }

        /// <summary>
        /// What the start leaves behind the licence check (tests/Comum Sistema) with the licence's products, and
        /// the local licence record that a passed check writes (OBTETIX.ValidaProduto LicencaAtivacao: the last opening).
        /// </summary>
        public static void Iniciar(params string[] produtos)
        {
            Testes.Comum.Sistema.Iniciar(produtos);
            if (new OBTETIX.ValidaProduto.RegistroLicenca().Get() == null)
            {
                new OBTETIX.ValidaProduto.RegistroLicenca { DataInstalacaosistema = DateTime.Now, DataUltimaAberturasistema = DateTime.Now }.Set();
                // The record is this computer's (the user's registry): it goes when the tests end.
                AppDomain.CurrentDomain.DomainUnload += (s, e) => OBTETIX.ValidaProduto.RegistroLicenca.Limpar();
            }
        }

        /// <summary>Answers the supervisor's password prompt (OBTETIX.ControleDeAcesso TelaSolicitarAcesso) with the logged-in user's, if it opens.</summary>
        public static bool Autorizar(int segundos = 5)
        {
            Form tela = null;
            var fim = DateTime.Now.AddSeconds(segundos);
            while ((tela = Ui(() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f is OBTETIX.ControleDeAcesso.Telas.TelaSolicitarAcesso))) == null)
            {
                if (DateTime.Now > fim) return false;
                Thread.Sleep(50);
            }
            Texto(tela, "textBoxSenha", Testes.Comum.Sistema.Senha);
            Clicar(tela, "ButtonConfirmar");
            Esperar(() => Ui(() => tela.IsDisposed || !tela.Visible), "a senha não foi aceita");
            return true;
        }

        /// <summary>Opens the screen as the menu does (ShowDialog) and waits for it to be shown.</summary>
        public static T Abrir<T>(Func<T> criar) where T : Form
        {
            T form = null;
            Acao(() =>
            {
                form = criar();
                form.ShowDialog();
            });
            Esperar(() => { Autorizar(0); return form != null && Ui(() => form.Visible); }, "a tela não abriu");
            return form;
        }

        public static void Esperar(Func<bool> condicao, string motivo, int segundos = 20)
        {
            var fim = DateTime.Now.AddSeconds(segundos);
            while (!condicao())
            {
                Verificar();
                Assert.True(DateTime.Now < fim, motivo);
                Thread.Sleep(50);
            }
        }

        /// <summary>The window of this title that is open and visible, waited for.</summary>
        public static Form Janelas(string titulo)
        {
            Form achada = null;
            Esperar(() => (achada = Ui(() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Text == titulo))) != null,
                "não abriu: " + titulo);
            return achada;
        }

        public static Form Janela<T>() where T : Form
        {
            Form achada = null;
            Esperar(() => { Autorizar(0); return (achada = Ui(() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f is T))) != null; },
                "não abriu: " + typeof(T).Name);
            // Lets the screen finish loading (its data bound) before it is used.
            Thread.Sleep(300);
            Ui(() => 0);
            return achada;
        }

        /// <summary>Waits for the message box (MessageBoxPDV), answers it with the button and gives its text.</summary>
        public static string Responder(string botao = "OK")
        {
            Form caixa = null;
            Esperar(() => (caixa = Ui(() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.GetType().Name == "MensagemPDV"))) != null,
                "nenhuma mensagem");
            var resposta = Ui(() =>
            {
                var texto = Todos(caixa).OfType<Label>().Select(l => l.Text).FirstOrDefault(t => !string.IsNullOrEmpty(t));
                var b = Todos(caixa).OfType<Button>().FirstOrDefault(x => x.Text == botao);
                Assert.True(b != null, $"\"{texto}\" sem o botão {botao}");
                _janela.BeginInvoke(new Action(b.PerformClick));
                return texto;
            });
            // Once the box is closed, what the screen does after it runs before the next call here.
            Esperar(() => Ui(() => caixa.IsDisposed || !caixa.Visible), "a mensagem não fechou");
            return resposta;
        }

        public static IEnumerable<Control> Todos(Control pai) =>
            pai.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Todos(c)));

        public static T Controle<T>(Form form, string nome) where T : Control =>
            Ui(() => (T)(Todos(form).FirstOrDefault(c => c.Name == nome) ?? Campo(form, nome)));

        private static object Campo(object objeto, string nome) =>
            objeto.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(objeto);

        public static T Campo<T>(Form form, string nome) => Ui(() => (T)Campo((object)form, nome));

        public static void Texto(Form form, string nome, string texto) => Ui(() => Controle<Control>(form, nome).Text = texto);

        /// <summary>Clicks the button (the click may open modal windows: it is not waited for).</summary>
        public static void Clicar(Form form, string nome)
        {
            var b = Controle<Control>(form, nome);
            // A person waits a moment for the button to be shown and enabled; one that the stand-in's layout
            // keeps unselectable gets its click handler called, as the click does.
            var fim = DateTime.Now.AddSeconds(3);
            while (b is Button && !Ui(() => b.CanSelect) && DateTime.Now < fim) Thread.Sleep(50);
            if (b is Button botao && Ui(() => b.CanSelect)) Acao(botao.PerformClick);
            else Chamar(form, nome + "_Click");
        }

        /// <summary>Calls one of the screen's own handlers as its control's event does (not waited for).</summary>
        public static void Chamar(Form form, string metodo, EventArgs e = null)
        {
            var m = form.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            Assert.True(m != null, metodo);
            var p = m.GetParameters();
            Acao(() => m.Invoke(form, p.Length == 0 ? null
                : new object[] { form, e ?? (p[1].ParameterType == typeof(EventArgs) ? EventArgs.Empty : null) }));
        }

        /// <summary>The message that OBTETIX.ErroProvider shows beside the screen's control ("" when none).</summary>
        public static string Erro(Form form, string nome) => Ui(() =>
        {
            var provider = (ErrorProvider)typeof(OBTETIX.ErroProvider.ErroProvider)
                .GetField("_provider", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            return provider.GetError(Controle<Control>(form, nome));
        });

        /// <summary>Picks in the open search screen (OBTETIX.Telas FormPesquisaLista) the first row that the text finds.</summary>
        public static void Pesquisar(string busca)
        {
            Form tela = null;
            Esperar(() => (tela = Ui(() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && EPesquisa(f.GetType())))) != null,
                "nenhuma pesquisa aberta");
            Texto(tela, "TxtBoxDescricao", busca);
            Clicar(tela, Ui(() => Todos(tela).Any(c => c.Name == "BtnSelecionar")) ? "BtnSelecionar" : "BtnPesquisar");
            Fechou(tela);
        }

        // OBTETIX.Telas FormPesquisaLista and the search screens of their own (FormPesquisar..., a text box and a button).
        private static bool EPesquisa(Type t) =>
            t != null && (t.IsGenericType && t.GetGenericTypeDefinition().Name.StartsWith("FormPesquisaLista")
                || t.Name.StartsWith("FormPesquisar") || EPesquisa(t.BaseType));

        /// <summary>
        /// Ticks (selects) the grid's row that the condition finds, once the grid shows its rows and keeps the
        /// selection (the grid binds its data while the screen finishes opening).
        /// </summary>
        public static void Marcar(DevExpress.XtraGrid.Views.Grid.GridView view, Func<object, bool> condicao)
        {
            Esperar(() =>
            {
                var linha = Ui(() => Enumerable.Range(0, view.RowCount).Where(i => condicao(view.GetRow(i))).DefaultIfEmpty(-1).First());
                if (linha < 0) return false;
                Ui(() => { view.FocusedRowHandle = linha; view.SelectRow(linha); });
                Thread.Sleep(200);
                return Ui(() => view.IsRowSelected(linha));
            }, "linha não marcada");
        }

        /// <summary>Waits for a dialog that a click closes to be closed, and what its caller does after it.</summary>
        public static void Fechou(Form form) => Esperar(() => Ui(() => form.IsDisposed || !form.Visible), "não fechou: " + form.Text);

        public static void Fechar(Form form)
        {
            // Closing validates the screen's controls, which may ask for the password again.
            Acao(() => { if (!form.IsDisposed) form.Close(); });
            Esperar(() => { Autorizar(0); return Ui(() => form.IsDisposed || !form.Visible); }, "a tela não fechou");
        }

        /// <summary>
        /// Closes what a test left open, the last opened first, as a person does (Cancel, answering the questions
        /// that closing asks), so the next test starts clean.
        /// </summary>
        public static void FecharTudo()
        {
            Interlocked.Exchange(ref _erro, null);
            for (int i = 0; i < 30; i++)
            {
                var aberta = Ui(() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !f.IsDisposed));
                if (aberta == null) break;
                if (aberta.GetType().Name == "MensagemPDV")
                {
                    var botao = Ui(() => Todos(aberta).OfType<Button>().Select(b => b.Text).FirstOrDefault(t => t == "Sim") ?? "OK");
                    Ui(() => { var b = Todos(aberta).OfType<Button>().FirstOrDefault(x => x.Text == botao) ?? Todos(aberta).OfType<Button>().First(); _janela.BeginInvoke(new Action(b.PerformClick)); return 0; });
                }
                else if (!Autorizar(0))
                    Acao(() => { if (aberta.Modal) aberta.DialogResult = DialogResult.Cancel; else aberta.Close(); });
                Thread.Sleep(200);
            }
            Interlocked.Exchange(ref _erro, null);
        }

        /// <summary>Throws here what a screen threw on its thread.</summary>
        public static void Verificar()
        {
            var erro = Interlocked.Exchange(ref _erro, null);
            if (erro is TargetInvocationException t && t.InnerException != null) erro = t.InnerException;
            if (erro != null) ExceptionDispatchInfo.Capture(erro).Throw();
        }
    }
}
