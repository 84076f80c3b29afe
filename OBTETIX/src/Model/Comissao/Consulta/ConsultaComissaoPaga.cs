/*
 * Runs a query over paid commissions, joined to the user name, the branch (Filial) and the company
 * name (RazaoSocial). Filters are added only for the parameter names the caller put into a Dapper
 * DynamicParameters bag. The Empresa property joins Filial and RazaoSocial into one display label.
 */
using Dapper;
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Comissao.Consulta
{
    public class ConsultaComissaoPaga : ComissaoPaga
    {
        public string NomeUsuario { get; set; }
        public string Filial { get; set; }
        public string RazaoSocial { get; set; }
        /// <summary>
        /// Joins Filial and RazaoSocial with " - ", for example "01" and "X" give "01 - X"; a null
        /// part becomes an empty string.
        /// </summary>
        public string Empresa { get => Filial + " - " + RazaoSocial; }


        public List<ConsultaComissaoPaga> GetParam(DynamicParameters param)
        {
            try
            {
                string sql = string.Empty;
                sql += @"select c.* ,us.Nome as NomeUsuario,emp.Filial,p.RazaoSocial";
                sql += @"
                from ComissaoPaga as c";
                sql += @"
                inner join PessoaUsuario as us on us.idUsuario = c.IdUsuario";
                sql += @"
                inner join Empresa as emp on emp.IdEmpresa = c.IdEmpresa";
                sql += @"
                inner join Pessoa as p on p.idPessoa = emp.idPessoa";
                sql += @"
                WHERE c.IdComissaoPaga is not null";
                foreach (string ss in param.ParameterNames)
                {
                    switch (ss)
                    {
                        case "DataInicio":
                            // Both sides are cast to date, so the time of day is ignored. A
                            // payment at 23:59 on the DataFim day still passes the upper bound.
                            sql += @"
                              AND cast(c.Data as date)  >= cast(@DataInicio as date)";
                            break;
                        case "DataFim":
                            sql += @"
                              AND cast(c.Data as date) <= cast(@DataFim as date)";
                            break;
                        case "Empresa":
                            sql += @"
                              AND c.IdEmpresa in @Empresa";
                            break;
                        case "Estornadas":
                            sql += @"
                              AND c.Estornado = 1";
                            break;
                    }
                }
                return Conexao.Conexao.Query<ConsultaComissaoPaga>(sql, param).ToList();
            }
            catch (Exception er)
            {
                LogPdv.Instance.Error(er);
                return null;
            }
        }
    }
}
