/*
 * Reads and writes PessoaEndereco rows, the addresses linked to a person through IdPessoa. Post
 * and Put take an integracao flag that goes straight to Insert and Update. The read methods look
 * addresses up by IdPessoa: get and Get build the same query and return a list, while getidPessoa
 * returns only the first address. Failures are rethrown as plain Exceptions carrying only the
 * message.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Conexao;
using System;
using System.Linq;
using System.Collections.Generic;
using static NFe.Classes.cUF;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Configuracao;
using System.ComponentModel.DataAnnotations;

namespace OBTETIX.Model.Pessoa
{
    public class PessoaEndereco
    {
        public string IdEndereco { get; set; }
        public string IdPessoa { get; set; }
        public string Logradouro { get; set; }
        public string Numero { get; set; }
        public string Bairro { get; set; }
        public Int64 CodigoMunicipio { get; set; }
        public string Municipio { get; set; }
        public string UF { get; set; }
        public string CEP { get; set; }
        public string CodigoPais { get; set; }
        public string Pais { get; set; }
        public DateTime DataCadastro { get; set; }
        public bool Inativo { get; set; }
        public string Latitude { get; set; }
        public string Longitude { get; set; }
        public string ObservacaoEntrega { get; set; }
        /// <summary>
        /// Keeps a supplied IdEndereco and generates one only when it is null or empty; the column
        /// is named "idEndereco" for the generator. integracao is forwarded to Insert.
        /// </summary>
        public PessoaEndereco Post(bool integracao = true)
        {
            try
            {
                PessoaEndereco objeto = this;

                if (string.IsNullOrEmpty(objeto.IdEndereco))
                    objeto.IdEndereco = GeradorCodigo.GerarCodigoID(nameof(PessoaEndereco), "idEndereco", false);

                Conexao.Conexao.Insert(objeto, nameof(PessoaEndereco), null, null, integracao);
                return objeto;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Updates the row keyed by IdEndereco. integracao defaults to true and is forwarded to
        /// Update.
        /// </summary>
        public PessoaEndereco Put(bool integracao = true)
        {
            try
            {
                PessoaEndereco objeto = this;
                Conexao.Conexao.Update(objeto, nameof(PessoaEndereco), "IdEndereco", null, null, integracao);
                return objeto;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// A null or empty idpessoa drops the filter, so every address in the table is returned.
        /// </summary>
        public List<PessoaEndereco> get(string idpessoa)
        {
            try
            {
                string query = $"Select * from PessoaEndereco";
                if (!string.IsNullOrEmpty(idpessoa))
                {
                    query += " WHERE IdPessoa = @IdPessoa";
                }

                return Conexao.Conexao.Query<PessoaEndereco>(query, new { IdPessoa = idpessoa }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// When a person has several addresses, only the first one the database returns comes back;
        /// the result is null if there are none.
        /// </summary>
        public PessoaEndereco getidPessoa(string idPessoaConsultar)
        {
            try
            {
                return Conexao.Conexao.Query<PessoaEndereco>("Select * from PessoaEndereco WHERE IdPessoa = @IdPessoa", new { IdPessoa = idPessoaConsultar }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Same query and result as get: with an id it lists that person's addresses, and without
        /// one it lists all addresses.
        /// </summary>
        public List<PessoaEndereco> Get(string id = null)
        {
            try
            {
                string query = $"SELECT * FROM PessoaEndereco ";
                if (!string.IsNullOrEmpty(id))
                {
                    query += $" Where IdPessoa = @IdPessoa";
                }
                return Conexao.Conexao.Query<PessoaEndereco>(query, new { IdPessoa = id }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
