/*
 * Client for a central server that serves layouts, reports, promotions, a version block list and
 * map lookups as JSON over GET. Every call goes through Get. On an exception, Get logs it,
 * rebuilds the client against a contingency address and retries once; a non-2xx reply returns null
 * without switching. The built-in addresses are overridden by the contents of UrlHub.txt whenever
 * IniciarCliente runs, so the override applies to both the first and the contingency attempt.
 * After a switch, the instance keeps the contingency client for later calls.
 */
using Newtonsoft.Json;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.SharedModel.ModelPropaganda;
using LZStringCSharp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;

namespace OBTETIX.Apis
{
    public class ApiVelvaTo
    {
        /// <summary>
        /// Replaced by IniciarCliente during construction, and again on each failover.
        /// </summary>
        private HttpClient client = new HttpClient();
        private string _URL = "http://monitor.example";
        private string _URLContigencia = "http://monitor2.example:8080";

        public ApiVelvaTo()
        {
            //Inicio da client
            IniciarCliente(_URL);
        }

        /// <summary>
        /// Metodo para iniciar a client com o BaseAddress ou pela URL Setada no txt ou pela passada no argumento.
        /// </summary>
        /// <param name="url">url principal</param>
        private void IniciarCliente(string url)
        {
            //Caso encontre um txt com a url setada ele utilizara essa url no servidor.
            FileInfo fileInfo = new FileInfo(@".\UrlHub.txt");
            // The file is re-read on every IniciarCliente call, relative to the current working
            // directory. An empty file keeps the url argument; otherwise its trimmed text wins
            // over both built-in addresses.
            if (fileInfo.Exists)
            {
                string urlAlterada = File.ReadAllText(fileInfo.FullName);
                if (!string.IsNullOrEmpty(urlAlterada))
                    url = urlAlterada.Trim();
            }

            //Iniciando variaveis
            client = new HttpClient();
            // new Uri throws on malformed text, so a bad UrlHub.txt makes the constructor, or a
            // failover, throw.
            client.BaseAddress = new Uri(url);
            client.DefaultRequestHeaders.Accept.Clear();
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            // 59 seconds per request before the call fails with an exception and the failover path
            // is taken.
            client.Timeout = TimeSpan.Parse("00:00:59");

        }

        public string Get(string url)
        {
            // Local to each Get call, it limits failover to one switch per call.
            bool contingenciaUsada = false;

            while (true)
            {
                try
                {
                    // The ?. chain turns a null client or task into a null response, which falls
                    // into the null-returning branch.
                    HttpResponseMessage response = client?.GetAsync(url)?.Result;
                    if (response?.IsSuccessStatusCode == true)
                    {
                        var result = response?.Content?.ReadAsStringAsync()?.Result;
                        return result;
                    }
                    else
                    {
                        // Only exceptions trigger the contingency switch; a failure status just
                        // yields null to the caller.
                        return null;
                    }
                }
                catch (Exception ex)
                {
                    LogPdv.Instance.Error(ex);
                    // Example: the primary throws, so the client is rebuilt on contingency and the
                    // loop retries. If the retry also throws, contingenciaUsada is true and the
                    // exception goes to the caller. No retry happens when the client already
                    // points exactly at the contingency URI.
                    if (!contingenciaUsada && !client.BaseAddress.Equals(new Uri(_URLContigencia)))
                    {
                        contingenciaUsada = true;
                        IniciarCliente(_URLContigencia);
                        continue;
                    }
                    throw ex;
                }
            }
        }

