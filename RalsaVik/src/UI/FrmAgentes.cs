/*
 * A tool window for managing the two agent services and the station alias. Each agent button first
 * makes sure Config.xml exists in the Service subfolder, copying it from the program folder when
 * it is missing. It then opens FrmWindowsServiceManager for that agent's service name and
 * executable. The alias button opens FrmAlias with the saved alias.
 */
using System;
using System.IO;
using System.Windows.Forms;
using RalsaVik.Domain;
using LibBase.Forms;

namespace RalsaVik.UI
{
    public partial class FrmAgentes : LibBase.Controles.FormPadrao
    {
        public FrmAgentes()
        {
            InitializeComponent();
        }

        void btAgente_Click(object sender, EventArgs e)
        {
            try
            {
                string nomeArquivo = "Config.xml";
                string pastaDestino = AppDomain.CurrentDomain.BaseDirectory;
                string pastaAgente = Path.Combine(pastaDestino, "Service");

                string origem = Path.Combine(pastaDestino, nomeArquivo);
                string destino = Path.Combine(pastaAgente, nomeArquivo);
                // A Config.xml already in Service is left untouched. A copy happens only when it
                // is missing there, and if neither file exists the user sees a message and nothing
                // opens.
                if (!File.Exists(destino))
                {
                    if (!File.Exists(origem))
                    {
                        this.ExibirMensagem("Sistema ainda não configurado.");
                        return;
                    }
                    // File.Copy throws if the Service folder does not exist, and ExibirExcecao
                    // then shows that exception.
                    File.Copy(origem, destino);
                }

                // The service names and files come from AgenteHelpers, keyed by the friendly name
                // of the running application domain.
                var dados = AgenteHelpers.GetDados(AppDomain.CurrentDomain.FriendlyName);
                var frmServico = new FrmWindowsServiceManager(dados.AgenteName, dados.AgenteFile);
                frmServico.ShowDialog();
            }
            catch (Exception ex) { ExibirExcecao(ex); }
        }

        void btAgenteAtu_Click(object sender, EventArgs e)
        {
            try
            {
                string nomeArquivo = "Config.xml";
                string pastaDestino = AppDomain.CurrentDomain.BaseDirectory;
                string pastaAgente = Path.Combine(pastaDestino, "Service");

                string origem = Path.Combine(pastaDestino, nomeArquivo);
                string destino = Path.Combine(pastaAgente, nomeArquivo);
                if (!File.Exists(destino))
                {
                    if (!File.Exists(origem))
                    {
                        this.ExibirMensagem("Sistema ainda não configurado.");
                        return;
                    }
                    File.Copy(origem, destino);
                }

                var dados = AgenteHelpers.GetDados(AppDomain.CurrentDomain.FriendlyName);
                // This is the same Config.xml check as the integration agent button, but it opens
                // the manager for the updater's service name and file.
                var frmServico = new FrmWindowsServiceManager(dados.AgenteAtuName, dados.AgenteAtuFile);
                frmServico.ShowDialog();
            }
            catch (Exception ex) { ExibirExcecao(ex); }
        }

        void btSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        void btAlias_Click(object sender, EventArgs e)
        {
            string alias = "";
            // Both a missing config and a null Alias fall back to an empty string, so FrmAlias
            // always gets a non-null value.
            var dados = ConfiguracaoHelper.Load();
            if (dados != null) alias = dados.Alias ?? "";
            FrmAlias frmAlias = new FrmAlias(alias);
            frmAlias.ShowDialog();
        }

    }
}
