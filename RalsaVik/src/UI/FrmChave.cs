/*
 * A dialog for entering the key. Gravar rejects blank input, saves the trimmed key and closes with
 * OK, and Inicializador.Iniciar needs that OK to continue.
 */
using System;
using System.Windows.Forms;
using RalsaVik.Domain;

namespace RalsaVik.UI
{
    public partial class FrmChave : LibBase.Controles.FormPadrao
    {
        public FrmChave(string chave)
        {
            InitializeComponent();
            txtChave.Text = chave;
        }

        void btGravar1_Click(object sender, EventArgs e)
        {
            string chave = txtChave.Text.Trim();
            // On blank input the dialog stays open, so the user can retry or leave.
            if (string.IsNullOrWhiteSpace(chave))
            {
                MessageBox.Show("Chave não informada"); return;
            }
            
            ConfiguracaoHelper.Save(chave);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Closing a modal dialog without setting DialogResult yields Cancel, so Iniciar stops
        /// without opening the main form.
        /// </summary>
        void btSair1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
