// Stands in for the maker's monitor, which the PDV tells of its digital certificate (OBTETIX.Apis ApiCertificadoMonitor:
// POST /TabCertificados/PostRegras with a TabCertificados record in JSON) and which can't be had here. It keeps one
// record a company's CNPJ and system in <pasta>/TabCertificados.json (a record sent again replaces the earlier one,
// keeping its id) and answers with the record kept; a record without a CNPJ is refused (400).
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MonitorServidor
{
    public sealed class ServidorMonitor : IDisposable
    {
        private readonly string _arquivo;
        private readonly HttpListener _listener = new HttpListener();
        private readonly object _trava = new object();

        public ServidorMonitor(string pasta, string url)
        {
            Directory.CreateDirectory(pasta);
            _arquivo = Path.Combine(pasta, "TabCertificados.json");
            var uri = new Uri(url);
            _listener.Prefixes.Add($"{uri.Scheme}://{uri.Host}:{uri.Port}/");
            _listener.Start();
            new Thread(Atender) { IsBackground = true }.Start();
        }

        /// <summary>The records kept.</summary>
        public JArray Certificados()
        {
            lock (_trava)
                return File.Exists(_arquivo) ? JArray.Parse(File.ReadAllText(_arquivo)) : new JArray();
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
                if (ctx.Request.HttpMethod != "POST" || !ctx.Request.Url.AbsolutePath.Equals("/TabCertificados/PostRegras", StringComparison.OrdinalIgnoreCase))
                {
                    Fechar(ctx, 404, null);
                    return;
                }
                JObject registro;
                using (var leitor = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    registro = JObject.Parse(leitor.ReadToEnd());
                if (string.IsNullOrEmpty((string)registro["Cnpj"]))
                {
                    Fechar(ctx, 400, new JObject { ["message"] = "Cnpj obrigatório" });
                    return;
                }
                lock (_trava)
                {
                    var registros = Certificados();
                    var anterior = registros.OfType<JObject>().FirstOrDefault(r => (string)r["Cnpj"] == (string)registro["Cnpj"] && (string)r["Sistema"] == (string)registro["Sistema"]);
                    registro["id"] = anterior != null ? (int)anterior["id"] : registros.Select(r => (int)r["id"]).DefaultIfEmpty(0).Max() + 1;
                    anterior?.Remove();
                    registros.Add(registro);
                    File.WriteAllText(_arquivo, registros.ToString());
                }
                Fechar(ctx, 200, registro);
            }
            catch (Exception)
            {
                try { Fechar(ctx, 400, null); } catch (Exception) { }
            }
        }

        private static void Fechar(HttpListenerContext ctx, int status, JObject corpo)
        {
            ctx.Response.StatusCode = status;
            if (corpo != null)
            {
                var bytes = Encoding.UTF8.GetBytes(corpo.ToString(Formatting.None));
                ctx.Response.ContentType = "application/json; charset=utf-8";
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            ctx.Response.Close();
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
