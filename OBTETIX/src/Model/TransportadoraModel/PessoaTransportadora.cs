/*
 * Reads and writes rows of the PessoaTransportadora table, which ties a carrier key to a Pessoa
 * row through IdPessoa. Lookups go by carrier key, by person key, or by the person's CNPJ/CPF with
 * its punctuation stripped. Post fills an empty key from GeradorCodigo before inserting, and Put
 * updates by IdTransportadora. Errors from the data layer are rethrown as a plain Exception
 * holding only the message.
 */
using Dapper;
using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.TransportadoraModel
{
    public class PessoaTransportadora
    {
        public string IdTransportadora { get; set; }
        public string IdPessoa { get; set; }
        public bool Inativo { get; set; }
        public DateTime DataCadastro { get; set; }

        /// <summary>
        /// With a carrier key it returns only the rows with that key. With a null or empty key it
        /// returns the whole table, inactive rows included.
        /// </summary>
        public List<PessoaTransportadora> Get(string Transportadora = null)
        {
            try
            {
                string sql = @"SELECT * FROM PessoaTransportadora ";
                {
                    if (!string.IsNullOrEmpty(Transportadora))
                    {
                        sql += " Where IdTransportadora = @Transportadora";
                    }
                }
                return Conexao.Conexao.Query<PessoaTransportadora>(sql, new { Transportadora }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Removes '.', '-' and '/' from the stored CNPJ_CPF before comparing, so the argument must
        /// already be digits only. For example, a stored "123.456.789-00" matches "12345678900" but
        /// not its formatted form. Returns the first joined row mapped to PessoaTransportadora, or
        /// null.
        /// </summary>
        public PessoaTransportadora GetCnpj(string cnpj)
        {
            try
            {
                return Conexao.Conexao.Query<PessoaTransportadora>(
                    @"SELECT * FROM PessoaTransportadora as f
                                                                                INNER JOIN Pessoa p on (p.idPessoa = f.idPessoa)
                                                                                WHERE  REPLACE(REPLACE(REPLACE(p.CNPJ_CPF,'.',''), '-',''),'/','') = @CNPJ_CPF", new { CNPJ_CPF = cnpj })
                    .FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// With an empty argument the WHERE clause is dropped, so the first row of the whole table
        /// comes back instead of null.
        /// </summary>
        public PessoaTransportadora GetIdPessoa(string Pessoa)
        {
            try
            {
                string sql = @"SELECT * FROM PessoaTransportadora ";
                {
                    if (!string.IsNullOrEmpty(Pessoa))
                    {
                        sql += " Where IdPessoa = @Pessoa";
                    }
                }
                return Conexao.Conexao.Query<PessoaTransportadora>(sql, new { Pessoa }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The generated key is set on this instance before the insert. integracao defaults to true
        /// and is passed straight to Insert.
        /// </summary>
        public PessoaTransportadora Post(bool integracao = true)
        {
            try
            {
                if (String.IsNullOrEmpty(IdTransportadora))
                {
                    IdTransportadora = GeradorCodigo.GerarCodigoID("PessoaTransportadora", "IdTransportadora", false);
                }
                Conexao.Conexao.Insert(this, "PessoaTransportadora", integracao: integracao);
                return this;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }
        public PessoaTransportadora Put()
        {
            try
            {
                var modelUpdate = this;

                Conexao.Conexao.Update(modelUpdate, "PessoaTransportadora", "IdTransportadora");

                return modelUpdate;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Behaves like GetIdPessoa but is keyed by IdTransportadora, including returning the
        /// table's first row when the key is null or empty.
        /// </summary>
        internal PessoaTransportadora GetId(string IdTransportadora)
        {
            try
            {
                string sql = @"SELECT * FROM PessoaTransportadora ";
                {
                    if (!string.IsNullOrEmpty(IdTransportadora))
                    {
                        sql += " Where IdTransportadora = @IdTransportadora";
                    }
                }
                return Conexao.Conexao.Query<PessoaTransportadora>(sql, new { IdTransportadora }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// COUNT(0) is read as decimal? and a null result becomes 0, so the method returns a
        /// decimal count of all rows, inactive ones included.
        /// </summary>
        public decimal Contar()
        {
            try
            {
                var retorno = Conexao.Conexao.Query<decimal?>(@"SELECT COUNT(0) FROM PessoaTransportadora ").FirstOrDefault() ?? 0;
                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
