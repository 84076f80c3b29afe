// Stands in for the ACBrFramework namespaces TEF, Config.DFe and Controls: the parts name them in usings and call nothing in them.
namespace ACBrFramework.TEF
{
    // A namespace reaches other assemblies only through a type in it; these hold nothing.
    internal static class EspacoDeNomes
    {
    }
}

namespace ACBrFramework.Config.DFe
{
    internal static class EspacoDeNomes
    {
    }
}

namespace ACBrFramework.Controls
{
    internal static class EspacoDeNomes
    {
    }
}
