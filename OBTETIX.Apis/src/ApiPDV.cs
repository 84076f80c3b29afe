using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace OBTETIX.Apis
{
    /// <summary>
    /// Image search client. The method is truly async and returns null on failure or non-2xx
    /// status. The catalogue's address is the appSetting UrlCatalogoImagens, its own when absent.
    /// </summary>
    public class ApiPDV
    {
        HttpClient client = new HttpClient();
        private string _URL = System.Configuration.ConfigurationManager.AppSettings["UrlCatalogoImagens"] ?? "https://www.catalogo.example/api/";
        public ApiPDV()
        {
            //Iniciando variaveis
            client.BaseAddress = new Uri(_URL);
            client.DefaultRequestHeaders.Accept.Clear();
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            // Two-second timeout; a timeout surfaces as an exception and is caught, giving null.
            client.Timeout = TimeSpan.Parse("00:00:02");

        }

        /// <summary>
        /// busca is not URL-encoded, so spaces or "&amp;" in the search text reach the server as
        /// written.
        /// </summary>
        public async Task<System.Collections.Generic.List<ImagemApi>> PesquisarImagem(string busca)
        {
            try
            {
                // url do método + parametros
                string url = "imagem?q=" + busca;
                //Faz um pedido de conexão passando a url
                HttpResponseMessage response = await client.GetAsync(url);
                if (response.IsSuccessStatusCode)
                {
                    string json = await response.Content.ReadAsStringAsync();
                    // The body must be a JSON array of objects with a "url" field; any other shape
                    // throws and is caught, returning null.
                    return (Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<ImagemApi>>(json));
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }

    }

    /// <summary>
    /// Holds one search result; only the url field is read from each JSON item.
    /// </summary>
    public class ImagemApi
    {
        public string url { get; set; }
    }

}
