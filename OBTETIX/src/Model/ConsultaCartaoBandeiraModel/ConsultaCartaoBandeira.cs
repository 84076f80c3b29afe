/*
 * Lists card-brand payment rows for reporting. Each CartaoBandeiraPagamento row is joined to its
 * card brand, financial payment, financial movement and, where one exists, a non-cancelled sale.
 * GetParam builds the SQL from a fixed select plus one condition for each recognised name in the
 * DynamicParameters it receives, then passes those same parameters to Dapper for binding.
 */
using Dapper;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.ModelBandeiraCartao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ConsultaCartaoBandeiraModel
{
    public class ConsultaCartaoBandeira : CartaoBandeiraPagamento
    {
        public string Descricao { get; set; }
        public DateTime Data { get; set; }
        public string IdVendas { get; set; }
        public decimal ValorParcela { get; set; }
        public decimal ValorMenosTaxa { get; set; }
        public decimal Taxa { get; set; }
        public string IndicadorPagamento { get; set; }
        /// <summary>
        /// idEmpresa must always be supplied as a collection, because the WHERE clause uses it with
        /// list expansion in every case; every other filter is optional. After logging, returns
        /// null if the query fails.
        /// </summary>
        public List<ConsultaCartaoBandeira> GetParam(DynamicParameters param)
        {

            try
            {

                string sql = "select ";


                sql = sql + "\n" + " \tcpag.*,";
                // Parcelas of 0 or NULL counts as one instalment: Valor 300 with Parcelas 3 gives
                // 100, and with Parcelas 0 gives 300.
                sql = sql + "\n" + " \t(cpag.Valor / (iif( cpag.Parcelas = 0,1,isnull(cpag.Parcelas,1)))) as ValorParcela,";
                // Taxa is a percentage of Valor: Valor 200 with Taxa 2.5 gives 200 - 2 * 2.5 =
                // 195.
                sql = sql + "\n" + " \tcpag.Valor - ((cpag.Valor / 100) * cart.Taxa) as ValorMenosTaxa,";
                sql = sql + "\n" + " \tcart.Taxa as Taxa,";
                sql = sql + "\n" + " \tcart.Descricao as Descricao,";
                sql = sql + "\n" + " \tfmov.Data as Data,";
                sql = sql + "\n" + " \tfmov.idVendas as IdVendas,";
                // Every 'ip' substring is stripped from the output, but the indicadorPagamento
                // filter compares against the raw column.
                sql = sql + "\n" + " \tREPLACE(cart.IndicadorPagamento,'ip','') as IndicadorPagamento";
                sql = sql + "\n" + " from CartaoBandeiraPagamento as cpag";
                sql = sql + "\n" + " inner join CartaoBandeira as cart on cart.IdCartaoBandeira = cpag.IdCartaoBandeira";
                sql = sql + "\n" + " inner join FinanceiroPagamento as fpag on fpag.idFinanceiroPagamento = cpag.IdFinanceiroPagamento";
                sql = sql + "\n" + " inner join FinanceiroMovimento as fmov on fmov.idFinanceiroMovimento = fpag.idFinanceiroMovimento";
                // Payments whose sale is cancelled or missing are kept with NULL ven columns, so
                // the Numero filter drops them.
                sql = sql + "\n" + " left join Vendas as ven on ven.IdVendas = fmov.IdVendas and ven.Cancelado = 0";
                sql = sql + "\n" + " WHERE  fmov.idEmpresa in @idEmpresa and cpag.Inativo = 0";

                // Names are matched case-sensitively, and unknown names add no condition. Baixados
                // and Abertos only need to be present; their values are never read.
                foreach (string parameters in param.ParameterNames)
                {
                    switch (parameters)
                    {
                        case "DataInicio":
                            // Both sides are cast to DATE, so whole days are included whatever the
                            // time part.
                            sql = sql + "\n" + " AND CAST(fmov.Data as DATE) >= CAST(@DataInicio AS Date)";
                            break;
                        case "DataFim":
                            sql = sql + "\n" + " AND CAST(fmov.Data as DATE) <=  CAST(@DataFim AS Date)";
                            break;

                        case "Numero":
                            sql = sql + "\n" + " AND (ven.NumeroOnline = @Numero or ven.NumeroOfline = @Numero) ";
                            break;
                        case "Bandeira":
                            sql = sql + "\n" + " AND cpag.IdCartaoBandeira in @Bandeira";
                            break;
                        case "Tipo":
                            sql = sql + "\n" + " AND cpag.TipoMovimento in @Tipo";
                            break;
                        case "Baixados":
                            sql = sql + "\n" + " AND isnull(cpag.Baixado,0) = 1";
                            break;
                        case "Abertos":
                            sql = sql + "\n" + " AND isnull(cpag.Baixado,0) = 0";
                            break;
                        case "indicadorPagamento":
                            sql = sql + "\n" + " AND cart.IndicadorPagamento = @indicadorPagamento";
                            break;
                    }
                }

                var retorno = Conexao.Conexao.Query<ConsultaCartaoBandeira>(sql, param).ToList();

                return retorno;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
    }
}
