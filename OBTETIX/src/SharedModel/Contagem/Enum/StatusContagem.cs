using System.ComponentModel;

namespace OBTETIX.SharedModel.Contagem.Enum
{
    /// <summary>
    /// Values are implicit; the Description text of Aberta reads as editing, and the text of
    /// EmConferencia contains a double space.
    /// </summary>
    public enum StatusContagem
    {
        [Description("Editando")]
        Aberta,
        [Description("Em  Conferência")]
        EmConferencia,
        [Description("Finalizada")]
        Finalizada,

        // Names other screens use for the same values.
        Conferindo = EmConferencia,
        Acertada = Finalizada
    }
}
