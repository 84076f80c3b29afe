using System;
using System.IO;
using RalsaVik.Domain;
using Xunit;

namespace Agente.Tests
{
    public class ConfiguracaoTests
    {
        [Fact]
        public void ChaveEBancoGravadosPelasTelasVoltamNaLeitura()
        {
            string anterior = Environment.CurrentDirectory;
            Environment.CurrentDirectory = Pastas.Nova();
            try
            {
                // Nothing saved: Inicializador opens the key screen first.
                Assert.Null(ConfiguracaoHelper.Load());

                ConfiguracaoHelper.Save("chave-config-teste");                          // FrmChave
                ConfiguracaoHelper.Save("127.0.0.1:5432", "usuario", "s3nh@", "base");  // FrmConfig

                var cfg = ConfiguracaoHelper.Load();
                Assert.Equal("chave-config-teste", cfg.Chave);
                Assert.Equal("127.0.0.1:5432", cfg.Servidor);
                Assert.Equal("usuario", cfg.Usuario);
                Assert.Equal("s3nh@", cfg.Senha);
                Assert.Equal("base", cfg.Db);
                Assert.DoesNotContain("s3nh@", File.ReadAllText("Config.xml"));
            }
            finally
            {
                Environment.CurrentDirectory = anterior;
            }
        }

        [Fact]
        public void ServicoSemConfiguracaoPropriaLeADaPastaAcima()
        {
            string raiz = Pastas.Nova();
            ConfiguracaoHelper.Save(new DadosConfiguracao { Chave = "chave-pai", Servidor = "", Usuario = "", Senha = "", Db = "", Alias = "" }, raiz);
            string servico = Directory.CreateDirectory(Path.Combine(raiz, "Service")).FullName;

            Assert.Equal("chave-pai", ConfiguracaoHelper.Load(servico).Chave);
        }
    }
}
