using System;
using System.Collections.Generic;

namespace OBTETIX.Model.ConsultaEntrega
{
    /// <summary>
    /// One product of a sale that went out on a delivery run or was picked up ("RETIRADA"), with
    /// the date, who took it and the quantity.
    /// </summary>
    public class HistoricoEntrega
    {
        public string DescricaoProduto { get; set; }
        public DateTime? DataEntrega { get; set; }
        public string Tipo { get; set; }
        public string Responsavel { get; set; }
        public decimal Quantidade { get; set; }
        public int CasasDecimais { get; set; }

        /// <summary>
        /// The delivered products of one sale's delivery, oldest first; cancelled runs and items
        /// are left out.
        /// </summary>
        public List<HistoricoEntrega> Historico(string idVendasEntrega)
        {
            try
            {
                return Conexao.Conexao.Query<HistoricoEntrega>(@"SELECT ep.DescricaoProduto, e.DataEntrega,
 IIF(e.Retirada = 1, 'RETIRADA', 'ENTREGA') as Tipo,
 IIF(e.Retirada = 1, e.RetiradoPor, us.Nome) as Responsavel,
 ep.Quantidade, ISNULL(un.CasasDecimais, 0) as CasasDecimais
 FROM EntregaProdutos as ep
 INNER JOIN Entregas as e on (e.idEntregas = ep.idEntregas)
 LEFT JOIN PessoaUsuario as us on (us.IdUsuario = e.idUsuarioEntrega)
 LEFT JOIN VendasItens as vi on (vi.idVendasItens = ep.idVendasItens)
 LEFT JOIN Produto as p on (p.idProduto = vi.idProduto)
 LEFT JOIN ProdutoUnidade as un on (un.idProdutoUnidade = p.idProdutoUnidade)
 WHERE ep.idVendasEntrega = @idVendasEntrega AND ISNULL(ep.Cancelado,0) = 0 AND ISNULL(e.Cancelada,0) = 0
 ORDER BY e.DataEntrega", new { idVendasEntrega });
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
