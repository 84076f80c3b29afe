// A crediário receipt paid by cheque and by card (FormFinalizarRecebimento with cheques and card brands controlled),
// reversed on FormEstornoRecebimento as the crediário screen opens it: the receipt's cheque is cancelled and its card
// payment made inactive; a receipt already reversed can't be reversed again.
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Telas.TelasCheque;
using OBTETIX.Telas.TelasPDV.ControleBandeiraCartao;
using OBTETIX.Telas.TelasPDV.TelaCrediario;
using Xunit;
using static OperacoesPdv.Tests.TelasDoPdv;

namespace OperacoesPdv.Tests
{
    public class EstornoChequeCartaoTests
    {
        private const string MotivoEstorno = "CHEQUE E CARTAO DEVOLVIDOS";

        [Fact]
        public void RecebimentoEmChequeECartaoEstornadoCancelaOChequeEInativaOCartao()
        {
            Preparar();
            // A client of this test's own, so that the other tests' titles stay as they leave them.
            Cliente("ANA PEREIRA", "390.533.447-05", 1000m);
            string cliente = Conexao.Query<string>("SELECT c.IdCliente FROM PessoaCliente c JOIN Pessoa p ON p.IdPessoa = c.IdPessoa WHERE p.RazaoSocial = 'ANA PEREIRA'").Single();
            var geral = ConfiguracaoSistema.ConfiguracaoGeralSistema;
            geral.ControlarCheque = true;
            geral.ControlarBandeiraCartao = true;
            geral.Put();
            string titulo = null, recebimento = null;
            GridView Grade(Form form, string nome) => (GridView)Controle<GridControl>(form, nome).MainView;
            void Pagar(Form form, string forma, decimal valor)
            {
                var formas = Controle<ComboBox>(form, "comboBoxFPagamento");
                formas.SelectedIndex = formas.Items.Cast<FrmPagamento>().ToList().FindIndex(f => f.FormaPagamentoNFe == forma);
                Controle<NumericUpDown>(form, "textBoxValorPago").Value = valor;
                Clicar(Controle<Button>(form, "buttonAddFormaPagamento"));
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
                    // A title of 80 to receive.
                    var debito = Aberta<FormAdicionarDebitoCliente>();
                    if (debito == null) return false;
                    Controle<NumericUpDown>(debito, "numericUpDownValor").Value = 80;
                    return Clicar(Controle<Button>(debito, "buttonAdicionarDebito"));
                },
                () => Clicar(Mensagem("Deseja realmente lançar um débito manual no valor de"), "Sim"),
                () => Clicar(Mensagem("Exibir débito atual?"), "Sim"),
                () => Clicar(Mensagem("Débito adicionado com sucesso!"), "OK"),
                () =>
                {
                    var form = Aberta<FormRecebimentoCrediario>();
                    if (form == null || Aberta<FormAdicionarDebitoCliente>() != null) return false;
                    titulo = Conexao.Query<string>("SELECT IdVendasCrediario FROM VendasCrediario WHERE IdCliente = @cliente", new { cliente }).Single();
                    Grade(form, "gridVendasCrediario").SelectRow(0);
                    return Clicar(Controle<Button>(form, "ButtonFinalizarRecebimento"));
                }, () =>
                {
                    // 50 by cheque, its details on the cheque screen.
                    var pagar = Aberta<FormFinalizarRecebimento>();
                    if (pagar == null) return false;
                    Pagar(pagar, "fpCheque", 50m);
                    return true;
                }, () =>
                {
                    var tela = Aberta<FormCadastroChequeVenda>();
                    if (tela == null) return false;
                    foreach (var (nome, valor) in new[] { ("textEditCompensasao", "018"), ("textEditBanco", "001"), ("textEditAgencia", "4321"), ("textEditDV", "5"), ("textEditC1", "1"),
                        ("textEditConta", "654321"), ("textEditDigitoConta", "7"), ("textEditC2", "2"), ("textEditNumeroCheque", "000456"), ("textEditC3", "3") })
                        Controle<Control>(tela, nome).Text = valor;
                    return Clicar(Controle<Button>(tela, "buttonSalvar"));
                }, () =>
                {
                    // 30 by credit card, its brand picked on the brand screen.
                    var pagar = Aberta<FormFinalizarRecebimento>();
                    if (pagar == null || Aberta<FormCadastroChequeVenda>() != null) return false;
                    Pagar(pagar, "fpCartaoCredito", 30m);
                    return true;
                }, () =>
                {
                    var bandeira = Aberta<FormSelecionarBandeira>();
                    if (bandeira == null) return false;
                    Controle<ImageComboBoxEdit>(bandeira, "imageComboBoxEditBand").SelectedIndex = 0;
                    return Clicar(Controle<Button>(bandeira, "buttonAddFormaPagamento"));
                }, () =>
                {
                    var pagar = Aberta<FormFinalizarRecebimento>();
                    return pagar != null && Aberta<FormSelecionarBandeira>() == null && Clicar(Controle<Button>(pagar, "ButtonFinalizar"));
                },
                PdvDaPreVenda.ConfirmarImpressao,
                () =>
                {
                    if (Mensagem("Exibir débito atual?") != null) return !Clicar(Mensagem("Exibir débito atual?"), "Sim");
                    var form = Aberta<FormRecebimentoCrediario>();
                    if (form == null || Aberta<FormFinalizarRecebimento>() != null) return false;
                    recebimento = Conexao.Query<string>("SELECT DISTINCT idFinanceiroMovimento FROM VendasCrediarioRecebido WHERE IdVendasCrediario = @titulo", new { titulo }).Single();
                    return Clicar(Controle<Button>(form, "buttonEstorno"));
                }, () =>
                {
                    var estorno = Aberta<FormEstornoRecebimento>();
                    if (estorno == null) return false;
                    Grade(estorno, "gridControlRecebimentos").SelectRow(0);
                    return Clicar(Controle<Button>(estorno, "buttonEstorno"));
                }, () =>
                {
                    var motivo = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.GetType().Name == "FormMotivoCancelamento");
                    if (motivo == null) return false;
                    Controle<TextBox>(motivo, "textEditMotivoCancelamento").Text = MotivoEstorno;
                    return Clicar(Controle<Button>(motivo, "buttonConfirmar"));
                },
                () => Clicar(Mensagem("Estorno efetuado com sucesso!"), "OK"),
                () =>
                {
                    var form = Aberta<FormRecebimentoCrediario>();
                    return form != null && Aberta<FormEstornoRecebimento>() == null && Clicar(Controle<Button>(form, "buttonEstorno"));
                }, () =>
                {
                    // Opened again: the reversed receipt picked leaves the reversal off, its F5 too.
                    var estorno = Aberta<FormEstornoRecebimento>();
                    if (estorno == null) return false;
                    Grade(estorno, "gridControlRecebimentos").SelectRow(0);
                    Assert.False(Controle<Button>(estorno, "buttonEstorno").Enabled);
                    PdvDaPreVenda.Chamar(estorno, "FormEstornoRecebimento_KeyDown", estorno, new KeyEventArgs(Keys.F5));
                    Assert.Null(Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.GetType().Name == "FormMotivoCancelamento"));
                    estorno.Close();
                    return true;
                }, () =>
                {
                    var form = Aberta<FormRecebimentoCrediario>();
                    if (form == null || Aberta<FormEstornoRecebimento>() != null) return false;
                    form.BeginInvoke(new MethodInvoker(form.Close));
                    return true;
                },
                () => Mensagem("Deseja realmente sair?") == null || Clicar(Mensagem("Deseja realmente sair?"), "Sim"));
            }
            finally
            {
                geral.ControlarCheque = false;
                geral.ControlarBandeiraCartao = false;
                geral.Put();
            }

            // The title open again.
            Assert.Equal(80m, Conexao.Query<decimal>("SELECT ValorRestante FROM VendasCrediario WHERE IdVendasCrediario = @titulo", new { titulo }).Single());
            // The receipt's own cheque cancelled with the reason, and its card payment inactive.
            var cheque = Conexao.Query<dynamic>("SELECT c.Valor, c.Cancelado, c.Motivo, c.DataCancelamento FROM Cheque c JOIN FinanceiroPagamento p ON p.idFinanceiroPagamento = c.IdFinanceiroPagamento " +
                "WHERE p.idFinanceiroMovimento = @recebimento", new { recebimento }).Single();
            Assert.Equal(50m, (decimal)cheque.Valor);
            Assert.True((bool)cheque.Cancelado);
            Assert.Equal(MotivoEstorno, (string)cheque.Motivo);
            Assert.NotNull(cheque.DataCancelamento);
            var cartao = Conexao.Query<dynamic>("SELECT c.Valor, c.Inativo FROM CartaoBandeiraPagamento c JOIN FinanceiroPagamento p ON p.idFinanceiroPagamento = c.IdFinanceiroPagamento " +
                "WHERE p.idFinanceiroMovimento = @recebimento", new { recebimento }).Single();
            Assert.Equal(30m, (decimal)cartao.Valor);
            Assert.True((bool)cartao.Inativo);
        }
    }
}
