using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Fiscal.Tests
{
    /// <summary>
    /// Screens and dialogs as the program shows them (under Xvfb), on an STA thread of their own;
    /// responder is called on every tick of a timer until it returns true.
    /// </summary>
    internal static class Telas
    {
        public static IEnumerable<Control> Todos(Control pai) =>
            pai.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Todos(c)));

        public static Form Aberta(Func<Form, bool> filtro) =>
            Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && filtro(f));

        public static void Responder(Action mostrar, Func<bool> responder)
        {
            Exception erro = null;
            var thread = new Thread(() =>
            {
                try
                {
                    // Gives this thread its message queue before the timer joins it (Mono keeps a
                    // timer in the queue of the thread that first used the display otherwise).
                    Application.DoEvents();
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
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "a tela não foi respondida");
            Console.WriteLine("DBG depois: " + string.Join(",", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + ":" + f.Visible + ":" + f.IsHandleCreated)));
            if (erro != null) throw erro;
        }
    }
}
