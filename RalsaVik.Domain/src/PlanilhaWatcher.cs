/*
 * Watches the server folder named in the configuration stored in dir's parent. For each created or
 * changed file, it reads all the lines and passes them with the configured key to
 * AtualizadorPlanilha.Start, logging each send or error to Log.txt in dir. The lock handles one
 * event at a time, and lastFile with lastRead drop repeat events for the same write. Watch must be
 * called after construction before any events arrive.
 */
#region Imports

using System;
using System.IO;
using GardeLin.Domain;
using RalsaVik.Domain.WsVeldaLio;
using PrireLor.Domain;
using PrireLor.Base;

#endregion

namespace RalsaVik.Domain
{
    public class PlanilhaWatcher
    {
        string logPath;
        DateTime lastRead;
        private FileSystemWatcher watcher;
        private string directoryToWatch;
        private string chave;
        private object locker = new object();
        private string lastFile;

        public PlanilhaWatcher(string dir)
        {
            var config = ConfiguracaoHelper.Load(Directory.GetParent(dir).FullName);

            watcher = new FileSystemWatcher();
            directoryToWatch = config.Servidor;
            this.chave = config.Chave;
            
            logPath = System.IO.Path.Combine(dir, "Log.txt");
            // Overwrites the log on each construction, so only entries since the last start
            // remain.
            File.WriteAllText(logPath, "Iniciando: " + directoryToWatch);

        }

        public void Watch()
        {
            watcher.Path = directoryToWatch;

            watcher.NotifyFilter =  NotifyFilters.FileName | NotifyFilters.DirectoryName | NotifyFilters.LastWrite | NotifyFilters.LastAccess;

            watcher.Filter = "*.*";
            watcher.Changed += new FileSystemEventHandler(OnChanged);
            watcher.Created += new FileSystemEventHandler(OnChanged);

            watcher.EnableRaisingEvents = true;
            

        }
        private void OnChanged(object sender, FileSystemEventArgs e)
        {
            try
            {
                lock (locker)
                {

                    var lastWrite = File.GetLastWriteTime(e.FullPath);

                    // A different file always passes. The same file passes only if its write time
                    // moved more than one second. For example, after a send at 10.2 s, a write
                    // time of 10.9 s is skipped and 11.5 s is sent.
                    if (e.FullPath != this.lastFile || (lastWrite - lastRead).TotalSeconds > 1)
                    {
                        var lines = File.ReadAllLines(e.FullPath);

                        // Recorded only once the file was read: a read that fails while the writer
                        // still holds the file leaves the next event free to send it.
                        lastRead = lastWrite;
                        lastFile = e.FullPath;

                        

                        AtualizadorPlanilha.Start(chave, lines, eFormaIntegracao.Agente);

                        SaveLog("Enviado: " + e.FullPath);
                    }

                    
                } 
            }
            catch (Exception ex)
            {
                SaveLog(ex.ToString());
            }
        }

        private void SaveLog(string txt)
        {
            File.AppendAllText(logPath, txt + Environment.NewLine);
        }
    }
}
