using System.Windows.Forms;

namespace OBTETIX.Valida
{
    public static class ValidarValoresNumericos
    {
        /// <summary>
        /// KeyPress handler for a box that takes a number: digits, control keys (Backspace) and
        /// one decimal comma pass; every other key is swallowed.
        /// </summary>
        public static void ValidarValorNumericoTextBox(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)) return;
            if (e.KeyChar == ',' && !((sender as Control)?.Text ?? string.Empty).Contains(",")) return;
            e.Handled = true;
        }
    }
}
