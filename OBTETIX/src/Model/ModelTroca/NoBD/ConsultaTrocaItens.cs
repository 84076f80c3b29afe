/*
 * Reads the items of one trade, split into the incoming side or the outgoing side. It adds two
 * computed totals that spread each item's extra charges and discount over its quantity. The
 * product call code and the unit's decimal places are read alongside the TrocaItens columns.
 */
using Dapper;
using NFe.Classes;
using OBTETIX.Conexao;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ModelTroca.NoBD
{
    public class ConsultaTrocaItens : TrocaItens
    {
        public string ChamadaProduto { get; set; }
        public int CasasDecimais { get; set; }

        public decimal TotalUnitario
        {
            get
            {
                // With zero quantity the per-unit value is 0, which also prevents division by zero
                // below.
                var totalItem = Quantidade;
                if (totalItem == 0) return 0;
                // Division binds tighter than addition, so each item-level amount is divided by
                // the quantity and added to PrecoVenda, with null amounts taken as 0. For example,
                // PrecoVenda 10, quantity 4, acréscimo 2, frete 4 and desconto 1 give 10 + 0.5 + 1
                // + 0 − 0.25 = 11.25.
                var totalProduto = PrecoVenda + (ValorAcrescimo ?? 0) / totalItem +
                                   (ValorFrete ?? 0) / totalItem +
                                   (ValorOutro ?? 0) / totalItem -
                                   (ValorDesconto ?? 0) / totalItem;

                var result = Valor.Arredondar(totalProduto, 2);
                return result;
            }
        }
        public decimal TotalGeral
        {
            get
            {
                // This multiplies the already rounded unit value. For example, PrecoVenda 10,
                // quantity 3 and desconto 1 give a unit of 9.666…, rounded to 9.67, so the total
                // is 29.01 rather than 29.
                var totalGeral = TotalUnitario * Quantidade;
                return Valor.Arredondar(totalGeral, 2);
            }
        }

        public List<ConsultaTrocaItens> GetTroca(string IdTroca, bool entrada = false)
        {
            try
            {
                // The flag is passed as 0 or 1 to compare against the Entrada column. True selects
                // the entrada items and false the rest.
                int _entrada = 0;
                if (entrada) _entrada = 1;

                // The INNER JOINs drop items whose product or product unit has no row. The LEFT
                // JOIN keeps items without a call code, but it repeats an item once for each
                // ProdutoChamada row of its product.
                return Conexao.Conexao.Query<ConsultaTrocaItens>("SELECT " +
                                                                "\n ProChm.Chamada as ChamadaProduto," +
                                                                "\n TrItem.idProduto," +
                                                                "\n TrItem.DescricaoProduto," +
                                                                "\n TrItem.Quantidade," +
                                                                "\n TrItem.Entrada," +
                                                                "\n TrItem.PrecoVenda," +
                                                                "\n TrItem.PrecoCusto," +
                                                                "\n TrItem.PercentualDesconto," +
                                                                "\n TrItem.ValorDesconto," +
                                                                "\n TrItem.PercentualAcrescimo," +
                                                                "\n TrItem.ValorAcrescimo," +
                                                                "\n TrItem.ValorFrete," +
                                                                "\n TrItem.ValorOutro,"+
                                                                "\n prouni.CasasDecimais"+
                                                                "\n FROM TrocaItens as TrItem" +
                                                                "\n LEFT JOIN ProdutoChamada as ProChm on (ProChm.idProduto = TrItem.idProduto) " +
                                                                "\n INNER JOIN Produto as prod on (prod.idProduto = TrItem.idProduto) " +
                                                                "\n INNER JOIN ProdutoUnidade as prouni on (prouni.idProdutoUnidade = prod.idProdutoUnidade) " +
                                                                "\n WHERE IdTroca = @IdTroca and Entrada = @_entrada", new { IdTroca = IdTroca, _entrada = _entrada }).ToList();
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

    }
}
