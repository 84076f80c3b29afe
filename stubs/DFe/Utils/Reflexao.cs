// Stands in for DFe.Utils.Reflexao and DFe.Utils.EnumExt of the DFe library: property copy, enum attributes and descriptions.
using System;
using System.Linq;

namespace DFe.Utils
{
    public static class Reflexao
    {
        /// <summary>Copies every readable and writable public property of origem onto destino.</summary>
        public static void CopiarPropriedades<T>(this T destino, T origem)
        {
            if (origem == null || destino == null) return;
            foreach (var p in typeof(T).GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0))
                p.SetValue(destino, p.GetValue(origem, null), null);
        }
    }

    public static class EnumExt
    {
        public static TAtributo ObterAtributo<TAtributo>(Enum valor) where TAtributo : Attribute
        {
            var campo = valor.GetType().GetField(valor.ToString());
            return campo == null ? null : (TAtributo)Attribute.GetCustomAttribute(campo, typeof(TAtributo));
        }

        /// <summary>The text of the value's [Description], else its name.</summary>
        public static string Descricao(this Enum valor)
        {
            return ObterAtributo<System.ComponentModel.DescriptionAttribute>(valor)?.Description ?? valor.ToString();
        }
    }
}
