// Stands in for the WooCommerce store's REST API v3 (wp-json/wc/v3) as OBTETIX.eCommerce calls it through WooCommerceNET:
// categories, products and their variations, orders and their notes, each kept as <folder>/<resource>.json (a JSON
// list; the store's orders are placed there, or by POST orders). Reads, filters (sku, search, status, include), pages,
// creates, updates, deletes and batches; ids are given as the store gives them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace LojaWoo
{
    public sealed class ServidorLoja : IDisposable
    {
        private readonly string _pasta;
        private readonly HttpListener _listener = new HttpListener();
        private readonly object _trava = new object();

        public ServidorLoja(string pasta, int porta)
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
            JToken resposta;
            try
            {
                string corpo;
                using (var leitor = new StreamReader(contexto.Request.InputStream, Encoding.UTF8))
                    corpo = leitor.ReadToEnd();
                var caminho = contexto.Request.Url.AbsolutePath;
                var i = caminho.IndexOf("/wc/v3/", StringComparison.Ordinal);
                if (i < 0 || string.IsNullOrEmpty(contexto.Request.QueryString["oauth_signature"]) && contexto.Request.Headers["Authorization"] == null)
                    throw new ErroLoja(401, "woocommerce_rest_cannot_view", "Desculpe, você não pode listar recursos.");
                lock (_trava)
                    resposta = Responder(contexto.Request.HttpMethod, caminho.Substring(i + 7).Trim('/'), contexto.Request.QueryString,
                        string.IsNullOrEmpty(corpo) ? null : JToken.Parse(corpo));
            }
            catch (ErroLoja e)
            {
                status = e.Status;
                resposta = new JObject { ["code"] = e.Codigo, ["message"] = e.Message, ["data"] = new JObject { ["status"] = e.Status } };
            }
            catch (Exception e)
            {
                status = 400;
                resposta = new JObject { ["code"] = "rest_invalid_param", ["message"] = e.Message };
            }
            var bytes = Encoding.UTF8.GetBytes(resposta.ToString(Formatting.None));
            contexto.Response.StatusCode = status;
            contexto.Response.ContentType = "application/json; charset=UTF-8";
            contexto.Response.OutputStream.Write(bytes, 0, bytes.Length);
            contexto.Response.Close();
        }

        private JToken Responder(string metodo, string rota, System.Collections.Specialized.NameValueCollection consulta, JToken corpo)
        {
            // products/7/variations/batch, orders/12/notes, products/categories/3, ...
            var m = Regex.Match(rota, @"^(products/categories|products|orders)(?:/(\d+))?(?:/(variations|notes))?(?:/(\d+|batch))?$");
            if (!m.Success)
                throw new ErroLoja(404, "rest_no_route", "Nenhuma rota foi encontrada que corresponde com a URL e o método de requisição.");
            var recurso = m.Groups[1].Value.Replace('/', '_');
            int? id = m.Groups[2].Success ? int.Parse(m.Groups[2].Value) : (int?)null;
            if (m.Groups[3].Success)
            {
                // A variation or note belongs to its product or order.
                Buscar(recurso, id.Value);
                var dono = recurso == "products" ? "product_id" : "order_id";
                recurso = m.Groups[3].Value;
                var filho = m.Groups[4].Success && m.Groups[4].Value != "batch" ? int.Parse(m.Groups[4].Value) : (int?)null;
                return Operar(metodo, recurso, m.Groups[4].Value == "batch", filho, consulta, corpo, new KeyValuePair<string, int>(dono, id.Value));
            }
            var lote = m.Groups[4].Value == "batch";
            return Operar(metodo, recurso, lote, id, consulta, corpo, null);
        }

        private JToken Operar(string metodo, string recurso, bool lote, int? id, System.Collections.Specialized.NameValueCollection consulta, JToken corpo,
            KeyValuePair<string, int>? dono)
        {
            var itens = Ler(recurso);
            JToken resposta;
            if (lote)
            {
                var r = new JObject();
                var criados = new JArray((corpo?["create"] as JArray ?? new JArray()).Select(x => Criar(itens, (JObject)x, dono)));
                var alterados = new JArray((corpo?["update"] as JArray ?? new JArray()).Select(x => Alterar(itens, (int)x["id"], (JObject)x)));
                var apagados = new JArray((corpo?["delete"] as JArray ?? new JArray()).Select(x => Apagar(itens, (int)x)));
                r["create"] = criados;
                r["update"] = alterados;
                r["delete"] = apagados;
                resposta = r;
            }
            else if (metodo == "GET" && id == null)
                return Listar(itens.Where(x => dono == null || (int?)x[dono.Value.Key] == dono.Value.Value), consulta);
            else if (metodo == "GET")
                return Buscar(itens, id.Value);
            else if (metodo == "POST" && id == null)
                resposta = Criar(itens, (JObject)corpo, dono);
            else if (metodo == "PUT" || metodo == "POST")
                resposta = Alterar(itens, id.Value, (JObject)corpo);
            else if (metodo == "DELETE")
                resposta = Apagar(itens, id.Value);
            else
                throw new ErroLoja(404, "rest_no_route", "Nenhuma rota foi encontrada que corresponde com a URL e o método de requisição.");
            Gravar(recurso, itens);
            return resposta;
        }

        private static JArray Listar(IEnumerable<JObject> itens, System.Collections.Specialized.NameValueCollection consulta)
        {
            foreach (var campo in new[] { "sku", "status", "slug" })
                if (!string.IsNullOrEmpty(consulta[campo]))
                {
                    var valores = consulta[campo].Split(',');
                    itens = itens.Where(x => valores.Contains((string)x[campo]));
                }
            if (!string.IsNullOrEmpty(consulta["search"]))
                itens = itens.Where(x => ((string)x["name"] ?? "").IndexOf(consulta["search"], StringComparison.OrdinalIgnoreCase) >= 0
                    || (string)x["sku"] == consulta["search"]);
            if (!string.IsNullOrEmpty(consulta["include"]))
            {
                var ids = consulta["include"].Split(',').Select(int.Parse).ToList();
                itens = itens.Where(x => ids.Contains((int)x["id"]));
            }
            int porPagina = int.TryParse(consulta["per_page"], out var p) && p > 0 ? p : 10;
            int pagina = int.TryParse(consulta["page"], out var g) && g > 0 ? g : 1;
            return new JArray(itens.Skip((pagina - 1) * porPagina).Take(porPagina));
        }

        private JObject Criar(List<JObject> itens, JObject item, KeyValuePair<string, int>? dono)
        {
            if (item["sku"] != null && !string.IsNullOrEmpty((string)item["sku"]) && itens.Any(x => (string)x["sku"] == (string)item["sku"]))
                throw new ErroLoja(400, "product_invalid_sku", "O SKU já está em uso.");
            item["id"] = Proximo();
            if (dono != null)
                item[dono.Value.Key] = dono.Value.Value;
            item["date_created"] = item["date_created"] ?? DateTime.Now.ToString("s");
            itens.Add(item);
            return item;
        }

        private static JObject Alterar(List<JObject> itens, int id, JObject item)
        {
            var atual = Buscar(itens, id);
            atual.Merge(item, new JsonMergeSettings { MergeArrayHandling = MergeArrayHandling.Replace });
            atual["date_modified"] = DateTime.Now.ToString("s");
            return atual;
        }

        private static JObject Apagar(List<JObject> itens, int id)
        {
            var atual = Buscar(itens, id);
            itens.Remove(atual);
            return atual;
        }

        private static JObject Buscar(List<JObject> itens, int id) =>
            itens.FirstOrDefault(x => (int?)x["id"] == id) ?? throw new ErroLoja(404, "woocommerce_rest_invalid_id", "ID inválido.");

        private JObject Buscar(string recurso, int id) => Buscar(Ler(recurso), id);

        // One numbering for every resource, as the store's posts share theirs.
        private int Proximo()
        {
            var arquivo = Path.Combine(_pasta, "ultimo_id.txt");
            var id = (File.Exists(arquivo) ? int.Parse(File.ReadAllText(arquivo).Trim()) : 100) + 1;
            File.WriteAllText(arquivo, id.ToString());
            return id;
        }

        private List<JObject> Ler(string recurso)
        {
            var arquivo = Path.Combine(_pasta, recurso + ".json");
            return File.Exists(arquivo) ? JArray.Parse(File.ReadAllText(arquivo)).Cast<JObject>().ToList() : new List<JObject>();
        }

        private void Gravar(string recurso, List<JObject> itens) =>
            File.WriteAllText(Path.Combine(_pasta, recurso + ".json"), new JArray(itens).ToString());

        private sealed class ErroLoja : Exception
        {
            public int Status { get; }
            public string Codigo { get; }

            public ErroLoja(int status, string codigo, string mensagem) : base(mensagem)
            {
                Status = status;
                Codigo = codigo;
            }
        }
    }
}
