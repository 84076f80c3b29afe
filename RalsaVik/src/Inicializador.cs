/*
 * Decides how the program starts, with one entry point per mode. Iniciar asks for a key and
 * database settings when no key is saved, then shows the main form. IniciarAgente loads
 * RalsaVik.Domain.dll by reflection and runs its Atualizador, retrying after failures. The string
 * overload of IniciarParametros opens the online form. The five-argument overload saves the key
 * and connection data, installs the updater and agent services, starts them and sets their
 * recovery options.
 */
using System;
using System.Reflection;
using System.Diagnostics;
using System.Windows.Forms;
using System.ServiceProcess;
using System.IO;
using System.Threading;
using RalsaVik.UI;
using RalsaVik.Domain;

namespace RalsaVik
{

    public class Inicializador
    {
        public void Iniciar(Exception erroAtu)
        {
            var config = ConfiguracaoHelper.Load();
            // A missing config or a blank key sends the user through FrmChave and then the
            // database settings; cancelling either one returns without opening FrmPrincipal.
            if (config == null || string.IsNullOrWhiteSpace(config.Chave))
            {
                var frmChave = new FrmChave("");
                var dr = frmChave.ShowDialog();
                if (dr != DialogResult.OK) return;

                var drDb = UIController.AbrirConfig();
                if (drDb != DialogResult.OK) return;
            }

            var form = new FrmPrincipal();
            form.ShowDialog();
        }

        public void IniciarAgente(Exception erroAtu)
        {
            string pastaPrinc = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
            int tentativas = 0;

            // There are at most three attempts, and a success breaks out at once. After the third
            // failure tentativas reaches 3, the one-hour sleep still runs, and then the loop ends.
            while (tentativas < 3)
            {
                try
                {
                    string caminhoLib = Path.Combine(pastaPrinc, "RalsaVik.Domain.dll");
                    var biblioteca = Assembly.LoadFrom(caminhoLib);
                    var typeAtualizador = biblioteca.GetType("RalsaVik.Domain.Atualizador");
                    // The constructor gets the program folder plus two null arguments, and Start
                    // is then called with no arguments.
                    var objAtu = Activator.CreateInstance(typeAtualizador, new object[] { pastaPrinc, null, null });
                    typeAtualizador.InvokeMember("Start", BindingFlags.InvokeMethod, null, objAtu, null);
                    // Each success overwrites this file with the current time, so it keeps only
                    // the latest success.
                    File.WriteAllText(Path.Combine(pastaPrinc, "SucessoAgente.txt"), DateTime.Now.ToString());
                    break;
                }
                catch (Exception ex)
                {
                    tentativas++;
                    // Only the most recent exception is kept, because each failure overwrites the
                    // file.
                    File.WriteAllText(Path.Combine(pastaPrinc, "ErroAgente.txt"), DateTime.Now + Environment.NewLine + ex.ToString());
                    // 60 * 60 * 1000 = 3,600,000 ms, a one-hour pause before the next attempt.
                    Thread.Sleep(60 * 60 * 1000);
                }
            }
        }

        public void IniciarParametros(Exception erroAtu, string parametro)
        {
            if (parametro == "online") { Application.Run(new FrmOnline()); }

        }


        public void IniciarParametros(string chave, string servidor, string usuario, string senha, string db)
        {
            string pastaDestino = AppDomain.CurrentDomain.BaseDirectory;
            string pastaAgente = Path.Combine(pastaDestino, "Service");
            string pastaAtu = Path.Combine(pastaDestino, "ServiceAtu");

            // The key and the connection data are saved through two separate Save overloads,
            // before any service is installed.
            ConfiguracaoHelper.Save(chave);
            ConfiguracaoHelper.Save(servidor, usuario, senha, db);

            var dados = AgenteHelpers.GetDados(AppDomain.CurrentDomain.FriendlyName);
            InstalarServico(Path.Combine(pastaAtu, dados.AgenteAtuFile));
            InstalarServico(Path.Combine(pastaAgente, dados.AgenteFile));
            // InstalarServico does not wait for the installers to finish, so this 8-second pause
            // gives them time to register the services before their status is read.
            Thread.Sleep(8000);

            var sc = new ServiceController(dados.AgenteName);
            var scAtu = new ServiceController(dados.AgenteAtuName);
            // A service is started only if it is Stopped. WaitForStatus throws a
            // System.ServiceProcess.TimeoutException if the service is not Running within 20 s,
            // and that aborts the rest of the setup.
            if (scAtu.Status == ServiceControllerStatus.Stopped)
            {
                TimeSpan t = TimeSpan.FromMilliseconds(20000);
                scAtu.Start();
                scAtu.WaitForStatus(ServiceControllerStatus.Running, t);
            }
            // The updater is started 2 seconds before the agent.
            Thread.Sleep(2000);
            if (sc.Status == ServiceControllerStatus.Stopped)
            {
                TimeSpan t = TimeSpan.FromMilliseconds(20000);
                sc.Start();
                sc.WaitForStatus(ServiceControllerStatus.Running, t);
            }

            // Any failure while setting the recovery options is swallowed, so setup still counts
            // as complete after the services have started.
            try
            {
                IntegracaoUteis.SetRecoveryOptions(dados.AgenteAtuName);
                IntegracaoUteis.SetRecoveryOptions(dados.AgenteName);
            }
            catch (Exception) { }

        }

        /// <summary>
        /// Runs the service executable with --install. It neither waits for it to exit nor checks
        /// its exit code.
        /// </summary>
        void InstalarServico(string caminhoServico)
        {
            Process p = new Process();
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.FileName = caminhoServico;
            p.StartInfo.Arguments = "--install";
            p.Start();
        }
    }

}
