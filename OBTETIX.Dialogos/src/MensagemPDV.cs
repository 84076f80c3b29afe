using System;
using System.Drawing;
using System.Windows.Forms;

namespace OBTETIX.Dialogos
{
    /// <summary>
    /// The message box of the till: icon, message, up to three buttons and, for errors and
    /// warnings, a Detalhes button that opens the technical text. The answer is the
    /// DialogResult of the button pressed (Escape gives Cancel, or the only button's result).
    /// </summary>
    internal class MensagemPDV : Form
    {
        private readonly PictureBox pictureBoxIcone = new PictureBox();
        private readonly Label labelMensagem = new Label();
        private readonly TextBox textBoxDetalhe = new TextBox();
        private readonly FlowLayoutPanel panelBotoes = new FlowLayoutPanel();

        public MensagemPDV(string mensagem, string titulo, MessageBoxButtons tipoBotao, MessageBoxIcon tipoIcone, MessageBoxDefaultButton focoBotao, int fontTamanho, string textBtn1, string textBtn2, string textBtn3, string detalheErro = null)
        {
            Text = string.IsNullOrEmpty(titulo) ? TituloPadrao(tipoIcone) : titulo;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            TopMost = true;
            KeyPreview = true;
            BackColor = Color.White;
            ClientSize = new Size(460, 190);

            pictureBoxIcone.SetBounds(16, 20, 48, 48);
            pictureBoxIcone.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBoxIcone.Image = Icone(tipoIcone);

            labelMensagem.SetBounds(80, 16, 364, 110);
            labelMensagem.Font = new Font(Font.FontFamily, fontTamanho > 0 ? fontTamanho : 10f);
            labelMensagem.Text = mensagem ?? string.Empty;

            textBoxDetalhe.Multiline = true;
            textBoxDetalhe.ReadOnly = true;
            textBoxDetalhe.ScrollBars = ScrollBars.Both;
            textBoxDetalhe.SetBounds(16, 190, 428, 150);
            textBoxDetalhe.Text = detalheErro ?? string.Empty;
            textBoxDetalhe.Visible = false;

            panelBotoes.FlowDirection = FlowDirection.RightToLeft;
            panelBotoes.SetBounds(16, 136, 428, 44);
            Controls.AddRange(new Control[] { pictureBoxIcone, labelMensagem, panelBotoes, textBoxDetalhe });

            var botoes = CriarBotoes(tipoBotao, textBtn1, textBtn2, textBtn3);
            // Right-to-left flow: added last to first so the first button stays on the left.
            for (int i = botoes.Length - 1; i >= 0; i--) panelBotoes.Controls.Add(botoes[i]);
            if (!string.IsNullOrEmpty(detalheErro))
            {
                var detalhes = new Button { Text = "Detalhes", AutoSize = true, Height = 34 };
                detalhes.Click += (s, e) =>
                {
                    textBoxDetalhe.Visible = !textBoxDetalhe.Visible;
                    ClientSize = new Size(460, textBoxDetalhe.Visible ? 356 : 190);
                };
                panelBotoes.Controls.Add(detalhes);
            }

            int foco = focoBotao == MessageBoxDefaultButton.Button3 ? 2 : focoBotao == MessageBoxDefaultButton.Button2 ? 1 : 0;
            var padrao = botoes[Math.Min(foco, botoes.Length - 1)];
            AcceptButton = padrao;
            ActiveControl = padrao;
            if (botoes.Length == 1) CancelButton = botoes[0];
            KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Escape && CancelButton == null)
                {
                    DialogResult = DialogResult.Cancel;
                    Close();
                }
            };
        }

        private static Button[] CriarBotoes(MessageBoxButtons tipo, string textBtn1, string textBtn2, string textBtn3)
        {
            switch (tipo)
            {
                case MessageBoxButtons.YesNo:
                    return new[] { Botao(textBtn1, DialogResult.Yes), Botao(textBtn2, DialogResult.No) };
                case MessageBoxButtons.YesNoCancel:
                    return new[] { Botao(textBtn1, DialogResult.Yes), Botao(textBtn2, DialogResult.No), Botao(textBtn3, DialogResult.Cancel) };
                case MessageBoxButtons.OKCancel:
                    return new[] { Botao("OK", DialogResult.OK), Botao(textBtn3, DialogResult.Cancel) };
                case MessageBoxButtons.RetryCancel:
                    return new[] { Botao("Repetir", DialogResult.Retry), Botao(textBtn3, DialogResult.Cancel) };
                case MessageBoxButtons.AbortRetryIgnore:
                    return new[] { Botao("Abortar", DialogResult.Abort), Botao("Repetir", DialogResult.Retry), Botao("Ignorar", DialogResult.Ignore) };
                default:
                    return new[] { Botao("OK", DialogResult.OK) };
            }
        }

        private static Button Botao(string texto, DialogResult resultado)
        {
            return new Button { Text = texto, DialogResult = resultado, AutoSize = true, MinimumSize = new Size(90, 34) };
        }

        private static string TituloPadrao(MessageBoxIcon icone)
        {
            switch (icone)
            {
                case MessageBoxIcon.Error: return "Erro";
                case MessageBoxIcon.Warning: return "Atenção";
                case MessageBoxIcon.Question: return "Pergunta";
                case MessageBoxIcon.None: return "Sucesso";
                default: return "Informação";
            }
        }

        // None is the success icon, as in the notices.
        private static Image Icone(MessageBoxIcon icone)
        {
            switch (icone)
            {
                case MessageBoxIcon.Error: return Properties.Resources.IcoMessageboxErro;
                case MessageBoxIcon.Warning: return Properties.Resources.IcoMessageboxWarning;
                case MessageBoxIcon.Question: return Properties.Resources.IcoMessageboxQuestion;
                case MessageBoxIcon.None: return Properties.Resources.IcoMessageboxSuccess;
                default: return Properties.Resources.IcoMessageboxInfo;
            }
        }
    }
}
