/*
 * Reports a certificate record to a monitoring service. PostRegras serializes a TabCertificados to
 * JSON and posts it to a fixed path under the base address taken from the appSetting UrlMonitor.
 * Nothing is returned to the caller, and any exception, including the 2-second timeout, is logged
 * and swallowed.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Newtonsoft.Json;

namespace OBTETIX.Apis
{
    public class ApiCertificadoMonitor
    {
        HttpClient client = new HttpClient();
        // The maker's monitor: the appSetting UrlMonitor of the program's .config, its own address when absent.
        private string _URL = System.Configuration.ConfigurationManager.AppSettings["UrlMonitor"] ?? "https://monitor.example";
        public ApiCertificadoMonitor()
        {
            //Iniciando variaveis
            client.BaseAddress = new Uri(_URL);
            client.DefaultRequestHeaders.Accept.Clear();
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            // Two seconds; a slow monitor makes the post fail and get logged, rather than holding
            // the caller longer.
            client.Timeout = TimeSpan.Parse("00:00:02");

        }
        
        public void PostRegras(TabCertificados obj)
        {
            try
            {
                var content = new StringContent(JsonConvert.SerializeObject(obj), Encoding.UTF8, "application/json");
                // The leading slash makes the path absolute, so any path in the configured base is
                // dropped and only scheme, host and port are kept.
                var status = client.PostAsync("/TabCertificados/PostRegras", content).Result.StatusCode;

                
            }
            catch (Exception ex)
            {
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }
    }

    /// <summary>
    /// Serialized with Newtonsoft defaults: property names go out as written, and DataVencer is
    /// written in ISO 8601 form.
    /// </summary>
    public class TabCertificados
    {
        public int id { get; set; }
        public string Cnpj { get; set; }
        public string RazaoSocial { get; set; }
        public string TipoCertificado { get; set; }
        public string Sistema { get; set; }
        public string Ambiente { get; set; }
        public DateTime DataVencer { get; set; }
        public bool Status { get; set; }
    }
}
