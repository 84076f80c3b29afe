// Namespace SyncMobile.Negocio of the project's own: OBTETIX.Telas (CadastroDeProduto.ValidarCadastro.cs) names it in a using and calls nothing in it.
namespace SyncMobile.Negocio
{
    // A namespace reaches other assemblies only through a type in it; this one holds nothing.
    internal static class EspacoDeNomes
    {
    }
}
