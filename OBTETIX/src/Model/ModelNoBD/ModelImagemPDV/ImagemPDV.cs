/*
 * Sends this image as JSON in a POST to /Imagem/Salvar on the given base address and blocks until
 * the response arrives. A 200 reply is read back as an ImagemPDV, which sets Url and NomeImagem.
 * Any other status leaves the properties as they were. Exceptions are logged and not thrown, so
 * the caller only sees whether Url changed.
 */
using Newtonsoft.Json;
using OBTETIX.ConexoesSignalrCore;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;

namespace OBTETIX.Model.ModelNoBD.ModelImagemPDV
{
    public class ImagemPDV
    {
        public string IdImagem { get; set; }
        public string CNPJ { get; set; }
        public string ImagemBase64 { get; set; }
        public string Url { get; set; }
        public string NomeImagem { get; set; }
        public void Upload(string url = "http://monitor.example")
        {            
            try
            {
                HttpClient client = new HttpClient();
                client.BaseAddress = new Uri(url ?? "");
                client.DefaultRequestHeaders.Accept.Clear();
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                // Parses to a 59-second timeout for the request.
                client.Timeout = TimeSpan.Parse("00:00:59");

                string funcao = "/Imagem/Salvar";
                HttpContent c = new StringContent(JsonConvert.SerializeObject(this), Encoding.UTF8, "application/json");
                HttpResponseMessage res = client.PostAsync(funcao, c).Result;

                if (res.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    ImagemPDV img = JsonConvert.DeserializeObject<ImagemPDV>(res.Content.ReadAsStringAsync().Result);
                    Url = url + '/' + img.Url;
                    NomeImagem = img.NomeImagem;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
