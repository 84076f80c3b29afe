// Namespace ExtraConvert of the project's own: Comercio (FormPdv.VendaParcialERemocao.cs) names it in a using and calls nothing in it.
namespace ExtraConvert
{
    // A namespace reaches other assemblies only through a type in it; this one holds nothing.
    internal static class EspacoDeNomes
    {
    }
}
