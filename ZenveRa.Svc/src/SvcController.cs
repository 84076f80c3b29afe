/*
 * Starts the service's work and stops it on request. Iniciar loads the configuration from the
 * service's folder and either hands spreadsheets to a PlanilhaWatcher or starts a foreground
 * thread. That thread runs the update-center step once and then loops over Atualizador runs. In
 * both modes, a background thread starts the online worker from ZenveRa.Domain.dll by reflection.
 * The loop and Parar share Cancelar and mStop: Parar sets the flag, signals the event to end the
 * current wait, and joins the worker; when the loop ends, DoWork stops the hosting service.
 */
using System;
using System.IO;
using System.Net.Security;
using System.Reflection;
using System.ServiceProcess;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Timers;
using RalsaVik.Domain;
using RalsaVik.Domain.Dominio;

namespace ZenveRa.Svc
{
    /// <summary>
    /// Runs the main service work: either watches spreadsheets or polls on a schedule, and always
    /// starts the online worker (AtualizadorOnlineSR).
    /// </summary>
    public class SvcController
    {
        /// <summary>
        /// Folder of the entry assembly. Logs, the domain library and the error files are all
        /// placed relative to it.
        /// </summary>
        private readonly string DiretorioServico;
        private readonly ServiceBase Service;
        private PlanilhaWatcher Wathcer;

        public SvcController()
        {
            DiretorioServico = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
        }

        public SvcController(ServiceBase service)
            : this()
        {
            Service = service;
        }

        public string GetPathLog(string tipo)
        {
            // Returns a base path only; LogAgente appends the underscore, the date and ".log". For
            // example, tipo "AgenteGestor" yields files named AgenteGestor_ plus the date inside
            // the Log folder.
            return DiretorioServico + "\\Log\\" + tipo;        
        }

       




        private bool Cancelar = false;
        /// <summary>
        /// Set only by Parar. Because it is auto-reset, a signal sent while the worker is busy
        /// stays pending and ends its next wait at once.
        /// </summary>
        private AutoResetEvent mStop = new AutoResetEvent(false);
        private Thread mWorker;
        private Thread mWorkerSignalR;

        public void Iniciar()
        {
            var log = new LogAgente(GetPathLog("AgenteGestor"));

            var config = ConfiguracaoHelper.Load(DiretorioServico);
            // Chooses the mode from the configured key. A true result watches spreadsheets and
            // creates no polling thread, so mWorker stays null.
            if (IntegracaoUteis.ImportacaoArquivo(config.Chave))
            {
                Wathcer = new PlanilhaWatcher(DiretorioServico);
                Wathcer.Watch();
            }
            else
            {
                this.mWorker = new Thread(DoWork);
                this.mWorker.Start();
            }

            // The online worker has no stop of its own; as a background thread it ends with
            // the service's process.
            this.mWorkerSignalR = new Thread(DoWorkSignalR) { IsBackground = true };
            this.mWorkerSignalR.Start();
        }

        public void Parar()
        {
            this.Cancelar = true;
            this.mStop.Set();
            // DoWork ends by stopping the service, which calls back here on the worker itself.
            if (this.mWorker != null && Thread.CurrentThread != this.mWorker)
                this.mWorker.Join();
        }

        public void DoWorkSignalR(object obj)
        {
            try
            {

                string pathLib = Path.Combine(DiretorioServico, "ZenveRa.Domain.dll");
                var assemby = Assembly.LoadFrom(pathLib);
                var iApi = assemby.GetType("RalsaVik.Domain.AtualizadorOnlineSR");                
                var instanceFinterAPI = Activator.CreateInstance(iApi, new object[] { DiretorioServico });
                // Invokes Iniciar without arguments on this thread, which it holds for as long as
                // it runs.
                iApi.InvokeMember("Iniciar", BindingFlags.InvokeMethod, null, instanceFinterAPI, null);
                
            }
            catch (Exception ex)
            {
                string caminhoLog = Path.Combine(DiretorioServico, "ErroSr.txt");
                // Overwrites ErroSr.txt, so only the latest failure of the online worker is kept;
                // the thread then ends.
                File.WriteAllText(caminhoLog, ex.ToString());
            }
        }

