/*
 * Calls the event and registration web service over HTTP and turns its JSON replies into objects
 * for the caller. The constructor configures one HttpClient per instance with the base address, a
 * JSON Accept header and a 20-minute timeout. Each method then builds a path under Cadastro,
 * blocks on the request with .Result and deserializes the body with Newtonsoft.Json. Failures are
 * logged and returned as null or default(T) rather than thrown, so such a result covers both
 * errors and unsuccessful replies.
 */
using Newtonsoft.Json;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.TelaEspera;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;

namespace OBTETIX.Conexao
{
    public class WebServiceMonitorEventoIXBETIA
    {
        /// <summary>
        /// Shared by all calls of this instance. BaseAddress and Timeout are set only in the
        /// constructor because HttpClient refuses changes to them after its first request.
        /// </summary>
        private readonly HttpClient client = new HttpClient();
        /// <summary>
        /// Address of the event web service: the appSetting UrlMonitorEvento of the program's
        /// config file, this machine when the setting is absent.
        /// </summary>
        private readonly string _URL = System.Configuration.ConfigurationManager.AppSettings["UrlMonitorEvento"] ?? "http://localhost/";
        /// <summary>
        /// Sent as the Key query parameter, by GetPosicao and GetRoute only.
        /// </summary>
        private readonly string key = "API_KEY_PLACEHOLDER";
        /// <summary>
        /// Every request path begins with this segment.
        /// </summary>
        private readonly string api = $"Cadastro";

        public WebServiceMonitorEventoIXBETIA()
        {
            // Relative paths resolve against this address, so it needs a trailing slash to keep
            // its last segment. A base ending in /api/ sends GetCESTWS to
            // .../api/Cadastro/GetCEST, while one ending in /api sends it to .../Cadastro/GetCEST.
            client.BaseAddress = new Uri(_URL);
            client.DefaultRequestHeaders.Accept.Clear();
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            // Twenty minutes, so a blocking call below can hold the calling thread that long
            // before the timeout ends it in the catch.
            client.Timeout = TimeSpan.Parse("00:20:00");
        }
        public List<Object> GetCESTWS()
        {
            try
            {
                string url = api + "/GetCEST";
                // The status code is not checked here. Any reply body is parsed as a JSON array,
                // and a body that is not one throws, is caught and gives null.
                List<object> cest = JsonConvert.DeserializeObject<List<Object>>(client.GetAsync(url).Result.Content.ReadAsStringAsync().Result);
                return cest;
            }
            catch (Exception exc)
            {
                LogPdv.Instance.Error(exc);
                return null;
            }
        }
        public List<Object> GetCFOPWS()
        {
            try
            {
                string url = api + "/GetCFOP";
                // Same handling as GetCESTWS: no status check, and null on any failure.
                List<object> cfop = JsonConvert.DeserializeObject<List<Object>>(client.GetAsync(url).Result.Content.ReadAsStringAsync().Result);
                return cfop;
            }
            catch (Exception exc)
            {
                LogPdv.Instance.Error(exc);
                return null;
            }
        }
        public List<T> GetIBPTWS<T>( string Estado)
        {
            try
            {
                // The waiting screen is closed on both paths, after the reply or in the catch.
                TelaEspera.TelaEspera.Exibir();
                TelaEspera.TelaEspera.DefinirMensagem("Por favor aguarde...", "Buscando IBPT");
                // The state code is upper-cased, so sp becomes SP. A null Estado throws here and
                // ends in the catch with the screen closed.
                string url = api + $"/GetIBPT?Estado={Estado.ToUpper()}";
                var result = JsonConvert.DeserializeObject<List<T>>(client.GetAsync(url).Result.Content.ReadAsStringAsync().Result);
                TelaEspera.TelaEspera.Fechar();
                return result;
            }
            catch (Exception exc)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(exc);
                return null;
            }
        }


