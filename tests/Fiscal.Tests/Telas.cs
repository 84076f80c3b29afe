using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Fiscal.Tests
{
    /// <summary>
    /// Screens and dialogs as the program shows them (under Xvfb), on one window thread kept for all
    /// the tests, as the program has one; responder is called on every tick of a timer on that
    /// thread until it returns true.
    /// </summary>
    internal static class Telas
    {
        private static readonly Control Janela = Iniciar();

        private static Control Iniciar()
        {
            Control janela = null;
            var pronta = new ManualResetEventSlim(false);
            var thread = new Thread(() =>
            {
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

        public static Form Aberta(Func<Form, bool> filtro)
        {
            try { return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && filtro(f)); }
            catch (InvalidOperationException) { return null; } // a wait screen opened or closed meanwhile: the next tick looks again
        }

        public static void Responder(Action mostrar, Func<bool> responder)
        {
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
                                // A failed check closes what is open, so the test ends with it.
                                erro = ex;
                                timer.Stop();
                                foreach (var f in Application.OpenForms.Cast<Form>().Reverse().ToList()) f.Close();
                            }
                        };
                        timer.Start();
                        mostrar();
                    }
                }
                catch (Exception ex) { erro = erro ?? ex; }
                fim.Set();
            }));
            Assert.True(fim.Wait(TimeSpan.FromSeconds(60)), "a tela não foi respondida");
            if (erro != null) throw erro;
        }
    }

}