        // Not started: the domain has no AtualizadorOnline (the online worker before AtualizadorOnlineSR,
        // whose Iniciar ran for the service's life); DoWorkSignalR starts its successor.
        public void DoWorkOnline(object arg)
        {
            try
            {          
                
                string pathLib = Path.Combine(DiretorioServico, "ZenveRa.Domain.dll");
                var assemby = Assembly.LoadFrom(pathLib);
                var iApi = assemby.GetType("RalsaVik.Domain.AtualizadorOnline");
                var instanceFinterAPI = Activator.CreateInstance(iApi, new object[] { DiretorioServico});
                iApi.InvokeMember("Iniciar", BindingFlags.InvokeMethod, null, instanceFinterAPI, null);
                if (Service != null)
                    Service.Stop();

            }
            catch (Exception ex)
            {
                string caminhoLog = Path.Combine(DiretorioServico, "Erro.txt");
                File.WriteAllText(caminhoLog, ex.ToString());
            }
        }

        public void DoWork(object arg)
        {
            try
            {
                // Runs once before the loop. If it throws, the catch below records the error,
                // Executar never starts, and the service is not stopped.
                this.AtualizarUpdateSvc();
                this.Executar(new LogAgente(GetPathLog("AgenteGestor")));
                // Service is null when the object is built with the parameterless constructor; the
                // thread then simply ends.
                if (Service != null)
                    Service.Stop();
                
            }
            catch (Exception ex)
            {
                string caminhoLog = Path.Combine(DiretorioServico, "Erro.txt");
                File.WriteAllText(caminhoLog, ex.ToString());
            }
        }

        
        public void AtualizarUpdateSvc()
        {
            string pathLib = Path.Combine(DiretorioServico, "ZenveRa.Domain.dll");
            var assemby = Assembly.LoadFrom(pathLib);
            var tipoC = assemby.GetType("RalsaVik.Domain.UpdateCenterController");
            var instanceC = Activator.CreateInstance(tipoC, new object[] { DiretorioServico });
            tipoC.InvokeMember("AtualizarUpdateSvc", BindingFlags.InvokeMethod, null, instanceC, null);
        }

        public void Executar(LogAgente log)
        {
            DateTime? dataInicioAtualizacao = null;
            // Cancelar is checked only between cycles. Parar sets it before signalling, so the
            // loop exits as soon as the wait returns.
            while (!this.Cancelar)
            {
                try
                {

                    TimeSpan totalEsperar = new TimeSpan(3, 0, 0); //default 3 horas

                    log.AddRegistro("Iniciando atualizacao: " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
                    DateTime dataInicioEsperar;
                    try
                    {

                        Atualizador atualizador = new Atualizador(DiretorioServico, null, log);
                        // Start returns how long to wait before the next run. A failure instead
                        // waits 15 minutes.
                        totalEsperar = atualizador.Start();

                        dataInicioAtualizacao = DateTime.Now;
                    }
                    catch (Exception ex)
                    {
                        log.AddRegistro(ex);
                        totalEsperar = new TimeSpan(0, 15, 0); //em caso de erro retorna depois de 15 minutos
                    }

                    // Applies a ten-minute floor: a Start result of 4 minutes becomes 10, while
                    // the 15-minute error wait is kept.
                    if(totalEsperar.TotalMinutes<10)
                        totalEsperar = new TimeSpan(0, 10, 0);

                    dataInicioEsperar = DateTime.Now.Add(totalEsperar);

                    log.AddRegistro("Aguardando nova atualização  em " + dataInicioEsperar);


                    // Parar ends the wait at once.
                    this.mStop.WaitOne(totalEsperar);

                    // Queues the separator, which is written with the next cycle's first message.
                    log.SaveFile();


                }
                catch (Exception)
                {
                }
            }
            log.AddRegistro("Parando o serviço... " + DateTime.Now.ToString());
            log.SaveFile();
        }
    }
}
