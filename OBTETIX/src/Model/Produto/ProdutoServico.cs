/*
 * Stores services in the ProdutoServico table. Get lists every service or only the active ones,
 * GetId fetches one by key, Post inserts this instance and Put updates it by IdProdutoServico.
 * Errors are rethrown as a new Exception that carries only the message.
 */
using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Produto
{
    /// <summary>
    /// Service offered for sale with price, execution time, warranty and ISS rate. New instances
    /// start active.
    /// </summary>
    public class ProdutoServico
    {        
        /// <summary>
        /// Primary key. Post fills it from GeradorCodigo when it is empty, and Put uses it to find
        /// the row.
        /// </summary>
        public string IdProdutoServico { get; set; }
        public string Descricao { get; set; }
        public decimal Valor { get; set; }
        public Int32 TempoDeExecucao { get; set; }
        public Int32 Garantia { get; set; }
        public string TermosDeGarantia { get; set; }
        public decimal ISS { get; set; }
        public bool Inativo { get; set; } = false;
        /// <summary>
        /// Non-nullable, so it holds DateTime.MinValue unless the caller sets it.
        /// </summary>
        public DateTime DataHora { get; set; }

        /// <summary>
        /// The IdProdutoServico parameter is not referenced by the SQL. Every row is returned
        /// unless validarInativo keeps only active rows.
        /// </summary>
        public List<ProdutoServico> Get(bool validarInativo = false)
        {
            try
            {
                var sql = @"SELECT * FROM ProdutoServico ";

                if (validarInativo)
                {
                    sql += " WHERE Inativo = 0 ";
                }

                var retorno = Conexao.Conexao.Query<ProdutoServico>(sql
                    , new { IdProdutoServico });
                return retorno.ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// A null id matches no row in SQL, so null is returned.
        /// </summary>
        public ProdutoServico GetId(string IdProdutoServico)
        {
            try
            {

                var retorno = Conexao.Conexao.Query<ProdutoServico>(@"SELECT * FROM ProdutoServico WHERE IdProdutoServico = @IdProdutoServico", new { IdProdutoServico });
                return retorno.FirstOrDefault();

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// A key the caller has already set is kept. Unlike the grid type and reference models, a
        /// key clash is not retried here; it is rethrown.
        /// </summary>
        public ProdutoServico Post()
        {
            try
            {
                var P = this;

                if (String.IsNullOrEmpty(P.IdProdutoServico))
                    P.IdProdutoServico = GeradorCodigo.GerarCodigoID("ProdutoServico", "IdProdutoServico", false);

                Conexao.Conexao.Insert(P,nomeTabela: "ProdutoServico");
                return P;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public ProdutoServico Put()
        {
            try
            {
                var P = this;
                // Does not generate a key, so an instance without IdProdutoServico has no row to
                // target.
                Conexao.Conexao.Update(P,nomeTabela: "ProdutoServico", colunaChavePrimaria: "IdProdutoServico");
                return P;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
