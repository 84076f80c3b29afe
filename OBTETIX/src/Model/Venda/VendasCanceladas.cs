/*
 * Maps rows of VendasCanceladas, which record the cancellation of a sale with its reason and the
 * electronic-invoice event fields (key, protocol numbers, event id, XML). It offers reads by id,
 * by sale and company, and by invoice key, plus Post and Put. A bulk update detaches a commission
 * payment from every cancellation that references it. Like Vendas, each method rethrows errors as
 * a new Exception carrying only the message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBTETIX.Conexao;

namespace OBTETIX.Model.Venda
{
    public class VendasCanceladas
    {
        public string IdVendasCanceladas { get; set; }
        public string IdVendas { get; set; }
        public string IdEmpresa { get; set; }
        public DateTime DataCancelamento { get; set; }
        public string MotivoCancelamento { get; set; }
        public string ChNFe { get; set; }
        public string NProtEvento { get; set; }
        public string NProtRetorno { get; set; }
        public string IdEvento { get; set; }
        public string XMotivo { get; set; }
        public string IdComissaoPaga { get; set; }
        public string XML_Evento { get; set; }

        public List<VendasCanceladas> Get()
        {
            try
            {
                return OBTETIX.Conexao.Conexao.Query<VendasCanceladas>("" +
                    "SELECT * FROM VendasCanceladas").ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public VendasCanceladas GetId(string id)
        {
            try
            {
                return OBTETIX.Conexao.Conexao.Query<VendasCanceladas>("" +
                    "SELECT * FROM VendasCanceladas WHERE IdVendasCanceladas = @Id", new { Id = id })
                    .FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns a list because one sale may have several cancellation records in the same
        /// company.
        /// </summary>
        public List<VendasCanceladas> GetidVendas(string idVendas, string idEmpresa)
        {
            try
            {
                return OBTETIX.Conexao.Conexao.Query<VendasCanceladas>("" +
                    "SELECT * FROM VendasCanceladas WHERE IdVendas = @idvendas AND IdEmpresa = @idempresa", new { idvendas = idVendas, idempresa = idEmpresa })
                    .ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public List<VendasCanceladas> GetChNFe(string chNFe)
        {
            try
            {
                return OBTETIX.Conexao.Conexao.Query<VendasCanceladas>("" +
                    "SELECT * FROM VendasCanceladas WHERE ChNFe = @ChNFe", new { ChNFe = chNFe })
                    .ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Unlike GetId, a null or empty id adds no filter. The last row of the whole table is then
        /// returned.
        /// </summary>
        public VendasCanceladas Get(string id)
        {
            try
            {
                string sql = "SELECT * FROM VendasCanceladas ";
                if (!string.IsNullOrEmpty(id))
                {
                    sql += " Where IdVendasCanceladas = @IdVendasCanceladas";
                }
                return OBTETIX.Conexao.Conexao.Query<VendasCanceladas>(sql,
                    new { IdVendasCanceladas = id })
                    .LastOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Generates IdVendasCanceladas only when it is empty. Unlike Vendas.Post there is no
        /// retry, so a key clash surfaces as an exception.
        /// </summary>
        public VendasCanceladas Post(bool integracao = true)
        {
            try
            {
                if (string.IsNullOrEmpty(IdVendasCanceladas))
                    IdVendasCanceladas = OBTETIX.Conexao.GeradorCodigo.GerarCodigoID("VendasCanceladas", "IdVendasCanceladas", false);

                OBTETIX.Conexao.Conexao.Insert(this, "VendasCanceladas", integracao: integracao);

                return this;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public VendasCanceladas Put()
        {
            try
            {
                // The row is matched by idVendasCanceladas, so the key must already be set.
                OBTETIX.Conexao.Conexao.Update(this, "VendasCanceladas", colunaChavePrimaria: "idVendasCanceladas");

                return this;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Clears IdComissaoPaga on every cancellation that points to the given payment, not just
        /// this instance, and bypasses integration. With a null argument the SQL equality matches
        /// no rows, so nothing changes.
        /// </summary>
        public void PutEstornoComissao(string idComissaoPaga)
        {
            try
            {
                Conexao.Conexao.Execute("UPDATE VendasCanceladas SET IdComissaoPaga = NULL WHERE idcomissaopaga = @idComissaoPaga",
                                            new { idComissaoPaga },
                                            integracao: false);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
