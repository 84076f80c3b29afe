/*
 * Reads and writes the item lines of a supplementary invoice through the Conexao helpers. Both
 * read methods filter on Cancelado in SQL, so cancelled items never come back from them. Writes go
 * through Salvar, which picks an insert or an update by whether IdComplementoNFeProcItens is
 * empty. Post generates an id when none is set and loops until the insert goes through. Put
 * updates the row whose IdComplementoNFeProcItens matches this object.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ComplementoICMS
{
    /// <summary>
    /// Item line of a supplementary invoice, linked through IdComplementoNFeProc.
    /// </summary>
    public class ComplementoNFeProcItens
    {
        public string Unid { get; set; }
        public string NCM { get; set; }
        public string CEST { get; set; }
        /// <summary>
        /// This is the key column: Put updates by it, and while it is empty Salvar routes the
        /// object to Post instead.
        /// </summary>
        public string IdComplementoNFeProcItens { get; set; }
        public string IdComplementoNFeProc { get; set; }
        public string CProd { get; set; }
        public string Descricao { get; set; }
        public decimal VUnit { get; set; }
        public decimal Qtd { get; set; }
        public string Orig { get; set; }
        public string ModBc { get; set; }
        public string ModBcSt { get; set; }
        public int? Cfop { get; set; }
        public string CstIcms { get; set; }
        public string Csosn { get; set; }
        public decimal? VBc { get; set; }
        public decimal? PIcms { get; set; }
        public decimal? vIcms { get; set; }
        public decimal VBcSt { get; set; }
        public decimal? PIcmsSt { get; set; }
        public decimal? VIcmsSt { get; set; }
        public string CstIpi { get; set; }
        public decimal? PIpi { get; set; }
        public decimal? VIpi { get; set; }
        public int? cEnqIpi { get; set; }
        /// <summary>
        /// Once an item is saved with Cancelado true, neither read method returns it again.
        /// </summary>
        public bool Cancelado { get; set; }
        public int nItem { get; set; }
        public decimal vBCIpi { get; set; }
        public string EAN { get; set; }
        public decimal? vBCFCP { get; set; }
        public decimal? pFCP { get; set; }
        public decimal? vFCP { get; set; }
        public decimal? vBCFCPST { get; set; }
        public decimal? pFCPST { get; set; }
        public decimal? vFCPST { get; set; }
        public decimal? vBCFCPSTRet { get; set; }
        public decimal? pFCPSTRet { get; set; }
        public decimal? vFCPSTRet { get; set; }
        /// <summary>
        /// Cancelled items are left out, so this returns null for them.
        /// </summary>
        public ComplementoNFeProcItens GetId(string IdComplementoNFeProcItens)
        {
            try
            {
                // FirstOrDefault gives null when no row has this id.
                return Conexao.Conexao.Query<ComplementoNFeProcItens>(@"SELECT * FROM ComplementoNFeProcItens WHERE IdComplementoNFeProcItens = @IdComplementoNFeProcItens AND ISNULL(Cancelado, 0) <> 1", new { IdComplementoNFeProcItens = IdComplementoNFeProcItens }).FirstOrDefault();
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message); ;
            }
        }
        public List<ComplementoNFeProcItens> GetIdComplementoNFeProc(string IdComplementoNFeProc)
        {
            try
            {
                // Cancelelled items are left out; a NULL Cancelado counts as not cancelled.
                return Conexao.Conexao.Query<ComplementoNFeProcItens>(@"SELECT * FROM ComplementoNFeProcItens WHERE IdComplementoNFeProc = @IdComplementoNFeProc AND ISNULL(Cancelado, 0) <> 1", new { IdComplementoNFeProc = IdComplementoNFeProc }).ToList();
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message); ;
            }
        }
        private ComplementoNFeProcItens Post()
        {
            // Retries with a fresh id after a primary-key clash, detected by "PK_" in the message;
            // other errors are rethrown.
            while (true)
            {
                try
                {
                    var Obj = this;
                    // An id the caller has already set is kept and inserted as given. If it
                    // clashes, the catch clears it and the next pass generates a new one.
                    if (string.IsNullOrEmpty(Obj.IdComplementoNFeProcItens))
                        Obj.IdComplementoNFeProcItens = Conexao.GeradorCodigo.GerarCodigoID("ComplementoNFeProcItens", "IdComplementoNFeProcItens");
                    Conexao.Conexao.Insert(Obj, "ComplementoNFeProcItens");
                    return Obj;
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("PK_"))
                        this.IdComplementoNFeProcItens = null;
                    else
                        throw new Exception(ex.Message);
                }
            }
        }
        private ComplementoNFeProcItens Put()
        {
            try
            {
                var Obj = this;
                // The count returned by Update is discarded, so this returns the same object
                // whether or not a row matched the id.
                Conexao.Conexao.Update(Obj, "ComplementoNFeProcItens", "IdComplementoNFeProcItens");
                return Obj;
            }
            catch (Exception ex)
            {
                // A failed update is logged and rethrown to the caller.
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                throw new Exception(ex.Message);
            }
        }
        public void Salvar()
        {
            // Post and Put are private, so Salvar is the only way this class writes an item.
            // Setting an id before the first save sends the object to Put, which updates rather
            // than inserts.
            if (string.IsNullOrEmpty(this.IdComplementoNFeProcItens))
                this.Post();
            else
                this.Put();
        }
    }
}
