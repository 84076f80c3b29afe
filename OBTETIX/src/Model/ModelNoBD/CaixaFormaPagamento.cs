/*
 * Plain data holder with no behaviour: a payment method label, its amount, amount paid, change, a
 * type description and an entry flag.
 */
namespace OBTETIX.Model.ModelNoBD
{
    public class CaixaFormaPagamento
    {
        public string FormaPagamento { get; set; }
        public decimal Valor { get; set; }
        public decimal Pago { get; set; }
        public decimal Troco { get; set; }
        public string DescTipo { get; set; }
        public bool Entrada { get; set; }
    }
}
