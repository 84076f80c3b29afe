// Stands in for WooCommerceNET.RestAPI: sends JSON requests to the store's REST address, signed with the consumer key and secret.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WooCommerceNET
{
    public class RestAPI
    {
        private static readonly HttpClient Cliente = new HttpClient();

        private static readonly JsonSerializerSettings Configuracao = new JsonSerializerSettings
        {
            NullValueHandling = NullValueHandling.Ignore,
            Converters = { new DecimalComoTexto() }
        };

        private readonly string _url;
        private readonly string _chave;
        private readonly string _segredo;

        /// <param name="url">The store's REST address, as in https://loja.com.br/wp-json/wc/v3</param>
        public RestAPI(string url, string key, string secret)
        {
            _url = (url ?? "").TrimEnd('/') + "/";
            _chave = key ?? "";
            _segredo = secret ?? "";
        }

        public Task<string> GetRestful(string endpoint, Dictionary<string, string> parms = null)
        {
            return Enviar(HttpMethod.Get, endpoint, parms, null);
        }

        internal async Task<T> Enviar<T>(HttpMethod metodo, string endpoint, Dictionary<string, string> parms, object corpo)
        {
            var json = await Enviar(metodo, endpoint, parms, corpo == null ? null : JsonConvert.SerializeObject(corpo, Configuracao)).ConfigureAwait(false);
            var token = JToken.Parse(json);
            // A single object asked for by a filter (as ?sku=) comes back as a list.
            if (token is JArray lista && !typeof(System.Collections.IEnumerable).IsAssignableFrom(typeof(T)))
                token = lista.FirstOrDefault();
            return token == null || token.Type == JTokenType.Null ? default(T) : token.ToObject<T>(JsonSerializer.Create(Configuracao));
        }

        private async Task<string> Enviar(HttpMethod metodo, string endpoint, Dictionary<string, string> parms, string corpo)
        {
            var partes = endpoint.Split(new[] { '?' }, 2);
            var consulta = new SortedDictionary<string, string>(StringComparer.Ordinal);
            if (partes.Length > 1)
            {
                foreach (var par in partes[1].Split('&').Where(p => p.Length > 0))
                {
                    var kv = par.Split(new[] { '=' }, 2);
                    consulta[Uri.UnescapeDataString(kv[0])] = kv.Length > 1 ? Uri.UnescapeDataString(kv[1]) : "";
                }
            }
            if (parms != null)
                foreach (var p in parms)
                    consulta[p.Key] = p.Value;

            string endereco = _url + partes[0];
            var https = endereco.StartsWith("https:", StringComparison.OrdinalIgnoreCase);
            if (!https)
                AssinarOAuth(metodo, endereco, consulta);

            var texto = string.Join("&", consulta.Select(p => Codificar(p.Key) + "=" + Codificar(p.Value)));
            using (var pedido = new HttpRequestMessage(metodo, texto.Length > 0 ? endereco + "?" + texto : endereco))
            {
                if (https)
                    pedido.Headers.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(_chave + ":" + _segredo)));
                if (corpo != null)
                    pedido.Content = new StringContent(corpo, Encoding.UTF8, "application/json");

                using (var resposta = await Cliente.SendAsync(pedido).ConfigureAwait(false))
                {
                    var conteudo = await resposta.Content.ReadAsStringAsync().ConfigureAwait(false);
                    if (!resposta.IsSuccessStatusCode)
                        throw new Exception($"WooCommerce respondeu {(int)resposta.StatusCode}: {conteudo}");
                    return conteudo;
                }
            }
        }

        /// <summary>
        /// Plain http needs the one-legged OAuth 1.0a signature (HMAC-SHA256) in the query.
        /// </summary>
        private void AssinarOAuth(HttpMethod metodo, string endereco, SortedDictionary<string, string> consulta)
        {
            consulta["oauth_consumer_key"] = _chave;
            consulta["oauth_nonce"] = Guid.NewGuid().ToString("N");
            consulta["oauth_signature_method"] = "HMAC-SHA256";
            consulta["oauth_timestamp"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString();

            var parametros = string.Join("&", consulta.Select(p => Codificar(p.Key) + "=" + Codificar(p.Value)));
            var baseAssinatura = metodo.Method.ToUpperInvariant() + "&" + Codificar(endereco) + "&" + Codificar(parametros);
            using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(_segredo + "&")))
                consulta["oauth_signature"] = Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(baseAssinatura)));
        }

        private static string Codificar(string valor)
        {
            return Uri.EscapeDataString(valor ?? "");
        }

        /// <summary>
        /// The store API takes prices, weights and totals as text.
        /// </summary>
        private sealed class DecimalComoTexto : JsonConverter
        {
            public override bool CanRead => false;

            public override bool CanConvert(Type objectType)
            {
                return objectType == typeof(decimal) || objectType == typeof(decimal?);
            }

            public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
            {
                throw new NotSupportedException();
            }

            public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
            {
                writer.WriteValue(((decimal)value).ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
        }
    }
}
