/// <summary>
/// Ambos is 3 and 2 is NaoDefinido. The other names are the spellings some screens use.
/// </summary>
public enum StatusVendaEntrega
{
    Abertas = 0,
    Encerradas = 1,
    NaoDefinido = 2,
    Ambos = 3,
    Aberto = Abertas,
    EmAberto = Abertas,
    Encerrado = Encerradas,
    Encerrada = Encerradas,
    Ambas = Ambos,
    Todas = Ambos
}
