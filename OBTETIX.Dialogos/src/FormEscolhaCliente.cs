using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using OBTETIX.Dialogos.Model;

namespace OBTETIX.Dialogos
{
    /// <summary>
    /// One button per option, in the look each option asks for, plus the cancel button. The text
    /// of the option pressed ends up in OpcaoSelecionada; cancelling leaves it null.
    /// </summary>
    internal class FormEscolhaCliente : Form
    {
        public string OpcaoSelecionada { get; private set; }

        public FormEscolhaCliente(string titulo, string cancelar, List<OpcaoEscolha> opcoes, MessageBoxIcon tipo)
        {
            Text = "Escolha";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            TopMost = true;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;

            var painel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Padding = new Padding(16), WrapContents = false };
            painel.Controls.Add(new Label { Text = titulo ?? string.Empty, AutoSize = true, MaximumSize = new Size(400, 0), Margin = new Padding(0, 0, 0, 12) });
            foreach (var opcao in opcoes ?? new List<OpcaoEscolha>())
            {
                var botao = new Button { Text = opcao.Opcao, Size = new Size(400, 40), Image = opcao.Image, ImageAlign = ContentAlignment.MiddleLeft };
                if (opcao.Fonte != null) botao.Font = opcao.Fonte;
                if (!opcao.CorFonte.IsEmpty) botao.ForeColor = opcao.CorFonte;
                if (!opcao.CorFundo.IsEmpty) { botao.BackColor = opcao.CorFundo; botao.UseVisualStyleBackColor = false; }
                var escolhida = opcao.Opcao;
                botao.Click += (s, e) =>
                {
                    OpcaoSelecionada = escolhida;
                    DialogResult = DialogResult.OK;
                    Close();
                };
                painel.Controls.Add(botao);
            }
            var botaoCancelar = new Button { Text = string.IsNullOrEmpty(cancelar) ? "Cancelar" : cancelar, Size = new Size(400, 40), DialogResult = DialogResult.Cancel };
            painel.Controls.Add(botaoCancelar);
            CancelButton = botaoCancelar;
            Controls.Add(painel);
        }
    }
}
