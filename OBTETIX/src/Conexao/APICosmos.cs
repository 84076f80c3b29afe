/*
 * Sends four GET lookups to a remote JSON API: by barcode, by NCM code, by free-text product query
 * and by GPC code. Newtonsoft.Json turns each response into one of the model classes. The
 * constructor sets up one HttpClient that every lookup reuses. Each call blocks until the request
 * and the body read finish. Any failure is logged as a warning and returned as null, so callers
 * must treat null as "not found or unreachable".
 */
using Newtonsoft.Json;
using OBTETIX.Cosmos.Model;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;
using System;
using System.Collections.Generic;
using System.Net.Http;

namespace OBTETIX.Conexao
{
    public class APICosmos
    {
        private HttpClient client = new HttpClient();
        /// <summary>
        /// The address comes from the settings (ConfiguracaoApp.EnderecoApiCosmos); with none set
        /// the client has no address and every lookup returns null.
        /// </summary>
        private string _URL = ConfiguracaoSistema._configuracoes?.EnderecoApiCosmos;
        /// <summary>
        /// The token and the address are read once here, so later configuration changes need a new
        /// instance.
        /// </summary>
        public APICosmos()
        {
            if (!string.IsNullOrEmpty(_URL))
                client.BaseAddress = new Uri(_URL);
            client.DefaultRequestHeaders.Accept.Clear();
            client.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
            client.DefaultRequestHeaders.Add("X-Cosmos-Token", ConfiguracaoSistema.ConfiguracaoGeralSistema.TokenAcessoCosmos);
            // A five-second timeout. When it expires, .Result raises an exception, so the lookup
            // logs it and returns null instead of hanging the caller.
            client.Timeout = TimeSpan.Parse("00:00:05");
        }
        public RetornoGetEan GetByEan(string EAN)
        {
            try
            {
                // The leading slash resolves the path from the host root of BaseAddress, which
                // drops any path segment in the configured address. The code is appended without
                // escaping.
                string _url = "/gtins/" + EAN;
                return JsonConvert.DeserializeObject<RetornoGetEan>(client.GetAsync(_url).Result.Content.ReadAsStringAsync().Result);
            }
            catch (Exception ex)
            {
                // .Result wraps failures in AggregateException, so the inner exception is the one
                // that names the underlying HTTP or timeout error.
                LogPdv.Instance.Warn(String.Format("[COSMOS] Metodo:GetByEan Valor:{0} ERRO:{1}", EAN, ex.InnerException));
                return null;
            }
        }
        public RetornoGetNCM GetByNCM(string NCM)
        {
            try
            {
                string _url = "/ncms/" + NCM + "/products";
                return JsonConvert.DeserializeObject<RetornoGetNCM>(client.GetAsync(_url).Result.Content.ReadAsStringAsync().Result);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Warn(String.Format("[COSMOS] Metodo:GetByNCM Valor:{0} ERRO:{1}", NCM, ex.InnerException));
                return null;
            }
        }
        public List<Product> GetProdutos(string query)
        {
            try
            {
                // A query of "arroz 5kg" becomes /products?query=arroz%205kg. A null query is sent
                // as an empty query= parameter instead of throwing.
                string _url = "/products?query=" + Uri.EscapeDataString(query ?? string.Empty);
                return JsonConvert.DeserializeObject<List<Product>>(client.GetAsync(_url).Result.Content.ReadAsStringAsync().Result);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Warn(String.Format("[COSMOS] Metodo:GetProdutos Valor:{0} ERRO:{1}", query, ex.InnerException));
                return null;
            }
        }
        public RetornoGetGPC GetGpc(string codigo)
        {
            try
            {
                string _url = "/gpcs/" + codigo;
                return JsonConvert.DeserializeObject<RetornoGetGPC>(client.GetAsync(_url).Result.Content.ReadAsStringAsync().Result);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Warn(String.Format("[COSMOS] Metodo:GetGpc Valor:{0} ERRO:{1}", codigo, ex.InnerException));
                return null;
            }
        }
    }
}
