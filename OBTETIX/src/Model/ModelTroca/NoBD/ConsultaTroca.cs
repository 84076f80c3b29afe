/*
 * Lists trade (Troca) records of the currently selected company, along with the sale number data
 * and the customer of the linked sale. The caller passes filters as Dapper parameters. Each known
 * parameter name adds one AND condition to the SQL, and the same parameter object is then bound to
 * the query. Filters can therefore be combined freely, and a call with no parameters returns every
 * trade of the company.
 */
using Dapper;
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ModelTroca.NoBD
{
    public class ConsultaTroca : Troca
    {

        public int SerieOnline { get; set; }
        public long NumeroOnline { get; set; }
        public int SerieOfline { get; set; }
        public long NumeroOfline { get; set; }
        public string ModeloDocumento { get; set; }


        public List<ConsultaTroca> Get(DynamicParameters Parametros)
        {
            try
            {
                string SQL = string.Empty;
                SQL += "\n SELECT";
                SQL += "\n troca.DataHora,";
                SQL += "\n troca.IdEmpresa,";
                SQL += "\n troca.IdUsuario,";
                SQL += "\n troca.Observacao,";
                SQL += "\n troca.IdVendas,";
                SQL += "\n troca.IdTroca,";
                
                SQL += "\n vnumero.SerieOnline,";
                SQL += "\n vnumero.NumeroOnline as NumeroOnline,";
                SQL += "\n vnumero.SerieOfline,";
                SQL += "\n vnumero.NumeroOfline,";
                SQL += "\n vnumero.ModeloDocumento,";
                SQL += "\n vd.idCliente";
                SQL += "\n FROM Troca as troca";
                // LEFT JOINs keep a trade in the result even when it has no matching sale or
                // sale-number row; those columns then come back null.
                SQL += "\n LEFT JOIN Vendasnumero  as vnumero    on (vnumero.idvendas = troca.IdVendas  and vnumero.idEmpresa = troca.IdEmpresa) ";
                SQL += "\n LEFT JOIN Vendas  as vd    on (vd.idVendas = troca.IdVendas and vd.idEmpresa = troca.IdEmpresa) ";
                // This join only gives the IdCliente filter a second column to match. A trade with
                // several VendasCredito rows is returned once per row.
                SQL += "\n LEFT JOIN VendasCredito  as vdcred  on (vdcred.IdTroca = troca.IdTroca ) ";

                SQL += "\n WHERE troca.IdEmpresa = @IdEmpresaSelecionada";
                // This adds to the caller's own parameter object. The company filter is therefore
                // always applied, and the name is also present when the loop below runs, though no
                // case handles it.
                Parametros.Add("IdEmpresaSelecionada", ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
                
                // Only the four names below change the SQL. Any other parameter is still sent to
                // the query but filters nothing.
                foreach (var param in Parametros.ParameterNames)
                {
                    switch (param)
                    {
                        case "DataInicio":
                            // Casting to DATE compares whole days, so DataFim includes every time
                            // on its last day.
                            SQL += "\n AND CAST(troca.DataHora as DATE) >= @DataInicio";
                            break;
                        case "DataFim":
                            SQL += "\n AND CAST(troca.DataHora AS DATE) <= @DataFim";
                            break;
                        case "IdCliente":
                            // This matches the customer either on the linked sale or on a credit
                            // raised from the trade.
                            SQL += "\n AND ( vd.idCliente = @IdCliente or vdcred.idCliente = @IdCliente ) ";
                            break;
                        case "IdTroca":
                            SQL += "\n AND troca.IdTroca = @IdTroca ";
                            break;
                        default:
                            break;
                    }
                }


                return Conexao.Conexao.Query<ConsultaTroca>(SQL, Parametros).ToList();


            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
