/*
 * One entry of an access history: when a method was called, its message, and counts of requests,
 * products sent and products returned.
 */
using System;

namespace OBTETIX.Imendes.Model.MethodosSOAP
{
    public class Detalhe
    {
        public DateTimeOffset Data { get; set; }

        public string Metodo { get; set; }

        public string Msg { get; set; }

        public Int64 Requisicoes { get; set; }

        public Int64 Enviados { get; set; }

        public Int64 Retornados { get; set; }
    }
}
