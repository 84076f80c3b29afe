/*
 * One returned product in the access history, with its id, code, description and dates.
 */
using System;

namespace OBTETIX.Imendes.Model.MethodosSOAP
{
    public class ProdDevolvido
    {
        public Int64 Id { get; set; }

        public string Codigo { get; set; }

        public string Descricao { get; set; }

        /// <summary>
        /// Non-nullable, so a missing date reads as DateTimeOffset.MinValue.
        /// </summary>
        public DateTimeOffset Dtinclusao { get; set; }

        public DateTimeOffset Dtdevolucao { get; set; }

        public string Motivodevolucao { get; set; }
    }
}
