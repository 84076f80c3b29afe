// Stands in for the PDV's SignalR Core hub (OBTETIX.ConexoesSignalrCore ConexaoSignalrPdvCore): the SignalR Core protocol (JSON) over
// long polling, on HttpListener. Each connected PDV is named by the query string it connects with (cnpj, modulo,
// ...); each EnviarLog and EnviarStatusAPIServico it invokes is added as a line to <folder>/<method>.log.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace HubPdvCore
{
    public sealed class ServidorHubPdvCore : IDisposable
    {
        private const char Separador = '\u001e';
        private readonly string _pasta;
        private readonly HttpListener _listener = new HttpListener();
        private readonly ConcurrentDictionary<string, Conexao> _conexoes = new ConcurrentDictionary<string, Conexao>();
        private readonly object _travaArquivo = new object();

        private sealed class Conexao
        {
            public string Origem;
            public bool Iniciada;
            public readonly BlockingCollection<string> ParaCliente = new BlockingCollection<string>();
        }

        public ServidorHubPdvCore(string pasta, string url)
        {
            _pasta = pasta;
            Directory.CreateDirectory(pasta);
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
                var req = ctx.Request;
                string id = req.QueryString["id"];
                if (req.Url.AbsolutePath.EndsWith("/negotiate"))
                {
                    string token = Guid.NewGuid().ToString("N");
                    var origem = new StringBuilder();
                    foreach (string chave in req.QueryString)
                        if (chave != "negotiateVersion")
                            origem.Append(chave).Append('=').Append(req.QueryString[chave]).Append(' ');
                    _conexoes[token] = new Conexao { Origem = origem.ToString().Trim() };
                    Responder(ctx, 200, JsonConvert.SerializeObject(new
                    {
                        negotiateVersion = 1,
                        connectionId = token,
                        connectionToken = token,
                        availableTransports = new[] { new { transport = "LongPolling", transferFormats = new[] { "Text" } } }
                    }), "application/json");
                    return;
                }
                if (id == null || !_conexoes.TryGetValue(id, out var conexao))
                {
                    Responder(ctx, 404, "");
                    return;
                }
                switch (req.HttpMethod)
                {
                    case "POST":
                        string corpo = new StreamReader(req.InputStream, Encoding.UTF8).ReadToEnd();
                        foreach (var mensagem in corpo.Split(new[] { Separador }, StringSplitOptions.RemoveEmptyEntries))
                            Receber(conexao, JObject.Parse(mensagem));
                        Responder(ctx, 200, "");
                        break;
                    case "GET":
                        // The first poll answers at once (the connection is open); the others wait for a message
                        // and send a ping when there is none, so that the client's server timeout never runs out.
                        string saida = "";
                        if (conexao.Iniciada && !conexao.ParaCliente.TryTake(out saida, 10000))
                            saida = "{\"type\":6}" + Separador;
                        conexao.Iniciada = true;
                        Responder(ctx, 200, saida);
                        break;
                    case "DELETE":
                        _conexoes.TryRemove(id, out _);
                        conexao.ParaCliente.Add("");
                        Responder(ctx, 202, "");
                        break;
                    default:
                        Responder(ctx, 405, "");
                        break;
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                Responder(ctx, 500, "");
            }
        }

        private void Receber(Conexao conexao, JObject mensagem)
        {
            if (mensagem["protocol"] != null)
            {
                // The handshake: JSON is the one protocol spoken here.
                conexao.ParaCliente.Add(mensagem.Value<string>("protocol") == "json" ? "{}" + Separador
                    : "{\"error\":\"Protocol not supported\"}" + Separador);
                return;
            }
            if (mensagem.Value<int?>("type") != 1)
                return;
            string metodo = mensagem.Value<string>("target");
            if (metodo == "EnviarLog" || metodo == "EnviarStatusAPIServico")
                lock (_travaArquivo)
                    File.AppendAllText(Path.Combine(_pasta, metodo + ".log"),
                        $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} [{conexao.Origem}] {mensagem["arguments"]?.ToString(Formatting.None)}\n");
            string invocacao = mensagem.Value<string>("invocationId");
            if (invocacao != null)
                conexao.ParaCliente.Add(JsonConvert.SerializeObject(new { type = 3, invocationId = invocacao }) + Separador);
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

        public void Dispose() => _listener.Close();
    }
}
