/*
 * Adds Descricao to any enum value, returning the text of its Description attribute or, when there
 * is none, the value's name.
 */
using System;

namespace Comercio.Util
{
    public static class EnumDescricao
    {
        public static string Descricao(this Enum value)
        {
            object[] attributes = value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false);
            return attributes.Length > 0
                ? ((System.ComponentModel.DescriptionAttribute)attributes[0]).Description
                : value.ToString();
        }
    }
}
