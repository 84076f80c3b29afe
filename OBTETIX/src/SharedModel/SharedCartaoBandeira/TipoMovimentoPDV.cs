/*
 * Names each movement kind with an explicit value from 1 to 24 and a display text in its
 * Description; the trailing members are aliases of earlier ones and add no values.
 */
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
        SinalOs = 10,

        /// <summary>
        /// Values run unbroken from 1 to 24, so a new kind should take 25 to leave every stored
        /// number unchanged.
        /// </summary>
        [Description("Entrada")]
        Entrada = 11,
        [Description("Débito à Vista")]
        DebitoAVista = 12,
        /// <summary>
        /// DebitoPreValor shows the text "Pré-datado", so its display differs from its name.
        /// </summary>
        [Description("Débito Pré-datado")]
        DebitoPreValor = 13,
        [Description("Débito a Prazo")]
        DebitoPrazo = 14,
        [Description("Crédito à Vista")]
        CreditoAVista = 15,
        [Description("Crédito Parcelado")]
        CreditoParcelado = 16,
        [Description("Crédito a Prazo")]
        CreditoPrazo = 17,
        [Description("Financiamento Loja")]
        FinanciamentoLoja = 18,
        [Description("Voucher")]
        Voucher = 19,
        /// <summary>
        /// Values 20 to 24 are the PicPay movements; cancellation, estorno, refund and credit
        /// reversion each keep their own value.
        /// </summary>
        [Description("PicPay")]
        PicPay = 20,
        [Description("PicPay Cancelamento")]
        PicPayCancellation = 21,
        [Description("PicPay Estorno")]
        PicPayEstorno = 22,
        [Description("PicPay Devolução")]
        PicPayRefund = 23,
        [Description("PicPay Reversão de Crédito")]
        PicPayReversionCredit = 24,
        // Names other screens use for the same values.
        VENDA = Venda,
        /// <summary>
        /// Aliases share their target's value, so ToString or Enum.GetName on 1 may return any of
        /// these names, not necessarily Venda.
        /// </summary>
        VendaPDV = Venda,
        PGTO = Venda,
        FinalizarVendaPrevenda = Venda,
        Servico = OrdemDeServico,
        OrdemDeServicoSinal = SinalOs,
        SangriaSuprimento = Suprimento,
        /// <summary>
        /// These differ from their targets only by letter case, so a case-insensitive Enum.Parse
        /// finds the same value either way.
        /// </summary>
        DebitoAvista = DebitoAVista,
        CreditoAvista = CreditoAVista
    }
}