        public T GetRelatorioWS<T>(bool homologacao = false)
        {
            try
            {
                // homologacao selects the GetRelatorioHomol endpoint instead of GetRelatorio.
                var verificaHomologacao = homologacao ? $"Homol" : string.Empty;
                string url = api + $"/GetRelatorio{verificaHomologacao}";
                HttpResponseMessage response = client.GetAsync(url).Result;
                // Any status outside 200-299 gives default(T) without reading the body. The same
                // rule holds in the methods below except GetPosicao and GetRoute.
                if (response.IsSuccessStatusCode)
                {
                    var result = JsonConvert.DeserializeObject<T>(response.Content.ReadAsStringAsync().Result);
                    return result;
                }
                else
                    return default(T);
            }
            catch (Exception exc)
            {
                LogPdv.Instance.Error(exc);
                return default(T);
            }
        }
        public T GetBeneficioWS<T>(string estado)
        {
            try
            {
                // The state is sent as given, without the upper-casing that GetIBPTWS applies.
                string url = api + $"/Beneficio?Estado={estado}";
                HttpResponseMessage response = client.GetAsync(url).Result;
                if (response.IsSuccessStatusCode)
                {
                    var result = JsonConvert.DeserializeObject<T>(response.Content.ReadAsStringAsync().Result);
                    return result;
                }
                else
                    return default(T);
            }
            catch (Exception exc)
            {
                LogPdv.Instance.Error(exc);
                return default(T);
            }
        }
        public T GetPropaganda<T>()
        {
            try
            {
                // The ProgramaExibir filter is fixed at 0 for every call.
                string url = api + $"/GetPropaganda?ProgramaExibir=0";
                HttpResponseMessage response = client.GetAsync(url).Result;
                if (response.IsSuccessStatusCode)
                {
                    var result = JsonConvert.DeserializeObject<T>(response.Content.ReadAsStringAsync().Result);
                    result = (result == null) ? default(T) : result;
                    return result;
                }
                else
                    return default(T);
            }
            catch (Exception exc)
            {
                LogPdv.Instance.Error(exc);
                return default(T);
            }
        }

        public T GetEtiquetaWS<T>()
        {
            try
            {
                string url = api + $"/GetEtiqueta";
                HttpResponseMessage response = client.GetAsync(url).Result;
                if (response.IsSuccessStatusCode)
                {
                    var result = JsonConvert.DeserializeObject<T>(response.Content.ReadAsStringAsync().Result);
                    return result;
                }
                else
                    return default(T);
            }
            catch (Exception exc)
            {
                LogPdv.Instance.Error(exc);
                return default(T);
            }
        }
        public T GetDashBoardWS<T>()
        {
            try
            {
                string url = api + $"/GetDashboard";
                HttpResponseMessage response = client.GetAsync(url).Result;
                if (response.IsSuccessStatusCode)
                {
                    var result = JsonConvert.DeserializeObject<T>(response.Content.ReadAsStringAsync().Result);
                    return result;
                }
                else
                    return default(T);
            }
            catch (Exception exc)
            {
                LogPdv.Instance.Error(exc);
                return default(T);
            }
        }
        public T GetPosicao<T>(string Endereco)
        {
            try
            {
                string url = api + $"/GetLocalizacaoBing?Key={key}&Endereco={Endereco?.Trim()}";
                HttpResponseMessage response = client.GetAsync(url).Result;
                // Only status 200 counts as success here, so another 2xx reply such as 204 gives
                // default(T). A null Endereco becomes an empty parameter through the ?. operator.
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    var result = JsonConvert.DeserializeObject<T>(response.Content.ReadAsStringAsync().Result);
                    return result;
                }
                else
                    return default(T);
            }
            catch (Exception exc)
            {
                LogPdv.Instance.Error(exc);
                return default(T);
            }
        }

        public T GetRoute<T>(string points)
        {
            try
            {
                // points is trimmed without a null check, so null throws, is logged and gives
                // default(T).
                string url = api + $"/GetRouteBing?Key={key}&listaPoints={points.Trim()}";
                HttpResponseMessage response = client.GetAsync(url).Result;
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    var result = JsonConvert.DeserializeObject<T>(response.Content.ReadAsStringAsync().Result);
                    return result;
                }
                else
                    return default(T);
            }
            catch (Exception exc)
            {
                LogPdv.Instance.Error(exc);
                return default(T);
            }
        }
        public T GetCNPJNaoAtualiza<T>(string cnpj)
        {
            try
            {
                // The CNPJ is placed in the query string exactly as passed.
                string url = api + $"/GetCNPJNaoAtualiza?cnpj={cnpj}";
                HttpResponseMessage response = client.GetAsync(url).Result;
                if (response.IsSuccessStatusCode)
                {
                    var result = JsonConvert.DeserializeObject<T>(response.Content.ReadAsStringAsync().Result);
                    return result;
                }
                else
                    return default(T);
            }
            catch (Exception exc)
            {
                LogPdv.Instance.Error(exc);
                return default(T);
            }
        }
    }
}
