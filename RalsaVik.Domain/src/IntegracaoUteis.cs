/*
 * Supplies the integration service client and the data API address, each read from appSettings
 * with a fallback default, except on the one machine named in the check when AtuCliente.cfg is
 * absent from dir (or from the working directory if dir is null). It also decides whether file
 * import is on for a client key, and sets Windows service options by running the sc tool, where a
 * non-zero exit code becomes an ApplicationException.
 */
#region Imports

using System.Dynamic;
using GardeLin.Domain;
using RalsaVik.Domain.WsVeldaLio;
using PrireLor.Domain;
using System.IO;
using System.ServiceProcess;

#endregion

namespace RalsaVik.Domain
{
    public class IntegracaoUteis
    {
        public static IntegracaoClient GetWs(string dir = null)
        {
            var ws = new IntegracaoClient();
            var filePath = "AtuCliente.cfg";

            if (dir != null)
                filePath = Path.Combine(dir, filePath);

            // The override applies on every other machine, and on the named machine only when the
            // cfg file exists. Otherwise the client keeps the endpoint it was built with.
            if (System.Environment.MachineName != "G-PC" || File.Exists(filePath))
                ws.Endpoint.Address = new System.ServiceModel.EndpointAddress(GetUrl("UrlWsIntegracao", "http://servidor.example/Dados/Integracao.svc"));

            return ws;
        }

        public static string GetWsApi(string dir = null)
        {
            var filePath = "AtuCliente.cfg";

            if (dir != null)
                filePath = Path.Combine(dir, filePath);

            if (System.Environment.MachineName != "G-PC" || File.Exists(filePath))
                return GetUrl("UrlApiDados", "http://www.servidor.example/api/dados");

            // Reached only on the named machine without the cfg file, so the API then points at a
            // local address on port 7071.
            return "http://localhost:7071/api/dados";
        }

        /// <summary>
        /// The address set under this name in the program's settings (appSettings), else padrao.
        /// </summary>
        public static string GetUrl(string nome, string padrao)
        {
            return System.Configuration.ConfigurationManager.AppSettings[nome] ?? padrao;
        }

        public static bool ImportacaoArquivo(string chave)
        {
            eCliente cliente = FuncoesUteis.GetCliente(chave);

            var folder = Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location);

            var filePath = Path.Combine(folder, "ImpArquivo.cfg");

            // Client ELIM is true with or without the file. Any other client needs ImpArquivo.cfg
            // beside the entry assembly, not in the working directory.
            return cliente == eCliente.ELIM || File.Exists(filePath);
        }

        public static void SetRecoveryOptions(string serviceName)
        {
            
            // In sc failure syntax, reset= 0 sets the failure-count reset period to zero seconds,
            // and restart/900000 restarts the service after 900000 ms, which is 15 minutes.
            int exitCode = SetServiceOptions(serviceName, string.Format("failure \"{0}\" reset= 0 actions= restart/900000", EscapeServiceName(serviceName)));
            if (exitCode != 0)
                throw new System.ApplicationException("Erro ao definiar a recuperação do "+serviceName);
        }

        public static void SetStarDelayedOptions(string serviceName)
        {
            int exitCode = SetServiceOptions(serviceName, string.Format("config \"{0}\" start= delayed-auto", EscapeServiceName(serviceName)));
            if (exitCode != 0)
                throw new System.ApplicationException("Erro ao definiar a inicialização do "+serviceName);
        }

        private static string EscapeServiceName(string serviceName)
        {
            // Quotes are stripped so the name cannot close the quoted argument early. A null name
            // stays null and formats as an empty quoted name.
            return serviceName == null ? null : serviceName.Replace("\"", string.Empty);
        }

        private static int SetServiceOptions(string serviceName, string args)
        {
            int exitCode;
            using (var process = new System.Diagnostics.Process())
            {
                var startInfo = process.StartInfo;
                startInfo.FileName = "sc";
                startInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                startInfo.Arguments = args;
                process.Start();

                process.WaitForExit();

                exitCode = process.ExitCode;
            }
            return exitCode;
        }


    }
}
