/*
 * Sends log entries over the SignalR connection in ConexaoSignalr.ConexaoSignalrPdvCore, each as
 * an object pairing a level name with the logged value; when that connection is null nothing is
 * sent. Only Error can also show a MessageBox.
 */
using OBTETIX.ConexoesSignalrCore.DominioIntegracao;
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Data.SqlClient;
using Dapper;

namespace OBTETIX.ConexoesSignalrCore
{
    public static class LogPdv
    {
        public static bool exibirMsg = false;
        public static LoggerPdv Instance
        {
            get
            {
                return new LoggerPdv(exibirMsg);
            }
        }
    }
    public class LoggerPdv
    {
        /// <summary>
        /// Static, so every new LoggerPdv, including each LogPdv.Instance read, resets the flag for
        /// all instances.
        /// </summary>
        private static bool _exibirMsg;
        public LoggerPdv(bool exibirMsg)
        {
            _exibirMsg = exibirMsg;
        }

        public void Error<T>(T obj)
        {            
            ConexaoSignalr.ConexaoSignalrPdvCore?.EnviarLog(new { function = "Error",obj  });
            if (_exibirMsg)
            MessageBox.Show(obj.ToString());
        }
        /// <summary>
        /// Chosen only when the argument's static type is exactly Exception; a derived type such as
        /// SqlException binds to Error&lt;T&gt;, which sends the object unserialized and shows
        /// ToString.
        /// </summary>
        public void Error(Exception obj)
        {
            ConexaoSignalr.ConexaoSignalrPdvCore?.EnviarLog(new { function = "Error", obj = JsonConvert.SerializeObject( obj) });
            if (_exibirMsg)
                MessageBox.Show(obj.Message);
        }
        public void Warn<T>(T obj)
        {
            ConexaoSignalr.ConexaoSignalrPdvCore?.EnviarLog(new { function = "Warn", obj });
        }
        public void Info<T>(T obj)
        {
            ConexaoSignalr.ConexaoSignalrPdvCore?.EnviarLog(new { function = "Info",obj });
        }
        public void Test<T>(T obj)
        {
            ConexaoSignalr.ConexaoSignalrPdvCore?.EnviarLog(new { function = "Test",obj });
        }
        public void Debug<T>(T obj)
        {
            ConexaoSignalr.ConexaoSignalrPdvCore?.EnviarLog(new { function = "Debug", obj });
        }

    }

}
