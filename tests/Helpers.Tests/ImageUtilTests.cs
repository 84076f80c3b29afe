using System.Drawing;
using System.Drawing.Imaging;
using OBTETIX.ImageUtil;
using Xunit;

namespace Helpers.Tests
{
    public class ImageUtilTests
    {
        private static Bitmap MeioVermelho(int largura, int altura)
        {
            var imagem = new Bitmap(largura, altura);
            using (var g = Graphics.FromImage(imagem))
            {
                g.Clear(Color.White);
                g.FillRectangle(Brushes.Red, 0, 0, largura / 2, altura);
            }
            return imagem;
        }

        [Fact]
        public void Base64IdaEVolta()
        {
            using (var original = MeioVermelho(40, 20))
            {
                var texto = original.ToBase64(ImageFormat.Png);
                var bytes = texto.ImageBase64ToArray();
                Assert.Equal(0x89, bytes[0]);
                using (var lida = (Bitmap)texto.FromBase64())
                {
                    Assert.Equal(original.Size, lida.Size);
                    Assert.Equal(Color.Red.ToArgb(), lida.GetPixel(5, 5).ToArgb());
                    Assert.Equal(Color.White.ToArgb(), lida.GetPixel(35, 5).ToArgb());
                }
            }
            Assert.Null(((string)null).FromBase64());
            Assert.Null("".ImageBase64ToArray());
        }

        [Fact]
        public void RedimensionarPorLadoPorCaixaETamanhoMaximo()
        {
            using (var imagem = MeioVermelho(200, 100))
            {
                Assert.Equal(new Size(50, 25), imagem.Redimensionar(50, false, true).Size);
                // Without proporcional only the side asked for changes.
                Assert.Equal(new Size(200, 30), imagem.Redimensionar(30, true).Size);
                Assert.Equal(new Size(80, 40), ImageUtil.Redimensionar(imagem, maxHeight: 40).Size);
                Assert.Equal(new Size(100, 50), imagem.Redimensionar(100, 96).Size);
                Assert.Same(imagem, imagem.TamanhoMaximoPDV());
            }
            using (var grande = new Bitmap(1600, 400))
                Assert.Equal(new Size(800, 200), grande.TamanhoMaximoPDV().Size);
        }

        [Fact]
        public void CorPredominanteIgnoraOBranco()
        {
            using (var imagem = MeioVermelho(60, 60))
            {
                var cores = ImageUtil.CoresPredominantes(imagem);
                Assert.Single(cores);
                Assert.True(cores[0].R > 200 && cores[0].G < 40 && cores[0].B < 40);
                Assert.Equal(2, ImageUtil.CoresPredominantes(imagem, false).Count);
            }
        }
    }
}
