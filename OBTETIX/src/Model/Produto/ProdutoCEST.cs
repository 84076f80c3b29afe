/*
 * Maps the ProdutoCEST table to an object whose instance methods read and write rows through
 * Conexao.Conexao. Get and GetCountTabela read the whole table, GetidCEST and GetCEST fetch one
 * row by key or by code, and Post, PostRepasse and Put save the current instance. Any failure
 * inside a method is rethrown as a plain Exception carrying the original message, so callers get
 * the message but not the original exception type.
 */
using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Produto
{
    public class ProdutoCEST
    {
        public string IdProdutoCEST { get; set; }
        public string CEST { get; set; }
        public string Descricao { get; set; }
        public DateTime? DataVigenciaInicio { get; set; }
        public DateTime? DataVigenciaFim { get; set; }

        /// <summary>
        /// Returns every row unfiltered; an empty table gives an empty list.
        /// </summary>
        public List<ProdutoCEST> Get()
        {
            try
            {
                return Conexao.Conexao.Query<ProdutoCEST>("SELECT * FROM ProdutoCEST ").ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Reads the single count value; FirstOrDefault yields 0 if no row comes back.
        /// </summary>
        public int GetCountTabela()
        {
            try
            {
                return Conexao.Conexao.Query<int>("SELECT count(0) as cont FROM ProdutoCEST ").FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// A null or empty id returns null without querying, so whenever the query does run the
        /// WHERE clause has been appended; with no match FirstOrDefault gives null.
        /// </summary>
        public ProdutoCEST GetidCEST(string idProdutoCEST)
        {
            try
            {
                if (string.IsNullOrEmpty(idProdutoCEST))
                    return null;
                string comando = "SELECT * FROM ProdutoCEST ";
                if (!string.IsNullOrEmpty(idProdutoCEST))
                    comando += " WHERE IdProdutoCEST = @IdProdutoCEST";

                return Conexao.Conexao.Query<ProdutoCEST>(comando, new { IdProdutoCEST = idProdutoCEST }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same pattern as GetidCEST but matches the CEST column; if several rows share a code,
        /// only the first one returned is used.
        /// </summary>
        public ProdutoCEST GetCEST(string CEST)
        {
            try
            {
                if (string.IsNullOrEmpty(CEST))
                    return null;
                string comando = "SELECT * FROM ProdutoCEST ";
                if (!string.IsNullOrEmpty(CEST))
                    comando += " WHERE CEST = @CEST";

                return Conexao.Conexao.Query<ProdutoCEST>(comando, new { CEST = CEST }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Saves this instance and returns it; an empty IdProdutoCEST is first filled from
        /// GeradorCodigo, so callers can read the new key from the returned object. integracao is
        /// passed straight through to Insert.
        /// </summary>
        public ProdutoCEST Post(bool integracao = true)
        {
            try
            {
                var produtoCEST = this;

                if (string.IsNullOrEmpty(produtoCEST.IdProdutoCEST))
                    produtoCEST.IdProdutoCEST = GeradorCodigo.GerarCodigoID("ProdutoCEST", "IdProdutoCEST");

                Conexao.Conexao.Insert(produtoCEST, "ProdutoCEST", integracao: integracao);
                return produtoCEST;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Behaves like Post(false): the key is generated the same way and the insert is always
        /// made with integracao off.
        /// </summary>
        public ProdutoCEST PostRepasse()
        {
            try
            {
                var produtoCEST = this;

                if (string.IsNullOrEmpty(produtoCEST.IdProdutoCEST))
                    produtoCEST.IdProdutoCEST = GeradorCodigo.GerarCodigoID("ProdutoCEST", "IdProdutoCEST");

                Conexao.Conexao.Insert(produtoCEST, "ProdutoCEST", integracao: false);
                return produtoCEST;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Updates the row whose idProdutoCEST matches this instance's key; the key must already be
        /// set, since Put does not generate one.
        /// </summary>
        public ProdutoCEST Put()
        {
            try
            {
                var produtoCEST = this;

                Conexao.Conexao.Update(produtoCEST, "ProdutoCEST", "idProdutoCEST");
                return produtoCEST;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
