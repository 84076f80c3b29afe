/*
 * Lays out product labels from stored layout rows, both as an on-screen WinForms preview and as a
 * DevExpress report panel for printing, and moves label layouts in and out through a file export
 * and a remote API import. Both layout builders walk the active rows, convert centimetre positions
 * and sizes to pixels with CMToPixel, and mirror the coordinates for the label's rotation. They
 * then shift each element by its own size through AjusteOrizontal and AjusteVertical, so an
 * element's size must be set before its location. Each row's text comes from
 * ControleEtiqueta.GetTexto and is drawn as a barcode, rectangle, line or wrapped text. The
 * Graphics extensions draw filled rounded shapes and rounded borders with per-corner control.
 */
using DevExpress.XtraReports.UI;
using DFe.Utils;
using Newtonsoft.Json;
using OBTETIX.Apis;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ImageUtil;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Etiquetas;
using OBTETIX.Model.Etiquetas.NoDB;
using OBTETIX.QRCode;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Funcoes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZXing;
using Font = System.Drawing.Font;
using Point = System.Drawing.Point;
using PointF = System.Drawing.PointF;
using Size = System.Drawing.Size;

namespace OBTETIX.Etiquetas
{
    public static class EtiquetaUtil
    {
        /// <summary>
        /// Corner selection for the rounded drawing helpers; each corner is its own bit, so values
        /// combine with | and each corner is tested with a mask, so TopLeft | BottomRight rounds
        /// just those two corners.
        /// </summary>
        [Flags]
        public enum RoundedCorners
        {
            None = 0,
            TopLeft = 2,
            TopRight = 4,
            BottomLeft = 8,
            BottomRight = 16,
            /// <summary>
            /// All has every corner bit set, so each of the four mask tests in DrawRoundedRectangle
            /// passes.
            /// </summary>
            All = 31
        }

        /// <summary>
        /// Fills rec as a rounded rectangle by painting a horizontal and a vertical band, then
        /// filling each corner square of side 2 * radius with either an ellipse (rounded) or a
        /// plain square (sharp). For a 100x50 rectangle with radius 10, the bands are 100x30
        /// starting 10 px down and 80x50 starting 10 px in. radius must be at most half the smaller
        /// side, or the band sizes go negative.
        /// </summary>
        public static void DrawRoundedRectangle(this Graphics g, Color color, Rectangle rec, int radius, RoundedCorners corners)
        {
            using SolidBrush fill = new SolidBrush(color);
            int x = rec.X;
            int y = rec.Y;
            // width is the corner diameter; each band is inset by radius on one axis and shortened
            // by this amount, so the bands alone leave the four radius x radius corner areas
            // unpainted.
            int width = radius * 2;

            Rectangle rec_hor = new Rectangle(x, y + radius, rec.Width, rec.Height - width);
            Rectangle rec_ver = new Rectangle(x + radius, y, rec.Width - width, rec.Height);

            g.FillRectangle(fill, rec_hor);
            g.FillRectangle(fill, rec_ver);

            if ((corners & RoundedCorners.TopLeft) == RoundedCorners.TopLeft)
            {
                g.FillEllipse(fill, x, y, width, width);
            }
            else
            {
                g.FillRectangle(fill, x, y, width, width);
            }

            if ((corners & RoundedCorners.TopRight) == RoundedCorners.TopRight)
            {
                // Right and bottom corners start at Width - (width + 1), one pixel further in than
                // the exact edge, so for width 20 on a 100 px rectangle the square spans x + 79 to
                // x + 98.
                g.FillEllipse(fill, x + rec.Width - (width + 1), y, width, width);
            }
            else
            {
                g.FillRectangle(fill, x + rec.Width - (width + 1), y, width, width);
            }

            if ((corners & RoundedCorners.BottomLeft) == RoundedCorners.BottomLeft)
            {
                g.FillEllipse(fill, x, y + rec.Height - (width + 1), width, width);
            }
            else
            {
                g.FillRectangle(fill, x, y + rec.Height - (width + 1), width, width);
            }

            if ((corners & RoundedCorners.BottomRight) == RoundedCorners.BottomRight)
            {
                g.FillEllipse(fill, x + rec.Width - (width + 1), y + rec.Height - (width + 1), width, width);
            }
            else
            {
                g.FillRectangle(fill, x + rec.Width - (width + 1), y + rec.Height - (width + 1), width, width);
            }
        }

