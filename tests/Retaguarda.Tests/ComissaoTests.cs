using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Conexao;
using OBTETIX.Model.Comissao;
using OBTETIX.Model.Comissao.NoDB;
using OBTETIX.Telas.TelaComissao;
using Xunit;

namespace Retaguarda.Tests
{
    /// <summary>
    /// Commission, as the back office's Comissão tile opens it (FormListaComissao): a profile
    /// with its products, seller and discount bands; the seller's commission on a sale, paid and listed.
    /// </summary>
    public class ComissaoTests : IDisposable
    {
        public ComissaoTests() => Tela.Iniciar();

        public void Dispose() => Tela.FecharTudo();

        [Fact]
        public void PerfilCadastradoEComissaoDoVendedorCalculadaPagaEListada()
        {
            var perfume = Dados.Produto("COMISSAO PERFUME 100ML", 100m, "2000000000060");
            var sabonete = Dados.Produto("COMISSAO SABONETE", 50m, "2000000000077");
            // 15,00 off 2 x 50,00 is a 15% discount: the second band.
            Dados.Venda((perfume, 1, 0), (sabonete, 2, 15m));

            var lista = Tela.Abrir(() => new FormListaComissao());
            Tela.Clicar(lista, "buttonSelecionar");
            var perfil = Tela.Janela<FormCadastroPerfilComissao>();
            Tela.Clicar(perfil, "buttonSalvar");
            Tela.Esperar(() => Tela.Erro(perfil, "labelDescricao") == "Preencha este campo", "vazio");
            Assert.Equal("Preencha este campo", Tela.Erro(perfil, "labelTipoPagamento"));

            Tela.Texto(perfil, "textBoxDescricao", "VENDEDORES DA LOJA");
            Tela.Ui(() => Tela.Controle<ComboBox>(perfil, "comboBoxTipoPagamento").SelectedIndex = 0);
            Tela.Clicar(perfil, "buttonSalvar");
            Tela.Esperar(() => Tela.Erro(perfil, "labelNenhumProduto") == "Preencha este campo", "sem produtos");
            Assert.Equal("Preencha este campo", Tela.Erro(perfil, "labelNenhumVendedor"));

            Tela.Clicar(perfil, "buttonAddProd");
            var produtos = Tela.Janela<OBTETIX.Telas.Cadastros.CadProduto.Pesquisas.FormPesquisaProdutoAvancado>();
            Tela.Ui(() => Tela.Controle<RadioButton>(produtos, "radioButtonContenha").Checked = true);
            Tela.Texto(produtos, "TextBoxDescricao", "COMISSAO");
            Tela.Chamar(produtos, "ButtonFiltrar_Click");
            var gridProdutos = Tela.Campo<GridView>(produtos, "gridViewProdutos");
            Tela.Esperar(() => Tela.Ui(() => gridProdutos.RowCount) == 2, "produtos achados");
            Tela.Ui(() => gridProdutos.SelectAll());
            Tela.Chamar(produtos, "ButtonSelecionar_Click");
            Tela.Fechou(produtos);
            Tela.Clicar(perfil, "buttonAddVendedor");
            Tela.Pesquisar("ADMINISTRADOR");
            Tela.Clicar(perfil, "buttonAddFaixa");
            Tela.Clicar(perfil, "buttonAddFaixa");
            Tela.Clicar(perfil, "buttonSalvar");
            // The save shows its wait screen while it writes the profile, products, seller and bands.
            Tela.Esperar(() => new ComissaoPerfil().GetDescricao("VENDEDORES DA LOJA") != null, "perfil salvo", 60);
            Assert.Equal("Salvo com sucesso!", Tela.Responder());
            var salvo = new ComissaoPerfil().GetDescricao("VENDEDORES DA LOJA");
            var faixas = Conexao.Query<ComissaoFaixaDesconto>("SELECT * FROM ComissaoFaixaDesconto WHERE idComissaoPerfil = @id ORDER BY DescontoDe", new { id = salvo.idComissaoPerfil }).ToList();
            Assert.Equal(new[] { "0,00-10,00:10,00", "10,01-20,00:9,00" }, faixas.Select(f => $"{f.DescontoDe:0.00}-{f.DescontoAte:0.00}:{f.Percentual:0.00}".Replace('.', ',')));
            Assert.Equal(2, Conexao.Query<int>("SELECT COUNT(*) FROM ComissaoProduto WHERE idComissaoPerfil = @id", new { id = salvo.idComissaoPerfil }).Single());

            // The same name again is refused.
            Tela.Texto(perfil, "textBoxDescricao", "VENDEDORES DA LOJA");
            Tela.Clicar(perfil, "buttonSalvar");
            Tela.Esperar(() => Tela.Erro(perfil, "labelDescricao") == "Já existe um perfil com esse nome!", "repetido");
            Tela.Acao(() => perfil.Close());
            Assert.Equal("Descartar alterações?", Tela.Responder("Sim"));
            Tela.Fechou(perfil);

            // The seller's commission: 10% of 100,00 and 9% of 85,00.
            Tela.Clicar(lista, "buttonNovo");
            var comissao = Tela.Janela<FormComissao>();
            Tela.Ui(() => Tela.Controle<DevExpress.XtraEditors.ToggleSwitch>(comissao, "toggleSwitchPorVendedor").IsOn = true);
            Tela.Clicar(comissao, "buttonGerar");
            var grid = Tela.Campo<GridView>(comissao, "gridViewComissao");
            Tela.Esperar(() => Tela.Ui(() => grid.RowCount) == 1, "vendedor");
            var pagar = Tela.Ui(() => (ComissaoPagar)grid.GetRow(0));
            Assert.Equal(17.65m, pagar.ValorComissao);
            Assert.Equal(Testes.Comum.Sistema.Login, pagar.NomeUsuario);
            Assert.Equal(185m, pagar.TotalLiquido);
            // The seller's items, by a double click on the seller.
            Tela.Ui(() => grid.FocusedRowHandle = 0);
            Tela.Acao(() => typeof(FormComissao).GetMethod("gridViewComissao_RowClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(comissao, new object[] { grid, new RowClickEventArgs(new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), 0) }));
            var vendedor = Tela.Janela<FormComissaoVendedor>();
            var itens = Tela.Campo<GridView>(vendedor, "gridViewComissao");
            Tela.Esperar(() => Tela.Ui(() => itens.RowCount) == 2, "itens do vendedor");
            Assert.Equal(new[] { 7.65m, 10m }, Tela.Ui(() => Enumerable.Range(0, 2).Select(i => ((ComissaoVendasItens)itens.GetRow(i)).ValorComissao).OrderBy(v => v).ToArray()));
            Assert.All(Tela.Ui(() => Enumerable.Range(0, 2).Select(i => ((ComissaoVendasItens)itens.GetRow(i)).DataVenda.Date).ToList()), d => Assert.Equal(DateTime.Today, d));
            Tela.Fechar(vendedor);

            // Ticked, then unticked or the grid rebound: F5 pays nothing.
            foreach (var desfazer in new Action[] { () => grid.UnselectRow(0), () => Tela.Controle<DevExpress.XtraEditors.ToggleSwitch>(comissao, "toggleSwitchApenasComissao").Toggle() })
            {
                Tela.Marcar(grid, r => true);
                Tela.Ui(desfazer);
                Tela.Chamar(comissao, "FormListaComissao_KeyDown", new KeyEventArgs(Keys.F5));
                Assert.False(Tela.Ui(() => Application.OpenForms.Cast<Form>().Any(f => f.Visible && f.GetType().Name == "MensagemPDV")), "pagar sem seleção");
            }

            Tela.Marcar(grid, r => true);
            Tela.Clicar(comissao, "buttonPagar");
            Assert.Equal("Deseja realmente pagar esta comissão?", Tela.Responder("Sim"));
            Tela.Autorizar(3);
            // The summary slip goes to the configured printer: none is configured here, so it is asked for and declined.
            Assert.StartsWith("Impressora configurada ", Tela.Responder());
            Assert.Equal("Impressora configurada é inválida, deseja abrir a configuração?", Tela.Responder("Não"));
            Assert.Equal("Comissão paga com sucesso!", Tela.Responder());
            Tela.Fechou(comissao);
            var paga = Conexao.Query<string>("SELECT DISTINCT IdComissaoPaga FROM VendasItens WHERE DescricaoProduto LIKE 'COMISSAO%'").ToList();
            Assert.Single(paga);
            Assert.NotNull(paga[0]);

            // Listed, and seen.
            Tela.Clicar(lista, "buttonFiltrar");
            var pagas = Tela.Campo<GridView>(lista, "gridViewComissao");
            Tela.Esperar(() => Tela.Ui(() => pagas.RowCount) == 1, "listada");
            Tela.Ui(() => pagas.FocusedRowHandle = 0);
            Tela.Chamar(lista, "gridViewComissao_RowClick", new RowClickEventArgs(new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), 0));
            Tela.Janela<FormVisualizarComissao>();
        }
    }
}
