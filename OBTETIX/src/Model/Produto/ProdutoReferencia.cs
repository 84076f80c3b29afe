/*
 * Reads and writes ProdutoReferencia rows, which hold extra reference codes for a product, or for
 * one grid variant of it, within a company. The lookups search by reference text, by key, by
 * product with an optional grade, or by an array of product ids; GetLista returns a flat list and
 * GetDictionary groups references per product and grade. Post, PostRepasse and Put write this same
 * instance. When the key is empty, the insert methods fill it from GeradorCodigo first. In every
 * method, a true filtrarInativo keeps only rows with Inativo = 0. Most errors are rethrown as a
 * new Exception that carries only the message.
 */
using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Produto
{
    /// <summary>
    /// Alternate reference code of a product (optionally a grid variant) within a company.
    /// </summary>
    public class ProdutoReferencia
    {   
        /// <summary>
        /// Primary key. The insert methods generate it when it is empty, and Put uses it to find
        /// the row to update.
        /// </summary>
        public string IdProdutoReferencia { get; set; }
        public string IdProduto { get; set; }
        public string IdEmpresa { get; set; }
        public string Referencia { get; set; }
        public bool Inativo { get; set; }
        /// <summary>
        /// Null or empty for a reference that covers the whole product. GetProduto filters on it,
        /// and GetDictionary uses it in its grouping key.
        /// </summary>
        public string IdProdutoGrade { get; set; }

        /// <summary>
        /// Uses LIKE, so wildcards in referencia match patterns. Only the first match is returned.
        /// </summary>
        public ProdutoReferencia Get(string referencia, string empresa, bool filtrarInativo = false)
        {
            try
            {
                // Only the reference is matched with LIKE; the company must match exactly. No
                // wildcards are added here, so "AB%" matches "AB12" only if the caller passes the
                // percent sign.
                var sql = @" SELECT * FROM ProdutoReferencia WHERE Referencia like @referencia AND IdEmpresa = @empresa ";

                // A true flag appends Inativo = 0, so only active references are searched.
                if (filtrarInativo == true)
                {
                    sql += " AND Inativo = 0 ";
                }

                // There is no ORDER BY, so when several rows match, the query does not fix which
                // one comes first.
                var retorno = Conexao.Conexao.Query<ProdutoReferencia>(sql, new { referencia, empresa }).FirstOrDefault();

                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }        

        /// <summary>
        /// Returns references from every company, with no company filter.
        /// </summary>
        public List<ProdutoReferencia> GetLista(bool filtrarInativo = false)
        {
            try
            {
                var sql = @" SELECT * FROM ProdutoReferencia";

                if (filtrarInativo)
                {
                    sql += " WHERE Inativo = 0";
                }

                var retorno = Conexao.Conexao.Query<ProdutoReferencia>(sql);
                return retorno.ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The key is IdProduto, "|" and IdProdutoGrade, so "12" + "3" and "1" + "23" stay apart;
        /// a product without a grade has the key IdProduto + "|".
        /// </summary>
        public Dictionary<string, string[]> GetDictionary(bool filtrarInativo = false)
        {
            try
            {
                var sql = @" SELECT * FROM ProdutoReferencia ";

                if (filtrarInativo)
                {
                    sql += @" WHERE Inativo = 0";
                }

                // Loads every row, or every active row, into memory before grouping.
                var retorno = Conexao.Conexao.Query<ProdutoReferencia>(sql).ToList();

                var dict = new Dictionary<string, string[]>();

                // GroupBy yields each key once, so dict.Add never meets a duplicate key. For
                // example, rows (P1, G1, "A"), (P1, G1, "B") and (P1, null, "C") give "P1|G1" →
                // ["A", "B"] and "P1|" → ["C"], because concatenating a null string adds nothing.
                foreach (var item in retorno.GroupBy(n => n.IdProduto + "|" + n.IdProdutoGrade))
                {
                    dict.Add(item.Key,
                        item.Select(b => b.Referencia).ToArray());
                }

                return dict;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns null for an empty id without querying; otherwise returns the row with that key.
        /// </summary>
        public ProdutoReferencia GetId(string idprodutoreferencia)
        {
            try
            {
                if (string.IsNullOrEmpty(idprodutoreferencia))
                {
                    return null;
                }

                var retorno = Conexao.Conexao.Query<ProdutoReferencia>(@"SELECT * FROM ProdutoReferencia " +                    
                    @"Where IdProdutoReferencia = @idprodutoreferencia"
                    , new { idprodutoreferencia }).FirstOrDefault();

                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Searches across all companies and returns only the first match.
        /// </summary>
        public ProdutoReferencia GetReferencia(string referencia)
        {
            try
            {
                if (String.IsNullOrEmpty(referencia))
                {
                    return null;
                }
                // Matches by exact equality, unlike Get, which uses LIKE and also filters by
                // company.
                var retorno = Conexao.Conexao.Query<ProdutoReferencia>(@"SELECT * FROM ProdutoReferencia " +                
                    @"Where Referencia = @referencia"
                    , new { referencia }).FirstOrDefault();

                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Without a grade, any reference of the product may be returned, including grade-specific
        /// ones.
        /// </summary>
        public ProdutoReferencia GetProduto(string idProduto, string idProdutoGrade = null)
        {
            try
            {
                if (string.IsNullOrEmpty(idProduto))
                {
                    return null;
                }

                string sql = @"SELECT * FROM ProdutoReferencia Where idProduto = @idProduto";

                // The grade condition is appended only when a grade is given.
                if (!string.IsNullOrEmpty(idProdutoGrade))
                {
                    sql += " AND IdProdutoGrade = @IdProdutoGrade";
                }

                var retorno = Conexao.Conexao.Query<ProdutoReferencia>(sql
                    , new { idProduto,idProdutoGrade }).FirstOrDefault();

                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Returns null, not an empty list, for an empty id.
        /// </summary>
        public List<ProdutoReferencia> GetIdProduto(string idProduto)
        {
            try
            {
                if (string.IsNullOrEmpty(idProduto))
                {
                    return null;
                }

                var retorno = Conexao.Conexao.Query<ProdutoReferencia>(@"SELECT * FROM ProdutoReferencia " +                 
                    @"Where IdProduto = @idProduto"
                    , new { idProduto }).ToList();

                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// On a "PK_" key clash the id is cleared and the insert retried, keeping the same
        /// integracao flag.
        /// </summary>
        public ProdutoReferencia Post(bool integracao = true)
        {
            try
            {
                var P = this;

                // Keeps a key the caller has already set and generates one only when it is empty.
                if (string.IsNullOrEmpty(P.IdProdutoReferencia))
                    P.IdProdutoReferencia = GeradorCodigo.GerarCodigoID("ProdutoReferencia", "IdProdutoReferencia", false);

                Conexao.Conexao.Insert(P,nomeTabela: "ProdutoReferencia",integracao:integracao);
                return P;
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("PK_"))
                {
                    // P refers to this same instance, so clearing the field here makes the
                    // recursive call generate a new key.
                    IdProdutoReferencia = null;
                    return Post(integracao);
                }
                else throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same as Post, but always inserts with integracao false and does not retry on a key
        /// clash.
        /// </summary>
        public ProdutoReferencia PostRepasse()
        {
            try
            {
                var P = this;

                if (string.IsNullOrEmpty(P.IdProdutoReferencia))
                    P.IdProdutoReferencia = GeradorCodigo.GerarCodigoID("ProdutoReferencia", "IdProdutoReferencia", false);

                Conexao.Conexao.Insert(P, nomeTabela: "ProdutoReferencia", integracao: false);
                return P;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Does not generate a key, so the instance must already carry the key of the row it
        /// updates.
        /// </summary>
        public ProdutoReferencia Put()
        {
            try
            {
                var P = this;

                Conexao.Conexao.Update(P,nomeTabela: "ProdutoReferencia", colunaChavePrimaria: "IdProdutoReferencia");
                return P;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// An empty array returns null. A null array still reaches the query.
        /// </summary>
        public List<ProdutoReferencia> GetIds(string[] idProdutos)
        {
            try
            {
                // The null check only protects the Count call: a null array skips the empty test
                // and goes on to the query.
                if (idProdutos != null)
                {
                    if (idProdutos.Count() <= 0)
                    {
                        return null;
                    }
                }
                var retorno = Conexao.Conexao.Query<ProdutoReferencia>(@"SELECT * FROM ProdutoReferencia " +
                    @"Where IdProduto in @idProdutos", new { idProdutos });
                return retorno.ToList();
            }
            catch (Exception ex)
            {
                // Unlike the other methods, this rethrows the caught exception itself rather than
                // a new one built from its message.
                throw ex;
            }
        }
    }
}
