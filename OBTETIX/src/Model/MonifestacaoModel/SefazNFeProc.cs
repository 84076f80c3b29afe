/*
 * Stores downloaded NFe XML documents per company in SefazNFeProc, keyed by idNFeProc and looked
 * up by NSU or chNFe. Reads are thin Dapper queries. Post fills in the generated id and, when none
 * is set, the currently selected company before inserting. It retries when a primary-key collision
 * occurs.
 */
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace OBTETIX.Model.MonifestacaoModel
{
    public class SefazNFeProc
    {
        public string idNFeProc { get; set; }
        public string idEmpresa { get; set; }
        public Int64 NSU { get; set; }
        public string chNFe { get; set; }
        public Int64 nNf { get; set; }
        public string XMLNFeProc { get; set; }


        /// <summary>
        /// Only defers to the base implementation, so the result is the type name.
        /// </summary>
        public override string ToString()
        {
            return base.ToString();
        }

        public List<SefazNFeProc> Get(string idEmpresaSelecionada)
        {
            try
            {
                return Conexao.Conexao.Query<SefazNFeProc>("SELECT * FROM SefazNFeProc WHERE idEmpresa = @idEmpresa", new { idEmpresa = idEmpresaSelecionada }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Takes the maximum NSU across the whole table, with no company filter. An empty table
        /// gives 0.
        /// </summary>
        public long GetUltimoNSU()
        {
            try
            {
                return Conexao.Conexao.Query<Int64>("SELECT isnull(MAX(NSU),0) FROM SefazNFeProc").FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the first row whose chNFe matches, or null when there is none.
        /// </summary>
        public SefazNFeProc GetChaveNFe(string chaveNFe)
        {
            try
            {
                return Conexao.Conexao.Query<SefazNFeProc>("SELECT * FROM SefazNFeProc WHERE ChNFe = @ChNFe", new { chNFe = chaveNFe }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// An empty array returns null rather than an empty list, so callers must check for null. A
        /// null array throws.
        /// </summary>
        public List<SefazNFeProc> GetChaves(string[] chaves)
        {
            try
            {
                if (chaves.Count() == 0)
                    return null;

                return Conexao.Conexao.Query<SefazNFeProc>("SELECT * FROM SefazNFeProc WHERE chNFe in @chaves", new { chaves });
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns only the chNFe values for one company, in no stated order.
        /// </summary>
        public List<string> GetChaves(string idEmpresa)
        {
            try
            {
                return Conexao.Conexao.Query<string>("SELECT chNFe FROM SefazNFeProc WHERE idEmpresa = @idEmpresa", new { idEmpresa });
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The loop runs until an insert succeeds. A "PK_" error clears idNFeProc, so a new one is
        /// generated; any other error is rethrown. idEmpresa defaults to
        /// ConfiguracaoSistema.EmpresaSelecionada, which must be set when it is empty.
        /// </summary>
        public SefazNFeProc Post()
        {
            while (true)
            {
                try
                {
                    var ret = this;
                    if (string.IsNullOrEmpty(ret.idNFeProc))
                        ret.idNFeProc = GeradorCodigo.GerarCodigoID(nameof(SefazNFeProc), nameof(idNFeProc));
                    if (string.IsNullOrEmpty(ret.idEmpresa))
                        ret.idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
                    Conexao.Conexao.Insert(ret, nameof(SefazNFeProc));
                    return ret;
                }
                catch (Exception ex)
                {
                    if (ex.Message != null && ex.Message.Contains("PK_"))
                    {
                        idNFeProc = null;
                        continue;
                    }
                    throw new Exception(ex.Message);
                }
            }

        }
    }
}
