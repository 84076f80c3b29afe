/*
 * Stores NSU values per company, each row with its own generated id and a DataConsulta date, and
 * reads them back in several forms: all NSUs, the rows newest first, a single existence check, or
 * the highest NSU. Most queries build table and column names with nameof on this class, so
 * renaming a property changes the SQL they emit. DeleteAll also resets NSU on SefazResumoNFe rows
 * of the same company, so both tables go back to a starting state together.
 */
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.MonifestacaoModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ManifestacaoModel
{
    public class ConsultasNSU
    {
        #region PROPRIEDADES
        public string IdConsultaNSU { get; set; }
        public string IdEmpresa { get; set; }
        public DateTime DataConsulta { get; set; }
        public long NSU { get; set; }
        #endregion
        #region TRANSACTION
        public ConsultasNSU Post()
        {
            var model = this;
            try
            {
                // A new id is generated on every call, overwriting any value already set on the
                // instance.
                model.IdConsultaNSU = GeradorCodigo.GerarCodigoID(nameof(ConsultasNSU), nameof(ConsultasNSU.IdConsultaNSU));
                Conexao.Conexao.Insert(model, nameof(ConsultasNSU), null, null, false);
                return model;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion
        #region QUERY

        public List<long> GetNSUs(string idEmpresa)
        {
            try
            {
               
                // The query has no ORDER BY, so callers must not rely on the order of the returned
                // NSUs.
                var strQuery = $@"select {nameof(NSU)} from {nameof(ConsultasNSU)} where {nameof(IdEmpresa)} = @{nameof(idEmpresa)}";
                return Conexao.Conexao.Query<long>(strQuery, new { idEmpresa });
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public List<ConsultasNSU> GetByIdEmpresa(string idEmpresa)
        {
            try
            {
                var strQuery = $@"select * from {nameof(ConsultasNSU)} where {nameof(IdEmpresa)} = @{nameof(idEmpresa)} order by {nameof(DataConsulta)} desc";
                return Conexao.Conexao.Query<ConsultasNSU>(strQuery, new { idEmpresa }).ToList();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public void DeleteAll(string idEmpresa)
        {
            // History rows are removed first, and then every SefazResumoNFe NSU of that company is
            // set to '0', so neither table keeps an earlier NSU for it.
            Conexao.Conexao.Execute($@"DELETE FROM {nameof(ConsultasNSU)} WHERE {nameof(IdEmpresa)} = @{nameof(idEmpresa)}", new { idEmpresa }, false);
            Conexao.Conexao.Execute($@"UPDATE {nameof(SefazResumoNFe)} SET {nameof(SefazResumoNFe.NSU)} = '0' WHERE {nameof(SefazResumoNFe.idEmpresa)} = @{nameof(idEmpresa)}", new { idEmpresa }, false);
        }

        public long GetByNSU(long nsu, string idEmpresa)
        {
            try
            {
                // Table and column names here are literal text rather than nameof, so they do not
                // follow a rename. The result is the NSU itself when found and 0 when not, so an
                // NSU of 0 can't be told apart from a missing one.
                var strQuery = $@"select top 1 NSU from ConsultasNSU where IdEmpresa = @{nameof(idEmpresa)} and NSU = @{nameof(nsu)}";
                return (Conexao.Conexao.Query<long>(strQuery, new { idEmpresa, nsu }) ?? new List<long>()).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public long GetUltimoNSU(string idEmpresa)
        {
            try
            {
                // Gives the highest NSU for the company, or 0 when it has none, because
                // FirstOrDefault on an empty list of long returns 0.
                var strQuery = $@"select top 1 NSU from ConsultasNSU where IdEmpresa = @{nameof(idEmpresa)} order by NSU desc";
                return Conexao.Conexao.Query<long>(strQuery, new { idEmpresa }).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
    }
}
