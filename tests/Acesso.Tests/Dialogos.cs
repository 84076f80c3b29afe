using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Acesso.Tests
{
    /// <summary>
    /// Runs code that opens modal windows on one window thread kept for all the tests, as the
    /// program has one (the tests run under Xvfb; Mono's Windows Forms sends every await back to
    /// the first window thread); responder is called on every tick until it returns true.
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

        public static Form Aberto(string titulo) =>
            Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Text == titulo);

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
