/*
 * Main menu window that checks for updates on a BackgroundWorker with a marquee progress bar as
 * soon as it is built. Its buttons open the import, configuration, key and other windows, and one
 * installs the agent services. Installing copies Config.xml into the Service folder, runs each
 * agent executable with --install, starts the update agent and sets recovery options on both
 * agents.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.ServiceProcess;
using System.Threading;
using System.IO;
using System.Diagnostics;
using System.Data.SqlClient;

using ZenveRa.Domain;

using LibBase;

using RalsaVik.Domain;

namespace RalsaVik.UI
{
    public partial class FrmPrincipal : LibBase.Controles.FormPadrao
    {
        public FrmPrincipal()
        {
            InitializeComponent();

            lblMsg.Text = "Buscando atualizações...";
            progressBar1.Style = ProgressBarStyle.Marquee;
            // Runs UpdateCenterController.AtualizarVersao off the UI thread; its result arrives in
            // bgWorkerUpdate_RunWorkerCompleted.
            bgWorkerUpdate.RunWorkerAsync();
        }

        #region Ações dos controles
        private void btIniciar_Click(object sender, EventArgs e)
        {
            Domain.UIController.AbrirImportacao();
        }

        private void btAgente_Click(object sender, EventArgs e)
        {
        }

        private void btConfig_Click(object sender, EventArgs e)
        {
            Domain.UIController.AbrirConfig();
        }

        private void btChave_Click(object sender, EventArgs e)
        {
            //Config
            string chave = "";
            // A null configuration and a null key both give FrmChave an empty string.
            DadosConfiguracao cfg = ConfiguracaoHelper.Load();
            if (cfg != null)
                chave = cfg.Chave ?? "";

            FrmChave f = new FrmChave(chave);
            f.ShowDialog();
        }

        private void bgWorkerUpdate_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = Domain.UpdateCenterController.AtualizarVersao();
        }

        private void bgWorkerUpdate_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        private void bgWorkerUpdate_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            lblMsg.Text = "";
            progressBar1.Style = ProgressBarStyle.Blocks;

            // If the update check threw, the status is cleared and nothing is shown; otherwise the
            // boolean result decides whether the user is told to reopen the app.
            if (e.Error != null)
            {
                return;
            }

            bool atualizar = Convert.ToBoolean(e.Result);
            if (atualizar)
            {
                ExibirMensagem("Atualização disponível! Entre novamente para aplicar as atualizações.");
            }
        }

        private void btAgenteAtu_Click(object sender, EventArgs e)
        {
        }

        private void btIniAgente_Click(object sender, EventArgs e)
        {
            DialogResult res = ExibirPergunta("Deseja instalar os agentes?");
            if (res != System.Windows.Forms.DialogResult.Yes)
                return;

            try
            {
                //Arquivos de config
                string fileConfig = "Config.xml";

                string rootPath = AppDomain.CurrentDomain.BaseDirectory;
                string servicePath = Path.Combine(rootPath, "Service");
                string serviceAtuPath = Path.Combine(rootPath, "ServiceAtu");

                string fileConfigOrig = Path.Combine(rootPath, fileConfig);
                string fileConfigDest = Path.Combine(servicePath, fileConfig);

                // Config.xml is copied only when Service lacks it, so an existing copy there is
                // never overwritten; with neither file present the install stops.
                if (!File.Exists(fileConfigDest))
                {
                    if (!File.Exists(fileConfigOrig))
                    {
                        ExibirMensagem("Sistema ainda não configurado.");
                        return;
                    }
                    File.Copy(fileConfigOrig, fileConfigDest);
                }

                // Agent file and service names come from AgenteHelpers.GetDados, keyed by this
                // AppDomain's friendly name; the update agent is installed first.
                AgentesDados dados = AgenteHelpers.GetDados(AppDomain.CurrentDomain.FriendlyName);
                InstalarServico(System.IO.Path.Combine(serviceAtuPath, dados.AgenteAtuFile));
                InstalarServico(System.IO.Path.Combine(servicePath, dados.AgenteFile));

                //Dar o start no serviço de atualização 
                System.Threading.Thread.Sleep(8000);
                ServiceController sc = new ServiceController(dados.AgenteAtuName);
                // Only the update agent is started here, and only if it is stopped; WaitForStatus
                // throws after 20 seconds without Running, which lands in the outer catch.
                if (sc.Status == ServiceControllerStatus.Stopped)
                {
                    // Start the service if the current status is stopped.
                    TimeSpan timeout = TimeSpan.FromMilliseconds(20000);
                    sc.Start();
                    sc.WaitForStatus(ServiceControllerStatus.Running, timeout);
                }

                System.Threading.Thread.Sleep(2000);
                // Errors while setting recovery options are swallowed, so the success message
                // still appears.
                try
                {
                    Domain.IntegracaoUteis.SetRecoveryOptions(dados.AgenteAtuName);
                    Domain.IntegracaoUteis.SetRecoveryOptions(dados.AgenteName);
                }
                catch (Exception)
                {
                }

                ExibirMensagem("Agentes instalados com sucesso");
            }
            catch (Exception ex)
            {
                ExibirExcecao(ex);
            }

        }

        private void btOutros_Click(object sender, EventArgs e)
        {
            FrmAgentes frm = new FrmAgentes();
            frm.ShowDialog();
        }

        #endregion


        /// <summary>
        /// Runs the executable directly with --install and returns at once, without waiting for it
        /// or checking its exit code.
        /// </summary>
        void InstalarServico(string caminhoServico)
        {
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.FileName = caminhoServico;
            p.StartInfo.Arguments = "--install";
            p.Start();
        }
    }
}
