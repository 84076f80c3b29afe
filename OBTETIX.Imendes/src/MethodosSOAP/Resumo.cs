/*
 * Totals at the head of the access history: the first and last consumption dates, and counts of
 * products still pending, split into Interno, Ean and Devolvidos.
 */
using System;

namespace OBTETIX.Imendes.Model.MethodosSOAP
{
    public class Resumo
    {
        public DateTimeOffset DataPrimeiroConsumo { get; set; }

        public DateTimeOffset DataUltimoConsumo { get; set; }

        public Int64 ProdutosPendentesInterno { get; set; }

        public Int64 ProdutosPendentesEan { get; set; }

        public Int64 ProdutosPendentesDevolvidos { get; set; }

        public DateTimeOffset ProdutosPendentesDataInicio { get; set; }
    }
}
