// Stands in for the Audittar tax-classification web service (webservice/ of its address) as OBTETIX.Apis APIAudittar calls it:
// each call needs the client's idClient and token. The classifications it holds are its folder's files, one a product
// by barcode: <ean>.xml is the ProductSearch answer (the product's segment: details, state and federal taxes) and
// <ean>.json the ConsultaJSON one; a product it lacks is answered as the service does (an Excecao, or an erro). The
// products that the shop asks about (ConsultaJSON) and sends to synchronise (Sincronizar) are kept, one a line, in
// <folder>/consultas.txt and <folder>/sincronizados.txt.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace Audittar
{
    public sealed class ServidorAudittar : IDisposable
    {
        private readonly string _pasta;
        private readonly HttpListener _listener = new HttpListener();

        public ServidorAudittar(string pasta, int porta)
        {
            _pasta = pasta;
            Directory.CreateDirectory(pasta);
            _listener.Prefixes.Add($"http://127.0.0.1:{porta}/webservice/");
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
            var consulta = contexto.Request.QueryString;
            var comando = contexto.Request.Url.AbsolutePath.TrimEnd('/');
            comando = comando.Substring(comando.LastIndexOf('/') + 1);
            string resposta, tipo = "application/json";
            int status = 200;
            if (string.IsNullOrEmpty(consulta["idClient"]) || string.IsNullOrEmpty(consulta["token"]))
            {
                status = 401;
                resposta = "{\"erro\":\"Cliente ou token inválido\"}";
            }
            else if (comando == "ProductSearch")
            {
                tipo = "text/xml";
                var arquivo = Arquivo(consulta["CodBarras"], ".xml");
                resposta = arquivo != null ? File.ReadAllText(arquivo) : "<Excecao><mensagem>Produto não encontrado</mensagem></Excecao>";
            }
            else if (comando == "ConsultaJSON")
            {
                lock (_listener)
                    File.AppendAllText(Path.Combine(_pasta, "consultas.txt"), contexto.Request.Url.Query + Environment.NewLine);
                var arquivo = Arquivo(consulta["ean"], ".json");
                resposta = arquivo != null ? File.ReadAllText(arquivo) : "{\"erro\":\"Produto não encontrado\"}";
            }
            else if (comando == "Sincronizar")
            {
                lock (_listener)
                    File.AppendAllText(Path.Combine(_pasta, "sincronizados.txt"), contexto.Request.Url.Query + Environment.NewLine);
                resposta = "{\"sucesso\":true}";
            }
            else
            {
                status = 404;
                resposta = "{\"erro\":\"Método não encontrado\"}";
            }
            var bytes = Encoding.UTF8.GetBytes(resposta);
            contexto.Response.StatusCode = status;
            contexto.Response.ContentType = tipo + "; charset=utf-8";
            contexto.Response.OutputStream.Write(bytes, 0, bytes.Length);
            contexto.Response.Close();
        }

        // The product's file by its barcode (digits only), if the service holds it.
        private string Arquivo(string ean, string extensao)
        {
            if (string.IsNullOrEmpty(ean) || ean.Length > 14 || !long.TryParse(ean, out _))
                return null;
            var arquivo = Path.Combine(_pasta, ean + extensao);
            return File.Exists(arquivo) ? arquivo : null;
        }
    }
}
