/*
 * Flat data holder with no behaviour for showing one instalment of a credit sale: sale and
 * instalment ids, amounts due, paid, remaining, returned and discounted, sale and due dates, days
 * overdue, instalment label and count, branch, interest and an optional service-order id.
 */
using System;

namespace OBTETIX.Model.ModelNoBD
{
    public class CrediarioExibicao
    {
        public string idVendas { get; set; }
        public string idEmpresa { get; set; }
        public string IdVendasCrediario { get; set; }
        public long NumeroVenda { get; set; }
        public string Titulo { get; set; }
        public DateTime DataVenda { get; set; }
        public decimal ValorPagar { get; set; }
        /// <summary>
        /// Paid, returned and discount amounts are nullable, so readers must handle null as well as
        /// zero.
        /// </summary>
        public decimal? ValorPago { get; set; }
        public decimal ValorRestante { get; set; }
        public decimal? ValorDevolvido { get; set; }
        public decimal? ValorDesconto { get; set; }
        public string RetiradoPor { get; set; }
        public DateTime Vencimento { get; set; }
        public int DiasVencido { get; set; }
        public string Parcela { get; set; }
        public int Parcelas { get; set; }
        public string Filial { get; set; }
        public decimal ValorJuros { get; set; }
        public string idOrdemDeServico { get; set; }
    }
}
