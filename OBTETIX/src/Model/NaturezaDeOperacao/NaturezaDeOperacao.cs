/*
 * Handles the operation-nature register in the NaturezaDeOperacao table: reads by all, by
 * description or by id, plus insert and update. Post generates IdNaturezaDeOperacao when none is
 * set and keeps retrying while the insert fails on a "PK_" key error. Put updates by that id; it
 * logs failures and returns null, whereas the read methods and Post rethrow.
 */
using Dapper;
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.NaturezaDeOperacao
{
    public class NaturezaDeOperacao
    {
        public string IdNaturezaDeOperacao { get; set; }
        public string IdEmpresa { get; set; }
        public string IdUsuario { get; set; }
        public string Descricao { get; set; }
        public DateTime DataCadastro { get; set; }
        public bool Inativo { get; set; }


        public List<NaturezaDeOperacao> Get()
        {
            try
            {
                return Conexao.Conexao.Query<NaturezaDeOperacao>("SELECT * FROM NaturezaDeOperacao ").ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Exact match on Descricao. Several rows may share a description, so this returns a list.
        /// </summary>
        public List<NaturezaDeOperacao> GetDescricao(string Descricao)
        {
            try
            {
                return Conexao.Conexao.Query<NaturezaDeOperacao>("SELECT * FROM NaturezaDeOperacao WHERE Descricao = @Descricao", new { Descricao }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Returns null when no row has that id.
        /// </summary>
        public NaturezaDeOperacao GetIdNaturezaDeOperacao(string IdNaturezaDeOperacao)
        {
            try
            {
                return Conexao.Conexao.Query<NaturezaDeOperacao>("SELECT * FROM NaturezaDeOperacao WHERE IdNaturezaDeOperacao = @IdNaturezaDeOperacao", new { IdNaturezaDeOperacao }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Any error whose message contains "PK_" discards the id, including one set by the caller,
        /// and the loop regenerates it. Other errors end the loop with an exception.
        /// </summary>
        public NaturezaDeOperacao Post()
        {
            while (true)
            {
                try
                {
                    var ret = this;
                    if (string.IsNullOrEmpty(ret.IdNaturezaDeOperacao))
                        ret.IdNaturezaDeOperacao = GeradorCodigo.GerarCodigoID(nameof(NaturezaDeOperacao), nameof(IdNaturezaDeOperacao));
                    Conexao.Conexao.Insert(ret, nameof(NaturezaDeOperacao));
                    return ret;
                }
                catch (Exception ex)
                {
                    if (ex.Message != null && ex.Message.Contains("PK_"))
                    {
                        IdNaturezaDeOperacao = null;
                        continue;
                    }
                    throw new Exception(ex.Message);
                }
            }

        }
        /// <summary>
        /// On failure the error is logged and null is returned, so callers must check for null
        /// instead of catching.
        /// </summary>
        public NaturezaDeOperacao Put()
        {
            try
            {
                var ret = this;
                Conexao.Conexao.Update(ret, nameof(NaturezaDeOperacao), nameof(IdNaturezaDeOperacao));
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
