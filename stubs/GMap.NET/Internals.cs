// Stands in for GMap.NET.Internals: the parts name this namespace in a using and call nothing in it.
namespace GMap.NET.Internals
{
    // A namespace reaches other assemblies only through a type in it; this one holds nothing.
    internal static class EspacoDeNomes
    {
    }
}
