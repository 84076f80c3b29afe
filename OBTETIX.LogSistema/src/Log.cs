/*
 * Creates one shared NLog logger when the class is first used and stores the computer identifier
 * in NLog's global context.
 */
using NLog;

namespace OBTETIX.LogSistema
{
    public static class Log
    {
        public static Logger Instance { get; set; }

        static Log()
        {
            Instance = NLog.LogManager.GetCurrentClassLogger();
            // Stored under the key idComputador, which log layouts can then reference.
            NLog.GlobalDiagnosticsContext.Set("idComputador", OBTETIX.Identifica.IdentidadeComputador.IdentificarComputador);
        }
    }
}
