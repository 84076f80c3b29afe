// Stands in for the IBGE lookup that Comercio WebServiceIBGE asks at the start (its own address is a server that
// no longer answers): GET estado/UF gives each state's abbreviation and code, GET municipio?val=<UF> each
// municipality of that state and its IBGE code, both as one JSON object, from a list of municipalities
// (lines "UF;state code;IBGE code;name", '#' starting a comment) read on each request.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

namespace Ibge
{
    public sealed class ServidorIbge : IDisposable
    {
        private readonly string _arquivo;
        private readonly HttpListener _listener = new HttpListener();

        public ServidorIbge(string arquivo, string url)
        {
            _arquivo = arquivo;
            var uri = new Uri(url);
            _listener.Prefixes.Add($"{uri.Scheme}://{uri.Host}:{uri.Port}/");
            _listener.Start();
            new Thread(Escutar) { IsBackground = true }.Start();
        }

        private void Escutar()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = _listener.GetContext(); } catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Atender(ctx));
            }
        }

        private void Atender(HttpListenerContext ctx)
        {
            try
            {
                var municipios = File.ReadAllLines(_arquivo, Encoding.UTF8)
                    .Where(l => l.Trim().Length > 0 && !l.StartsWith("#"))
                    .Select(l => l.Split(';'))
                    .ToList();
                string caminho = ctx.Request.Url.AbsolutePath.TrimEnd('/');
                var resposta = new Dictionary<string, long>();
                if (caminho.EndsWith("/estado/UF", StringComparison.OrdinalIgnoreCase))
                {
                    foreach (var m in municipios)
                        resposta[m[0]] = long.Parse(m[1]);
                }
                else if (caminho.EndsWith("/municipio", StringComparison.OrdinalIgnoreCase))
                {
                    string uf = ctx.Request.QueryString["val"] ?? "";
                    foreach (var m in municipios.Where(m => m[0].Equals(uf, StringComparison.OrdinalIgnoreCase)))
                        resposta[m[3]] = long.Parse(m[2]);
                }
                else
                {
                    Responder(ctx, 404, "");
                    return;
                }
                Responder(ctx, 200, JsonConvert.SerializeObject(resposta));
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                Responder(ctx, 500, "");
            }
        }

        private static void Responder(HttpListenerContext ctx, int status, string texto)
        {
            try
            {
                var bytes = Encoding.UTF8.GetBytes(texto);
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = "application/json; charset=utf-8";
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
            catch (Exception) { }
        }

        public void Dispose() => _listener.Close();
    }
}
