/*
 * Two static helpers. IpServer fetches a text value from a fixed external endpoint with a 5-second
 * timeout, and APIGoogledomains publishes that value as the host's address. Autorizado checks an
 * address string against five fixed literals.
 */
using System;
using System.Net.Http;
using System.Net;
using System.Net.Http.Headers;

namespace OBTETIX.Apis
{
    public static class APISuporteIXBETIA
    {
        public static string IpServer()
        {
            try
            {
                // ip starts empty, so a non-200 reply returns "" while an exception or timeout
                // returns null; callers get two distinct failure values.
                string ip = string.Empty;
                HttpClient ClienteTeste = new HttpClient();
                ClienteTeste.BaseAddress = new Uri("http://meuip.com/api/");
                ClienteTeste.DefaultRequestHeaders.Accept.Clear();
                ClienteTeste.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                ClienteTeste.Timeout = TimeSpan.Parse("00:00:05");
                HttpResponseMessage resultTeste = ClienteTeste.GetAsync("meuip.php").Result;
                // Only exactly 200 counts; any other status, including other 2xx codes, leaves ip
                // empty.
                if (resultTeste?.StatusCode == HttpStatusCode.OK)
                {
                    // The body is returned as-is, without trimming, so surrounding whitespace
                    // takes part in later comparisons.
                    ip = resultTeste.Content.ReadAsStringAsync().Result;

                }
                return ip;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public static bool Autorizado(string ip)
        {
            // A null or empty value, which IpServer returns on failure, is never authorized. The
            // match is exact and case-sensitive, with no trimming.
            if (string.IsNullOrEmpty(ip))
                return false;

            if (ip.Equals("203.0.113.56") ||
            ip.Equals("203.0.113.53") ||
                ip.Equals("203.0.113.61") ||
            ip.Equals("203.0.113.62") ||
            ip.Equals("203.0.113.36"))
                return true;

            return false;
        }
    }
}
