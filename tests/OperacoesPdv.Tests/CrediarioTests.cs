// The crediário at the PDV (FormRecebimentoCrediario, opened from the PDV's crediário key): a manual debit in
// instalments (FormAdicionarDebitoCliente) and one of them received in cash with change (FormFinalizarRecebimento);
// a title received in cash and by debit card, only the card's part credited to the company's account.
using System.Linq;
using System.Windows.Forms;
using OBTETIX.Conexao;
using OBTETIX.Model.Cheques;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.MovimentacaoBancaria;
using OBTETIX.Telas.TelasPDV.TelaCrediario;
using Xunit;
using static OperacoesPdv.Tests.TelasDoPdv;

namespace OperacoesPdv.Tests
{
    public class CrediarioTests
    {
        [Fact]
        public void DebitoEmParcelasEParcelaRecebidaEmDinheiro()
        {
            Preparar();
            // As the configuration screen saves it: up to three instalments without asking leave.
            OBTETIX.Model.Configuracao.ConfiguracaoSistema.ConfiguracaoGeralSistema.ParcelasMaximasCrediario = 3;
            var maria = Maria;
            Responder(() =>
            {
                using (var form = new FormRecebimentoCrediario(maria.PessoaCliente.IdCliente))
                    form.ShowDialog();
                return 0;
            }, () =>
            {
                var form = Aberta<FormRecebimentoCrediario>();
                return form != null && Clicar(Controle<Button>(form, "buttonNovoDebito"));
            }, () =>
            {
                var debito = Aberta<FormAdicionarDebitoCliente>();
                if (debito == null) return false;
                // No amount: the screen refuses it.
                Controle<Button>(debito, "buttonAdicionarDebito").PerformClick();
                Assert.Equal(0, Conexao.Query<int>("SELECT COUNT(*) FROM VendasCrediario WHERE IdCliente = @id", new { id = maria.PessoaCliente.IdCliente }).Single());
                Controle<NumericUpDown>(debito, "numericUpDownValor").Value = 100;
                Controle<NumericUpDown>(debito, "numericUpDownParcelas").Value = 3;
                return Clicar(Controle<Button>(debito, "buttonAdicionarDebito"));
            },
            () => Clicar(Mensagem("Deseja realmente lançar um débito manual no valor de"), "Sim"),
            () => Clicar(Mensagem("Exibir débito atual?"), "Sim"),
            () => Clicar(Mensagem("Débito adicionado com sucesso!"), "OK"),
            () =>
            {
                var form = Aberta<FormRecebimentoCrediario>();
                if (form == null || Aberta<FormAdicionarDebitoCliente>() != null) return false;
                var titulos = (DevExpress.XtraGrid.Views.Grid.GridView)Controle<DevExpress.XtraGrid.GridControl>(form, "gridVendasCrediario").MainView;
                Assert.Equal(3, titulos.RowCount);
                titulos.SelectRow(0);
                return Clicar(Controle<Button>(form, "ButtonFinalizarRecebimento"));
            }, () =>
            {
                var recebimento = Aberta<FormFinalizarRecebimento>();
                if (recebimento == null) return false;
                var formas = Controle<ComboBox>(recebimento, "comboBoxFPagamento");
                formas.SelectedIndex = formas.Items.Cast<OBTETIX.Model.Financeiro.FrmPagamento>().ToList().FindIndex(f => f.FormaPagamentoNFe == "fpDinheiro");
                Controle<NumericUpDown>(recebimento, "textBoxValorPago").Value = 50;
                Controle<Button>(recebimento, "buttonAddFormaPagamento").PerformClick();
                return Clicar(Controle<Button>(recebimento, "ButtonFinalizar"));
            },
            () =>
            {
                // The receipt's print type, as offered.
                var tipo = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.GetType().Name == "FormTipoImpressao");
                return tipo != null && Clicar(Controle<Button>(tipo, "buttonConfirmar"));
            },
            () =>
            {
                // The receipt asks whether to show the debit left.
                if (Mensagem("Exibir débito atual?") != null) return !Clicar(Mensagem("Exibir débito atual?"), "Sim");
                var form = Aberta<FormRecebimentoCrediario>();
                if (form == null || Aberta<FormFinalizarRecebimento>() != null) return false;
                // After this tick: closing asks for confirmation in a loop of its own.
                form.BeginInvoke(new MethodInvoker(form.Close));
                return true;
            },
            () => Mensagem("Deseja realmente sair?") == null || Clicar(Mensagem("Deseja realmente sair?"), "Sim"));

