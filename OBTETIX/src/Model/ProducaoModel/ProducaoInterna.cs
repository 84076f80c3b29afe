/*
 * Tracks internal production items, each tied to a sale, a product and a StatusProducao, in the
 * ProducaoInterna table. Several queries limit results to open items, meaning Finalizado = 0 and
 * Cancelado = 0. GetParam builds its filter from the names present in a DynamicParameters object.
 * Post generates idProducaoInterna when none is set and inserts once. Put updates by that id.
 * Every method rethrows failures as a new Exception carrying only the message.
 */
using Dapper;
using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ProducaoModel
{
    public class ProducaoInterna
    {
        public string idProducaoInterna { get; set; }
        public string idEmpresa { get; set; }
        public string idVendas { get; set; }
        public string idUsuario { get; set; }
        public string idProduto { get; set; }
        public string idSubGrupo { get; set; }
        public string idStatusProducao { get; set; }
        public DateTime DataHora { get; set; }
        public string Obs { get; set; }
        public bool Finalizado { get; set; }
        public bool Cancelado { get; set; }
        public DateTime? DataHoraFinalizado { get; set; }

        public List<ProducaoInterna> Get()
        {
            try
            {
                return Conexao.Conexao.Query<ProducaoInterna>("SELECT * FROM ProducaoInterna").ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// count(0) counts rows exactly like count(*); the value is the number of open items.
        /// </summary>
        public long ContarAbertos()
        {
            try
            {
                return Conexao.Conexao.Query<long>("SELECT count(0) FROM ProducaoInterna where Finalizado = 0 and Cancelado = 0 ").FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public List<ProducaoInterna> GetAbertos()
        {
            try
            {
                return Conexao.Conexao.Query<ProducaoInterna>("SELECT * FROM ProducaoInterna where Finalizado = 0 and Cancelado = 0 ").ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// When several rows share a sale and product, the first one returned wins. Returns null
        /// when none match.
        /// </summary>
        public ProducaoInterna GetidProdutoVendas(string idVendas, string idProduto)
        {
            try
            {
                return Conexao.Conexao.Query<ProducaoInterna>("SELECT * FROM ProducaoInterna WHERE idVendas = @idVendas AND idProduto = @idProduto", new { idVendas, idProduto }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Open items only. Each recognised name adds one AND condition, and unrecognised names are
        /// ignored but still sent to Dapper.
        /// </summary>
        public List<ProducaoInterna> GetParam(DynamicParameters parametros)
        {
            try
            {
                string sql = "SELECT * FROM ProducaoInterna where Finalizado = 0 and Cancelado = 0 ";

                #region including the parameters in the query

                foreach (string parameters in parametros.ParameterNames)
                {
                    if (parameters.ToString().Equals("DataInicio"))
                    {
                        // DataHora is cast to a date, so a DataFim of 10 March still includes
                        // items at 23:00 that day.
                        sql = sql + "\n" + " AND CAST(DataHora AS Date) >= @DataInicio";
                    }
                    else if (parameters.ToString().Equals("DataFim"))
                    {
                        sql = sql + "\n" + " AND CAST(DataHora AS Date) <= @DataFim";
                    }
                    else if (parameters.ToString().Equals("idProduto"))
                    {
                        sql = sql + "\n" + " AND idProduto = @idProduto";
                    }
                   
                    else if (parameters.ToString().Equals("status"))
                    {
                        sql = sql + "\n" + " AND idStatusProducao = @status";
                    }
                    else if (parameters.ToString().Equals("numeroVenda"))
                    {
                        // Nested subquery: numeroVenda is looked up in VendasPreVenda, mapped to
                        // sales through idPreVenda, and those sales filter idVendas. The inner
                        // query reads @DataInicio and @DataFim, so both must also be in the
                        // parameters. When they are, they also narrow DataHora through their own
                        // conditions.
                        sql = sql + "\n" + " and idVendas in (";
                        {
                            sql = sql + "select idVendas  from Vendas where idPreVenda in (";
                            {
                                sql = sql + "select idPreVenda from VendasPreVenda WHERE Numero = @numeroVenda AND CAST(DataCadastro AS Date) BETWEEN @DataInicio AND @DataFim ";
                            }
                            sql = sql + ") ";
                        }
                        sql = sql + ") ";
                    }
                }

                #endregion

                return Conexao.Conexao.Query<ProducaoInterna>(sql, parametros).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// All production rows for one sale, whatever their finished or cancelled state.
        /// </summary>
        public List<ProducaoInterna> GetidVendas(string idVendas)
        {
            try
            {
                return Conexao.Conexao.Query<ProducaoInterna>("SELECT * FROM ProducaoInterna WHERE idVendas = @idVendas", new { idVendas }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Inserts once with no collision retry. A caller-supplied idProducaoInterna is kept.
        /// </summary>
        public ProducaoInterna Post()
        {
            try
            {
                var ret = this;
                if (string.IsNullOrEmpty(ret.idProducaoInterna))
                    ret.idProducaoInterna = GeradorCodigo.GerarCodigoID(nameof(ProducaoInterna), nameof(idProducaoInterna));
                Conexao.Conexao.Insert(ret, nameof(ProducaoInterna));
                return ret;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Every column is written back, so a stale object overwrites newer values in the row.
        /// </summary>
        public ProducaoInterna Put()
        {
            try
            {
                var ret = this;
                Conexao.Conexao.Update(ret, nameof(ProducaoInterna), nameof(idProducaoInterna));
                return ret;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
