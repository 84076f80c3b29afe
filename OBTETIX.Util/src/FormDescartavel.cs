using System.Windows.Forms;
using OBTETIX.Dialogos;

namespace OBTETIX.Util
{
    /// <summary>
    /// A form that asks before its changes are thrown away on closing. Descartar true means
    /// closing is free; false means the user is asked.
    /// </summary>
    public interface IFormDescartavel
    {
        bool Descartar { get; set; }
        event FormClosingEventHandler FormClosing;
    }

    public static class FormDescartavel
    {
        /// <summary>
        /// From now on the form closes without asking (nothing to lose, or just saved).
        /// </summary>
        public static void LiberarSaidaForm(this IFormDescartavel form) => form.Descartar = true;

        /// <summary>
        /// From now on closing the form asks whether the changes may be lost.
        /// </summary>
        public static void BloquearSaidaForm(this IFormDescartavel form) => form.Descartar = false;

        /// <summary>
        /// Hooks the question to the form's closing: while blocked, a "Não" keeps it open.
        /// </summary>
        public static void TratarSaidaForm(this IFormDescartavel form)
        {
            form.FormClosing += (s, e) =>
            {
                if (form.Descartar) return;
                if (MessageBoxPDV.Pergunta("Descartar alterações?") != DialogResult.Yes)
                    e.Cancel = true;
                else
                    form.Descartar = true;
            };
        }
    }
}
