using System.IO;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using OBTETIX.Telas;
using OBTETIX.Telas.Recarga;
using OBTETIX.ValidaProduto;
using RecargaServidor;
using Xunit;
using static Comercio.Tests.TelasDoPdv;

namespace Comercio.Tests
{
    /// <summary>
    /// The phone top-up (Alt+R on the PDV, FormEfetuarRecarga) against the provider's replacement (stubs/Recarga),
    /// which the setting UrlRecargaHomologacao points at.
    /// </summary>
    public class RecargaTests
    {
        [Fact]
        public void RecargaDeCelularVendidaConfirmadaESalva()
        {
            Preparar(LicencaAtivacao.IdProdutoRecarga);
            string pasta = Path.Combine(Path.GetTempPath(), "Comercio.Tests.Recarga." + Path.GetRandomFileName());
            Directory.CreateDirectory(pasta);
            File.WriteAllText(Path.Combine(pasta, "lojas.txt"), "LOJA01;operador;segredo\n");
            // As the configuration screen saves the top-up account.
            var configuracao = ConfiguracaoSistema.ConfiguracaoGeralSistema;
            configuracao.TrabalharComRecarga = true;
            configuracao.RecargaLoja = "LOJA01";
            configuracao.RecargaLogin = "operador";
            configuracao.RecargaSenha = "segredo";
            configuracao.RecargaIP = "Homologacao";
            configuracao.Put();

            using (new ServidorRecarga(pasta, "http://127.0.0.1:18306/integracao_xml.php"))
            {
                var caixa = ValidarCaixa.ValidarCaixaAberto();
                Responder(() =>
                {
                    using (var form = new FormEfetuarRecarga(caixa))
                        form.ShowDialog();
                    return 0;
                }, () =>
                {
                    var form = Aberta<FormEfetuarRecarga>();
                    if (form == null) return false;
                    Controle<Control>(form, "textEditNumeroTelefone").Text = "21987654321";
                    Controle<Control>(form, "textEditNumeroConfirmacao").Text = "21987654320";
                    // The numbers differ: no operator is offered.
                    Assert.False(Controle<Button>(form, "buttonSelecionarOperadoraTelefone").Visible);
                    Controle<Control>(form, "textEditNumeroConfirmacao").Text = "21987654321";
                    return Clicar(Controle<Button>(form, "buttonSelecionarOperadoraTelefone"));
                }, () =>
                {
                    var operadoras = Aberta<FormSelecionarOperadora>();
                    if (operadoras == null) return false;
                    // The provider's operators with a product for DDD 21.
                    var view = Controle<DevExpress.XtraGrid.GridControl>(operadoras, "gridOperadoras").MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                    Assert.Equal(2, view.RowCount);
                    view.FocusedRowHandle = 1;
                    return Clicar(Controle<Button>(operadoras, "BtnPesquisar"));
                }, () =>
                {
                    var form = Aberta<FormEfetuarRecarga>();
                    if (form == null || Aberta<FormSelecionarOperadora>() != null) return false;
                    var produtos = Controle<DevExpress.XtraEditors.TileControl>(form, "tileControlTelefone");
                    var tile = produtos.Groups.SelectMany(g => g.Items).Single();
                    // A click on the product's tile.
                    typeof(DevExpress.XtraEditors.TileControl).GetMethod("RaiseItemClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(produtos, new object[] { tile });
                    Controle<ComboBox>(form, "comboBoxFormaPagamento").SelectedIndex = 0;
                    Controle<NumericUpDown>(form, "numericUpDownValorPago").Value = 25;
                    return Clicar(Controle<Button>(form, "buttonConfirmarRecarga"));
                },
                () => Clicar(Mensagem("Confirma a recarga de R$ 20,00?"), "Sim"),
                () => Clicar(Mensagem("Recarga efetuada com sucesso!"), "OK"),
                () => { Aberta<FormEfetuarRecarga>()?.Close(); return true; });

                var venda = Conexao.Query<dynamic>("SELECT Codigo, PrVenda, IdentificacaoCliente, idVendasRecarga FROM VendasRecarga").Single();
                Assert.Equal("301", (string)venda.Codigo);
                Assert.Equal(20m, (decimal)venda.PrVenda);
                Assert.Equal("21987654321", (string)venda.IdentificacaoCliente);
                var pagamento = Conexao.Query<dynamic>("SELECT p.Valor, p.Troco FROM FinanceiroPagamento p JOIN FinanceiroMovimento m ON m.idFinanceiroMovimento = p.idFinanceiroMovimento WHERE m.idVendasRecarga = @id",
                    new { id = (string)venda.idVendasRecarga }).Single();
                Assert.Equal(25m, (decimal)pagamento.Valor);
                Assert.Equal(5m, (decimal)pagamento.Troco);
                // The provider kept the sale and its confirmation.
                Assert.EndsWith(";301;20.00;21987654321;CONFIRMADA", File.ReadAllLines(Path.Combine(pasta, "vendas.txt")).Single());
            }
        }
    }
}
