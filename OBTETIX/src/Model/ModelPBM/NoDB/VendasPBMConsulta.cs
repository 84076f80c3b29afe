/*
 * Lists PBM sales with their branch, user login and client card data, newest first. GetParam
 * builds the SQL in steps: a fixed join, then one AND clause for each parameter name in the
 * DynamicParameters. The same object then supplies the values to the query, so each name chooses a
 * filter and its value fills it.
 */
using System.Collections.Generic;

using OBTETIX.ConexoesSignalrCore;

using Dapper;

using OBTETIX.Conexao;

namespace OBTETIX.Model.ModelPBM.NoDB
{
    /// <summary>
    /// Adds the joined columns to the sale fields; Usuario, Cartao and Convenio are filled through
    /// the aliases in the SELECT list.
    /// </summary>
    public class VendasPBMConsulta : VendasPBM
    {
        public string Filial { get; set; }
        public string Usuario { get; set; }
        public string Cliente { get; set; }
        public string CPF { get; set; }
        public string Cartao { get; set; }
        public string Convenio { get; set; }

        /// <summary>
        /// Returns the matching sales, or null after logging when building or running the query
        /// throws, so callers must handle null as well as an empty list.
        /// </summary>
        public List<VendasPBMConsulta> GetParam(DynamicParameters param)
        {
            try
            {
                string sql = string.Empty;

                sql += "\n SELECT ";
                sql += "\n ";
                sql += "\n 	emp.Filial,";
                sql += "\n 	ps.Login as Usuario,";
                sql += "\n 	cli.CPF as CPF,";
                sql += "\n 	cli.CartaoConvenio as Cartao,";
                sql += "\n 	cli.CodigoConvenio as Convenio,";
                sql += "\n 	vpbm.* ";
                sql += "\n ";
                sql += "\n FROM VendasPBM as vpbm";
                sql += "\n ";
                sql += "\n INNER JOIN Empresa as emp on (emp.idEmpresa = vpbm.IdEmpresa)";
                sql += "\n INNER JOIN PessoaUsuario as ps on (ps.idUsuario = vpbm.IdUsuario)";
                sql += "\n LEFT JOIN ClientePBM as cli on (cli.IdClientePBM = vpbm.IdClientePBM)";
                // This condition holds for every selected row and gives each filter below a clause
                // it can join with AND.
                sql += "\n WHERE vpbm.IdVendasPBM IS NOT NULL";

                foreach (var pr in param.ParameterNames)
                {
                    switch (pr)
                    {
                        case "DataInicio":
                            // Both sides are cast to date, so the time of day is ignored: a sale
                            // at any hour on the DataFim day is still included.
                            sql += "\n AND CAST(vpbm.DataHora AS date) >= CAST(@DataInicio AS date)";
                            break;

                        case "DataFim":
                            sql += "\n AND CAST(vpbm.DataHora AS date) <= CAST(@DataFim AS date)";
                            break;

                        // For PrAutorizadas, Autorizadas and Canceladas only the name counts,
                        // since their values never appear in the SQL; passing both Autorizadas and
                        // Canceladas asks for DataCancelamento to be null and not null, which
                        // returns no rows.
                        case "PrAutorizadas":
                            sql += "\n AND DataHoraAutorizacao is null AND DataCancelamento is null";
                            break;

                        case "Autorizadas":
                            sql += "\n AND DataHoraAutorizacao is not null AND DataCancelamento is null";
                            break;

                        case "Canceladas":
                            sql += "\n AND DataCancelamento is not null";
                            break;

                        case "CPF":
                            // Dots and dashes are removed from the stored CPF only, so @CPF must
                            // hold digits alone: stored 123.456.789-00 matches 12345678900.
                            sql += "\n AND REPLACE(REPLACE(cli.CPF,'.',''),'-','')  = @CPF";
                            break;

                        case "CARTAO":
                            sql += "\n AND cli.CartaoConvenio  = @CARTAO";
                            break;

                        case "NSU":
                            // NSU gets the same dot and dash stripping, so @NSU must be passed
                            // without separators.
                            sql += "\n AND REPLACE(REPLACE(NSU,'.',''),'-','') = @NSU";
                            break;

                        default:
                            // The switch is case-sensitive, so any other name, including "cpf" in
                            // lower case, lands here. Names that are not plain identifiers are
                            // left out of the SQL, and the rest become an equality on the
                            // VendasPBM column of that name: IdEmpresa gives "AND vpbm.IdEmpresa =
                            // @IdEmpresa".
                            if (!System.Text.RegularExpressions.Regex.IsMatch(pr, "^[A-Za-z_][A-Za-z0-9_]*$"))
                                continue;
                            sql += "\n AND vpbm." + pr + " = @" + pr + "";
                            break;
                    }
                }

                sql += "\n ORDER BY vpbm.DataHora DESC ";

                return OBTETIX.Conexao.Conexao.Query<VendasPBMConsulta>(sql, param);
            }
            catch (System.Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
    }
}
