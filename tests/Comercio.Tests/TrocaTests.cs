// The exchange at the PDV (FormTrocaDeMercadoria): a product brought back, found through the product search, goes
// back into stock and its value becomes the credit of the client picked in the client search; with nothing brought
// back the screen refuses to confirm.
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using OBTETIX.Conexao;
using OBTETIX.Telas.Cadastros.CadCliente;
using OBTETIX.Telas.Cadastros.CadProduto.Pesquisas;
using OBTETIX.Telas.TelasPDV.TelaTroca;
using Xunit;
using static Comercio.Tests.TelasDoPdv;

namespace Comercio.Tests
{
    public class TrocaTests
    {
        [Fact]
        public void ProdutoDevolvidoVoltaAoEstoqueEViraCreditoDoCliente()
        {
            Preparar();
            var maria = Maria;
            int trocas = Conexao.Query<int>("SELECT COUNT(*) FROM Troca").Single();
            Responder(() =>
            {
                using (var form = new FormTrocaDeMercadoria(null))
                    form.ShowDialog();
                return 0;
            }, () =>
            {
                var form = Aberta<FormTrocaDeMercadoria>();
                return form != null && Clicar(Controle<Button>(form, "buttonConfirmar"));
            },
            () => Clicar(Mensagem("Informe os produtos devolvidos pelo cliente!"), "OK"),
            () =>
            {
                var form = Aberta<FormTrocaDeMercadoria>();
                if (form == null || Mensagem("Informe os produtos") != null) return false;
                // Enter on the field of the products brought back, with the barcode typed.
                var entrando = Controle<TextBox>(form, "textBoxEntrando");
                entrando.Text = EanCafe;
                var tecla = typeof(FormTrocaDeMercadoria).GetMethod("textBoxEntrando_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic);
                form.BeginInvoke(new MethodInvoker(() => tecla.Invoke(form, new object[] { entrando, new KeyEventArgs(Keys.Enter) })));
                return true;
            }, () =>
            {
                var pesquisa = Aberta<FormPesquisarProduto>();
                if (pesquisa == null) return false;
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)Controle<DevExpress.XtraGrid.GridControl>(pesquisa, "gridControlProdutos").MainView;
                if (view.RowCount == 0) return false;
                view.FocusedRowHandle = 0;
                return Clicar(Controle<Button>(pesquisa, "buttonSelecionar"));
            }, () =>
            {
                var form = Aberta<FormTrocaDeMercadoria>();
                if (form == null || Aberta<FormPesquisarProduto>() != null) return false;
                Assert.Equal(1, ((DevExpress.XtraGrid.Views.Grid.GridView)Controle<DevExpress.XtraGrid.GridControl>(form, "gridControlEntrando").MainView).RowCount);
                return Clicar(Controle<Button>(form, "buttonConfirmar"));
            }, () =>
            {
                var clientes = Aberta<FormPesquisarCliente>();
                if (clientes == null) return false;
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)Controle<DevExpress.XtraGrid.GridControl>(clientes, "gridControlPesquisa").MainView;
                view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => (string)view.GetRowCellValue(i, "Nome") == "MARIA DA SILVA");
                return Clicar(Controle<Button>(clientes, "BtnSelecionar"));
            });

            Assert.Equal(trocas + 1, Conexao.Query<int>("SELECT COUNT(*) FROM Troca").Single());
            var credito = Conexao.Query<dynamic>("SELECT c.Valor, c.ValorRestante FROM VendasCredito c JOIN Troca t ON t.IdTroca = c.IdTroca WHERE c.IdCliente = @id",
                new { id = maria.PessoaCliente.IdCliente }).Single();
            Assert.Equal(18.90m, (decimal)credito.Valor);
            Assert.Equal(18.90m, (decimal)credito.ValorRestante);
            // The product back in stock: a movement of one unit named after the exchange.
            Assert.Equal(1m, Conexao.Query<decimal>("SELECT Qtd FROM ProdutoQtd WHERE Descricao LIKE 'Troca %'").Single());
        }
    }
}
