/*
 * Dialog with a multi-select checkbox grid whose public grid fields the caller fills and reads;
 * its two buttons close it with Yes or No results.
 */
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Windows.Forms;

namespace OBTETIX.Telas.AdmCartao
{
    public partial class FormSelecionarTipoEnum : Form
    {
        public FormSelecionarTipoEnum()
        {
            InitializeComponent();
        }

        private void FormSelecionarTipoEnum_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the dialog, and KeyPreview lets it work even while the grid has focus.
            if (e.KeyCode.Equals(Keys.Escape))
            {
                this.Close();
            }
        }

        private void buttonImprimir_Click(object sender, EventArgs e)
        {            
        }
    }
}
