using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DFe.Classes.Flags;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.FinanceiroNoDB;
using OBTETIX.Model.Pessoa;
using OBTETIX.Tef;
using OBTETIX.Tef.Model;
using OBTETIX.Tef.Telas;
using Xunit;
using TEF_TipoTransacao = OBTETIX.Model.Venda.NoDB.TefNoDB.TEF_TipoTransacao;

namespace Acesso.Tests
{
    /// <summary>
    /// Card payments through the TEF screen and the CliSiTef stand-in (stubs/CliSiTef), which
    /// approves credit and debit sales and prints the request's amount, coupon and operator on
    /// its receipts. Recording the sale needs the database, which isn't here.
    /// </summary>
    public class TefTests
    {
        private static void Configurar(string loja)
        {
            ConfiguracaoSistema._configuracoes = new ConfiguracaoApp();
            ConfiguracaoSistema._configuracoes.CfgServico.tpAmb = TipoAmbiente.Homologacao;
            ConfiguracaoSistema.ConfiguracaoGeralSistema = new ConfiguracaoGeralSistema { Tef_IpServidor = "127.0.0.1", Tef_IdLoja = loja };
            ConfiguracaoSistema.Terminal = new Terminais { IdTerminais = "T1", Tef_IdTerminal = "7", Tef_PortaSerial = "1" };
            ConfiguracaoSistema.EmpresaSelecionada = new EmpresaSelecionada { pessoa = new Pessoa { CNPJ_CPF = "11.222.333/0001-81" } };
        }

        private static FormTransacaoTEF Transacao(decimal valor, TEF_TipoTransacao tipo)
        {
            // The coupon number normally comes from the database's id generator.
            var informacao = (InformarcaoTransacaoTef)FormatterServices.GetUninitializedObject(typeof(InformarcaoTransacaoTef));
            informacao.Operador = "MARIA";
            informacao.NumeroCupom = "000123";
            return new FormTransacaoTEF(new DateTime(2024, 3, 15, 10, 30, 5), new FinanceiroPagamentoCompleto { Valor = valor, PagamentoNfe = "fpCartaoCredito" }, informacao) { TipoTransacao = tipo };
        }

        [Fact]
        public void VendaNoCreditoLeOsCamposDoSiTefNoPagamento()
        {
            Configurar("42");
            FormTransacaoTEF tela = null;
            try
            {
                // The screen is made and shown on the thread of its window, as at the till.
                Dialogos.Responder(() => (tela = Transacao(12.34m, TEF_TipoTransacao.CARTAO_CREDITO)).ShowDialog(), () => true);
            }
            finally
            {
                OBTETIX.TelaEspera.TelaEspera.Fechar();
            }

            Assert.True(tela.ResultadoTEF);
            var dados = tela.DadosTef;
            Assert.Equal(TEF_TipoTransacao.CARTAO_CREDITO, dados.TipoTransacao);
            Assert.Equal("MARIA", dados.Operador);
            Assert.Equal("03", dados.ModalidadePagamento);
            Assert.Equal("20240315103005", dados.DataHoraTransacao);
            Assert.Equal("00001", dados.IndiceTipoCartao);
            Assert.Matches("^[0-9]{6}$", dados.NSU_SiTef);
            Assert.Equal("A" + dados.NSU_SiTef.Substring(1), dados.CodigoAutorizacao);
            // The request: amount with a comma, the coupon, the operator, store and terminal padded.
            Assert.Contains("VIA CLIENTE", dados.ViaCliente);
            Assert.Contains("VALOR: R$ 12,34", dados.ViaCliente);
            Assert.Contains("DOC: 000123 OPERADOR: MARIA", dados.ViaCliente);
            Assert.Contains("LOJA 00000042 TERMINAL RP000007", dados.ViaCaixa);
            Assert.StartsWith("\r\n\r\n", dados.ViaCaixa);
            Assert.Equal(1, tela.Pagamento.Parcelas);
        }

        [Fact]
        public void LojaNaoConfiguradaAvisaENaoTransaciona()
        {
            Configurar("");
            FormTransacaoTEF tela = null;
            bool avisado = false;
            try
            {
                Dialogos.Responder(() => (tela = Transacao(50m, TEF_TipoTransacao.CARTAO_CREDITO)).ShowDialog(), () =>
                {
                    // Every message is answered until the screen has closed.
                    var mensagem = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "MensagemPDV");
                    if (mensagem == null) return false;
                    avisado |= mensagem.Text == "Erro configuração" && Dialogos.Todos(mensagem).Any(c => c is Label && c.Text == "Código da loja inválido.");
                    ((Button)mensagem.AcceptButton).PerformClick();
                    return false;
                });
            }
            finally
            {
                OBTETIX.TelaEspera.TelaEspera.Fechar();
            }
            Assert.True(avisado);
            Assert.False(tela.ResultadoTEF);
            Assert.False(tela.DadosTef.Sucesso);
            Assert.Null(tela.DadosTef.NSU_SiTef);
        }

