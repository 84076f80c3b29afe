/*
 * Extends a transfer item with a decimal-place count and a Chamada value.
 */
namespace OBTETIX.Model.ModelTransferencia.NoDB
{
    public class TransferenciaItemExibicao : TransferenciaItens
    {
        public int CasasDecimais { get; set; }
        public long Chamada { get; set; }
    }
}
