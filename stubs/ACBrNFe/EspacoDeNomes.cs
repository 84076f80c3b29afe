// Stands in for the ACBrNFe.Classes.Ibpt namespace: a part names it in a using and calls nothing in it.
namespace ACBrNFe.Classes.Ibpt
{
    // A namespace reaches other assemblies only through a type in it; this one holds nothing.
    internal static class EspacoDeNomes
    {
    }
}
