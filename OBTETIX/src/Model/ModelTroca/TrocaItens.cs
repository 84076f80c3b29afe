/*
 * Reads and writes the items of an exchange in the TrocaItens table. Each item is tied to its
 * exchange by IdTroca and to the original sale item by IdVendasItens. Queries return all items,
 * the items of one sale item, or the items of one exchange. Post generates IdTrocaItens when it is
 * empty and retries with a new identifier after a primary-key clash, while Put updates the row
 * keyed by idTrocaItens. Both work on the instance itself and return it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBTETIX.Conexao;

namespace OBTETIX.Model.ModelTroca
{
    public class TrocaItens
    {
        public string IdTrocaItens { get; set; }
        public string IdTroca { get; set; }
        public string IdVendasItens { get; set; }
        public string idProduto { get; set; }
        public string DescricaoProduto { get; set; }
        public decimal Quantidade { get; set; }
        public decimal PrecoVenda { get; set; }
        public decimal PrecoCusto { get; set; }
        public decimal? PercentualDesconto { get; set; }
        public decimal? ValorDesconto { get; set; }
        public decimal? PercentualAcrescimo { get; set; }
        public decimal? ValorAcrescimo { get; set; }
        public string idProdutoGrade { get; set; }
        public decimal? ValorFrete { get; set; }
        public decimal? ValorOutro { get; set; }
        public bool Entrada { get; set; }

        public List<TrocaItens> Get()
        {
            try
            {
                return Conexao.Conexao.Query<TrocaItens>("SELECT * FROM TrocaItens ").ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Several exchange items can point to the same sale item, so this returns a list, which is
        /// empty when none match.
        /// </summary>
        public List<TrocaItens> GetIdVendasItens(string idVendasItens)
        {
            try
            {
                return Conexao.Conexao.Query<TrocaItens>("SELECT * FROM TrocaItens " +
                                      "WHERE IdVendasItens = @idVendasItens ", new { idVendasItens }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public TrocaItens Post()
        {
            while (true)
            {
                try
                {
                    TrocaItens troca = this;

                    // A caller-supplied identifier is kept; generation happens only when it is
                    // null or empty.
                    if (string.IsNullOrEmpty(troca.IdTrocaItens))
                        troca.IdTrocaItens = GeradorCodigo.GerarCodigoID("TrocaItens", "IdTrocaItens");

                    Conexao.Conexao.Insert(troca, "TrocaItens");

                    return troca;
                }
                catch (Exception ex)
                {
                    // On a message containing PK_ the identifier is cleared and the loop generates
                    // another, replacing any identifier the caller had set. Other errors are
                    // rethrown carrying only their message.
                    if (ex.Message != null && ex.Message.Contains("PK_"))
                    {
                        IdTrocaItens = null;
                        continue;
                    }
                    else
                        throw new Exception(ex.Message);
                }
            }
        }

        public TrocaItens Put()
        {
            try
            {
                TrocaItens troca = this;
                Conexao.Conexao.Update(troca, "TrocaItens", "idTrocaItens");
                return troca;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns all items of one exchange, or an empty list when it has none.
        /// </summary>
        public List<TrocaItens> GetIdTroca(string IdTroca)
        {
            try
            {
                return Conexao.Conexao.Query<TrocaItens>("SELECT * FROM TrocaItens Where IdTroca = @IdTroca", new { IdTroca }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
