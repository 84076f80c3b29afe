/*
 * Lists active saved suggestions with the branch name and the user's login, building the WHERE
 * clause from the names of the given Dapper parameters.
 */
using Dapper;
using OBTETIX.Conexao;
using OBTETIX.Model.Pessoa;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace OBTETIX.Model.ModelSugestaoCompra.NoDb
{
    public class SugestaoConsulta : SugestaoCompra
    {
        public string Filial { get; set; }

        public string Usuario { get; set; }

        public List<SugestaoConsulta> GetParam(DynamicParameters parametros)
        {
            try
            {
                string SQL = "SELECT s.*,emp.Filial,us.Login as Usuario FROM SugestaoCompra as s ";
                SQL += "\n INNER JOIN Empresa as emp on(emp.idEmpresa = s.idEmpresa)";
                SQL += "\n INNER JOIN PessoaUsuario as us on(us.idUsuario = s.idUsuario)";
                SQL += "WHERE ISNULL(s.Inativo,0) = 0 ";
                // Each name adds one condition, joined with AND: the two dates compare by date
                // only, Descricao uses LIKE so the caller supplies any wildcards, and any other
                // name becomes equality on the column of that name.
                foreach (var param in parametros.ParameterNames)
                {
                    switch (param)
                    {
                        case "DataInicial":
                            SQL += $"\n AND cast(s.DataCriacao as date) >= cast(@{param} as date)";
                            break;
                        case "DataFinal":
                            SQL += $"\n AND cast(s.DataCriacao as date) <= cast(@{param} as date)";
                            break;
                        case "Descricao":
                            SQL += $"\n AND s.{param} LIKE @{param}";
                            break;
                        default:
                            // Names that are not plain identifiers add no condition, but their
                            // values still go to the query.
                            if (param == null || !Regex.IsMatch(param, "^[A-Za-z_][A-Za-z0-9_]*$"))
                                break;
                            SQL += $"\n AND s.{param} = @{param}";
                            break;
                    }

                }
                return Conexao.Conexao.Query<SugestaoConsulta>(SQL,parametros, default, true).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
