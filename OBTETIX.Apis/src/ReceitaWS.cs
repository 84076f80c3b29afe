using System;
using System.Configuration;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;

namespace OBTETIX.Apis
{
    /// <summary>
    /// CNPJ lookup on ReceitaWS. It returns the parsed dynamic JSON, or null on any failure or
    /// rejection.
    /// </summary>
    public class ReceitaWS
    {
        HttpClient client = new HttpClient();
        // The appSetting UrlReceitaWS of the program's config file, the registry's own address when absent.
        private string _URL = ConfigurationManager.AppSettings["UrlReceitaWS"] ?? "https://www.receitaws.com.br";
        string api = "Cadastro";
        public ReceitaWS()
        {
            //Iniciando variaveis
            client.BaseAddress = new Uri(_URL);
            client.DefaultRequestHeaders.Accept.Clear();
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            // Two seconds; a timeout throws inside the try and gives null.
            client.Timeout = TimeSpan.Parse("00:00:02");

        }

        public dynamic GetCNPJWs(string CNPJ)
        {
            try
            {
                // url da Recita WS reversa 
                string url = "/v1/cnpj/" + CNPJ;

                //Faz um pedido de conexão passando a url
                HttpResponseMessage response = client.GetAsync(url).Result;

                //Verifica se a conexao sera aceita
                if (response.IsSuccessStatusCode)
                {
                    // The body is parsed as dynamic, so missing fields read as null instead of
                    // throwing.
                    var result = JsonConvert.DeserializeObject<dynamic>(response.Content.ReadAsStringAsync().Result);
                    // The assignment throws if "message" is not a string; that is caught and gives
                    // null.
                    string verificador = result.message;
                    //Verifica se não existe nenhum CNPJ rejeitado em alguma das casas.
                    if (verificador != null && verificador.Contains("rejeitado"))
                        return null;
                    // Callers get a JObject and must read fields by their JSON names.
                    return result;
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
}
