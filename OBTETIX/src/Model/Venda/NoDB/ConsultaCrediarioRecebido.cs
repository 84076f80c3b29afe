using Dapper;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Venda.NoDB
{
    /// <summary>
    /// A credit receipt (FinanceiroMovimento of a VendasCrediarioRecebido) as the reversal screen
    /// lists it: one row per payment of the movement, with the receipt's state and the part paid
    /// with customer credit. Not a table.
    /// </summary>
    public class ConsultaCrediarioRecebido
    {
        public string idFinanceiroMovimento { get; set; }
        public string idFinanceiroMovimentoTipo { get; set; }
        public string idVendas { get; set; }
        public string idEmpresa { get; set; }
        public string idCaixa { get; set; }
        public decimal? TotalDesconto { get; set; }
        public decimal? TotalAcrescimo { get; set; }
        public decimal TotalBruto { get; set; }
        public decimal TotalLiquido { get; set; }
        public decimal ValorPago { get; set; }
        public string Descricao { get; set; }
        public DateTime Data { get; set; }
        public string idVendasRecarga { get; set; }
        public string idOrdemDeServico { get; set; }
        /// <summary>
        /// Payment form of this row; null when the receipt was paid only with credit.
        /// </summary>
        public string IdFormaPagamento { get; set; }
        /// <summary>
        /// Name of the payment form ("CRÉDITO" for a receipt paid only with credit).
        /// </summary>
        public string FormaPagamento { get; set; }
        /// <summary>
        /// Distinct payment form names of the movement, filled when the rows are grouped.
        /// </summary>
        public string[] MultiplaForma { get; set; }
        public bool Estornado { get; set; }
        public bool Cancelado { get; set; }
        /// <summary>
        /// Value returned (devolution) on the instalments this receipt paid. Only the first row
        /// of a movement carries it, so summing the rows of a movement gives it once.
        /// </summary>
        public decimal ValorDevolvido { get; set; }
        /// <summary>
        /// Part of the receipt paid with customer credit (not in FinanceiroMovimento.ValorPago).
        /// Only the first row of a movement carries it, like ValorDevolvido.
        /// </summary>
        public decimal ValorCredito { get; set; }

        /// <summary>
        /// Credit receipts of a client. Parameters: DataInicio and DataFim (dates of the
        /// movement, whole days), IdCliente, IdEmpresa and, optionally, Codigo (the movement id).
        /// Rows come ordered by movement, the movement's first payment first.
        /// </summary>
        public List<ConsultaCrediarioRecebido> GetParam(DynamicParameters parametros)
        {
            var nomes = parametros?.ParameterNames?.ToList() ?? new List<string>();
            var sql = @"
SELECT x.* FROM (
    SELECT fm.idFinanceiroMovimento, fm.idFinanceiroMovimentoTipo, fm.idVendas, fm.idEmpresa, fm.idCaixa,
           fm.TotalDesconto, fm.TotalAcrescimo, fm.TotalBruto, fm.TotalLiquido, fm.ValorPago, fm.Descricao, fm.Data,
           fm.idVendasRecarga, fm.idOrdemDeServico,
           fp.idFormaPagamento AS IdFormaPagamento,
           ISNULL(f.DescricaoFormaPagamento, CASE WHEN fp.idFinanceiroPagamento IS NULL AND rec.ValorCredito > 0 THEN 'CRÉDITO' END) AS FormaPagamento,
           CAST(rec.Estornado AS bit) AS Estornado,
           CAST(rec.Cancelado AS bit) AS Cancelado,
           CASE WHEN ROW_NUMBER() OVER (PARTITION BY fm.idFinanceiroMovimento ORDER BY fp.idFinanceiroPagamento) = 1 THEN rec.ValorDevolvido ELSE 0 END AS ValorDevolvido,
           CASE WHEN ROW_NUMBER() OVER (PARTITION BY fm.idFinanceiroMovimento ORDER BY fp.idFinanceiroPagamento) = 1 THEN rec.ValorCredito ELSE 0 END AS ValorCredito,
           ROW_NUMBER() OVER (PARTITION BY fm.idFinanceiroMovimento ORDER BY fp.idFinanceiroPagamento) AS Ordem
    FROM FinanceiroMovimento AS fm
    INNER JOIN (
        SELECT vcr.idFinanceiroMovimento,
               MAX(CAST(ISNULL(vcr.Estornado, 0) AS int)) AS Estornado,
               MAX(CAST(ISNULL(vcr.Cancelado, 0) AS int)) AS Cancelado,
               SUM(ISNULL(vc.ValorDevolvido, 0)) AS ValorDevolvido,
               SUM(CASE WHEN vcr.idVendasCredito IS NULL THEN 0 ELSE vcr.ValorPago END) AS ValorCredito
        FROM VendasCrediarioRecebido AS vcr
        LEFT JOIN VendasCrediario AS vc ON vc.IdVendasCrediario = vcr.IdVendasCrediario
        WHERE vcr.IdCliente = @IdCliente
        GROUP BY vcr.idFinanceiroMovimento
    ) AS rec ON rec.idFinanceiroMovimento = fm.idFinanceiroMovimento
    LEFT JOIN FinanceiroPagamento AS fp ON fp.idFinanceiroMovimento = fm.idFinanceiroMovimento
    LEFT JOIN FrmPagamento AS f ON f.idFormaPagamento = fp.idFormaPagamento
    WHERE 1 = 1";
            if (nomes.Contains("DataInicio"))
                sql += "\n    AND fm.Data >= CAST(@DataInicio AS date)";
            if (nomes.Contains("DataFim"))
                sql += "\n    AND fm.Data < DATEADD(day, 1, CAST(@DataFim AS date))";
            if (nomes.Contains("IdEmpresa"))
                sql += "\n    AND fm.idEmpresa = @IdEmpresa";
            if (nomes.Contains("Codigo"))
                sql += "\n    AND fm.idFinanceiroMovimento = @Codigo";
            sql += "\n) AS x\nORDER BY x.Data DESC, x.idFinanceiroMovimento, x.Ordem";

            // Without a client the subquery matches nothing: only one client's receipts are listed.
            if (!nomes.Contains("IdCliente"))
                return new List<ConsultaCrediarioRecebido>();

            return Conexao.Conexao.Query<ConsultaCrediarioRecebido>(sql, parametros).ToList();
        }
    }
}
