// Namespace Dive.NotFiscal of the project's own: OBTETIX.Telas (CadastroDeProduto.ImendesCosmos.cs) names it in a using and calls nothing in it.
namespace Dive.NotFiscal
{
    // A namespace reaches other assemblies only through a type in it; this one holds nothing.
    internal static class EspacoDeNomes
    {
    }
}
