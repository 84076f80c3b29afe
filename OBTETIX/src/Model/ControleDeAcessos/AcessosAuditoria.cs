/*
 * Reads and writes rows of the AcessosAuditoria table, each linking a user and an access entry to
 * a date and time, an approval flag, a note and a company. Each instance is both the row data and
 * the gateway to it. Get and GetHistorico return new lists read through Conexao.Query, while Post
 * and Put save the instance they are called on. GetHistorico builds its WHERE clause from the
 * names in a Dapper parameter bag, so one bag supplies both which filters apply and their values.
 */
namespace OBTETIX.Model.ControleDeAcessos
{
    using OBTETIX.Conexao;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class AcessosAuditoria
    {
        public string idAcessosAuditoria { get; set; }
        public string idAcessos { get; set; }
        public string idUsuario { get; set; }
        public DateTime DataHora { get; set; }
        public bool Aprovado { get; set; }
        public string Observacao { get; set; }

        public string idEmpresa { get; set; }

        /// <summary>
        /// With a null or empty argument no WHERE is added and every audit row comes back;
        /// otherwise the argument is compared with idAcessosAuditoria, not with any user column.
        /// </summary>
        public List<AcessosAuditoria> Get(string idAcessosUsuarios = null)
        {
            try
            {
                var sql = "SELECT * FROM AcessosAuditoria";
                if (!string.IsNullOrEmpty(idAcessosUsuarios))
                {
                    sql += " WHERE idAcessosAuditoria = @idAcessosAuditoria";
                }
                return Conexao.Query<AcessosAuditoria>(sql, new { idAcessosAuditoria = idAcessosUsuarios }).ToList();
            }
            catch (Exception e)
            {
                // Callers get a plain Exception that carries only the message; the original
                // exception type and stack trace are not passed on.
                throw new Exception(e.Message);
            }

        }

        public List<AcessosAuditoria> GetHistorico(Dapper.DynamicParameters parametro)
        {
            try
            {
                // The idUsuario check gives the query a base WHERE, so each filter below can start
                // with AND in whatever order the names arrive.
                var sql = "SELECT * FROM AcessosAuditoria WHERE idUsuario is not null ";

                foreach (var param in parametro.ParameterNames)
                {
                    // A name not listed here adds no condition but is still sent with the query.
                    // Example: a bag holding DataInicio and idUsuario returns that user's rows
                    // from that day on; the date casts drop the time, so DataFim takes in the
                    // whole final day.
                    switch (param)
                    {
                        case "DataInicio":
                            sql += "\n AND CAST(DataHora AS Date) >= @DataInicio";
                            break;
                        case "DataFim":
                            sql += "\n AND CAST(DataHora AS Date) <= @DataFim";
                            break;
                        case "idAcessos":
                            sql += "\n AND idAcessos = @idAcessos";
                            break;
                        case "idUsuario":
                            sql += "\n AND idUsuario = @idUsuario";
                            break;
                        case "idAcessosPerfil":
                            // The profile filter goes through AcessosUsuarios and keeps events of
                            // every user linked to the given profile.
                            sql += "\n AND idUsuario in (select idUsuario from AcessosUsuarios where idAcessosPerfil = @idAcessosPerfil)";
                            break;
                        case "IdEmpresa":
                            sql += "\n AND idEmpresa = @idEmpresa";
                            break;
                    }
                }

                return Conexao.Query<AcessosAuditoria>(sql, parametro).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public AcessosAuditoria Post()
        {
            try
            {
                var obj = this;
                if (string.IsNullOrEmpty(obj.idAcessosAuditoria))
                {
                    // An id is generated only when none is set, so an id the caller supplies is
                    // inserted unchanged.
                    obj.idAcessosAuditoria = GeradorCodigo.GerarCodigoID("AcessosAuditoria", "idAcessosAuditoria");
                }

                Conexao.Insert(obj, "AcessosAuditoria");
                return obj;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public AcessosAuditoria Put()
        {
            try
            {
                var obj = this;
                // Updates the row whose idAcessosAuditoria matches this instance's, so that id
                // must already be set.
                Conexao.Update(obj, "AcessosAuditoria", "idAcessosAuditoria");
                return obj;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
    }
}
