/*
 * Links users to access profiles in the AcessosUsuarios table, one row per user and profile id
 * with an inactive flag. It can be read by user or by profile, and each instance saves itself
 * through Post and Put. The same table is what AcessosAuditoria.GetHistorico queries to turn a
 * profile filter into a set of users.
 */
namespace OBTETIX.Model.ControleDeAcessos
{
    using OBTETIX.Conexao;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class AcessosUsuarios
    {
        public string idAcessosUsuarios { get; set; }
        public string idAcessosPerfil { get; set; }
        public string idUsuario { get; set; }
        public bool Inativo { get; set; }
        
        
        /// <summary>
        /// The optional argument filters by user id, not by this table's own id; left null or
        /// empty, it returns all links.
        /// </summary>
        public List<AcessosUsuarios> Get(string idUsuario = null)
        {
            try
            {
                var sql = "SELECT * FROM AcessosUsuarios";
                if (!string.IsNullOrEmpty(idUsuario))
                {
                    sql += " WHERE idUsuario = @idUsuario";
                }
                return Conexao.Query<AcessosUsuarios>(sql,new {idUsuario}).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            
        }
        
        
        
        /// <summary>
        /// Lists the users linked to one profile; an empty id returns every link in the table,
        /// inactive ones included.
        /// </summary>
        public List<AcessosUsuarios> GetIdPerfil(string idAcessosPerfil)
        {
            try
            {
                var sql = "SELECT * FROM AcessosUsuarios";
                if (!string.IsNullOrEmpty(idAcessosPerfil))
                {
                    sql += " WHERE idAcessosPerfil = @idAcessosPerfil";
                }
                return Conexao.Query<AcessosUsuarios>(sql,new {idAcessosPerfil}).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            
        }
        
        

        public AcessosUsuarios Post()
        {
            try
            {
                var obj = this;
                if (string.IsNullOrEmpty(obj.idAcessosUsuarios))
                {
                    // A new id is asked for only when none is set, so a given id is inserted as it
                    // stands.
                    obj.idAcessosUsuarios = GeradorCodigo.GerarCodigoID("AcessosUsuarios", "idAcessosUsuarios");
                }

                Conexao.Insert(obj, "AcessosUsuarios");
                return obj;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public AcessosUsuarios Put()
        {
            try
            {
                var obj = this;
                // Updates by idAcessosUsuarios, so the instance must carry the id of an existing
                // row.
                Conexao.Update(obj,"AcessosUsuarios","idAcessosUsuarios");
                return obj;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
    }
}
