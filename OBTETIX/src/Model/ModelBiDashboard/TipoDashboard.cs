/*
 * Kinds 0 to 4; the DashBoard-prefixed names alias Venda, Financeiro and Estoque, so
 * DashBoardPosicaoEstoque is 3.
 */
namespace OBTETIX.Model.ModelBiDashboard
{
    public enum TipoDashBoard
    {
        Venda,
        Financeiro,
        Compra,
        Estoque,
        Cadastro,

        // Names the menu uses.
        DashBoardVenda = Venda,
        DashBoardFinanceiro = Financeiro,
        DashBoardPosicaoEstoque = Estoque
    }
}
