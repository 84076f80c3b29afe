// Issue 18's job 4, the service order finished at the PDV: an order of the client with two services done (as the
// order screen saves it and its services' screen finishes them), finished on FormOrdemDeServico, which makes its
// pre-sale; F7 loads that pre-sale and, with no products, FormFinalizarOrdemDeServico takes its payment (an amount
// short of the services refused, then cash with change); the payment is saved and the pre-sale closed.
using System;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.OrdemDeServicoModel;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.PreVenda;
using OBTETIX.Telas.TelasOrdemDeServico;
using OBTETIX.Telas.TelasPDV;
using Xunit;
using static OperacoesPdv.Tests.PdvDaPreVenda;
using static OperacoesPdv.Tests.TelasDoPdv;

namespace OperacoesPdv.Tests
{
    public class OrdemDeServicoPdvTests
    {
        [Fact]
        public void OrdemDeServicoFinalizadaPagaNoPdv()
        {
            var pdv = Abrir();
            var maria = Maria;
            ConfiguracaoSistema.ConfiguracaoGeralSistema.TrabalharComPreVenda = true;
            var usuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
            var os = new OrdemDeServico
            {
                IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, IdUsuario = usuario, IdCliente = maria.PessoaCliente.IdCliente,
                DataHora = DateTime.Now, DataPrevisaoInicio = DateTime.Now, DataPrevisao = DateTime.Now.AddDays(1), DataInicio = DateTime.Now, Observacao = "",
            };
            os.Post();
            foreach (var (descricao, valor) in new[] { ("FORMATACAO", 80m), ("LIMPEZA INTERNA", 40m) })
            {
                var servico = new ProdutoServico { Descricao = descricao, Valor = valor, TempoDeExecucao = 1, Garantia = 30, TermosDeGarantia = "", DataHora = DateTime.Now }.Post();
                new OrdemDeServicoProdutoServico
                {
                    IdOrdemDeServico = os.IdOrdemDeServico, IdProdutoServico = servico.IdProdutoServico, IdUsuario = usuario, Descricao = descricao, DataHora = DateTime.Now,
                    DataInicio = DateTime.Now, Finalizado = true, Valor = valor, PrecoVenda = valor, Quantidade = 1, Observacao = "",
                }.Post();
            }

            // The order finished on its screen: its pre-sale made.
            Responder(() =>
            {
                using (var tela = new FormOrdemDeServico(os.IdOrdemDeServico))
                    tela.ShowDialog();
                return 0;
            }, () =>
            {
                var tela = Aberta<FormOrdemDeServico>();
                return tela != null && Clicar(Controle<Button>(tela, "buttonIniciar"));
            },
            () => Clicar(Mensagem("Nenhuma característica adicionada"), "Sim"),
            () => Clicar(Mensagem("Nenhum produto adicionado!"), "Sim"),
            () => Clicar(Mensagem("Deseja finalizar a Ordem de Serviço"), "Sim"),
            () => Clicar(Mensagem("Pré-Venda Nº"), "OK"));
            var preVenda = Conexao.Query<dynamic>("SELECT p.idPreVenda, p.Numero FROM VendasPreVenda p JOIN Vendas v ON v.IdPreVenda = p.idPreVenda WHERE v.IdOrdemDeServico = @id",
                new { id = os.IdOrdemDeServico }).Single();

            Tecla(pdv, Keys.F7, () =>
            {
                var tela = Aberta<FormPreVenda>();
                if (tela == null) return false;
                Controle<NumericUpDown>(tela, "textBoxNumeroPreVenda").Value = (long)preVenda.Numero;
                return Clicar(Controle<Button>(tela, "BtnConfirmar"));
            },
            () => Clicar(Mensagem("Ordem de serviço Nº"), "OK"),
            () =>
            {
                var tela = Aberta<FormFinalizarOrdemDeServico>();
                if (tela == null) return false;
                var combo = Controle<ComboBox>(tela, "comboBoxFPagamento");
                combo.SelectedItem = combo.Items.Cast<FrmPagamento>().First(f => f.FormaPagamentoNFe == "fpDinheiro");
                Controle<NumericUpDown>(tela, "textBoxValorPago").Value = 100;
                return Clicar(Controle<Button>(tela, "ButtonConfirmar"));
            },
            () => Clicar(Mensagem("Valor pago menor que total de serviços"), "OK"),
            () =>
            {
                var tela = Aberta<FormFinalizarOrdemDeServico>();
                if (tela == null || Mensagem("Valor pago menor") != null) return false;
                Controle<NumericUpDown>(tela, "textBoxValorPago").Value = 150;
                return Clicar(Controle<Button>(tela, "ButtonConfirmar"));
            });

            Assert.True(Conexao.Query<bool>("SELECT Baixada FROM VendasPreVenda WHERE idPreVenda = @id", new { id = (string)preVenda.idPreVenda }).Single());
            var pagamento = Conexao.Query<dynamic>("SELECT m.TotalLiquido, p.Valor, p.Troco FROM FinanceiroPagamento p JOIN FinanceiroMovimento m ON m.idFinanceiroMovimento = p.idFinanceiroMovimento WHERE m.idOrdemDeServico = @id",
                new { id = os.IdOrdemDeServico }).Single();
            Assert.Equal(120m, (decimal)pagamento.TotalLiquido);
            Assert.Equal(150m, (decimal)pagamento.Valor);
            Assert.Equal(30m, (decimal)pagamento.Troco);
            Assert.Empty(pdv.VendasCompleta.ListaProdutoSelecionados);
        }
    }
}
