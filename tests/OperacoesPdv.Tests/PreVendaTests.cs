// The pre-sale: a seller (a user who is not a cashier) finishes a sale of two items as a
// pre-sale on FormPreVenda; the cashier loads it with F7 (FormPreVenda, its search FormConsultaPreVenda, a number of
// no pre-sale refused), finishes the sale in cash, and the pre-sale is closed.
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using OBTETIX.Telas.PreVenda;
using Xunit;
using static OperacoesPdv.Tests.PdvDaPreVenda;
using static OperacoesPdv.Tests.TelasDoPdv;

namespace OperacoesPdv.Tests
{
    public class PreVendaTests
    {
        // F5 of a seller: the pre-sale's number and note asked on FormPreVenda.
        internal static void SalvarPreVenda(Comercio.Telas.PDV.NewPDV.FormPdv pdv, int numero, string descricao, decimal total = 0)
        {
            var usuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario;
            usuario.Caixa = false;
            var digitado = total == 0;
            try
            {
                Tecla(pdv, Keys.F5, () =>
                {
                    var tela = Aberta<FormPreVenda>();
                    if (tela == null) return false;
                    Controle<NumericUpDown>(tela, "textBoxNumeroPreVenda").Value = numero;
                    Controle<TextBox>(tela, "textBoxDescricao").Text = descricao;
                    // A total typed after this tick, as its discount asks for access.
                    if (!digitado) tela.BeginInvoke(new MethodInvoker(() => { Controle<NumericUpDown>(tela, "numericUpDownValorTotal").Value = total; digitado = true; }));
                    return true;
                }, () => digitado && Clicar(Controle<Button>(Aberta<FormPreVenda>(), "BtnConfirmar")));
            }
            finally { usuario.Caixa = true; }
        }

        [Fact]
        public void PreVendaDoVendedorCarregadaPeloCaixaEFinalizada()
        {
            var pdv = Abrir();
            ConfiguracaoSistema.ConfiguracaoGeralSistema.TrabalharComPreVenda = true;
            Vender(pdv, EanCafe, "2*" + EanAcucar);
            SalvarPreVenda(pdv, 11, "BALCAO");

            var preVenda = Conexao.Query<dynamic>("SELECT idPreVenda, TotalVenda, Baixada, EmUso FROM VendasPreVenda WHERE Numero = 11").Single();
            Assert.Equal(29.88m, (decimal)preVenda.TotalVenda);
            Assert.False((bool)preVenda.EmUso);
            Assert.Empty(pdv.VendasCompleta.ListaProdutoSelecionados);

            // F7: a number of no open pre-sale is refused; the search (F2) lists the pre-sale and it is picked.
            Tecla(pdv, Keys.F7, () =>
            {
                var tela = Aberta<FormPreVenda>();
                if (tela == null) return false;
                Controle<NumericUpDown>(tela, "textBoxNumeroPreVenda").Value = 99;
                return Clicar(Controle<Button>(tela, "BtnConfirmar"));
            },
            () => Clicar(Mensagem("Pré-Venda não encontrada!"), "OK"),
            () =>
            {
                var tela = Aberta<FormPreVenda>();
                if (tela == null || Mensagem("Pré-Venda não encontrada!") != null) return false;
                return Clicar(Controle<Button>(tela, "buttonPesquisarPreVenda"));
            }, () =>
            {
                var consulta = Aberta<FormConsultaPreVenda>();
                if (consulta == null) return false;
                var grid = (GridView)Controle<DevExpress.XtraGrid.GridControl>(consulta, "gridControlPreVEnda").MainView;
                if (grid.RowCount == 0) return false;
                grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).First(h => System.Convert.ToInt64(grid.GetRowCellValue(h, "Numero")) == 11);
                return Clicar(Controle<Button>(consulta, "BtnPesquisar"));
            },
            // The pre-sale's note shown as it is loaded.
            () => Clicar(Mensagem("BALCAO"), "OK"));

            Assert.Equal(11, pdv.VendasCompleta.VendasPreVenda.Numero);
            Assert.Equal(new[] { "CAFE TORRADO 500G", "ACUCAR CRISTAL 1KG" }, pdv.VendasCompleta.ListaProdutoSelecionados.Select(p => p.Produto.Descricao));

