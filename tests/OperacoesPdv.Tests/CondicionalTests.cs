// The conditional sale: two items sold with the conditional on (Alt+C) are saved on
// FormFinalizarCondicional (refused with no client, then the client picked in the client search); its slip's code
// (VCOND + id) typed in the PDV's product field loads it into a sale, which is finished in cash and closes it.
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using OBTETIX.Telas.Cadastros.CadCliente;
using OBTETIX.Telas.TelasPDV;
using Xunit;
using static OperacoesPdv.Tests.PdvDaPreVenda;
using static OperacoesPdv.Tests.TelasDoPdv;

namespace OperacoesPdv.Tests
{
    public class CondicionalTests
    {
        [Fact]
        public void CondicionalDoClienteBaixadaNaVenda()
        {
            var pdv = Abrir();
            var maria = Maria;
            ConfiguracaoSistema.ConfiguracaoGeralSistema.TrabalharComCondicional = true;
            Vender(pdv, EanCafe, "2*" + EanAcucar);
            Tecla(pdv, Keys.Alt | Keys.C);
            Assert.True(pdv.VendasCompleta.GerandoCondicional);

            Tecla(pdv, Keys.F5, () =>
            {
                var tela = Aberta<FormFinalizarCondicional>();
                if (tela == null) return false;
                // No client: the screen marks the field and stays.
                Controle<Button>(tela, "ButtonFinalizar").PerformClick();
                Assert.Null(pdv.VendasCompleta.VendasCondicional);
                Assert.Same(tela, Aberta<FormFinalizarCondicional>());
                return Clicar(Controle<Button>(tela, "BtnBuscarCliente"));
            }, () =>
            {
                var clientes = Aberta<FormPesquisarCliente>();
                if (clientes == null) return false;
                var view = (GridView)Controle<DevExpress.XtraGrid.GridControl>(clientes, "gridControlPesquisa").MainView;
                view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => (string)view.GetRowCellValue(i, "Nome") == "MARIA DA SILVA");
                return Clicar(Controle<Button>(clientes, "BtnSelecionar"));
            }, () =>
            {
                var tela = Aberta<FormFinalizarCondicional>();
                if (tela == null || Aberta<FormPesquisarCliente>() != null) return false;
                Assert.Equal("MARIA DA SILVA", Controle<TextBox>(tela, "textBoxRetiradoPor").Text);
                return Clicar(Controle<Button>(tela, "ButtonFinalizar"));
            },
            // The conditional's slip.
            ConfirmarImpressao);

            var condicional = Conexao.Query<dynamic>("SELECT TOP 1 idVendasCondicional, idCliente, Baixado FROM VendasCondicional ORDER BY DataVenda DESC").Single();
            Assert.Equal(maria.PessoaCliente.IdCliente, (string)condicional.idCliente);
            Assert.False((bool)condicional.Baixado);
            Assert.Empty(pdv.VendasCompleta.ListaProdutoSelecionados);

            Responder(() => pdv.IncluirProduto("VCOND" + (string)condicional.idVendasCondicional));
            Assert.Equal((string)condicional.idVendasCondicional, pdv.VendasCompleta.VendasCondicional.idVendasCondicional);
            Assert.Equal(new[] { "CAFE TORRADO 500G", "ACUCAR CRISTAL 1KG" }, pdv.VendasCompleta.ListaProdutoSelecionados.Select(p => p.Produto.Descricao));

            FinalizarEmDinheiro(pdv, 30m);

            Assert.True(Conexao.Query<bool>("SELECT Baixado FROM VendasCondicional WHERE idVendasCondicional = @id", new { id = (string)condicional.idVendasCondicional }).Single());
            var venda = Conexao.Query<string>("SELECT IdVendas FROM Vendas WHERE idVendasCondicional = @id", new { id = (string)condicional.idVendasCondicional }).Single();
            Assert.Equal(2, Conexao.Query<int>("SELECT COUNT(*) FROM VendasItens WHERE idVendas = @id", new { id = venda }).Single());
        }
    }
}
