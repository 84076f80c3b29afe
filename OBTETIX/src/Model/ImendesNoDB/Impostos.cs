/*
 * Groups parallel lists of tax records for a single product. ImendesAnalise reads index 0 as the
 * system side and index 1 as the Imendes side, so each list needs at least two entries, either of
 * which may be null.
 */
using OBTETIX.Model.Produto;
using System.Collections.Generic;

namespace OBTETIX.Model.ImendesNoDB
{
    public class Impostos
    {
        public List<ProdutoNCM> ProdutoNCM { get; set; }
        public List<ProdutoCEST> ProdutoCEST { get; set; }
        public List<ProdutoCFOP> CFOPSaida { get; set; }
        public List<ProdutoCFOP> CFOPEntrada { get; set; }
        public List<ProdutoCFOP> CFOPDevolucaoSaida { get; set; }
        public List<ProdutoCFOP> CFOPDevolucaoEntrada { get; set; }
        public List<ProdutoEnquadramentoIPI> EnquadramentoIPI { get; set; }
        public List<ProdutoImposto> ProdutoImposto { get; set; }
        public List<ImpostoBeneficio> ImpostoBeneficio { get; set; }
        public List<ProdutoANP> ProdutoANP { get; set; }
    }
}
