using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Integracoes.Tests
{
    /// <summary>
    /// Screens shown as the program shows them (under Xvfb), answered by a timer on their own
    /// thread.
    /// </summary>
    internal static class Telas
    {
        public static IEnumerable<Control> Todos(Control pai) =>
            pai.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Todos(c)));

        public static Form Aberta(Func<Form, bool> filtro) =>
            Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && filtro(f));

        /// <summary>
        /// Runs mostrar on an STA thread; responder is called on every tick until it returns true.
        /// </summary>
        public static void Responder(Action mostrar, Func<bool> responder)
        {
            Exception erro = null;
            var thread = new Thread(() =>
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
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(30)), "a tela não foi respondida");
            if (erro != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(erro).Throw();
        }
    }
}
