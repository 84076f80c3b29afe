// Stands in for the AlertaFiscal tax web service (SOAP 1.1, namespace http://soap.alertafiscalintranet.com.br) as OBTETIX.AlertaFiscal's
// WsIntegracaoSoap calls it, each call with the client's Id and Token:
//   ConsultarCodigosInternosAtualizados   the internal codes of the shop's products that it has classified (its folder's
//                                         <code>.xml files), separated by ';'
//   ConsultarTributacoes<UF>              a product's classification by its internal code or barcode: the content of
//                                         <folder>/<code or barcode>.xml (its CategoriaProduto elements), none when it
//                                         has none
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace AlertaFiscalServidor
{
    public sealed class ServidorAlertaFiscal : IDisposable
    {
        private static readonly XNamespace Ns = "http://soap.alertafiscalintranet.com.br";
        private readonly string _pasta;
        private readonly HttpListener _listener = new HttpListener();

        public ServidorAlertaFiscal(string pasta, int porta)
        {
            _pasta = pasta;
            Directory.CreateDirectory(pasta);
            _listener.Prefixes.Add($"http://127.0.0.1:{porta}/");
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
            int status = 200;
            string corpo;
            try
            {
                var pedido = XDocument.Load(contexto.Request.InputStream);
                var chamada = pedido.Descendants().First(e => e.Name.LocalName == "Body").Elements().First();
                var metodo = chamada.Name.LocalName;
                var consulta = chamada.Element(Ns + "consulta");
                string Campo(string nome) => (string)consulta?.Element(Ns + nome) ?? "";
                if (!int.TryParse(Campo("Id"), out var id) || id <= 0 || Campo("Token").Length == 0)
                    throw new InvalidOperationException("Cliente ou token inválido");

                string resultado;
                if (metodo == "ConsultarCodigosInternosAtualizados")
                {
                    var codigos = Directory.GetFiles(_pasta, "*.xml").Select(Path.GetFileNameWithoutExtension).Where(c => c.Length < 13);
                    resultado = $"<CodigosInternos>{SecurityElement.Escape(string.Join(";", codigos))}</CodigosInternos>";
                }
                else if (metodo.StartsWith("ConsultarTributacoes"))
                {
                    var chave = Campo("CodigoInterno").Length > 0 ? Campo("CodigoInterno") : Campo("Ean");
                    var arquivo = chave.All(char.IsDigit) && chave.Length > 0 ? Path.Combine(_pasta, chave + ".xml") : null;
                    var categorias = arquivo != null && File.Exists(arquivo) ? File.ReadAllText(arquivo) : "";
                    var total = categorias.Length == 0 ? 0 : XElement.Parse("<c>" + categorias + "</c>").Elements("CategoriaProduto").Count();
                    resultado = $"{categorias}<TotalCategoriasProduto>{total}</TotalCategoriasProduto><DataSolicitacao>{DateTime.Now:s}</DataSolicitacao>";
                }
                else
                    throw new InvalidOperationException("Método desconhecido: " + metodo);
                corpo = $"<{metodo}Response xmlns=\"{Ns}\"><{metodo}Result>{resultado}</{metodo}Result></{metodo}Response>";
            }
            catch (Exception e)
            {
                status = 500;
                corpo = $"<soap:Fault><faultcode>soap:Server</faultcode><faultstring>{SecurityElement.Escape(e.Message)}</faultstring></soap:Fault>";
            }
            var bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" "
                + "xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"><soap:Body>" + corpo + "</soap:Body></soap:Envelope>");
            contexto.Response.StatusCode = status;
            contexto.Response.ContentType = "text/xml; charset=utf-8";
            contexto.Response.OutputStream.Write(bytes, 0, bytes.Length);
            contexto.Response.Close();
        }
    }
}
