using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace OBTETIX.ImageUtil
{
    /// <summary>
    /// Images kept as base64 text in the database and settings: conversion both ways, resizing,
    /// text drawn as an image, and the main colours of a logo.
    /// </summary>
    public static class ImageUtil
    {
        /// <summary>
        /// Longest side, in pixels, of an image the system stores.
        /// </summary>
        public const int LadoMaximoPDV = 800;

        /// <summary>
        /// The bytes of a base64 image; null or empty text gives null.
        /// </summary>
        public static byte[] ImageBase64ToArray(this string base64)
        {
            if (string.IsNullOrWhiteSpace(base64)) return null;
            return Convert.FromBase64String(base64);
        }

        /// <summary>
        /// The image of a base64 text; null or empty text gives null.
        /// </summary>
        public static Image FromBase64(this string base64)
        {
            var bytes = ImageBase64ToArray(base64);
            if (bytes == null) return null;
            // Copied into a Bitmap so the image doesn't depend on the stream staying open.
            using (var ms = new MemoryStream(bytes))
            using (var lida = Image.FromStream(ms))
                return new Bitmap(lida);
        }

        public static string ToBase64(this Image imagem, ImageFormat formato = null)
        {
            if (imagem == null) return null;
            using (var ms = new MemoryStream())
            {
                imagem.Save(ms, formato ?? ImageFormat.Png);
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        /// <summary>
        /// Reads an image file as base64. With tamanho above zero it is first resized as
        /// Redimensionar does (by height when altura, keeping the proportion when proporcional).
        /// </summary>
        public static string StringImageToBase64(this string caminho, ImageFormat formato = null, decimal tamanho = 0, bool altura = true, bool proporcional = true)
        {
            using (var imagem = Image.FromFile(caminho))
            {
                if (tamanho <= 0) return ToBase64(imagem, formato);
                using (var menor = Redimensionar(imagem, (int)tamanho, altura, proporcional))
                    return ToBase64(menor, formato);
            }
        }

        /// <summary>
        /// Sets the width (or the height when altura) to tamanho. The other side stays as it was,
        /// or follows in proportion when proporcional.
        /// </summary>
        public static Image Redimensionar(this Image imagem, int tamanho, bool altura = false, bool proporcional = false)
        {
            if (imagem == null || tamanho <= 0) return imagem;
            int largura = imagem.Width, alturaNova = imagem.Height;
            if (altura)
            {
                alturaNova = tamanho;
                if (proporcional) largura = Math.Max(1, (int)Math.Round(imagem.Width * (double)tamanho / imagem.Height));
            }
            else
            {
                largura = tamanho;
                if (proporcional) alturaNova = Math.Max(1, (int)Math.Round(imagem.Height * (double)tamanho / imagem.Width));
            }
            return Desenhar(imagem, largura, alturaNova);
        }

        /// <summary>
        /// Fits the image inside maxWidth x maxHeight keeping its proportion; a missing or zero
        /// bound leaves that side free.
        /// </summary>
        public static Image Redimensionar(this Image imagem, int? maxWidth = null, int maxHeight = 0)
        {
            if (imagem == null) return null;
            double escala = double.MaxValue;
            if (maxWidth > 0) escala = Math.Min(escala, (double)maxWidth.Value / imagem.Width);
            if (maxHeight > 0) escala = Math.Min(escala, (double)maxHeight / imagem.Height);
            if (escala == double.MaxValue) return imagem;
            return Desenhar(imagem, Math.Max(1, (int)Math.Round(imagem.Width * escala)), Math.Max(1, (int)Math.Round(imagem.Height * escala)));
        }

        /// <summary>
        /// Shrinks an image whose longest side is above LadoMaximoPDV; smaller images come back as
        /// they are.
        /// </summary>
        public static Image TamanhoMaximoPDV(this Image imagem)
        {
            if (imagem == null || Math.Max(imagem.Width, imagem.Height) <= LadoMaximoPDV) return imagem;
            return Redimensionar(imagem, LadoMaximoPDV, LadoMaximoPDV);
        }

        private static Image Desenhar(Image imagem, int largura, int altura)
        {
            var nova = new Bitmap(largura, altura);
            using (var g = Graphics.FromImage(nova))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(imagem, 0, 0, largura, altura);
            }
            return nova;
        }

        /// <summary>
        /// The text drawn on a bitmap of its own size.
        /// </summary>
        public static Image ToImage(this string texto, Font fonte, Color corTexto, Color corFundo)
        {
            texto = texto ?? string.Empty;
            SizeF tamanho;
            using (var medida = new Bitmap(1, 1))
            using (var g = Graphics.FromImage(medida))
                tamanho = g.MeasureString(texto, fonte);
            var imagem = new Bitmap(Math.Max(1, (int)Math.Ceiling(tamanho.Width)), Math.Max(1, (int)Math.Ceiling(tamanho.Height)));
            using (var g = Graphics.FromImage(imagem))
            using (var pincel = new SolidBrush(corTexto))
            {
                g.Clear(corFundo);
                g.DrawString(texto, fonte, pincel, 0, 0);
            }
            return imagem;
        }

        public static Icon GerarIcone(Bitmap imagem)
        {
            return Icon.FromHandle(imagem.GetHicon());
        }

        /// <summary>
        /// Up to two colours that cover most of the image, the most frequent first. Transparent
        /// pixels never count; with ignorarNeutras, near-white, near-black and grey pixels don't
        /// count either, so a logo on a white card gives its own colours.
        /// </summary>
        public static List<Color> CoresPredominantes(Image imagem, bool ignorarNeutras = true)
        {
            var cores = new List<Color>();
            if (imagem == null) return cores;
            using (var bmp = new Bitmap(Redimensionar(imagem, 100, 100)))
            {
                var contagem = new Dictionary<int, int>();
                for (int x = 0; x < bmp.Width; x++)
                    for (int y = 0; y < bmp.Height; y++)
                    {
                        var c = bmp.GetPixel(x, y);
                        if (c.A < 128) continue;
                        if (ignorarNeutras && (c.GetSaturation() < 0.15f || c.GetBrightness() > 0.92f || c.GetBrightness() < 0.08f)) continue;
                        // Grouped in steps of 32 per channel so close shades count as one colour.
                        int chave = ((c.R / 32) << 10) | ((c.G / 32) << 5) | (c.B / 32);
                        contagem.TryGetValue(chave, out int n);
                        contagem[chave] = n + 1;
                    }
                // A colour must cover a tenth of the counted pixels; the blend at the edges of
                // shapes does not count.
                int minimo = contagem.Values.Sum() / 10;
                foreach (var par in contagem.Where(p => p.Value >= minimo).OrderByDescending(p => p.Value).Take(2))
                    cores.Add(Color.FromArgb(((par.Key >> 10) & 31) * 32 + 16, ((par.Key >> 5) & 31) * 32 + 16, (par.Key & 31) * 32 + 16));
            }
            return cores;
        }
    }
}
