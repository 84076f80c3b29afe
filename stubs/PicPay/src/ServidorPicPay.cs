// Stands in for PicPay's e-commerce payment service (appws.picpay.com/ecommerce/public), which can't be had here:
// the calls that the PDV makes (OBTETIX.PicPay ApiPicPay) answered from the charges it keeps, one JSON file each
// (<referenceId>.json) in its folder:
//   POST payments                          a charge for a buyer: its paymentUrl and a QR code (PNG) of it
//   GET  payments/{referenceId}/status     created, paid (with its authorizationId) or refunded
//   POST payments/{referenceId}/cancellations
// Both shop tokens (x-picpay-token, x-seller-token) must come with each call. The buyer pays by opening the
// charge's paymentUrl (checkout/{referenceId}) and confirming it: a POST there, as the app does after the QR
// code is read.
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZXing;
using ZXing.Common;

namespace PicPayServidor
{
    public sealed class ServidorPicPay : IDisposable
    {
        private readonly string _pasta;
        private readonly string _base;
        private readonly HttpListener _listener = new HttpListener();
        private readonly object _trava = new object();

        public ServidorPicPay(string pasta, string url)
        {
            _pasta = pasta;
            Directory.CreateDirectory(pasta);
            var uri = new Uri(url.TrimEnd('/') + "/");
            _base = uri.AbsoluteUri;
            _listener.Prefixes.Add(_base);
            _listener.Start();
            new Thread(Atender) { IsBackground = true }.Start();
        }

        public void Dispose() => _listener.Close();

