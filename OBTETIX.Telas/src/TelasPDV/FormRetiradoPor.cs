/*
 * Prompt that records who is collecting the goods for the selected client. The caller reads the
 * public RetiradoPor field after the form closes. ValidarSair is the only path that fills it; the
 * button, F5 and Escape all reach it, and it will not close the form while the box is blank.
 */
using OBTETIX.ErroProvider;
using OBTETIX.Model.ModelNoBD;
using System;
using System.Windows.Forms;


namespace OBTETIX.Telas.TelasPDV
{
    public partial class FormRetiradoPor : Form
    {
        private ClienteSelecionado _clienteselecionado;

        /// <summary>
        /// Stays null if the window is closed any other way, such as with the title-bar close
        /// button.
        /// </summary>
        public string RetiradoPor;

        public FormRetiradoPor(ClienteSelecionado clienteselecionado)
        {
            InitializeComponent();
            _clienteselecionado = clienteselecionado;
        }

        private void FormRetiradoPor_Load(object sender, EventArgs e)
        {
            // Null-conditional chain: a missing client, person or name leaves the label empty.
            labelClienteSelecionado.Text = _clienteselecionado?.Pessoa?.RazaoSocial?.ToString();
            textBoxRetiradoPor.Focus();
        }

        private void ButtonConfirmar_Click(object sender, EventArgs e)
        {
            ValidarSair();
        }

        private void FormRetiradoPor_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Escape also validates, so it cannot dismiss the form while the name is empty.
                case Keys.Escape:
                    ValidarSair();
                    break;
                // Enter only moves focus to the confirm button; it does not confirm by itself.
                case Keys.Return:
                    ButtonConfirmar.Focus();
                    break;
                case Keys.F5:
                    ValidarSair();
                    break;
            }
        }

        private void ValidarSair()
        {
            if (string.IsNullOrEmpty(textBoxRetiradoPor.Text.Trim()))
                labelDescricao.Exibir("Preencha este campo", true, ErrorIconAlignment.MiddleRight);
            else
            {
                // For example, "  ana " becomes "ANA".
                RetiradoPor = textBoxRetiradoPor.Text.ToUpper().Trim();
                Close();
            }
        }

        private void checkBoxOproprio_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxOproprio.Checked)
            {
                textBoxRetiradoPor.Text = _clienteselecionado?.Pessoa?.RazaoSocial;
                textBoxRetiradoPor.Enabled = false;
            }
            else
            {
                textBoxRetiradoPor.Enabled = true;
                // Clearing raises TextChanged, which shows the empty-field warning again.
                textBoxRetiradoPor.Clear();
            }
        }

        private void textBoxRetiradoPor_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textBoxRetiradoPor.Text.Trim()))
                labelDescricao.Exibir("Preencha este campo", true, ErrorIconAlignment.MiddleRight);
            else
                labelDescricao.Remover();
        }
    }
}
