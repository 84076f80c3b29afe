/*
 * Property bag for one card payment: card brand and payment ids, idVendas, a Parcelas count, Valor
 * and a TipoMovimentoPDV. It also carries idFinanceiroPagamentoParcial,
 * idFinanceiroPagamentoDevolucao, and a nullable Baixado and DataBaixa that may be left unset.
 */
using System;

namespace OBTETIX.SharedModel.SharedCartaoBandeira
{
    public class CartaoBandeiraPagamentoShared
    {
        public string IdCartaoBandeiraPagamento { get; set; }
        public string IdFinanceiroPagamento { get; set; }
        public string IdCartaoBandeira { get; set; }
        public string idVendas { get; set; }
        public int Parcelas { get; set; }
        public decimal Valor { get; set; }
        public Boolean Inativo { get; set; }
        public string idFinanceiroPagamentoParcial { get; set; }
        public TipoMovimentoPDV TipoMovimento { get; set; }
        public string idFinanceiroPagamentoDevolucao { get; set; }
        public bool? Baixado { get; set; }
        public DateTime? DataBaixa { get; set; }
    }
}
