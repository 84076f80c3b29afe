/*
 * Reads and writes card brand rows in the CartaoBandeira table, extending the shared brand fields
 * with queries and persistence. Lookups go by the brand's NFe code, description, id, or through
 * CartaoBandeiraPagamento to the brand used by a financial payment. Post assigns a generated
 * IdCartaoBandeira when it is empty and inserts, and Put updates by that key. Each method rethrows
 * any failure as a plain Exception that carries only the message.
 */
using Dapper;
using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ModelBandeiraCartao
{
    public class CartaoBandeira : OBTETIX.SharedModel.SharedCartaoBandeira.CartaoBandeiraShared
    {
        /// <summary>
        /// Matches the brand's NFe code exactly and returns the first hit, or null when none
        /// exists.
        /// </summary>
        public CartaoBandeira GetNFe(string cartaoNfe)
        {
            try
            {
                return Conexao.Conexao.Query<CartaoBandeira>("SELECT * FROM CartaoBandeira WHERE BandeiraCartaoNFe = @cartaoNfe ",
                     new { cartaoNfe }).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }



        public List<CartaoBandeira> Get(bool filtrarInativo = false)
        {
            try
            {
                var sql = "SELECT * FROM CartaoBandeira ";

                // With the filter on, rows where Inativo is NULL are excluded as well, because
                // NULL = 0 is not true in SQL.
                if (filtrarInativo)
                {
                    sql += "WHERE Inativo = 0";
                }

                    return Conexao.Conexao.Query<CartaoBandeira>(sql).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public List<CartaoBandeira> GetDescricao(string descricao)
        {
            try
            {

                // Exact match on Descricao; it returns a list because several brands may share one
                // description.
                return Conexao.Conexao.Query<CartaoBandeira>("SELECT * FROM CartaoBandeira where Descricao = @descricao",
                    new { descricao }).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public CartaoBandeira GetById(string id)
        {
            try
            {
                // A null or empty id returns null without querying the database.
                if (string.IsNullOrEmpty(id))
                    return null;
                return Conexao.Conexao.Query<CartaoBandeira>("SELECT * FROM CartaoBandeira where IdCartaoBandeira = @id",
                    new { id }).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public CartaoBandeira Post()
        {
            try
            {
                // The id is generated only when empty, so a preset id is inserted as given; the
                // instance is returned with its id filled in.
                if (string.IsNullOrEmpty(this.IdCartaoBandeira))
                {
                    this.IdCartaoBandeira = Conexao.GeradorCodigo.GerarCodigoID("CartaoBandeira", "IdCartaoBandeira");
                }
                OBTETIX.Conexao.Conexao.Insert(this, "CartaoBandeira");
                    return this;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

        }
        public int Put()
        {
            try
            {
                // Returns the helper's result for the update of the row whose key is
                // IdCartaoBandeira.
                return OBTETIX.Conexao.Conexao.Update(this, "CartaoBandeira", "IdCartaoBandeira");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        internal CartaoBandeira GetIdFinanceiroPagamento(string idFpag)
        {
            try
            {
                // The inner join returns a brand only when a CartaoBandeiraPagamento row links it
                // to this payment; when several match, only the first is returned.
                return Conexao.Conexao.Query<CartaoBandeira>("SELECT CartaoBandeira.* FROM CartaoBandeira " +
                                                             "inner join CartaoBandeiraPagamento as cpag on cpag.IdCartaoBandeira = CartaoBandeira.IdCartaoBandeira " +
                                                             "where cpag.idFinanceiroPagamento = @idFpag",
                     new { idFpag }).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
    }
}
