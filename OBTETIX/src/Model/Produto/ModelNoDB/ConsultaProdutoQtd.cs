/*
 * Lists the stock movements of one product in one company from ProdutoQtd, newest first. LEFT
 * JOINs add the user's login, the grade's line and column names, the sale numbers, and a monetary
 * value taken from whichever source document the movement points to. GetParam appends optional
 * filters based on the parameter names present in the DynamicParameters. It hands the finished
 * SQL, with the same parameters, to Dapper, which fills one instance per row by column name.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Produto.ModelNoDB
{
    public class ConsultaProdutoQtd
    {
        
        public string idProduto { get; set; }
        public string idProdutoGrade { get; set; }
        public DateTime DataMovimentacao { get; set; }
        public decimal Qtd { get; set; }
        public string Usuario { get; set; }
        public string Descricao { get; set; }
        public string idVenda { get; set; }
        public string Grade { get; set; }
        public string Valor { get; set; }
        public long NumeroOnline { get; set; }
        public long NumeroOfline { get; set; }

        public List<ConsultaProdutoQtd> GetParam(DynamicParameters param)
        {
            try
            {
                var sql = string.Empty;
                // A movement without a grade, or with a missing line or column name, concatenates
                // to NULL and shows the fixed text instead. Valor tries the entry item, then the
                // sale item, then the return item, so a row linked to none gets 0. NumeroOnline,
                // NumeroOfline and idVenda come only through the sale item's VendasNumero row.
                sql += @"SELECT 
                            pqtd.idProduto,
                            pqtd.idProdutoGrade,
                            pqtd.DataMovimentacao,
                            pqtd.Qtd,
                            pqtd.Descricao,
                            vn.idVendas as idVenda,
                            ISNULL((pgl.Nome + ' ' + pgc.Nome),'Mov. antes da grade') as Grade,
                            ISNULL(us.Login,'Indisponível') as Usuario,
                                Case when pqtd.idEntradaNFItem is not null then ei.vProd
                                     when pqtd.idVendasItens is not null then vi.PrecoVenda
                                     when pqtd.idDevolucaoNFItem is not null then di.vProd
                                else 0
                                End as Valor,
                                vn.NumeroOnline,
                                vn.NumeroOfline
                        FROM ProdutoQtd AS pqtd
                        LEFT JOIN PessoaUsuario as us on (us.idUsuario = pqtd.idUsuario)
                        LEFT JOIN ProdutoGrade as pg on (pg.idProdutoGrade = pqtd.idProdutoGrade)
                        LEFT JOIN ProdutoGradeLinha as pgl on (pgl.idProdutoGradeLinha = pg.idProdutoGradeLinha)
                        LEFT JOIN ProdutoGradeColuna as pgc on (pgc.idProdutoGradeColuna = pg.idProdutoGradeColuna)
                        LEFT JOIN EntradaNFitem as ei on (ei.idEntradaNFitem = pqtd.idEntradaNFItem)
                        LEFT JOIN VendasItens as vi on (vi.idVendasItens = pqtd.idVendasItens)
                        LEFT JOIN VendasNumero as vn on (vn.idVendas = vi.idVendas)
                        LEFT JOIN DevolucaoNFItem as di on (di.idDevolucaoNFItem = pqtd.idDevolucaoNFItem)
                        WHERE pqtd.idProduto = @idProduto
                        AND pqtd.idEmpresa = @idEmpresa";
                // Filters depend only on which names are present, not on their values. Entradas
                // keeps Qtd >= 0 and Saidas keeps Qtd <= 0, so zero-quantity rows pass both, and
                // supplying both leaves only rows with Qtd = 0.
                foreach (string item in param.ParameterNames)
                {
                    if (item.ToString().Contains("DataInicio"))
                    {
                        // Casting to Date makes both bounds whole inclusive days, so a movement at
                        // any hour of the DataFim day is kept.
                        sql += "\n AND CAST(pqtd.DataMovimentacao AS Date) >= @DataInicio";
                    }
                    if (item.ToString().Contains("DataFim"))
                    {
                        sql += "\n AND CAST(pqtd.DataMovimentacao AS Date) <= @DataFim";
                    }
                    if (item.ToString().Contains("Entradas"))
                    {
                        sql += "\n AND pqtd.Qtd >= 0";
                    }
                    if (item.ToString().Contains("Saidas"))
                    {
                        sql += "\n AND pqtd.Qtd <= 0";
                    }
                    if (item.ToString().Contains("idProdutoGrade"))
                    {
                        sql += "\n AND pqtd.idProdutoGrade = @idProdutoGrade";
                    }
                }
                sql += "\n ORDER BY pqtd.DataMovimentacao desc";
                return Conexao.Conexao.Query<ConsultaProdutoQtd>(sql, param).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
