using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Venda.NoDB
{
    /// <summary>
    /// One instalment paid by a credit receipt, as the receipts screen lists it: the receipt's
    /// movement, the sale (or service order) the instalment came from, who received it and its
    /// state. Not a table.
    /// </summary>
    public class VendasCrediarioRecebidoResumo
    {
        public string IdVendasCrediarioRecebido { get; set; }
        public string idFinanceiroMovimento { get; set; }
        public string idVendasCrediario { get; set; }
        public string idVendasCredito { get; set; }
        public string IdVendas { get; set; }
        public string IdOrdemDeServico { get; set; }
        public string IdCliente { get; set; }
        public string IdUsuario { get; set; }
        /// <summary>
        /// "VENDA" or "OS": where the instalment came from.
        /// </summary>
        public string Origem { get; set; }
        /// <summary>
        /// Number of the sale (online number, else the offline one) or of the service order.
        /// </summary>
        public string Titulo { get; set; }
        public DateTime DataRecebimento { get; set; }
        public string Usuario { get; set; }
        public decimal ValorPago { get; set; }
        public decimal ValorDesconto { get; set; }
        public decimal ValorJuros { get; set; }
        /// <summary>
        /// Value returned (devolution) on the instalment.
        /// </summary>
        public decimal ValorDevolvido { get; set; }
        public bool Estornado { get; set; }
        /// <summary>
        /// The receipt no longer stands: cancelled or reversed.
        /// </summary>
        public bool Cancelado { get; set; }

        /// <summary>Texts of the status legend of the receipts screen.</summary>
        public const string StatusAtivos = "Ativo(s)";
        public const string StatusDevolvidos = "Devolvido(s)";
        public const string StatusCancelados = "Cancelado(s)";
        public const string StatusTodos = "Todos";

        /// <summary>
        /// Receipts of a client received between two dates (whole days), newest first. Optional
        /// filters: company, user who received, payment forms used by the movement, only those
        /// paid with credit, and the status (Ativo(s): neither cancelled, reversed nor with a
        /// devolution; Devolvido(s): with a devolution; Cancelado(s): cancelled or reversed;
        /// anything else: all).
        /// </summary>
        public List<VendasCrediarioRecebidoResumo> GetPeriodo(DateTime inicio, DateTime fim, string idCliente, string idEmpresa, string idUsuario,
            string[] idFormasPagamento, bool apenasCredito, string status)
        {
            var sql = @"
SELECT vcr.IdVendasCrediarioRecebido, vcr.idFinanceiroMovimento, vcr.IdVendasCrediario AS idVendasCrediario, vcr.idVendasCredito,
       vcr.IdVendas, vc.IdOrdemDeServico, vcr.IdCliente, vcr.IdUsuario,
       CASE WHEN vc.IdOrdemDeServico IS NULL THEN 'VENDA' ELSE 'OS' END AS Origem,
       CAST(CASE WHEN vc.IdOrdemDeServico IS NULL THEN IIF(vn.NumeroOnline = 0, vn.NumeroOfline, vn.NumeroOnline) ELSE os.Numero END AS varchar(20)) AS Titulo,
       vcr.DataRecebimento, pu.Login AS Usuario,
       vcr.ValorPago, ISNULL(vcr.ValorDesconto, 0) AS ValorDesconto, ISNULL(vcr.ValorJuros, 0) AS ValorJuros,
       ISNULL(vc.ValorDevolvido, 0) AS ValorDevolvido,
       CAST(ISNULL(vcr.Estornado, 0) AS bit) AS Estornado,
       CAST(CASE WHEN ISNULL(vcr.Cancelado, 0) = 1 OR ISNULL(vcr.Estornado, 0) = 1 THEN 1 ELSE 0 END AS bit) AS Cancelado
FROM VendasCrediarioRecebido AS vcr
LEFT JOIN VendasCrediario AS vc ON vc.IdVendasCrediario = vcr.IdVendasCrediario
LEFT JOIN VendasNumero AS vn ON vn.IdVendas = vcr.IdVendas AND vn.IdEmpresa = vcr.IdEmpresa
LEFT JOIN OrdemDeServico AS os ON os.IdOrdemDeServico = vc.IdOrdemDeServico
LEFT JOIN PessoaUsuario AS pu ON pu.IdUsuario = vcr.IdUsuario
WHERE vcr.IdCliente = @idCliente
  AND vcr.DataRecebimento >= CAST(@inicio AS date)
  AND vcr.DataRecebimento < DATEADD(day, 1, CAST(@fim AS date))";

            if (!string.IsNullOrEmpty(idEmpresa))
                sql += "\n  AND vcr.IdEmpresa = @idEmpresa";
            if (!string.IsNullOrEmpty(idUsuario))
                sql += "\n  AND vcr.IdUsuario = @idUsuario";
            if (idFormasPagamento?.Length > 0)
                sql += "\n  AND EXISTS (SELECT 1 FROM FinanceiroPagamento AS fp WHERE fp.idFinanceiroMovimento = vcr.idFinanceiroMovimento AND fp.idFormaPagamento IN @idFormasPagamento)";
            if (apenasCredito)
                sql += "\n  AND vcr.idVendasCredito IS NOT NULL";
            sql += FiltroStatus(status);
            sql += "\nORDER BY vcr.DataRecebimento DESC, vcr.idFinanceiroMovimento";

            return Conexao.Conexao.Query<VendasCrediarioRecebidoResumo>(sql, new { idCliente, inicio, fim, idEmpresa, idUsuario, idFormasPagamento }).ToList();
        }

        /// <summary>
        /// SQL condition of a status of the legend; empty for "Todos", null or an unknown text.
        /// </summary>
        public static string FiltroStatus(string status)
        {
            switch (status)
            {
                case StatusAtivos:
                    return "\n  AND ISNULL(vcr.Cancelado, 0) = 0 AND ISNULL(vcr.Estornado, 0) = 0 AND ISNULL(vc.ValorDevolvido, 0) = 0";
                case StatusDevolvidos:
                    return "\n  AND ISNULL(vc.ValorDevolvido, 0) > 0";
                case StatusCancelados:
                    return "\n  AND (ISNULL(vcr.Cancelado, 0) = 1 OR ISNULL(vcr.Estornado, 0) = 1)";
                default:
                    return string.Empty;
            }
        }
    }
}
