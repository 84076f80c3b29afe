/*
 * Dialog for choosing a folder, typed in or picked through a folder browser, and saving it as the
 * configuration.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RalsaVik.Domain;
using LibBase.Controles.BotoesPadrao;

namespace RalsaVik.UI
{
    public partial class FrmSelecionarPasta : Form
    {
        public int MyProperty { get; set; }
        public FrmSelecionarPasta()
        {
            InitializeComponent();
        }

        private void btSair1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btGravar1_Click(object sender, EventArgs e)
        {
            string buffer = txtPasta.Text.Trim();
            // The trimmed path goes in as the first argument and the other three are empty
            // strings; DialogResult OK tells UIController.AbrirConfig the save happened, while
            // closing through Sair leaves it as Cancel.
            ConfiguracaoHelper.Save(buffer, "", "", "");
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void btOpenDialog_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog f = new FolderBrowserDialog();
            f.Description = "Selecione a pasta onde serão gravados os arquivos";
            // The browser only picks existing folders and cannot create new ones; cancelling
            // leaves the text box unchanged.
            f.ShowNewFolderButton = false;
            DialogResult res = f.ShowDialog();
            if(res == DialogResult.OK)
            {
                txtPasta.Text = f.SelectedPath;
            }
        }


    }
}
