/*
 * Maps rows of PessoaTransportadoraVeiculo: vehicles attached to a carrier or, when
 * IdTransportadora is null, kept without one. Saving goes only through Salvar, which calls the
 * private Post or Put depending on whether IdTransportadoraVeiculo is null. Post retries the
 * insert with a newly generated key when the error message mentions "PK_". The GetMdfeCte pair
 * lists unattached, active vehicles split by the Reboque flag. The other reads return rows by key,
 * by carrier, or all active rows.
 */
using Dapper;
using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.TransportadoraModel
{
    public class PessoaTransportadoraVeiculo
    {
        public string IdTransportadoraVeiculo { get; set; }
        public string IdTransportadora { get; set; }
        public string Placa { get; set; }
        public string UF { get; set; }
        public string RNTC { get; set; }
        public bool Reboque { get; set; }
        public string Renavam { get; set; }
        public decimal? Tara { get; set; }
        public decimal? CapM3 { get; set; }
        public decimal? CapKG { get; set; }
        public string TipodeRodado { get; set; }
        public string TipodeCarroceria { get; set; }
        public bool Inativo { get; set; }
        public string idProprietarioVeiculo { get; set; }
        public string CodInt { get; set; }

        /// <summary>
        /// Loops until an insert succeeds. A message containing "PK_" is taken as a key clash, so
        /// the key is cleared and the next pass asks GeradorCodigo for a new one. Any other failure
        /// also clears the key before rethrowing, which leaves the instance with a null key, so a
        /// later Salvar routes to Post again. A key set by the caller is replaced after a clash.
        /// </summary>
        private PessoaTransportadoraVeiculo Post()
        {
            while (true)
            {
                try
                {
                    var modelInsert = this;
                    if (string.IsNullOrEmpty(modelInsert.IdTransportadoraVeiculo))
                    {
                        modelInsert.IdTransportadoraVeiculo = GeradorCodigo.GerarCodigoID("PessoaTransportadoraVeiculo", "idTransportadoraVeiculo", false);
                    }

                    Conexao.Conexao.Insert(modelInsert, "PessoaTransportadoraVeiculo");

                    return modelInsert;
                }
                catch (Exception ex)
                {
                    if (ex.Message != null && ex.Message.Contains("PK_"))
                    {
                        this.IdTransportadoraVeiculo = null;
                        continue;
                    }
                    else
                    {
                        this.IdTransportadoraVeiculo = null;
                        throw new Exception(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Updates by idTransportadoraVeiculo. It is reached only from Salvar, when the key is
        /// non-null.
        /// </summary>
        private PessoaTransportadoraVeiculo Put()
        {
            try
            {
                var modelUpdate = this;

                Conexao.Conexao.Update(modelUpdate, "PessoaTransportadoraVeiculo", "idTransportadoraVeiculo");

                return modelUpdate;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Returns only rows with inativo = 0. Unlike GetTransportadora, it leaves inactive
        /// vehicles out.
        /// </summary>
        public List<PessoaTransportadoraVeiculo> GetLista()
        {
            try
            {
                var lista = Conexao.Conexao.Query<PessoaTransportadoraVeiculo>(@"SELECT * FROM PessoaTransportadoraVeiculo where inativo = 0").ToList();
                return lista;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// With a key it returns that vehicle or null. With a null or empty key it returns the
        /// first row of the table.
        /// </summary>
        public PessoaTransportadoraVeiculo Get(string IdTransportadoraVeiculo = null)
        {
            try
            {
                string sql = @"SELECT * FROM PessoaTransportadoraVeiculo ";
                {
                    if (!string.IsNullOrEmpty(IdTransportadoraVeiculo))
                    {
                        sql += " Where idTransportadoraVeiculo = @IdTransportadoraVeiculo";
                    }
                }
                return Conexao.Conexao.Query<PessoaTransportadoraVeiculo>(sql, new { IdTransportadoraVeiculo }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns every vehicle of the carrier, inactive ones included. With a null or empty key
        /// it returns all vehicles, not just those without a carrier.
        /// </summary>
        public List<PessoaTransportadoraVeiculo> GetTransportadora(string idTransportadora = null)
        {
            try
            {
                string sql = @"SELECT * FROM PessoaTransportadoraVeiculo ";
                {
                    if (!string.IsNullOrEmpty(idTransportadora))
                    {
                        sql += " Where idTransportadora = @idTransportadora";
                    }
                }
                return Conexao.Conexao.Query<PessoaTransportadoraVeiculo>(sql, new { idTransportadora }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public PessoaTransportadoraVeiculo GetTransportadoraId(string IdTransportadoraVeiculo)
        {
            try
            {
                return Conexao.Conexao.Query<PessoaTransportadoraVeiculo>(@"SELECT * FROM PessoaTransportadoraVeiculo Where IdTransportadoraVeiculo = @IdTransportadoraVeiculo", new { IdTransportadoraVeiculo }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// ISNULL(Reboque, 0) counts a NULL Reboque as not a trailer, so such rows appear in this
        /// list.
        /// </summary>
        public List<PessoaTransportadoraVeiculo> GetMdfeCte()
        {
            try
            {
                return Conexao.Conexao.Query<PessoaTransportadoraVeiculo>(@"SELECT * FROM PessoaTransportadoraVeiculo Where IdTransportadora IS NULL AND ISNULL(Reboque, 0) <> 1 and Inativo <> 1").ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// ISNULL(Reboque, 1) counts a NULL Reboque as a trailer, so a vehicle with NULL Reboque is
        /// listed both here and by GetMdfeCte.
        /// </summary>
        public List<PessoaTransportadoraVeiculo> GetMdfeCteReboque()
        {
            try
            {
                return Conexao.Conexao.Query<PessoaTransportadoraVeiculo>(@"SELECT * FROM PessoaTransportadoraVeiculo Where IdTransportadora IS NULL AND ISNULL(Reboque, 1) = 1 and Inativo <> 1").ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Only a null key means a new row; any other value, including an empty string, goes to
        /// Put. Returns this instance, which carries the generated key after an insert.
        /// </summary>
        public PessoaTransportadoraVeiculo Salvar()
        {
            if (IdTransportadoraVeiculo == null) { Post(); }
            else { Put(); }

            return this;
        }
    }
}