        public T GetLayout<T>(string tipo, ProgramaExibir programa, bool producao )
        {
            T retorno = default(T);
            try
            {
                string sistema = "Todos";
                switch (programa)
                {
                    case ProgramaExibir.PDV:
                        sistema = "PDV";
                        break;
                    case ProgramaExibir.Farma:
                        sistema = "Farma";
                        break;
                    case ProgramaExibir.ApiServico:
                        sistema = "ApiServico";
                        break;
                    default:
                        break;
                }
                var json = Get($"Layout/GetSistema?tipo={tipo}&producao={producao}&programa={sistema}");

                if (!string.IsNullOrEmpty(json))
                {
                    // Removing every double quote unwraps a JSON string literal to its raw text.
                    // The compressed payload is base64, whose alphabet has no quotes.
                    json = json.Replace("\"", "");

                    // Detects the server's error reply after quote stripping; for example,
                    // {"msg":"Requested value 'X' was not found."} becomes {msg:Requested value
                    // 'X' was not found.} and yields default(T).
                    if (json.Contains("{msg:Requested value ") && json.Contains("was not found.}"))
                    {
                        return default(T);
                    }
                    // The payload is LZ-string compressed and base64 encoded, so it is
                    // decompressed before deserialization.
                    var jsonDescompactado = LZString.DecompressFromBase64(json);
                    // Dates in the decompressed JSON are read in the dd-MM-yyyy form.
                    var settings = new JsonSerializerSettings
                    {
                        DateFormatString = "dd-MM-yyyy",
                        Formatting = Formatting.Indented,
                        NullValueHandling = NullValueHandling.Include
                    };
                    return retorno = JsonConvert.DeserializeObject<T>(jsonDescompactado, settings);

                }
                return default(T);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The cnpj is appended to the path unescaped. A non-2xx reply gives null json, which
        /// JsonConvert rejects with an exception that reaches the caller.
        /// </summary>
        public bool GetBloqueioVersao(string cnpj )
        {
            try
            {
                var json = Get("ListaNegra/Bloquear/" + cnpj );

                return
                        JsonConvert.DeserializeObject<bool>(json);
               
            }
            catch (Exception)
            {

                throw;
            }
        }

        public List<T> GetRelatorio<T>(string tipo, ProgramaExibir programa, bool producao)
        {
            try
            {
                // The reply is a JSON array of strings, each itself a JSON document deserialized
                // into T; for example, ["{\"a\":1}","{\"a\":2}"] yields two items. A null or empty
                // reply returns null, not an empty list.
                var json = Get(string.Format("Relatorio/GetSistema?tipo={0}&producao={1}&programa={2}", tipo, producao, (int)programa));

                if (!string.IsNullOrEmpty(json))
                {
                    var listaMensagens = JsonConvert.DeserializeObject<string[]>(json);
                    List<T> lista = new List<T>();
                    foreach (var item in listaMensagens)
                    {
                        T retorno = JsonConvert.DeserializeObject<T>(item);
                        lista.Add(retorno);
                    }
                    return lista;


                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public T GetPropagandas<T>(bool producao, ProgramaExibir programa)
        {
            try
            {
                // producao is formatted by bool.ToString, so the query carries "True" or "False".
                var json = Get(string.Format("Propaganda/GetSistema?producao={0}&programa={1}", producao, (int)programa));

                if (!string.IsNullOrEmpty(json))
                {
                   
                    return JsonConvert.DeserializeObject<T>(json);


                }
                return default;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Map lookups go through the central server. Each call builds a new ApiVelvaTo,
        /// so it does not share a fallback switch with other instances.
        /// </summary>
        public class Bing
        {
            /// <summary>
            /// A fresh ApiVelvaTo per call re-reads UrlHub.txt and starts failover from the primary
            /// address. The endereco text is appended unescaped.
            /// </summary>
            public T Coordenadas<T>(string endereco)
            {
                try
                {
                    var ApiBing = new ApiVelvaTo();
                    var json = ApiBing.Get("MapaBing/Localizacao?endereco=" + endereco);
                    return
                           JsonConvert.DeserializeObject<T>(json);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            /// <summary>
            /// Same pattern as Coordenadas: the rota text goes into the query unescaped, and a null
            /// reply makes deserialization throw.
            /// </summary>
            public T Rota<T>(string rota)
            {
                try
                {
                    var ApiBing = new ApiVelvaTo();
                    var json = ApiBing.Get("MapaBing/Rota?posicoes=" + rota);
                    return
                           JsonConvert.DeserializeObject<T>(json);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            
        }
    }
}
