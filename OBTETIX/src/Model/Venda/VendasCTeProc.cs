/*
 * Stores and reads CTe proc records in the VendasCTeProc table through Dapper-style calls on
 * Conexao.Conexao. A new object is filled in, then saved with Salvar, which sends it to the
 * private Post or Put depending on whether idVendasCTeProc is already set. GetParam builds a
 * filtered listing from whichever parameter names the caller supplies, and GetChaveCTe and
 * GetUltimaChave look up records by the id column. Every method turns a failure into a plain
 * Exception that carries only the original message.
 */
using Dapper;
using OBTETIX.ConexoesSignalrCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Venda
{
    public class VendasCTeProc
    {
        /// <summary>
        /// Row key. An empty value means the object has not been stored yet, so Salvar inserts it.
        /// Any other value makes Salvar update the row with this key.
        /// </summary>
        public string idVendasCTeProc { get; set; }
        #region DFE CTe
        public string idEmpresa { get; set; }
        public string idCliente { get; set; }
        public string id { get; set; }
        public string cUF { get; set; }
        public string cCT { get; set; }
        public string CFOP { get; set; }
        public string natOp { get; set; }
        public int serie { get; set; }
        public long nCT { get; set; }
        public DateTimeOffset dhEmi { get; set; }
        public string tpCTe { get; set; }
        public long cMunEnv { get; set; }
        public string xMunEnv { get; set; }
        public string UFEnv { get; set; }
        public string modal { get; set; }
        #endregion

        #region RemDest
        public long cMunIni { get; set; }
        public string xMunIni { get; set; }
        public string UFIni { get; set; }

        public long cMunFim { get; set; }
        public string xMunFim { get; set; }
        public string UFFim { get; set; }
        #endregion

        /// <summary>
        /// Together with DescricaoMotivo, this decides the status that GetParam filters on: both
        /// filled means authorized, both empty means pending, and only DescricaoMotivo filled means
        /// rejected.
        /// </summary>
        public string ProtocoloCTe { get; set; }

        public string DescricaoMotivo { get; set; }

        public string XMLCTeProc { get; set; }

        public bool Cancelado { get; set; }

        /// <summary>
        /// Sets only the owning company and client. The rest, including the row key, stays empty
        /// until it is filled in or Salvar runs.
        /// </summary>
        public VendasCTeProc(string idEmpresa, string idCliente)
        {
            this.idEmpresa = idEmpresa;
            this.idCliente = idCliente;
        }

        /// <summary>
        /// Needed so Query&lt;VendasCTeProc&gt; can create objects from the rows it reads.
        /// </summary>
        public VendasCTeProc()
        {
        }


        #region Resgata do Banco de Dados
        /// <summary>
        /// Reads the whole table with no filter or ordering.
        /// </summary>
        public List<VendasCTeProc> Get()
        {
            try
            {
                return Conexao.Conexao.Query<VendasCTeProc>($@"SELECT * FROM VendasCTeProc ").ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
        #region Metodos Dapper
        /// <summary>
        /// Reached only through Salvar. A key is generated only when none is set, so a key the
        /// caller supplies is inserted as it is. The same instance is returned with the key filled
        /// in.
        /// </summary>
        private VendasCTeProc Post()
        {
            try
            {
                var CTeProc = this;
                if (String.IsNullOrEmpty(CTeProc.idVendasCTeProc))
                    CTeProc.idVendasCTeProc = Conexao.GeradorCodigo.GerarCodigoID(nameof(VendasCTeProc), nameof(idVendasCTeProc), false);

                Conexao.Conexao.Insert(CTeProc, nameof(VendasCTeProc));
                return CTeProc;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Updates the row whose idVendasCTeProc matches this object's key, using the object's
        /// current property values.
        /// </summary>
        private VendasCTeProc Put()
        {
            try
            {
                var CTeProc = this;
                Conexao.Conexao.Update(CTeProc, nameof(VendasCTeProc), nameof(idVendasCTeProc));
                return CTeProc;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion


        #region Funções Extras
        /// <summary>
        /// Only the parameter names matter for the status flags, not their values. Each recognised
        /// name adds one AND clause, so flags combine. For example, passing both Pendentes and
        /// Rejeitadas needs DescricaoMotivo to be empty and non-empty at once, so nothing is
        /// returned. Names that are not recognised add no clause but are still sent with the query.
        /// </summary>
        public List<VendasCTeProc> GetParam(DynamicParameters Parametros)
        {
            try
            {
                var query = $@"SELECT * FROM VendasCTeProc WHERE idVendasCTeProc  IS NOT NULL";

                foreach (var param in Parametros.ParameterNames)
                {
                    // The emission time is cast to a date, so a document emitted at any hour on
                    // the DataFim day still falls inside the range.
                    if (param.ToString().Equals("DataInicio"))
                        query += "\n AND CAST(dhEmi as DATE) >= @DataInicio ";

                    if (param.ToString().Equals("DataFim"))
                        query += "\n AND CAST(dhEmi as DATE) <= @DataFim ";

                    if (param.ToString().Equals("nCT"))
                        query += "\n AND nCT = @nCT";

                    if (param.ToString().Equals("Serie"))
                        query += "\n AND serie = @serie ";

                    // ISNULL with '' makes a null protocol or reason count as empty. A null
                    // Cancelado counts as not cancelled.
                    if (param.ToString().Equals("Autorizadas"))
                    {
                        query += "\n AND ISNULL(ProtocoloCTe,'') <> '' ";
                        query += " AND ISNULL(DescricaoMotivo, '') <> '' ";
                        query += " AND ISNULL(Cancelado, 0) = 0 ";
                    }

                    if (param.ToString().Equals("Pendentes"))
                        query += "\n AND ISNULL(ProtocoloCTe,'') = '' AND ISNULL(DescricaoMotivo, '') = '' ";

                    if (param.ToString().Equals("Rejeitadas"))
                        query += "\n AND ISNULL(ProtocoloCTe,'') = '' and ISNULL(DescricaoMotivo, '') <> '' ";

                    if (param.ToString().Equals("Canceladas"))
                        query += "\n AND Cancelado = 1 ";

                    if (param.ToString().Equals("idCliente"))
                        query += "\n AND idCliente = @idCliente ";


                }

                // Newest emission first.
                query += "\n ORDER BY dhEmi DESC ";

                return Conexao.Conexao.Query<VendasCTeProc>(query, Parametros).ToList();
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Returns the largest id in the table, compared as a string, or null when the table is
        /// empty.
        /// </summary>
        public string GetUltimaChave()
        {
            try
            {
                var parametros = new { id };

                var query = $@"select MAX(id) as Chave from VendasCTeProc";

                return Conexao.Conexao.Query<string>(query, parametros).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// Returns the first row whose id matches, or null when there is none.
        /// </summary>
        public VendasCTeProc GetChaveCTe(string id)
        {
            try
            {
                var chave = Conexao.Conexao.Query<VendasCTeProc>($@"SELECT * FROM VendasCTeProc WHERE id = @id", new { id }).FirstOrDefault();
                return chave;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The single public save path. It decides between insert and update from the key alone,
        /// logs any failure through LogPdv and then throws again, so callers still see the error.
        /// </summary>
        public VendasCTeProc Salvar()
        {
            try
            {
                if (string.IsNullOrEmpty(idVendasCTeProc))
                    Post();
                else
                    Put();

                return this;
            }
            catch (Exception ex)
            {

                LogPdv.Instance.Error(ex);
                throw new Exception(ex.Message);
            }
        }
        #endregion
    }
}
