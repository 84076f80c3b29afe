/*
 * Links delivery runs (idEntregas) to the delivery records of sales (idVendasEntrega) in the
 * EntregasVendas table, with a Cancelado flag and a Rota position on each link. One run can hold
 * many links. GetIdEntrega lists a run's links, GetChave finds the link for a given pair, and
 * GetIdVendaEntrega goes from a sale's record to a link. Every method rethrows a failure as a
 * plain exception that carries the original message.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ModelEntregas
{
    public class EntregasVendas
    {
        public string idEntregasVendas { get; set; }
        public string idVendasEntrega { get; set; }
        public string idEntregas { get; set; }
        /// <summary>
        /// VendasEntrega.CancelarEntregas sets this flag, and cancels the run itself once every one
        /// of its links is cancelled.
        /// </summary>
        public bool Cancelado { get; set; }
        /// <summary>
        /// VendasEntrega.GetEntrega orders a run's sales by this value, highest first.
        /// </summary>
        public int Rota { get; set; }

        public List<EntregasVendas> Get()
        {
            try
            {
                return Conexao.Conexao.Query<EntregasVendas>("SELECT * FROM EntregasVendas").ToList();
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

        public EntregasVendas GetChave(string idEntregas, string idVendasEntrega)
        {
            try
            {
                // Returns the first matching row, or null if there is none; the pair is not
                // checked for uniqueness here.
                return Conexao.Conexao.Query<EntregasVendas>("SELECT * FROM EntregasVendas WHERE idVendasEntrega = @idVendasEntrega and idEntregas = @idEntregas", new { idEntregas, idVendasEntrega }).FirstOrDefault();
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

        public EntregasVendas Post()
        {
            // The loop retries only on a message mentioning "PK_", each time clearing
            // idEntregasVendas so that a fresh id is generated.
            while (true)
            {
                try
                {
                    var entrega = this;

                    if (string.IsNullOrEmpty(entrega.idEntregasVendas))
                    {
                        entrega.idEntregasVendas = Conexao.GeradorCodigo.GerarCodigoID("EntregasVendas", "idEntregasVendas");
                    }

                    Conexao.Conexao.Insert(entrega, "EntregasVendas");

                    return entrega;
                }
                catch (System.Exception ex)
                {
                    if (ex.Message != null && ex.Message.Contains("PK_"))
                    {
                        idEntregasVendas = null;

                        continue;
                    }

                    throw new System.Exception(ex.Message);
                }
            }
        }

        public EntregasVendas Put()
        {
            try
            {
                var entrega = this;

                Conexao.Conexao.Update(entrega, "EntregasVendas", "idEntregasVendas");
                return entrega;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

        public List<EntregasVendas> GetIdEntrega(string id, bool filtrarCancelado = false)
        {
            try
            {
                string sql = $"SELECT * FROM EntregasVendas WHERE idEntregas = @id ";

                // Without filtrarCancelado, cancelled links are included.
                // VendasEntrega.CancelarEntregas relies on this to see whether all of a run's
                // links are cancelled.
                if (filtrarCancelado)
                    sql += $" and Cancelado <> 1";

                return Conexao.Conexao.Query<EntregasVendas>(sql, new { id }).ToList();
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

        public EntregasVendas GetIdVendaEntrega(string idVendasEntrega)
        {
            try
            {
                // Ignores Cancelado and which run the link belongs to, and returns only the first
                // row found, or null.
                return Conexao.Conexao.Query<EntregasVendas>("SELECT * FROM EntregasVendas WHERE idVendasEntrega = @idVendasEntrega", new { idVendasEntrega }).FirstOrDefault();
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }
    }
}
