// Cancelling a TEF sale at the terminal (FormAdmTef's Cancelar transação, then the TEF screen through the CliSiTef
// stand-in, which finds the sale by the value, date and NSU that the screen gives and cancels it), and the TEF
// administrative menu (FormAdmTef's F2 button), whose cancellation refuses a sale the terminal never made; and a
// debit sale through the TEF screen.
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelNoBD.FinanceiroNoDB;
using OBTETIX.Model.Venda;
using OBTETIX.SharedModel.SharedCartaoBandeira;
using OBTETIX.Tef;
using OBTETIX.Telas.AdmTef;
using Xunit;
using static OperacoesPdv.Tests.TelasDoPdv;
using TEF_TipoTransacao = OBTETIX.Model.Venda.NoDB.TefNoDB.TEF_TipoTransacao;

namespace OperacoesPdv.Tests
{
    public class CancelamentoTefTests
    {
        [Fact]
        public void VendaTefCanceladaNoTerminal()
        {
            ComTef(pago =>
            {
                Responder(() =>
                {
                    // As the back office's TEF tile opens it.
                    using (var form = new FormAdmTef(ConfiguracaoSistema.EmpresaSelecionada))
                        form.ShowDialog();
                    return 0;
                }, () =>
                {
                    var form = Aberta<FormAdmTef>();
                    if (form == null) return false;
                    Controle<Control>(form, "textEditFiltro").Text = pago.NSU_Host;
                    Controle<Button>(form, "ButtonFiltrar").PerformClick();
                    var grid = (GridView)Controle<DevExpress.XtraGrid.GridControl>(form, "gridVendas").MainView;
                    Assert.Equal(1, grid.RowCount);
                    grid.SelectRow(0);
                    return Clicar(Controle<Button>(form, "buttonCancelarTransacao"));
                }, () =>
                {
                    var escolha = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.GetType().Name == "FormEscolhaCliente");
                    return escolha != null && Clicar(escolha, "Cancelar transação TEF");
                },
                // The TEF screen gives the terminal the sale's value, date and NSU by itself.
                () => Clicar(Mensagem("Transação concluída com sucesso"), "OK"),
                () =>
                {
                    var form = Aberta<FormAdmTef>();
                    if (form == null || Application.OpenForms.Cast<Form>().Last(f => f.Visible) != form) return false;
                    // Searched again once the receipts are printed: the sale listed as cancelled.
                    var grid = (GridView)Controle<DevExpress.XtraGrid.GridControl>(form, "gridVendas").MainView;
                    if (!(((VendasTef)grid.GetRow(0)).Cancelado ?? false)) return false;
                    form.Close();
                    return true;
                });

                var venda = new VendasTef().GetId(pago.IdVendasTef);
                Assert.True(venda.Cancelado);
                Assert.Equal(ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario, venda.IdUsuarioCancelado);
                // The terminal's cancellation, kept as the TEF screen keeps every transaction, names the sale.
                var cancelamento = Conexao.Query<VendasTef>("SELECT * FROM VendasTef WHERE NSU_TransacaoCancelada = @nsu", new { nsu = pago.NSU_Host }).Single();
                Assert.True(cancelamento.Sucesso);
                Assert.Equal(TEF_TipoTransacao.TEF_CancelamentoCredito, cancelamento.TipoTransacao);
                Assert.NotEqual(pago.NSU_Host, cancelamento.NSU_Host);
                Assert.Contains("CANCELAMENTO CREDITO A VISTA", cancelamento.ViaCliente);
                Assert.Contains($"NSU ORIGINAL: {pago.NSU_SiTef}", cancelamento.ViaCaixa);
            });
        }

