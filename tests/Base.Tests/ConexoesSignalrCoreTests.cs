using OBTETIX.ConexoesSignalrCore;
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace Base.Tests
{
    public class ConexoesSignalrCoreTests
    {
        [Fact]
        public void TextoEBytesVoltamIguaisDaCompressao()
        {
            string texto = "Venda nº 15 — R$ 12,50 çãé";
            Assert.Equal(texto, texto.CompressText().DecompressText());
            byte[] bytes = Enumerable.Range(0, 5000).Select(i => (byte)(i % 7)).ToArray();
            Assert.Equal(bytes, StringToBase64PDV.DecompressBytes(StringToBase64PDV.Compress(bytes)));
        }

        [Fact]
        public void EntradaQueNaoEhGzipViraBase64SimplesOuNulo()
        {
            byte[] simples = Encoding.UTF8.GetBytes("sem compressao");
            Assert.Equal(simples, StringToBase64PDV.DecompressBytes(Convert.ToBase64String(simples)));
            Assert.Null("isto não é base64!".DecompressText());
            Assert.Null(StringToBase64PDV.DecompressBytes(null));
        }

        [Fact]
        public async Task LoggerPdvEnviaAoLogDoHubOQueRecebe()
        {
            using (var hub = new HubDeTeste("http://localhost:5873/hubpdv"))
            {
                ConexaoSignalr.ConexaoSignalrPdvCore = new ConexaoSignalrPdvCore("11222333000181", "ABC", "1.0", "Loja", "Loja", "Homologacao",
                    "PDV01", null, "PDV", null, null);
                try
                {
                    await ConexaoSignalrPdvCore.IniciarAsync();
                    LogPdv.Instance.Info("caixa aberto");
                    LogPdv.Instance.Error(new InvalidOperationException("falha na impressora"));

                    Assert.True(hub.Recebidas.TryTake(out var info, 10000));
                    Assert.Contains("\"target\":\"EnviarLog\"", info);
                    Assert.Contains("\"function\":\"Info\"", info);
                    Assert.Contains("caixa aberto", info);
                    Assert.True(hub.Recebidas.TryTake(out var erro, 10000));
                    Assert.Contains("\"function\":\"Error\"", erro);
                    Assert.Contains("falha na impressora", erro);
                }
                finally
                {
                    await ConexaoSignalr.ConexaoSignalrPdvCore.Connection.StopAsync();
                    ConexaoSignalr.ConexaoSignalrPdvCore = null;
                }
            }
        }
    }
}
