/*
 * Result row for budget listings, adding value, client, user and in-use user to VendasOrcamento.
 */
namespace OBTETIX.Model.ConsultaOrcamento
{
    public class OrcamentoConsulta : Venda.VendasOrcamento
    {
        public decimal Valor { get; set; }
        public string Cliente { get; set; }
        public string Usuario { get; set; }
        public string UsuarioEmUso { get; set; }
    }
}
