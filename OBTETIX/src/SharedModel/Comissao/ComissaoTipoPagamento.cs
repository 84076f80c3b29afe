/*
 * NaVenda is 0, the default, and NoRecebimento 1; Description holds display text.
 */
using System.ComponentModel;

namespace OBTETIX.SharedModel.Comissao
{
    public enum ComissaoTipoPagamento
    {
        [Description("Pagar na Venda")] NaVenda = 0,
        [Description("Pagar no Recebimento/Baixa")] NoRecebimento = 1
    }
}
