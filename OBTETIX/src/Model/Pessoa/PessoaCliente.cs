/*
 * Holds one client record and reads and writes the PessoaCliente table. The record carries client
 * data such as credit limit, crediario flag, price table id and interest tolerance, and is tied to
 * a Pessoa through IdPessoa. Lookups go by IdCliente, by IdPessoa or by the person's document
 * through a Pessoa join, and Post and Put persist the instance. Tolerancia combines the client's
 * own tolerance with the system-wide configuration, and DataNascimento turns DateTime.MinValue
 * into null.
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
    public class PessoaCliente
    {
        public string IdCliente { get; set; }
        public string IdPessoa { get; set; }
        public string Observacao { get; set; }
        public DateTime? DataUltimaCompra { get; set; }
        public decimal LimiteCompra { get; set; }
        public DateTime DataCadastro { get; set; }
        public bool Inativo { get; set; }
        public bool? Crediario { get; set; }
        public string idPessoaClientePreco { get; set; }
        /// <summary>
        /// Null means the client has no value of its own, and Tolerancia then falls back to the
        /// system setting. A value of 0 is taken as is and does not fall back.
        /// </summary>
        public int? ToleranciaJurosCrediario { get; set; }
        /// <summary>
        /// Backing store for DataNascimento; only the property setter writes it.
        /// </summary>
        private DateTime? _DataNascimento { get; set; }
        public bool? ProdutorRural { get; set; }
        public DateTime? DataNascimento {
            get
            {
                return _DataNascimento;
            }
            // DateTime.MinValue, the default of an unset DateTime, is stored as null so it never
            // counts as a real birth date. Null and every other date pass through unchanged.
            set
            {
                if (value == DateTime.MinValue)
                    _DataNascimento = null;
                else
                    _DataNascimento = value;
            }
        }

        /// <summary>
        /// Returns the fixed label "Cliente" for every instance, whatever data it holds.
        /// </summary>
        public override string ToString()
        {
            return "Cliente";
        }

        /// <summary>
        /// With a null or empty cliente the filter is dropped, so the first row of the
        /// PessoaCliente table comes back, or null if the table is empty.
        /// </summary>
        internal PessoaCliente GetId(string cliente)
        {
            try
            {
                string query = "SELECT * FROM PessoaCliente ";
                if (!string.IsNullOrEmpty(cliente))
                {
                    query += $" Where IdCliente = @cliente";
                }
                return Conexao.Conexao.Query<PessoaCliente>(query, new { cliente = cliente }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Fetches every client whose IdCliente is in the array, with one query and no Inativo
        /// filter.
        /// </summary>
        public List<PessoaCliente> Get(string[] idsClientes)
        {
            try
            {
                string query = "SELECT * FROM PessoaCliente Where IdCliente in @idsClientes";
                return Conexao.Conexao.Query<PessoaCliente>(query, new { idsClientes = idsClientes }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Uses the same filter as GetId but returns a list. With no id, every client row comes
        /// back, active or not.
        /// </summary>
        public List<PessoaCliente> Get(string idcliente = null)
        {
            try
            {
                string query = $"SELECT * FROM PessoaCliente ";
                if (!string.IsNullOrEmpty(idcliente))
                {
                    query += $" Where IdCliente = @IdCliente";
                }
                return Conexao.Conexao.Query<PessoaCliente>(query, new { IdCliente = idcliente }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Finds the client record of a person. Without an id it returns the first row of the
        /// table.
        /// </summary>
        public PessoaCliente GetPessoa(string idPessoa = null)
        {
            try
            {
                string query = $"SELECT * FROM PessoaCliente ";
                if (!string.IsNullOrEmpty(idPessoa))
                {
                    query += $" Where IdPessoa = @IdPessoa";
                }
                return Conexao.Conexao.Query<PessoaCliente>(query, new { IdPessoa = idPessoa }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Keeps a caller-supplied IdCliente and generates one only when it is null or empty. It
        /// then inserts the instance with integracao passed through.
        /// </summary>
        public PessoaCliente Post(bool integracao = true)
        {
            try
            {
                if (string.IsNullOrEmpty(IdCliente))
                    IdCliente = GeradorCodigo.GerarCodigoID(nameof(PessoaCliente), "IdCliente", false);
                Conexao.Conexao.Insert(this, nameof(PessoaCliente), null, null, integracao);
                return this;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public PessoaCliente Put()
        {
            try
            {
                PessoaCliente objeto = this;
                Conexao.Conexao.Update(objeto, nameof(PessoaCliente), "IdCliente", null, null, true);
                return objeto;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Only the stored CNPJ_CPF is stripped of '.', '-' and '/'; the argument is compared as
        /// given, so the caller must pass digits only. "12345678000190" matches a stored
        /// "12.345.678/0001-90", but the formatted string does not.
        /// </summary>
        public PessoaCliente GetCnpj(string pesquisar)
        {
            try
            {
                string query = $@"SELECT * FROM PessoaCliente as f
                                                                                INNER JOIN Pessoa p on (p.idPessoa = f.idPessoa)
                                                                                WHERE  REPLACE(REPLACE(REPLACE(p.CNPJ_CPF,'.',''), '-',''),'/','') = @pesquisar";
                return Conexao.Conexao.Query<PessoaCliente>(query, new { pesquisar = pesquisar }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Counts every client row, active or not, returned as a decimal; a missing result gives 0.
        /// </summary>
        public decimal Contar()
        {
            try
            {
                var query = $"SELECT COUNT(0) FROM PessoaCliente";
                return Conexao.Conexao.Query<decimal?>(query).FirstOrDefault().GetValueOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Example: a ToleranciaJurosCrediario of 3 returns 3. A null value with a configured
        /// DiasToleranciaCrediarioJuros of 5 returns 5, and a null value with no loaded
        /// configuration returns 0. Errors are logged and give 0 rather than propagating.
        /// </summary>
        public int Tolerancia()
        {
            try
            {
                if (!ToleranciaJurosCrediario.HasValue)
                    return ConfiguracaoSistema.ConfiguracaoGeralSistema?.DiasToleranciaCrediarioJuros ?? 0;
                else
                    return ToleranciaJurosCrediario.GetValueOrDefault();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return 0;
            }
        }
    }
}
