// Profit: the till's sale items (OBTETIX.Telas FormEncerramentoCaixa, as the back-office menu opens it) shown by
// the profit screen (FormExibirLucro) that its Lucro button and Ctrl+L open, checked against the products' costs.
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Telas.Informativas.EncerramentoCaixa;
using OBTETIX.Telas.Informativas.Especiais;
using OBTETIX.Telas.Util;
using Registros.Tests;
using Xunit;

namespace Relatorios.Tests
{
    public class LucroDoCaixaTests : IDisposable
    {
        public LucroDoCaixaTests() => Tela.Iniciar();

        public void Dispose() => Tela.FecharTudo();

        [Fact]
        public void LucroDosItensDoCaixaPeloCusto()
        {
            // A till closed two days ago with two sales, saved as the PDV's finishing saves them: 2 colas (cost 5,50,
            // price 9,90) and 5 detergents (1,20 / 2,49); then 1 cola and 3 detergents whose item was cancelled.
            // Each product with the call number that the product register gives it.
            var ids = Dados.Produtos();
            foreach (var id in ids)
                if (new OBTETIX.Model.Produto.ProdutoChamada().GetIdProduto(id) == null)
                    new OBTETIX.Model.Produto.ProdutoChamada { IdProduto = id, IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa }.Post();
            var dia = DateTime.Today.AddDays(-2);
            var caixa = new Caixa
            {
                NumeroCaixa = 31, idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario, idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                DataAbertura = dia.AddHours(8), DataFechamento = dia.AddHours(18), ValorAbertura = 100, ValorEncerramento = 100,
            }.Post();
            foreach (var (cola, detergente) in new[] { (2m, 5m), (1m, 3m) })
            {
                var venda = ControleVenda.IniciarVenda(caixa);
                foreach (var (id, qtd) in new[] { (ids[0], cola), (ids[1], detergente) })
                {
                    var ps = new OBTETIX.Model.ModelNoBD.ProdutoSelecionado();
                    ps.GetnaVenda(new OBTETIX.Model.Produto.Produto().GetProdutoId(id));
                    ps.Quantidade = qtd;
                    ps.Cancelado = qtd == 3m;
                    ps.nIten = venda.ListaProdutoSelecionados.Count + 1;
                    venda.ListaProdutoSelecionados.Add(ps);
                }
                Assert.True(ControleVenda.SalvarVendas(venda, caixa, false));
                Assert.True(ControleVenda.SalvarVendasItens(venda, false, false));
            }

            // The till picked in the closing screen's search (closed, its number and day), then Ctrl+L.
            var tela = Tela.Abrir(() => new FormEncerramentoCaixa(true, null));
            Tela.Clicar(tela, "ButtonBuscarCaixa");
            var pesquisa = Tela.Janela<FormPesquisarCaixa>();
            Tela.Ui(() =>
            {
                Tela.Controle<DevExpress.XtraEditors.DateEdit>(pesquisa, "TextBoxDataInicio").EditValue = dia;
                Tela.Controle<NumericUpDown>(pesquisa, "TextBoxNumeroCaixa").Value = 31;
                Tela.Controle<RadioButton>(pesquisa, "RadioButtonFechados").Checked = true;
            });
            Tela.Clicar(pesquisa, "ButtonFiltrar");
            Tela.Marcar((DevExpress.XtraGrid.Views.Grid.GridView)Tela.Campo<GridControl>(pesquisa, "GridCaixas").MainView, l => true);
            Tela.Clicar(pesquisa, "ButtonSelecionar");
            Tela.Fechou(pesquisa);
            Tela.Esperar(() => Tela.Ui(() => Tela.Controle<Label>(tela, "LabelNumeroCaixa").Text) == "31", "o caixa não foi escolhido");
            Tela.Chamar(tela, "FormEncerramentoCaixa_KeyDown", new KeyEventArgs(Keys.Control | Keys.L));
            var lucro = Tela.Janela<FormExibirLucro>();

            // Per item: the line's cost (unit cost × quantity), its net value and the markup over cost; the cancelled
            // item is in no total.
            var linhas = Tela.Ui(() => ((IList)Tela.Campo<GridControl>(lucro, "GridControlProdutos").DataSource).Cast<Lucro>()
                .Select(l => (l.DescricaoProduto, l.Quantidade, l.PrecoCusto, l.PrecoLiquido, l.ProdutoLucro)).OrderBy(l => l.Quantidade).ToList());
            Assert.Equal(new[]
            {
                ("REFRIGERANTE COLA 2L", 1m, 5.50m, 9.90m, 80.00m),
                ("REFRIGERANTE COLA 2L", 2m, 11.00m, 19.80m, 80.00m),
                ("DETERGENTE NEUTRO 500ML", 5m, 6.00m, 12.45m, 107.50m),
            }, linhas);
            decimal Total(string nome) => decimal.Parse(Tela.Ui(() => Tela.Controle<Label>(lucro, nome).Text), new System.Globalization.CultureInfo("pt-BR"));
            Assert.Equal((8m, 22.50m, 42.15m, 87.33m), (Total("labelTotalQuantidade"), Total("labelTotalCusto"), Total("labelTotalLiquido"), Total("labelTotalLucro")));
        }
    }
}
