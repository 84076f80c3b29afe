/*
 * Reads and writes rows of the SefazEventoNFe table through the shared Conexao helper. Every
 * public field maps by name to a column, so the object itself is the row passed to Insert and
 * Update. Post assigns a generated key and retries on key collisions. Put updates by
 * idSefazEventoNFe, and on failure it logs and returns null instead of throwing.
 */
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.MonifestacaoModel
{
    public class SefazEventoNFe
    {
        public string idSefazEventoNFe { get; set; }
        public string idEmpresa { get; set; }
        public int tpAmb { get; set; }
        public string verAplic { get; set; }
        public int cOrgao { get; set; }
        public int cStat { get; set; }
        public string xMotivo { get; set; }
        public string chNFe { get; set; }
        public long tpEvento { get; set; }
        public string xEvento { get; set; }
        public int nSeqEvento { get; set; }
        public string CNPJDest { get; set; }
        public string emailDest { get; set; }
        public DateTime dhRegEvento { get; set; }
        public string nProt { get; set; }

        public List<SefazEventoNFe> Get()
        {
            try
            {
                return Conexao.Conexao.Query<SefazEventoNFe>("SELECT * FROM SefazEventoNFe ").ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Returns the first row with that nProt, or null when there is none.
        /// </summary>
        public SefazEventoNFe GetnProt(string nProt)
        {
            try
            {
                return Conexao.Conexao.Query<SefazEventoNFe>("SELECT * FROM SefazEventoNFe WHERE nProt = @nProt", new { nProt }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Retries until an insert succeeds. Any error whose message contains "PK_" (a key
        /// collision) clears the id, so the next pass generates a fresh one. This replaces even an
        /// id the caller supplied. Other errors are rethrown with the message only.
        /// </summary>
        public SefazEventoNFe Post()
        {
            while (true)
            {
                try
                {
                    var ret = this;
                    if (string.IsNullOrEmpty(ret.idSefazEventoNFe))
                        ret.idSefazEventoNFe = GeradorCodigo.GerarCodigoID(nameof(SefazEventoNFe), "IdSefazEventoNFe");
                    Conexao.Conexao.Insert(ret, nameof(SefazEventoNFe));
                    return ret;
                }
                catch (Exception ex)
                {
                    if (ex.Message != null && ex.Message.Contains("PK_"))
                    {
                        idSefazEventoNFe = null;
                        continue;
                    }
                    throw new Exception(ex.Message);
                }
            }

        }
        /// <summary>
        /// All columns are written back for the row matching idSefazEventoNFe. Unlike Post, a
        /// failure is logged and yields null.
        /// </summary>
        public SefazEventoNFe Put()
        {
            try
            {
                var ret = this;
                Conexao.Conexao.Update(ret, nameof(SefazEventoNFe), nameof(idSefazEventoNFe));
                return ret;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
    }
}
