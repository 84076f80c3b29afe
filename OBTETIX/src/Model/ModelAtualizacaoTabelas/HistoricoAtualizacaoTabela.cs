/*
 * Stores one row per table-update run, with the company, user, TipoTabela, row counts before and
 * after, and start and end times, and reads these rows back. Post inserts a row, generating an id
 * only when none is set, and Put updates it by that id. GetUltima finds the newest run of one type
 * by DataHora. Get, Post and Put rethrow failures as a new Exception that carries only the
 * original message, so the original type and inner exception do not reach the caller.
 */
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ModelAtualizacaoTabelas
{
    public class HistoricoAtualizacaoTabela
    {
        public string IdHistoricoAtualizacaoTabela { get; set; }
        public string IdEmpresa { get; set; }
        public string IdUsuario { get; set; }
        public TipoTabela Tipo { get; set; }
        public DateTime DataHora { get; set; }
        public int LinhasAntes { get; set; }
        public int LinhasDepois { get; set; }
        public DateTime InicioAtualizacao { get; set; }
        public DateTime FimAtualizacao { get; set; }
        #region QUERY

        public List<HistoricoAtualizacaoTabela> Get(bool filtrarInativo = true)
        {
            try
            {
                var strQuery = $@"SELECT * FROM {nameof(HistoricoAtualizacaoTabela)}";
                // The base query has no WHERE yet, so this appended clause is its only filter;
                // passing false returns every row.
                if (filtrarInativo)
                {
                    strQuery += "\n WHERE Inativo = 0";
                }
                return Conexao.Conexao.Query<HistoricoAtualizacaoTabela>(strQuery).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        #endregion
        #region TRANSACTION
        public HistoricoAtualizacaoTabela Post()
        {
            try
            {
                var model = this;
                // An id already set on the instance is kept, so a caller can choose it before
                // inserting.
                if (string.IsNullOrEmpty(model.IdHistoricoAtualizacaoTabela))
                {
                    model.IdHistoricoAtualizacaoTabela = GeradorCodigo.GerarCodigoID(nameof(HistoricoAtualizacaoTabela), nameof(IdHistoricoAtualizacaoTabela));
                }
                Conexao.Conexao.Insert(model, nameof(HistoricoAtualizacaoTabela));
                return model;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public HistoricoAtualizacaoTabela Put()
        {
            try
            {
                var model = this;
                // Rows are matched on IdHistoricoAtualizacaoTabela, so it must already be set, for
                // example by an earlier Post.
                Conexao.Conexao.Update(model, nameof(HistoricoAtualizacaoTabela), nameof(IdHistoricoAtualizacaoTabela));
                return model;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        #endregion
        #region AUXILIARES
        public HistoricoAtualizacaoTabela GetUltima(TipoTabela tipo)
        {
            try
            {
                // Returns null when no run of that type exists, since FirstOrDefault gives the
                // default value for a class.
                var strQuery = $@"SELECT TOP 1 * FROM {nameof(HistoricoAtualizacaoTabela)} WHERE {nameof(Tipo)} = @{nameof(tipo)} ORDER BY {nameof(DataHora)} DESC";
                return Conexao.Conexao.Query<HistoricoAtualizacaoTabela>(strQuery, new { tipo }).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
    }
}
