/*
 * Plain result row for accounts payable listings, holding document, dates, amounts and descriptive
 * text; it has no queries or logic of its own.
 */
using System;

namespace OBTETIX.Model.Financeiro.ContasAPagar.NoDB
{
    public class ContasAPagarConsulta
    {
        public string IdContasAPagar { get; set; }
        public string NumeroDocumento { get; set; }
        public string Fornecedor { get; set; }
        public string Descricao { get; set; }
        public string PlanoDeContas { get; set; }
        public DateTime DataEmissao { get; set; }
        public DateTime DataVencimento { get; set; }
        /// <summary>
        /// The nullable members can hold null, such as a payment date or amount paid that a row
        /// lacks.
        /// </summary>
        public DateTime? DataPagamento { get; set; }
        public decimal Valor { get; set; }
        public decimal Taxa { get; set; }
        public decimal? ValorJuros { get; set; }
        public decimal? Acrescimo { get; set; }
        public decimal ValorDesconto { get; set; }
        public decimal ValorTotal { get; set; }
        public decimal? ValorPago { get; set; }
        public string FormaPagamento { get; set; }
        public bool Estornado { get; set; }
        public string IdConta { get; set; }
    }
}
