// The quote: two items sold with the quote on (Alt+F6) are saved as a quote on
// FormFinalizarOrcamento; F6 (FormOrcamento) refuses a number of no quote, loads the quote into a sale, the sale is
// finished in cash and the quote is closed.
using System.Linq;
using System.Windows.Forms;
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using OBTETIX.Telas.PreVenda;
using OBTETIX.Telas.TelasPDV;
using OBTETIX.Telas.Util;
using Xunit;
using static OperacoesPdv.Tests.PdvDaPreVenda;
using static OperacoesPdv.Tests.TelasDoPdv;

namespace OperacoesPdv.Tests
{
    public class OrcamentoTests
    {
        [Fact]
        public void OrcamentoSalvoCarregadoNaVendaEFinalizado()
        {
            var pdv = Abrir();
            ConfiguracaoSistema.ConfiguracaoGeralSistema.TrabalharComOrcamento = true;
            Vender(pdv, EanAcucar, "3*" + EanCafe);
            Tecla(pdv, Keys.Alt | Keys.F6);
            Assert.True(pdv.VendasCompleta.GerandoOrcamento);

            Tecla(pdv, Keys.F5, () =>
            {
                var tela = Aberta<FormFinalizarOrcamento>();
                return tela != null && Clicar(Controle<Button>(tela, "ButtonFinalizar"));
            },
            // No client: asked, and the quote goes on without one.
            () => Clicar(Mensagem("Nenhum cliente informado, deseja continuar?"), "Sim"),
            // The quote's slip.
            ConfirmarImpressao);

            var orcamento = Conexao.Query<dynamic>("SELECT TOP 1 idVendasOrcamento, Numero, Baixado FROM VendasOrcamento ORDER BY DataVenda DESC").Single();
            Assert.False((bool)orcamento.Baixado);
            Assert.Empty(pdv.VendasCompleta.ListaProdutoSelecionados);

            Tecla(pdv, Keys.F6, () =>
            {
                var tela = Aberta<FormOrcamento>();
                if (tela == null) return false;
                Controle<NumericUpDown>(tela, "textBoxNumeroOrcamento").Value = 999;
                return Clicar(Controle<Button>(tela, "BtnConfirmar"));
            },
            () => Clicar(Mensagem("Orçamento não encontrado!"), "OK"),
            () =>
            {
                var tela = Aberta<FormOrcamento>();
                if (tela == null || Mensagem("Orçamento não encontrado!") != null) return false;
                Controle<NumericUpDown>(tela, "textBoxNumeroOrcamento").Value = (int)orcamento.Numero;
                return Clicar(Controle<Button>(tela, "BtnConfirmar"));
            });

            Assert.Equal((string)orcamento.idVendasOrcamento, pdv.VendasCompleta.VendasOrcamento.idVendasOrcamento);
            Assert.Equal(new[] { "ACUCAR CRISTAL 1KG", "CAFE TORRADO 500G" }, pdv.VendasCompleta.ListaProdutoSelecionados.Select(p => p.Produto.Descricao));
            Assert.Equal(5.49m + 3 * 18.90m, pdv.VendasCompleta.TotalLiquido());

            FinalizarEmDinheiro(pdv, 70m);

            Assert.True(Conexao.Query<bool>("SELECT Baixado FROM VendasOrcamento WHERE idVendasOrcamento = @id", new { id = (string)orcamento.idVendasOrcamento }).Single());
            var venda = Conexao.Query<string>("SELECT IdVendas FROM Vendas WHERE idVendasOrcamento = @id AND DataEncerramento IS NOT NULL", new { id = (string)orcamento.idVendasOrcamento }).Single();
            Assert.Equal(2, Conexao.Query<int>("SELECT COUNT(*) FROM VendasItens WHERE idVendas = @id", new { id = venda }).Single());
        }

        [Fact]
        public void OrcamentoNaVendaSalvoDuasVezesBaixaOEstoqueUmaVez()
        {
            var pdv = Abrir();
            ConfiguracaoSistema.ConfiguracaoGeralSistema.TrabalharComOrcamento = true;
            Vender(pdv, "2*" + EanAcucar);
            Tecla(pdv, Keys.Alt | Keys.F6);
            Tecla(pdv, Keys.F5, () =>
            {
                var tela = Aberta<FormFinalizarOrcamento>();
                return tela != null && Clicar(Controle<Button>(tela, "ButtonFinalizar"));
            }, () => Clicar(Mensagem("Nenhum cliente informado, deseja continuar?"), "Sim"), ConfirmarImpressao);
            var numero = Conexao.Query<int>("SELECT TOP 1 Numero FROM VendasOrcamento ORDER BY DataVenda DESC").Single();
            Tecla(pdv, Keys.F6, () =>
            {
                var tela = Aberta<FormOrcamento>();
                if (tela == null) return false;
                Controle<NumericUpDown>(tela, "textBoxNumeroOrcamento").Value = numero;
                return Clicar(Controle<Button>(tela, "BtnConfirmar"));
            });

            // The loaded quote's items saved twice, as two tries at finishing the sale save them: stock goes out once.
            var vendaCompleta = pdv.VendasCompleta;
            Assert.True(ControleVenda.SalvarVendasItens(vendaCompleta, false, false));
            Assert.True(ControleVenda.SalvarVendasItens(vendaCompleta, false, false));
            Assert.Equal(-2m, Conexao.Query<decimal>("SELECT SUM(q.Qtd) FROM ProdutoQtd q JOIN VendasItens i ON i.idVendasItens = q.idVendasItens " +
                "WHERE i.idVendas = @id", new { id = vendaCompleta.Vendas.IdVendas }).Single());
        }
    }
}
