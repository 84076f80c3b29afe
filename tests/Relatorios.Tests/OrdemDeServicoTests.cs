// Service orders (OBTETIX.Telas TelasOrdemDeServico) as the back-office menu opens them: a new order with its
// client and a service, saved, and found in the list.
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using OBTETIX.Model.ConsultaOS;
using OBTETIX.Model.ModelNoBD.ServicoNoDB;
using OBTETIX.Model.OrdemDeServicoModel;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.TelasOrdemDeServico;
using Registros.Tests;
using Xunit;

namespace Relatorios.Tests
{
    public class OrdemDeServicoTests : IDisposable
    {
        public OrdemDeServicoTests()
        {
            Tela.Iniciar();
            Dados.Pessoas();
            Dados.Produtos();
            // The service offered, as its registration (FormCadastroServico) saves it.
            if (!new ProdutoServico().Get(true).Any(s => s.Descricao == "TROCA DE TELA"))
                new ProdutoServico { Descricao = "TROCA DE TELA", Valor = 120m, TempoDeExecucao = 2, Garantia = 90, TermosDeGarantia = "", DataHora = DateTime.Now }.Post();
        }

        public void Dispose() => Tela.FecharTudo();

        [Fact]
        public void OrdemComClienteEServicoSalvaEListada()
        {
            var lista = Tela.Abrir(() => new FormListaOrdemDeServico());
            Tela.Clicar(lista, "buttonNovo");
            var os = Tela.Janela<FormOrdemDeServico>();
            Tela.Ui(() =>
            {
                var inicio = Tela.Controle<DateTimePicker>(os, "dateTimerPickerPrevisaoInicio");
                var entrega = Tela.Controle<DateTimePicker>(os, "dateTimerPickerPrevisaoEntrega");
                inicio.Value = DateTime.Now.AddHours(1);
                entrega.Value = DateTime.Now.AddDays(2);
            });

            // Saved with nothing in it: the client is asked for, then the service.
            Tela.Clicar(os, "buttonSalvar");
            Assert.Equal("Selecione um cliente para esta ordem de serviço!", Tela.Responder());
            Tela.Pesquisar("ANA CLIENTE");
            Assert.StartsWith("Nenhuma característica adicionada", Tela.Responder("Sim"));
            Assert.Equal("Você deve adicionar pelo menos um serviço antes de continuar!", Tela.Responder());
            var servico = Tela.Janela<FormAdicionarServico>();
            Tela.Clicar(servico, "buttonSelecionarServico");
            Tela.Pesquisar("TROCA DE TELA");
            Tela.Clicar(servico, "buttonSelecionarResponsavel");
            Tela.Pesquisar("ADMINISTRADOR");
            // The screen takes the user once the search's dialog has returned: saved before, it has none.
            Tela.Esperar(() => Tela.Ui(() => Tela.Controle<TextBox>(servico, "textBoxResponsavel").Text) != "", "responsável não escolhido");
            Tela.Clicar(servico, "buttonSalvar");
            Assert.StartsWith("Nenhum produto adicionado!", Tela.Responder("Sim"));
            Assert.StartsWith("Ordem de Serviço salva com sucesso!", Tela.Responder("Não"));
            Tela.Fechou(os);

            var salva = Assert.Single(new ConsultaOrdemDeServico().Get(new Dapper.DynamicParameters()).Where(o => o.IdPessoaCaracteristica == null));
            Assert.Equal(120m, new ServicoCompleto().Get(salva.IdOrdemDeServico).Servicos.Single().Valor);
            var grade = Tela.Campo<GridControl>(lista, "gridControlOS");
            Tela.Esperar(() => Tela.Ui(() => (grade.DataSource as IList)?.Cast<ConsultaOrdemDeServico>()
                .Any(o => o.IdOrdemDeServico == salva.IdOrdemDeServico)) == true, "a ordem não foi listada");

            // A deposit on it, as the list opens the order: in cash, on the user's till.
            os = Tela.Abrir(() => new FormOrdemDeServico(salva.IdOrdemDeServico));
            Tela.Clicar(os, "buttonLancarSinal");
            var sinal = Tela.Janela<FormLancarSinal>();
            Tela.Ui(() =>
            {
                Tela.Controle<NumericUpDown>(sinal, "numericUpDownValorPagar").Value = 50m;
                var formas = Tela.Controle<ComboBox>(sinal, "comboBoxFPagamento");
                formas.SelectedIndex = Enumerable.Range(0, formas.Items.Count).First(i => formas.GetItemText(formas.Items[i]) == "DINHEIRO");
            });
            // Leaving the amount's box takes it (the amount paid follows it).
            Tela.Chamar(sinal, "numericUpDownValorPagar_Validating", new System.ComponentModel.CancelEventArgs());
            Tela.Esperar(() => Tela.Ui(() => Tela.Controle<NumericUpDown>(sinal, "numericUpDownValorPago").Value) == 50m, "o valor não foi tomado");
            Tela.Clicar(sinal, "buttonAddFormaPagamento");
            Tela.Clicar(sinal, "ButtonConfirmar");
            Tela.Esperar(() => Tela.Erro(sinal, "labelDescricao") == "Preencha este campo", "a descrição não foi pedida");
            Tela.Texto(sinal, "textBoxDescricao", "SINAL DA TROCA DE TELA");
            Tela.Clicar(sinal, "ButtonConfirmar");
            OrdemDeServicoProdutosTests.CaixaAberto();
            // No printer here: the receipt's printer is refused, its setup declined, and the deposit confirmed.
            Assert.EndsWith("está indisponível ou é inválida, verifique!", Tela.Responder());
            Assert.StartsWith("Impressora configurada é inválida", Tela.Responder("Não"));
            Assert.Equal("Lançamento efetuado com sucesso!", Tela.Responder());
            Tela.Fechou(sinal);
            Tela.Esperar(() => new OrdemDeServicoSinal().GetIdServico(salva.IdOrdemDeServico).Count == 1, "o sinal não foi salvo");
            Assert.Equal(50m, new OrdemDeServicoSinal().GetIdServico(salva.IdOrdemDeServico).Single().Valor);

            // The deposit seen (a double click on its row) and reversed: a reason too short is refused.
            var sinais = (DevExpress.XtraGrid.Views.Grid.GridView)Tela.Controle<GridControl>(os, "gridControlSinal").MainView;
            Tela.Esperar(() => Tela.Ui(() => sinais.RowCount) == 1, "o sinal não foi listado");
            Tela.Chamar(os, "gridViewSinais_RowClick", new DevExpress.XtraGrid.Views.Grid.RowClickEventArgs(new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), 0));
            var visto = Tela.Janela<FormVisualizarSinal>();
            Assert.Equal("SINAL DA TROCA DE TELA", Tela.Ui(() => Tela.Controle<Label>(visto, "labelDescricao").Text));
            Tela.Clicar(visto, "buttonEstornar");
            Assert.Equal("Deseja realmente estornar este sinal?", Tela.Responder("Sim"));
            var motivo = Tela.Janela<OBTETIX.Telas.NFe_NFCe.FormMotivoCancelamento>();
            Tela.Texto(motivo, "textEditMotivoCancelamento", "DESISTIU");
            Tela.Clicar(motivo, "buttonConfirmar");
            Tela.Esperar(() => Tela.Erro(motivo, "labelInsiraOMotivo").StartsWith("O motivo do cancelamento deve conter"), "o motivo curto foi aceito");
            Tela.Texto(motivo, "textEditMotivoCancelamento", "CLIENTE DESISTIU DO REPARO");
            Tela.Clicar(motivo, "buttonConfirmar");
            Assert.EndsWith("está indisponível ou é inválida, verifique!", Tela.Responder());
            Assert.StartsWith("Impressora configurada é inválida", Tela.Responder("Não"));
            Assert.Equal("Estorno efetuado com sucesso!", Tela.Responder());
            Tela.Fechou(visto);
            var estornado = new OrdemDeServicoSinal().GetIdServico(salva.IdOrdemDeServico).Single();
            Assert.Equal("CLIENTE DESISTIU DO REPARO", estornado.Estornado ? estornado.MotivoEstorno : null);
            Assert.Equal(50m, OBTETIX.Conexao.Conexao.Query<decimal>("SELECT m.TotalLiquido FROM FinanceiroMovimento m JOIN FinanceiroMovimentoTipo t " +
                "ON t.idFinanceiroMovimentoTipo = m.idFinanceiroMovimentoTipo WHERE t.Descricao = 'ESTORNO DE SINAL O.S.'").Single());
        }

