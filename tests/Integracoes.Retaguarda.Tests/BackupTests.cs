// The database backup that the PDV window makes (Ctrl+Shift+B, FormPdv.EfetuarBackupLocal) restored
// as the configuration screen restores it (OBTETIX.Configuracao FormConfiguracao.RestaurarBackup, past its support password), and the
// backup sent to the MEGA store (OBTETIX.ConexoesSignalrCore FuncoesBackup.EnviarBackupServidor) through the MegaApiClient stand-in.
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using Comercio.Telas.PDV.NewPDV;
using Ionic.Zip;
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Configuracao.Telas;
using OBTETIX.Model.Configuracao;
using Registros.Tests;
using Xunit;

namespace Integracoes.Retaguarda.Tests
{
    [Collection("Telas")]
    public class BackupTests
    {
        public BackupTests() => Tela.Iniciar();

        private static string Titulo() =>
            new ConfiguracaoGeralSistema().ValidarConfiguracao(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa).TituloCondicional;

        private static void MudarTitulo(string titulo)
        {
            var geral = new ConfiguracaoGeralSistema().ValidarConfiguracao(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
            geral.TituloCondicional = titulo;
            geral.Put();
        }

        // The program's folders of C:\PDV (a folder C: of the working folder under Mono) and its BACKUP folder: under
        // MONO_IOMAP a name is found whatever its case, so a file left by one test would be taken for another's.
        private static void Limpar()
        {
            foreach (var pasta in new[] { "C:", "BACKUP" })
                if (Directory.Exists(pasta)) Directory.Delete(pasta, true);
        }

        [Fact]
        public void BackupFeitoERestaurado()
        {
            var pasta = Path.Combine(Path.GetTempPath(), "Testes.Backup." + Guid.NewGuid().ToString("N"));
            try
            {
                MudarTitulo("ANTES DO BACKUP");
                ConfiguracaoSistema._configuracoes.caminhoBACKUP = pasta;
                var backup = typeof(FormPdv).GetMethod("EfetuarBackupLocal", BindingFlags.NonPublic | BindingFlags.Static);
                bool? feito = null;
                Tela.Acao(() => feito = (bool)backup.Invoke(null, new object[] { false }));
                Assert.StartsWith("Backup finalizado com sucesso!", Tela.Responder());
                Tela.Esperar(() => feito.HasValue, "o backup não terminou");
                Assert.True(feito);

                // The zip holds the .bak alone; the .bak itself is gone.
                var zip = Assert.Single(Directory.GetFiles(pasta, "Comercio_*.zip"));
                Assert.Empty(Directory.GetFiles(pasta, "*.bak"));
                var bak = Path.Combine(pasta, "restaurar");
                using (var arquivo = ZipFile.Read(zip))
                    Assert.Single(arquivo).Extract(bak);
                bak = Assert.Single(Directory.GetFiles(bak));

                MudarTitulo("DEPOIS DO BACKUP");
                var tela = Tela.Abrir(() => new FormConfiguracao());
                var restaurar = typeof(FormConfiguracao).GetMethod("RestaurarBackup", BindingFlags.NonPublic | BindingFlags.Instance);
                Tela.Acao(() => restaurar.Invoke(tela, new object[] { bak, false }));
                Assert.Equal("Banco de dados restaurado com sucesso!\nO sistema será reiniciado!", Tela.Responder());
                Assert.Equal("ANTES DO BACKUP", Titulo());
            }
            finally
            {
                Tela.FecharTudo();
                // What the restart after a restore does: the integration database, dropped by the restore, made again.
                Comercio.Util.Util.ValidarBancoExiste("IntegracaoPDV");
                if (Directory.Exists(pasta)) Directory.Delete(pasta, true);
                Limpar();
            }
        }

        [Fact]
        public void BackupEnviadoAoMega()
        {
            var loja = Path.Combine(Path.GetTempPath(), "Testes.Mega." + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("MEGA_STORE", loja);
            try
            {
                FuncoesBackup.EnviarBackupServidor("c1", "PC01", "LOJA TESTE", null, (SqlConnection)Conexao.CreateConnection());
                string enviado = null;
                Tela.Esperar(() => (enviado = Directory.Exists(loja)
                    ? Directory.GetFiles(loja, "*.zip", SearchOption.AllDirectories).FirstOrDefault() : null) != null, "nada no Mega", 60);
                Assert.StartsWith("PC01Comercio", Path.GetFileName(enviado));
                Tela.Esperar(() => { try { using (ZipFile.Read(enviado)) return true; } catch (Exception) { return false; } }, "zip incompleto");
                using (var arquivo = ZipFile.Read(enviado))
                    Assert.EndsWith(".bak", Assert.Single(arquivo).FileName);
            }
            finally
            {
                Environment.SetEnvironmentVariable("MEGA_STORE", null);
                if (Directory.Exists(loja)) Directory.Delete(loja, true);
                Limpar();
            }
        }
    }
}
