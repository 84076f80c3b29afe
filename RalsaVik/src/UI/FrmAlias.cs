/*
 * A dialog that edits the station alias, prefilled from its constructor. Gravar saves the trimmed
 * text and closes with OK; Sair closes without saving.
 */
using System;
using System.Windows.Forms;
using RalsaVik.Domain;

namespace RalsaVik.UI
{
    public partial class FrmAlias : LibBase.Controles.FormPadrao
    {
        public FrmAlias(string alias)
        {
            InitializeComponent();
            txtAlias.Text = alias;
        }

        void btSair1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        void btGravar1_Click(object sender, EventArgs e)
        {
            // Unlike the key, an empty alias is accepted and saved.
            string alias = txtAlias.Text.Trim();
            ConfiguracaoHelper.SaveAlias(alias);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }


    }
}
