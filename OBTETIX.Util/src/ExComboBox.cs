using System;
using System.Windows.Forms;

namespace OBTETIX.Util
{
    public static class ExComboBox
    {
        /// <summary>
        /// The item chosen in a combo filled with the names of the enum T, as T; null when
        /// nothing is chosen.
        /// </summary>
        public static T? GetSelecionadoComoEnum<T>(this ComboBox combo) where T : struct
        {
            var nome = combo.SelectedItem?.ToString();
            if (string.IsNullOrEmpty(nome)) return null;
            return (T)Enum.Parse(typeof(T), nome);
        }
    }
}
