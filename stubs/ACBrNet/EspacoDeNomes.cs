// Stands in for the ACBrNet.Zeus namespace: a part names it in a using and calls nothing in it.
namespace ACBrNet.Zeus
{
    // A namespace reaches other assemblies only through a type in it; this one holds nothing.
    internal static class EspacoDeNomes
    {
    }
}
