/*
 * Two models back the agreement feature: PessoaConvenio is a plan owned by a person, and
 * PessoaConvenioCliente is a customer's membership in a plan. Lookups go straight to SQL through
 * Conexao.Conexao.Query, by key, by person, by customer, by card or code, or by the owner's CNPJ
 * or CPF through a join with Pessoa. Inserting a membership first fills an empty member code from
 * GerarCodigoConvenio, which reads the highest code for the selected company's branch and adds
 * one. It then fills the date and the id. Updates are keyed by each class's primary key, and every
 * failure is rethrown as a new Exception holding only the message.
 */
using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;
using OBTETIX.Model.Configuracao;

namespace OBTETIX.Model.Pessoa
{
    /// <summary>
    /// Agreement plan tied to a person, optionally linked to a customer price table.
    /// </summary>
    public class PessoaConvenio
    {
        /// <summary>
		/// IdPessoaConvenio
		/// (Primary key)
		/// </summary>
		public string IdPessoaConvenio { get; set; }
		/// <summary>
		/// IdPessoa
		/// </summary>
		public string IdPessoa { get; set; }
		/// <summary>
		/// DataCadastro
		/// </summary>
		public DateTime DataCadastro { get; set; }
		/// <summary>
		/// Obs 
		/// </summary>
		public string Obs { get; set; }
		/// <summary>
		/// Inativo 
		/// </summary>
		public bool Inativo { get; set; }
        /// <summary>
        /// Holds the key of a PessoaClientePreco row. Nothing here checks that such a row exists.
        /// </summary>
        public string idPessoaClientePreco { get; set; }

