/*
 * Wraps one nullable decimal, AliquotaInterestadual, where null stays distinct from zero.
 */
namespace OBTETIX.AlertaFiscal.Model
{
    public class Importados
    {
        public decimal? AliquotaInterestadual { get; set; }
    }
}
