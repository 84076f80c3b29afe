/*
 * Renders text as a QR code or a linear barcode image using ZXing. Each method hands back a new
 * Bitmap built from the writer's output. Any exception is logged through the shared logger and
 * null is returned, so callers must check for null.
 */
using OBTETIX.ConexoesSignalrCore;
using System;
using System.Drawing;
using ZXing;
using ZXing.Common;

namespace OBTETIX.QRCode
{
    public class QrCode
    {
        public static Bitmap GerarQrCode(int largura, int altura, string text)
        {
            try
            {
                if (String.IsNullOrEmpty(text))
                {
                    
                    // Empty or null text is replaced by a fixed placeholder, so a QR image is
                    // still produced.
                    text = "Não Configurado";
                }
                // Only zero is replaced here; negative sizes reach the writer unchanged.
                if(largura == 0)
                {

                    largura = 1;
                }
                if(altura == 0)
                {

                    altura = 1;
                }

                var writer = new BarcodeWriter();
                // Margin 0 leaves no quiet zone around the QR symbol.
                var options = new EncodingOptions
                {
                    Width = largura,
                    Height = altura,
                    Margin = 0
                };

                writer.Options = options;
                writer.Format = BarcodeFormat.QR_CODE;

                var result = new Bitmap(writer.Write(text));

                return result;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);

                return null;
            }

        }

        public static Bitmap GerarEAN(int largura, int altura, string text, BarcodeFormat tipo = BarcodeFormat.EAN_13, bool apenasBarras = true)
        {
            try
            {

                if (String.IsNullOrEmpty(text))
                {
                    // Empty text yields a blank 1x1 image rather than null.
                    return new Bitmap(1,1);
                }
                
                var writer = new BarcodeWriter();
                // With PureBarcode true (the default), the human-readable text under the bars is
                // left out.
                var options = new EncodingOptions
                {
                    Width = largura,
                    Height = altura,
                    PureBarcode = apenasBarras,
                    Margin = 1
                };

                writer.Options = options;
                writer.Format = tipo;

                var result = new Bitmap(writer.Write(text));

                return result;
            }
            catch (Exception ex)
            {
                // Content the chosen format rejects ends here, is logged as a warning and returns
                // null.
                LogPdv.Instance.Warn(ex);

                return null;
            }

        }
    }

}
