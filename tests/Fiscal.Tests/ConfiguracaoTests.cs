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
    }
}