        [Fact]
        public void SinalComUmaFormaRemovidaRecebeORestante()
        {
            // The deposit's payments, as the order's button opens the screen; the order is read only on confirming.
            var sinal = Tela.Abrir(() => new FormLancarSinal(new ServicoCompleto { OrdemDeServico = new OrdemDeServico() }));
            var formas = Tela.Controle<ComboBox>(sinal, "comboBoxFPagamento");
            var pago = Tela.Controle<NumericUpDown>(sinal, "numericUpDownValorPago");
            Tela.Ui(() => Tela.Controle<NumericUpDown>(sinal, "numericUpDownValorPagar").Value = 50m);
            Tela.Chamar(sinal, "numericUpDownValorPagar_Validating", new System.ComponentModel.CancelEventArgs());
            // 30 in cash and the 20 left by debit card; the card's removed, its 20 is to be paid again.
            foreach (var (forma, valor) in new[] { ("fpDinheiro", 30m), ("fpCartaoDebito", 20m) })
            {
                Tela.Esperar(() => Tela.Ui(() => pago.Enabled), "o valor não foi tomado");
                Tela.Ui(() =>
                {
                    formas.SelectedItem = formas.Items.Cast<OBTETIX.Model.Financeiro.FrmPagamento>().First(f => f.FormaPagamentoNFe == forma);
                    pago.Value = valor;
                });
                Tela.Clicar(sinal, "buttonAddFormaPagamento");
            }
            var pagamentos = (DevExpress.XtraGrid.Views.Grid.GridView)Tela.Controle<GridControl>(sinal, "gridPagamentos").MainView;
            Tela.Esperar(() => Tela.Ui(() => pagamentos.RowCount == 2 && !pago.Enabled), "o sinal não foi pago");
            Tela.Ui(() => pagamentos.FocusedRowHandle = 1);
            Tela.Chamar(sinal, "RemoverFormaDePagamento_click");
            Tela.Esperar(() => Tela.Ui(() => pagamentos.RowCount) == 1, "o pagamento não foi removido");
            Assert.True(Tela.Ui(() => pago.Enabled && pago.Value == 20m), "o restante não pode ser pago");
        }

        [Fact]
        public void ServicoCobradoForaDoPrecoDoCatalogoExibeOTotalCobrado()
        {
            var troca = new ProdutoServico().Get(true).First(s => s.Descricao == "TROCA DE TELA");
            // As FormAdicionarServico keeps two of the 120.00 service typed at 100.00: the difference as its discount.
            var linha = new OrdemDeServicoProdutoServico
            {
                IdProdutoServico = troca.IdProdutoServico, IdUsuario = OBTETIX.Model.Configuracao.ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                Valor = 100m, PrecoVenda = 120m, ValorDesconto = 20m, PercentualDesconto = 16.667m, Quantidade = 2,
            };

            var exibido = new ServicoExibicao().ListaExibicao(new System.Collections.Generic.List<OrdemDeServicoProdutoServico> { linha }).Single();

            Assert.Equal(200.00m, exibido.Total);
        }
    }
}
