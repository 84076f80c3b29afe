/*
 * A SOAP answer that lists products under one header; ImendesAlterados has the same shape.
 */
using System.Collections.Generic;

namespace OBTETIX.Imendes.Model.MethodosSOAP
{
    public class ImendesDescrprodutos
    {
        public Cabecalho Cabecalho { get; set; }
        public List<Produto> Produto { get; set; }
    }
}
