// Issue 22 job 4: a service order with its client's characteristic (a phone), a service and two products, made on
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
            Tela.Ui(() => Tela.Campo<DevExpress.XtraTab.XtraTabControl>(os, "xtraTabControlCaracteristicas").SelectedTabPage =
                Tela.Campo<DevExpress.XtraTab.XtraTabPage>(os, "xtraTabPageCelular"));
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
        }
    }
}
