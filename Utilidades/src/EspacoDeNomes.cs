// Namespaces Utilidades and Utilidades.Helpers of the project's own: OBTETIX.Telas (FormContagem.cs, FormMDFe.Grids.cs) names them in a using and calls nothing in them.
namespace Utilidades
{
    // A namespace reaches other assemblies only through a type in it; this one holds nothing.
    internal static class EspacoDeNomes
    {
    }
}

namespace Utilidades.Helpers
{
    internal static class EspacoDeNomes
    {
    }
}
