using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using PrireLor.Base;
using RalsaVik.Domain;

namespace RalsaVik.UI
{
    /// <summary>
    /// Manual send: runs the agent for the chosen period, with the saved configuration, and shows
    /// its progress.
    /// </summary>
    public partial class FrmEnvio : LibBase.Controles.FormPadrao
    {
        public FrmEnvio()
        {
            InitializeComponent();
        }

        private async void btEnviar_Click(object sender, EventArgs e)
        {
            btEnviar.Enabled = false;
            try
            {
                var atualizador = new Atualizador(AppDomain.CurrentDomain.BaseDirectory);
                atualizador.AtualizarStatus += msg => BeginInvoke(new Action(() => lblStatus.Text = msg));
                DateTime dtIni = dtpIni.Value.Date, dtFim = dtpFim.Value.Date.AddDays(1).AddSeconds(-1);
                await Task.Run(() => atualizador.Start(dtIni, dtFim, eFormaIntegracao.Manual.ToString(), null));
                ExibirMensagem("Envio concluído.");
            }
            catch (Exception ex)
            {
                ExibirExcecao("Erro no envio.", ex);
            }
            btEnviar.Enabled = true;
        }

        private void btSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
