// Issue 22 job 4: service orders (032 TelasOrdemDeServico) as the back-office menu opens them: a new order with its
// client and a service, saved, and found in the list.
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using OBTETIX.Model.ConsultaOS;
using OBTETIX.Model.ModelNoBD.ServicoNoDB;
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
            Tela.Clicar(servico, "buttonSalvar");
            Assert.StartsWith("Nenhum produto adicionado!", Tela.Responder("Sim"));
            Assert.StartsWith("Ordem de Serviço salva com sucesso!", Tela.Responder("Não"));
            Tela.Fechou(os);

            var salva = Assert.Single(new ConsultaOrdemDeServico().Get(new Dapper.DynamicParameters()));
            Assert.Equal(120m, new ServicoCompleto().Get(salva.IdOrdemDeServico).Servicos.Single().Valor);
            var grade = Tela.Campo<GridControl>(lista, "gridControlOS");
            Tela.Esperar(() => Tela.Ui(() => (grade.DataSource as IList)?.Count) == 1, "a ordem não foi listada");
        }
    }
}
