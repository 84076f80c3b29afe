using System.Windows.Forms;

namespace OBTETIX.Util.Extendidos
{
    public static class ExMaskedTextBox
    {
        /// <summary>
        /// Sets the box for the person type chosen in the combo ("Física" first, "Jurídica"
        /// second): the CPF or CNPJ mask, and the same word on the label. The text typed before is
        /// cleared.
        /// </summary>
        public static void LayoutPessoa(this MaskedTextBox campo, ComboBox tipoPessoa, Label label)
        {
            bool fisica = tipoPessoa?.SelectedIndex == 0;
            campo.Clear();
            campo.Mask = fisica ? "###,###,###-##" : "##,###,###/####-##";
            if (label != null) label.Text = fisica ? "CPF" : "CNPJ";
        }

        /// <summary>
        /// The same, with the title after the word on the label, e.g. "CNPJ Contratante".
        /// </summary>
        public static void LayoutPessoa(this MaskedTextBox campo, ComboBox tipoPessoa, Label label, string titulo)
        {
            LayoutPessoa(campo, tipoPessoa, label);
            if (label != null) label.Text += " " + titulo;
        }
    }
}
