// The service order finished at the PDV: an order of the client (as the order screen saves it
// and its services' screen finishes its services) finished on FormOrdemDeServico, which makes its pre-sale; F7
// loads that pre-sale. With two services and no products FormFinalizarOrdemDeServico takes their payment as it
// loads (an amount short of the services refused, then cash with change); with a product and a service the product
// is sold on F5 and the service paid after it. The payments are saved and the pre-sale closed, by a user with no
// till open too.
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
        // An order of MARIA DA SILVA, started, with these services done (as the order screen saves it and its
        // services' screen finishes them) and these products, finished on FormOrdemDeServico: its pre-sale.
        private static (string idOrdem, string idPreVenda, long numero) OrdemFinalizada((string descricao, decimal valor)[] servicos, params OBTETIX.Model.Produto.Produto[] produtos)
        {
            ConfiguracaoSistema.ConfiguracaoGeralSistema.TrabalharComPreVenda = true;
            var usuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
            var os = new OrdemDeServico
            {
                IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, IdUsuario = usuario, IdCliente = Maria.PessoaCliente.IdCliente,
                DataHora = DateTime.Now, DataPrevisaoInicio = DateTime.Now, DataPrevisao = DateTime.Now.AddDays(1), DataInicio = DateTime.Now, Observacao = "",
            };
            os.Post();
            foreach (var (descricao, valor) in servicos)
            {
                var servico = new ProdutoServico { Descricao = descricao, Valor = valor, TempoDeExecucao = 1, Garantia = 30, TermosDeGarantia = "", DataHora = DateTime.Now }.Post();
                new OrdemDeServicoProdutoServico
                {
                    IdOrdemDeServico = os.IdOrdemDeServico, IdProdutoServico = servico.IdProdutoServico, IdUsuario = usuario, Descricao = descricao, DataHora = DateTime.Now,
                    DataInicio = DateTime.Now, Finalizado = true, Valor = valor, PrecoVenda = valor, Quantidade = 1, Observacao = "",
                }.Post();
            }
            foreach (var produto in produtos)
            {
                var preco = new ProdutoPreco().GetLista().First(p => p.IdProduto == produto.IdProduto);
                new OrdemDeServicoProduto
                {
                    IdOrdemDeServico = os.IdOrdemDeServico, IdProduto = produto.IdProduto, IdUsuario = usuario, DescricaoProduto = produto.Descricao,
                    Quantidade = 1, PrecoVenda = preco.PrecoVenda, PrecoCusto = preco.PrecoCusto,
                }.Post();
            }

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
            () => produtos.Length > 0 || Clicar(Mensagem("Nenhum produto adicionado!"), "Sim"),
            () => Clicar(Mensagem("Deseja finalizar a Ordem de Serviço"), "Sim"),
            () => Clicar(Mensagem("Pré-Venda Nº"), "OK"));
            var preVenda = Conexao.Query<dynamic>("SELECT p.idPreVenda, p.Numero FROM VendasPreVenda p JOIN Vendas v ON v.IdPreVenda = p.idPreVenda WHERE v.IdOrdemDeServico = @id",
                new { id = os.IdOrdemDeServico }).Single();
            return (os.IdOrdemDeServico, (string)preVenda.idPreVenda, (long)preVenda.Numero);
        }

        // F7 with the order's pre-sale number; its note shown as it loads.
        private static Func<bool>[] CarregarOrdem(long numero) => new Func<bool>[]
        {
            () =>
            {
                var tela = Aberta<FormPreVenda>();
                if (tela == null) return false;
                Controle<NumericUpDown>(tela, "textBoxNumeroPreVenda").Value = numero;
                return Clicar(Controle<Button>(tela, "BtnConfirmar"));
            },
            () => Clicar(Mensagem("Ordem de serviço Nº"), "OK"),
        };

        // The services paid in cash on FormFinalizarOrdemDeServico.
        private static bool PagarServicos(decimal valor)
        {
            var tela = Aberta<FormFinalizarOrdemDeServico>();
            if (tela == null || Mensagem("Valor pago menor") != null) return false;
            var combo = Controle<ComboBox>(tela, "comboBoxFPagamento");
            combo.SelectedItem = combo.Items.Cast<FrmPagamento>().First(f => f.FormaPagamentoNFe == "fpDinheiro");
            Controle<NumericUpDown>(tela, "textBoxValorPago").Value = valor;
            return Clicar(Controle<Button>(tela, "ButtonConfirmar"));
        }

        private static dynamic PagamentoDosServicos(string idOrdem) =>
            Conexao.Query<dynamic>("SELECT m.TotalLiquido, p.Valor, p.Troco FROM FinanceiroPagamento p JOIN FinanceiroMovimento m ON m.idFinanceiroMovimento = p.idFinanceiroMovimento WHERE m.idOrdemDeServico = @id",
                new { id = idOrdem }).Single();

        [Fact]
        public void OrdemDeServicoFinalizadaPagaNoPdv()
        {
            var pdv = Abrir();
            var (idOrdem, idPreVenda, numero) = OrdemFinalizada(new[] { ("FORMATACAO", 80m), ("LIMPEZA INTERNA", 40m) });

            // With no products the services' payment screen opens as it loads: an amount short of them is refused.
            Tecla(pdv, Keys.F7, CarregarOrdem(numero).Concat(new Func<bool>[]
            {
                () => PagarServicos(100),
                () => Clicar(Mensagem("Valor pago menor que total de serviços"), "OK"),
                () => PagarServicos(150),
            }).ToArray());

            Assert.True(Conexao.Query<bool>("SELECT Baixada FROM VendasPreVenda WHERE idPreVenda = @id", new { id = idPreVenda }).Single());
            var pagamento = PagamentoDosServicos(idOrdem);
            Assert.Equal(120m, (decimal)pagamento.TotalLiquido);
            Assert.Equal(150m, (decimal)pagamento.Valor);
            Assert.Equal(30m, (decimal)pagamento.Troco);
            Assert.Empty(pdv.VendasCompleta.ListaProdutoSelecionados);
        }

        [Fact]
        public void OrdemPagaNoPdvPorUsuarioSemCaixa()
        {
            var pdv = Abrir();
            var (idOrdem, idPreVenda, numero) = OrdemFinalizada(new[] { ("TROCA DE TELA", 60m) });

            // A user who is not a cashier has no till open: the services are paid all the same.
            var usuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario;
            usuario.Caixa = false;
            try { Tecla(pdv, Keys.F7, CarregarOrdem(numero).Concat(new Func<bool>[] { () => PagarServicos(60) }).ToArray()); }
            finally { usuario.Caixa = true; }

            Assert.True(Conexao.Query<bool>("SELECT Baixada FROM VendasPreVenda WHERE idPreVenda = @id", new { id = idPreVenda }).Single());
            Assert.Equal(60m, (decimal)PagamentoDosServicos(idOrdem).Valor);
        }

        [Fact]
        public void OrdemComProdutoVendidaEServicoPagoNoPdv()
        {
            var pdv = Abrir();
            var cafe = new OBTETIX.Model.Produto.Produto { Descricao = "CAFE TORRADO 500G" }.GetDescricao();
            var (idOrdem, idPreVenda, numero) = OrdemFinalizada(new[] { ("INSTALACAO", 40m) }, cafe);

            // With a product the order loads as a sale; F5 takes the product's payment, then the services'.
            Tecla(pdv, Keys.F7, CarregarOrdem(numero));
            Assert.Equal(idOrdem, pdv.VendasCompleta.OrdemDeServico.IdOrdemDeServico);
            Assert.Equal("CAFE TORRADO 500G", pdv.VendasCompleta.ListaProdutoSelecionados.Single().Produto.Descricao);
            FinalizarEmDinheiro(pdv, 20m, () => PagarServicos(40));

            Assert.True(Conexao.Query<bool>("SELECT Baixada FROM VendasPreVenda WHERE idPreVenda = @id", new { id = idPreVenda }).Single());
            var venda = Conexao.Query<string>("SELECT IdVendas FROM Vendas WHERE IdOrdemDeServico = @id", new { id = idOrdem }).Single();
            var produto = Conexao.Query<dynamic>("SELECT p.Valor, p.Troco FROM FinanceiroPagamento p JOIN FinanceiroMovimento m ON m.idFinanceiroMovimento = p.idFinanceiroMovimento WHERE m.idVendas = @id",
                new { id = venda }).Single();
            Assert.Equal((20m, 1.10m), ((decimal)produto.Valor, (decimal)produto.Troco));
            var servicos = PagamentoDosServicos(idOrdem);
            Assert.Equal((40m, 40m), ((decimal)servicos.TotalLiquido, (decimal)servicos.Valor));
        }

        [Fact]
        public void QuantidadeReduzidaNaOrdemIniciadaSemPedirEstoque()
        {
            Preparar();
            // A started order with 60 of a product that has at most 50 in stock, lowered to 55 on FormAdicionarProduto
            // as a double click on its row opens it: 5 go back to stock, so nothing is short.
            var cafe = new OBTETIX.Model.Produto.Produto { Descricao = "CAFE TORRADO 500G" }.GetDescricao();
            var usuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
            var os = new OrdemDeServico
            {
                IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, IdUsuario = usuario, IdCliente = Maria.PessoaCliente.IdCliente,
                DataHora = DateTime.Now, DataPrevisaoInicio = DateTime.Now, DataPrevisao = DateTime.Now.AddDays(1), DataInicio = DateTime.Now, Observacao = "",
            };
            os.Post();
            var linha = new OrdemDeServicoProduto
            {
                IdOrdemDeServico = os.IdOrdemDeServico, IdProduto = cafe.IdProduto, IdUsuario = usuario, DescricaoProduto = cafe.Descricao, Quantidade = 60, PrecoVenda = 18.90m,
            };
            linha.Post();
            var todos = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            Responder(() =>
            {
                using (var tela = new FormOrdemDeServico(os.IdOrdemDeServico))
                    tela.ShowDialog();
                return 0;
            }, () =>
            {
                var tela = Aberta<FormOrdemDeServico>();
                if (tela == null) return false;
                var clique = new DevExpress.XtraGrid.Views.Grid.RowClickEventArgs(new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), 0);
                tela.BeginInvoke(new Action(() => typeof(FormOrdemDeServico).GetMethod("gridViewProdutos_RowClick", todos).Invoke(tela, new object[] { tela, clique })));
                return true;
            }, () =>
            {
                var produto = Aberta<FormAdicionarProduto>();
                if (produto == null) return false;
                Controle<NumericUpDown>(produto, "numericUpDownQuantidade").Value = 55;
                typeof(FormAdicionarProduto).GetMethod("numericUpDownQuantidade_Validating", todos).Invoke(produto, new object[] { produto, new System.ComponentModel.CancelEventArgs() });
                return Clicar(Controle<Button>(produto, "buttonSalvar"));
            }, () =>
            {
                var tela = Aberta<FormOrdemDeServico>();
                if (Aberta<FormAdicionarProduto>() != null || tela == null) return false;
                tela.BeginInvoke(new Action(tela.Close));
                return true;
            }, () => Clicar(Mensagem("Descartar alterações?"), "Sim"));

            Assert.Equal(55m, Conexao.Query<decimal>("SELECT Quantidade FROM OrdemDeServicoProduto WHERE IdOrdemDeServicoProduto = @id", new { id = linha.IdOrdemDeServicoProduto }).Single());
        }
    }
}
