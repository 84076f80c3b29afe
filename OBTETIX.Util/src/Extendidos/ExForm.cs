using System.Windows.Forms;

namespace OBTETIX.Util.Extendidos
{
    public static class ExForm
    {
        /// <summary>
        /// Opens the form as a dialog of its owner; the caller reads the form's results after it
        /// closes.
        /// </summary>
        public static DialogResult Abrir(this Form form, IWin32Window dono = null)
        {
            return dono == null ? form.ShowDialog() : form.ShowDialog(dono);
        }

        /// <summary>
        /// Opens another form as a dialog of the given owner, or of the calling form when there is
        /// none.
        /// </summary>
        public static DialogResult Abrir(this Control origem, Form form, IWin32Window dono)
        {
            return Abrir(form, dono ?? origem);
        }

        /// <summary>
        /// KeyDown handler: Enter moves to the next control in tab order instead of acting on the
        /// form.
        /// </summary>
        public static void ProximoControl(this Form form, object sender, KeyEventArgs e)
        {
            form.SelectNextControl(form.ActiveControl ?? sender as Control, true, true, true, true);
            e.Handled = true;
            e.SuppressKeyPress = true;
        }
    }
}
