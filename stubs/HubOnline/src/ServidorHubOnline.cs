// Stands in for the maker's online server, which can't be had here: the SignalR 2 hub "mainHub" that
// commands the agents (AtualizadorOnlineSR). SignalR 2's server packages are not served here, so it
// speaks the protocol that the agent's SignalR 2 client uses (negotiate, server-sent events, start,
// send, abort) on HttpListener.
// In its folder, each file <nome>.ReceiveOperacao (an operation in JSON: Operacao, Dados, Outros) is
// handed to the agents connected, and each <nome>.GetState (an operation id) asks them for that
// operation's state; every answer that comes back (SendOperacaoBack, SendStateBack) is added, one JSON
// line each, to <nome>.SendOperacaoBack or <nome>.SendStateBack beside it.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace HubOnline
{
    public sealed class ServidorHubOnline : IDisposable
    {
        private const string NomeHub = "mainHub";

        // The hub method that each request file calls on the agents, and the hub method of its answer.
        private static readonly Dictionary<string, string> Respostas = new Dictionary<string, string>
        {
            { ".ReceiveOperacao", ".SendOperacaoBack" },
            { ".GetState", ".SendStateBack" },
        };

        private readonly string _pasta;
        private readonly string _caminhoHub;
        private readonly HttpListener _listener = new HttpListener();
        private readonly ConcurrentDictionary<string, Conexao> _conexoes = new ConcurrentDictionary<string, Conexao>();
        private readonly HashSet<string> _entregues = new HashSet<string>();
        private readonly object _lockArquivos = new object();
        private readonly Timer _timer;
        private int _ciclo;

        private class Conexao
        {
            public string Id;
            public string Estacao;
            public HttpListenerResponse Eventos;
            public long UltimaMensagem;
        }

        public ServidorHubOnline(string pasta, string urlHub)
        {
            _pasta = pasta;
            Directory.CreateDirectory(pasta);
            var hub = new Uri(urlHub.TrimEnd('/') + "/signalr/");
            _caminhoHub = hub.AbsolutePath;
            _listener.Prefixes.Add($"{hub.Scheme}://{hub.Host}:{hub.Port}{_caminhoHub}");
            _listener.Start();
            new Thread(Atender) { IsBackground = true }.Start();
            _timer = new Timer(_ => Ciclo(), null, 1000, 1000);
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
            var q = ctx.Request.QueryString;
            string caminho = ctx.Request.Url.AbsolutePath;
            try
            {
                switch (caminho.Substring(_caminhoHub.Length).Trim('/'))
                {
                    case "negotiate":
                        var id = Guid.NewGuid().ToString();
                        EscreverJson(ctx, new
                        {
                            Url = _caminhoHub.TrimEnd('/'),
                            ConnectionToken = id,
                            ConnectionId = id,
                            KeepAliveTimeout = 20.0,
                            DisconnectTimeout = 30.0,
                            ConnectionTimeout = 110.0,
                            TryWebSockets = false,
                            ProtocolVersion = q["clientProtocol"],
                            TransportConnectTimeout = 5.0,
                            LongPollDelay = 0.0,
                        });
                        break;
                    case "connect":
                    case "reconnect":
                        if (q["transport"] != "serverSentEvents")
                        {
                            Escrever(ctx, 400, "Transporte não disponível: " + q["transport"], "text/plain");
                            break;
                        }
                        Conectar(ctx, q["connectionToken"], q["grupoPk"], q["estacao"], caminho.EndsWith("reconnect"));
                        break;
                    case "start":
                        EscreverJson(ctx, new { Response = "started" });
                        break;
                    case "send":
                        string corpo;
                        using (var leitor = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                            corpo = leitor.ReadToEnd();
                        // The form's one field, data=<the call in JSON>. (System.Web's HttpUtility would, under
                        // Mono, take over the settings of an AppDomain that isn't the program's own.)
                        string dados = corpo.Split('&').First(x => x.StartsWith("data=")).Substring(5);
                        EscreverJson(ctx, Invocado(JObject.Parse(WebUtility.UrlDecode(dados))));
                        break;
                    case "abort":
                        if (q["connectionToken"] != null && _conexoes.TryRemove(q["connectionToken"], out var fechada))
                        {
                            Fechar(fechada);
                            Console.WriteLine("Desconectado: " + fechada.Id);
                        }
                        Escrever(ctx, 200, "", "text/plain");
                        break;
                    case "ping":
                        EscreverJson(ctx, new { Response = "pong" });
                        break;
                    default:
                        Escrever(ctx, 404, "", "text/plain");
                        break;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(caminho + ": " + ex.Message);
                try { Escrever(ctx, 500, ex.Message, "text/plain"); } catch (Exception) { }
            }
        }

        /// <summary>
        /// The agent's event stream: the hub's calls reach it here, as server-sent events.
        /// </summary>
        private void Conectar(HttpListenerContext ctx, string token, string grupoPk, string estacao, bool reconexao)
        {
            var resposta = ctx.Response;
            resposta.ContentType = "text/event-stream";
            resposta.SendChunked = true;
            resposta.Headers["Cache-Control"] = "no-cache";
            var conexao = _conexoes.GetOrAdd(token, x => new Conexao { Id = x, Estacao = estacao });
            lock (conexao)
            {
                Fechar(conexao);
                conexao.Eventos = resposta;
                Enviar(conexao, "initialized");
                if (!reconexao)
                    Enviar(conexao, JsonConvert.SerializeObject(new { C = Cursor(conexao), S = 1, M = new object[0] }));
            }
            Console.WriteLine((reconexao ? "Reconectado: " : "Conectado: ") + token + " grupoPk=" + grupoPk + " estacao=" + estacao);
            Ciclo();
        }

        /// <summary>
        /// A call of the agent to the hub: its answers are kept beside the request they answer.
        /// </summary>
        private object Invocado(JObject invocacao)
        {
            string metodo = (string)invocacao["M"];
            var args = (JArray)invocacao["A"];
            string id = (string)invocacao["I"];
            if (metodo == "SendOperacaoBack")
                Gravar((string)args[0]["ConnectionId"] + ".SendOperacaoBack", args[0]);
            else if (metodo == "SendStateBack")
                Gravar((string)args[0] + ".SendStateBack", args[1]);
            else
                return new { I = id, E = "Método desconhecido no hub " + NomeHub + ": " + metodo };
            return new { I = id };
        }

        private void Gravar(string arquivo, JToken resposta)
        {
            lock (_lockArquivos)
                File.AppendAllText(Path.Combine(_pasta, Path.GetFileName(arquivo)), resposta.ToString(Formatting.None) + "\n");
            Console.WriteLine("Resposta: " + arquivo);
        }

        /// <summary>
        /// Every second: hands the agents the requests that are new in the folder, and keeps their
        /// streams alive.
        /// </summary>
        private void Ciclo()
        {
            lock (_entregues)
            {
                var conectadas = _conexoes.Values.Where(x => x.Eventos != null).ToList();
                if (++_ciclo % 10 == 0)
                    foreach (var conexao in conectadas)
                        lock (conexao)
                            Enviar(conexao, "{}");
                if (conectadas.Count == 0)
                    return;

                foreach (var arquivo in Directory.GetFiles(_pasta).OrderBy(x => x, StringComparer.Ordinal))
                {
                    string metodo = Path.GetExtension(arquivo);
                    if (!Respostas.ContainsKey(metodo) || _entregues.Contains(arquivo))
                        continue;
                    string nome = Path.GetFileNameWithoutExtension(arquivo);
                    // Answered before this server started.
                    if (File.Exists(Path.Combine(_pasta, nome + Respostas[metodo])))
                    {
                        _entregues.Add(arquivo);
                        continue;
                    }

                    JArray args;
                    try
                    {
                        string conteudo = File.ReadAllText(arquivo);
                        if (metodo == ".ReceiveOperacao")
                        {
                            var operacao = JObject.Parse(conteudo);
                            // As the hub routes the answer back to whoever asked: here, the file.
                            operacao["ConnectionId"] = nome;
                            if (string.IsNullOrEmpty((string)operacao["OperacaoId"]))
                                operacao["OperacaoId"] = nome;
                            args = new JArray(operacao);
                        }
                        else
                            args = new JArray(nome, conteudo.Trim());
                    }
                    catch (Exception ex)
                    {
                        // Still being written: the next cycle reads it again.
                        Console.WriteLine(arquivo + ": " + ex.Message);
                        continue;
                    }

                    foreach (var conexao in conectadas)
                        lock (conexao)
                            Enviar(conexao, JsonConvert.SerializeObject(new
                            {
                                C = Cursor(conexao),
                                M = new[] { new { H = NomeHub, M = metodo.Substring(1), A = args } },
                            }));
                    _entregues.Add(arquivo);
                    Console.WriteLine("Entregue: " + Path.GetFileName(arquivo) + " a " + string.Join(", ", conectadas.Select(x => x.Estacao)));
                }
            }
        }

        private static string Cursor(Conexao conexao) => (++conexao.UltimaMensagem).ToString();

        private static void Enviar(Conexao conexao, string dados)
        {
            if (conexao.Eventos == null)
                return;
            try
            {
                var bytes = Encoding.UTF8.GetBytes("data: " + dados + "\n\n");
                conexao.Eventos.OutputStream.Write(bytes, 0, bytes.Length);
                conexao.Eventos.OutputStream.Flush();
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

        private static void EscreverJson(HttpListenerContext ctx, object valor) => Escrever(ctx, 200, JsonConvert.SerializeObject(valor), "application/json; charset=UTF-8");

        private static void Escrever(HttpListenerContext ctx, int status, string texto, string tipo)
        {
            var bytes = Encoding.UTF8.GetBytes(texto);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = tipo;
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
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
