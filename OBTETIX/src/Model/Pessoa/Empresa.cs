/*
 * Reads and writes rows of the Empresa table through the static Conexao.Conexao helpers. Query
 * methods build SQL text, pass values as named parameters and map the rows to Empresa. Post and
 * Put persist the current instance itself. Several lookups join Pessoa on IdPessoa, so they filter
 * on the person's Inativo flag rather than the company's. Each try/catch rethrows a new plain
 * Exception holding only the original message, so callers lose the original exception type, inner
 * exception and stack trace.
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
    public class Empresa
    {
        public string IdEmpresa { get; set; }
        public string IdPessoa { get; set; }
        public string CRT { get; set; }
        public DateTime DataCadastro { get; set; }
        public int? CSOSN { get; set; }
        public string Filial { get; set; }
        public bool Inativo { get; set; }
        public int? Enquadramento { get; set; }
        public int? RegimeEspecial { get; set; }
        public string CNAE { get; set; }

        public List<Empresa> GetArrayId(string[] empresas)
        {
            try
            {
                string query = "SELECT * FROM Empresa WHERE IdEmpresa IN @empresas";
                return Conexao.Conexao.Query<Empresa>(query, new { empresas = empresas }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// Lists companies whose own Inativo flag is 0. A null or empty idEmpresa adds no id
        /// filter, so GetEmpresa("") returns every active company, while GetEmpresa("E1") returns a
        /// list holding only the rows for that id.
        /// </summary>
        public List<Empresa> GetEmpresa(string idEmpresa = null, bool validarInativo = false)
        {
            try
            {
                string query = $"SELECT * FROM Empresa as emp WHERE emp.Inativo = 0";
                if (!string.IsNullOrEmpty(idEmpresa))
                {
                    query += $" AND emp.IdEmpresa = @IdEmpresa";
                }
                return Conexao.Conexao.Query<Empresa>(query, new { IdEmpresa = idEmpresa }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        /// <summary>
        /// Unlike GetEmpresa, this joins Pessoa and tests p.Inativo, so a company whose own Inativo
        /// is 1 can still come back if its person is active. FirstOrDefault gives null when no row
        /// matches. With no id, it gives the first row the database returns among companies with an
        /// active person.
        /// </summary>
        public Empresa GetId(string idEmpresa = null, bool validarInativo = false)
        {
            try
            {
                string query = $"SELECT * FROM Empresa as emp inner join Pessoa as p on (p.IdPessoa = emp.IdPessoa) WHERE p.Inativo = 0";
                if (!string.IsNullOrEmpty(idEmpresa))
                {
                    query += $" AND emp.IdEmpresa = @IdEmpresa";
                }
                return Conexao.Conexao.Query<Empresa>(query, new { IdEmpresa = idEmpresa }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public Empresa GetEmpresaCNPJ(string cnpj)
        {
            try
            {
                // Both sides are reduced to bare digits by stripping '.', '-' and '/', so
                // "12.345.678/0001-90" and "12345678000190" find the same row. The stored value is
                // normalized in SQL and the argument is normalized in C#.
                string query = $"SELECT * FROM Empresa as emp inner join Pessoa as p on (p.IdPessoa = emp.IdPessoa) WHERE REPLACE(REPLACE(REPLACE(p.CNPJ_CPF,'.',''),'-',''),'/','') = @cnpj";

                // A null cnpj throws on Replace before any query runs, and the catch turns that
                // into a plain Exception.
                return Conexao.Conexao.Query<Empresa>(query, new { cnpj = cnpj.Replace(".", "").Replace("-", "").Replace("/", "") }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Looks up the company belonging to a person. With a null or empty id the WHERE clause is
        /// skipped, so the first row of the whole Empresa table is returned, or null if the table
        /// is empty.
        /// </summary>
        public Empresa GetEmpresaPessoa(string id = null)
        {
            try
            {
                string query = $"SELECT * FROM Empresa ";
                if (!string.IsNullOrEmpty(id))
                {
                    query += $" Where IdPessoa = @IdPessoa";
                }
                return Conexao.Conexao.Query<Empresa>(query, new { IdPessoa = id }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Inserts the current instance. IdEmpresa is generated only when it is null or empty, so a
        /// caller-supplied id is kept. integracao is forwarded unchanged to Insert, and the same
        /// object, now carrying its id, is returned.
        /// </summary>
        public Empresa Post(bool integracao = true)
        {
            try
            {
                Empresa objeto = this;
                if (string.IsNullOrEmpty(objeto.IdEmpresa))
                    objeto.IdEmpresa = GeradorCodigo.GerarCodigoID(nameof(Empresa), "IdEmpresa", false);
                Conexao.Conexao.Insert(objeto, nameof(Empresa), null, null, integracao);
                return this;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public Empresa Put()
        {
            try
            {
                Empresa objeto = this;
                // Updates the row keyed by the idEmpresa column with this instance's values, so
                // IdEmpresa has to be set before calling.
                Conexao.Conexao.Update(objeto, nameof(Empresa), "idEmpresa", null, null, true);
                return objeto;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Delegates to GetEmpresa, so it also returns only companies with Inativo = 0.
        /// </summary>
        public List<Empresa> Get(string id = null)
        {
            return GetEmpresa(id, false);
        }

        /// <summary>
        /// Finds the active company whose ConfiguracaoGeralSistema row has ServidorIntegracao = 1.
        /// Both joins are inner, so a company lacking either a configuration row or a Pessoa row is
        /// never returned. If several companies qualify, only the first one returned is used.
        /// </summary>
        public Empresa GetMatriz()
        {
            try
            {
                string query = string.Empty
                    + "\n SELECT *"
                    + "\n     FROM Empresa as emp"
                    + "\n inner join ConfiguracaoGeralSistema as conf on(conf.idEmpresa = emp.idEmpresa)"
                    + "\n inner join Pessoa as p on(p.IdPessoa = emp.IdPessoa)"
                    + "\n WHERE conf.ServidorIntegracao = 1"
                    + "\n and emp.Inativo = 0";
                return Conexao.Conexao.Query<Empresa>(query).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        /// <summary>
        /// Counts companies whose Inativo is not 1. The result is read as int?, and
        /// GetValueOrDefault turns a missing result into 0.
        /// </summary>
        public int Count()
        {
            try
            {
                var query = "SELECT Count(*) FROM Empresa WHERE Inativo <> 1";
                int count = 0;
                count = Conexao.Conexao.Query<int?>(query).FirstOrDefault().GetValueOrDefault();
                return count;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
