using System;

namespace OBTETIX.Model.Venda.NoDB
{
    /// <summary>
    /// One instalment of a credit sale as shown before it is saved: position, "n/total" label,
    /// amount, due date and days until due.
    /// </summary>
    public class DivisaoCrediario
    {
        public int Indice { get; set; }
        public string Parcela { get; set; }
        public decimal Valor { get; set; }
        public DateTime Vencimento { get; set; }
        public int Dias { get; set; }
    }
}