        /// <summary>
        /// Draws only a rounded outline of thickness borderWidth. An off-screen bitmap the size of
        /// rec is cleared to Color.Green, the full rounded shape is filled in color, and a smaller
        /// shape inset by borderWidth is filled back in Green. The bitmap is drawn onto g with
        /// Green as the transparent colour key. What survives is the ring between the two shapes,
        /// so color itself must not be Color.Green or the whole border disappears.
        /// </summary>
        public static void DrawRoundedBorder(this Graphics g, Color color, Rectangle rec, int radius, int borderWidth, RoundedCorners corners)
        {
#pragma warning disable CA1416 // Validar a compatibilidade da plataforma
            using Bitmap b = new Bitmap(rec.Width, rec.Height);
            using (Graphics gfx = Graphics.FromImage(b))
            {
                Rectangle rec0 = new Rectangle(0, 0, rec.Width, rec.Height);

                gfx.Clear(Color.Green);
                gfx.DrawRoundedRectangle(color, rec0, radius, corners);

                // Shifting left by one doubles borderWidth, shrinking the inner shape by one
                // border on each side; for a 100x40 rec and borderWidth 3 the inner shape is 94x34
                // at (3, 3), with its radius reduced by 3 so the inner curve follows the outer
                // one.
                rec0.Height -= borderWidth << 1;
                rec0.Width -= borderWidth << 1;
                rec0.X += borderWidth;
                rec0.Y += borderWidth;

                gfx.DrawRoundedRectangle(Color.Green, rec0, radius - borderWidth, corners);

                // SetColorKey with the same low and high colour makes exactly Green transparent,
                // so only the ring in color is copied onto the target rectangle.
                ImageAttributes attributes = new ImageAttributes();
                attributes.SetColorKey(Color.Green, Color.Green);
                g.DrawImage(b, rec, 0, 0, b.Width, b.Height, GraphicsUnit.Pixel, attributes);
            }
#pragma warning restore CA1416 // Validar a compatibilidade da plataforma
        }

        /// <summary>
        /// Estimates a barcode's pixel width as larga * 36 + fina * 15; with larga 2 and fina 1
        /// that is 72 + 15 = 87. Both label builders use it for the barcode's width instead of the
        /// row's own Largura.
        /// </summary>
        public static int LarguraEan(int larga, int fina)
        {
            return larga * 18 * 2 + fina * 15;
        }

        /// <summary>
        /// Converts pixels to centimetres, rounded to three decimals; the factor is the reciprocal
        /// of the one in CMToPixel, so 100 px gives 2.646 cm.
        /// </summary>
        public static decimal PixelToCM(int px)
        {
            return decimal.Round(px * 0.0264583333M, 3);
        }

        /// <summary>
        /// Converts a nullable centimetre value to whole pixels, rounding to the nearest pixel with
        /// exact halves going to the even one. A missing value yields 0, so a row without a
        /// position lands at the origin and one without a size gets zero size. For 2.5 cm, 2.5 *
        /// 37.795... = 94.49, which rounds to 94 px.
        /// </summary>
        public static int CMToPixel(decimal? cm)
        {
            if (!cm.HasValue)
            {
                return 0;
            }

            int px = (int)decimal.Round(cm.GetValueOrDefault() * (37.79527559055118M), 0);

            return px;
        }

