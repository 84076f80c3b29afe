// Stands in for the image catalogue that the product image picker searches (OBTETIX.Apis ApiPDV.PesquisarImagem:
// GET <address>imagem?q=<text>, answered with a JSON list of {"url": ...}), which can't be had here. Its pictures are
// the image files of its folder: a search finds those whose file name holds every word of the text (case and accents
// aside), and each url found serves the file (GET <address>arquivo/<file name>).
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

namespace CatalogoImagens
{
    public sealed class ServidorCatalogoImagens : IDisposable
    {
        private static readonly string[] Extensoes = { ".png", ".jpg", ".jpeg", ".bmp", ".gif" };
        private readonly string _pasta;
        private readonly string _base;
        private readonly HttpListener _listener = new HttpListener();

        public ServidorCatalogoImagens(string pasta, string url)
        {
            _pasta = pasta;
            Directory.CreateDirectory(pasta);
            var uri = new Uri(url);
            _base = $"{uri.Scheme}://{uri.Host}:{uri.Port}{uri.AbsolutePath.TrimEnd('/')}/";
            _listener.Prefixes.Add(_base);
            _listener.Start();
            new Thread(Atender) { IsBackground = true }.Start();
        }

        private void Atender()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = _listener.GetContext(); } catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Responder(ctx));
            }
        }

        private void Responder(HttpListenerContext ctx)
        {
            try
            {
                var caminho = ctx.Request.Url.AbsolutePath.Substring(new Uri(_base).AbsolutePath.Length);
                if (caminho == "imagem")
                {
                    var palavras = Normalizar(ctx.Request.QueryString["q"] ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    var achadas = Directory.GetFiles(_pasta)
                        .Where(f => Extensoes.Contains(Path.GetExtension(f).ToLowerInvariant()))
                        .Where(f => palavras.Length > 0 && palavras.All(Normalizar(Path.GetFileNameWithoutExtension(f)).Contains))
                        .OrderBy(f => f)
                        .Select(f => new { url = _base + "arquivo/" + Uri.EscapeDataString(Path.GetFileName(f)) });
                    Fechar(ctx, 200, "application/json", Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(achadas)));
                    return;
                }
                var arquivo = caminho.StartsWith("arquivo/") ? Path.Combine(_pasta, Path.GetFileName(Uri.UnescapeDataString(caminho.Substring(8)))) : null;
                if (arquivo != null && File.Exists(arquivo))
                    Fechar(ctx, 200, "image/" + Path.GetExtension(arquivo).TrimStart('.'), File.ReadAllBytes(arquivo));
                else
                    Fechar(ctx, 404, null, null);
            }
            catch (Exception)
            {
                try { Fechar(ctx, 500, null, null); } catch (Exception) { }
            }
        }

        /// <summary>Lower case without accents, other characters as spaces.</summary>
        private static string Normalizar(string texto)
        {
            var sem = new string(texto.Normalize(NormalizationForm.FormD).Where(c => CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark).ToArray());
            return new string(sem.ToLowerInvariant().Select(c => char.IsLetterOrDigit(c) ? c : ' ').ToArray());
        }

        private static void Fechar(HttpListenerContext ctx, int status, string tipo, byte[] corpo)
        {
            ctx.Response.StatusCode = status;
            if (corpo != null)
            {
                ctx.Response.ContentType = tipo;
                ctx.Response.OutputStream.Write(corpo, 0, corpo.Length);
            }
            ctx.Response.Close();
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
