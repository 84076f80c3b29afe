using System;
using System.Threading;
using System.Windows.Forms;

namespace OBTETIX.TelaEspera
{
    /// <summary>
    /// The wait screen shown while a job runs. It lives on a thread of its own with its own message
    /// loop, so it keeps painting while the caller's thread is busy; every call may come from any
    /// thread. Exibir shows it (or only updates it when it is already up), DefinirMensagem changes
    /// the two lines, Fechar closes it, and Cancelado tells the job that the user pressed Cancelar.
    /// </summary>
    public static class TelaEspera
    {
        private static readonly object _trava = new object();
        private static FormTelaEspera _tela;

        /// <summary>
        /// True once the user has pressed Cancelar on the screen shown by the last Exibir.
        /// </summary>
        public static bool Cancelado { get; private set; }

        public static void Exibir(string mensagem = null, string descricao = null, bool exibirBtnCancel = false)
        {
            lock (_trava)
            {
                Cancelado = false;
                if (_tela != null && !_tela.IsDisposed)
                {
                    DefinirMensagem(mensagem, descricao);
                    _tela.Invocar(() => _tela.MostrarCancelar(exibirBtnCancel));
                    return;
                }

                var pronta = new ManualResetEventSlim(false);
                FormTelaEspera tela = null;
                // The screen is made on its own thread too: its moving bar's timer belongs to the thread that
                // makes it, and must not fire in the caller's message loop.
                var thread = new Thread(() =>
                {
                    try
                    {
                        tela = new FormTelaEspera(mensagem, descricao, exibirBtnCancel);
                        tela.CancelarClicado += (s, e) => Cancelado = true;
                        // Exibir returns once the screen is up, so a Fechar right after it finds it whole.
                        tela.Shown += (s, e) => pronta.Set();
                        Application.Run(tela);
                    }
                    catch (Exception) { pronta.Set(); }
                    // A screen whose loop has ended (closed other than by Fechar, or its thread failed) is forgotten,
                    // so the next Exibir shows a new one.
                    finally { Interlocked.CompareExchange(ref _tela, null, tela); }
                });
                thread.IsBackground = true;
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                pronta.Wait();
                _tela = tela;
            }
        }

        /// <summary>
        /// A null line keeps the text it had; the description may be left out.
        /// </summary>
        public static void DefinirMensagem(string mensagem = null, string descricao = null)
        {
            var tela = _tela;
            tela?.Invocar(() => tela.Definir(mensagem, descricao));
        }

        public static void Fechar()
        {
            FormTelaEspera tela;
            lock (_trava)
            {
                tela = _tela;
                _tela = null;
            }
            // A modal dialog opened while the screen was up leaves it disabled, and Mono ignores Close on a disabled form.
            tela?.Invocar(() => { tela.Enabled = true; tela.Close(); });
        }
    }
}
