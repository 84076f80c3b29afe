using DFe.Classes.Entidades;
using Newtonsoft.Json;
using OBTETIX.Model.Configuracao;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Xunit;

namespace Model.Tests
{
    public class ConfiguracaoTests : IDisposable
    {
        private readonly string _pasta = Path.Combine(Path.GetTempPath(), "Model.Tests." + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(_pasta))
                Directory.Delete(_pasta, true);
        }

        // Reads the file the way the configuration loader does: Base64 of UTF-8 JSON.
        private static ConfiguracaoApp Ler(string arquivo) =>
            JsonConvert.DeserializeObject<ConfiguracaoApp>(Encoding.UTF8.GetString(Convert.FromBase64String(File.ReadAllText(arquivo))));

        [Fact]
        public void ConfiguracaoSalvaVoltaIgualAoSerLida()
        {
            var arquivo = Path.Combine(_pasta, "config", "Configuracao.cfg");
            ConfiguracaoSistema._configuracoes = new ConfiguracaoApp
            {
                StringConexaoBancodeDados = "SERVER=.;Initial Catalog=Comercio;",
                SerieNFCe = 2,
                StatusVendaEntrega = StatusVendaEntrega.Encerradas,
                GeoPosicao = new List<double> { -22.9, -43.2 },
            };
            ConfiguracaoSistema._configuracoes.ParametrosPesquisa.Grupos = new[] { "BEBIDAS" };
            ConfiguracaoSistema._configuracoes.ConfiguracaoCsc.Csc = "CSC-1";
            ConfiguracaoSistema._configuracoes.EnderecoEmitente.UF = Estado.SP;

            ConfiguracaoSistema._configuracoes.SalvarParaArquivo(arquivo);
            var lida = Ler(arquivo);

            Assert.Equal("SERVER=.;Initial Catalog=Comercio;", lida.StringConexaoBancodeDados);
            Assert.Equal(2, lida.SerieNFCe);
            Assert.Equal(StatusVendaEntrega.Encerradas, lida.StatusVendaEntrega);
            Assert.Equal(new List<double> { -22.9, -43.2 }, lida.GeoPosicao);
            Assert.Equal(new[] { "BEBIDAS" }, lida.ParametrosPesquisa.Grupos);
            Assert.Equal("CSC-1", lida.ConfiguracaoCsc.Csc);
            Assert.Equal(Estado.SP, lida.EnderecoEmitente.UF);
        }

        [Fact]
        public void ConfiguracaoNovaSemUfDoEmitentePodeSerLida()
        {
            // A first save happens before the issuer's state is chosen; the file must still load.
            var arquivo = Path.Combine(_pasta, "Nova.cfg");
            new ConfiguracaoApp().SalvarParaArquivo(arquivo);

            Assert.Equal(default(Estado), Ler(arquivo).EnderecoEmitente.UF);
        }

        [Fact]
        public void ManterCopiaGuardaOArquivoAnterior()
        {
            var arquivo = Path.Combine(_pasta, "Configuracao.cfg");
            new ConfiguracaoApp { SerieNFe = 1 }.SalvarParaArquivo(arquivo);
            new ConfiguracaoApp { SerieNFe = 2 }.SalvarParaArquivo(arquivo, true);

            Assert.Equal(2, Ler(arquivo).SerieNFe);
            Assert.Equal(1, Ler(arquivo + ".bak").SerieNFe);
        }
    }
}
