/*
 * Property bag for one line of the transfer named by idTransferencia. It holds the product and
 * optional grade, QtdTransferida beside QtdAceita, four price decimals, an nIten position,
 * Descricao, the user, and separate Cancelado and Inativo flags.
 */
namespace OBTETIX.SharedModel.SharedTransferencia
{
    public class TransferenciaItensModel
    {
        public string idTransferenciaItens { get; set; }
        public string idTransferencia { get; set; }
        public string idProduto { get; set; }
        public decimal QtdTransferida { get; set; }
        public decimal QtdAceita { get; set; }
        public bool Cancelado { get; set; }
        public bool Inativo { get; set; }
        public string idUsuario { get; set; }
        public decimal PrecoVenda { get; set; }
        public decimal PrecoCusto { get; set; }
        public decimal PrecoCompra { get; set; }
        public decimal PrecoMargem { get; set; }
        public string idProdutoGrade { get; set; }
        public int nIten { get; set; }
        public string Descricao { get; set; }
    }
}
