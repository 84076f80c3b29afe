using OBTETIX.QRCode;
using System.Drawing;
using ZXing;
using ZXing.Common;
using Xunit;

namespace Base.Tests
{
    public class QrCodeTests
    {
        private static string Ler(Bitmap imagem, BarcodeFormat formato) =>
            new BarcodeReader { Options = new DecodingOptions { TryHarder = true, PossibleFormats = new[] { formato } } }.Decode(imagem)?.Text;

        [Fact]
        public void QrCodeLidoDevolveOTexto()
        {
            string url = "http://nfce.exemplo/qrcode?p=35200111222333000181650010000000151000000150|2|1|1|ABC";
            using (var imagem = QrCode.GerarQrCode(300, 300, url))
                Assert.Equal(url, Ler(imagem, BarcodeFormat.QR_CODE));
            using (var semTexto = QrCode.GerarQrCode(0, 0, null))
                Assert.Equal("Não Configurado", Ler(semTexto, BarcodeFormat.QR_CODE));
        }

        [Fact]
        public void EanLidoDevolveOCodigoEInvalidoDevolveNulo()
        {
            using (var imagem = QrCode.GerarEAN(400, 120, "7891234567895"))
            using (var etiqueta = new Bitmap(imagem.Width + 80, imagem.Height + 40))
            {
                // Printed on a label, the bars have white around them.
                using (var g = Graphics.FromImage(etiqueta))
                {
                    g.Clear(Color.White);
                    g.DrawImage(imagem, 40, 20, imagem.Width, imagem.Height);
                }
                Assert.Equal("7891234567895", Ler(etiqueta, BarcodeFormat.EAN_13));
            }
            Assert.Null(QrCode.GerarEAN(400, 120, "7891234567890"));
            using (var vazio = QrCode.GerarEAN(400, 120, ""))
                Assert.Equal(1, vazio.Width);
        }
    }
}
