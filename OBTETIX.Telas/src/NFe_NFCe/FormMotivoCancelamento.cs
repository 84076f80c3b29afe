/*
 * Collects a cancellation reason in a dialog. Confirm collapses whitespace, requires at least 15
 * characters, stores the trimmed text in Motivo and closes. Sair or Escape set Motivo to empty and
 * close. Each edit updates a counter label, red below 15 characters and green from 15 up. The
 * constructor can replace the prompt and title when given non-empty strings.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using OBTETIX.ErroProvider;

namespace OBTETIX.Telas.NFe_NFCe
{
    public partial class FormMotivoCancelamento : Form
    {
        /// <summary>
        /// Stays null if the form is closed without Confirm, Sair or Escape.
        /// </summary>
        public string Motivo { get; set; }

        public FormMotivoCancelamento(string label = null, string caption = null)
        {
            InitializeComponent();

            if(!string.IsNullOrEmpty(label))
            {
                labelInsiraOMotivo.Text = label;
            }

            if(!string.IsNullOrEmpty(caption))
            {
                this.Text = caption;
            }
        }

        private void buttonConfirmar_Click(object sender, EventArgs e)
        {
            // Runs of spaces, tabs or line breaks become one space and are written back into the
            // box, so "a   b" is checked as "a b", length 3.
            this.textEditMotivoCancelamento.Text = Regex.Replace(this.textEditMotivoCancelamento.Text, @"\s+", " ");

            if (string.IsNullOrEmpty(this.textEditMotivoCancelamento.Text))
            {
                this.labelInsiraOMotivo.Exibir("Preencha este campo");
                return;
            }
            if (this.textEditMotivoCancelamento.Text.Length < 15)
            {
                this.labelInsiraOMotivo.Exibir("O motivo do cancelamento deve conter no mínimo 15 caractéres");
                return;
            }

            this.Motivo = this.textEditMotivoCancelamento.Text.Trim();
            this.Close();
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            SairDaTela();
        }

        private void SairDaTela()
        {
            this.Motivo = string.Empty;
            this.Close();
        }


        private void FormMotivoCancelamento_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                SairDaTela();
                return;
            }

            if (e.KeyCode == Keys.Enter)
            {
                // KeyPreview routes keys here first; Enter moves focus forward, Shift+Enter
                // backward, wrapping around.
                SelectNextControl(ActiveControl, !e.Shift, true, true, true);
                return;
            }
        }

        private void textEditMotivoCancelamento_TextChanged(object sender, EventArgs e)
        {
            // This counts the raw text, before Confirm collapses whitespace, so the count can
            // exceed what Confirm measures.
            int quantCaracteres = this.textEditMotivoCancelamento.Text.Length;

            if (quantCaracteres < 15)
            {
                this.labelCaracteresMotivo.ForeColor = Color.IndianRed;
            }
            else
            {
                this.labelCaracteresMotivo.ForeColor = Color.Green;
            }
            this.labelCaracteresMotivo.Text = quantCaracteres.ToString();
        }

        private void FormMotivoCancelamento_Load(object sender, EventArgs e)
        {
            textEditMotivoCancelamento.Focus();
        }
    }
}
