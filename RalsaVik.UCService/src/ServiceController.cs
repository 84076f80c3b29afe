/*
 * Runs a periodic update loop for another Windows service on a worker thread started by Iniciar.
 * Each pass asks LibUpdateCenter, loaded by reflection, to fetch updates, then moves any files
 * left in the Update folder into the sibling Service folder, stopping AgenteVeldaLio around the
 * copy and restarting it. Passes start about 2.2 hours apart. Parar cuts the wait short by setting
 * the cancel flag and signalling mStop, and the log is saved after every pass.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Diagnostics;
using System.Linq;
using System.ServiceProcess;
namespace RalsaVik.UCService
{
    public class ServiceController
    {
        private readonly string DiretorioServico;
        private bool Cancelar = false;
        private AutoResetEvent mStop = new AutoResetEvent(false);
        private System.ServiceProcess.ServiceBase Service;
        private Thread mWorker;
        public ServiceController()
        {
            DiretorioServico = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
        }

        public ServiceController(ServiceBase service)
            : this()
        {
            Service = service;
        }

        public string GetPathLog(string tipo)
        {
            return DiretorioServico + @"\Log\" + tipo;
        }

        public void Iniciar()
        {
            mWorker = new Thread(new ParameterizedThreadStart(DoWork));
            mWorker.Start();
        }

        public void Parar()
        {
            // The flag is set before signalling, so the worker leaving its wait sees it at the
            // loop check and exits instead of running another pass.
            Cancelar = true;
            mStop.Set();
            // DoWork ends by stopping the service, which calls back here on the worker itself.
            if (Thread.CurrentThread != mWorker)
                mWorker.Join();
        }
        /// <summary>
        /// The argument is ignored. After Executar returns on cancellation it stops the hosting
        /// service, if one was given. Any exception, including one from the log constructor,
        /// overwrites Erro.txt in the service directory.
        /// </summary>
        public void DoWork(object arg)
        {
            try
            {
                Executar(new LogAgente(GetPathLog("AgenteVeldaLio")));
                if (Service != null)
                    Service.Stop();
                
            }

            catch (Exception ex)
            {
                string caminho1 = Path.Combine(DiretorioServico, "Erro.txt");
                File.WriteAllText(caminho1, ex.ToString());
            }  
        }

        public void Executar(LogAgente log)
        {

            while (!Cancelar)
            {
                DateTime HoraInicio = System.DateTime.Now;
                
                // The next pass is due 2.2 hours (2 h 12 min) after this one began, so time spent
                // updating is taken out of the wait rather than added to it.
                DateTime HoraFim = HoraInicio.AddHours(2.2);
                log.AddRegistro("Buscando atualizacao: " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
                try
                {
                    string Dir = Path.Combine(DiretorioServico, "Update");
                    // Targets the Service folder beside this one: with the program in C:\X\UC,
                    // files go to C:\X\Service.
                    var Parent = System.IO.Directory.GetParent(DiretorioServico).FullName;
                    Parent = Path.Combine(Parent, "Service");
                    var domainFile = Path.Combine(Parent, "RalsaVik.Domain.dll");
                    string versao = "1.0.0.0";
                    if (File.Exists(domainFile))
                        versao = FileVersionInfo.GetVersionInfo(domainFile).FileVersion;

                    log.AddRegistro("Versão atual " + versao);
                    var parametros = new object[] {
                        Environment.MachineName,
                         "VeldalioIntSvc",
                        versao
                    };

                    string caminho = "LibUpdateCenter.dll";
                    caminho = Path.Combine(DiretorioServico, caminho);
                    // Loaded by path on every pass and called late-bound, so Controller.Atualizar
                    // must take machine name, service name and version in that order; a failure to
                    // load or call it skips the rest of the pass through the outer catch.
                    var load = Assembly.LoadFrom(caminho);
                    Type type = load.GetType("LibUpdateCenter.Controller");
                    object obj = Activator.CreateInstance(type);
                    type.InvokeMember("Atualizar", BindingFlags.InvokeMethod, null, obj, parametros);
                    var Controle = new System.ServiceProcess.ServiceController("AgenteVeldaLio");
                    var timeout = TimeSpan.FromMilliseconds(20000);
                    if (Directory.Exists(Dir))
                    {
                        var atualizar = Directory.GetFiles(Dir);
                        if (atualizar != null && atualizar.Count() > 0)
                        {
                            log.AddRegistro("Atualizacao encontrada: " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));

                            if (Controle.Status == ServiceControllerStatus.Running)
                            {
                                Controle.Stop();
                                Controle.WaitForStatus(ServiceControllerStatus.Stopped, timeout);
                                log.AddRegistro("Serviço parado");
                                Thread.Sleep(15000);
                            }
                            if (atualizar != null)
                                foreach (string item in atualizar)
                                {
                                    // Each file gets up to 20 attempts 10 seconds apart, about 200
                                    // seconds at most; after the last failure it stays in Update
                                    // and is picked up again on the next pass.
                                    for (int i = 0; i < 20; i++)
                                    {
                                        string arquivo = Path.GetFileName(item);
                                        string NovoLocal = Path.Combine(Parent, arquivo);
                                        NovoLocal = NovoLocal.Replace(".eee", ".exe");
                                        try
                                        {
                                            if (File.Exists(NovoLocal))
                                            {
                                                File.SetAttributes(NovoLocal, FileAttributes.Normal);
                                                File.Delete(NovoLocal);
                                            }
                                            // The AtualizacaoConcluida.dat marker is never copied
                                            // but is still deleted from Update like every copied
                                            // file.
                                            if (item != Path.Combine(Dir, "AtualizacaoConcluida.dat"))
                                            {
                                                File.Copy(item, NovoLocal);
                                                log.AddRegistro("Arquivo " + item + " copiado para " + NovoLocal + ": " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
                                            }
                                            File.SetAttributes(item, FileAttributes.Normal);
                                            File.Delete(item);
                                            break;
                                        }
                                        catch (Exception ex)
                                        {
                                            log.AddRegistro("(" + (i + 1) + "ª tentativa) - Erro ao copiar o arquivo " + item + " para " + NovoLocal + "\n\n" + ex.ToString());
                                            Thread.Sleep(10000);
                                        }

                                    }
                                }
                        }
                    }

                    // Runs whether or not an update was applied, so a stopped agent is restarted
                    // on any pass, with up to 20 attempts 10 seconds apart.
                    if (Controle.Status == ServiceControllerStatus.Stopped)
                    {

                        for (int i = 0; i < 20; i++)
                        {
                            try
                            {
                                Controle.Start();
                                Controle.WaitForStatus(ServiceControllerStatus.Running, timeout);
                                log.AddRegistro("Serviço iniciado");
                                break;
                            }
                            catch (Exception ex)
                            {
                                log.AddRegistro("(" + (i + 1) + "ª tentativa) - Erro ao iniciar o serviço" + "\n\n" + ex.ToString());
                                Thread.Sleep(10000);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    log.AddRegistro(ex);
                }

                // If the pass ran past HoraFim the result is zero or negative, so there is no wait
                // and the next pass follows right after the log is saved.
                int SegundosRestantes = System.Convert.ToInt32((HoraFim - System.DateTime.Now).TotalSeconds);
                if (SegundosRestantes > 0)
                {
                    log.AddRegistro("Aguardando nova verificação em " + HoraFim);
                    // Returns early when Parar sets mStop, and the loop check then sees Cancelar.
                    mStop.WaitOne(SegundosRestantes * 1000);
                }
                
                log.SaveFile();
            }
            // Reached only after Cancelar is set; this entry is saved before DoWork stops the
            // hosting service.
            log.AddRegistro("Parando o serviço... "+ System.DateTime.Now);
            log.SaveFile();
        }
    }
}
