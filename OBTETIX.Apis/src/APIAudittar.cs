/*
 * Wraps a remote JSON web service behind four public calls. Each call sends a GET to a fixed
 * command path with a query string and returns the raw response body. The base address comes from
 * the appSetting UrlAudittar, with a built-in address used when the key is absent. Each instance
 * owns one HttpClient, configured once in the constructor. Get blocks on the async calls and turns
 * a non-2xx status or any exception into null, so callers must parse the JSON themselves and treat
 * null as "no answer". The public wrappers only log exceptions that escape Get.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;

namespace OBTETIX.Apis
{
    public class APIAudittar
    {
        /// <summary>
        /// One client per instance; its BaseAddress and headers are fixed in the constructor for
        /// the object's lifetime.
        /// </summary>
        HttpClient client = new HttpClient();
        /// <summary>
        /// The ?? applies only when the key is missing; an empty value is kept, and new Uri then
        /// throws in the constructor.
        /// </summary>
        private string _URL = System.Configuration.ConfigurationManager.AppSettings["UrlAudittar"] ?? "http://api.audittar.com.br/webservice/";
        public APIAudittar()
        {
            //Iniciando variaveis
            client.BaseAddress = new Uri(_URL);
            client.DefaultRequestHeaders.Accept.Clear();
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            // A timeout after 15 seconds surfaces through .Result as an exception, which Get turns
            // into null.
            client.Timeout = TimeSpan.Parse("00:00:15");
        }

        /// <summary>
        /// Metodo com o mecanismo de chamada dos metodos da APIAudittar
        /// </summary>
        /// <param name="comando"></param>
        /// <param name="parametros"></param>
        /// <returns></returns>
        private string Get(string comando, string parametros)
        {
            // The command is resolved relative to BaseAddress: with the default base ending in
            // "webservice/", "ConsultaJSON?x" is appended under that segment. A configured base
            // without a trailing slash would have its last segment replaced.
            try
            {
                // url do método + parametros
                string url = comando + "?" + parametros;

                string json;
                //Faz um pedido de conexão passando a url
                HttpResponseMessage response = client.GetAsync(url).Result;
                // A non-2xx status returns null without reading the body, the same value as a
                // network failure, so callers cannot tell the two apart.
                if (response.IsSuccessStatusCode)
                {
                    json = response.Content.ReadAsStringAsync().Result;
                    return json;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// parametros is used verbatim, so the caller must supply an already escaped query string;
        /// Sincronizar and Revisao behave the same.
        /// </summary>
        public string Consultar(string parametros)
        {
            try
            {
                return Get("ConsultaJSON", parametros);
            }
            catch (Exception ex)
            {
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return null;
            }
        }

        public string Sincronizar(string parametros)
        {
            try
            {
                return Get("Sincronizar", parametros);

            }
            catch (Exception ex)
            {
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return null;
            }
        }

        public string Revisao(string parametros)
        {
            try
            {
                return Get("RevisaoDiaria", parametros);
            }
            catch (Exception ex)
            {
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// idCliente and token are concatenated unescaped. A null ean or descricao becomes an empty
        /// value; for example, ean "789 1" is sent as CodBarras=789%201.
        /// </summary>
        public string Buscar(string idCliente, string token, string ean, string descricao)
        {
            try
            {
                // The barcode and description are URL-encoded, so a "&", "#" or space in them is sent as text.
                string parametros = "idClient=" + idCliente + "&token=" + token + "&CodBarras=" + Uri.EscapeDataString(ean ?? "") + "&descricaoproduto=" + Uri.EscapeDataString(descricao ?? "");
                return Get("ProductSearch", parametros);
            }
            catch (Exception ex)
            {
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return null;
            }
        }
    }
}
