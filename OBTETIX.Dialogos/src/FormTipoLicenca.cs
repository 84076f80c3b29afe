using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using OBTETIX.Dialogos.Estaticos;

namespace OBTETIX.Dialogos
{
    /// <summary>
    /// Tells the user that an option belongs to the Pro licence, with a link to the product page.
    /// It only informs; it grants nothing.
    /// </summary>
    internal class FormTipoLicenca : Form
    {
        public FormTipoLicenca(string opcao)
        {
            Text = "Opção indisponível";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(420, 190);

            var logo = new PictureBox { Image = Properties.Resources.LogoPDVPro, SizeMode = PictureBoxSizeMode.Zoom };
            logo.SetBounds(16, 16, 96, 96);
            var mensagem = new Label { Text = (opcao == null ? "Esta opção" : $"A opção \"{opcao}\"") + " está disponível apenas na licença PRO.\nConheça o produto e fale com o seu revendedor." };
            mensagem.SetBounds(124, 16, 280, 96);
            var link = new LinkLabel { Text = Divulgacao.UrlPRO };
            link.SetBounds(124, 116, 280, 20);
            link.LinkClicked += (s, e) => Process.Start(Divulgacao.UrlPRO);
            var fechar = new Button { Text = "Fechar", DialogResult = DialogResult.OK };
            fechar.SetBounds(308, 146, 96, 32);
            Controls.AddRange(new Control[] { logo, mensagem, link, fechar });
            AcceptButton = fechar;
            CancelButton = fechar;
        }
    }
}
