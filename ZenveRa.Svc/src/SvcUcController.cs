/*
 * Keeps another Windows service, found through AgenteHelpers.GetDados, updated and running. A
 * single worker thread repeats a cycle roughly every 2.2 hours. Each cycle reads the version of
 * ZenveRa.Domain.dll in the sibling Service folder and asks LibUpdateCenter.Controller, by
 * reflection, to fetch updates. If files are waiting in the Update folder, it stops the agent and
 * moves them into the Service folder. A stopped agent is then started in any case. Parar sets
 * Cancelar and signals mStop to end the wait between cycles, after which DoWork stops this
 * service.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceProcess;
using System.Threading;
using RalsaVik.Domain;

namespace ZenveRa.Svc
{
    public class SvcUcController
    {
        private readonly string DiretorioServico;
        private readonly ServiceBase Service;
        /// <summary>
        /// Passed to AgenteHelpers.GetDados to find which service to manage. It stays empty unless
        /// the three-argument constructor is used.
        /// </summary>
        private string AgenteNome = "";

        public SvcUcController()
        {
            DiretorioServico = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
        }

        public SvcUcController(ServiceBase service)
            : this()
        {
            Service = service;
        }

        public SvcUcController(ServiceBase service, string nome)
            : this()
        {
            Service = service;
            AgenteNome = nome;
        }

        public string GetPathLog(string tipo)
        {
            return DiretorioServico + "\\Log\\" + tipo;        
        }

       




        private bool Cancelar = false;
        private AutoResetEvent mStop = new AutoResetEvent(false);
        private Thread mWorker;

        public void Iniciar()
        {
            this.mWorker = new Thread(DoWork);
            this.mWorker.Start();
        }

        public void Parar()
        {
            this.Cancelar = true;
            this.mStop.Set();
            // DoWork ends by stopping the service, which calls back here on the worker itself.
            if (Thread.CurrentThread != this.mWorker)
                this.mWorker.Join();
        }

        public void DoWork(object arg)
        {
            try
            {
                this.Executar(new LogAgente(GetPathLog("AgenteGestor")));
                if (Service != null)
                    Service.Stop();
                
            }
            catch (Exception ex)
            {
                string caminhoLog = Path.Combine(DiretorioServico, "Erro.txt");
                File.WriteAllText(caminhoLog, ex.ToString());
            }

        }

        
        

        public void Executar(LogAgente log)
        {
            // Read once before the loop. If it throws, DoWork records the error in Erro.txt and
            // the loop never runs.
            var agenteDados = AgenteHelpers.GetDados(AgenteNome);
            while (!this.Cancelar)
            {
                var dataInicio = DateTime.Now;
                // The end time is fixed at the start of the cycle, so time spent updating is taken
                // out of the wait.
                var dataFim = dataInicio.AddHours(2.2);

                log.AddRegistro("Buscando atualizacao: " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
                int totalEsperar;
                try
                {
                    string pathUpdate = Path.Combine(DiretorioServico, "Update");
                    // The agent lives in a folder named Service beside this service's folder,
                    // built from the parent of DiretorioServico.
                    string pathAgent = Directory.GetParent(DiretorioServico).FullName;
                    pathAgent = Path.Combine(pathAgent, "Service");
                    string pathLib = Path.Combine(pathAgent, "ZenveRa.Domain.dll");
                    // Fallback version reported when the library is not present.
                    string version = "1.0.0.0";
                    if (File.Exists(pathLib))
                        version = System.Diagnostics.FileVersionInfo.GetVersionInfo(pathLib).FileVersion;

                    log.AddRegistro("Versão atual " + version);


                    object[] parametros = new object[3];
                    parametros[0] = Environment.MachineName;
                    parametros[1] = "VeldalioIntSvc";
                    parametros[2] = version;
                    string pathLibUc = "LibUpdateCenter.dll";
                    pathLibUc = Path.Combine(DiretorioServico, pathLibUc);
                    var assemby = Assembly.LoadFrom(pathLibUc);
                    var tipoUC = assemby.GetType("LibUpdateCenter.Controller");
                    var instanceUC = Activator.CreateInstance(tipoUC);
                    // Passes the machine name, a fixed identifier and the version positionally to
                    // Atualizar, which runs on this thread.
                    tipoUC.InvokeMember("Atualizar", BindingFlags.InvokeMethod, null, instanceUC, parametros);
                    log.AddRegistro("Iniciando agente " + agenteDados.AgenteName);
                    ServiceController service = new ServiceController(agenteDados.AgenteName);
                    // Sets a 20-second timeout for each WaitForStatus. When that timeout expires
                    // during the stop step, WaitForStatus throws and the rest of the cycle jumps
                    // to the outer catch.
                    var segundos = TimeSpan.FromMilliseconds(20000);


                    if (Directory.Exists(pathUpdate))
                    {
                        string[] arquivos = Directory.GetFiles(pathUpdate);
                        if (arquivos != null && arquivos.Count() > 0)
                        {
                            log.AddRegistro("Atualizacao encontrada: " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));

                            // Only a running agent is stopped, and the 15-second pause follows the
                            // stop before files are replaced.
                            if (service.Status == ServiceControllerStatus.Running)
                            {
                                service.Stop();
                                service.WaitForStatus(ServiceControllerStatus.Stopped, segundos);
                                log.AddRegistro("Serviço parado");
                                Thread.Sleep(15000);
                            }

                            if (arquivos != null)
                            {
                                foreach (var file in arquivos)
                                {
                                    var qtd = 0;
                                    // Allows up to 20 attempts per file with 10 seconds between
                                    // failures, about 200 seconds at most. After the last failure
                                    // the file stays in Update and is picked up again next cycle.
                                    while (qtd < 20)
                                    {
                                        qtd++;

                                        var arquivo = Path.GetFileName(file);
                                        var arquivoDestino = Path.Combine(pathAgent, arquivo);
                                        // Replaces ".eee" with ".exe" anywhere in the destination
                                        // path.
                                        arquivoDestino = arquivoDestino.Replace(".eee", ".exe");
                                        try
                                        {

                                            if (File.Exists(arquivoDestino))
                                            {
                                                // Clears attributes such as read-only so the old
                                                // copy can be deleted.
                                                File.SetAttributes(arquivoDestino, FileAttributes.Normal);
                                                File.Delete(arquivoDestino);
                                            }
                                            // The AtualizacaoConcluida.dat marker is not copied.
                                            // It is only removed from Update, along with any
                                            // same-named file in the agent folder.
                                            if (file != Path.Combine(pathUpdate, "AtualizacaoConcluida.dat"))
                                            {
                                                File.Copy(file, arquivoDestino);
                                                log.AddRegistro("Arquivo " + file + " copiado para " + arquivoDestino + ": " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
                                            }
                                            File.SetAttributes(file, FileAttributes.Normal);
                                            File.Delete(file);
                                            break;
                                        }
                                        catch (Exception ex)
                                        {
                                            log.AddRegistro("(" + qtd.ToString() + "ª tentativa) - Erro ao copiar o arquivo " + file + " para " + arquivoDestino + "\n\n" + ex.ToString());
                                            Thread.Sleep(10000);
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Runs whether or not an update was applied, so an agent that stopped by
                    // itself is also restarted, with the same 20-attempt retry.
                    if (service.Status == ServiceControllerStatus.Stopped)
                    {
                        var qtd = 0;
                        while (qtd < 20)
                        {
                            qtd++;
                            try
                            {
                                service.Start();
                                service.WaitForStatus(ServiceControllerStatus.Running, segundos);
                                log.AddRegistro("Serviço iniciado");
                                break;
                            }
                            catch (Exception ex)
                            {
                                log.AddRegistro("(" + qtd.ToString() + "ª tentativa) - Erro ao iniciar o serviço\n\n" + ex.ToString());
                                Thread.Sleep(10000);
                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    log.AddRegistro(ex);
                }

                // Computes the seconds left until dataFim. For example, a cycle that took 10
                // minutes leaves 7920 − 600 = 7320 seconds, passed to WaitOne as 7,320,000 ms. A
                // cycle longer than 2.2 hours skips the wait.
                totalEsperar = Convert.ToInt32((dataFim - DateTime.Now).TotalSeconds);
                if (totalEsperar > 0)
                {
                    log.AddRegistro("Aguardando nova verificação em " + dataFim.ToString());
                    this.mStop.WaitOne(totalEsperar * 1000);
                }

                // Queues the separator that comes before the next cycle's first message.
                log.SaveFile();

            }
            log.AddRegistro("Parando o serviço... " + DateTime.Now.ToString());
            log.SaveFile();
        }
    }
}