        public PessoaConvenio GetId(string idPessoaConvenio)
        {
            try
            {
                // A null or empty id returns null without a query.
                if (string.IsNullOrEmpty(idPessoaConvenio))
                    return null;

                return Conexao.Conexao.Query<PessoaConvenio>("SELECT * FROM PessoaConvenio WHERE idPessoaConvenio = @idPessoaConvenio",
                     new
                     {
                         idPessoaConvenio
                     }
                 ).FirstOrDefault();
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }

        }
        /// <summary>
        /// Without an idPessoa the query has no filter and returns the first row of the whole
        /// table.
        /// </summary>
        public PessoaConvenio GetPessoa(string idPessoa = null)
        {
            try
            {

                string sSql = "SELECT * FROM PessoaConvenio ";

                if (!string.IsNullOrEmpty(idPessoa))
                {
                    sSql += " Where IdPessoa = @IdPessoa";
                }

                // When idPessoa is empty the parameter is still sent, but the text has no
                // placeholder for it, so it has no effect.
                return Conexao.Conexao.Query<PessoaConvenio>(sSql, new
                {
                    idPessoa
                }).FirstOrDefault();
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }
        public List<PessoaConvenio> GetLista(bool filtrarInativo = false)
        {
            try
            {
                string sSql = "SELECT * FROM PessoaConvenio";
                // true restricts the list to active plans; false returns every plan.
                if (filtrarInativo)
                {
                    sSql += "\n WHERE Inativo = 0";
                }

                return Conexao.Conexao.Query<PessoaConvenio>(sSql).ToList();
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }

        }
        public PessoaConvenio Post()
        {
            try
            {
                var model = this;

                // Only a missing id is generated. Unlike the membership Post, DataCadastro is not
                // filled in here, so an unset date is sent as its default value.
                if (string.IsNullOrEmpty(model.IdPessoaConvenio))
                {
                    model.IdPessoaConvenio = GeradorCodigo.GerarCodigoID("PessoaConvenio", "IdPessoaConvenio", false);
                }

                Conexao.Conexao.Insert(model, nameof(PessoaConvenio), integracao: true);

                return model;
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }
        public int Put()
        {
            try
            {

                // Returns the count from Update. This call, unlike Post, passes no integracao
                // argument.
                return Conexao.Conexao.Update(this, nameof(PessoaConvenio), nameof(IdPessoaConvenio));
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }
        /// <summary>
        /// Matches the stored CNPJ or CPF after removing dots, dashes and slashes, so the search
        /// text must be digits only, e.g. 12345678000190.
        /// </summary>
        public PessoaConvenio GetCnpj(string pesquisar)
        {
            try
            {

                // The stored values are normalised in SQL before the comparison:
                // 12.345.678/0001-90 becomes 12345678000190 and 123.456.789-09 becomes
                // 12345678909. Each is then compared with the search text exactly as given. Only
                // the first match is returned when several plans qualify.
                return Conexao.Conexao.Query<PessoaConvenio>(@"SELECT * FROM PessoaConvenio as f
                                                                                INNER JOIN Pessoa p on (p.idPessoa = f.idPessoa)
                                                                                WHERE  REPLACE(REPLACE(REPLACE(p.CNPJ_CPF,'.',''), '-',''),'/','') = @pesquisar", new
                {
                    pesquisar
                }).FirstOrDefault();
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }
    }
    /// <summary>
    /// Membership of a customer in an agreement plan, with a member code and an optional card
    /// number.
    /// </summary>
    public class PessoaConvenioCliente
    {
        /// <summary>
        /// IdPessoaConvenioCliente
        /// (Primary key)
        /// </summary>
        public string IdPessoaConvenioCliente { get; set; }
        /// <summary>
        /// IdPessoaConvenio
        /// </summary>
        public string IdPessoaConvenio { get; set; }
        /// <summary>
        /// IdCliente
        /// </summary>
        public string IdCliente { get; set; }
        /// <summary>
        /// DataCadastro
        /// </summary>
        public DateTime DataCadastro { get; set; }
        /// <summary>
        /// Codigo
        /// </summary>
        public string Codigo { get; set; }
        /// <summary>
        /// Cartao
        /// </summary>
        public string Cartao { get; set; }
        /// <summary>
        /// Inativo 
        /// </summary>
        public bool Inativo { get; set; }

        /// <summary>
        /// Each membership is joined with its plan, so memberships whose plan row is missing are
        /// left out even when not filtering.
        /// </summary>
        public List<PessoaConvenioCliente> GetIdCliente(string idCliente, bool filtrarInativo = false)
        {
            try
            {
                // A missing id returns null rather than an empty list.
                if (string.IsNullOrEmpty(idCliente))
                    return null;

                string sSql = "SELECT * FROM PessoaConvenioCliente as pcc";
                sSql += " INNER JOIN PessoaConvenio as pc on pcc.IdPessoaConvenio = pc.IdPessoaConvenio";
                sSql += " WHERE idCliente = @idCliente";
                if (filtrarInativo)
                {
                    // When filtering, both the plan and the membership must be active.
                    sSql += " AND pc.Inativo = 0 AND pcc.Inativo = 0";

                }

                return Conexao.Conexao.Query<PessoaConvenioCliente>(sSql,
                     new
                     {
                         idCliente
                     }
                 ).ToList();
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }

        }
        public List<PessoaConvenioCliente> GetIdConvenio(string idConvenio)
        {
            try
            {
                // An empty plan id returns null, not an empty list.
                if (string.IsNullOrEmpty(idConvenio))
                    return null;

                return Conexao.Conexao.Query<PessoaConvenioCliente>("SELECT * FROM PessoaConvenioCliente WHERE IdPessoaConvenio = @idConvenio",
                     new
                     {
                         idConvenio
                     }
                 ).ToList();
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }

        }
        public PessoaConvenioCliente GetId(string idPessoaConvenioCliente)
        {
            try
            {
                if (string.IsNullOrEmpty(idPessoaConvenioCliente))
                    return null;

                return Conexao.Conexao.Query<PessoaConvenioCliente>("SELECT * FROM PessoaConvenioCliente WHERE idPessoaConvenioCliente = @idPessoaConvenioCliente",
                     new
                     {
                         idPessoaConvenioCliente
                     }
                 ).FirstOrDefault();
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }

        }
        /// <summary>
        /// Finds memberships through PessoaCliente: the subquery turns the person id into that
        /// person's client ids. With no idPessoa the whole table is returned.
        /// </summary>
        public List<PessoaConvenioCliente> GetPessoa(string idPessoa = null)
        {
            try
            {

                string sSql = "SELECT * FROM PessoaConvenioCliente ";

                if (!string.IsNullOrEmpty(idPessoa))
                {
                    sSql += " Where IdCliente in (SELECT IdCliente FROM PessoaCliente WHERE IdPessoa = @idPessoa)";
                }

                return Conexao.Conexao.Query<PessoaConvenioCliente>(sSql, new
                {
                    idPessoa
                }).ToList();
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }
        /// <summary>
        /// The same text is matched against both card number and member code; the first match wins
        /// if both exist.
        /// </summary>
        public PessoaConvenioCliente GetClientePesquisa(string codigoCartao)
        {
            try
            {
                return Conexao.Conexao.Query<PessoaConvenioCliente>(@"SELECT * FROM PessoaConvenioCliente Where (Cartao = @codigoCartao OR Codigo = @codigoCartao)", new
                {
                    codigoCartao
                }).FirstOrDefault();
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }
        /// <summary>
        /// filtrarInativo checks only the membership's own Inativo flag, not the plan's, unlike
        /// GetIdCliente.
        /// </summary>
        public List<PessoaConvenioCliente> GetLista(bool filtrarInativo = false)
        {
            try
            {
                string sSql = "SELECT * FROM PessoaConvenioCliente";
                if (filtrarInativo)
                {
                    sSql += "\n WHERE Inativo = 0";
                }

                return Conexao.Conexao.Query<PessoaConvenioCliente>(sSql).ToList();
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }

        }
        /// <summary>
        /// Both the plan and the card must match. The member code is not considered here, unlike in
        /// GetClientePesquisa.
        /// </summary>
        public PessoaConvenioCliente GetCartao(string idConvenio, string cartao)
        {
            try
            {

                return Conexao.Conexao.Query<PessoaConvenioCliente>(@"SELECT * FROM PessoaConvenioCliente Where IdPessoaConvenio = @idConvenio AND Cartao = @cartao", new
                {
                    idConvenio,
                    cartao
                }).FirstOrDefault();
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }
        /// <summary>
        /// Fills the code, registration date and id only when they are empty, so supplied values
        /// are kept.
        /// </summary>
        public PessoaConvenioCliente Post(bool integracao = true)
        {
            try
            {
                var model = this;

                // An empty code is generated from the branch sequence; a supplied code is inserted
                // as it is.
                if (string.IsNullOrEmpty(model.Codigo))
                {
                    model.Codigo = GerarCodigoConvenio();
                }

                // DateTime.MinValue is the default of an unset DateTime, so it marks a date that
                // was never assigned.
                if (model.DataCadastro == DateTime.MinValue)
                {
                    model.DataCadastro = DateTime.Now;
                }

                if (string.IsNullOrEmpty(model.IdPessoaConvenioCliente))
                {
                    model.IdPessoaConvenioCliente =
                        GeradorCodigo.GerarCodigoID("PessoaConvenioCliente",
                            "IdPessoaConvenioCliente", false);
                }

                // integracao comes from the caller, so a caller can turn it off. The other inserts
                // in these models pass true.
                Conexao.Conexao.Insert(model, nameof(PessoaConvenioCliente), integracao: integracao);


                return model;
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }
        /// <summary>
		/// Gera o código do convenio
		/// </summary>
		/// <returns>Próximo código de Convenio</returns>
		private string GerarCodigoConvenio()
        {
            try
            {

                // The branch value is the prefix of every code, so each branch has its own
                // sequence. The query keeps codes whose first three characters equal the branch
                // and takes the highest by numeric value. With branch 001, 0019 would sort above
                // 00110 as text, but cast to bigint 110 beats 19.
                var filial = ConfiguracaoSistema.EmpresaSelecionada.Empresa.Filial;

                //consulta o ultimo codigo inserido
                var ultimo = Conexao.Conexao.Query<string>(@"SELECT TOP 1 Codigo from PessoaConvenioCliente WHERE SUBSTRING(Codigo,1,3) = @filial ORDER BY cast(Codigo as bigint) desc;", new { filial }).FirstOrDefault();

                string codigo;

                // With branch 001 and no code yet, the result is 0011. If the highest is 00141,
                // removing the prefix leaves 41, which becomes 42 and gives 00142.
                if (string.IsNullOrEmpty(ultimo))
                {
                    //caso n encontre nenhum cliente, o primeiro sempre é a filial mais um
                    codigo = filial + "1";
                }
                else
                {
                    // Removes the three-character prefix before parsing, which assumes the branch
                    // value is exactly three characters long.
                    var newValor = int.Parse(ultimo.Remove(0, 3));
                    //incrementa
                    newValor++;
                    // The new number is appended without padding, so codes grow longer as the
                    // count passes 9, 99 and so on; for example, 0019 is followed by 00110.
                    codigo = $"{filial}{newValor}";
                }

                return codigo;
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }
        public int Put()
        {
            try
            {
                // Returns the count from Update, without the integracao argument that Post passes.
                return Conexao.Conexao.Update(this, nameof(PessoaConvenioCliente), nameof(IdPessoaConvenioCliente));
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }
    }
}
