/*
 * Statuses 0 to 5 with Description text; Processando's explicit 5 equals what declaration order
 * would give.
 */
using System.ComponentModel;

namespace OBTETIX.SharedModel.SharedTransferencia
{
    public enum StatusTransferencia
    {
        [Description("Editando")]
        Editando,
        [Description("Pendente")]
        Pendente,
        [Description("Finalizada")]
        Finalizada,
        [Description("Cancelada")]
        Cancelada,
        [Description("Rejeitada")]
        Rejeitada,

        [Description("Processando")]
        Processando = 5,
        // Names other screens use for the same values.
        Aberta = Editando,
        Enviado = Pendente,
        /// <summary>
        /// Pendetes, like Enviado, equals Pendente (1).
        /// </summary>
        Pendetes = Pendente,
        Concluido = Finalizada,
        /// <summary>
        /// Finalizado and Concluido both equal Finalizada (2).
        /// </summary>
        Finalizado = Finalizada,
        Cancelado = Cancelada,
        Rejeitado = Rejeitada
    }
}
