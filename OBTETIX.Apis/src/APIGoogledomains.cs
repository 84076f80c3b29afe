using System.Net;

namespace OBTETIX.Apis
{
    /// <summary>
    /// Dynamic DNS updater. The last IP sent is kept in a static field, so the update runs only
    /// when the public IP changes.
    /// </summary>
    public static class APIGoogledomains
    {

        public static string url;
        public static string IP;
        public static void ValidarIPDominio(string usuario, string senha, string hostname)
        {
            string MyIP = APISuporteIXBETIA.IpServer();
            // If IpServer returns null or empty and IP is still null or empty, no update is sent.
            if (MyIP != IP)
            {
                // IP is stored only after the request succeeds; if DownloadString throws, the same IP
                // is retried on the next call.
                //Setando variavel senha e usuario
                url = "https://domains.google.com/nic/update?hostname=" + hostname + "&myip=" + MyIP;
                WebClient client = new WebClient();
                client.Credentials = new NetworkCredential(usuario, senha);

                // Download string from the URL
                client.DownloadString(url);
                IP = MyIP;
            }
        }
    }
}
