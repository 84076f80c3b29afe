using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace OBTETIX.Util.Extendidos
{
    public static class ExEnum
    {
        /// <summary>
        /// The text of the value's Description attribute, or its name when it has none.
        /// </summary>
        public static string Descricao(Enum valor)
        {
            if (valor == null) return null;
            var campo = valor.GetType().GetField(valor.ToString());
            var atributo = campo?.GetCustomAttributes(typeof(DescriptionAttribute), false).FirstOrDefault() as DescriptionAttribute;
            return atributo?.Description ?? valor.ToString();
        }

        /// <summary>
        /// Every value of the enum with its description as Key, in declaration order, to fill a
        /// combo (DisplayMember "Key", ValueMember "Value").
        /// </summary>
        public static List<KeyValuePair<string, T>> GetCombo<T>() where T : struct
        {
            return Enum.GetValues(typeof(T)).Cast<T>()
                .Select(v => new KeyValuePair<string, T>(Descricao((Enum)(object)v), v))
                .ToList();
        }
    }
}
