/*
 * Records how much of each sale item travels on a given delivery, one row of the EntregaProdutos
 * table per instance, and reads those quantities back. Each row ties a delivery run (idEntregas),
 * a sale's delivery record (idVendasEntrega) and a sale item (idVendasItens) to a quantity.
 * GetChave uses all three ids together as its lookup key. QuantidadeEntregue sums the rows of one
 * sale item, leaving out cancelled ones, to tell how much has already been sent. The lookups that
 * log and return null or zero on failure sit beside Get, GetById, Post and Put, which rethrow.
 */
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ModelEntregas
{
    public class EntregaProdutos
    {
        public string idEntregaProdutos { get; set; }
        public string idEntregas { get; set; }
        public string idVendasEntrega { get; set; }
        public string idVendasItens { get; set; }
        public string DescricaoProduto { get; set; }
        /// <summary>
        /// QuantidadeEntregue adds this up per sale item, and rows flagged Cancelado never count
        /// toward that total.
        /// </summary>
        public decimal Quantidade { get; set; }
        public bool Cancelado { get; set; }
        /// <summary>
        /// QuantidadeEntregue looks at this flag only when its apenasFinalizado argument is true.
        /// </summary>
        public bool Finalizado { get; set; }

        /// <summary>
        /// When the query fails this logs the error and returns null instead of throwing, so
        /// callers must check for null as well as for an empty list.
        /// </summary>
        public List<EntregaProdutos> GetVendasEntrega(string idVendasEntrega, string idEntrega, bool filtrarCancelado = false)
        {
            try
            {
                string sql = $"SELECT * FROM EntregaProdutos WHERE idVendasEntrega = @idVendasEntrega and idEntregas = @idEntrega";

                // With filtrarCancelado the list keeps only rows whose Cancelado is not 1; without
                // it, cancelled lines are returned too.
                if (filtrarCancelado)
                    sql += " AND Cancelado <> 1 ";

                return Conexao.Conexao.Query<EntregaProdutos>(sql, new { idVendasEntrega, idEntrega }).ToList();
            }
            catch (System.Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);

                return null;
            }
        }


        public decimal QuantidadeEntregue(string idVendasItens, bool apenasFinalizado = false)
        {
            try
            {
                // ISNULL turns a sum over no matching rows into 0, so an item never shipped gives
                // 0 rather than a database null.
                string sql = $"select ISNULL(sum(Quantidade),0) from EntregaProdutos where idVendasItens = @idVendasItens and Cancelado <> 1";

                // Example: rows of 2 finalized, 3 unfinalized and 5 cancelled give 5 by default
                // and 2 with apenasFinalizado.
                if (apenasFinalizado)
                    sql += $" and Finalizado = 1";

                return Conexao.Conexao.Query<decimal>(sql, new { idVendasItens }).FirstOrDefault();
            }
            catch (System.Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);

                // A failed query also yields zero, so the result alone cannot tell an error from
                // nothing delivered.
                return decimal.Zero;
            }
        }

        public EntregaProdutos GetChave(string idVendasEntrega, string idEntregas, string idVendasItens)
        {
            try
            {
                // FirstOrDefault returns the first row if the three ids match several, and null if
                // they match none.
                return Conexao.Conexao.Query<EntregaProdutos>("select * from EntregaProdutos where idVendasEntrega = @idVendasEntrega and idEntregas = @idEntregas and idVendasItens = @idVendasItens"
                                                              , new
                                                              {
                                                                  idVendasEntrega,
                                                                  idEntregas,
                                                                  idVendasItens
                                                              }).FirstOrDefault();
            }

            catch (System.Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);

                return null;
            }
        }

        public List<EntregaProdutos> Get()
        {
            try
            {
                return Conexao.Conexao.Query<EntregaProdutos>("SELECT * FROM EntregaProdutos").ToList();
            }
            catch (System.Exception ex)
            {
                // Callers receive a plain System.Exception that carries only the original message.
                throw new System.Exception(ex.Message);
            }
        }

        public EntregaProdutos GetById(string idEntregaProdutos)
        {
            try
            {
                // A null or empty id returns null without touching the database.
                if (string.IsNullOrEmpty(idEntregaProdutos))
                    return null;

                string sql = "SELECT * FROM EntregaProdutos ";

                if (!string.IsNullOrEmpty(idEntregaProdutos))
                {
                    sql += " where idEntregaProdutos = @idEntregaProdutos ";
                }

                return Conexao.Conexao.Query<EntregaProdutos>(sql, new { idEntregaProdutos }).FirstOrDefault();
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

        public EntregaProdutos Post()
        {
            // The loop repeats only when the insert fails with a message mentioning "PK_"; any
            // other failure is rethrown and ends it.
            while (true)
            {
                try
                {
                    var entrega = this;

                    // An id supplied by the caller is kept; only an empty one is replaced by
                    // GerarCodigoID for this table and column.
                    if (string.IsNullOrEmpty(entrega.idEntregaProdutos))
                    {
                        entrega.idEntregaProdutos = Conexao.GeradorCodigo.GerarCodigoID("EntregaProdutos", "idEntregaProdutos");
                    }

                    Conexao.Conexao.Insert(entrega, "EntregaProdutos");

                    return entrega;
                }
                catch (System.Exception ex)
                {
                    if (ex.Message != null && ex.Message.Contains("PK_"))
                    {
                        // Clearing the id makes the next pass generate a new one, even when the
                        // colliding id came from the caller.
                        idEntregaProdutos = null;

                        continue;
                    }

                    throw new System.Exception(ex.Message);
                }
            }
        }

        public EntregaProdutos Put()
        {
            try
            {
                var entrega = this;

                // Update receives the whole instance, keyed on idEntregaProdutos, and the same
                // instance is returned.
                Conexao.Conexao.Update(entrega, "EntregaProdutos", "idEntregaProdutos");
                return entrega;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }
    }
}
