/*
 * Access history answer: a Resumo of totals, one Detalhe per entry, and the products listed as
 * devolvidos.
 */
using System.Collections.Generic;

namespace OBTETIX.Imendes.Model.MethodosSOAP
{
    public class ImendesHistoricoAcessos
    {
        public Resumo Resumo { get; set; }

        public List<Detalhe> Detalhes { get; set; }

        public List<ProdDevolvido> ProdDevolvidos { get; set; }
    }
}
