/*
 * Statuses 0 to 4 in declaration order, each with Description text; aliases carry none.
 */
using System.ComponentModel;

namespace OBTETIX.SharedModel.SharedCheque
{
    public enum StatusCheque
    {
        [Description("Aberto")]
        Aberto,
        [Description("Baixado")]
        Baixado,
        [Description("Cancelado")]
        Cancelado,
        [Description("Sustado")]
        Sustado,
        [Description("Devolvido")]
        Devolvido,

        // Names other screens use for the same values.
        Normal = Aberto,
        DEVOLVIDO = Devolvido,
        /// <summary>
        /// CANCELADO_SEPARADO is Cancelado (2), not a separate stored state.
        /// </summary>
        CANCELADO_SEPARADO = Cancelado
    }
}
