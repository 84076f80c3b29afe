/*
 * Reads and writes access profiles in the AcessosPerfil table, each with a description and an
 * inactive flag. Each instance is both the row data and the gateway: the Get methods query through
 * Conexao.Query, and Post and Put save the instance itself. Profile ids are what
 * AcessosPerfilPermitido and AcessosUsuarios refer to.
 */
namespace OBTETIX.Model.ControleDeAcessos
{
    using OBTETIX.Conexao;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class AcessosPerfil
    {
        public string idAcessosPerfil { get; set; }
        public string Descricao { get; set; }
        public bool Inativo { get; set; }

        /// <summary>
        /// A null or empty id drops the WHERE, so the whole table is returned, inactive profiles
        /// included.
        /// </summary>
        public List<AcessosPerfil> Get(string idAcessosPerfil = null)
        {
            try
            {
                var sql = "SELECT * FROM AcessosPerfil";
                if (!string.IsNullOrEmpty(idAcessosPerfil))
                {
                    sql += " WHERE idAcessosPerfil = @idAcessosPerfil";
                }
                return Conexao.Query<AcessosPerfil>(sql,new {idAcessosPerfil}).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            
        }
        
        /// <summary>
        /// Returns the first row whose Descricao matches exactly, or null when none does. An empty
        /// Descricao adds no filter, so the first row of the whole table comes back instead.
        /// </summary>
        public AcessosPerfil GetDescricao(string Descricao)
        {
            try
            {
                var sql = "SELECT * FROM AcessosPerfil";
                if (!string.IsNullOrEmpty(Descricao))
                {
                    sql += " WHERE Descricao = @Descricao";
                }
                return Conexao.Query<AcessosPerfil>(sql,new {Descricao}).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            
        }

        public AcessosPerfil Post()
        {
            try
            {
                var obj = this;
                if (string.IsNullOrEmpty(obj.idAcessosPerfil))
                {
                    // A new id is created only when none is set, so an id the caller supplies is
                    // kept.
                    obj.idAcessosPerfil = GeradorCodigo.GerarCodigoID("AcessosPerfil", "idAcessosPerfil");
                }

                Conexao.Insert(obj, "AcessosPerfil");
                return obj;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        
        public AcessosPerfil Put()
        {
            try
            {
                var obj = this;
                // The update is keyed on idAcessosPerfil, which must be set; the same instance is
                // returned.
                Conexao.Update(obj,"AcessosPerfil","idAcessosPerfil");
                return obj;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
    }
}
