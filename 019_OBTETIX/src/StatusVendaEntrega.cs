/// <summary>
/// Ambos is 3 and 2 is unused, so a value of 2 matches no member.
/// </summary>
public enum StatusVendaEntrega
{
    Abertas = 0,
    Encerradas = 1,
    Ambos = 3
}
