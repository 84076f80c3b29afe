/*
 * Queries service orders of the currently selected company for listing screens. Each order gets
 * its client name, the vehicle data from PessoaCaracteristica, service and product totals and a
 * count of its active service lines. Get builds its WHERE clause from the names present in a
 * Dapper DynamicParameters set, so the caller picks filters by which keys it adds. Get then adds
 * the company id itself before running the query. ContarPendentes is separate and counts orders
 * with no DataInicio whose forecast date is today.
 */
using Dapper;
using OBTETIX.Model.OrdemDeServicoModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ConsultaOS
{
    /// <summary>
    /// Extends OrdemDeServico so that os.* fills the inherited columns, while the aliased columns
    /// of Get fill the properties declared here by matching names.
    /// </summary>
    public class ConsultaOrdemDeServico : OrdemDeServico
    {
        public string NomeCliente { get; set; }
        public int QtdServicos { get; set; }

        public string Renavam { get; set; }
        public string Placa { get; set; }
        public string Marca { get; set; }
        public string Modelo { get; set; }

        public decimal TotalServico { get; set; }
        public decimal TotalProduto { get; set; }
        /// <summary>
        /// Computed only in memory and has no setter, so no column feeds it; with TotalProduto 21
        /// and TotalServico 22 it returns 43.
        /// </summary>
        public decimal TotalGeral { get { return TotalProduto + TotalServico; }}

        /// <summary>
        /// previsao switches the date filters from DataHora to DataPrevisao. Parametros is changed
        /// in place: the caller's object gains IdEmpresaConsultaOS.
        /// </summary>
        public List<ConsultaOrdemDeServico> Get(DynamicParameters Parametros, bool previsao = false)
        {
            try
            {
                string sql = string.Empty;
                // DISTINCT is needed because the left joins to product and service lines return
                // one row per line. The totals and the count come from correlated subqueries, so
                // those joins do not multiply them.
                sql += $"\n SELECT DISTINCT os.*,";
                sql += $"\n pes.RazaoSocial as NomeCliente,";
                sql += $"\n pc.Renavam as Renavam,";
                sql += $"\n pc.Placa as Placa,";
                sql += $"\n pc.Marca as Marca,";
                sql += $"\n pc.Modelo as Modelo,";
                // Service lines apply surcharge and discount per unit, product lines once per
                // line: price 10, quantity 2 and surcharge 1 give 22 for a service and 21 for a
                // product. Cancelled lines are left out of both.
                sql += $"\n (SELECT SUM((prods3.PrecoVenda + prods3.ValorAcrescimo - prods3.ValorDesconto) * prods3.Quantidade) FROM OrdemDeServicoProdutoServico as prods3 ";
                sql += $"where prods3.idOrdemDeServico = os.idOrdemDeServico and prods3.Cancelado = 0 ) as TotalServico,";
                sql += $"\n (SELECT SUM((prod3.PrecoVenda * prod3.Quantidade) + prod3.ValorAcrescimo - prod3.ValorDesconto) FROM OrdemDeServicoProduto as prod3 ";
                sql += $"where prod3.idOrdemDeServico = os.idOrdemDeServico and prod3.Cancelado = 0) as TotalProduto,";
                sql += $"\n (SELECT COUNT(0) FROM OrdemDeServicoProdutoServico as prods2 where prods2.idOrdemDeServico = os.idOrdemDeServico and prods2.Cancelado = 0 ) as QtdServicos";
                sql += $"\n FROM OrdemDeServico as os";

                sql += $"\n left join PessoaCliente                as cli   on (cli.IdCliente = os.IdCliente) ";
                sql += $"\n left join Pessoa                       as pes   on (pes.IdPessoa = cli.IdPessoa) ";
                // These two joins let the IdUsuario, IdProdutoServico and IdProduto filters test
                // line columns; an order matches if any one of its lines matches.
                sql += $"\n left join OrdemDeServicoProduto        as prod  on (prod.IdOrdemDeServico = os.IdOrdemDeServico) ";
                sql += $"\n left join OrdemDeServicoProdutoServico as prods on (prods.IdOrdemDeServico = os.IdOrdemDeServico) ";
                sql += $"\n left join PessoaCaracteristica         as pc    on (pc.IdPessoaCaracteristica = os.IdPessoaCaracteristica) ";

                sql += $"\n WHERE os.IdEmpresa = @IdEmpresaConsultaOS ";


                string tipoData = previsao ? "DataPrevisao" : "DataHora";

                // Only the key names shape the SQL, and names not listed in the switch add
                // nothing. For Abertas, Finalizadas, Canceladas, EmAndamento and EmUso the value
                // is never read, so any value turns the filter on.
                foreach (var parametro in Parametros.ParameterNames)
                {
                    switch (parametro)
                    {
                        case "DataInicio":
                            // Both sides are cast to DATE, so the time of day is ignored and both
                            // bounds are inclusive: a DataFim of some day keeps orders from any
                            // hour of that day.
                            sql += $"\n AND CAST(os.{tipoData} as DATE) >= CAST(@DataInicio AS Date)";
                            break;
                        case "DataFim":
                            sql += $"\n AND CAST(os.{tipoData} as DATE) <=  CAST(@DataFim AS Date)";
                            break;
                        case "Numero":
                            sql += $"\n AND os.Numero = @Numero";
                            break;
                        case "IdCliente":
                            sql += $"\n AND os.IdCliente = @IdCliente";
                            break;
                        case "IdUsuario":
                            sql += $"\n AND prods.IdUsuario = @IdUsuario";
                            break;
                        case "IdProdutoServico":
                            sql += $"\n AND prods.IdProdutoServico = @IdProdutoServico";
                            break;
                        case "IdProduto":
                            sql += $"\n AND prod.IdProduto = @IdProduto";
                            break;
                        case "Abertas":
                            // Abertas and EmAndamento split the orders that are neither cancelled
                            // nor finished by whether DataInicio is set.
                            sql += "\n AND os.Cancelado = 0 and os.Finalizado = 0 and os.DataInicio is null ";
                            break;
                        case "Finalizadas":
                            sql += "\n AND os.Finalizado = 1 AND os.Cancelado = 0 ";
                            break;
                        case "Canceladas":
                            sql += "\n AND os.Cancelado = 1 ";
                            break;
                        case "EmAndamento":
                            sql += "\n AND os.Cancelado = 0 AND os.Finalizado = 0 and os.DataInicio is not null ";
                            break;
                        case "caracteristica":
                            // Only the column is upper-cased, so the caller must pass
                            // @caracteristica already in upper case and with its own LIKE
                            // wildcards.
                            sql += "\n AND (Upper(pc.Descricao    ) like  @caracteristica " +
                                   "or            Upper(pc.Placa        ) like  @caracteristica " +
                                   "or            Upper(pc.Renavam      ) like  @caracteristica " +
                                   "or            Upper(pc.Imei         ) like  @caracteristica " +
                                   "or            Upper(pc.Marca        ) like  @caracteristica " +
                                   "or            Upper(pc.Modelo       ) like  @caracteristica " +
                                   "or            Upper(pc.NumeroDeSerie) like  @caracteristica) ";
                            break;
                        case "EmUso":
                            // ISNULL counts a null EmUso as not in use.
                            sql += "\n AND ISNULL(os.EmUso,0) = 1 ";
                            break;
                    }
                }

                // Added after the loop and always taken from the selected company, so every Get
                // query is restricted to that company.
                Parametros.Add("IdEmpresaConsultaOS", Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
                return Conexao.Conexao.Query<ConsultaOrdemDeServico>(sql, Parametros).ToList();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Counts orders of every company that have no DataInicio and whose DataPrevisao falls on
        /// the local machine's current date. A null Cancelado is also left out, since the &lt;&gt;
        /// test fails on null. On any error it logs and returns 0, the same value as no pending
        /// orders.
        /// </summary>
        public long ContarPendentes()
        {
            try
            {
                var hoje = DateTime.Now.Date;
                var sql = "select count(0) from OrdemDeServico where DataInicio is null and CAST(DataPrevisao AS DATE) =@hoje AND Cancelado <> 1";
                return Conexao.Conexao.Query<long>(sql,new { hoje}).FirstOrDefault();
            }
            catch (Exception e)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(e);
                return 0;
            }
        }
    }
}
