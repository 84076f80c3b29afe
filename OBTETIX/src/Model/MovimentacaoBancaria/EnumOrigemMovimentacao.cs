/*
 * Origins numbered 0 to 16 in declaration order, with Nenhum at 0 and display text in Description;
 * the names after Transferida are aliases reusing those numbers.
 */
using System.ComponentModel;

namespace OBTETIX.Model.MovimentacaoBancaria
{
    public enum EnumOrigemMovimentacao
    {
        /// <summary>
        /// No member has an explicit number, so inserting one mid-list renumbers every later origin
        /// and stored numbers would then read as different origins.
        /// </summary>
        [Description("Nenhum")]
        Nenhum,
        [Description("Manual")]
        Manual,
        [Description("Transferência")]
        Transferencia,
        [Description("Estorno")]
        Estorno,
        [Description("Venda")]
        Venda,
        [Description("Venda Cancelada")]
        CancelarVenda,
        [Description("Venda Devolvida")]
        DevolverVenda,
        [Description("Sangria/Suprimento")]
        SangriaSuprimento,
        [Description("Crediário")]
        Crediario,
        [Description("Estorno De Crediário")]
        EstornoDeCrediario,
        [Description("Cheque")]
        Cheque,
        [Description("Contas a Pagar")]
        ContasAPagar,
        [Description("Estorno a Pagar")]
        EstornoAPagar,
        [Description("Estorno de Cheque")]
        EstornoCheque,
        [Description("Lançamento estornado")]
        Estornada,
        [Description("Cartão")]
        Cartao,
        [Description("Transferida")]
        Transferida,

        // Names other screens use for the same origins.
        MovimentoManual = Manual,
        Movimentacao = Transferencia,
        Vendas = Venda,
        /// <summary>
        /// Receita and Vendas both equal Venda (4).
        /// </summary>
        Receita = Venda,
        CancelamentoEntrega = CancelarVenda,
        Recebimento = SangriaSuprimento,
        reRecArrecadacao = Crediario,
        EstornoRecebimentoCrediario = EstornoDeCrediario,
        CheckList = Cheque,
        Conta = ContasAPagar,
        /// <summary>
        /// Baixa_Pagamento_Conta and Conta both equal ContasAPagar (11).
        /// </summary>
        Baixa_Pagamento_Conta = ContasAPagar,
        Estornado = Estornada,
        Card = Cartao,
        BaixaCartao = Cartao,
        /// <summary>
        /// Card, BaixaCartao and CARTAO_BANDEIRA all equal Cartao (15), so they can't be told apart
        /// once stored.
        /// </summary>
        CARTAO_BANDEIRA = Cartao

    }
}
