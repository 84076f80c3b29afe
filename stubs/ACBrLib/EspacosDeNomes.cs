// Stands in for the ACBrLib namespaces Core.DFe, Core.PosPrinter and PosPrinter: the parts name them in usings and call nothing in them.
namespace ACBrLib.Core.DFe
{
    // A namespace reaches other assemblies only through a type in it; these hold nothing.
    internal static class EspacoDeNomes
    {
    }
}

namespace ACBrLib.Core.PosPrinter
{
    internal static class EspacoDeNomes
    {
    }
}

namespace ACBrLib.PosPrinter
{
    internal static class EspacoDeNomes
    {
    }
}
