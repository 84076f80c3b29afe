// Namespace PingHost of the project's own: OBTETIX.Configuracao (FormConfiguracao.SalvarConfiguracaoArquivo.cs) names it in a using and calls nothing in it.
namespace PingHost
{
    // A namespace reaches other assemblies only through a type in it; this one holds nothing.
    internal static class EspacoDeNomes
    {
    }
}
