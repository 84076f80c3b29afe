// Namespace RepositorioLocal of the project's own: OBTETIX.Telas (FormNFeAvulsa.ParametrosDesconto.cs) names it in a using and calls nothing in it.
namespace RepositorioLocal
{
    // A namespace reaches other assemblies only through a type in it; this one holds nothing.
    internal static class EspacoDeNomes
    {
    }
}
