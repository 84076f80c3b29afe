/*
 * Handles product groups in the ProdutoGrupo table through the static Conexao.Conexao helper,
 * using the same pattern as the manufacturer model. Lookups by group id return the first row or
 * null, and GetLista can keep only rows whose Inativo column is 0. Post, PostRepasse and Put
 * generate an idGrupo through GeradorCodigo when it is empty and then insert or update this
 * instance. AtualizarIdEcommerce stores a WooCommerce category id on groups matched by
 * description. Failures come back as a new plain Exception that holds only the original message.
 */
using Dapper;
using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Produto
{
    public class ProdutoGrupo
    {
        public string idGrupo { get; set; }
        public string Descricao { get; set; }
        public bool? AlterarDescontoNaVenda { get; set; }
        public int? id_CategoriaWooCommerce { get; set; }
        public override string ToString()
        {
            return "ProdutoGrupo";
        }
        /// <summary>
        /// Resolves the group of a given product through produto.idGrupo; if no row matches, the
        /// result is null.
        /// </summary>
        public ProdutoGrupo Get(Produto produto)
        {
            try
            {
                var itens = Conexao.Conexao.Query<ProdutoGrupo>("SELECT * FROM ProdutoGrupo WHERE IdGrupo = @IdGrupo",  new { IdGrupo = produto.idGrupo} ).FirstOrDefault();
                return itens;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Same query as Get(Produto), but takes the raw id.
        /// </summary>
        public ProdutoGrupo GetIdGrupo(string idgrupo)
        {
            try
            {
                var itens = Conexao.Conexao.Query<ProdutoGrupo>("SELECT * FROM ProdutoGrupo WHERE IdGrupo = @IdGrupo", new { IdGrupo = idgrupo }).FirstOrDefault();
                return itens;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        //List Default
        public List<ProdutoGrupo> GetLista(bool filtrarInativo = false)
        {
            try
            {
                string sWhere = "SELECT * FROM ProdutoGrupo";

                // The default false adds no filter, so all groups are listed.
                if (filtrarInativo)
                {
                    sWhere += " WHERE Inativo = 0";
                }
                var itens = Conexao.Conexao.Query<ProdutoGrupo>(sWhere).ToList();
                return itens;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        //Post e Put / POST DEVE SEMPRE RETORNAR O MODEL
        public ProdutoGrupo Post(bool integracao=true)
        {
            try
            {
                // The returned model is this instance, already holding any generated idGrupo.
                var model = this;
                if( string.IsNullOrEmpty(model.idGrupo))
                {
                    model.idGrupo = GeradorCodigo.GerarCodigoID("ProdutoGrupo","idGrupo");
                }
                // integracao becomes the final Insert argument; PostRepasse fixes it at false.
                Conexao.Conexao.Insert(model, "ProdutoGrupo",null,null, integracao);

                return model;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public ProdutoGrupo PostRepasse()
        {
            try
            {
                var model = this;
                if (string.IsNullOrEmpty(model.idGrupo))
                {
                    model.idGrupo = GeradorCodigo.GerarCodigoID("ProdutoGrupo", "idGrupo");
                }
                // Identical to Post(false).
                Conexao.Conexao.Insert(model, "ProdutoGrupo", null, null, false);

                return model;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public ProdutoGrupo Put()
        {
            try
            {
                var model = this;
                if (string.IsNullOrEmpty(model.idGrupo))
                {
                    model.idGrupo = GeradorCodigo.GerarCodigoID("ProdutoGrupo", "idGrupo");
                }

                // Matches the row on the idGrupo column and passes true as the final Update
                // argument.
                Conexao.Conexao.Update(model, "ProdutoGrupo","idGrupo", null, null, true);
                return model;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Matches on Descricao, not on idGrupo, so every group whose description equals name gets
        /// the same id.
        /// </summary>
        public void AtualizarIdEcommerce(string name, int? id)
        {
            try
            {
                // The third argument passed to Execute here is false.
                Conexao.Conexao.Execute("UPDATE ProdutoGrupo set id_CategoriaWooCommerce = @id WHERE Descricao = @name", new { id = id, name = name }, false);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
