using System;
using System.Drawing;
using System.Windows.Forms;

namespace OBTETIX.TelaEspera
{
    /// <summary>
    /// The window of TelaEspera: borderless, centred, above the other windows, with a title line,
    /// a description line, a moving bar and an optional Cancelar button.
    /// </summary>
    internal class FormTelaEspera : Form
    {
        private readonly Label labelMensagem = new Label();
        private readonly Label labelDescricao = new Label();
        private readonly ProgressBar progressBar = new ProgressBar();
        private readonly Button buttonCancelar = new Button();
        // The thread that makes the screen runs its loop (TelaEspera.Exibir).
        private readonly System.Threading.Thread _thread = System.Threading.Thread.CurrentThread;

        public event EventHandler CancelarClicado;

        public FormTelaEspera(string mensagem, string descricao, bool exibirBtnCancel)
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            BackColor = Color.White;
            Size = new Size(420, 150);
            Text = "Aguarde";

            labelMensagem.SetBounds(20, 16, 380, 28);
            labelMensagem.Font = new Font(Font.FontFamily, 14f, FontStyle.Bold);
            labelDescricao.SetBounds(20, 48, 380, 24);
            progressBar.SetBounds(20, 80, 380, 16);
            progressBar.Style = ProgressBarStyle.Marquee;
            buttonCancelar.SetBounds(300, 106, 100, 30);
            buttonCancelar.Text = "Cancelar";
            buttonCancelar.Click += (s, e) =>
            {
                buttonCancelar.Enabled = false;
                CancelarClicado?.Invoke(this, EventArgs.Empty);
            };
            Controls.AddRange(new Control[] { labelMensagem, labelDescricao, progressBar, buttonCancelar });

            Definir(mensagem ?? "Aguarde...", descricao ?? string.Empty);
            MostrarCancelar(exibirBtnCancel);
        }

        public string Mensagem => labelMensagem.Text;
        public string Descricao => labelDescricao.Text;

        public void Definir(string mensagem, string descricao)
        {
            if (mensagem != null) labelMensagem.Text = mensagem;
            if (descricao != null) labelDescricao.Text = descricao;
        }

        public void MostrarCancelar(bool exibir)
        {
            buttonCancelar.Visible = exibir;
            buttonCancelar.Enabled = exibir;
        }

        /// <summary>
        /// Runs the action on the screen's thread; a screen already closed is left alone.
        /// </summary>
        public void Invocar(Action acao)
        {
            try
            {
                if (IsDisposed || !IsHandleCreated) return;
                if (!InvokeRequired) { acao(); return; }
                // Once the screen's thread has ended nothing runs there any more: not waited for.
                var feito = BeginInvoke(acao);
                while (!feito.AsyncWaitHandle.WaitOne(100))
                    if (!_thread.IsAlive) return;
                EndInvoke(feito);
            }
            catch (ObjectDisposedException) { }
            catch (InvalidOperationException) { }
        }
    }
}
