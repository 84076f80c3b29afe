/*
 * Reads and writes stock counts in the Contagem table, extending the shared ContagemModel with the
 * data access. Get skips cancelled counts, while GetById finds any count by id. GetParam builds a
 * search from the names in a Dapper parameter bag, and GetMaxIdentificador suggests the next
 * sequential Identificador for a company. Post and Put save the instance they are called on.
 */
namespace OBTETIX.Model.ModelContagem
{
    using Dapper;
    using OBTETIX.Conexao;
    using OBTETIX.ConexoesSignalrCore;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class Contagem : OBTETIX.SharedModel.Contagem.Model.ContagemModel
    {
        public List<Contagem> Get(string idContagem = null)
        {
            try
            {
                // ISNULL treats a missing Cancelado as 0, so rows with no value are kept and only
                // those marked 1 are left out.
                var sql = "SELECT * FROM Contagem  WHERE ISNULL(Cancelado,0) <> 1";
                if (!string.IsNullOrEmpty(idContagem))
                {
                    sql += " AND idContagem = @idContagem";
                }
                return Conexao.Query<Contagem>(sql, new { idContagem }).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public Contagem GetById(string idContagem)
        {
            try
            {
                // Cancelled counts are not filtered here; the result is null when no row has the
                // id.
                return Conexao.Query<Contagem>("SELECT * FROM Contagem WHERE idContagem = @idContagem", new { idContagem }).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public Contagem Post()
        {
            try
            {
                var obj = this;
                if (string.IsNullOrEmpty(obj.IdContagem))
                {
                    obj.IdContagem = GeradorCodigo.GerarCodigoID("Contagem", "IdContagem");
                }

                Conexao.Insert(obj, "Contagem");
                return obj;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public int Put()
        {
            try
            {
                // Returns the int that Conexao.Update gives back instead of the instance, unlike
                // the access-control models.
                return Conexao.Update(this, "Contagem", "idContagem");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Only the names in the bag decide which clauses are added, and values are bound from the
        /// same bag. Descricao is used with LIKE exactly as given, so the caller must add any %
        /// wildcards. The flags Abertas, EmConferencia, Finalizadas and Canceladas add fixed
        /// conditions, so their values are ignored, and naming two Status flags together makes the
        /// conditions exclusive, which returns no rows.
        /// </summary>
        public List<Contagem> GetParam(DynamicParameters parametros)
        {

            try
            {
                // The idContagem condition gives a base WHERE, so every clause below can start
                // with AND.
                var sql = "SELECT * FROM Contagem WHERE idContagem IS NOT NULL";
                foreach (var parametro in parametros.ParameterNames)
                {
                    if (parametro.Equals("DataInicio"))
                    {
                        sql += "\n AND CAST(DataCriacao as DATE) >= @DataInicio ";
                    }
                    else if (parametro.Equals("DataFim"))
                    {
                        sql += "\n AND CAST(DataCriacao as DATE) <= @DataFim ";
                    }
                    else if (parametro.Equals("Descricao"))
                    {
                        sql += "\n AND Descricao like @Descricao";
                    }
                    else if (parametro.Equals("Identificador"))
                    {
                        sql += "\n AND Identificador = @Identificador";
                    }
                    else if (parametro.Equals("Abertas"))
                    {
                        sql += "\n AND Status = 0 ";
                    }
                    else if (parametro.Equals("EmConferencia"))
                    {
                        sql += "\n AND Status = 1 ";
                    }
                    else if (parametro.Equals("Finalizadas"))
                    {
                        sql += "\n AND Status = 2 ";
                    }
                    else if (parametro.Equals("Canceladas"))
                    {
                        sql += "\n AND Cancelado = 1 ";
                    }
                }
                // Newest counts come first.
                sql += "\n ORDER BY DataCriacao DESC ";
                return Conexao.Query<Contagem>(sql, parametros).ToList();
            }
            catch (Exception e)
            {
                // The error is logged before the plain Exception is thrown, so the log keeps the
                // full detail that callers lose.
                LogPdv.Instance.Error(e);
                throw new Exception(e.Message);
            }
        }

        public long GetMaxIdentificador(string idempresa)
        {
            try
            {
                // ISNULL turns an empty result into 0 before the +1. Example: if the company's
                // highest Identificador is 41 the result is 42; with no counts it is 1.
                var sql = "SELECT (ISNULL(MAX(Identificador),0)+1) as NumeroOnline FROM Contagem ";

                // Without a company id the maximum is taken across all companies.
                if (!string.IsNullOrEmpty(idempresa))
                {
                    sql += " WHERE IdEmpresa = @idempresa";
                }

                var maxIdentificador = Conexao.Query<long>(sql, new { idempresa }).FirstOrDefault();

                // FirstOrDefault gives 0 if no row is read, and this guard raises any result of 0
                // or less to 1.
                if (maxIdentificador <= 0)
                {
                    maxIdentificador = 1;
                }
                return maxIdentificador;
            }
            catch (Exception r)
            {
                throw new Exception(r.Message);
            }
        }
    }
}
