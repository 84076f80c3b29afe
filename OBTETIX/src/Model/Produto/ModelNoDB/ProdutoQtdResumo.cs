/*
 * Summarises one product's ProdutoQtd movements at one company over the last 365 days, giving one
 * ProdutoQtdResumo row per calendar day and direction.
 */
using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Produto.ModelNoDB
{
    public class ProdutoQtdResumo
    {
        public string idProduto { get; set; }
        public string idEmpresa { get; set; }
        public decimal Qtd { get; set; }
        public DateTime DataHora { get; set; }
        public TipoMovimento Tipo { get; set; }


        public List<ProdutoQtdResumo> GetResumo(string idEmpresa, string idProduto)
        {
            try
            {
                var sql = "";
                sql += "\n select ";
                sql += "\n     idProduto, ";
                sql += "\n     idEmpresa, ";
                sql += "\n     SUM(Qtd) as Qtd, ";
                sql += "\n     CAST(DataMovimentacao as date) as DataHora ,";
                // Positive quantities get Tipo 1 and zero or negative ones get Tipo 0, which is
                // read into TipoMovimento. Example: +5, +3 and -2 on one day give two rows, Qtd 8
                // with Tipo 1 and Qtd -2 with Tipo 0.
                sql += "\n     IIF(Qtd > 0,1,0) as Tipo ";
                sql += "\n FROM ProdutoQtd ";
                sql += "\n WHERE idProduto = @idProduto ";
                sql += "\n AND idEmpresa = @idEmpresa ";
                // The cutoff is exactly 365 days before the current time, so only part of the
                // oldest day is counted.
                sql += "\n AND DataMovimentacao >= DATEADD(DAY,-365,GETDATE()) ";
                sql += "\n GROUP BY CAST(DataMovimentacao as date),IIF(Qtd > 0,1,0),idProduto,idEmpresa";

                return Conexao.Conexao.Query<ProdutoQtdResumo>(sql, new { idEmpresa, idProduto }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
