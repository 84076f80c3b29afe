using System;
using System.IO;
using System.Windows.Forms;
using PrireLor.Base;
using RalsaVik.Domain;

namespace RalsaVik.UI
{
    /// <summary>
    /// Manual send of one spreadsheet, the way the folder watcher sends a new one.
    /// </summary>
    public partial class FrmEnvioArquivo : LibBase.Controles.FormPadrao
    {
        public FrmEnvioArquivo()
        {
            InitializeComponent();
        }

        private void btArquivo_Click(object sender, EventArgs e)
        {
            using (var f = new OpenFileDialog())
            {
                if (f.ShowDialog() == DialogResult.OK)
                    txtArquivo.Text = f.FileName;
            }
        }

        private void btEnviar_Click(object sender, EventArgs e)
        {
            try
            {
                var cfg = ConfiguracaoHelper.Load();
                AtualizadorPlanilha.Start(cfg.Chave, File.ReadAllLines(txtArquivo.Text.Trim()), eFormaIntegracao.Manual);
                ExibirMensagem("Arquivo enviado.");
            }
            catch (Exception ex)
            {
                ExibirExcecao("Erro ao enviar o arquivo.", ex);
            }
        }

        private void btSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
