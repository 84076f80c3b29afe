/*
 * Bundles one Envio header with the products sent under it in one request.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace OBTETIX.Imendes.Model.Envio
{
    public class ImendesEnvio
    {
        public Cabecalho Cabecalho { get; set; }
        public List<Produto> Produto { get; set; }
    }
}
