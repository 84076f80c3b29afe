/*
 * Shows a recharge's operator, value and identification so the user can confirm it. The designer's
 * buttons end the dialog with Yes or Cancel, and the form's KeyPreview lets F5 and Escape act on
 * the form before any control handles them.
 */
using OBTETIX.Recargas.Model;
using System.Windows.Forms;

namespace OBTETIX.Telas.Recarga {
    public partial class FormConfirmarRecarga : Form {

        public FormConfirmarRecarga(decimal valor, string identificacao, Operadora operadora) {
            InitializeComponent();

            labelOperadora.Text = operadora.NomeOperadora;
            // "C" formats with the current culture's currency, e.g. 50 becomes "R$ 50,00" under
            // pt-BR.
            labelValor.Text = valor.ToString("C");

            // PIN and TELESENA operators show their type instead of a number, ignoring
            // identificacao; the comparison is case-sensitive.
            if (operadora.TipoOperadora.Equals("PIN")) {
                labelIdentificacao.Text = "PIN";
            } else if (operadora.TipoOperadora.Equals("TELESENA")) {
                labelIdentificacao.Text = "TELESENA";
            } else {
                labelIdentificacao.Text = identificacao;
            }
        }

        private void FormConfirmarRecarga_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode.Equals(Keys.Escape)) {
                Close();
            }
            if (e.KeyCode.Equals(Keys.F5)) {
                DialogResult = DialogResult.Yes;
                Close();
            }
        }
    }
}
