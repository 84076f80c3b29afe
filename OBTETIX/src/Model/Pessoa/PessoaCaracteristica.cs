/*
 * Stores extra per-person records in the PessoaCaracteristica table and reads them back whole,
 * either all of them, by person or by id. Post assigns a generated id when the object has none. On
 * an error message mentioning PK it clears the id and tries again. Put updates the row keyed by
 * IdPessoaCaracteristica and returns the same object. An empty id in GetId gives null without a
 * query; every other failure reaches the caller as a new Exception carrying only the original
 * message.
 */
using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Pessoa
{
    /// <summary>
    /// Extra record kept for a person, such as a vehicle or device, with its identifying numbers.
    /// </summary>
    public class PessoaCaracteristica
    {
        public string IdPessoaCaracteristica { get; set; }
        public string IdPessoa { get; set; }
        public string IdEmpresa { get; set; }
        public string Descricao { get; set; }
        public Enums.TipoCaracteristica Tipo { get; set; }
        public string Marca { get; set; }
        public string Modelo { get; set; }
        public string Cor { get; set; }
        public string CNPJ_CPF { get; set; }
        public string Placa { get; set; }
        public string Renavam { get; set; }
        public string Imei { get; set; }
        public string NumeroDeSerie { get; set; }
        public string Senha { get; set; }
        public string Observacao { get; set; }
        /// <summary>
        /// DateTimeOffset keeps the offset together with the time, unlike the DateTime fields on
        /// the other person models.
        /// </summary>
        public DateTimeOffset DataHora { get; set; }
        public string IdImagem { get; set; }
        public bool Inativo { get; set; }

        public List<PessoaCaracteristica> Get()
        {
            try
            {
                return Conexao.Conexao.Query<PessoaCaracteristica>("SELECT * FROM PessoaCaracteristica").ToList();
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }
        /// <summary>
        /// Inactive rows are excluded only when validarInativo is true.
        /// </summary>
        public List<PessoaCaracteristica> GetIdPessoa(string idPessoa, bool validarInativo = false)
        {
            try
            {
                // This is the base filter by person. The optional Inativo condition is appended
                // with AND, so both conditions must hold.
                string sSql = "SELECT * FROM PessoaCaracteristica WHERE IdPessoa = @IdPessoa ";

                if (validarInativo)
                {
                    sSql += " and Inativo = 0 ";
                }

                return Conexao.Conexao.Query<PessoaCaracteristica>(
                    sSql,
                    new
                    {
                        idPessoa
                    }).ToList();
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }
        public PessoaCaracteristica GetId(string IdPessoaCaracteristica)
        {
            try
            {
                // A null or empty id returns null at once and never reaches the database.
                if (string.IsNullOrEmpty(IdPessoaCaracteristica))
                    return null;

                return Conexao.Conexao.Query<PessoaCaracteristica>(
                    "SELECT * FROM PessoaCaracteristica WHERE IdPessoaCaracteristica = @IdPessoaCaracteristica",
                    new
                    {
                        IdPessoaCaracteristica
                    }).FirstOrDefault();
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }
        /// <summary>
        /// On a primary key error the id is cleared and regenerated, then the insert is retried;
        /// other errors are rethrown.
        /// </summary>
        public PessoaCaracteristica Post()
        {
            try
            {
                while (true)
                {
                    try
                    {
                        // model is the same object as this, so an id set here stays on the
                        // caller's instance even if the insert then fails.
                        var model = this;

                        if (string.IsNullOrEmpty(model.IdPessoaCaracteristica))
                        {
                            model.IdPessoaCaracteristica = GeradorCodigo.GerarCodigoID("PessoaCaracteristica", "IdPessoaCaracteristica", false);
                        }

                        Conexao.Conexao.Insert(model, nameof(PessoaCaracteristica), integracao: true);

                        return model;
                    }
                    catch (System.Exception e)
                    {
                        // Any message containing PK counts. The id is regenerated and the insert
                        // retried each time such an error comes back.
                        if (e.Message != null && e.Message.Contains("PK"))
                        {
                            this.IdPessoaCaracteristica = null;
                            continue;
                        }

                        throw new System.Exception(e.Message);
                    }
                }
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }
        public PessoaCaracteristica Put()
        {
            try
            {
                var model = this;
                // The Update result is discarded. The object the method was called on is returned
                // whether or not a row matched.
                Conexao.Conexao.Update(model, nameof(PessoaCaracteristica), nameof(IdPessoaCaracteristica), integracao: true);
                return model;
            }
            catch (System.Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }
    }
}
