/*
 * Stores and reads MDFe proc records in the VendasMDFeProc table. Salvar is the only public way to
 * write: it inserts through the private Post when idVendasMDFeProc is empty and updates through
 * the private Put otherwise. GetParam leaves out inactive rows and adds filters by date, number,
 * series, status and unloading state, based on the parameter names the caller supplies. GetId
 * finds a record by its id column. Failures are thrown again as plain Exceptions that carry only
 * the message.
 */
using Dapper;
using OBTETIX.ConexoesSignalrCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Venda
{
    public class VendasMDFeProc
    {
        /// <summary>
        /// Row key. Empty means the record has not been stored yet, so Salvar inserts it.
        /// </summary>
        public string idVendasMDFeProc { get; set; }
        #region DFe
        public string idEmpresa { get; set; }
        public string id { get; set; }
        public string cUF { get; set; }
        public string cMDF { get; set; }
        public int serie { get; set; }
        public long nMDF { get; set; }
        public DateTime dhEmi { get; set; }
        public long cMunEnv { get; set; }
        public string xMunEnv { get; set; }
        public string modal { get; set; }
        public string UFIni { get; set; }
        public string UFFim { get; set; }
        #endregion

        /// <summary>
        /// The authorization protocol, the closing protocol, Cancelado and DescricaoMotivo together
        /// set the status filters in GetParam.
        /// </summary>
        public string ProtocoloMDFe { get; set; }

        public string ProtocoloMDFeEncerramento { get; set; }

        public string DescricaoMotivo { get; set; }

        public string XMLMDFeProc { get; set; }

        public string NRec { get; set; }

        public bool Cancelado { get; set; }

        /// <summary>
        /// Inactive rows never appear in GetParam results, but Get and GetId still return them.
        /// </summary>
        public bool Inativo { get; set; }

        /// <summary>
        /// Sets only the owning company. The key stays empty until Salvar runs.
        /// </summary>
        public VendasMDFeProc(string idEmpresa)
        {
            this.idEmpresa = idEmpresa;
        }

        /// <summary>
        /// Needed so Query&lt;VendasMDFeProc&gt; can create objects from the rows it reads.
        /// </summary>
        public VendasMDFeProc()
        {
        }

        #region Resgata do Banco de Dados
        public List<VendasMDFeProc> Get()
        {
            try
            {
                return Conexao.Conexao.Query<VendasMDFeProc>($@"SELECT * FROM VendasMDFeProc").ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the first row with this id, or null when there is none.
        /// </summary>
        public VendasMDFeProc GetId(string id)
        {
            try
            {
                var formas = Conexao.Conexao.Query<VendasMDFeProc>($@"SELECT * FROM VendasMDFeProc WHERE id = @id", new { id }).FirstOrDefault();
                return formas;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Status filters add AND clauses, so they combine. For example, Autorizadas together with
        /// Encerradas needs the closing protocol to be both null and not null, so nothing is
        /// returned. These checks test for NULL directly, so an empty-string protocol counts as
        /// present. The status flags look only at the parameter names, while DataInicio, DataFim,
        /// nMDF, Serie and UFDescarregamento also bind their values.
        /// </summary>
        public List<VendasMDFeProc> GetParam(DynamicParameters Parametros)
        {
            try
            {
                var query = $@"SELECT * FROM VendasMDFeProc 
                                WHERE idVendasMDFeProc IS NOT NULL 
                                AND ISNULL(Inativo, 0) <> 1";



                foreach (var param in Parametros.ParameterNames)
                {
                    // Casting to a date includes the whole DataFim day.
                    if (param.ToString().Equals("DataInicio"))
                        query += "\n AND CAST(dhEmi as DATE) >= @DataInicio ";

                    if (param.ToString().Equals("DataFim"))
                        query += "\n AND CAST(dhEmi as DATE) <= @DataFim ";

                    if (param.ToString().Equals("nMDF"))
                        query += "\n AND nMDF = @nMDF";

                    if (param.ToString().Equals("Serie"))
                        query += "\n AND serie = @Serie ";

                    if (param.ToString().Equals("Autorizadas"))
                        query += "\n AND ProtocoloMDFe is not null AND Cancelado = 0 AND ProtocoloMDFeEncerramento is null";

                    if (param.ToString().Equals("Encerradas"))
                        query += "\n AND ProtocoloMDFeEncerramento is not null AND Cancelado = 0 ";

                    if (param.ToString().Equals("Pendentes"))
                        query += "\n AND ProtocoloMDFe is null and (DescricaoMotivo is null or DescricaoMotivo = '')";

                    // The key is Rejeitada, in the singular.
                    if (param.ToString().Equals("Rejeitada"))
                        query += "\n AND ProtocoloMDFe is null and DescricaoMotivo is not null and DescricaoMotivo <> ''";

                    if (param.ToString().Equals("Canceladas"))
                        query += "\n AND Cancelado = 1 ";

                    // The state where unloading happens is matched against the UFFim column.
                    if (param.ToString().Equals("UFDescarregamento"))
                        query += "\n AND UFFim = @UFDescarregamento";
                }

                query += "\n ORDER BY dhEmi DESC ";

                return Conexao.Conexao.Query<VendasMDFeProc>(query, Parametros).ToList();
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }
        #endregion
        #region Metodos Dapper
        /// <summary>
        /// If the insert fails, the key generated for it is cleared, so a later Salvar tries
        /// another insert instead of updating a row that does not exist.
        /// </summary>
        private VendasMDFeProc Post()
        {
            try
            {
                var mdfeProc = this;
                if (String.IsNullOrEmpty(mdfeProc.idVendasMDFeProc))
                    mdfeProc.idVendasMDFeProc = Conexao.GeradorCodigo.GerarCodigoID(nameof(VendasMDFeProc), nameof(idVendasMDFeProc), false);

                Conexao.Conexao.Insert(mdfeProc, nameof(VendasMDFeProc));
                return mdfeProc;
            }
            catch (Exception ex)
            {
                idVendasMDFeProc = null;
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Updates the row that matches idVendasMDFeProc with the current property values.
        /// </summary>
        private VendasMDFeProc Put()
        {
            try
            {
                var mdfeProc = this;
                Conexao.Conexao.Update(mdfeProc, nameof(VendasMDFeProc), nameof(idVendasMDFeProc));
                return mdfeProc;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Chooses insert or update from the key alone, logs any failure through LogPdv and throws
        /// it again, and returns this same instance with its key set.
        /// </summary>
        public VendasMDFeProc Salvar()
        {
            try
            {
                if (string.IsNullOrEmpty(idVendasMDFeProc))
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
