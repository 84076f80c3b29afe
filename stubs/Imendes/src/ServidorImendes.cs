// Stands in for the iMendes tax-rules service (api/v1/public/ of its address) as OBTETIX.Imendes ImendesControl calls it, each call
// with the client's Login and Senha headers:
//   GET  GetStatusCliente/{cnpj}   whether the client may ask
//   POST RegrasFiscais             the tax rules of the products sent: each product goes to the group of its folder's
//                                  grupos.json (a list of the service's groups: codigo, ncm, cest, piscofins, ipi,
//                                  regra, ..., and "codigos", the barcodes or internal codes it classifies) that holds
//                                  its code, and each group found comes back with its products' codes (14 digits);
//                                  every request is kept as a line of <folder>/recebidos.log
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ImendesServidor
{
    public sealed class ServidorImendes : IDisposable
    {
        private readonly string _pasta;
        private readonly HttpListener _listener = new HttpListener();
        private long _transacao;

        public ServidorImendes(string pasta, int porta)
        {
            _pasta = pasta;
            Directory.CreateDirectory(pasta);
            _listener.Prefixes.Add($"http://127.0.0.1:{porta}/api/v1/public/");
        }

        public void Iniciar()
        {
            _listener.Start();
            new Thread(() =>
            {
                while (_listener.IsListening)
                {
                    HttpListenerContext contexto;
                    try { contexto = _listener.GetContext(); }
                    catch (Exception) { return; }
                    ThreadPool.QueueUserWorkItem(_ => Atender(contexto));
                }
            }) { IsBackground = true }.Start();
        }

        public void Dispose() => _listener.Close();

        private void Atender(HttpListenerContext contexto)
        {
            var pedido = contexto.Request;
            var metodo = pedido.Url.AbsolutePath.Substring(pedido.Url.AbsolutePath.IndexOf("/public/", StringComparison.Ordinal) + 8).Trim('/');
            string corpo;
            using (var leitor = new StreamReader(pedido.InputStream, Encoding.UTF8))
                corpo = leitor.ReadToEnd();
            int status = 200;
            JToken resposta;
            try
            {
                var autorizado = !string.IsNullOrEmpty(pedido.Headers["Login"]) && !string.IsNullOrEmpty(pedido.Headers["Senha"]);
                if (pedido.HttpMethod == "GET" && metodo.StartsWith("GetStatusCliente/"))
                    resposta = new JObject { ["Sucesso"] = autorizado, ["mensagem"] = autorizado ? "Cliente ativo" : "Login ou senha inválidos" };
                else if (!autorizado)
                {
                    status = 401;
                    resposta = new JObject { ["mensagem"] = "Login ou senha inválidos" };
                }
                else if (pedido.HttpMethod == "POST" && metodo == "RegrasFiscais")
                {
                    lock (_listener)
                        File.AppendAllText(Path.Combine(_pasta, "recebidos.log"), corpo.Replace("\r", "").Replace("\n", "") + Environment.NewLine);
                    resposta = Regras(JObject.Parse(corpo));
                }
                else
                {
                    status = 404;
                    resposta = new JObject { ["mensagem"] = "Método não encontrado" };
                }
            }
            catch (Exception e)
            {
                status = 400;
                resposta = new JObject { ["mensagem"] = e.Message };
            }
            var bytes = Encoding.UTF8.GetBytes(resposta.ToString(Formatting.None));
            contexto.Response.StatusCode = status;
            contexto.Response.ContentType = "application/json; charset=utf-8";
            contexto.Response.OutputStream.Write(bytes, 0, bytes.Length);
            contexto.Response.Close();
        }

        private JObject Regras(JObject envio)
        {
            var arquivo = Path.Combine(_pasta, "grupos.json");
            var grupos = File.Exists(arquivo) ? JArray.Parse(File.ReadAllText(arquivo)).Cast<JObject>().ToList() : new System.Collections.Generic.List<JObject>();
            var codigos = (envio["produto"] as JArray ?? new JArray()).Select(p => ((string)p["codigo"] ?? "").TrimStart('0')).ToList();
            var resposta = new JArray();
            foreach (var grupo in grupos)
            {
                var conhecidos = (grupo["codigos"] as JArray ?? new JArray()).Select(c => ((string)c).TrimStart('0')).ToList();
                var seus = codigos.Where(c => c.Length > 0 && conhecidos.Contains(c)).Distinct().Select(c => c.PadLeft(14, '0')).ToList();
                if (seus.Count == 0)
                    continue;
                var devolvido = (JObject)grupo.DeepClone();
                devolvido.Remove("codigos");
                devolvido["produto"] = new JArray(seus);
                resposta.Add(devolvido);
            }
            var cabecalho = envio["cabecalho"] as JObject ?? new JObject();
            return new JObject
            {
                ["cabecalho"] = new JObject
                {
                    ["cnpj"] = cabecalho["cnpj"], ["crt"] = cabecalho["crt"] ?? 0, ["amb"] = cabecalho["amb"] ?? 2,
                    ["dthr"] = DateTimeOffset.Now, ["prodEnv"] = codigos.Count, ["prodRet"] = resposta.Sum(g => g["produto"].Count()),
                    ["transacao"] = Interlocked.Increment(ref _transacao).ToString(), ["mensagem"] = resposta.Count > 0 ? "OK" : "Nenhum produto encontrado",
                },
                ["grupo"] = resposta,
            };
        }
    }
}
