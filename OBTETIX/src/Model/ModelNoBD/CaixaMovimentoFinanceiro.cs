/*
 * Two plain data holders with no behaviour. The first sums up one financial movement with its
 * discount, surcharge, gross and net totals and an entry flag. It owns a list of
 * per-payment-method detail rows, each carrying a value, change and amount paid.
 */
using System.Collections.Generic;

namespace OBTETIX.Model.ModelNoBD
{
    public class CaixaMovimentoFinanceiro
    {        
        public string Descricao { get; set; }
        public bool Entrada { get; set; }
        public decimal TotalDesconto { get; set; }
        public decimal TotalAcrescimo { get; set; }
        public decimal TotalBruto { get; set; }
        public decimal TotalLiquido { get; set; }
        public string IdFinanceiroMovimentoTipo { get; set; }
        /// <summary>
        /// Left null until a caller assigns it, since no constructor creates the list.
        /// </summary>
        public List<CaixaMovimentoFinanceiroDetpagamento> CaixaMovimentoFinanceiroDetpagamento { get; set; }
    }


    public class CaixaMovimentoFinanceiroDetpagamento {

        public string idFinanceiroMovimentoTipo { get; set; }
        public string FormaPagamento { get; set; }
        public decimal Valor { get; set; }
        public decimal ValorTroco { get; set; }
        public decimal ValorPago { get; set; }
    }
}