        [Fact]
        public void MenuAdministrativoRecusaCancelarTransacaoDesconhecida()
        {
            ComTef(pago =>
            {
                bool negada = false;
                Responder(() =>
                {
                    using (var form = new FormAdmTef(ConfiguracaoSistema.EmpresaSelecionada))
                        form.ShowDialog();
                    return 0;
                }, () =>
                {
                    var form = Aberta<FormAdmTef>();
                    return form != null && Clicar(Controle<Button>(form, "buttonTef"));
                }, () =>
                {
                    // The terminal's menu.
                    var menu = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.GetType().Name == "FormEscolha");
                    if (menu == null) return false;
                    var lista = Todos(menu).OfType<ListBox>().Single();
                    Assert.Equal(new[] { "1: Cancelamento de transacao", "2: Reimpressao do ultimo comprovante" }, lista.Items.Cast<string>());
                    typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(lista, new object[] { new KeyPressEventArgs('1') });
                    return true;
                },
                // The sale's value and date, and an NSU the terminal never gave.
                () => Digitar("Valor da transacao original", "20,00"),
                () => Digitar("Data da transacao original", DateTime.Now.ToString("ddMMyyyy")),
                () => Digitar("NSU da transacao original", "999999"),
                () => negada = Clicar(Mensagem("Transação negada pelo SiTef"), "OK"),
                () => Clicar(Mensagem("Falha ao realizar a transação com o sistema SiTef."), "Cancelar"),
                () =>
                {
                    var form = Aberta<FormAdmTef>();
                    if (form == null || Application.OpenForms.Cast<Form>().Last(f => f.Visible) != form) return false;
                    form.Close();
                    return true;
                });

                Assert.True(negada);
                Assert.False(new VendasTef().GetId(pago.IdVendasTef).Cancelado ?? false);
                Assert.Empty(Conexao.Query<VendasTef>("SELECT * FROM VendasTef WHERE TipoTransacao = @tipo", new { tipo = (int)TEF_TipoTransacao.ADMINISTRATIVO }));
            });
        }

        /// <summary>The TEF screen's field that asks this, filled and confirmed as the operator does; false while it isn't asked.</summary>
        private static bool Digitar(string pedido, string texto)
        {
            var tela = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.GetType().Name == "FormTransacaoTEF");
            if (tela == null || !Controle<Label>(tela, "labelBuffer").Text.StartsWith(pedido)) return false;
            var campo = Controle<TextEdit>(tela, "textEditDigitar");
            if (!campo.Enabled) return false;
            campo.Text = texto;
            var confirmar = Controle<SimpleButton>(tela, "simpleButtonConfirmar");
            confirmar.BeginInvoke(new Action(confirmar.PerformClick));
            return true;
        }

        // A debit card, as the payment screen hands it to ControleTef: the TEF screen's debit sale (SiTef function 2),
        // approved by the CliSiTef stand-in and kept as a debit.
        [Fact]
        public void DebitoAprovadoPeloTef() => ComTef(pago => Assert.Equal(TEF_TipoTransacao.CARTAO_DEBITO, pago.TipoTransacao), "fpCartaoDebito");

        /// <summary>
        /// With TEF on for the system and this terminal (as the configuration screen saves it), a sale's card payment
        /// of 20,00 in the form given (credit unless said) approved by the terminal (ControleTef.Pagamento, as the
        /// sale's finishing asks it); the TEF transactions the test made are taken out afterwards, as the other TEF
        /// tests of this process count them.
        /// </summary>
        private static void ComTef(Action<VendasTef> teste, string forma = "fpCartaoCredito")
        {
            Preparar();
            var geral = ConfiguracaoSistema.ConfiguracaoGeralSistema;
            var terminal = ConfiguracaoSistema.Terminal;
            geral.Tef_Trabalhar = true; geral.Tef_IpServidor = "127.0.0.1"; geral.Tef_IdLoja = "00000042";
            geral.Put();
            terminal.Tef_Habilitado = true; terminal.Tef_IdTerminal = "7"; terminal.Tef_PortaSerial = "1";
            terminal.Put();
            var antes = Conexao.Query<string>("SELECT IdVendasTef FROM VendasTef");
            try
            {
                var cartao = new FrmPagamento().Get().First(f => f.FormaPagamentoNFe == forma);
                var pago = Responder(() => ControleTef.Pagamento(new FinanceiroPagamentoCompleto
                {
                    PagamentoNfe = forma, idFormaPagamento = cartao.idFormaPagamento, Valor = 20m
                }, TipoMovimentoPDV.Venda),
                () => Clicar(Mensagem("Transação concluída com sucesso"), "OK"));
                Assert.True(pago.Tef.Sucesso);
                teste(pago.Tef);
            }
            finally
            {
                foreach (var id in Conexao.Query<string>("SELECT IdVendasTef FROM VendasTef").Except(antes))
                    Conexao.Execute("DELETE FROM VendasTef WHERE IdVendasTef = @id", new { id });
                geral.Tef_Trabalhar = false; geral.Put();
                terminal.Tef_Habilitado = false; terminal.Put();
            }
        }
    }
}
