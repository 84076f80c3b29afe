/*
 * Embeds two consultation forms by moving each form's first child control into a panel on its own
 * tab. The top bar opens the company and configuration screens with the MDFe form passed along,
 * and the logo opens a web page.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using OBTETIX.Util.Extendidos;
using Dapper;
using OBTETIX.Model;
using System.Diagnostics;

namespace OBTETIX.Telas.ModuloMDFe
{
    public partial class UserControlModuloMDFe : UserControl
    {
        #region Frm de Referência ao Form exibido no panel menu
        OBTETIX.Telas.CTe.FormConsultaMDFe frmmdfe = new CTe.FormConsultaMDFe();
        OBTETIX.Telas.CTe.FormConsultaCTe frmCte = new CTe.FormConsultaCTe();
        #endregion

        public UserControlModuloMDFe()
        {
            InitializeComponent();
            // Runs after InitializeComponent, which creates the target panels; adding a control to
            // a new parent removes it from the form's own collection.
            this.panelConsultaMDFe.Controls.Add(frmmdfe.Controls[0]);
            this.panelConsultaCTe.Controls.Add(frmCte.Controls[0]);

        }

        private void buttonEmpresa_Click(object sender, EventArgs e)
        {
            new Cadastros.PessoaEmpresa.CadastroDeEmpresa(false).Abrir(frmmdfe);
        }

        private void buttonConfiguracao_Click(object sender, EventArgs e)
        {
            new Configuracao.Telas.FormConfiguracao().Abrir(frmmdfe);
        }

        public void AtalhosMDFe(object sender, KeyEventArgs e)
        {
            // Key presses on this control reuse the MDFe form's own handler.
            frmmdfe.FormConsultaMDFe_KeyDown(sender, e);
            
        }

        private void pictureBoxLogo_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.sistema-pdv.example/transporte");
        }
    }
}
