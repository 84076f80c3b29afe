/*
 * Maps the VendasRecarga table, one row per recharge sale, to an entity that loads, inserts and
 * updates itself through Conexao.Conexao and hands out a sequential CodigoRecarga for each
 * company. Post generates idVendasRecarga when it is empty and retries with a new id when the
 * insert fails on a primary-key clash. Put writes every property back by that id.
 */
using OBTETIX.Conexao;
using OBTETIX.Model.Venda.NoDB;
using System;
using System.Linq;

namespace OBTETIX.Model.Venda
{
    public class VendasRecarga
    {
        public string idVendasRecarga { get; set; }

        public string idEmpresa { get; set; }

        public string idCaixa { get; set; }

        public string idUsuario { get; set; }

        /// <summary>
        /// Código de referencia da venda.
        /// </summary>
        public string Codigo { get; set; }

        /// <summary>
        /// Descrição de referencia da venda.
        /// </summary>
        public string Descricao { get; set; }

        public decimal PrCompra { get; set; }

        public decimal PrVenda { get; set; }

        public DateTime Validade { get; set; }

        public string Modelo { get; set; }

        public decimal VrMinimo { get; set; }

        public decimal VrMaximo { get; set; }

        public decimal VrIncremento { get; set; }

        public DateTime Atualizacao { get; set; }

        public bool PrVariavel { get; set; }

        public string IdentificacaoCliente { get; set; }

        public string TipoConexao { get; set; }

        public Int64 CodigoRecarga { get; set; }

        public DateTimeOffset DataHora { get; set; }

        public string RetornoRV { get; set; }

        public override string ToString()
        {
            // Returns the default type name, with none of the recharge fields included.
            return base.ToString();
        }

        public VendasRecarga Get(string idVendasRecarga = null)
        {
            try
            {
                // An empty id returns null, so whenever a query runs, the WHERE clause below is
                // always added.
                if (string.IsNullOrEmpty(idVendasRecarga))
                    return null;

                string sql = "SELECT * FROM VendasRecarga ";

                if (!string.IsNullOrEmpty(idVendasRecarga))
                    sql += " Where idVendasRecarga = @idVendasRecarga";


                var listavendas = Conexao.Conexao.Query<VendasRecarga>(sql, new
                {
                    idVendasRecarga = idVendasRecarga
                });

                return listavendas?.FirstOrDefault();
            }catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }
        public VendasRecarga Post()
        {
            while (true)
            {
                try
                {
                    var obj = this;

                    if (string.IsNullOrEmpty(obj.idVendasRecarga))
                        obj.idVendasRecarga = GeradorCodigo.GerarCodigoID("VendasRecarga", "idVendasRecarga", false);

                    Conexao.Conexao.Insert(obj, "VendasRecarga");

                    return obj;
                }
                catch (Exception e)
                {
                    // A message containing PK_ counts as a key clash, and clearing the id makes
                    // the next pass of the loop generate another; any other error ends the loop by
                    // being rethrown.
                    if (e.Message != null && e.Message.Contains("PK_"))
                    {
                        //reseta o id para tentar novamente
                        idVendasRecarga = null;
                    }
                    else
                        throw new Exception(e.Message);
                }
            }
        }

        public VendasRecarga Put()
        {
            try
            {
                VendasRecarga obj = this;
                // Updates the row matched by idVendasRecarga with all the properties of this
                // instance.
                Conexao.Conexao.Update(obj, "VendasRecarga", "idVendasRecarga");
                return obj;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Retorna o próximo código de pedido de recarga.
        /// </summary>
        /// <returns></returns>
        public Int64 ProximoCodigoRecarga(string idEmpresa)
        {
            try
            {
                // Without a company id, the method returns 0 without querying.
                if (string.IsNullOrEmpty(idEmpresa))
                    return 0;

                // NULL codes count as 0, the highest code is raised by one, and an empty result
                // falls back to 1: codes 5, NULL and 7 give 8, and a company with no recharges
                // gets 1. The cast to bigint matches the Int64 return type.
                string sql = "SELECT CAST(ISNULL(MAX(ISNULL(CodigoRecarga,0)) + 1,1) AS bigint) AS ProximaRecarga FROM VendasRecarga ";

                if (!string.IsNullOrEmpty(idEmpresa))
                    sql += " Where idEmpresa = @idEmpresa";


                return Conexao.Conexao.Query<Int64>(sql, new
                {
                    idEmpresa = idEmpresa
                }).FirstOrDefault();
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }
    }
}
