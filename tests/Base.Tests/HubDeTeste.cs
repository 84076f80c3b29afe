using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace Base.Tests
{
    /// <summary>
    /// A SignalR Core hub on this machine, for the tests: answers negotiate with long polling only,
    /// completes the handshake and keeps every message the client sends.
    /// </summary>
    public sealed class HubDeTeste : IDisposable
    {
        private const char Separador = '\u001e';
        private readonly HttpListener _listener = new HttpListener();
        private readonly BlockingCollection<string> _paraCliente = new BlockingCollection<string>();
        public BlockingCollection<string> Recebidas { get; } = new BlockingCollection<string>();

        public HubDeTeste(string url)
        {
            var uri = new Uri(url);
            _listener.Prefixes.Add($"{uri.Scheme}://{uri.Host}:{uri.Port}/");
            _listener.Start();
            new Thread(Atender) { IsBackground = true }.Start();
        }

        private void Atender()
        {
            bool primeiraEspera = true;
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = _listener.GetContext(); } catch (Exception) { return; }
                string corpo = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                string resposta = "";
                if (ctx.Request.Url.AbsolutePath.EndsWith("/negotiate"))
                    resposta = "{\"negotiateVersion\":1,\"connectionId\":\"c1\",\"connectionToken\":\"t1\",\"availableTransports\":[{\"transport\":\"LongPolling\",\"transferFormats\":[\"Text\"]}]}";
                else if (ctx.Request.HttpMethod == "POST")
                {
                    foreach (var msg in corpo.Split(new[] { Separador }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        if (msg.Contains("\"protocol\""))
                            _paraCliente.Add("{}" + Separador);
                        else
                            Recebidas.Add(msg);
                    }
                }
                else if (ctx.Request.HttpMethod == "GET")
                {
                    var ctxEspera = ctx;
                    var espera = primeiraEspera;
                    primeiraEspera = false;
                    new Thread(() => Responder(ctxEspera, espera ? "" : (_paraCliente.TryTake(out var m, 2000) ? m : ""))) { IsBackground = true }.Start();
                    continue;
                }
                Responder(ctx, resposta);
            }
        }

        private static void Responder(HttpListenerContext ctx, string texto)
        {
            try
            {
                var bytes = Encoding.UTF8.GetBytes(texto);
                ctx.Response.ContentType = "text/plain";
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
            catch (Exception) { }
        }

        public void Dispose() => _listener.Close();
    }
}
