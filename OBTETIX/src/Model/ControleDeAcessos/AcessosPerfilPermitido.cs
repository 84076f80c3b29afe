/*
 * Stores which access entries a profile allows, one AcessosPerfilPermitido row per pairing of
 * profile id and access id, with its own inactive flag. Lookups are by the row's own id or by
 * profile, each through Conexao.Query, and Post and Put save the instance they are called on.
 * Loading all rows for one profile with GetIdPerfil gives the list of access ids that profile is
 * granted.
 */
namespace OBTETIX.Model.ControleDeAcessos
{
    using OBTETIX.Conexao;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class AcessosPerfilPermitido
    {
        public string idAcessosPerfilPermitido { get; set; }
        public string idAcessosPerfil { get; set; }
        public string idAcessos { get; set; }
        public bool Inativo { get; set; }
        /// <summary>
        /// A null or empty id returns every pairing for every profile; otherwise at most one row
        /// matches.
        /// </summary>
        public List<AcessosPerfilPermitido> Get(string idAcessosPerfilPermitido = null)
        {
            try
            {
                var sql = "SELECT * FROM AcessosPerfilPermitido";
                if (!string.IsNullOrEmpty(idAcessosPerfilPermitido))
                {
                    sql += " WHERE idAcessosPerfilPermitido = @idAcessosPerfilPermitido";
                }
                return Conexao.Query<AcessosPerfilPermitido>(sql,new {idAcessosPerfilPermitido}).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            
        }
        
        
        /// <summary>
        /// Filters on the profile id, and inactive pairings are returned too. An empty
        /// idAcessosPerfil adds no filter, so the pairings of all profiles come back.
        /// </summary>
        public List<AcessosPerfilPermitido> GetIdPerfil(string idAcessosPerfil)
        {
            try
            {
                var sql = "SELECT * FROM AcessosPerfilPermitido";
                if (!string.IsNullOrEmpty(idAcessosPerfil))
                {
                    sql += " WHERE idAcessosPerfil = @idAcessosPerfil";
                }
                return Conexao.Query<AcessosPerfilPermitido>(sql,new {idAcessosPerfil}).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            
        }


        public AcessosPerfilPermitido Post()
        {
            try
            {
                var obj = this;
                if (string.IsNullOrEmpty(obj.idAcessosPerfilPermitido))
                {
                    // An id is generated only when the caller left it empty.
                    obj.idAcessosPerfilPermitido = GeradorCodigo.GerarCodigoID("AcessosPerfilPermitido", "idAcessosPerfilPermitido");
                }

                Conexao.Insert(obj, "AcessosPerfilPermitido");
                return obj;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }   
        }

        public AcessosPerfilPermitido Put()
        {
            try
            {
                var obj = this;
                // The update is keyed on idAcessosPerfilPermitido, so an instance built by hand
                // needs that id set before Put.
                Conexao.Update(obj,"AcessosPerfilPermitido","idAcessosPerfilPermitido");
                return obj;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }


    }
}