            FinalizarEmDinheiro(pdv, 30m);

            var fechada = Conexao.Query<dynamic>("SELECT Baixada, EmUso FROM VendasPreVenda WHERE Numero = 11").Single();
            Assert.True((bool)fechada.Baixada);
            var venda = Conexao.Query<dynamic>("SELECT IdVendas FROM Vendas WHERE IdPreVenda = @id", new { id = (string)preVenda.idPreVenda }).Single();
            Assert.Equal(2, Conexao.Query<int>("SELECT COUNT(*) FROM VendasItens WHERE idVendas = @id", new { id = (string)venda.IdVendas }).Single());
            var pagamento = Conexao.Query<dynamic>("SELECT p.Valor, p.Troco FROM FinanceiroPagamento p JOIN FinanceiroMovimento m ON m.idFinanceiroMovimento = p.idFinanceiroMovimento WHERE m.idVendas = @id",
                new { id = (string)venda.IdVendas }).Single();
            Assert.Equal(30m, (decimal)pagamento.Valor);
            Assert.Equal(0.12m, (decimal)pagamento.Troco);
        }

        [Fact]
        public void TotalDigitadoNaPreVendaAcertadoNoCentavo()
        {
            var pdv = Abrir();
            ConfiguracaoSistema.ConfiguracaoGeralSistema.TrabalharComPreVenda = true;
            // 29,88 taken down to 29,43: 1,50% off leaves 29,44, and the last cent comes off an item.
            Vender(pdv, EanCafe, "2*" + EanAcucar);
            SalvarPreVenda(pdv, 13, "ACERTO", 29.43m);
            Assert.Equal(29.43m, Conexao.Query<decimal>("SELECT TotalVenda FROM VendasPreVenda WHERE Numero = 13").Single());
        }

        [Fact]
        public void MesaEscolhidaNaConsultaDeMesasCarregadaNaVenda()
        {
            var pdv = Abrir();
            ConfiguracaoSistema.ConfiguracaoGeralSistema.TrabalharComPreVenda = true;
            Vender(pdv, EanAcucar, EanCafe);
            SalvarPreVenda(pdv, 12, "MESA DA JANELA");

            // The pre-sales shown as tables (the search of FormPreVenda opens FormConsultaMesa); the table's tile clicked.
            ConfiguracaoSistema._configuracoes.PreVendaTipoMesa = true;
            try
            {
                Tecla(pdv, Keys.F7, () =>
                {
                    var tela = Aberta<FormPreVenda>();
                    return tela != null && Clicar(Controle<Button>(tela, "buttonPesquisarPreVenda"));
                }, () =>
                {
                    var mesas = Aberta<FormConsultaMesa>();
                    if (mesas == null) return false;
                    var tiles = Controle<DevExpress.XtraEditors.TileControl>(mesas, "tileControlMesas");
                    var mesa = tiles.Groups.Cast<DevExpress.XtraEditors.TileGroup>().SelectMany(g => g.Items.Cast<DevExpress.XtraEditors.TileItem>()).FirstOrDefault(t => t.Name == "tItem12");
                    if (mesa == null) return false;
                    tiles.BeginInvoke(new MethodInvoker(() => typeof(DevExpress.XtraEditors.TileControl).GetMethod("RaiseItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tiles, new object[] { mesa })));
                    return true;
                },
                () => Clicar(Mensagem("MESA DA JANELA"), "OK"));
            }
            finally { ConfiguracaoSistema._configuracoes.PreVendaTipoMesa = false; }

            Assert.Equal(12, pdv.VendasCompleta.VendasPreVenda.Numero);
            Assert.Equal(new[] { "ACUCAR CRISTAL 1KG", "CAFE TORRADO 500G" }, pdv.VendasCompleta.ListaProdutoSelecionados.Select(p => p.Produto.Descricao));
            FinalizarEmDinheiro(pdv, 24.39m);
            Assert.True(Conexao.Query<bool>("SELECT Baixada FROM VendasPreVenda WHERE Numero = 12").Single());
        }
    }
}