        [Fact]
        public void DllDoSiTefBaixadaFechaATelaDeEspera()
        {
            // A till without the SiTef library downloads it (here from a local server that the proxy leads to), and the
            // wait screen shown meanwhile closes once it has come.
            Configurar("42");
            var pasta = Path.Combine(Path.GetTempPath(), "Testes.Tef." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(pasta, "x86"));
            var servidor = new TcpListener(IPAddress.Loopback, 0);
            servidor.Start();
            Task.Run(() =>
            {
                using (var cliente = servidor.AcceptTcpClient())
                using (var fluxo = cliente.GetStream())
                {
                    var pedido = new StreamReader(fluxo);
                    while (!string.IsNullOrEmpty(pedido.ReadLine())) { }
                    var resposta = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: 2\r\nConnection: close\r\n\r\nMZ");
                    fluxo.Write(resposta, 0, resposta.Length);
                }
            });
            var proxy = WebRequest.DefaultWebProxy;
            var antes = Environment.CurrentDirectory;
            try
            {
                WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", ((IPEndPoint)servidor.LocalEndpoint).Port);
                Environment.CurrentDirectory = pasta;
                // Asked on the window thread, as the till's payment screen asks it.
                Assert.True(Dialogos.Responder(() => ControleTef.ValidarArquivos(), () => true));
                Assert.True(SpinWait.SpinUntil(() => !Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "FormTelaEspera" && f.Visible), 5000), "a tela de espera ficou aberta");
            }
            finally
            {
                Environment.CurrentDirectory = antes;
                WebRequest.DefaultWebProxy = proxy;
                servidor.Stop();
                OBTETIX.TelaEspera.TelaEspera.Fechar();
                Directory.Delete(pasta, true);
            }
        }

        [Fact]
        public void IndiceDoCartaoDizOTipoParaOCancelamento()
        {
            Assert.Equal(TipoCartaoTef.Debito, AuxiliarTEF.ObterTipoPeloIndice("20001"));
            Assert.Equal(TipoCartaoTef.Voucher, AuxiliarTEF.ObterTipoPeloIndice("10047"));
            Assert.Equal(TipoCartaoTef.Gift, AuxiliarTEF.ObterTipoPeloIndice("10076"));
            // The first entry of a repeated index wins; an unknown index is credit.
            Assert.Equal(TipoCartaoTef.Credito, AuxiliarTEF.ObterTipoPeloIndice("00001"));
            Assert.Equal(TipoCartaoTef.Credito, AuxiliarTEF.ObterTipoPeloIndice("99999"));
        }

        [Fact]
        public void DocumentoDaEmpresaDizOTipoDoClienteSiTef()
        {
            Assert.Equal(TipoEmpresa.CNPJ, Validar.Empresa("11.222.333/0001-81"));
            Assert.Equal(TipoEmpresa.CPF, Validar.Empresa("529.982.247-25"));
            Assert.Equal(TipoEmpresa.NaoDefinido, Validar.Empresa("529.982.247-24"));
            Assert.Equal(TipoEmpresa.NaoDefinido, Validar.Empresa("-"));
        }

        [Fact]
        public void MenuDoSiTefEscolhidoPeloNumero()
        {
            var resposta = Dialogos.Responder(() => TelaEscolha.Escolher(new List<string> { "Credito", "Debito", "Voucher" }, true, "Forma"), () =>
            {
                var menu = Dialogos.Aberto("Forma");
                if (menu == null) return false;
                var lista = Dialogos.Todos(menu).OfType<ListBox>().Single();
                Assert.Equal(new[] { "1: Credito", "2: Debito", "3: Voucher" }, lista.Items.Cast<string>());
                // The key the operator types on the list.
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(lista, new object[] { new KeyPressEventArgs('2') });
                return true;
            });
            Assert.Equal(DialogResult.OK, resposta.ResultadoDialogo);
            Assert.Equal(2, resposta.NumeroOpcao);
            Assert.Equal("2: Debito", resposta.Opcao);

            // A single option is taken without a window.
            var unica = TelaEscolha.Escolher(new List<string> { "Credito" });
            Assert.Equal(1, unica.NumeroOpcao);
            Assert.Equal(DialogResult.OK, unica.ResultadoDialogo);
        }
    }
}
