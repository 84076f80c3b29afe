using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DFe.Classes.Flags;
using NFe.Utils;
using OBTETIX.Configuracao;
using OBTETIX.Configuracao.Telas;
using OBTETIX.Model.Configuracao;
using Xunit;

namespace Fiscal.Tests
{
    public class ConfiguracaoTests : IDisposable
    {
        private readonly string _pasta = Path.Combine(Path.GetTempPath(), "Fiscal.Tests." + Guid.NewGuid().ToString("N"));

        public ConfiguracaoTests() => Directory.CreateDirectory(_pasta);

        public void Dispose() => Directory.Delete(_pasta, true);

        [Fact]
        public void ConfiguracaoSalvaECarregadaDoArquivo()
        {
            var arquivo = Path.Combine(_pasta, "Configuracao.PDV");
            var salva = new ConfiguracaoApp { StringConexaoBancodeDados = "SERVER=srv\\OBTETIX;Initial Catalog=Comercio;", SerieNFCe = 3 };
            salva.CfgServico.TimeOut = 0;
            salva.CfgServico.tpAmb = TipoAmbiente.Homologacao;
            salva.CfgServico.SalvarXmlServicos = true;
            salva.ConfiguracaoCsc.Csc = "CSC-1";
            salva.SalvarParaArquivo(arquivo);

            var lida = CarregarConfiguracaoSistema.CarregarConfiguracaoArquivo(arquivo, true);

            Assert.Equal(3, lida.SerieNFCe);
            Assert.Equal("CSC-1", lida.ConfiguracaoCsc.Csc);
            Assert.Equal(TipoAmbiente.Homologacao, lida.CfgServico.tpAmb);
            // The loader forces the 4.00 layout, the version 2 QR code and a 5 s time-out, and
            // never keeps the services' XML.
            Assert.Equal(VersaoServico.Versao400, lida.CfgServico.VersaoLayout);
            Assert.Equal(VersaoQrCode.QrCodeVersao2, lida.ConfiguracaoDanfeNfce.VersaoQrCode);
            Assert.Equal(5000, lida.CfgServico.TimeOut);
            Assert.False(lida.CfgServico.SalvarXmlServicos);
            Assert.Equal(salva.StringConexaoBancodeDados, OBTETIX.Conexao.Conexao.stringConexao);
        }
            [Fact]
        public void TelaDeConfiguracaoGravaOQueFoiAlterado()
        {
            var arquivo = Path.Combine(_pasta, "Configuracao.PDV");
            DiretoriosConfiguracao.ArquivoConfiguracao = arquivo;
            DiretoriosConfiguracao.DiretorioSchemas = Path.Combine(_pasta, "Schemas");
            var inicial = new ConfiguracaoApp
            {
                StringConexaoBancodeDados = "SERVER=srv\\OBTETIX;Integrated Security=False; user id=sa; password=segredo;Initial Catalog=Comercio;",
                SerieNFCe = 2
            };
            inicial.ConfiguracaoCsc.CIdToken = "000001";
            inicial.SalvarParaArquivo(arquivo);
            ConfiguracaoSistema._configuracoes = CarregarConfiguracaoSistema.CarregarConfiguracaoArquivo(arquivo, true);

            string token = null, servidor = null, mensagem = null;
            bool aberta = false, salvou = false;
            Telas.Responder(() =>
            {
                var form = new FormConfiguracao();
                form.Shown += (s, e) => aberta = true;
                form.ShowDialog();
            }, () =>
            {
                var aviso = Telas.Aberta(f => f.GetType().Name == "MensagemPDV");
                if (aviso != null)
                {
                    mensagem = string.Join(" ", Telas.Todos(aviso).Select(c => c.Text));
                    aviso.Close();
                    return true;
                }
                var tela = Telas.Aberta(f => f is FormConfiguracao);
                if (!aberta || salvou) return false;
                var controles = Telas.Todos(tela).ToList();
                token = controles.Single(c => c.Name == "textBoxToken").Text;
                servidor = controles.Single(c => c.Name == "textBoxServidorSQL").Text;
                ((NumericUpDown)controles.Single(c => c.Name == "TextBoxSerieNFCE")).Value = 5;
                salvou = true;
                // Clicked from the form's own queue, so the timer keeps answering the dialogs it opens.
                var salvar = (Button)controles.Single(c => c.Name == "BtnSalvar");
                tela.BeginInvoke((Action)salvar.PerformClick);
                return false;
            });

            Assert.Equal("000001", token);
            Assert.Equal("srv", servidor);
            Assert.Contains("Salva com sucesso!", mensagem);
            var gravada = CarregarConfiguracaoSistema.CarregarConfiguracaoArquivo(arquivo, true);
            Assert.Equal(5, gravada.SerieNFCe);
            Assert.Equal(inicial.StringConexaoBancodeDados, gravada.StringConexaoBancodeDados);
        }
    }
}
