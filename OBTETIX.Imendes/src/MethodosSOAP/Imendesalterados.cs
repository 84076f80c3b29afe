/*
 * Header plus the products returned by this SOAP method.
 */
using System.Collections.Generic;

namespace OBTETIX.Imendes.Model.MethodosSOAP
{
    public class ImendesAlterados
    {
        public Cabecalho Cabecalho { get; set; }
        public List<Produto> Produto { get; set; }
    }
}
