/*
 * Wraps PicPay's e-commerce HTTP API. Each nested Cobranca method builds a new ApiPicPay, which
 * puts the token and seller token from the system configuration into default request headers. It
 * then sends JSON through the blocking Post or Get helper and deserializes the reply into a model
 * type. Any non-success status becomes an exception, and nothing here checks Habilitado first.
 */
using Newtonsoft.Json;
using OBTETIX.Model.Configuracao;
using OBTETIX.PicPay.Model;
using System;
using System.Configuration;
using System.Net.Http;
using System.Text;

namespace OBTETIX.PicPay
{
    public class ApiPicPay
    {
        /// <summary>
        /// Read again on every access, so a changed configuration reaches the next ApiPicPay that
        /// is built; null when the configuration object itself is null.
        /// </summary>
        public static string Token => ConfiguracaoSistema.ConfiguracaoGeralSistema?.PicPayToken;
        public static string Seller => ConfiguracaoSistema.ConfiguracaoGeralSistema?.PicPaySeller;
        /// <summary>
        /// False when either token is null or empty, for example a configured token with no seller
        /// token.
        /// </summary>
        public static bool Habilitado => !string.IsNullOrEmpty(Token) && !string.IsNullOrEmpty(Seller);

        private HttpClient client { get; set; }

        public ApiPicPay()
        {
            client = new HttpClient();
            // The trailing slash matters: relative paths such as "payments" are appended to the
            // "public/" segment instead of replacing it. The appSetting UrlPicPay of the program's
            // config file points it elsewhere; PicPay's own address when absent.
            client.BaseAddress = new Uri(ConfigurationManager.AppSettings["UrlPicPay"] ?? "https://appws.picpay.com/ecommerce/public/");

            // The headers take the tokens as they stand now, so a later configuration change only
            // reaches instances built after it.
            client.DefaultRequestHeaders.Clear();
            client.DefaultRequestHeaders.Add("x-picpay-token", Token);
            client.DefaultRequestHeaders.Add("x-seller-token", Seller);
        }

        public T Post<T>(string url, object data)
        {
            try
            {
                HttpContent httpContent = null;

                // A null data sends the POST with no body at all.
                if(data != null)
                {
                    httpContent = new StringContent(JsonConvert.SerializeObject(data), Encoding.UTF8, "application/json");
                }

                // .Result blocks the calling thread until the response arrives, and transport
                // failures come out wrapped in an AggregateException.
                var response = client.PostAsync(url, httpContent).Result;

                if(response.IsSuccessStatusCode)
                {
                    return JsonConvert.DeserializeObject<T>(response.Content.ReadAsStringAsync().Result);
                }
                else
                {
                    // The response body and status code are dropped, so callers only see this
                    // fixed message.
                    throw new Exception("Falha ao gerar cobranca PicPay");
                }
            }
            catch(Exception e)
            {
                throw e;
            }
        }

        public T Get<T>(string url)
        {
            try
            {
                var response = client.GetAsync(url).Result;

                if(response.IsSuccessStatusCode)
                {
                    return JsonConvert.DeserializeObject<T>(response.Content.ReadAsStringAsync().Result);
                }
                else
                {
                    // Same message as Post, even though this path serves status queries.
                    throw new Exception("Falha ao gerar cobranca PicPay");
                }
            }
            catch(Exception e)
            {
                throw e;
            }
        }

        public static class Cobranca
        {
            public static PicPayRetorno Enviar(PicPayCobranca cobranca)
            {
                try
                {
                    ApiPicPay api = new ApiPicPay();

                    return api.Post<PicPayRetorno>("payments", cobranca);
                }
                catch (Exception e)
                {
                    throw e;
                }
            }

            public static PicPayStatus Cancelar(string referenceId, string authorizationId = null)
            {
                try
                {
                    ApiPicPay api = new ApiPicPay();

                    // The body always carries authorizationId, and when it is null Newtonsoft's
                    // default settings write it as an explicit null field.
                    return api.Post<PicPayStatus>($"payments/{referenceId}/cancellations", new
                    {
                        authorizationId = authorizationId
                    });
                }
                catch (Exception e)
                {
                    throw e;
                }
            }

            public static PicPayStatus Status(string referenceId)
            {
                try
                {
                    ApiPicPay api = new ApiPicPay();

                    // referenceId goes into the path unescaped, so for "123" the request goes to
                    // the base address plus payments/123/status.
                    return api.Get<PicPayStatus>($"payments/{referenceId}/status");
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
        }
    }
}
