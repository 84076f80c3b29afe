/*
 * Lists people by role by joining Pessoa with one role table: PessoaCliente, PessoaConvenio,
 * PessoaTransportadora, PessoaUsuario, Empresa or PessoaFornecedor. Results come back as lists of
 * this same class. Each method builds its SQL as a string, can add an Inativo = 0 filter, and runs
 * it through Conexao.Conexao.Query. On any exception it logs through LogPdv and returns null.
 * PesquisarCliente is the free-text client search: it first tries to resolve the text to a single
 * client, and otherwise matches name, document, phone and, with service orders enabled,
 * PessoaCaracteristica fields. The mobile methods search clients by document or name, or fetch one
 * active client by id.
 */
using Dapper;
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Pessoa;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ModelNoBD
{
    public class PessoaPesquisa
    {
        public string IdPessoa { get; set; }
        public string IdCliente { get; set; }
        public string IdUsuario { get; set; }
        public string RazaoSocial { get; set; }
        public string CNPJ_CPF { get; set; }
        public string Telefone { get; set; }
        public bool Inativo { get; set; }
        /// <summary>
        /// Joins only people that have a PessoaCliente row and sorts them by RazaoSocial. With
        /// FiltrarInativo set, the query keeps only rows where the client's Inativo is 0.
        /// </summary>
        public List<PessoaPesquisa> Cliente(bool FiltrarInativo = false)
        {
            try
            {
                string sql = " Select p.idPessoa,p.RazaoSocial,p.CNPJ_CPF,p.RazaoSocial,p.Telefone,c.Inativo from Pessoa as p ";
                sql += "  inner join PessoaCliente as c on c.IdPessoa = p.IdPessoa ";
                if (FiltrarInativo)
                {
                    sql += " where c.Inativo = 0 ";
                }
                sql += " ORDER BY p.RazaoSocial";
                return Conexao.Conexao.Query<PessoaPesquisa>(sql, null).ToList();
            }
            catch (Exception ex)
            {
                // Callers get null, not an empty list, when the query fails, so a null result must
                // be checked. Every listing method here does the same.
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
        public List<PessoaPesquisa> PesquisarCliente(bool filtrarInativo, string v)
        {
            try
            {
                DynamicParameters parameters = new DynamicParameters();
                // When the text resolves to a client, the search below narrows to that one
                // IdCliente and skips the name, document and phone alternatives.
                var cliente = new PessoaConvenioCliente().GetClientePesquisa(v);

                string sql = " Select DISTINCT p.idPessoa,p.RazaoSocial,p.CNPJ_CPF,p.RazaoSocial,p.Telefone,c.Inativo";
                sql += "\n from Pessoa as p ";
                sql += "\n  inner join PessoaCliente as c on c.IdPessoa = p.IdPessoa ";
                sql += "\n  left join PessoaCaracteristica as pc on pc.IdPessoa = p.IdPessoa ";
                // This opens the WHERE clause, so every later condition is joined with AND. The
                // left join to PessoaCaracteristica can repeat a person once per characteristic
                // row, which is why the select uses DISTINCT.
                sql += "\n  where c.IdCliente is not null";
                // like holds the text itself, or an empty string when it is null, for exact
                // comparisons. likefull wraps it for a contains match, for example "ana" becomes
                // "%ana%".
                parameters.Add("like", v ?? "");
                parameters.Add("likefull", "%" + v + "%");
                parameters.Add("likeleft", "%" + v);
                parameters.Add("likeright", v + "%");

                if (cliente != null)
                {
                    parameters.Add("idcliente", cliente.IdCliente);
                    // The parenthesis opened here, or in the else branch, stays open so the OR
                    // alternatives appended below are grouped before the Inativo filter.
                    sql += "\n AND (c.idCliente = @idcliente";
                }
                else
                {
                    sql += "\n AND (p.RazaoSocial LIKE @likefull ";
                }

                // The OR clauses stay inside the parentheses opened above, so the Inativo
                // condition applies to every match; like the phone branch below, they are left
                // out when a client was resolved, because its id already pins the result.
                if (cliente == null && ConfiguracaoSistema.ConfiguracaoGeralSistema.TrabalharComOrdemDeServico == true)
                {
                    // Strips punctuation so a document search matches however it is typed. For
                    // example "123.456-7" becomes "1234567%", a prefix match against the stripped
                    // PessoaCaracteristica.CNPJ_CPF.
                    parameters.Add("cpf", v.Replace(".", "").Replace("/", "").Replace("-", "") + "%");
                    sql += "\n OR REPLACE(REPLACE(REPLACE(pc.CNPJ_CPF,'-',''),'/',''),'.','') LIKE @cpf ";
                    sql += "\n OR pc.Imei = @like ";
                    sql += "\n OR pc.Placa = @like ";
                    sql += "\n OR pc.NumeroDeSerie = @like ";
                    sql += "\n OR pc.Renavam = @like ";
                    sql += "\n OR pc.Descricao = @like ";
                }

                // Removes phone and document punctuation but only trims the ends. So "(11)
                // 9999-8888" becomes "11 99998888", its inner space fails the numeric parse, and
                // no phone match is added. A null v makes this Replace throw, and the catch turns
                // that into a logged null result.
                string telefone = v.Replace("(", "").Replace(")", "").Replace("-", "").Replace(".", "").Replace("/", "").Replace("-", "").Trim();
                bool numerico = long.TryParse(telefone, out long vsl);
                // Only fully numeric text gets a prefix match against both the stripped phone and
                // the stripped CNPJ_CPF. For example "12345678900" becomes "12345678900%".
                if (numerico && cliente == null)
                {
                    parameters.Add("telefonecpf", telefone + "%");
                    sql += "\n OR REPLACE(REPLACE(REPLACE(p.Telefone,'(',''),')',''),'-','') LIKE @telefonecpf ";
                    sql += "\n OR REPLACE(REPLACE(REPLACE(p.CNPJ_CPF,'-',''),'/',''),'.','') LIKE @telefonecpf ";
                }

                // This closes the group opened at idcliente or RazaoSocial, so the Inativo filter
                // appended next applies to every alternative.
                sql += ")";
                if (filtrarInativo)
                {
                    sql += " AND c.Inativo = 0 ";
                }

                sql += "\n ORDER BY p.RazaoSocial";//ordenar no final
                return Conexao.Conexao.Query<PessoaPesquisa>(sql, parameters).ToList();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
        /// <summary>
        /// Has no ORDER BY, so the database decides the row order. The same holds for Transporte
        /// and Fornecedor.
        /// </summary>
        public List<PessoaPesquisa> Convenio(bool filtrarInativos)
        {
            try
            {
                string sql = " Select p.idPessoa,p.RazaoSocial,p.CNPJ_CPF,p.RazaoSocial,p.Telefone,c.Inativo from Pessoa as p ";
                sql += "  inner join PessoaConvenio as c on c.IdPessoa = p.IdPessoa ";
                if (filtrarInativos)
                {
                    sql += " where c.Inativo = 0 ";
                }
                return Conexao.Conexao.Query<PessoaPesquisa>(sql, null).ToList();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
        /// <summary>
        /// Unlike the other listings, this one defaults to keeping only active rows.
        /// </summary>
        public List<PessoaPesquisa> Transporte(bool FiltrarInativo = true)
        {
            try
            {
                string sql = " Select p.idPessoa,p.RazaoSocial,p.CNPJ_CPF,p.RazaoSocial,p.Telefone,c.Inativo from Pessoa as p ";
                sql += "  inner join PessoaTransportadora as c on c.IdPessoa = p.IdPessoa ";
                if (FiltrarInativo)
                {
                    sql += " where c.Inativo = 0 ";
                }
                return Conexao.Conexao.Query<PessoaPesquisa>(sql, null).ToList();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
        /// <summary>
        /// Also selects c.IdUsuario, so IdUsuario is filled only by this listing. With entregadores
        /// set, only users whose Entrega flag is 1 are kept.
        /// </summary>
        public List<PessoaPesquisa> Usuario(bool FiltrarInativo = false, bool entregadores = false)
        {
            try
            {
                string sql = " Select c.IdUsuario,p.idPessoa,p.RazaoSocial,p.CNPJ_CPF,p.RazaoSocial,p.Telefone,c.Inativo from Pessoa as p ";
                sql += "  inner join PessoaUsuario as c on c.IdPessoa = p.IdPessoa where c.idPessoa is not null";
                if (FiltrarInativo)
                {
                    sql += " and c.Inativo = 0 ";
                }
                if (entregadores)
                {
                    sql += " and c.Entrega = 1 ";
                }
                return Conexao.Conexao.Query<PessoaPesquisa>(sql, null).ToList();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
        public List<PessoaPesquisa> Empresa(bool FiltrarInativo = false, string idEmpresaIgnorar = null)
        {
            try
            {
                string sql = " Select p.idPessoa,p.RazaoSocial,p.CNPJ_CPF,p.RazaoSocial,p.Telefone,c.Inativo from Pessoa as p ";
                sql += "  inner join Empresa as c on c.IdPessoa = p.IdPessoa WHERE p.idPessoa is not null";
                if (FiltrarInativo)
                {
                    sql += " and c.Inativo = 0 ";
                }
                if (!string.IsNullOrEmpty(idEmpresaIgnorar))
                {
                    // The parameter object below always carries idEmpresaIgnorar, but the SQL
                    // refers to it only when it is non-empty. A null or empty value therefore
                    // excludes nothing.
                    sql += " and c.idEmpresa <> @idEmpresaIgnorar ";
                }

                return Conexao.Conexao.Query<PessoaPesquisa>(sql, new { idEmpresaIgnorar }).ToList();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
        public List<PessoaPesquisa> Fornecedor(bool FiltrarInativo = false)
        {
            try
            {
                string sql = " Select p.idPessoa,p.RazaoSocial,p.CNPJ_CPF,p.RazaoSocial,p.Telefone,c.Inativo from Pessoa as p ";
                sql += "  inner join PessoaFornecedor as c on c.IdPessoa = p.IdPessoa ";
                if (FiltrarInativo)
                {
                    sql += " where c.Inativo = 0 ";
                }
                return Conexao.Conexao.Query<PessoaPesquisa>(sql, null).ToList();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        public List<PessoaPesquisa> GetMobile(string pesquisar = null)
        {
            try
            {
                // Has no WHERE. The conditions appended below extend the inner join's ON clause,
                // which for an inner join filters rows the same way a WHERE would.
                string sq = $@"SELECT c.idCliente,c.Inativo, p.RazaoSocial, p.CNPJ_CPF
                                    FROM Pessoa AS p 
                                    INNER JOIN PessoaCliente AS c ON (c.IdPessoa = p.IdPessoa)";

                // On failed parse the name branch is used.
                bool numerico = long.TryParse(pesquisar, out long cpf);
                // Text needs both a numeric parse and at least 11 characters to be treated as a
                // document. For example "12345678901" must equal the stripped CNPJ_CPF exactly,
                // while "12345678" falls back to a name prefix search.
                if (numerico && pesquisar.Trim().Length >= 11)
                {
                    sq += "\n AND  REPLACE(REPLACE(REPLACE(CNPJ_CPF,'.',''),'-',''),'/','') = @pesquisar";
                }
                else
                {
                    sq += "\n AND p.RazaoSocial LIKE @pesquisarInicio COLLATE Latin1_General_CI_AI ";
                }
                sq += " ORDER BY p.RazaoSocial ";
                // With pesquisar null, pesquisarInicio becomes "%", so every client is returned.
                // COLLATE Latin1_General_CI_AI makes the name match ignore case and accents.
                return Conexao.Conexao.Query<PessoaPesquisa>(sq, new { pesquisar, pesquisarInicio = pesquisar + "%" }).ToList();
            }
            catch (Exception ex)
            {

                LogPdv.Instance.Error(ex);
                return null;
            }
        }
        public PessoaPesquisa GetClienteMobile(string idCliente = null)
        {
            try
            {
                string sq = @" SELECT c.idCliente, p.RazaoSocial, p.CNPJ_CPF
                                    FROM Pessoa AS p 
                                    INNER JOIN PessoaCliente AS c ON (c.IdPessoa = p.IdPessoa)
                                    WHERE c.Inativo = 0 AND idCliente = @idCliente ";
                // Matches only an active client. FirstOrDefault yields null when no row matches
                // the id.
                return Conexao.Conexao.Query<PessoaPesquisa>(sq, new { idCliente }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
    }
}
