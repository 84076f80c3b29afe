using System.ComponentModel;

namespace OBTETIX.SharedModel.SharedCartaoBandeira
{
    /// <summary>
    /// Numbering starts at 1, so a default value of 0 matches no named movement.
    /// </summary>
    public enum TipoMovimentoPDV
    {

        [Description("Venda")]
        Venda = 1,
        [Description("Recebimento")]
        Recebimento = 2,
        [Description("Recarga")]
        Recarga = 3,
        [Description("Ordem de Serviço")]
        OrdemDeServico = 4,
        [Description("Pagamento Parcial")]
        PagamentoParcial = 5,
        [Description("Vale Presente")]
        ValePresente = 6,
        [Description("Suprimento")]
        Suprimento = 7,
        [Description("Lançamento Manual")]
        LancamentoManual = 8,
        [Description("Crédito Cliente")]
        CreditoCliente = 9,
        [Description("Sinal O.S.")]
        SinalOs = 10
    }
}
