/*
 * Stores the grade types used for products in the ProdutoGradeTipo table, each with a general
 * description plus labels for its rows and columns. Get builds a query from optional filters. Post
 * and Put persist the current instance and rethrow failures as a plain Exception with the original
 * message.
 */
using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Produto
{
    public class ProdutoGradeTipo
    {
        public string idProdutoGradeTipo { get; set; }
        public string Descricao { get; set; }
        public string DescricaoLinha { get; set; }
        public string DescricaoColuna { get; set; }
        public bool Inativo { get; set; }

        public List<ProdutoGradeTipo> Get(string IdProdutoGradeTipo = null, bool inativo = false)
        {
            try
            {
                // The always-true "is not null" condition lets each optional filter below be
                // appended with AND.
                var sql = @"SELECT * FROM ProdutoGradeTipo where idProdutoGradeTipo is not null ";

                if (!string.IsNullOrEmpty(IdProdutoGradeTipo))
                {
                    sql += " AND idProdutoGradeTipo = @IdProdutoGradeTipo";
                }

                // Passing inativo as true keeps only rows whose Inativo is 0. False returns active
                // and inactive rows alike.
                if (inativo)
                {
                    sql += @" AND Inativo = 0";
                }                

                // The parameter object is passed even when the id filter was not added; in that
                // case the SQL simply does not reference it.
                var retorno = Conexao.Conexao.Query<ProdutoGradeTipo>(sql, new { IdProdutoGradeTipo });

                return retorno.ToList();

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public ProdutoGradeTipo Post()
        {
            try
            {
                var P = this;

                if (string.IsNullOrEmpty(P.idProdutoGradeTipo))
                    P.idProdutoGradeTipo = GeradorCodigo.GerarCodigoID("ProdutoGradeTipo", "idProdutoGradeTipo", false);

                Conexao.Conexao.Insert(P,nomeTabela: "ProdutoGradeTipo");
                return P;
            }
            catch (Exception ex)
            {
                // On a message containing PK_, the key is cleared and Post retries, which
                // generates a new id.
                if (ex.Message.Contains("PK_"))
                {
                    idProdutoGradeTipo = null;
                    return Post();
                }
                else throw new Exception(ex.Message);
            }


        }

        public ProdutoGradeTipo Put()
        {
            try
            {
                var P = this;
                Conexao.Conexao.Update(P, nomeTabela: "ProdutoGradeTipo", colunaChavePrimaria: "idProdutoGradeTipo");
                return P;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }


        }
    }
}
