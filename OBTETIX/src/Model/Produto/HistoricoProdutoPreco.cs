/*
 * Records and reads changes to a product's prices and stock limits, each row holding old and new
 * values for sale, cost, discount, purchase and margin prices plus minimum and maximum stock.
 * Reads build SQL and pass an anonymous object whose property names fill the matching @
 * placeholders. Post assigns an id when none is set and skips the insert when the row already
 * exists or no tracked value changed. Existe checks a row by the instance's own id and is what
 * Post relies on.
 */
using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Produto
{
    public class HistoricoProdutoPreco
    {
        public string idHistoricoProdutoPreco { get; set; }
        public string idEmpresa { get; set; }
        public string idProduto { get; set; }
        public string idProdutoPreco { get; set; }

        public decimal PrecoVenda_old { get; set; }
        public decimal PrecoVenda_new { get; set; }

        public decimal PrecoCusto_old { get; set; }
        public decimal PrecoCusto_new { get; set; }
        public decimal PrecoDesconto_old { get; set; }
        public decimal PrecoDesconto_new { get; set; }
        public decimal PrecoCompra_old { get; set; }
        public decimal PrecoCompra_new { get; set; }
        public decimal PrecoMargem_old { get; set; }
        public decimal PrecoMargem_new { get; set; }
        public DateTime DataAlteracao { get; set; }
        public string idEntradaNF { get; set; }
        public string idUsuario { get; set; }

        public decimal EstoqueMinimo_old { get; set; }
        public decimal EstoqueMinimo_new { get; set; }
        public decimal EstoqueMaximo_old { get; set; }
        public decimal EstoqueMaximo_new { get; set; }

        /// <summary>
        /// With a null or empty id no WHERE clause is added, so every row is returned; the id is
        /// still passed but unused. Failures are rethrown as a plain Exception carrying only the
        /// original message.
        /// </summary>
        public List<HistoricoProdutoPreco> Get(string idHistoricoProdutoPreco = null)
        {
            try
            {
                string sql = @"SELECT * FROM HistoricoProdutoPreco";
                if (!string.IsNullOrEmpty(idHistoricoProdutoPreco))
                {
                    sql += " WHERE idHistoricoProdutoPreco = @idHistoricoProdutoPreco";
                }

                return Conexao.Conexao.Query<HistoricoProdutoPreco>(sql, new
                {
                    idHistoricoProdutoPreco,
                }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public List<HistoricoProdutoPreco> GetEntradaNF(string idEntradaNF, string idEmpresa)
        {
            try
            {
                // Both the note id and the company id must match, so the same note id under
                // another company yields nothing.
                string sql = @"SELECT * FROM HistoricoProdutoPreco WHERE idEntradaNF = @idEntradaNF AND idEmpresa = @idEmpresa";

                return Conexao.Conexao.Query<HistoricoProdutoPreco>(sql, new
                {
                    idEntradaNF,
                    idEmpresa,
                }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public HistoricoProdutoPreco Post(bool integracao = true)
        {
            try
            {
                var historicoProdutoPreco = this;

                // A caller-supplied id that is already stored returns the instance unchanged
                // instead of inserting a duplicate.
                if (!string.IsNullOrEmpty(historicoProdutoPreco.idHistoricoProdutoPreco) && Existe())
                    return historicoProdutoPreco;

                if (string.IsNullOrEmpty(historicoProdutoPreco.idHistoricoProdutoPreco))
                    historicoProdutoPreco.idHistoricoProdutoPreco = GeradorCodigo.GerarCodigoID("HistoricoProdutoPreco", "idHistoricoProdutoPreco", false);

                // Checked again after generation, since the new id may also be present already.
                if (historicoProdutoPreco.Existe())
                    return historicoProdutoPreco;

                // All seven old/new pairs must be equal to skip the insert; e.g. PrecoVenda going
                // from 10.00 to 12.00 with everything else equal still inserts. DataAlteracao,
                // idUsuario and idEntradaNF are not compared.
                if (historicoProdutoPreco.PrecoCompra_new == historicoProdutoPreco.PrecoCompra_old &&
                    historicoProdutoPreco.PrecoVenda_new == historicoProdutoPreco.PrecoVenda_old &&
                    historicoProdutoPreco.PrecoMargem_new == historicoProdutoPreco.PrecoMargem_old &&
                    historicoProdutoPreco.PrecoCusto_new == historicoProdutoPreco.PrecoCusto_old &&
                    historicoProdutoPreco.PrecoDesconto_new == historicoProdutoPreco.PrecoDesconto_old &&
                    historicoProdutoPreco.EstoqueMaximo_new == historicoProdutoPreco.EstoqueMaximo_old &&
                    historicoProdutoPreco.EstoqueMinimo_new == historicoProdutoPreco.EstoqueMinimo_old
                    ) return historicoProdutoPreco;

                Conexao.Conexao.Insert(historicoProdutoPreco, nameof(HistoricoProdutoPreco), null, null, integracao);
                return historicoProdutoPreco;
            }
            catch (Exception ex)
            {
                // Errors are logged and null is returned, so callers see null rather than an
                // exception.
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return null;
            }
        }

        public HistoricoProdutoPreco Put()
        {
            try
            {
                var historicoProdutoPreco = this;
                // Updates the row keyed by idHistoricoProdutoPreco; the last argument is fixed to
                // true where Post passes its integracao flag.
                Conexao.Conexao.Update(this,
                    nameof(HistoricoProdutoPreco),
                    nameof(idHistoricoProdutoPreco),
                    null, null, true);

                return historicoProdutoPreco;

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public bool Existe()
        {
            try
            {
                // Any query failure is logged and reported as false, which lets Post go on to
                // insert.
                return Conexao.Conexao.Query<HistoricoProdutoPreco>(" SELECT * FROM HistoricoProdutoPreco Where idHistoricoProdutoPreco = @idHistoricoProdutoPreco ",
              new
              {
                  idHistoricoProdutoPreco,
              }).FirstOrDefault() != null;
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return false;
            }

        }

    }
}
