/*
 * Reads and writes the link rows in CartaoBandeiraPagamento that tie a card brand to financial
 * payment records. Lookups go by the row's own id, by description, or by the payment, refund or
 * partial-payment id it references. GetFinanceiroMovimento reaches the rows through
 * FinanceiroPagamento to collect every card entry of one financial movement. Post fills
 * IdCartaoBandeiraPagamento when it is empty and inserts, and Put updates by that key. Each method
 * rethrows any failure as a plain Exception that carries only the message.
 */
using Dapper;
using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ModelBandeiraCartao
{
    public class CartaoBandeiraPagamento: OBTETIX.SharedModel.SharedCartaoBandeira.CartaoBandeiraPagamentoShared
    {
        /// <summary>
        /// Runs an unfiltered query and returns every row in the table.
        /// </summary>
        public List<CartaoBandeiraPagamento> Get(bool filtrarInativo = false)
        {
            try
            {
                return Conexao.Conexao.Query<CartaoBandeiraPagamento>("SELECT * FROM CartaoBandeiraPagamento ").ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public List<CartaoBandeiraPagamento> GetDescricao(string descricao)
        {
            try
            {

                // Exact match on Descricao, returning all matching rows.
                return Conexao.Conexao.Query<CartaoBandeiraPagamento>("SELECT * FROM CartaoBandeiraPagamento where Descricao = @descricao",
                    new { descricao }).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
      
        public CartaoBandeiraPagamento GetById(string id)
        {
            try
            {
                // Returns the row with this key, or null when none exists.
                return Conexao.Conexao.Query<CartaoBandeiraPagamento>("SELECT * FROM CartaoBandeiraPagamento where IdCartaoBandeiraPagamento = @id",
                    new { id }).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public CartaoBandeiraPagamento GetFinanceiroPagamento(string idFinanceiroPagamento)
        {
            try
            {
                // Only the first link row for the payment is returned; with no ORDER BY, which row
                // comes first is left to the database.
                return Conexao.Conexao.Query<CartaoBandeiraPagamento>("SELECT * FROM CartaoBandeiraPagamento where idFinanceiroPagamento = @idFinanceiroPagamento",
                    new { idFinanceiroPagamento }).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public CartaoBandeiraPagamento GetFinanceiroPagamentoDevolucao(string idFinanceiroPagamentoDevolucao)
        {
            try
            {
                // Same lookup as above, but through the refund payment id column.
                return Conexao.Conexao.Query<CartaoBandeiraPagamento>("SELECT * FROM CartaoBandeiraPagamento where idFinanceiroPagamentoDevolucao = @idFinanceiroPagamentoDevolucao",
                    new { idFinanceiroPagamentoDevolucao }).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// The id is generated only when empty, and the instance is returned with that id so later
        /// Put calls can find the row.
        /// </summary>
        public CartaoBandeiraPagamento Post()
        {
            try
            {
                if (string.IsNullOrEmpty(this.IdCartaoBandeiraPagamento))
                {
                    this.IdCartaoBandeiraPagamento = Conexao.GeradorCodigo.GerarCodigoID("CartaoBandeiraPagamento", "IdCartaoBandeiraPagamento");
                }
                OBTETIX.Conexao.Conexao.Insert(this, "CartaoBandeiraPagamento");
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
                // Returns the helper's result for the update of the row keyed by
                // IdCartaoBandeiraPagamento.
                return OBTETIX.Conexao.Conexao.Update(this, "CartaoBandeiraPagamento", "IdCartaoBandeiraPagamento");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public CartaoBandeiraPagamento GetFinanceiroPagamentoParcial(string id)
        {
            try
            {
                // Same lookup pattern as the payment and refund queries, against
                // idFinanceiroPagamentoParcial; returns null when nothing matches.
                return Conexao.Conexao.Query<CartaoBandeiraPagamento>("SELECT * FROM CartaoBandeiraPagamento where idFinanceiroPagamentoParcial = @id",
                    new { id }).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        internal List<CartaoBandeiraPagamento> GetFinanceiroMovimento(string idFinanceiroMovimento)
        {
            try
            {
                // The movement filter sits in the join condition of an inner join, so only link
                // rows whose payment belongs to idFinanceiroMovimento are returned. A movement
                // with no card payments gives an empty list.
                return Conexao.Conexao.Query<CartaoBandeiraPagamento>("select c.* from CartaoBandeiraPagamento as c " +
                                                                      "inner join FinanceiroPagamento as p on p.idFinanceiroPagamento = c.IdFinanceiroPagamento " +
                                                                      "and p.idFinanceiroMovimento = @idFinanceiroMovimento",
                    new {idFinanceiroMovimento }).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
    }
}