        /// <summary>
        /// Saves the current label selection to a file chosen by the user, as XML through
        /// FuncoesXml or as JSON through Json.NET, depending on formato. The suggested name joins a
        /// fixed prefix, the current time as ddMMyyyyHHmm and the extension. Errors are logged and
        /// the wait screen closed, so the caller is not told when saving fails.
        /// </summary>
        public static void Exportar(string formato = "xml")
        {
            try
            {
                List<EtiquetaSelecionada> selecionadas = new EtiquetaSelecionada().Get();

                SaveFileDialog fileDlg = new SaveFileDialog
                {
                    FileName = "LayoutEtiquetaIXBETIA" + DateTime.Now.ToString("ddMMyyyyHHmm") + "." + formato,
                    Filter = "Etiqueta | *." + formato
                };
                string caminhoArquivo = string.Empty;
                bool gerado = false;
                if (fileDlg.ShowDialog() == DialogResult.OK)
                {
                    TelaEspera.TelaEspera.Exibir(null, null);
                    TelaEspera.TelaEspera.DefinirMensagem("Salvando...", "");

                    // Only "xml" and "json" produce output, and the comparison is case-sensitive.
                    switch (formato)
                    {
                        case "xml":
                            FuncoesXml.ClasseParaArquivoXml(selecionadas, fileDlg.FileName);
                            break;

                        case "json":
                            string Xml = JsonConvert.SerializeObject(selecionadas);
                            System.IO.File.WriteAllText(fileDlg.FileName, Xml);
                            break;
                    }

                    caminhoArquivo = fileDlg.FileName;
                    gerado = true;
                }

                TelaEspera.TelaEspera.Fechar();

                if (gerado)
                {
                    // The Cancel result, shown with the "Copiar Caminho" label, copies the saved
                    // path to the clipboard; Yes opens the file's location and No does nothing.
                    var abrirProEditor = MessageBoxPDV.Show("Arquivo gerado com sucesso!\n\n Abrir local do arquivo?", "Salvar Etiquetas", MessageBoxButtons.YesNoCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, 10, "Sim", "Não", "Copiar Caminho");
                    if (abrirProEditor == DialogResult.Cancel)
                    {
                        Clipboard.SetText(caminhoArquivo);
                    }
                    else if (abrirProEditor == DialogResult.Yes)
                    {
                        ArquivoUtil.AbrirLocal(caminhoArquivo);
                    }
                }
            }
            catch (Exception ex)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Replaces the local layout tables with the layouts fetched from the remote API for the
        /// current program and the selected company's Producao value. exibirWairForm only controls
        /// the wait screen and its progress messages, letting callers run the import silently.
        /// </summary>
        public static void ImportarXml(bool exibirWairForm = true)
        {
            try
            {
                if (exibirWairForm)
                {
                    TelaEspera.TelaEspera.Exibir(null, null);
                }

                if (exibirWairForm)
                {
                    TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Buscando informações...");
                }

                ApiVelvaTo apiIXBETIA = new ApiVelvaTo();
                List<EtiquetaSelecionada> layouts = apiIXBETIA.GetLayout<List<EtiquetaSelecionada>>("Etiquetas", ConfiguracaoSistema.Programa, ConfiguracaoSistema.EmpresaSelecionada.Producao);

                // Count defaults to 0 for a null result, so a failed request and an empty list are
                // treated alike: the user is warned and the method returns before any table is
                // cleared.
                if ((layouts?.Count ?? 0) <= 0)
                {
                    if (exibirWairForm)
                    {
                        TelaEspera.TelaEspera.Fechar();
                    }

                    _ = MessageBoxPDV.Atencao("Ocorreu um problema ao importar as etiquetas.\nPor favor, confira sua conexão com a internet ou tente novamente mais tarde!");
                    return;
                }

                if (exibirWairForm)
                {
                    TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Construindo dados...");
                }

                EtiquetaLayout etiqueta = new EtiquetaLayout();
                EtiquetaLayoutLinhas linha = new EtiquetaLayoutLinhas();

                if (exibirWairForm)
                {
                    TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Limpando tabelas...");
                }

                // Lines are cleared before layouts, and below each layout is posted before its own
                // lines. If a step throws after this point, the exception is only logged and the
                // tables keep whatever was posted until then.
                linha.LimparTabela();
                etiqueta.LimparTabela();

                if (exibirWairForm)
                {
                    TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Importando Grupos...");
                }

                foreach (EtiquetaSelecionada item in layouts)
                {
                    item.EtiquetaLayout.Post();

                    foreach (EtiquetaLayoutLinhas itemLinhas in item.EtiquetaLayoutLinhas)
                    {
                        itemLinhas.Post();
                    }
                }

                if (exibirWairForm)
                {
                    TelaEspera.TelaEspera.Fechar();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                if (exibirWairForm)
                {
                    TelaEspera.TelaEspera.Fechar();
                }
            }
        }

        /// <summary>
        /// Builds an on-screen preview of one label in panelEtiqueta, replacing whatever it showed,
        /// from the active rows of the layout and the product's data. largura and altura are the
        /// panel's pixel size and serve only to mirror coordinates for rotated layouts. Each row
        /// becomes a PictureBox (barcode or text rendered to an image) or a bordered Label
        /// (rectangle or line). Any exception is logged and stops the remaining rows from being
        /// drawn, leaving the rows already added.
        /// </summary>
        public static void DesenharEtiqueta(Panel panelEtiqueta, int largura, int altura, EtiquetaLayout etiqueta, List<EtiquetaLayoutLinhas> linhas, ProdutosEtiqueta produto)
        {
            try
            {
                panelEtiqueta.Controls.Clear();

                foreach (var linha in linhas?.Where(n => !n.Inativo))
                {
                    int vertical = CMToPixel(linha.Vertical);
                    int horizontal = CMToPixel(linha.Horizontal);

                    int tamanhoLargura = CMToPixel(linha.Largura);
                    int tamanhoAltura = CMToPixel(linha.Altura);

                    // Rotated layouts measure from the opposite edge: R270 and R180 flip the
                    // vertical position, R90 and R180 the horizontal one. With largura 300 and
                    // horizontal 50, R90 gives 250; AjusteOrizontal then subtracts the element's
                    // width, so an 80 px element starts at 170 and ends at the mirrored point.
                    switch (etiqueta.Orientacao)
                    {
                        case EtiquetaOrientacao.R270:
                            vertical = altura - vertical;
                            break;

                        case EtiquetaOrientacao.R180:
                            vertical = altura - vertical;
                            horizontal = largura - horizontal;
                            break;

                        case EtiquetaOrientacao.R90:
                            horizontal = largura - horizontal;
                            break;
                    }

                    // Enum.Parse is case-sensitive here and throws on a name that is not an
                    // EtiquetaTipoLinha member, which ends the whole preview through the catch
                    // below.
                    EtiquetaTipoLinha tipoLinha = (EtiquetaTipoLinha)Enum.Parse(typeof(EtiquetaTipoLinha), linha.TipoLinha);

                    // GetTexto resolves the row's text for this product; the same text feeds
                    // barcode and text rows.
                    ControleEtiqueta etqControle = new ControleEtiqueta(etiqueta);

                    string texto = etqControle.GetTexto(linha, produto, linha.Texto);

                    switch (tipoLinha)
                    {
                        case EtiquetaTipoLinha.BARRAS:

                            if (!string.IsNullOrEmpty(linha.TipoBarras))
                            {
                                // Barcode height is half of AlturaCodBarras with integer division,
                                // so 50 gives 25 px and a missing value gives 3 / 2 = 1 px.
                                int tamanhoAlturaBarras = (linha.AlturaCodBarras ?? 3) / 2;
                                int tamanhoLarguraBarras = LarguraEan(linha?.LarguraBarraFina ?? 1, linha?.LarguraBarraLarga ?? 1);

                                PictureBox imgBarras = new PictureBox();
                                imgBarras.SizeMode = PictureBoxSizeMode.StretchImage;
                                panelEtiqueta.Controls.Add(imgBarras);
                                imgBarras.Size = new Size(tamanhoLarguraBarras, tamanhoAlturaBarras);
                                imgBarras.Location = new Point(AjusteOrizontal(horizontal, imgBarras.Width, etiqueta.Orientacao), AjusteVertical(vertical, imgBarras.Height, etiqueta.Orientacao));

                                // TipoBarras holds either a letter code or the numeric value of an
                                // EtqTipoBarras member; "F" and "A" are mapped by hand and
                                // anything else goes through int.Parse, which throws on other
                                // text.
                                EtqTipoBarras tipobarras;
                                switch (linha.TipoBarras)
                                {
                                    case "F":
                                        tipobarras = EtqTipoBarras.EAN13;
                                        break;

                                    case "A":
                                        tipobarras = EtqTipoBarras.Code39;
                                        break;

                                    default:
                                        tipobarras = (EtqTipoBarras)int.Parse(linha.TipoBarras);
                                        break;
                                }

                                // The ZXing format starts as EAN_13 and keeps it for any
                                // EtqTipoBarras value not listed below, including EAN13 itself.
                                BarcodeFormat tipo = BarcodeFormat.EAN_13;
                                switch (tipobarras)
                                {
                                    case EtqTipoBarras.EAN8:
                                        tipo = BarcodeFormat.EAN_8;
                                        break;

                                    case EtqTipoBarras.Standard:
                                        tipo = BarcodeFormat.CODE_93;
                                        break;

                                    case EtqTipoBarras.ITF:
                                        tipo = BarcodeFormat.CODE_93;
                                        break;

                                    case EtqTipoBarras.Code128:
                                        tipo = BarcodeFormat.CODE_128;
                                        break;

                                    case EtqTipoBarras.Code39:
                                        tipo = BarcodeFormat.CODE_39;
                                        break;

                                    case EtqTipoBarras.Code93:
                                        tipo = BarcodeFormat.CODE_93;
                                        break;

                                    case EtqTipoBarras.UPCA:
                                        tipo = BarcodeFormat.UPC_A;
                                        break;

                                    case EtqTipoBarras.Codabar:
                                        tipo = BarcodeFormat.CODABAR;
                                        break;

                                    case EtqTipoBarras.MSI:
                                        tipo = BarcodeFormat.MSI;
                                        break;

                                    case EtqTipoBarras.Code11:
                                        tipo = BarcodeFormat.CODE_128;
                                        break;
                                }

                                // CenterImage replaces the StretchImage set earlier, so the
                                // generated image is shown at its own size, centred in the box.
                                // The last argument is the inverse of the row's "SIM" display
                                // flag.
                                imgBarras.SizeMode = PictureBoxSizeMode.CenterImage;
                                imgBarras.Image = QrCode.GerarEAN(imgBarras.Size.Width, imgBarras.Size.Height, texto, tipo, linha.ETQBarraExibeCodigo != "SIM");
                            }

                            break;

                        // Rectangles and lines are both Labels sized to the row's Largura and
                        // Altura; a rectangle keeps only the single border, while a line is also
                        // filled black, so a small Altura draws a solid bar.
                        case EtiquetaTipoLinha.RETANGULO:
                            Label lblRetangulo = new Label();
                            lblRetangulo.BorderStyle = BorderStyle.FixedSingle;
                            panelEtiqueta.Controls.Add(lblRetangulo);
                            lblRetangulo.Size = new Size(tamanhoLargura, tamanhoAltura);
                            lblRetangulo.Location = new Point(AjusteOrizontal(horizontal, lblRetangulo.Width, etiqueta.Orientacao), AjusteVertical(vertical, lblRetangulo.Height, etiqueta.Orientacao));
                            break;


                        case EtiquetaTipoLinha.LINHA:
                            Label lblLinha = new Label();
                            lblLinha.BorderStyle = BorderStyle.FixedSingle;
                            lblLinha.BackColor = System.Drawing.Color.Black;
                            panelEtiqueta.Controls.Add(lblLinha);
                            lblLinha.Size = new Size(tamanhoLargura, tamanhoAltura);
                            lblLinha.Location = new Point(AjusteOrizontal(horizontal, lblLinha.Width, etiqueta.Orientacao), AjusteVertical(vertical, lblLinha.Height, etiqueta.Orientacao));
                            break;

                        case EtiquetaTipoLinha.TEXTO:
                            // Font size is Fonte * 1.1 * 3.6, truncated; Fonte 10 gives 39.6, so
                            // 39, and a missing Fonte gives 3.
                            int fonteH = (int)((linha.Fonte ?? 1) * (decimal)1.1 * (decimal)3.6);
                            string fonteF = "Segoe WP";

                            // Text longer than TamanhoLimiteCampo is wrapped at spaces: each word
                            // is appended with a trailing space, and a newline goes before a word
                            // that would push the current line past the limit. With limit 10,
                            // "ARROZ TIPO UM KG" becomes "ARROZ TIPO " then "UM KG ", since ARROZ
                            // plus TIPO reaches exactly 10. A single word longer than the limit
                            // stays whole on its own line.
                            if (linha.TamanhoLimiteCampo > 0 && texto.Length > linha.TamanhoLimiteCampo)
                            {
                                string[] quebraEspaco = texto.Split(' ');

                                if (linha.TamanhoLimiteCampo > 0 && texto.Length > linha.TamanhoLimiteCampo)
                                {
                                    string textoQuebrado = string.Empty;
                                    string localQuebra = string.Empty;
                                    foreach (var itemQuebra in quebraEspaco)
                                    {
                                        if (localQuebra.Length + itemQuebra.Length > linha.TamanhoLimiteCampo && !string.IsNullOrEmpty(localQuebra))
                                        {
                                            textoQuebrado += "\n";
                                            localQuebra = string.Empty;
                                        }
                                        textoQuebrado += itemQuebra + " ";
                                        localQuebra += itemQuebra + " ";
                                    }

                                    texto = textoQuebrado;
                                }
                            }

                            Font fonte = new Font(fonteF, fonteH);
                            // The text is drawn in black on transparent, and the resulting image
                            // size, not the row's Largura or Altura, decides the PictureBox size.
                            Image textoImagem = ImageUtil.ImageUtil.ToImage(texto, fonte, Color.Black, Color.Transparent);

                            int? multiplicadorH = linha.MultiplicadorH;
                            int? multiplicadorV = linha.MultiplicadorV;

                            // For the "Zplii" language the multipliers are halved with integer
                            // division, so 4 becomes 2, 3 becomes 1 (no scaling) and null stays
                            // null.
                            if (etiqueta.linguagem == "Zplii")
                            {
                                multiplicadorH /= 2;
                                multiplicadorV /= 2;
                            }

                            // Multipliers above 1 stretch the rendered image: the horizontal one
                            // passes a scaled width, and the vertical one passes a scaled height
                            // with the extra true argument. A multiplier of 2 on a 120 px wide
                            // image asks for 240 px.
                            if ((multiplicadorH ?? 1) > 1 || (multiplicadorV ?? 1) > 1)
                            {
                                if ((multiplicadorH ?? 1) > 1)
                                {
                                    textoImagem = ImageUtil.ImageUtil.Redimensionar(textoImagem, textoImagem.Width * (multiplicadorH ?? 1));
                                }

                                if ((linha.MultiplicadorV ?? 1) > 1)
                                {
                                    textoImagem = ImageUtil.ImageUtil.Redimensionar(textoImagem, textoImagem.Height * (multiplicadorV ?? 1), true);
                                }
                            }

                            if (textoImagem != null)
                            {
                                PictureBox imgTexto = new PictureBox();
                                // Zoom keeps the aspect ratio, and the box is sized to the final
                                // image so the text appears at full size.
                                imgTexto.SizeMode = PictureBoxSizeMode.Zoom;
                                imgTexto.Image = textoImagem;
                                panelEtiqueta.Controls.Add(imgTexto);
                                imgTexto.Size = new Size(textoImagem.Width, textoImagem.Height);
                                imgTexto.Location = new Point(AjusteOrizontal(horizontal, imgTexto.Width, etiqueta.Orientacao), AjusteVertical(vertical, imgTexto.Height, etiqueta.Orientacao));
                            }

                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Builds the printable version of one label as a DevExpress XRPanel sized from the
        /// layout's own Largura and Altura. It follows the same row loop, rotation mirroring and
        /// text wrapping as DesenharEtiqueta, but with report controls. Barcode and text rows are
        /// skipped when their resolved text is empty. Unlike the preview, exceptions are not
        /// swallowed: they propagate to the caller, so one bad row fails the whole label.
        /// </summary>
        public static XRPanel GerarEtiqueta(EtiquetaLayout etiqueta, List<EtiquetaLayoutLinhas> linhas, ProdutosEtiqueta produto)
        {
            try
            {
                // These pixel sizes are both the panel's size and the extents used to mirror
                // rotated coordinates below.
                int largura = CMToPixel(etiqueta?.Largura);
                int altura = CMToPixel(etiqueta?.Altura);

                XRPanel pnlEtiqueta = new XRPanel();
                pnlEtiqueta.SizeF = new SizeF(largura, altura);

                foreach (EtiquetaLayoutLinhas linha in linhas?.Where(n => !n.Inativo))
                {
                    int vertical = CMToPixel(linha.Vertical);
                    int horizontal = CMToPixel(linha.Horizontal);

                    int tamanhoLargura = CMToPixel(linha.Largura);
                    int tamanhoAltura = CMToPixel(linha.Altura);

                    switch (etiqueta.Orientacao)
                    {
                        case EtiquetaOrientacao.R270:
                            vertical = altura - vertical;
                            break;

                        case EtiquetaOrientacao.R180:
                            vertical = altura - vertical;
                            horizontal = largura - horizontal;
                            break;

                        case EtiquetaOrientacao.R90:
                            horizontal = largura - horizontal;
                            break;
                    }

                    EtiquetaTipoLinha tipoLinha = (EtiquetaTipoLinha)Enum.Parse(typeof(EtiquetaTipoLinha), linha.TipoLinha);

                    ControleEtiqueta etqControle = new ControleEtiqueta(etiqueta);

                    string texto = etqControle.GetTexto(linha, produto, linha.Texto);

                    switch (tipoLinha)
                    {
                        case EtiquetaTipoLinha.BARRAS:

                            if (!string.IsNullOrEmpty(texto))
                            {
                                int tamanhoAlturaBarras = (linha.AlturaCodBarras ?? 3) / 2;
                                int tamanhoLarguraBarras = LarguraEan(linha?.LarguraBarraFina ?? 1, linha?.LarguraBarraLarga ?? 1);

                                // The XRBarCode gets its size, text and text visibility here, and
                                // AutoModule lets the control fit the bar width to that size.
                                XRBarCode codBarras = new XRBarCode();

                                codBarras.SizeF = new SizeF(tamanhoLarguraBarras, tamanhoAlturaBarras);
                                codBarras.AutoModule = true;
                                codBarras.Text = texto;
                                // Width and Height come from the SizeF set above, which is why the
                                // size is assigned before the location.
                                codBarras.Location = new Point(AjusteOrizontal(horizontal, codBarras.Width, etiqueta.Orientacao), AjusteVertical(vertical, codBarras.Height, etiqueta.Orientacao));

                                codBarras.ShowText = linha.ETQBarraExibeCodigo == "SIM";

                                pnlEtiqueta.Controls.Add(codBarras);
                            }

                            break;

                        case EtiquetaTipoLinha.RETANGULO:
                            XRPanel rectangle = new XRPanel();
                            rectangle.BorderWidth = 1;
                            rectangle.SizeF = new SizeF(tamanhoLargura, tamanhoAltura);
                            rectangle.LocationF = new Point(AjusteOrizontal(horizontal, rectangle.Width, etiqueta.Orientacao), AjusteVertical(vertical, rectangle.Height, etiqueta.Orientacao));

                            pnlEtiqueta.Controls.Add(rectangle);
                            break;

                        case EtiquetaTipoLinha.LINHA:
                            XRLine linhaE = new XRLine();
                            linhaE.BackColor = Color.Black;
                            linhaE.SizeF = new SizeF(tamanhoLargura, tamanhoAltura);
                            linhaE.Location = new Point(AjusteOrizontal(horizontal, linhaE.Width, etiqueta.Orientacao), AjusteVertical(vertical, linhaE.Height, etiqueta.Orientacao));

                            pnlEtiqueta.Controls.Add(linhaE);
                            break;

                        case EtiquetaTipoLinha.TEXTO:
                            if (!string.IsNullOrEmpty(texto))
                            {
                                int fonteH = (int)((linha.Fonte ?? 1) * (decimal)1.1 * (decimal)3.6);
                                string fonteF = "Segoe WP";
                                // textoReplace is set only when wrapping ran, and the label shows
                                // it in preference to texto.
                                string textoReplace = null;

                                if (linha.TamanhoLimiteCampo > 0 && texto.Length > linha.TamanhoLimiteCampo)
                                {
                                    string[] quebraEspaco = texto.Split(' ');

                                    if (linha.TamanhoLimiteCampo > 0 && texto.Length > linha.TamanhoLimiteCampo)
                                    {
                                        string textoQuebrado = string.Empty;
                                        string localQuebra = string.Empty;
                                        foreach (var itemQuebra in quebraEspaco)
                                        {
                                            if (localQuebra.Length + itemQuebra.Length > linha.TamanhoLimiteCampo && !string.IsNullOrEmpty(localQuebra))
                                            {
                                                // Report labels get "\r\n" as the break, where the
                                                // preview uses "\n"; with WordWrap off below, these
                                                // are the only line breaks the printed text gets.
                                                textoQuebrado += "\r\n";
                                                localQuebra = string.Empty;
                                            }
                                            textoQuebrado += itemQuebra + " ";
                                            localQuebra += itemQuebra + " ";
                                        }
                                        texto = textoQuebrado;
                                    }

                                    textoReplace = texto;
                                }

                                Font fonte = new Font(fonteF, fonteH);
                                // The text is rendered to an image only to measure it; the report
                                // shows an XRLabel, not this image.
                                Image textoImagem = ImageUtil.ImageUtil.ToImage(texto, fonte, Color.Black, Color.Transparent);

                                // tamanho is width plus height before any multiplier, compared
                                // below with the size after scaling.
                                int tamanho = textoImagem.Size.Width + textoImagem.Size.Height;

                                // Multipliers are applied here without the Zplii halving used in
                                // the preview.
                                if ((linha.MultiplicadorH ?? 1) > 1 || (linha.MultiplicadorV ?? 1) > 1)
                                {
                                    if ((linha.MultiplicadorH ?? 1) > 1)
                                    {
                                        textoImagem = ImageUtil.ImageUtil.Redimensionar(textoImagem, textoImagem.Width * (linha.MultiplicadorH ?? 1));
                                    }

                                    if ((linha.MultiplicadorV ?? 1) > 1)
                                    {
                                        textoImagem = ImageUtil.ImageUtil.Redimensionar(textoImagem, textoImagem.Height * (linha.MultiplicadorV ?? 1), true);
                                    }
                                }

                                int tamanho2 = textoImagem.Size.Width + textoImagem.Size.Height;

                                // When scaling grew the image, the font is enlarged by the same
                                // ratio of summed sides; the * 100 / 100 cancels out. With a
                                // 100x20 image scaled to 200x20, the ratio is 220 / 120 = 1.833,
                                // so a 39 pt font becomes 71.
                                if (tamanho < tamanho2)
                                {
                                    decimal multiplicador = ((decimal)tamanho2 / (decimal)tamanho) * 100 / 100;

                                    fonteH = (int)(fonteH * multiplicador);
                                }
                                // CanGrow and CanShrink let the label's height follow its content,
                                // and Multiline keeps the inserted breaks, while the size set
                                // below still comes from the measured image.
                                XRLabel textoLabel = new XRLabel();
                                textoLabel.Text = textoReplace ?? texto;
                                textoLabel.Font = new Font(fonteF, fonteH);
                                textoLabel.CanGrow = true;
                                textoLabel.CanShrink = true;
                                textoLabel.Multiline = true;
                                textoLabel.WordWrap = false;
                                pnlEtiqueta.Controls.Add(textoLabel);
                                // The label takes the scaled image's size before its location,
                                // because AjusteOrizontal and AjusteVertical need the final width
                                // and height.
                                textoLabel.Size = new Size(textoImagem.Width, textoImagem.Height);
                                textoLabel.Location = new Point(AjusteOrizontal(horizontal, textoLabel.Width, etiqueta.Orientacao), AjusteVertical(vertical, textoLabel.Height, etiqueta.Orientacao));
                            }
                            break;
                    }
                }

                return pnlEtiqueta;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Moves a mirrored vertical position up by the element's height for R180 and R270, the
        /// orientations whose vertical coordinate was flipped, so the element's bottom edge sits on
        /// the mirrored point. Other orientations pass through unchanged. With altura 200, vertical
        /// 30 and height 20 under R270: 200 - 30 = 170, then 150.
        /// </summary>
        private static int AjusteVertical(int vertical, int height, EtiquetaOrientacao orientacao)
        {
            try
            {
                switch (orientacao)
                {
                    case EtiquetaOrientacao.R180:
                        vertical -= height;
                        break;

                    case EtiquetaOrientacao.R270:
                        vertical -= height;
                        break;
                }
                return vertical;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return vertical;
            }
        }

        /// <summary>
        /// Horizontal counterpart of AjusteVertical: for R90 and R180, whose horizontal coordinate
        /// was flipped, the width is subtracted so the element's right edge sits on the mirrored
        /// point. Other orientations return horizontal unchanged.
        /// </summary>
        private static int AjusteOrizontal(int horizontal, int width, EtiquetaOrientacao orientacao)
        {
            try
            {
                switch (orientacao)
                {
                    case EtiquetaOrientacao.R90:
                        horizontal -= width;
                        break;

                    case EtiquetaOrientacao.R180:
                        horizontal -= width;
                        break;
                }
                return horizontal;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return horizontal;
            }
        }
    }
}
