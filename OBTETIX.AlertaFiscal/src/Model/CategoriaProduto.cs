/*
 * Bundles a product category into five section properties and an untyped ExcecoesFiscais list,
 * with no logic beyond get and set.
 */
using System.Collections.Generic;

namespace OBTETIX.AlertaFiscal.Model
{
    public class CategoriaProduto
    {
        public Detalhamento Detalhamento { get; set; }
        public Federal Federal { get; set; }
        public IcmsInterno IcmsInterno { get; set; }
        public Saida Saida { get; set; }
        public Entrada Entrada { get; set; }
        public List<object> ExcecoesFiscais { get; set; }
    }
}
