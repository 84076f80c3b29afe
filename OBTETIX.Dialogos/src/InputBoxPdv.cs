using System;
using System.Drawing;
using System.Windows.Forms;

namespace OBTETIX.Dialogos
{
    /// <summary>
    /// Asks for one text, optionally typed twice. OK accepts it only when it has at least
    /// TamanhoMinimo characters, no blanks unless PermitirEspaco, and, with ConfirmarInformacao,
    /// the same text in both boxes; StringRetorno then holds it. Cancelar leaves StringRetorno null,
    /// and with ForcarPreencher the box can't be left without a valid answer.
    /// </summary>
    internal class InputBoxPdv : Form
    {
        public Label LabelInfo = new Label();
        public TextBox textBoxInfo = new TextBox();
        public Label LabelConfirmarInformacao = new Label();
        public TextBox textBoxConfInfo = new TextBox();
        public Label labelAviso = new Label();
        public Button buttonOk = new Button();
        public Button buttonCancelar = new Button();

        public int TamanhoMinimo { get; set; }
        public bool ForcarPreencher { get; set; }
        public bool ConfirmarInformacao { get; set; }
        public bool PermitirEspaco { get; set; } = true;
        public string StringRetorno { get; private set; }

        public InputBoxPdv()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            TopMost = true;
            ClientSize = new Size(380, 200);

            LabelInfo.SetBounds(16, 12, 348, 20);
            textBoxInfo.SetBounds(16, 34, 348, 24);
            LabelConfirmarInformacao.SetBounds(16, 64, 348, 20);
            textBoxConfInfo.SetBounds(16, 86, 348, 24);
            labelAviso.SetBounds(16, 116, 348, 36);
            labelAviso.ForeColor = Color.FromArgb(192, 57, 43);
            buttonOk.SetBounds(168, 156, 96, 32);
            buttonOk.Text = "OK";
            buttonCancelar.SetBounds(268, 156, 96, 32);
            buttonCancelar.Text = "Cancelar";
            buttonOk.Click += (s, e) => Confirmar();
            buttonCancelar.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { LabelInfo, textBoxInfo, LabelConfirmarInformacao, textBoxConfInfo, labelAviso, buttonOk, buttonCancelar });
            AcceptButton = buttonOk;
            CancelButton = buttonCancelar;
            FormClosing += (s, e) => { if (ForcarPreencher && StringRetorno == null) e.Cancel = true; };
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            LabelConfirmarInformacao.Visible = ConfirmarInformacao;
            textBoxConfInfo.Visible = ConfirmarInformacao;
            buttonCancelar.Enabled = !ForcarPreencher;
            ActiveControl = textBoxInfo;
        }

        /// <summary>
        /// Why the text typed can't be accepted, or null when it can.
        /// </summary>
        public string Validar()
        {
            var texto = textBoxInfo.Text ?? string.Empty;
            if (texto.Length < TamanhoMinimo)
                return TamanhoMinimo == 1 ? "Preencha este campo." : $"Informe ao menos {TamanhoMinimo} caracteres.";
            if (!PermitirEspaco && texto.Contains(" "))
                return "Não use espaços.";
            if (ConfirmarInformacao && texto != textBoxConfInfo.Text)
                return "As informações não conferem.";
            return null;
        }

        private void Confirmar()
        {
            var erro = Validar();
            labelAviso.Text = erro ?? string.Empty;
            if (erro != null)
            {
                textBoxInfo.Focus();
                return;
            }
            StringRetorno = textBoxInfo.Text;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
