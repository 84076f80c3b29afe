// The PDV's certificate check (Comercio FormPdv.ValidarCertificado, as its start and the back-office menu
// run it) tells the maker's monitor of the certificate (OBTETIX.Apis ApiCertificadoMonitor), here its replacement
// (stubs/Monitor) at the setting UrlMonitor; a certificate that the store lacks is told nothing.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using Comercio.Telas.PDV.NewPDV;
using DFe.Utils;
using MonitorServidor;
using OBTETIX.Model.Configuracao;
using Registros.Tests;
using Xunit;

namespace Integracoes.Retaguarda.Tests
{
    [Collection("Telas")]
    public class CertificadoMonitorTests
    {
        public CertificadoMonitorTests() => Tela.Iniciar();

        private static void Executar(string programa, string argumentos)
        {
            using (var processo = Process.Start(new ProcessStartInfo(programa, argumentos) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true }))
            {
                var saida = processo.StandardOutput.ReadToEnd() + processo.StandardError.ReadToEnd();
                processo.WaitForExit();
                Assert.True(processo.ExitCode == 0, saida);
            }
        }

        [Fact]
        public void CertificadoEncontradoInformadoAoMonitor()
        {
            var pasta = Path.Combine(Path.GetTempPath(), "Testes.Monitor." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            // The PDV window, made as the start makes it: it loads the configuration again (the other tests' is put back).
            var configuracao = ConfiguracaoSistema._configuracoes;
            var pdv = Tela.Ui(() => new FormPdv());
            var c = ConfiguracaoSistema._configuracoes;
            try
            {
                // The company's A1 certificate in the user's store.
                var pfx = Path.Combine(pasta, "monitor.pfx");
                Executar("makecert", $"-r -# 7340050 -n \"CN=LOJA MONITOR LTDA\" -sky exchange -p12 \"{pfx}\" 1234");
                Executar("certmgr", $"-add -c -p 1234 My \"{pfx}\"");
                var certificado = new X509Certificate2(pfx, "1234");

                using (var monitor = new ServidorMonitor(pasta, System.Configuration.ConfigurationManager.AppSettings["UrlMonitor"]))
                {
                    var validar = typeof(FormPdv).GetMethod("ValidarCertificado", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);

                    // As the configuration screen saves it: first a serial that the store lacks, then the certificate's.
                    c.CfgServico.Certificado.TipoCertificado = TipoCertificado.A1Repositorio;
                    c.ValidadeCertificado = certificado.NotAfter;
                    c.CfgServico.Certificado.Serial = "0BADC0DE";
                    Tela.Ui(() => validar.Invoke(pdv, new object[] { false }));
                    Assert.Empty(monitor.Certificados());

                    c.CfgServico.Certificado.Serial = certificado.SerialNumber;
                    Tela.Ui(() => validar.Invoke(pdv, new object[] { false }));
                    var registro = monitor.Certificados().Single();
                    var empresa = ConfiguracaoSistema.EmpresaSelecionada;
                    Assert.Equal((empresa.pessoa.CNPJ_CPF, empresa.Razao, "A1Repositorio", c.CfgServico.tpAmb.ToString(), ConfiguracaoSistema.Programa.ToString()),
                        ((string)registro["Cnpj"], (string)registro["RazaoSocial"], (string)registro["TipoCertificado"], (string)registro["Ambiente"], (string)registro["Sistema"]));
                    Assert.Equal(certificado.NotAfter, (DateTime)registro["DataVencer"], TimeSpan.FromSeconds(1));
                }
            }
            finally
            {
                Tela.Ui(() => pdv.Dispose());
                ConfiguracaoSistema._configuracoes = configuracao;
                Tela.FecharTudo();
                Directory.Delete(pasta, true);
            }
        }
    }
}
