/// <summary>
/// Holds a price-lookup setting: an integer Modelo and a DiretorioArquivo path.
/// </summary>
public class ConfigBuscaPreco
{
    public int Modelo { get; set; }
    public string DiretorioArquivo { get; set; }
}
