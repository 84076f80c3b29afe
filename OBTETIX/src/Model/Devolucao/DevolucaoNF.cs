/*
 * Maps one row of the DevolucaoNF table, a return invoice header with its totals and status flags,
 * and runs its own Dapper queries through Conexao.Conexao. Salvar is the only public write. A null
 * idDevolucaoNF routes it to the private Post, which generates an id and inserts; any other value
 * routes it to Put, which updates by idDevolucaoNF. The readers are called on a throwaway instance
 * and return new objects. Most of them log through LogPdv and return null (GetTotalDevolvido
 * returns 0), while the writes and GetDigestValue rethrow. GetParamFornecedor and GetParamVendas
 * split rows by whether idFornecedor is set, then add filter clauses chosen by which parameter
 * names are present.
 */
using Dapper;
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Devolucao
{
    public class DevolucaoNF
    {
        public string idDevolucaoNF { get; set; }
        public string idEmpresa { get; set; }
        /// <summary>
        /// Set when the return goes to a supplier: GetParamFornecedor reads only rows where it is
        /// not null, and GetParamVendas reads only rows where it is null.
        /// </summary>
        public string idFornecedor { get; set; }
        /// <summary>
        /// Links the return to a sale; GetIdVendas and GetTotalDevolvido filter on it.
        /// </summary>
        public string idVendas { get; set; }
        public string id { get; set; }
        public string NomeFornecedor { get; set; }
        public string cNF { get; set; }
        public string natOp { get; set; }
        public long? nNF { get; set; }
        public int? serie { get; set; }
        public DateTimeOffset dhEmi { get; set; }
        public DateTimeOffset? dhSaiEnt { get; set; }
        public decimal vBC { get; set; }
        public decimal vICMS { get; set; }
        public decimal vICMSDeson { get; set; }
        public decimal vFCPUFDest { get; set; }
        public decimal vICMSUFDest { get; set; }
        public decimal vICMSUFRemet { get; set; }
        public decimal vFCP { get; set; }
        public decimal vBCST { get; set; }
        public decimal vST { get; set; }
        public decimal vFCPST { get; set; }
        public decimal vFCPSTRet { get; set; }
        public decimal vProd { get; set; }
        public decimal vFrete { get; set; }
        public decimal vSeg { get; set; }
        public decimal vDesc { get; set; }
        public decimal vII { get; set; }
        public decimal vIPI { get; set; }
        public decimal vIPIDevol { get; set; }
        public decimal vPis { get; set; }
        public decimal vCOFINS { get; set; }
        public decimal vOutro { get; set; }
        public decimal vNF { get; set; }
        public decimal vTotTrib { get; set; }
        /// <summary>
        /// Together with DescricaoMotivo this gives the status the filters use: a protocol means
        /// authorised, no protocol and no reason means pending, and no protocol with a reason means
        /// rejected.
        /// </summary>
        public string ProtocoloNFe { get; set; }
        public string DescricaoMotivo { get; set; }
        public string XMLNFeProc { get; set; }
        public bool Inativo { get; set; }
        /// <summary>
        /// GetIdVendas reads a NULL here as not cancelled through ISNULL, so only rows set to 1 are
        /// excluded there.
        /// </summary>
        public bool Cancelado { get; set; }
        public bool Descartado { get; set; }
        public string idFinanceiroMovimento { get; set; }
        /// <summary>
        /// Lookup key for GetDigestValue.
        /// </summary>
        public string DigestValue { get; set; }
        public bool? EmEdicao { get; set; }

        /// <summary>
        /// Fills idDevolucaoNF from GeradorCodigo only when it is null or empty, so an id supplied
        /// by the caller is kept. It then inserts this instance itself and returns it, so the
        /// caller sees the generated id.
        /// </summary>
        private DevolucaoNF Post()
        {
            try
            {
                var modelInsert = this;
                if (string.IsNullOrEmpty(modelInsert.idDevolucaoNF))
                {
                    modelInsert.idDevolucaoNF = GeradorCodigo.GerarCodigoID("DevolucaoNF", "idDevolucaoNF", false);
                }

                // A default DateTimeOffset read from an unset exit date is stored as NULL rather
                // than as year one; the comparison is against the default DateTimeOffset itself.
                if (modelInsert.dhSaiEnt == default(DateTimeOffset))
                {
                    modelInsert.dhSaiEnt = null;
                }

                Conexao.Conexao.Insert(modelInsert, "DevolucaoNF");
                return modelInsert;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                // Logs first, then rethrows a new Exception that carries only the message, so
                // callers always get a plain Exception type.
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns the first row with that id, or null both when none matches and when the query
        /// fails after logging.
        /// </summary>
        internal DevolucaoNF GetId(string id)
        {
            try
            {
                return Conexao.Conexao.Query<DevolucaoNF>("SELECT * FROM DevolucaoNF WHERE idDevolucaoNF = @idDevolucaoNF",
                    new { idDevolucaoNF = id }).FirstOrDefault();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return null;
            }
        }

        public List<DevolucaoNF> GetIdVendas(string id)
        {
            try
            {
                return Conexao.Conexao.Query<DevolucaoNF>("SELECT * FROM DevolucaoNF WHERE idVendas = @idVendas and ISNULL(Cancelado,0) <> 1", new { idVendas = id }).ToList();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return null;
            }
        }

        public List<DevolucaoNF> GetIdVendas(string[] idsVendas)
        {
            try
            {
                return Conexao.Conexao.Query<DevolucaoNF>("SELECT * FROM DevolucaoNF WHERE idVendas in @idsVendas and ISNULL(Cancelado,0) <> 1",
                    new { idsVendas }).ToList();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return null;
            }
        }

        public List<DevolucaoNF> Get()
        {
            try
            {
                return Conexao.Conexao.Query<DevolucaoNF>("SELECT * FROM DevolucaoNF").ToList();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return null;
            }
        }

        public List<DevolucaoNF> GetParamFornecedor(DynamicParameters Parametros)
        {
            try
            {
                string queryWhere = @"SELECT * FROM DevolucaoNF WHERE Inativo = 0 AND idFornecedor is NOT NULL";

                foreach (var parameter in Parametros.ParameterNames)
                {
                    if (parameter.ToString().Equals("DataInicio"))
                    {
                        queryWhere += @"
 AND CAST(dhEmi as DATE) >= @DataInicio ";
                    }

                    // Comparing on the date part only makes the end day inclusive: an invoice
                    // issued at 18:30 on the DataFim day still matches.
                    if (parameter.ToString().Equals("DataFim"))
                    {
                        queryWhere += @"
 AND CAST(dhEmi as DATE) <= @DataFim ";
                    }

                    if (parameter.ToString().Equals("nNF"))
                    {
                        queryWhere += @"
 AND nNF = @nNF";
                    }

                    if (parameter.ToString().Equals("Serie"))
                    {
                        queryWhere += @"
 AND Serie = @Serie ";
                    }

                    if (parameter.ToString().Equals("Autorizada"))
                    {
                        queryWhere += @"
 AND ProtocoloNFe is not null AND Cancelado = 0 ";
                    }

                    if (parameter.ToString().Equals("Pendentes"))
                    {
                        queryWhere += @"
 AND ProtocoloNFe is null and DescricaoMotivo is null ";
                    }

                    if (parameter.ToString().Equals("Rejeitada"))
                    {
                        queryWhere += @"
 AND ProtocoloNFe is null and DescricaoMotivo is not null ";
                    }

                    if (parameter.ToString().Equals("Canceladas"))
                    {
                        queryWhere += @"
 AND Cancelado = 1 ";
                    }

                    if (parameter.ToString().Equals("idFornecedor"))
                    {
                        queryWhere += @"
 AND idFornecedor = @idFornecedor ";
                    }
                }

                queryWhere += @"
 ORDER BY dhEmi DESC ";

                return Conexao.Conexao.Query<DevolucaoNF>(queryWhere,
                        Parametros).ToList();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return null;
            }
        }

        /// <summary>
        /// Mirror of GetParamFornecedor for returns with no supplier. The filters are the same,
        /// except that the pending filter is switched on by the name offLine instead of Pendentes.
        /// </summary>
        public List<DevolucaoNF> GetParamVendas(DynamicParameters Parametros)
        {
            try
            {
                string queryWhere = @"SELECT * FROM DevolucaoNF WHERE Inativo = 0 AND idFornecedor IS NULL";

                foreach (var parameter in Parametros.ParameterNames)
                {
                    if (parameter.ToString().Equals("DataInicio"))
                    {
                        queryWhere += @"
 AND CAST(dhEmi as DATE) >= @DataInicio ";
                    }

                    if (parameter.ToString().Equals("DataFim"))
                    {
                        queryWhere += @"
 AND CAST(dhEmi as DATE) <= @DataFim ";
                    }

                    if (parameter.ToString().Equals("nNF"))
                    {
                        queryWhere += @"
 AND nNF = @nNF";
                    }

                    if (parameter.ToString().Equals("Serie"))
                    {
                        queryWhere += @"
 AND Serie = @Serie ";
                    }

                    if (parameter.ToString().Equals("Autorizada"))
                    {
                        queryWhere += @"
 AND ProtocoloNFe is not null AND Cancelado = 0 ";
                    }

                    if (parameter.ToString().Equals("offLine"))
                    {
                        queryWhere += @"
 AND ProtocoloNFe is null and DescricaoMotivo is null ";
                    }

                    if (parameter.ToString().Equals("Rejeitada"))
                    {
                        queryWhere += @"
 AND ProtocoloNFe is null and DescricaoMotivo is not null ";
                    }

                    if (parameter.ToString().Equals("Canceladas"))
                    {
                        queryWhere += @"
 AND Cancelado = 1 ";
                    }

                    if (parameter.ToString().Equals("idFornecedor"))
                    {
                        queryWhere += @"
 AND idFornecedor = @idFornecedor ";
                    }
                }

                queryWhere += @"
 ORDER BY dhEmi DESC ";

                return Conexao.Conexao.Query<DevolucaoNF>(queryWhere,
                        Parametros).ToList();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return null;
            }
        }

        /// <summary>
        /// Loads every row but only the listed header columns. Totals, XMLNFeProc and the flags
        /// keep their C# defaults (0, null, false) on the returned objects.
        /// </summary>
        public List<DevolucaoNF> GetConsulta()
        {
            try
            {
                return Conexao.Conexao.Query<DevolucaoNF>(@"SELECT idDevolucaoNF, idEmpresa, idFornecedor, id, NomeFornecedor,cNF, 
                                natOp,nNF, serie, dhEmi, dhSaiEnt, ProtocoloNFe, DescricaoMotivo
                                FROM DevolucaoNF").ToList();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return null;
            }
        }

        /// <summary>
        /// Updates the row keyed by idDevolucaoNF from this instance; it is reached only through
        /// Salvar when the id is not null.
        /// </summary>
        private DevolucaoNF Put()
        {
            try
            {
                var modelUpdate = this;

                Conexao.Conexao.Update(modelUpdate, "DevolucaoNF", "idDevolucaoNF");
                return modelUpdate;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Sums vNF over every return of the sale. Unlike GetIdVendas it applies no Cancelado
        /// filter. On failure it logs and returns 0.
        /// </summary>
        public decimal GetTotalDevolvido(string idVendas)
        {
            try
            {
                return Conexao.Conexao.Query<decimal>("SELECT SUM(vNF) FROM DevolucaoNF where idVendas = @idVendas", new { idVendas }).FirstOrDefault();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return 0;
            }
        }

        /// <summary>
        /// Finds a return by its DigestValue. Unlike the other readers it does not log, and it
        /// rethrows with only the message.
        /// </summary>
        public DevolucaoNF GetDigestValue(string DigestValue)
        {
            try
            {
                var retorno = Conexao.Conexao.Query<DevolucaoNF>("SELECT * FROM DevolucaoNF WHERE DigestValue = @DigestValue", new { DigestValue }).FirstOrDefault();
                return retorno;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Only a null id counts as new: an empty string goes to Put, even though Post would
        /// generate an id for it. Returns this instance, whose id Post has filled in on insert.
        /// </summary>
        public DevolucaoNF Salvar()
        {
            try
            {
                if (idDevolucaoNF == null)
                {
                    this.Post();
                }
                else
                {
                    this.Put();
                }
                return this;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                throw new Exception(e.Message);
            }
        }
    }
}
