// Namespace CydaRia.Utilidades.LocalPicPay.PixPicPay of the project's own: OBTETIX.Telas (FormOrdemDeServico.ValidacaoOrcamento.cs) names it in a using and calls nothing in it.
namespace CydaRia.Utilidades.LocalPicPay.PixPicPay
{
    // A namespace reaches other assemblies only through a type in it; this one holds nothing.
    internal static class EspacoDeNomes
    {
    }
}
