// A service order with its client's characteristic (a phone), a service and two products, made on
// FormOrdemDeServico as the back-office list opens it; a deposit on it seen and reversed on FormVisualizarSinal.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.TelasOrdemDeServico;
using Registros.Tests;
using Xunit;

namespace Relatorios.Tests
{
    public class OrdemDeServicoProdutosTests : IDisposable
    {
        private readonly string[] _produtos;

        public OrdemDeServicoProdutosTests()
        {
            Tela.Iniciar();
            Dados.Pessoas();
            _produtos = Dados.Produtos();
            // The call number that the product register (ProdutoSelecionado.Salvar) gives each product it saves.
            foreach (var id in _produtos.Where(i => new ProdutoChamada().GetIdProduto(i) == null))
                new ProdutoChamada { IdProduto = id, IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa }.Post();
            if (!new ProdutoServico().Get(true).Any(s => s.Descricao == "TROCA DE TELA"))
                new ProdutoServico { Descricao = "TROCA DE TELA", Valor = 120m, TempoDeExecucao = 2, Garantia = 90, TermosDeGarantia = "", DataHora = DateTime.Now }.Post();
        }

        public void Dispose() => Tela.FecharTudo();

        // FormPesquisarProduto: the text searched, the row of that description focused and selected.
        private static void PesquisarProduto(string descricao)
        {
            var tela = Tela.Janela<OBTETIX.Telas.Cadastros.CadProduto.Pesquisas.FormPesquisarProduto>();
            Tela.Texto(tela, "textBoxPesquisa", descricao);
            var view = (GridView)Tela.Controle<GridControl>(tela, "gridControlProdutos").MainView;
            Tela.Esperar(() => Tela.Ui(() =>
            {
                var linha = Enumerable.Range(0, view.RowCount).FirstOrDefault(i => view.GetRowCellDisplayText(i, "Descricao") == descricao);
                if (view.RowCount == 0 || view.GetRowCellDisplayText(linha, "Descricao") != descricao) return false;
                view.FocusedRowHandle = linha;
                return true;
            }), "produto não encontrado: " + descricao);
            Tela.Clicar(tela, "buttonSelecionar");
            Tela.Fechou(tela);
        }

        private static void AdicionarProduto(Form os, string descricao, decimal quantidade, bool primeiro)
        {
            // A new line opens the product search at once.
            Tela.Clicar(os, "buttonAddProduto");
            PesquisarProduto(descricao);
            var produto = Tela.Janela<FormAdicionarProduto>();
            if (primeiro)
            {
                // Saved with no seller: asked for, and the users' search opened.
                Tela.Clicar(produto, "buttonSalvar");
                Assert.Equal("Selecione um vendedor", Tela.Responder());
            }
            else
                Tela.Clicar(produto, "buttonSelecionarResponsavel");
            Tela.Pesquisar("ADMINISTRADOR");
            Tela.Esperar(() => Tela.Ui(() => Tela.Controle<TextBox>(produto, "textBoxResponsavel").Text) != "", "vendedor não escolhido");
            Tela.Ui(() => Tela.Controle<NumericUpDown>(produto, "numericUpDownQuantidade").Value = quantidade);
            Tela.Chamar(produto, "numericUpDownQuantidade_Validating", new CancelEventArgs());
            Tela.Clicar(produto, "buttonSalvar");
            Tela.Fechou(produto);
        }

        // The till that a test asks for: opened by the user here unless another test of the process left one open.
        internal static void CaixaAberto()
        {
            Form aberta = null;
            Tela.Esperar(() => (aberta = Tela.Ui(() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible
                && (f is OBTETIX.Telas.AbrirEncerrarCaixa.FormAbrirCaixa || f is OBTETIX.ControleDeAcesso.Telas.TelaSolicitarAcesso
                    || f.GetType().Name == "MensagemPDV")))) != null, "nem caixa nem mensagem");
            if (!(aberta is OBTETIX.Telas.AbrirEncerrarCaixa.FormAbrirCaixa)) return;
            Tela.Texto(aberta, "TxtBoxNumeroCaixa", "9");
            Tela.Ui(() => Tela.Controle<NumericUpDown>(aberta, "textBoxValorAbertura").Value = 100m);
            Tela.Clicar(aberta, "BtnConfirmar");
            Assert.StartsWith("Caixa aberto com sucesso!", Tela.Responder());
        }

