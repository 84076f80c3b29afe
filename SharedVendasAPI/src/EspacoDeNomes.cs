// Namespaces SharedVendasAPI.Models and SharedVendasAPI.Models.Moedas of the project's own: Comercio (FormPdv.EventosSistema.cs) names them in a using and calls nothing in them.
namespace SharedVendasAPI.Models
{
    // A namespace reaches other assemblies only through a type in it; this one holds nothing.
    internal static class EspacoDeNomes
    {
    }
}

namespace SharedVendasAPI.Models.Moedas
{
    internal static class EspacoDeNomes
    {
    }
}
