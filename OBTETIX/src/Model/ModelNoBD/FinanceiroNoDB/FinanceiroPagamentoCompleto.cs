/*
 * Extends FinanceiroPagamento with display and processing details for one payment: description,
 * card brand and installments, cheque, TEF and PicPay records, and an NFe payment code. NaoSalvar
 * defaults to false, and PicPay defaults to null.
 */
using OBTETIX.Model.Cheques;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelBandeiraCartao;
using OBTETIX.Model.Venda;

namespace OBTETIX.Model.ModelNoBD.FinanceiroNoDB
{
    public class FinanceiroPagamentoCompleto : FinanceiroPagamento
    {
        public string PagamentoNfe { get; set; }
        public string Descricao { get; set; }
        public CartaoBandeira Cartao { get; set; }
        public string IndicadorPagamentoBandeira { get; set; }
        public int Parcelas { get; set; }
        public string IdCartaoBandeiraPagamento { get; set; }
        public string Observacao { get; set; }
        public Cheque Cheque { get; set; }
        public VendasTef Tef { get; set; }
        public bool NaoSalvar { get; set; } = false;
        public VendasPicPay PicPay { get; set; } = null;
    }
}