        [Fact]
        public void OrdemComCaracteristicaServicoEDoisProdutos()
        {
            var lista = Tela.Abrir(() => new FormListaOrdemDeServico());
            Tela.Clicar(lista, "buttonNovo");
            var os = Tela.Janela<FormOrdemDeServico>();
            Tela.Ui(() =>
            {
                Tela.Controle<DateTimePicker>(os, "dateTimerPickerPrevisaoInicio").Value = DateTime.Now.AddHours(1);
                Tela.Controle<DateTimePicker>(os, "dateTimerPickerPrevisaoEntrega").Value = DateTime.Now.AddDays(2);
            });
            Tela.Clicar(os, "buttonPesquisarCliente");
            Tela.Pesquisar("ANA CLIENTE");

            // The client's phone: refused without its brand and colour, then saved and picked for this order.
            // Its tab chosen (the client's characteristics tab is brought forward once the client is taken).
            Tela.Esperar(() => Tela.Ui(() =>
            {
                Tela.Campo<DevExpress.XtraTab.XtraTabControl>(os, "xtraTabControlCaracteristicas").SelectedTabPage =
                    Tela.Campo<DevExpress.XtraTab.XtraTabPage>(os, "xtraTabPageCelular");
                return Tela.Controle<Button>(os, "buttonAdicionarCelular").CanSelect;
            }), "a aba do celular não foi escolhida");
            Tela.Texto(os, "textBoxModeloCelular", "GALAXY S10");
            Tela.Clicar(os, "buttonAdicionarCelular");
            Tela.Esperar(() => Tela.Erro(os, "labelMarcaCelular") == "Preencha este campo", "a marca não foi pedida");
            Assert.Equal("Preencha este campo", Tela.Erro(os, "labelCorCelular"));
            Tela.Texto(os, "textBoxMarcaCelular", "SAMSUNG");
            Tela.Texto(os, "textBoxCorCelular", "PRETO");
            Tela.Clicar(os, "buttonAdicionarCelular");
            var caracteristicas = (GridView)Tela.Controle<GridControl>(os, "gridControlCaracteristicas").MainView;
            Tela.Esperar(() => Tela.Ui(() => caracteristicas.RowCount) == 1, "a característica não foi listada");
            Tela.Ui(() => caracteristicas.FocusedRowHandle = 0);
            Tela.Chamar(os, "SelecionarCaracteristica");
            Assert.StartsWith("Deseja utilizar esta característica", Tela.Responder("Sim"));

            Tela.Clicar(os, "buttonAddServico");
            var servico = Tela.Janela<FormAdicionarServico>();
            Tela.Clicar(servico, "buttonSelecionarServico");
            Tela.Pesquisar("TROCA DE TELA");
            Tela.Clicar(servico, "buttonSelecionarResponsavel");
            Tela.Pesquisar("ADMINISTRADOR");
            Tela.Esperar(() => Tela.Ui(() => Tela.Controle<TextBox>(servico, "textBoxResponsavel").Text) != "", "responsável não escolhido");
            Tela.Clicar(servico, "buttonSalvar");
            Tela.Fechou(servico);

            AdicionarProduto(os, "REFRIGERANTE COLA 2L", 2, true);
            AdicionarProduto(os, "DETERGENTE NEUTRO 500ML", 3, false);
            var produtos = (GridView)Tela.Controle<GridControl>(os, "gridControlProdutos").MainView;
            Tela.Esperar(() => Tela.Ui(() => produtos.RowCount) == 2, "os produtos não foram listados");

            Tela.Clicar(os, "buttonSalvar");
            Assert.StartsWith("Ordem de Serviço salva com sucesso!", Tela.Responder("Não"));
            Tela.Fechou(os);

            var ordem = Conexao.Query<OBTETIX.Model.OrdemDeServicoModel.OrdemDeServico>(
                "SELECT * FROM OrdemDeServico WHERE IdPessoaCaracteristica IS NOT NULL").Single();
            var celular = Conexao.Query<dynamic>("SELECT Modelo, Marca, Cor FROM PessoaCaracteristica WHERE IdPessoaCaracteristica = @id",
                new { id = ordem.IdPessoaCaracteristica }).Single();
            Assert.Equal("SAMSUNG", (string)celular.Marca);
            var itens = Conexao.Query<dynamic>("SELECT IdProduto, Quantidade, PrecoVenda FROM OrdemDeServicoProduto WHERE IdOrdemDeServico = @id ORDER BY Quantidade",
                new { id = ordem.IdOrdemDeServico }).ToList();
            Assert.Equal(new[] { (_produtos[0], 2m, 9.90m), (_produtos[1], 3m, 2.49m) },
                itens.Select(i => ((string)i.IdProduto, (decimal)i.Quantidade, (decimal)i.PrecoVenda)));

            // A deposit above the order's total (120 + 2 x 9.90 + 3 x 2.49 = 147.27) ...
            os = Tela.Abrir(() => new FormOrdemDeServico(ordem.IdOrdemDeServico));
            Tela.Clicar(os, "buttonLancarSinal");
            var sinal = Tela.Janela<FormLancarSinal>();
            Tela.Ui(() =>
            {
                Tela.Controle<NumericUpDown>(sinal, "numericUpDownValorPagar").Value = 160m;
                var formas = Tela.Controle<ComboBox>(sinal, "comboBoxFPagamento");
                formas.SelectedIndex = Enumerable.Range(0, formas.Items.Count).First(i => formas.GetItemText(formas.Items[i]) == "DINHEIRO");
            });
            Tela.Chamar(sinal, "numericUpDownValorPagar_Validating", new CancelEventArgs());
            Tela.Esperar(() => Tela.Ui(() => Tela.Controle<NumericUpDown>(sinal, "numericUpDownValorPago").Value) == 160m, "o valor não foi tomado");
            Tela.Clicar(sinal, "buttonAddFormaPagamento");
            Tela.Texto(sinal, "textBoxDescricao", "SINAL DO CELULAR");
            Tela.Clicar(sinal, "ButtonConfirmar");
            CaixaAberto();
            Assert.EndsWith("está indisponível ou é inválida, verifique!", Tela.Responder());
            Assert.StartsWith("Impressora configurada é inválida", Tela.Responder("Não"));
            Assert.Equal("Lançamento efetuado com sucesso!", Tela.Responder());
            Tela.Fechou(sinal);
            Tela.Fechar(os);

            // ... is returned in cash when the order is finished (the PDV's check, ControleServico.ValidarSinal):
            // refused once, then a withdrawal of the difference, taken from the deposit.
            var completo = new OBTETIX.Model.ModelNoBD.ServicoNoDB.ServicoCompleto().Get(ordem.IdOrdemDeServico);
            bool? validado = null;
            Tela.Acao(() => validado = OBTETIX.Telas.Util.ControleServico.ValidarSinal(completo));
            Assert.StartsWith("O cliente deixou um Sinal maior que o valor da O.S.!", Tela.Responder("Não"));
            Tela.Esperar(() => validado == false, "a recusa foi aceita");
            Tela.Acao(() => validado = OBTETIX.Telas.Util.ControleServico.ValidarSinal(completo));
            Assert.EndsWith("sangria de R$ 12,73 agora?", Tela.Responder("Sim"));
            // The withdrawal asks for the supervisor's password.
            Assert.True(Tela.Autorizar(), "a senha não foi pedida");
            Assert.EndsWith("está indisponível ou é inválida, verifique!", Tela.Responder());
            Assert.StartsWith("Impressora configurada é inválida", Tela.Responder("Não"));
            Assert.Equal("Sangria efetuada com sucesso!", Tela.Responder());
            Tela.Esperar(() => validado == true, "a devolução não foi aceita");
            var devolvido = new OBTETIX.Model.OrdemDeServicoModel.OrdemDeServicoSinal().GetIdServico(ordem.IdOrdemDeServico).Single();
            Assert.Equal((12.73m, 147.27m), (devolvido.ValorDevolvido, devolvido.ValorRestante));
            Assert.Equal(12.73m, Conexao.Query<decimal>("SELECT TotalLiquido FROM FinanceiroMovimento WHERE Descricao = @d",
                new { d = "Devolução de Sinal O.S Nº " + ordem.Numero }).Single());
        }
    }
}
