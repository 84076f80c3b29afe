/*
 * Product row in the SOAP answers, with its code, id, description, Ean and two DateTimeOffset
 * dates that keep their offset.
 */
using System;

namespace OBTETIX.Imendes.Model.MethodosSOAP
{
    public class Produto
    {
        public string Codigo { get; set; }
        public DateTimeOffset Dtultcons { get; set; }
        public DateTimeOffset Dtrev { get; set; }
        public long Id { get; set; }

        public string Descricao { get; set; }

        public string Ean { get; set; }

    }
}
