/*
 * Reads a cheque's CMC-7 line from a masked field, previews its parsed parts while typing and, on
 * confirm, stores them in Dados and closes. Both the preview and the confirm path keep only the
 * digits returned by ApenasNumero, require exactly 30 of them and cut the same fixed slices.
 * Callers read Dados after the dialog closes; it stays null if the user leaves with Esc or Sair or
 * never passes the check.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ErroProvider;
using OBTETIX.Estilo;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace OBTETIX.Telas.TelasCheque
{
    public partial class FormLeituraCheque : Form
    {
        /// <summary>
        /// Holds the keys Banco, Agencia, Compensasao, Numero and Conta, and is set only by a
        /// successful confirm.
        /// </summary>
        public Dictionary<string, string> Dados;
        public FormLeituraCheque()
        {
            InitializeComponent();
        }
        private void buttonConfirmar_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears earlier error marks before validating again.
                OBTETIX.ErroProvider.ErroProvider.Limpar(Controls);

                if (textEditCMC7.Text.ApenasNumero().Length != 30)
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(labelInfo, "CMC7 Inválido", true, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
                    return;
                }

                string ctxCode = textEditCMC7.Text.ApenasNumero();

                // Slices of the 30 digits are [0,3) bank, [3,7) agency, [8,11) compensation,
                // [11,17) number and [23,30) account, so digit 7 and digits 17 to 22 are not
                // extracted; for example, digits starting 2370001 give bank 237 and agency 0001.
                string strBanco = ctxCode.Substring(0, 3);
                string strAgencia = ctxCode.Substring(3, 4);
                string strCompensasao = ctxCode.Substring(8, 3);
                string strNumero = ctxCode.Substring(11, 6);
                string strConta = ctxCode.Substring(23, 7);

                Dados = new Dictionary<string, string>
                {
                    {"Banco", strBanco },
                    {"Agencia", strAgencia },
                    {"Compensasao", strCompensasao },
                    {"Numero", strNumero },
                    {"Conta", strConta },

                };
                Close();
            }
            catch (Exception ex)
            {
                // Failures are only logged, with no message shown to the user.
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Catches keys typed in any child control because the form has KeyPreview on.
        /// </summary>
        private void FormLeituraCheque_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.F5:
                    // Passes null arguments, which the click handler does not use.
                    buttonConfirmar_Click(null, null);
                    break;
                case Keys.Return:
                    // Enter moves focus forward and Shift+Enter backward, wrapping at the ends.
                    SelectNextControl(ActiveControl, !e.Shift, true, true, true);
                    break;
            }
        }

        private void textEditCMC7_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Empty or whitespace-only input hides the preview.
                if (string.IsNullOrEmpty(textEditCMC7.Text.Trim()))
                {
                    labelInfosCheque.Visible = false;
                    return;
                }

                // Any count other than 30 digits turns the preview text red without changing its
                // visibility.
                if (textEditCMC7.Text.ApenasNumero().Length != 30)
                {
                    labelInfosCheque.Text = "CMC-7 Inválido";
                    labelInfosCheque.ForeColor = Estilo.Estilo.VermelhoEscuro;
                    return;
                }

                string ctxCode = textEditCMC7.Text.ApenasNumero();

                // Uses the same slices as the confirm path, so both must change together if the
                // layout changes.
                string strBanco = ctxCode.Substring(0, 3);
                string strAgencia = ctxCode.Substring(3, 4);
                string strCompensasao = ctxCode.Substring(8, 3);
                string strNumero = ctxCode.Substring(11, 6);
                string strConta = ctxCode.Substring(23, 7);

                labelInfosCheque.ForeColor = Estilo.Estilo.VerdeEscuro;
                labelInfosCheque.Text = $"Comp: {strCompensasao} Banco: {strBanco} AG: {strAgencia} CC: {strConta} Nº: {strNumero}";
                labelInfosCheque.Visible = true;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
