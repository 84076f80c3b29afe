/*
 * Transaction type codes with explicit numbers that skip 2 and 4, so a code cannot be derived from
 * its position in the list.
 */
namespace OBTETIX.Recargas.Enums
{
    public enum Transacao
    {
        /// <summary>
        /// Because Erro is zero, a default Transacao reads as Erro.
        /// </summary>
        Erro = 0,
        ProdutosDisponiveis = 1,
        VendaPIN = 3,
        VendaRECARGA = 5,
        ConsultaSTATUS = 6,
        Confirmacaotransacao = 7,
        ListaPendentes = 8,
        ConsultaLimite = 9,
        ListaBoletos = 10,
        ConsultaBoleto = 11,
        BoletoAntecipado = 12,
        TotaisDIA = 13,
        MenusPOSXML = 14,
        DetalheVenda = 15,
        ResumoVendas = 16,
        RelatorioVendas = 17,
        ListaVendas = 18
    }
}
