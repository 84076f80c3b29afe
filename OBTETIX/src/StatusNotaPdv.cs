/// <summary>
/// Numbering starts at 1, so a default value of 0 matches no named member.
/// </summary>
public enum StatusNotaPdv
{
    Normal = 1,
    Cancelado = 2,
    Rejeitado = 3,
    Offline = 4,
    Devolvida = 5,

    Denegado = 6,
    ProntaEnvio = 7,
    // Names other screens use for the same values.
    Autorizado = Normal,
    Denegada = Denegado
}
