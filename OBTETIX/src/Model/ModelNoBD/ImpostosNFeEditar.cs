/*
 * Carries editable tax values for one NF-e item: origin and ICMS fields, ICMS ST bases, Simples
 * Nacional credit, IPI, PIS and COFINS. It has no behaviour; other code sets and reads the values.
 */
namespace OBTETIX.Model.ModelNoBD
{
    public class ImpostosNFeEditar
    {
        public string orig { get; set; }
        public decimal AliquotaICMS { get; set; }
        public decimal BasedeCalculoICMS { get; set; }
        public decimal BasedeCalculoICMSST { get; set; }
        public decimal ValorICMS { get; set; }
        public string CSTICMS { get; set; }

        public decimal pCredSN { get; set; }
        public decimal vCredICMSSN { get; set; }
        /// <summary>
        /// The base modes, reductions, base and MVA values are held as text, unlike the decimal
        /// amounts and rates around them.
        /// </summary>
        public string modBC { get; set; }
        public string modBCST { get; set; }
        public string vBc { get; set; }
        public string pRedBC { get; set; }
        public string pRedBCST { get; set; }

        public string pMVAST { get; set; }
        public decimal ValorIPI { get; set; }
        public decimal AliquotaIPI { get; set; }
        public string CSTPIS { get; set; }
        public decimal AliquotaPIS { get; set; }
        public string CSTCofins { get; set; }
        public decimal pCOFINS { get; set; }
        public decimal vCOFINS { get; set; }
    }
}
