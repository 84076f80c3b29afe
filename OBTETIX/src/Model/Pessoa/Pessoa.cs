/*
 * Persists Pessoa records: the name, document and contact data that companies, clients and
 * suppliers point to through IdPessoa. Post and Put write the current instance. The lookups read
 * Pessoa directly or reach it through Empresa, PessoaCliente or PessoaFornecedor joins, so a
 * caller holding only a company, client or supplier id can get the person behind it. Values go in
 * as named parameters, and any failure surfaces as a plain Exception holding only the original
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
    public class Pessoa
    {
        public string IdPessoa { get; set; }
        public string RazaoSocial { get; set; }
        public string NomeFantasia { get; set; }
        public string CNPJ_CPF { get; set; }
        public string InscricaoEstadual { get; set; }
        public string Email { get; set; }
        public string Telefone { get; set; }
        public DateTime DataCadastro { get; set; }
        public bool Inativo { get; set; }
        public string Foto { get; set; }
        /// <summary>
        /// Generates IdPessoa only when none is set, using GetType().Name as the table name; that
        /// name is "Pessoa" unless the object is a subclass. It then inserts the instance, forwards
        /// integracao, and returns this same instance.
        /// </summary>
        public Pessoa Post(bool integracao = true)
        {
            try
            {
                Pessoa objeto = this;
                if (string.IsNullOrEmpty(objeto.IdPessoa))
                    objeto.IdPessoa = GeradorCodigo.GerarCodigoID(GetType().Name, "IdPessoa", false);
                Conexao.Conexao.Insert(objeto, nameof(Pessoa), null, null, integracao);
                return objeto;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public Pessoa Put()
        {
            try
            {
                Pessoa objeto = this;
                // Overwrites the row keyed by idPessoa with this instance's values, so IdPessoa
                // has to be set before calling.
                Conexao.Conexao.Update(objeto, nameof(Pessoa), "idPessoa", null, null, true);
                return objeto;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// With a null or empty id, every Pessoa row is returned, active or not. Otherwise the
        /// result holds the rows for that IdPessoa, which may be an empty list.
        /// </summary>
        public List<Pessoa> Get(string id = null)
        {
            try
            {
                string query = $"Select * from Pessoa";
                if (!string.IsNullOrEmpty(id))
                {
                    query += " WHERE IdPessoa = @idPessoaConsultar";
                }

                return Conexao.Conexao.Query<Pessoa>(query, new { idPessoaConsultar = id }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns null when no person has that id, with no Inativo filter.
        /// </summary>
        public Pessoa GetId(string idPessoaConsultar)
        {
            try
            {
                return Conexao.Conexao.Query<Pessoa>("Select * from Pessoa WHERE IdPessoa = @IdPessoa", new { IdPessoa = idPessoaConsultar }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Normalization happens in SQL on both the column and the parameter. So "123.456.789-09"
        /// matches a stored "12345678909", and a null argument compares as NULL and matches nothing
        /// instead of throwing.
        /// </summary>
        public Pessoa GetCnpj(string cnpj)
        {
            try
            {
                return Conexao.Conexao.Query<Pessoa>("Select * from Pessoa WHERE replace(replace(replace(CNPJ_CPF,'.',''),'-',''),'/','') = replace(replace(replace(@CNPJ_CPF,'.',''),'-',''),'/','')", new { CNPJ_CPF = cnpj }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        /// <summary>
        /// Resolves a client id to its person through PessoaCliente.IdCliente. The id is also
        /// written to the console before the query runs.
        /// </summary>
        public Pessoa GetIdCliente(string idPessoaCliente)
        {
            try
            {
                Console.WriteLine(idPessoaCliente);
                return Conexao.Conexao.Query<Pessoa>("Select p.* from Pessoa as p inner join PessoaCliente as c on c.IdPessoa = p.IdPessoa WHERE c.IdCliente = @IdPessoaCliente", new { IdPessoaCliente = idPessoaCliente }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Batch form of GetIdCliente: one query covers every client id in the array, and the
        /// matching persons come back in whatever order the database yields.
        /// </summary>
        public List<Pessoa> GetIdCliente(string[] idsClientes)
        {
            try
            {
                return Conexao.Conexao.Query<Pessoa>("Select p.* from Pessoa as p inner join PessoaCliente as c on c.IdPessoa = p.IdPessoa WHERE c.IdCliente in @idsClientes", new { idsClientes = idsClientes }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the Pessoa side of the Empresa join, filtered on the person's Inativo flag. A
        /// null or empty idEmpresa returns the persons of every company whose person is active.
        /// </summary>
        public List<Pessoa> GetEmpresa(string idEmpresa = null, bool validarInativo = false)
        {
            try
            {
                string query = $"SELECT * FROM Empresa as emp inner join Pessoa as p on (p.IdPessoa = emp.IdPessoa) WHERE p.Inativo = 0";
                if (!string.IsNullOrEmpty(idEmpresa))
                {
                    query += $" AND emp.IdEmpresa = @IdEmpresa";
                }
                return Conexao.Conexao.Query<Pessoa>(query, new { IdEmpresa = idEmpresa }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Array form of the lookup. The IN clause is always added, so the result covers only the
        /// listed companies whose person is active.
        /// </summary>
        public List<Pessoa> GetEmpresa(string[] idEmpresa)
        {
            try
            {
                string query = $"SELECT * FROM Empresa as emp inner join Pessoa as p on (p.IdPessoa = emp.IdPessoa) WHERE p.Inativo = 0";
                query += $" AND emp.IdEmpresa in @idEmpresa";
                return Conexao.Conexao.Query<Pessoa>(query, new { idEmpresa = idEmpresa }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Resolves a supplier id to its active person. A null or empty id returns null without
        /// touching the database, and an inactive person also yields null, the same as an unknown
        /// id.
        /// </summary>
        public Pessoa GetFornecedor(string idFornecedor)
        {
            try
            {
                if(string.IsNullOrEmpty(idFornecedor) )
                {
                    return null;
                }
                string query = $"SELECT * FROM PessoaFornecedor as forn inner join Pessoa as p on (p.IdPessoa = forn.IdPessoa) WHERE p.Inativo = 0";
                if (!string.IsNullOrEmpty(idFornecedor))
                {
                    query += $" AND forn.idFornecedor = @IdFornecedor";
                }
                return Conexao.Conexao.Query<Pessoa>(query, new { IdFornecedor = idFornecedor }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
