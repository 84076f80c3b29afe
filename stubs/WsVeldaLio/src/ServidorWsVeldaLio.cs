// Stands in for the WsVeldaLio web service (SOAP, Integracao.svc) and the integration API (JSON,
// api/dados) that the agent talks to, which can't be had here. It keeps, in a folder, the layout of
// each key (layouts/<chave>.json: the queries the agent runs and the interval between runs),
// answers the agent from it and keeps what the agent sends (recebidos.log and Recebidos).
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RalsaVik.Domain.Dominio;
using RalsaVik.Domain.WsVeldaLio;

namespace WsVeldaLioServidor
{
    /// <summary>
    /// A key's layout: the queries of each source database and the interval between runs.
    /// </summary>
    public class Layout
    {
        public TimeSpan Intervalo { get; set; } = TimeSpan.FromHours(3);
        public ConsultaModel[] Consultas { get; set; }
    }

    /// <summary>
    /// One thing the agent sent: the operation, the key and the data as JSON.
    /// </summary>
    public class Recebido
    {
        public string Operacao { get; set; }
        public string Chave { get; set; }
        public JToken Dados { get; set; }
    }

    [ServiceContract(Name = "IIntegracao", Namespace = "http://tempuri.org/")]
    public interface IIntegracaoServidor
    {
        [OperationContract(Action = "http://tempuri.org/IIntegracao/SendFile", ReplyAction = "http://tempuri.org/IIntegracao/SendFileResponse")]
        SendFileResponse SendFile(SendFileRequest request);

        [OperationContract(Action = "http://tempuri.org/IIntegracao/SendErro", ReplyAction = "http://tempuri.org/IIntegracao/SendErroResponse")]
        void SendErro(string chave, string estacao, string versao, string forma, string erro);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public sealed class ServidorWsVeldaLio : IIntegracaoServidor, IDisposable
    {
        private readonly string _pasta;
        private readonly ServiceHost _host;
        private readonly HttpListener _api = new HttpListener();
        private readonly string _caminhoApi;

        public BlockingCollection<Recebido> Recebidos { get; } = new BlockingCollection<Recebido>();

        public ServidorWsVeldaLio(string pasta, string urlWs, string urlApi)
        {
            _pasta = pasta;
            Directory.CreateDirectory(Path.Combine(pasta, "layouts"));

            _host = new ServiceHost(this, new Uri(urlWs));
            _host.AddServiceEndpoint(typeof(IIntegracaoServidor), new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, "");
            NumaThreadPropria(_host.Open);

            var uri = new Uri(urlApi);
            _caminhoApi = uri.AbsolutePath.TrimEnd('/') + "/";
            _api.Prefixes.Add($"{uri.Scheme}://{uri.Host}:{uri.Port}{_caminhoApi}");
            _api.Start();
            new Thread(AtenderApi) { IsBackground = true }.Start();
        }

        public void GravarLayout(string chave, Layout layout)
        {
            File.WriteAllText(ArquivoLayout(chave), JsonConvert.SerializeObject(layout, Formatting.Indented));
        }

        private string ArquivoLayout(string chave)
        {
            return Path.Combine(_pasta, "layouts", Path.GetFileName(chave) + ".json");
        }

        private Layout LerLayout(string chave)
        {
            var arquivo = ArquivoLayout(chave ?? "");
            return File.Exists(arquivo) ? JsonConvert.DeserializeObject<Layout>(File.ReadAllText(arquivo)) : null;
        }

        private void Guardar(string operacao, string chave, object dados)
        {
            var recebido = new Recebido { Operacao = operacao, Chave = chave, Dados = JToken.FromObject(dados ?? "") };
            lock (Recebidos)
                File.AppendAllText(Path.Combine(_pasta, "recebidos.log"), JsonConvert.SerializeObject(recebido) + Environment.NewLine);
            Recebidos.Add(recebido);
        }

        public SendFileResponse SendFile(SendFileRequest request)
        {
            if (LerLayout(request.Chave) == null)
                return new SendFileResponse { Sucesso = false, Erro = "Chave não cadastrada: " + request.Chave };
            Guardar("SendFile", request.Chave, request.Arquivo);
            return new SendFileResponse { Sucesso = true };
        }

        public void SendErro(string chave, string estacao, string versao, string forma, string erro)
        {
            Guardar("SendErro", chave, erro);
        }

        private void AtenderApi()
        {
            while (_api.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = _api.GetContext(); } catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Responder(ctx));
            }
        }

        private void Responder(HttpListenerContext ctx)
        {
            int status = 200;
            object resposta;
            try
            {
                string operacao = ctx.Request.Url.AbsolutePath.Substring(_caminhoApi.Length).Trim('/');
                var corpo = JObject.Parse(new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd());
                resposta = Operacao(operacao, (string)corpo["chave"], corpo);
                if (resposta == null)
                    status = 404;
            }
            catch (Exception ex)
            {
                status = 500;
                resposta = ex.Message;
            }

            try
            {
                var bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(resposta));
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = "application/json";
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// The API's operations as ApiIntegracaoV2 calls them; null for an unknown one.
        /// </summary>
        private object Operacao(string operacao, string chave, JObject corpo)
        {
            switch (operacao)
            {
                case "GetConsultas":
                    {
                        var consultas = LerLayout(chave)?.Consultas ?? new ConsultaModel[0];
                        var selecionadas = corpo["consultasSelecionadas"]?.ToObject<string[]>();
                        if (selecionadas != null)
                            foreach (var c in consultas)
                                c.Consultas = c.Consultas.Where(x => selecionadas.Contains(x.Nome)).ToArray();
                        return consultas;
                    }
                case "GetIntervaloConsulta":
                    return (LerLayout(chave) ?? new Layout()).Intervalo;
                case "SendConsultas":
                    {
                        var models = corpo["models"].ToObject<ConsultaModel[]>();
                        Guardar(operacao, chave, corpo);
                        return models.Sum(x => x.Consultas?.Length ?? 0) + " consulta(s) recebida(s)";
                    }
                case "SendErro":
                case "SendFile":
                    Guardar(operacao, chave, corpo);
                    return "";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Mono's ServiceHost leaves an ambient transaction on the thread that opens or closes it,
        /// which database clients later run on that thread would join; a thread of its own keeps
        /// the caller's thread clean.
        /// </summary>
        private static void NumaThreadPropria(Action acao)
        {
            Exception erro = null;
            var thread = new Thread(() => { try { acao(); } catch (Exception ex) { erro = ex; } });
            thread.Start();
            thread.Join();
            if (erro != null)
                throw erro;
        }

        public void Dispose()
        {
            _api.Close();
            NumaThreadPropria(_host.Close);
        }
    }
}
