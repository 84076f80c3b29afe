/*
 * Manages the production-status list in StatusProducao. Each row has a description, a Cor string,
 * an inactive flag and an observation. ValidarStatusProducao seeds five default statuses when the
 * table is empty, inserting each through Post, which generates idStatusProducao. Get can
 * optionally hide inactive rows, and Put updates by id. Only ValidarStatusProducao logs errors and
 * returns null; the other methods rethrow.
 */
using Dapper;
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ProducaoModel
{
    public class StatusProducao
    {
        public string idStatusProducao { get; set; }
        public string Descricao { get; set; }
        public bool Inativo { get; set; }
        public string Cor { get; set; }
        public string Observacao { get; set; }

        /// <summary>
        /// Inactive rows are hidden only when filtrarInativos is true; by default every status is
        /// returned.
        /// </summary>
        public List<StatusProducao> Get(bool filtrarInativos = false)
        {
            try
            {
                var sql = "SELECT * FROM StatusProducao ";
                if (filtrarInativos)
                {
                    sql += " WHERE Inativo = 0 ";
                }
                return Conexao.Conexao.Query<StatusProducao>(sql).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Exact match on Descricao; more than one row may match.
        /// </summary>
        public List<StatusProducao> GetDescricao(string Descricao)
        {
            try
            {
                return Conexao.Conexao.Query<StatusProducao>("SELECT * FROM StatusProducao WHERE Descricao = @Descricao", new { Descricao }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Seeding happens only when the table has zero rows. Any existing status, even an inactive
        /// one, skips it. After seeding, the returned list holds the five new objects in insertion
        /// order, each with its generated id.
        /// </summary>
        public List<StatusProducao> ValidarStatusProducao()
        {
            try
            {
                var retorno = Conexao.Conexao.Query<StatusProducao>("SELECT * FROM StatusProducao").ToList();
                if (retorno?.Count <= 0)
                {
                    var aguardando = new StatusProducao()
                    {
                        Descricao = "AGUARDANDO",
                        Inativo = false,
                        Cor = "ff34495e",
                        Observacao = ""
                    }.Post();

                    var emProducao = new StatusProducao()
                    {
                        Descricao = "EM PRODUÇÃO",
                        Inativo = false,
                        Cor = "ffe67e22",
                        Observacao = ""
                    }.Post();

                    var quasePronto = new StatusProducao()
                    {
                        Descricao = "QUASE PRONTO",
                        Inativo = false,
                        Cor = "ff2980b9",
                        Observacao = ""
                    }.Post();

                    var naFila = new StatusProducao()
                    {
                        Descricao = "NA FILA",
                        Inativo = false,
                        Cor = "ff9b59b6",
                        Observacao = ""
                    }.Post();

                    var naChapa = new StatusProducao()
                    {
                        Descricao = "NA CHAPA",
                        Inativo = false,
                        Cor = "ffd35400",
                        Observacao = ""
                    }.Post();
                    retorno = new List<StatusProducao>() { aguardando, emProducao, quasePronto, naFila, naChapa };
                }

                return retorno;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// A caller-supplied idStatusProducao is kept. Only an empty id triggers generation, and
        /// there is no retry on collision.
        /// </summary>
        public StatusProducao Post()
        {
            try
            {
                var ret = this;
                if (string.IsNullOrEmpty(ret.idStatusProducao))
                    ret.idStatusProducao = GeradorCodigo.GerarCodigoID(nameof(StatusProducao), nameof(idStatusProducao));
                Conexao.Conexao.Insert(ret, nameof(StatusProducao));
                return ret;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Every column of the row matching idStatusProducao is overwritten with this object's
        /// values.
        /// </summary>
        public StatusProducao Put()
        {
            try
            {
                var ret = this;
                Conexao.Conexao.Update(ret, nameof(StatusProducao), nameof(idStatusProducao));
                return ret;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