            // 100 in three: 33,33, 33,33 and 33,34; the first received with 50 in cash, 16,67 of change.
            var parcelas = Conexao.Query<dynamic>("SELECT NumeroParcela, ValorPagar, ValorRestante, ValorPago FROM VendasCrediario WHERE IdCliente = @id ORDER BY NumeroParcela",
                new { id = maria.PessoaCliente.IdCliente }).ToList();
            Assert.Equal(new[] { 33.33m, 33.33m, 33.34m }, parcelas.Select(p => (decimal)p.ValorPagar));
            Assert.Equal(new[] { 0m, 33.33m, 33.34m }, parcelas.Select(p => (decimal)p.ValorRestante));
            var pagamento = Conexao.Query<dynamic>("SELECT p.Valor, p.Troco FROM FinanceiroPagamento p JOIN FinanceiroMovimento m ON m.idFinanceiroMovimento = p.idFinanceiroMovimento " +
                "JOIN FinanceiroMovimentoTipo t ON t.idFinanceiroMovimentoTipo = m.idFinanceiroMovimentoTipo WHERE t.Descricao = 'RECEBIMENTO' " +
                "AND m.idFinanceiroMovimento IN (SELECT idFinanceiroMovimento FROM VendasCrediarioRecebido WHERE IdCliente = @id)", new { id = maria.PessoaCliente.IdCliente }).Single();
            Assert.Equal(50m, (decimal)pagamento.Valor);
            Assert.Equal(16.67m, (decimal)pagamento.Troco);
        }

        [Fact]
        public void RecebimentoEmDinheiroECartaoLancaNoBancoSoOCartao()
        {
            Preparar();
            Cliente("JOAO BANCO", "248.438.034-80", 1000m);
            string cliente = Conexao.Query<string>("SELECT c.IdCliente FROM PessoaCliente c JOIN Pessoa p ON p.IdPessoa = c.IdPessoa WHERE p.RazaoSocial = 'JOAO BANCO'").Single();
            // The company's account that the settings name, and the debit card posted to it (the payment form register).
            var conta = new Conta
            {
                IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, IdBanco = new Banco().Get().First().IdBanco,
                Agencia = "0002", Numero = 54321, Digito = 1, Nome = "CONTA RECEBIMENTOS", Tipo = 0, ContaEmpresa = true,
            }.Post();
            ConfiguracaoSistema.ConfiguracaoGeralSistema.IdConta = conta.IdConta;
            ConfiguracaoSistema.ConfiguracaoGeralSistema.Put();
            var debito = new FrmPagamento().Get().First(f => f.FormaPagamentoNFe == "fpCartaoDebito");
            debito.LancarMovBancario = true;
            debito.Put();
            void Pagar(Form form, string forma, decimal valor)
            {
                var formas = Controle<ComboBox>(form, "comboBoxFPagamento");
                formas.SelectedIndex = formas.Items.Cast<FrmPagamento>().ToList().FindIndex(f => f.FormaPagamentoNFe == forma);
                Controle<NumericUpDown>(form, "textBoxValorPago").Value = valor;
                Controle<Button>(form, "buttonAddFormaPagamento").PerformClick();
            }
            try
            {
                Responder(() =>
                {
                    using (var form = new FormRecebimentoCrediario(cliente))
                        form.ShowDialog();
                    return 0;
                }, () =>
                {
                    var form = Aberta<FormRecebimentoCrediario>();
                    return form != null && Clicar(Controle<Button>(form, "buttonNovoDebito"));
                }, () =>
                {
                    var novo = Aberta<FormAdicionarDebitoCliente>();
                    if (novo == null) return false;
                    Controle<NumericUpDown>(novo, "numericUpDownValor").Value = 80;
                    return Clicar(Controle<Button>(novo, "buttonAdicionarDebito"));
                },
                () => Clicar(Mensagem("Deseja realmente lançar um débito manual no valor de"), "Sim"),
                () => Clicar(Mensagem("Exibir débito atual?"), "Sim"),
                () => Clicar(Mensagem("Débito adicionado com sucesso!"), "OK"),
                () =>
                {
                    var form = Aberta<FormRecebimentoCrediario>();
                    if (form == null || Aberta<FormAdicionarDebitoCliente>() != null) return false;
                    ((DevExpress.XtraGrid.Views.Grid.GridView)Controle<DevExpress.XtraGrid.GridControl>(form, "gridVendasCrediario").MainView).SelectRow(0);
                    return Clicar(Controle<Button>(form, "ButtonFinalizarRecebimento"));
                }, () =>
                {
                    // 50 in cash and 30 by debit card.
                    var pagar = Aberta<FormFinalizarRecebimento>();
                    if (pagar == null) return false;
                    Pagar(pagar, "fpDinheiro", 50m);
                    Pagar(pagar, "fpCartaoDebito", 30m);
                    return Clicar(Controle<Button>(pagar, "ButtonFinalizar"));
                },
                PdvDaPreVenda.ConfirmarImpressao,
                () =>
                {
                    if (Mensagem("Exibir débito atual?") != null) return !Clicar(Mensagem("Exibir débito atual?"), "Sim");
                    var form = Aberta<FormRecebimentoCrediario>();
                    if (form == null || Aberta<FormFinalizarRecebimento>() != null) return false;
                    form.BeginInvoke(new MethodInvoker(form.Close));
                    return true;
                },
                () => Mensagem("Deseja realmente sair?") == null || Clicar(Mensagem("Deseja realmente sair?"), "Sim"));
            }
            finally
            {
                debito.LancarMovBancario = false;
                debito.Put();
            }

            // The card's 30 credited, not the whole 80 received.
            Assert.Equal(new[] { "C 30.00" }, new ContaMovimentacao().Get(conta.IdConta).Select(m => $"{m.DC} {m.Valor:0.00}".Replace(',', '.')));
        }
    }
}
