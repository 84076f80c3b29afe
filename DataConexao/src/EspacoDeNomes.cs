// Namespace DataConexao.Classes of the project's own: Comercio (FormPdv.VendedorGradeEAjuda.cs) names it in a using and calls nothing in it.
namespace DataConexao.Classes
{
    // A namespace reaches other assemblies only through a type in it; this one holds nothing.
    internal static class EspacoDeNomes
    {
    }
}
