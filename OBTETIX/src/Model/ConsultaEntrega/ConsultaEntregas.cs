using Dapper;
using OBTETIX.Model.ModelEntregas;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ConsultaEntrega
{
    /// <summary>
    /// A delivery run read for the delivery list, with the driver's name, the number of sales it
    /// carries and its status.
    /// </summary>
    public class ConsultaEntregas : Entregas
    {
        public string Entregador { get; set; }
        public int QtdEntregas { get; set; }

        /// <summary>
        /// Cancelled, finished, being edited elsewhere (EmUso), on the road (left and not arrived)
        /// or still open.
        /// </summary>
        public StatusEntrega Status
        {
            get
            {
                if (Cancelada) return StatusEntrega.Cancelada;
                if (Finalizada) return StatusEntrega.Finalizada;
                if (EmUso) return StatusEntrega.EmUso;
                if (DataSaida != null && DataEntrega == null) return StatusEntrega.EmAndamento;
                return StatusEntrega.Aberta;
            }
        }

        private const string Sql = @"SELECT e.*, us.Nome as Entregador,
 (SELECT COUNT(*) FROM EntregasVendas as ev WHERE ev.idEntregas = e.idEntregas AND ISNULL(ev.Cancelado,0) = 0) as QtdEntregas
 FROM Entregas as e
 LEFT JOIN PessoaUsuario as us on (us.IdUsuario = e.idUsuarioEntrega)
 WHERE e.idEntregas is not null ";

        private const string FiltroVenda = @" AND EXISTS (SELECT 1 FROM EntregasVendas as ev
 INNER JOIN VendasEntrega as ve on (ve.idVendasEntrega = ev.idVendasEntrega)
 WHERE ev.idEntregas = e.idEntregas AND ISNULL(ev.Cancelado,0) = 0 {0})";

        /// <summary>
        /// Each parameter given adds its filter; the dates apply to the expected departure when
        /// dataPrevisao, otherwise to the creation date.
        /// </summary>
        public List<ConsultaEntregas> Get(DynamicParameters parametros, bool dataPrevisao)
        {
            try
            {
                var nomes = parametros.ParameterNames.ToList();
                var campoData = dataPrevisao ? "e.DataPrevisaoSaida" : "e.Data";
                var sql = Sql;
                if (nomes.Contains("DataInicio"))
                    sql += $" AND {campoData} >= @DataInicio";
                if (nomes.Contains("DataFim"))
                    sql += $" AND {campoData} < DATEADD(day, 1, @DataFim)";
                if (nomes.Contains("Cidade"))
                    sql += string.Format(FiltroVenda, "AND ve.Cidade = @Cidade AND ve.UF = @UF");
                if (nomes.Contains("Bairro"))
                    sql += string.Format(FiltroVenda, "AND ve.Bairro = @Bairro");
                if (nomes.Contains("IdCliente"))
                    sql += string.Format(FiltroVenda, "AND ve.idCliente = @IdCliente");
                if (nomes.Contains("IdProdutoServico"))
                    sql += string.Format(FiltroVenda, "AND EXISTS (SELECT 1 FROM VendasItens as vi WHERE vi.idVendas = ve.idVendas AND vi.idProduto = @IdProdutoServico)");
                if (nomes.Contains("Numero"))
                    sql += " AND e.Numero = @Numero";
                if (nomes.Contains("IdUsuario"))
                    sql += " AND e.idUsuarioEntrega = @IdUsuario";
                if (nomes.Contains("idEmpresa"))
                    sql += " AND e.idEmpresa = @idEmpresa";
                if (nomes.Contains("Abertas"))
                    sql += " AND e.Cancelada = 0 AND e.Finalizada = 0 AND e.DataSaida is null";
                if (nomes.Contains("EmAndamento"))
                    sql += " AND e.Cancelada = 0 AND e.Finalizada = 0 AND e.DataSaida is not null AND e.DataEntrega is null";
                if (nomes.Contains("Finalizadas"))
                    sql += " AND e.Finalizada = 1";
                if (nomes.Contains("Canceladas"))
                    sql += " AND e.Cancelada = 1";
                if (nomes.Contains("EmUso"))
                    sql += " AND e.EmUso = 1";
                return Conexao.Conexao.Query<ConsultaEntregas>(sql + " ORDER BY e.Numero DESC", parametros);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Runs of the selected company not finished nor cancelled whose expected delivery date has
        /// passed.
        /// </summary>
        public int ContarPendentes()
        {
            try
            {
                var idEmpresa = Configuracao.ConfiguracaoSistema.EmpresaSelecionada?.IdEmpresa;
                return Conexao.Conexao.QueryFirstOrDefault<int>(@"SELECT COUNT(*) FROM Entregas
 WHERE idEmpresa = @idEmpresa AND Cancelada = 0 AND Finalizada = 0 AND DataEntrega is null AND DataPrevisaoEntrega < GETDATE()", new { idEmpresa });
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
