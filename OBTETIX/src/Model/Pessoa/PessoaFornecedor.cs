/*
 * Maps the PessoaFornecedor table, which marks a Pessoa as a supplier under its own IdFornecedor.
 * Single-row lookups go by supplier id, by person id or by the person's document through a Pessoa
 * join, and each returns null when nothing matches. Get lists the whole table and Contar counts
 * it. Post and Put persist the current instance, and GetFornecedorSelecionado passes this
 * instance's IdFornecedor on to FornecedorSelecionado.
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
    public class PessoaFornecedor
    {
        public string IdFornecedor { get; set; }
        public string IdPessoa { get; set; }
        public DateTime DataCadastro { get; set; }
        public bool Inativo { get; set; }
        /// <summary>
        /// Has no Inativo filter, so inactive suppliers are found too.
        /// </summary>
        public PessoaFornecedor GetId(string id)
        {
            try
            {
                string query = $"SELECT * FROM PessoaFornecedor where idFornecedor = @idFornecedor";
                return Conexao.Conexao.Query<PessoaFornecedor>(query, new { idFornecedor = id }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Resolves a person to its supplier record; if several exist, the first one returned wins.
        /// </summary>
        public PessoaFornecedor GetIdPessoa(string idPessoa)
        {
            try
            {
                string query = $"SELECT * FROM PessoaFornecedor WHERE IdPessoa = @IdPessoa";
                return Conexao.Conexao.Query<PessoaFornecedor>(query, new { IdPessoa = idPessoa }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Only the stored document is stripped of '.', '-' and '/', so cnpj must already be digits
        /// only, e.g. "12345678000190" rather than "12.345.678/0001-90". The SELECT * also returns
        /// the Pessoa columns alongside the supplier's.
        /// </summary>
        public PessoaFornecedor GetCnpj(string cnpj)
        {
            try
            {
                string query = $@"SELECT * FROM PessoaFornecedor as f
                                                                                INNER JOIN Pessoa p on (p.idPessoa = f.idPessoa)
                                                                                WHERE  REPLACE(REPLACE(REPLACE(p.CNPJ_CPF,'.',''), '-',''),'/','') = @CNPJ_CPF";
                return Conexao.Conexao.Query<PessoaFornecedor>(query, new { CNPJ_CPF = cnpj }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Keeps a supplied IdFornecedor, generates one only when it is null or empty, and forwards
        /// integracao to Insert.
        /// </summary>
        public PessoaFornecedor Post(bool integracao = true)
        {
            try
            {
                PessoaFornecedor objeto = this;

                if (string.IsNullOrEmpty(objeto.IdFornecedor))
                    objeto.IdFornecedor = GeradorCodigo.GerarCodigoID(nameof(PessoaFornecedor), "IdFornecedor", false);

                Conexao.Conexao.Insert(objeto, nameof(PessoaFornecedor), null, null, integracao);
                return objeto;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public PessoaFornecedor Put()
        {
            try
            {
                PessoaFornecedor objeto = this;
                // Update is keyed on IdFornecedor, so the id has to be set before calling; the
                // last argument is fixed to true here.
                Conexao.Conexao.Update(objeto, nameof(PessoaFornecedor), "IdFornecedor", null, null, true);
                return objeto;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Returns every supplier row, active or inactive.
        /// </summary>
        public List<PessoaFornecedor> Get(string id = null)
        {
            try
            {
                string query = $"SELECT * FROM PessoaFornecedor ";

                return Conexao.Conexao.Query<PessoaFornecedor>(query).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Counts all supplier rows, inactive ones included; a missing result becomes 0.
        /// </summary>
        public decimal Contar()
        {
            try
            {
                var query = $"SELECT COUNT(0) FROM PessoaFornecedor ";
                return Conexao.Conexao.Query<decimal?>(query).FirstOrDefault().GetValueOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Builds a new FornecedorSelecionado and returns whatever its GetIdFornecedor gives for
        /// this instance's IdFornecedor.
        /// </summary>
        public OBTETIX.Model.ModelNoBD.FornecedorSelecionado GetFornecedorSelecionado()
        {
            return new OBTETIX.Model.ModelNoBD.FornecedorSelecionado().GetIdFornecedor(IdFornecedor);
        }
    }
}
