/*
 * Runs a reporting query over transfers and returns one summary row per transfer. The query joins
 * both companies, their owning Pessoa records, the user and the transfer items. The caller passes
 * a Dapper DynamicParameters bag: each recognised parameter name adds one AND clause, and the same
 * bag supplies the values. Totals are sums of price times transferred quantity across the
 * transfer's items, grouped on every non-aggregate column selected.
 */
using Dapper;
using OBTETIX.Conexao;
using OBTETIX.SharedModel.SharedTransferencia;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ModelTransferencia.NoDB
{
    public class ConsultaTransferencia
    {
        public string idTransferencia { get; set; }
        public string Numero { get; set; }
        public DateTime DataCriado { get; set; }
        public DateTime DataFinalizado { get; set; }
        /// <summary>
        /// Filled from the StatusTransferencia column through the "as Status" alias.
        /// </summary>
        public StatusTransferencia Status { get; set; }

        /// <summary>
        /// Built as the company's Filial text, a hyphen and the owning Pessoa's RazaoSocial.
        /// </summary>
        public string FilialOrigem { get; set; }
        public string FilialDestino { get; set; }

        public string idEmpresaOrigem { get; set; }
        public string idEmpresaDestino { get; set; }

        public string NomeUsuario { get; set; }

        /// <summary>
        /// Per-transfer sums computed in the query, not stored columns.
        /// </summary>
        public decimal TotalCusto { get; set; }
        public decimal TotalCompra { get; set; }
        public decimal TotalVenda { get; set; }

        public string idNFeAvulsaNFeProc { get; set; }

        public List<ConsultaTransferencia> GetParam(DynamicParameters param)
        {
            try
            {
                string sSql = string.Empty;
                sSql += "SELECT ";
                sSql += "\n tr.idTransferencia, ";
                sSql += "\n tr.Numero, ";
                sSql += "\n tr.DataCriado, ";
                sSql += "\n tr.DataFinalizado, ";
                sSql += "\n tr.StatusTransferencia as Status, ";
                sSql += "\n pu.Nome as NomeUsuario, ";

                sSql += "\n CONCAT(eOrig.Filial ,' - ', pOrig.RazaoSocial) as FilialOrigem, ";
                sSql += "\n CONCAT(eDest.Filial ,' - ', pDest.RazaoSocial) as FilialDestino, ";

                sSql += "\n eOrig.IdEmpresa as idEmpresaOrigem, ";
                sSql += "\n eDest.IdEmpresa as idEmpresaDestino, ";

                sSql += "\n tr.idNFeAvulsaNFeProc, ";

                // PrecoCusto is not wrapped in isnull, so items with a null cost drop out of this
                // sum, while null purchase and sale prices count as zero.
                sSql += "\n sum(it.PrecoCusto * it.QtdTransferida) as TotalCusto, ";
                sSql += "\n sum(isnull(it.PrecoCompra,0) * it.QtdTransferida) as TotalCompra, ";
                sSql += "\n sum(isnull(it.PrecoVenda,0) * it.QtdTransferida) as TotalVenda ";



                sSql += "\n FROM Transferencia as tr ";
                sSql += "\n INNER JOIN Empresa as eOrig on eOrig.idEmpresa = tr.idEmpresaOrigen";
                sSql += "\n INNER JOIN Empresa as eDest on eDest.idEmpresa = tr.idEmpresaDestino";
                sSql += "\n INNER JOIN Pessoa as pDest on pDest.idPessoa = eDest.idPessoa";
                sSql += "\n INNER JOIN Pessoa as pOrig on pOrig.idPessoa = eOrig.idPessoa";
                sSql += "\n INNER JOIN PessoaUsuario as pu on pu.idUsuario = tr.idUsuario";
                // The inner join to items means a transfer with no items yields no row at all.
                sSql += "\n INNER JOIN TransferenciaItens as it on it.idTransferencia = tr.idTransferencia";

                sSql += "\n WHERE tr.Inativo = 0 ";

                // Parameter names outside these cases add no clause but are still sent with the
                // query; adding Numero and Status to the bag, for example, appends two AND
                // clauses.
                foreach (var item in param.ParameterNames)
                {
                    switch (item)
                    {
                        case "DataInicio":
                                // Both date bounds compare calendar dates only, so a DataFim at
                                // 00:00 on some day still includes transfers created later that
                                // same day.
                                sSql += "\n AND CAST(tr.DataCriado AS date) >= cast(@DataInicio as date)   ";
                            break;
                        case "DataFim":
                            sSql += "\n AND CAST(tr.DataCriado AS date) <= cast(@DataFim as date)   ";
                            break;
                        case "EmpresaOrigem":
                            sSql += "\n AND tr.idEmpresaOrigen = @EmpresaOrigem ";
                            break;
                        case "EmpresaDestino":
                            sSql += "\n AND tr.idEmpresaDestino = @EmpresaDestino ";
                            break;
                        case "Numero":
                            sSql += "\n AND tr.Numero = @Numero ";
                            break;
                        case "Status":
                            sSql += "\n AND tr.StatusTransferencia = @Status ";
                            break;
                        default:
                            break;
                    }
                }

                // Every selected non-aggregate expression, including both CONCATs, must appear
                // here or SQL Server rejects the query.
                sSql += "\n GROUP BY tr.idTransferencia,tr.Numero,tr.DataCriado,tr.DataFinalizado,tr.StatusTransferencia,pu.Nome," +
                    "CONCAT(eOrig.Filial ,' - ', pOrig.RazaoSocial),CONCAT(eDest.Filial ,' - ', pDest.RazaoSocial),eOrig.IdEmpresa," +
                    "eDest.IdEmpresa,tr.idNFeAvulsaNFeProc";

                // Oldest transfers first.
                sSql += "\n ORDER BY tr.DataCriado ";

                return Conexao.Conexao.Query<ConsultaTransferencia>(sSql, param).ToList();

            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }

    }
}
