/*
 * Maintains the links between users and companies in PessoaUsuarioEmpresa. Get builds its filter
 * from optional arguments and returns all links, one user's links, active links, or one user's
 * active links. Post inserts with a generated id and retries on primary key errors. Put updates by
 * idPessoaUsuarioEmpresa and returns the same object.
 */
using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Pessoa
{
    /// <summary>
    /// Link granting a user access to a company.
    /// </summary>
    public class PessoaUsuarioEmpresa
    {
        public string idPessoaUsuarioEmpresa { get; set; }
        public string idUsuario { get; set; }
        public string idEmpresa { get; set; }
        public bool Inativo { get; set; }
        /// <summary>
        /// With no arguments every row is returned, since the base condition excludes only rows
        /// with a null key.
        /// </summary>
        public List<PessoaUsuarioEmpresa> Get(string idusuario = null, bool filtrarInativo = false)
        {
            try
            {

                // The always-true condition lets each optional filter be appended with AND.
                string sSql = "SELECT * FROM PessoaUsuarioEmpresa WHERE idPessoaUsuarioEmpresa is not null";
                if (!string.IsNullOrEmpty(idusuario))
                {
                    sSql += "\n AND IdUsuario = @idusuario ";
                }

                if (filtrarInativo)
                {
                    sSql += "\n AND Inativo = 0";
                }

                // The idusuario parameter is always sent. When it is empty the text has no
                // placeholder for it, so it does not filter.
                return Conexao.Conexao.Query<PessoaUsuarioEmpresa>(sSql, new { idusuario }).ToList();

            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }
        public PessoaUsuarioEmpresa Post()
        {
            try
            {

                // Retries with a fresh id whenever the insert error message mentions a primary
                // key, so a generated id that collides is replaced. Any other error is rethrown; a
                // supplied id that always collides keeps looping.
                while (true)
                {
                    try
                    {
                        var model = this;

                        if (string.IsNullOrEmpty(model.idPessoaUsuarioEmpresa))
                        {
                            model.idPessoaUsuarioEmpresa = GeradorCodigo.GerarCodigoID("PessoaUsuarioEmpresa", "idPessoaUsuarioEmpresa", false);
                        }

                        Conexao.Conexao.Insert(model, nameof(PessoaUsuarioEmpresa), integracao: true);

                        return model;
                    }
                    catch (System.Exception e)
                    {
                        if (e.Message != null && e.Message.Contains("PK"))
                        {
                            // Clearing the field makes the next pass generate a new id.
                            idPessoaUsuarioEmpresa = null;
                            continue;
                        }

                        throw new System.Exception(e.Message);
                    }
                }
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }
        public PessoaUsuarioEmpresa Put()
        {
            try
            {
                var model = this;
                // The Update result is not checked, so the object is returned even if no row had
                // this id.
                Conexao.Conexao.Update(model, nameof(PessoaUsuarioEmpresa), nameof(idPessoaUsuarioEmpresa), integracao: true);
                return model;
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }
    }
}
