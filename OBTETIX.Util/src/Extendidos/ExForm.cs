using System.Collections.Generic;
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

        /// <summary>
        /// The first control inside origem (depth first, in the order of each Controls list) whose
        /// text holds busca, ignoring case and accents, and whose name is not in ignorar; null when
        /// there is none. Calling it again with the found name added to ignorar gives the next one.
        /// </summary>
        public static Control BuscarComponente(this Control origem, string busca, List<string> ignorar)
        {
            foreach (Control controle in origem.Controls)
            {
                if (!ignorar.Contains(controle.Name) && controle.Text.RemoveAccents().ContainsInsensitive(busca.RemoveAccents()))
                    return controle;
                var encontrado = controle.BuscarComponente(busca, ignorar);
                if (encontrado != null)
                    return encontrado;
            }
            return null;
        }
    }
}
