/*
 * Records payments received against a crediário entry in the VendasCrediarioRecebido table and
 * reads them back. Payments can be looked up by their own key, by the crediário they belong to, or
 * by the financial movement linked to them. GetDiasJurosPagos adds up the interest days already
 * paid on the crediário's receipts that have not been reversed. Post inserts the record and
 * retries with a new key when the key collides. Put updates the record in place.
 */
using Dapper;
using OBTETIX.ConexoesSignalrCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Venda
{
    public class VendasCrediarioRecebido
    {

        public string IdVendasCrediarioRecebido { get; set; }
        public string IdVendasCrediario { get; set; }
        public string IdVendas { get; set; }
        public string IdEmpresa { get; set; }
        public string IdCliente { get; set; }
        public string IdUsuario { get; set; }
        public DateTime DataRecebimento { get; set; }
        public decimal ValorPagar { get; set; }
        public decimal ValorPago { get; set; }
        public decimal ValorRestante { get; set; }
        public decimal ValorJuros { get; set; }
        public decimal ValorDesconto { get; set; }
        public string idFinanceiroMovimento { get; set; }
        public bool? Estornado { get; set; }
        public string Motivo { get; set; }
        public DateTime? DataEstorno { get; set; }
        public string idVendasCredito { get; set; }
        /// <summary>
        /// The number of days of interest covered by this receipt. GetDiasJurosPagos adds these up
        /// per crediário.
        /// </summary>
        public int? DiasJurosPagos { get; set; }

        public bool? Cancelado { get; set; }

        public decimal? ValorJurosAcumulado { get; set; }

        /// <summary>
        /// With an empty id there is no WHERE clause, so the whole table is read and the last row
        /// the query yields is returned. With an id, the matching row is returned, or null when
        /// none matches.
        /// </summary>
        public VendasCrediarioRecebido Get(string idVendasCrediarioRecebido)
        {
            try
            {
                var strQry = @"SELECT * FROM VendasCrediarioRecebido ";

                if (!string.IsNullOrEmpty(idVendasCrediarioRecebido))
                {
                    strQry += " Where idVendasCrediarioRecebido = @IdVendasCrediarioRecebido";
                }

                var parametros = new {  IdVendasCrediarioRecebido = idVendasCrediarioRecebido };

                return Conexao.Conexao.Query<VendasCrediarioRecebido>(strQry, parametros).LastOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public List<VendasCrediarioRecebido> GetLista()
        {
            try
            {
                var strQry = @"SELECT * FROM VendasCrediarioRecebido ";

                return Conexao.Conexao.Query<VendasCrediarioRecebido>(strQry).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// When filtrarEstornado is true, reversed receipts are left out. A null Estornado counts
        /// as not reversed and is kept.
        /// </summary>
        public List<VendasCrediarioRecebido> GetCrediario(string idVendasCrediario, bool filtrarEstornado = false)
        {
            try
            {
                var strQry = @"SELECT * FROM VendasCrediarioRecebido Where idVendasCrediario = @idVendasCrediario";

                if (filtrarEstornado)
                {
                    strQry += " AND ISNULL(Estornado,0) <> 1";
                }

                var parametros = new { idVendasCrediario = idVendasCrediario };

                return Conexao.Conexao.Query<VendasCrediarioRecebido>(strQry, parametros).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Tries the insert again until it succeeds or fails for some other reason. A message
        /// containing "PK_" is taken as a key clash: the key is cleared, so the next pass generates
        /// a new one. This replaces even a key the caller supplied. The integracao flag is passed
        /// through to Insert unchanged.
        /// </summary>
        public VendasCrediarioRecebido Post(bool integracao = true)
        {
            while (true)
            {
                try
                {
                    var crediarioRecebido = this;

                    if (string.IsNullOrEmpty(crediarioRecebido.IdVendasCrediarioRecebido))
                        crediarioRecebido.IdVendasCrediarioRecebido = Conexao.GeradorCodigo.GerarCodigoID(nameof(VendasCrediarioRecebido), nameof(IdVendasCrediarioRecebido), false);

                    Conexao.Conexao.Insert(crediarioRecebido, nameof(VendasCrediarioRecebido), integracao: integracao);

                    return crediarioRecebido;
                }
                catch (Exception ex)
                {
                    if (ex.Message != null && ex.Message.Contains("PK_"))
                    {
                        IdVendasCrediarioRecebido = null;
                        continue;
                    }

                    throw new Exception(ex.Message);
                }
            }
        }
        /// <summary>
        /// Updates by IdVendasCrediarioRecebido and always passes integracao as true. It returns
        /// this same instance.
        /// </summary>
        public VendasCrediarioRecebido Put()
        {
            try
            {
                var crediarioRecebido = this;

                Conexao.Conexao.Update(crediarioRecebido, nameof(VendasCrediarioRecebido), nameof(IdVendasCrediarioRecebido), integracao: true);

                return crediarioRecebido;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public List<VendasCrediarioRecebido> GetIdFinanceiroMovimento(string id)
        {
            try
            {
                return Conexao.Conexao.Query<VendasCrediarioRecebido>("SELECT * FROM VendasCrediarioRecebido WHERE idFinanceiroMovimento = @id", new { id }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// ISNULL around SUM returns 0 when no rows match. Reversed receipts are skipped. For
        /// example, receipts of 10 and 5 days plus a reversed receipt of 7 days give 15.
        /// </summary>
        internal int GetDiasJurosPagos(string IdVendasCrediario)
        {
            try
            {
                return Conexao.Conexao.Query<int>("SELECT ISNULL(SUM(DiasJurosPagos),0) FROM VendasCrediarioRecebido WHERE IdVendasCrediario = @IdVendasCrediario AND ISNULL(Estornado,0) = 0", new { IdVendasCrediario }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
