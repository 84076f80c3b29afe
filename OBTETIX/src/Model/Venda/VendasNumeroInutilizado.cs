/*
 * Reads and writes rows of the VendasNumeroInutilizado table, each holding a company, user, model,
 * series, number, justification, timestamp and NProt text. It goes through the same static
 * Conexao.Conexao helpers as VendasNumero, and Post and Put save and return the instance itself.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Venda
{
    public class VendasNumeroInutilizado
    {
        public string idVendasNumeroInutilizado { get; set; }
        public string idEmpresa{ get; set; }
        public String idUsuario { get; set; }
        public Int64 Numero { get; set; }
        public String Modelo { get; set; }
        public Int64 Serie { get; set; }
        public String Justificativa { get; set; }
        public DateTime DataHora { get; set; }
        public String NProt { get; set; }

            /// <summary>
            /// An empty or null id omits the WHERE and returns every row in the table; otherwise it
            /// returns the matching rows as a list.
            /// </summary>
            public List<VendasNumeroInutilizado> Get(string idVendasNumeroInutilizado)
            {
                try
                {
                    var sql = "SELECT * FROM VendasNumeroInutilizado";
                    if (!string.IsNullOrEmpty(idVendasNumeroInutilizado))
                    {
                        sql += " WHERE idVendasNumeroInutilizado = @idVendasNumeroInutilizado";
                    }

                    return Conexao.Conexao.Query<VendasNumeroInutilizado>(sql, new { @idVendasNumeroInutilizado = idVendasNumeroInutilizado }).ToList();
                }
                catch (Exception e)
                {
                    throw new Exception(e.Message);
                }
            }

            /// <summary>
            /// Generates the key only when it is empty, then inserts. Unlike VendasNumero.Post,
            /// there is no retry on a key clash.
            /// </summary>
            public VendasNumeroInutilizado Post()
            {
                try
                {
                    var model = this;
                    if (string.IsNullOrEmpty(model.idVendasNumeroInutilizado))
                        model.idVendasNumeroInutilizado = OBTETIX.Conexao.GeradorCodigo.GerarCodigoID("VendasNumeroInutilizado", "idVendasNumeroInutilizado");

                    Conexao.Conexao.Insert(model, "VendasNumeroInutilizado");
                    return model;
                }
                catch (Exception e)
                {
                    throw new Exception(e.Message);
                }
            }

            /// <summary>
            /// Updates the row whose idVendasNumeroInutilizado matches this instance, so the key
            /// must already be set.
            /// </summary>
            public VendasNumeroInutilizado Put()
            {
                try
                {
                    var model = this;
                    Conexao.Conexao.Update(model, "VendasNumeroInutilizado", "idVendasNumeroInutilizado");
                    return model;
                }
                catch (Exception e)
                {
                    // Failures are rethrown as a plain Exception that carries only the original
                    // message.
                    throw new Exception(e.Message);
                }
            }
        
    }
}