        private void Atender()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext contexto;
                try { contexto = _listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Responder(contexto));
            }
        }

        private void Responder(HttpListenerContext contexto)
        {
            var req = contexto.Request;
            int status = 200;
            object corpo;
            try
            {
                var caminho = req.Url.AbsoluteUri.Substring(_base.Length).Split('?')[0].Trim('/').Split('/');
                string texto;
                using (var leitor = new StreamReader(req.InputStream, Encoding.UTF8))
                    texto = leitor.ReadToEnd();

                if (caminho.Length == 2 && caminho[0] == "checkout")
                {
                    corpo = Checkout(caminho[1], req.HttpMethod == "POST", out status);
                }
                else if (string.IsNullOrEmpty(req.Headers["x-picpay-token"]) || string.IsNullOrEmpty(req.Headers["x-seller-token"]))
                {
                    status = 401;
                    corpo = new { message = "Token inválido" };
                }
                else if (req.HttpMethod == "POST" && caminho.Length == 1 && caminho[0] == "payments")
                    corpo = Criar(JObject.Parse(texto), out status);
                else if (req.HttpMethod == "GET" && caminho.Length == 3 && caminho[0] == "payments" && caminho[2] == "status")
                    corpo = Estado(caminho[1], out status);
                else if (req.HttpMethod == "POST" && caminho.Length == 3 && caminho[0] == "payments" && caminho[2] == "cancellations")
                    corpo = Cancelar(caminho[1], out status);
                else
                {
                    status = 404;
                    corpo = new { message = "Not found" };
                }
            }
            catch (Exception ex)
            {
                status = 422;
                corpo = new { message = ex.Message };
            }

            var saida = corpo as string ?? JsonConvert.SerializeObject(corpo);
            var bytes = Encoding.UTF8.GetBytes(saida);
            try
            {
                contexto.Response.StatusCode = status;
                contexto.Response.ContentType = corpo is string ? "text/html; charset=utf-8" : "application/json";
                contexto.Response.OutputStream.Write(bytes, 0, bytes.Length);
                contexto.Response.Close();
            }
            catch (Exception) { } // the client went away (or the listener already answered it)
        }

        private string Arquivo(string referencia)
        {
            if (string.IsNullOrEmpty(referencia) || referencia.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                throw new ArgumentException("referenceId inválido");
            return Path.Combine(_pasta, referencia + ".json");
        }

        private JObject Ler(string referencia)
        {
            var arquivo = Arquivo(referencia);
            return File.Exists(arquivo) ? JObject.Parse(File.ReadAllText(arquivo)) : null;
        }

        private void Gravar(JObject cobranca) => File.WriteAllText(Arquivo((string)cobranca["referenceId"]), cobranca.ToString());

        private object Criar(JObject pedido, out int status)
        {
            status = 200;
            var referencia = (string)pedido["referenceId"];
            var valor = (decimal?)pedido["value"] ?? 0;
            var comprador = pedido["buyer"] as JObject;
            if (string.IsNullOrEmpty(referencia) || valor <= 0 || string.IsNullOrEmpty((string)comprador?["document"]))
            {
                status = 422;
                return new { message = "referenceId, value e buyer.document são obrigatórios" };
            }
            lock (_trava)
            {
                if (Ler(referencia) != null)
                {
                    status = 422;
                    return new { message = "referenceId já utilizado" };
                }
                var url = _base + "checkout/" + Uri.EscapeDataString(referencia);
                pedido["status"] = "created";
                pedido["paymentUrl"] = url;
                pedido["createdAt"] = DateTime.Now;
                Gravar(pedido);
                return new
                {
                    referenceId = referencia,
                    paymentUrl = url,
                    expiresAt = (DateTime?)pedido["expiresAt"] ?? DateTime.Now.AddDays(1),
                    qrcode = new { content = url, base64 = "data:image/png;base64," + QrCode(url) },
                };
            }
        }

        private object Estado(string referencia, out int status)
        {
            status = 200;
            var cobranca = Ler(referencia);
            if (cobranca == null)
            {
                status = 404;
                return new { message = "Cobrança não encontrada" };
            }
            return new { referenceId = referencia, status = (string)cobranca["status"], authorizationId = (string)cobranca["authorizationId"] };
        }

        private object Cancelar(string referencia, out int status)
        {
            status = 200;
            lock (_trava)
            {
                var cobranca = Ler(referencia);
                if (cobranca == null)
                {
                    status = 404;
                    return new { message = "Cobrança não encontrada" };
                }
                if ((string)cobranca["status"] != "refunded")
                {
                    cobranca["status"] = "refunded";
                    cobranca["cancellationId"] = Guid.NewGuid().ToString("N").Substring(0, 24);
                    Gravar(cobranca);
                }
                return new { referenceId = referencia, cancellationId = (string)cobranca["cancellationId"], status = "refunded" };
            }
        }

        // The buyer's side: the page of the charge, and its confirmation, which pays it.
        private object Checkout(string referencia, bool pagar, out int status)
        {
            status = 200;
            lock (_trava)
            {
                var cobranca = Ler(Uri.UnescapeDataString(referencia));
                if (cobranca == null)
                {
                    status = 404;
                    return "<html><body>Cobrança não encontrada</body></html>";
                }
                if (pagar && (string)cobranca["status"] == "created")
                {
                    cobranca["status"] = "paid";
                    cobranca["authorizationId"] = Guid.NewGuid().ToString("N").Substring(0, 24);
                    cobranca["paidAt"] = DateTime.Now;
                    Gravar(cobranca);
                }
                return $"<html><body><p>{(string)cobranca["buyer"]?["firstName"]}: R$ {(decimal)cobranca["value"]:N2}</p><p>{(string)cobranca["status"]}</p>"
                    + "<form method=\"post\"><button>Pagar</button></form></body></html>";
            }
        }

        private static string QrCode(string texto)
        {
            var escritor = new BarcodeWriter { Format = BarcodeFormat.QR_CODE, Options = new EncodingOptions { Width = 200, Height = 200, Margin = 1 } };
            using (var imagem = escritor.Write(texto))
            using (var memoria = new MemoryStream())
            {
                imagem.Save(memoria, ImageFormat.Png);
                return Convert.ToBase64String(memoria.ToArray());
            }
        }
    }
}
