using System.Linq;
using System.Windows.Forms;
using Comercio.Telas.PDV.NewPDV;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Telas.TelaPromocao;
using OBTETIX.Telas.TelasKit;
using OBTETIX.Telas.TelasPDV;
using OBTETIX.Telas.TelasPDV.TelaCrediario;
using Xunit;
using static Comercio.Tests.PdvDeTeste;

namespace Comercio.Tests
{
    /// <summary>
    /// A sale at the PDV window on the replacement: products by code, by barcode with a
    /// quantity, by a scale label and by a wrong code; the kit offered with the coffee, the milk's promotions, an
    /// item changed (AlterarItemNaVenda) and one removed; the total; the list's menu on a sale with no products.
    /// </summary>
    public class VendaPdvTests
    {
        private static bool Dialogo(string titulo, out Form form)
        {
            form = Abertas().LastOrDefault(f => f.Visible && f.Text == titulo);
            return form != null;
        }

        private static ProdutoSelecionado Item(FormPdv pdv, string descricao) =>
            pdv.VendasCompleta.ListaProdutoSelecionados.Single(p => !p.Cancelado && p.ProdutoKit == null && p.Produto.Descricao == descricao);

        private static void Focar(FormPdv pdv, ProdutoSelecionado item)
        {
            var grid = Campo<GridView>(pdv, "gridViewProdutosVenda");
            for (int h = 0; h < grid.RowCount; h++)
                if (((ProdutoVenda)grid.GetRow(h)).nIten == item.nIten)
                    grid.FocusedRowHandle = h;
        }

        [Fact]
        public void VendaComCodigoBarrasBalancaKitPromocaoAlteracaoERemocao()
        {
            var pdv = Abrir();
            Executar(() => pdv.IniciarVenda());

            Executar(() => pdv.IncluirProduto(CadastrosDaVenda.CodigoArroz));
            Executar(() => pdv.IncluirProduto("2*" + CadastrosDaVenda.EanFeijao));
            // A price label of the scale: 2, the product's scale code (000123), the price 019,95 and a check digit.
            Executar(() => pdv.IncluirProduto("2000123019956"));

            string aviso = null;
            Executar(() => pdv.IncluirProduto("999999"), Passos(() => (aviso = Mensagem()) != null && Responder("OK")));
            Assert.Equal("Nenhum produto encontrado", aviso);

            // The coffee is in a kit that is offered when it is sold: one kit taken.
            Executar(() => pdv.IncluirProduto(CadastrosDaVenda.EanCafe), Passos(
                () => Dialogo("Oferecer Kit", out var kit) && Adiar(kit, "Selecionar"),
                () =>
                {
                    if (!Dialogo("Definir quantidade", out var quantidade)) return false;
                    Todos(quantidade).OfType<TextBox>().First().Text = "1";
                    Clicar(Todos(quantidade).OfType<Button>().First(b => b.Text == "OK"));
                    return true;
                }));

            // Six milks: the kit is declined, and of its two promotions the 6 for 25,20 is chosen.
            Executar(() => pdv.IncluirProduto("6*" + CadastrosDaVenda.EanLeite), Passos(
                () => Dialogo("Oferecer Kit", out var kit) && Adiar(kit, "BtnCancelVenda_Click", null, null),
                () =>
                {
                    var promocoes = Aberta<FormSelecionarPromocaoVenda>();
                    if (promocoes == null) return false;
                    var grid = Campo<GridView>(promocoes, "gridViewPromocoes");
                    grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).First(h => ((dynamic)grid.GetRow(h)).Valor == 25.20m);
                    return Adiar(promocoes, "SelecionarSair");
                }));

            // The beans go from 2 to 3 on the item's screen (Alt+F3).
            Executar(() => Focar(pdv, Item(pdv, "FEIJAO CARIOCA 1KG")));
            Executar(() => Chamar(pdv, "EditarItemDaVenda"), Passos(() =>
            {
                var tela = Aberta<AlterarItemNaVenda>();
                if (tela == null) return false;
                Controle<NumericUpDown>(tela, "numericUpDownQuantidade").Value = 3;
                Clicar(Controle<Button>(tela, "buttonConfirmar"));
                return true;
            }));

            // The rice is removed (Delete on its line).
            Executar(() => Focar(pdv, Item(pdv, "ARROZ TIPO 1 5KG")));
            Executar(() => Chamar(pdv, "RemoverProdutos", 5), Passos(
                () => Mensagem() == "Deseja realmente remover este produto?" && Responder("Sim"),
                () => pdv.VendasCompleta.ListaProdutoSelecionados.Single(p => p.Produto.Descricao == "ARROZ TIPO 1 5KG").Cancelado));

            var venda = pdv.VendasCompleta;
            var itens = venda.ListaProdutoSelecionados.Where(p => !p.Cancelado).ToList();
            Assert.Equal(new[] { "FEIJAO CARIOCA 1KG", "QUEIJO MINAS FRESCAL KG", "CAFE TORRADO 500G", "LEITE INTEGRAL 1L", "LEITE INTEGRAL 1L" },
                itens.Select(p => p.Produto.Descricao));
            Assert.Equal(3m, Item(pdv, "FEIJAO CARIOCA 1KG").Quantidade);
            Assert.Equal(0.5m, Item(pdv, "QUEIJO MINAS FRESCAL KG").Quantidade);
            Assert.Equal(new[] { 13.50m, 8.00m }, itens.Where(p => p.ProdutoKit != null).Select(p => p.TotalProduto));
            var leite = Item(pdv, "LEITE INTEGRAL 1L");
            Assert.Equal(6m, leite.Quantidade);
            Assert.Equal(25.20m, leite.TotalProduto);
            Assert.Equal(25.50m + 19.95m + 13.50m + 8.00m + 25.20m, venda.TotalLiquido());
            Assert.Equal("R$ 92,15", Campo<Control>(pdv, "LabelTotalVenda").Text);
        }

        [Fact]
        public void MenuDaListaAbertoComVendaVazia()
        {
            var pdv = Abrir();
            Executar(() => pdv.IniciarVenda());
            // A right click on the product list of a sale with no products opens its menu.
            var menu = Campo<Control>(pdv, "gridControlProdutosVenda").ContextMenu;
            Executar(() => Chamar(menu, "OnPopup", System.EventArgs.Empty));
            Assert.False(menu.MenuItems[7].Visible);
        }

        [Fact]
        public void CrediarioDeMenosDeCemReaisTemUmaParcela()
        {
            Abrir();
            var parcelas = Executar(() =>
            {
                using (var tela = new FormRetiradoPorCrediario(new ClienteSelecionado().Get(CadastrosDaVenda.Cliente.IdCliente), 22.90m))
                {
                    tela.Show();
                    return tela.CrediariosDivididos;
                }
            });
            Assert.Equal(22.90m, parcelas.Single().ValorPagar);
        }
    }
}
