/*
 * Reads and writes manufacturer rows in the ProdutoFabricante table through the static
 * Conexao.Conexao helper, mapping each row onto this same class. The lookups return the first
 * matching row or null when none match, and the list methods can optionally keep only rows whose
 * Inativo column is 0. Post, PostRepasse and Put act on the current instance: they fill in an
 * empty idFabricante from GeradorCodigo before handing the object to Insert or Update. Every
 * method catches any exception and throws a new plain Exception that carries only the original
 * message.
 */
using Dapper;
using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Produto
{
    public class ProdutoFabricante
    {
        public string idFabricante { get; set; }
        public string Descricao { get; set; }
        public string Email { get; set; }
        public string Contato { get; set; }
        public string Telefone { get; set; }
        public DateTime? DataCadastro { get; set; }
        public string CNPJ { get; set; }
        /// <summary>
        /// Returns the fixed class name, not any field value, so lists or logs that print an
        /// instance show the same text for every row.
        /// </summary>
        public override string ToString()
        {
            return "ProdutoFabricante";
        }
        /// <summary>
        /// Looks up the manufacturer whose id matches produto.idFabricante; a null produto fails
        /// inside the try and comes back as the rewrapped Exception.
        /// </summary>
        public ProdutoFabricante Get(Produto produto)
        {
            try
            {
                var itens = Conexao.Conexao.Query<ProdutoFabricante>("SELECT * FROM ProdutoFabricante where IdFabricante = @IdFabricante", new { IdFabricante = produto.idFabricante }).FirstOrDefault();
                return itens;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Builds a substring pattern, so "aco" becomes "%aco%"; a null descricao gives "%%", which
        /// matches any non-null Descricao.
        /// </summary>
        public ProdutoFabricante GetDescricaoLike(string descricao)
        {
            try
            {
                // With no ORDER BY, which of several matching rows comes first is left to the
                // database.
                var itens = Conexao.Conexao.Query<ProdutoFabricante>("SELECT * FROM ProdutoFabricante where Descricao like @Descricao", new { Descricao = "%" + descricao + "%" }).FirstOrDefault();
                return itens;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Same query as Get(Produto), but takes the id directly, so no Produto is needed.
        /// </summary>
        public ProdutoFabricante GetidFabricante(string idfabricante)
        {
            try
            {
                var itens = Conexao.Conexao.Query<ProdutoFabricante>("SELECT * FROM ProdutoFabricante where IdFabricante = @IdFabricante", new { IdFabricante = idfabricante }).FirstOrDefault();
                return itens;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        //List Default
        public List<ProdutoFabricante> GetLista(bool filtrarInativo = false)
        {
            try
            {
                string sWhere = "SELECT * FROM ProdutoFabricante";

                // With the default false there is no WHERE clause, so every row is returned,
                // inactive ones included.
                if (filtrarInativo)
                {
                    sWhere += " WHERE Inativo = 0";
                }
                var itens = Conexao.Conexao.Query<ProdutoFabricante>(sWhere).ToList();
                return itens;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Selects only idFabricante and Descricao into the lighter ProdutoFabricanteCurto type,
        /// using the same optional Inativo filter as GetLista.
        /// </summary>
        public List<ModelNoDB.ProdutoFabricanteCurto> GetListaCurta(bool filtrarInativo = false)
        {
            try
            {
                string sWhere = "SELECT idFabricante,Descricao FROM ProdutoFabricante";

                if (filtrarInativo)
                {
                    sWhere += " WHERE Inativo = 0";
                }
                var itens = Conexao.Conexao.Query<ModelNoDB.ProdutoFabricanteCurto>(sWhere).ToList();
                return itens;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        //Post e Put / POST DEVE SEMPRE RETORNAR O MODEL
        public ProdutoFabricante Post(bool integracao = true)
        {
            try
            {
                // model is this instance, so the generated id is written onto the caller's object
                // as well as into the returned value.
                var model = this;
                if (string.IsNullOrEmpty(model.idFabricante))
                {
                    // Asks GeradorCodigo for a new id, passing the table name and key column; a
                    // caller-supplied id is kept as it is.
                    model.idFabricante = GeradorCodigo.GerarCodigoID("ProdutoFabricante", "idFabricante");
                }
                // The integracao flag is passed through as the last Insert argument; PostRepasse
                // is the same call with false.
                Conexao.Conexao.Insert(model, "ProdutoFabricante", null, null, integracao);

                return model;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public ProdutoFabricante PostRepasse()
        {
            try
            {
                var model = this;
                if (string.IsNullOrEmpty(model.idFabricante))
                {
                    model.idFabricante = GeradorCodigo.GerarCodigoID("ProdutoFabricante", "idFabricante");
                }
                // Only difference from Post(false): the last Insert argument is fixed at false.
                Conexao.Conexao.Insert(model, "ProdutoFabricante", null, null, false);

                return model;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public ProdutoFabricante Put()
        {
            try
            {
                var model = this;
                if (string.IsNullOrEmpty(model.idFabricante))
                {
                    model.idFabricante = GeradorCodigo.GerarCodigoID("ProdutoFabricante", "idFabricante");
                }

                // Updates the row keyed by the idFabricante column, passing true as the last
                // argument, unlike PostRepasse.
                Conexao.Conexao.Update(model, "ProdutoFabricante", "idFabricante", null, null, true);
                return model;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
