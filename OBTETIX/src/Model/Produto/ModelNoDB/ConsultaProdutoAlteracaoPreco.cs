/*
 * Reads the sale-price change history of one product in one company from HistoricoProdutoPreco,
 * newest first. The user's name is joined in, and NomeUsuario is left null when no PessoaUsuario
 * row matches. GetParam builds the SQL from a fixed base plus date filters, chosen by which
 * parameter names the caller put in the DynamicParameters. It then has Dapper map each row onto a
 * new instance by column alias.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Produto.ModelNoDB
{
    public class ConsultaProdutoAlteracaoPreco
    {
        public string IdEmpresa { get; set; }
        public string IdProduto { get; set; }
        public decimal PrecoVendaAntigo { get; set; }
        public decimal PrecoVendaNovo { get; set; }
        public DateTime DataAlteracao { get; set; }
        public string NomeUsuario { get; set; }
        /// <summary>
        /// The caller must supply idProduto and idEmpresa. IdEmpresa and IdProduto stay null on
        /// every result because the query does not select them.
        /// </summary>
        public List<ConsultaProdutoAlteracaoPreco> GetParam(DynamicParameters param)
        {
            try
            {
                var sql = string.Empty;
                sql += @"SELECT
                            hpp.PrecoVenda_old as PrecoVendaAntigo,
                            hpp.PrecoVenda_new as PrecoVendaNovo,
                            hpp.DataAlteracao,
                            pu.Nome as NomeUsuario
                            FROM HistoricoProdutoPreco as hpp
                            LEFT JOIN PessoaUsuario as pu on (pu.idUsuario = hpp.idUsuario)
                            WHERE hpp.idProduto = @idProduto
                            AND hpp.idEmpresa = @idEmpresa";
                                // Only the presence of a name matters here, not its value. CAST to
                                // Date compares whole days, so a change late on the DataFim day
                                // still passes the upper bound.
                                foreach (string item in param.ParameterNames)
                                {
                                    if (item.ToString().Contains("DataInicio"))
                                    {
                                        sql += "\n AND CAST(hpp.DataAlteracao AS Date) >= @DataInicio";
                                    }
                                    if (item.ToString().Contains("DataFim"))
                                    {
                                        sql += "\n AND CAST(hpp.DataAlteracao AS Date) <= @DataFim";
                                    }
                                }
                                sql += "\n ORDER BY hpp.DataAlteracao desc";
                return Conexao.Conexao.Query<ConsultaProdutoAlteracaoPreco>(sql, param).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
