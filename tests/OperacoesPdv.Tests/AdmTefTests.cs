// TEF administration (FormAdmTef): a card payment approved by the CliSiTef stand-in whose sale was never finished is
// a pending transaction; the PDV's start (TefUtil.ValidarPendencias) opens the TEF screen on this terminal's
// pending ones, where an NSU of no transaction finds nothing and the transaction is marked as cancelled at the
// card's authoriser.
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelNoBD.FinanceiroNoDB;
using OBTETIX.Model.Venda;
using OBTETIX.SharedModel.SharedCartaoBandeira;
using OBTETIX.Tef;
using OBTETIX.Telas.AdmTef;
using OBTETIX.Telas.Util;
using Xunit;
using static OperacoesPdv.Tests.TelasDoPdv;

namespace OperacoesPdv.Tests
{
    public class AdmTefTests
    {
        [Fact]
        public void TransacaoPendenteAbreATelaDoTefEEMarcadaCancelada()
        {
            Preparar();
            var geral = ConfiguracaoSistema.ConfiguracaoGeralSistema;
            var terminal = ConfiguracaoSistema.Terminal;
            // As the configuration screen saves them: TEF on this terminal.
            geral.Tef_Trabalhar = true; geral.Tef_IpServidor = "127.0.0.1"; geral.Tef_IdLoja = "00000042";
            geral.Put();
            terminal.Tef_Habilitado = true; terminal.Tef_IdTerminal = "7"; terminal.Tef_PortaSerial = "1";
            terminal.Put();
            try
            {
                // The card payment of a sale, through TEF as the sale's finishing asks it (ControleTef.Pagamento).
                var credito = new FrmPagamento().Get().First(f => f.FormaPagamentoNFe == "fpCartaoCredito");
                var pago = Responder(() => ControleTef.Pagamento(new FinanceiroPagamentoCompleto
                {
                    PagamentoNfe = "fpCartaoCredito", idFormaPagamento = credito.idFormaPagamento, Valor = 20m
                }, TipoMovimentoPDV.Venda),
                () => Clicar(Mensagem("Transação concluída com sucesso"), "OK"));
                Assert.True(pago.Tef.Sucesso);

                Responder(() => { TefUtil.ValidarPendencias(); return 0; }, () =>
                {
                    var form = Aberta<FormAdmTef>();
                    if (form == null) return false;
                    var grid = (GridView)Controle<DevExpress.XtraGrid.GridControl>(form, "gridVendas").MainView;
                    Assert.Equal(1, grid.RowCount);
                    Assert.Equal(pago.Tef.NSU_Host, ((VendasTef)grid.GetRow(0)).NSU_Host);
                    // An NSU of no transaction.
                    Controle<Control>(form, "textEditFiltro").Text = "999999";
                    Controle<Button>(form, "ButtonFiltrar").PerformClick();
                    Assert.True(Controle<Label>(form, "labelNadaEncontrado").Visible);
                    Controle<Control>(form, "textEditFiltro").Text = pago.Tef.NSU_Host;
                    Controle<Button>(form, "ButtonFiltrar").PerformClick();
                    grid = (GridView)Controle<DevExpress.XtraGrid.GridControl>(form, "gridVendas").MainView;
                    grid.SelectRow(0);
                    return Clicar(Controle<Button>(form, "buttonCancelarTransacao"));
                }, () =>
                {
                    var escolha = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.GetType().Name == "FormEscolhaCliente");
                    return escolha != null && Clicar(escolha, "Cancelado na autorizadora do cartão");
                },
                () => Clicar(Mensagem("Atenção!"), "Sim"),
                () =>
                {
                    var form = Aberta<FormAdmTef>();
                    if (form == null || Mensagem("Atenção!") != null) return false;
                    form.Close();
                    return true;
                });

                var tef = Conexao.Query<VendasTef>("SELECT * FROM VendasTef").Single();
                Assert.Equal(20m, tef.Valor);
                Assert.True(tef.Cancelado);
                Assert.Equal(ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario, tef.IdUsuarioCancelado);
                Assert.Null(tef.IdFinanceiroPagamento);
            }
            finally
            {
                geral.Tef_Trabalhar = false; geral.Put();
                terminal.Tef_Habilitado = false; terminal.Put();
            }
        }
    }
}
