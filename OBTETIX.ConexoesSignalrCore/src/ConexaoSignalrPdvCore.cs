using Microsoft.AspNetCore.SignalR.Client;
using System;
using System.Configuration;
using System.Threading.Tasks;

namespace OBTETIX.ConexoesSignalrCore
{
    /// <summary>
    /// The connection of this PDV that the logs and the integration status go through.
    /// </summary>
    public static class ConexaoSignalr
    {
        public static ConexaoSignalrPdvCore ConexaoSignalrPdvCore { get; set; }
    }

    /// <summary>
    /// The PDV's client of the SignalR Core hub. The hub's address is the application setting
    /// UrlSignalrPdvCore; without it no connection is made and nothing is sent.
    /// </summary>
    public class ConexaoSignalrPdvCore
    {
        public HubConnection Connection { get; }

        public ConexaoSignalrPdvCore(string cnpj, string idComputador, string versao, string emitente, string apelido, string ambiente,
            string nomeComputador, object geoPosicao, string modulo, object dadosAdicionais, string stringConexao)
        {
            string url = ConfigurationManager.AppSettings["UrlSignalrPdvCore"];
            if (string.IsNullOrEmpty(url))
                return;
            // The PDV identifies itself in the query string of the hub's address.
            url += (url.Contains("?") ? "&" : "?") + string.Join("&",
                Parametro("cnpj", cnpj), Parametro("idComputador", idComputador), Parametro("versao", versao),
                Parametro("emitente", emitente), Parametro("apelido", apelido), Parametro("ambiente", ambiente),
                Parametro("nomeComputador", nomeComputador), Parametro("modulo", modulo));
            Connection = new HubConnectionBuilder().WithUrl(url).WithAutomaticReconnect().Build();
        }

        private static string Parametro(string nome, string valor) => nome + "=" + Uri.EscapeDataString(valor ?? "");

        /// <summary>
        /// Starts the connection of the current PDV; a failure to connect is sent to no one and
        /// leaves the PDV working offline.
        /// </summary>
        public static async Task IniciarAsync()
        {
            var conexao = ConexaoSignalr.ConexaoSignalrPdvCore?.Connection;
            if (conexao == null || conexao.State != HubConnectionState.Disconnected)
                return;
            try
            {
                // Off the caller's thread: the PDV's start keeps its window thread busy, and a start awaited there
                // would wait for it, so what the start logs meanwhile would not be sent.
                await Task.Run(() => conexao.StartAsync());
            }
            catch (Exception)
            {
            }
        }

        public void EnviarLog(object log) => Enviar("EnviarLog", log);

        public void EnviarStatusAPIServico(object idEmpresaMatriz, string nomeMatriz, string cnpjMatriz, object statusApiServico,
            long naoEnviados, long naoExecutados, object comandosRecebidos, object filial)
        {
            Enviar("EnviarStatusAPIServico", new { idEmpresaMatriz, nomeMatriz, cnpjMatriz, statusApiServico, naoEnviados, naoExecutados, comandosRecebidos, filial });
        }

        private void Enviar(string metodo, object obj)
        {
            if (Connection?.State == HubConnectionState.Connected)
                Connection.SendAsync(metodo, obj);
        }
    }
}
