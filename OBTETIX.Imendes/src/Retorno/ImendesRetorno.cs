/*
 * Retorno answer: a header plus one flat Produto for each returned product.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace OBTETIX.Imendes.Model.Retorno
{
    public class ImendesRetorno
    {
        public Cabecalho Cabecalho { get; set; }
        public List<Produto> Produto { get; set; }
    }
}
