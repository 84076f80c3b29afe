// Stands in for the store's API server, which can't be had here: its SignalR 2 hub "HubPDV", through which the
// store's terminals (OBTETIX.ConexoesSignalr ConexaoSignalR_PDV, at HostAPI:PortaServico) tell one another what changed. SignalR 2's
// server packages are not served here, so it speaks the protocol that their SignalR 2 client uses (negotiate,
// server-sent events, start, send, abort) on HttpListener, under /signalr.
// What a terminal calls is handed on to the other terminals connected, as their client code listens for it:
// AtualizarPreVendas as ReceberPreVendas (its one argument, the pre-sale list, is null: the listeners re-read
// the open pre-sales from the store's database, which this stand-in does not hold), NotificarLinhaContada as
// ReceberLinhaContada with the count line received. AtualizarListaOrcamento and AtualizarListaContagem have no
// listener in the terminals: they are taken and kept only. Every call is added as a line to <folder>/HubPDV.log.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace HubPdv
{
    public sealed class ServidorHubPdv : IDisposable
    {
        private const string NomeHub = "HubPDV";
        private const string Caminho = "/signalr/";

        private readonly string _pasta;
        private readonly HttpListener _listener = new HttpListener();
        private readonly ConcurrentDictionary<string, Conexao> _conexoes = new ConcurrentDictionary<string, Conexao>();
        private readonly object _travaArquivo = new object();
        private readonly Timer _timer;

        private sealed class Conexao
        {
            public HttpListenerResponse Eventos;
            public long UltimaMensagem;
        }

        public ServidorHubPdv(string pasta, int porta)
        {
            _pasta = pasta;
            Directory.CreateDirectory(pasta);
            _listener.Prefixes.Add($"http://127.0.0.1:{porta}{Caminho}");
            _listener.Start();
            new Thread(Escutar) { IsBackground = true }.Start();
            // Keeps the streams alive within the client's KeepAliveTimeout.
            _timer = new Timer(_ => { foreach (var c in _conexoes.Values) lock (c) Enviar(c, "{}"); }, null, 5000, 5000);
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
            var q = ctx.Request.QueryString;
            string token = q["connectionToken"];
            try
            {
                switch (ctx.Request.Url.AbsolutePath.Substring(Caminho.Length).Trim('/'))
                {
                    case "negotiate":
                        string id = Guid.NewGuid().ToString();
                        Responder(ctx, 200, JsonConvert.SerializeObject(new
                        {
                            Url = Caminho.TrimEnd('/'),
                            ConnectionToken = id,
                            ConnectionId = id,
                            KeepAliveTimeout = 20.0,
                            DisconnectTimeout = 30.0,
                            ConnectionTimeout = 110.0,
                            TryWebSockets = false,
                            ProtocolVersion = q["clientProtocol"],
                            TransportConnectTimeout = 5.0,
                            LongPollDelay = 0.0,
                        }), "application/json; charset=UTF-8");
                        break;
                    case "connect":
                    case "reconnect":
                        if (q["transport"] != "serverSentEvents" || token == null)
                        {
                            Responder(ctx, 400, "Transporte não disponível: " + q["transport"]);
                            break;
                        }
                        var resposta = ctx.Response;
                        resposta.ContentType = "text/event-stream";
                        resposta.SendChunked = true;
                        resposta.Headers["Cache-Control"] = "no-cache";
                        var conexao = _conexoes.GetOrAdd(token, _ => new Conexao());
                        lock (conexao)
                        {
                            Fechar(conexao);
                            conexao.Eventos = resposta;
                            Enviar(conexao, "initialized");
                            if (!ctx.Request.Url.AbsolutePath.EndsWith("reconnect"))
                                Enviar(conexao, JsonConvert.SerializeObject(new { C = Cursor(conexao), S = 1, M = new object[0] }));
                        }
                        break;
                    case "start":
                        Responder(ctx, 200, "{\"Response\":\"started\"}", "application/json; charset=UTF-8");
                        break;
                    case "send":
                        string corpo;
                        using (var leitor = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                            corpo = leitor.ReadToEnd();
                        string dados = corpo.Split('&').First(x => x.StartsWith("data=")).Substring(5);
                        Responder(ctx, 200, JsonConvert.SerializeObject(Invocado(token, JObject.Parse(WebUtility.UrlDecode(dados)))),
                            "application/json; charset=UTF-8");
                        break;
                    case "abort":
                        if (token != null && _conexoes.TryRemove(token, out var fechada))
                            lock (fechada)
                                Fechar(fechada);
                        Responder(ctx, 200, "");
                        break;
                    case "ping":
                        Responder(ctx, 200, "{\"Response\":\"pong\"}", "application/json; charset=UTF-8");
                        break;
                    default:
                        Responder(ctx, 404, "");
                        break;
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ctx.Request.Url.AbsolutePath + ": " + ex.Message);
                Responder(ctx, 500, ex.Message);
            }
        }

        /// <summary>
        /// A terminal's call to the hub: kept, and handed on to the other terminals as they listen for it.
        /// </summary>
        private object Invocado(string origem, JObject invocacao)
        {
            string metodo = (string)invocacao["M"];
            var args = (JArray)invocacao["A"] ?? new JArray();
            lock (_travaArquivo)
                File.AppendAllText(Path.Combine(_pasta, NomeHub + ".log"),
                    $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {origem} {metodo} {args.ToString(Formatting.None)}\n");
            switch (metodo)
            {
                case "AtualizarPreVendas":
                    Repassar(origem, "ReceberPreVendas", new JArray(JValue.CreateNull()));
                    break;
                case "NotificarLinhaContada":
                    Repassar(origem, "ReceberLinhaContada", new JArray(args.FirstOrDefault()));
                    break;
                case "AtualizarListaOrcamento":
                case "AtualizarListaContagem":
                    break;
                default:
                    return new { I = (string)invocacao["I"], E = "Método desconhecido no hub " + NomeHub + ": " + metodo };
            }
            return new { I = (string)invocacao["I"] };
        }

        private void Repassar(string origem, string metodo, JArray args)
        {
            foreach (var par in _conexoes.Where(x => x.Key != origem))
                lock (par.Value)
                    Enviar(par.Value, JsonConvert.SerializeObject(new
                    {
                        C = Cursor(par.Value),
                        M = new[] { new { H = NomeHub, M = metodo, A = args } },
                    }));
        }

        private static string Cursor(Conexao conexao) => (++conexao.UltimaMensagem).ToString();

        private static void Enviar(Conexao conexao, string dados)
        {
            var eventos = conexao.Eventos;
            if (eventos == null)
                return;
            try
            {
                var bytes = Encoding.UTF8.GetBytes("data: " + dados + "\n\n");
                eventos.OutputStream.Write(bytes, 0, bytes.Length);
                eventos.OutputStream.Flush();
            }
            catch (Exception)
            {
                Fechar(conexao);
            }
        }

        private static void Fechar(Conexao conexao)
        {
            var eventos = conexao.Eventos;
            conexao.Eventos = null;
            try { eventos?.Close(); } catch (Exception) { }
        }

        private static void Responder(HttpListenerContext ctx, int status, string texto, string tipo = "text/plain")
        {
            try
            {
                var bytes = Encoding.UTF8.GetBytes(texto);
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = tipo;
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
            catch (Exception) { }
        }

        public void Dispose()
        {
            _timer.Dispose();
            foreach (var conexao in _conexoes.Values)
                lock (conexao)
                    Fechar(conexao);
            _listener.Close();
        }
    }
}
