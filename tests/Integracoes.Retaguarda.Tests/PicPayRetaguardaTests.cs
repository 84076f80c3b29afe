// The PicPay administration (OBTETIX.Telas FormAdmPicPay) lists a PicPay payment that the PDV recorded and
// cancels it at the PicPay replacement (stubs/PicPay, setting UrlPicPay).
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Venda;
using OBTETIX.SharedModel.SharedCartaoBandeira;
using OBTETIX.PicPay;
using OBTETIX.PicPay.Model;
using OBTETIX.TelasPicPay;
using PicPayServidor;
using Registros.Tests;
using Xunit;

namespace Integracoes.Retaguarda.Tests
{
    [Collection("Telas")]
    public class PicPayRetaguardaTests
    {
        public PicPayRetaguardaTests() => Tela.Iniciar();

        [Fact]
        public void PagamentoListadoECancelado()
        {
            var pasta = Path.Combine(Path.GetTempPath(), "Testes.PicPay." + Guid.NewGuid().ToString("N"));
            var geral = ConfiguracaoSistema.ConfiguracaoGeralSistema;
            try
            {
                using (new ServidorPicPay(pasta, System.Configuration.ConfigurationManager.AppSettings["UrlPicPay"]))
                {
                    geral.PicPayToken = "token-loja";
                    geral.PicPaySeller = "seller-loja";
                    geral.Put();

                    // A charge paid by the buyer, as the PDV's PicPay payment records it.
                    var referencia = "J22B" + DateTime.Now.Ticks;
                    var cobranca = ApiPicPay.Cobranca.Enviar(new PicPayCobranca
                    {
                        referenceId = referencia, value = 25.50, expiresAt = DateTime.Now.AddHours(1),
                        buyer = new PicPayComprador { firstName = "ANA", lastName = "CLIENTE", document = "222.333.444-05", email = "ana@example.com", phone = "+55 21 99999-0000" }
                    });
                    using (var web = new WebClient())
                        web.UploadString(cobranca.paymentUrl, "POST", "");
                    var pago = ApiPicPay.Cobranca.Status(referencia);
                    Assert.Equal("paid", pago.status);
                    var venda = new VendasPicPay
                    {
                        IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, DataHora = DateTime.Now, ReferenceId = referencia,
                        Valor = 25.50m, AuthorizationId = pago.authorizationId, Nome = "ANA", Sobrenome = "CLIENTE", CPF_CNPJ = "22233344405",
                        TipoMovimentoPDV = TipoMovimentoPDV.Venda
                    }.Post();

                    var tela = Tela.Abrir(() => new FormAdmPicPay());
                    var grade = Tela.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(tela, "gridViewVendas");
                    Tela.Marcar(grade, l => ((VendasPicPay)l).ReferenceId == referencia);
                    Tela.Clicar(tela, "buttonCancelarTransacao");
                    Assert.Equal("Deseja realmente cancelar esta transação?", Tela.Responder("Sim"));
                    Tela.Autorizar();
                    Assert.Equal("Transação cancelada com sucesso", Tela.Responder());

                    Assert.Equal("refunded", ApiPicPay.Cobranca.Status(referencia).status);
                    var cancelada = new VendasPicPay().GetId(venda.IdVendasPicPay);
                    Assert.False(string.IsNullOrEmpty(cancelada.CancellationId));
                    Assert.NotNull(cancelada.DataHoraCancelado);
                }
            }
            finally
            {
                Tela.FecharTudo();
                geral.PicPayToken = geral.PicPaySeller = null;
                geral.Put();
                if (Directory.Exists(pasta)) Directory.Delete(pasta, true);
            }
        }

        // The PDV's PicPay payment (OBTETIX.Telas FormPagamentoPicPay, as FormFinalizarVenda opens it): F5 again while the QR
        // code waits makes no second charge, and cancelling the charge closes the wait screen.
        [Fact]
        public void CobrancaDoPdvFeitaUmaVezECancelada()
        {
            var pasta = Path.Combine(Path.GetTempPath(), "Testes.PicPay." + Guid.NewGuid().ToString("N"));
            var geral = ConfiguracaoSistema.ConfiguracaoGeralSistema;
            try
            {
                using (new ServidorPicPay(pasta, System.Configuration.ConfigurationManager.AppSettings["UrlPicPay"]))
                {
                    geral.PicPayToken = "token-loja";
                    geral.PicPaySeller = "seller-loja";
                    geral.Put();

                    var tela = Tela.Abrir(() => new OBTETIX.Telas.TelasPicPay.FormPagamentoPicPay(12.50m));
                    Tela.Texto(tela, "textBoxNome", "ANA");
                    Tela.Texto(tela, "textBoxSobrenome", "CLIENTE");
                    Tela.Texto(tela, "maskedTextBoxCpf", "11144477735");
                    Tela.Texto(tela, "textBoxEmail", "ana@example.com");
                    Tela.Texto(tela, "maskedTextBoxTelefone", "21988887777");
                    Tela.Chamar(tela, "FormPagamentoPicPay_KeyDown", new KeyEventArgs(Keys.F5));
                    Tela.Esperar(() => Tela.Ui(() => Tela.Controle<PictureBox>(tela, "pictureBoxQrCode").Image != null), "sem QR code");
                    Tela.Chamar(tela, "FormPagamentoPicPay_KeyDown", new KeyEventArgs(Keys.F5));
                    Tela.Ui(() => 0);
                    var cobranca = Assert.Single(Directory.GetFiles(pasta));

                    Tela.Clicar(tela, "buttonCancelarPagamento");
                    Assert.Equal("Você quer mesmo cancelar esta cobrança?", Tela.Responder("Sim"));
                    Assert.Equal("Cobrança cancelada", Tela.Responder());
                    Tela.Fechou(tela);
                    Assert.Null(typeof(OBTETIX.TelaEspera.TelaEspera).GetField("_tela", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null));
                    Assert.Equal("refunded", ApiPicPay.Cobranca.Status(Path.GetFileNameWithoutExtension(cobranca)).status);
                }
            }
            finally
            {
                Tela.FecharTudo();
                geral.PicPayToken = geral.PicPaySeller = null;
                geral.Put();
                if (Directory.Exists(pasta)) Directory.Delete(pasta, true);
            }
        }
    }
}
