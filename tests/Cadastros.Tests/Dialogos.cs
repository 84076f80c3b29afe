using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Cadastros.Tests
{
    /// <summary>
    /// Runs the screens on one window thread kept for all the tests, as the program has one (the
    /// tests run under Xvfb); the dialogs they open are answered by a timer on that thread.
    /// </summary>
    internal static class Dialogos
    {
        private static readonly Control Janela = Iniciar();

        private static Control Iniciar()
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

        public static IEnumerable<Control> Todos(Control pai) =>
            pai.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Todos(c)));

        public static T Controle<T>(Control form, string nome) where T : Control =>
            (T)Todos(form).First(c => c.Name == nome);

        /// <summary>
        /// The message box (MessageBoxPDV) open with this text, or null.
        /// </summary>
        public static Form Mensagem(string texto) =>
            Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.GetType().Name == "MensagemPDV" && Todos(f).Any(c => c.Text == texto));

        public static bool Clicar(Form form, string botao)
        {
            Todos(form).OfType<Button>().First(b => b.Text == botao).PerformClick();
            return true;
        }

        /// <summary>
        /// The message that OBTETIX.ErroProvider shows beside the control ("" when none).
        /// </summary>
        public static string Erro(Control controle)
        {
            var provider = (ErrorProvider)typeof(OBTETIX.ErroProvider.ErroProvider)
                .GetField("_provider", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            return provider.GetError(controle);
        }

        public static T Executar<T>(Func<T> mostrar) => Responder(mostrar, () => true);

        public static T Responder<T>(Func<T> mostrar, Func<bool> responder, int segundos = 30)
        {
            T resultado = default(T);
            Exception erro = null;
            var fim = new ManualResetEventSlim(false);
            Janela.BeginInvoke(new Action(() =>
            {
                try
                {
                    using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
                    {
                        timer.Tick += (s, e) =>
                        {
                            try
                            {
                                if (responder()) timer.Stop();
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
            Assert.True(fim.Wait(TimeSpan.FromSeconds(segundos)), "a janela não foi respondida");
            if (erro != null) throw erro;
            return resultado;
        }
    }
}
