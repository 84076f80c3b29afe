/*
 * Modal tile menu that stores the text of the clicked fiscal tile in Selecionado and closes, so
 * the opener can read the choice. Escape closes it without a choice, and the table-update tile
 * opens a nested dialog instead.
 */
using System;
using System.Windows.Forms;

using OBTETIX.Telas.TelasIntegracoesFiscais.FormTabelas;

namespace OBTETIX.Telas.TelasIntegracoesFiscais
{
    public partial class FormMenuFiscal : Form
    {
        // ========== Variáveis ==========
        #region Variáveis

        // ~~~~~ Public ~~~~~

        public string Selecionado { get; set; }

        // ===============================
        #endregion

        // ========== Construtor ==========
        #region Construtor

        public FormMenuFiscal()
        {
            InitializeComponent();
        }

        #endregion

        // ========== Eventos ==========
        #region Eventos

        private void tileItemAcertoFiscal_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // Every fiscal tile shares this handler, so the returned value is the tile text (e.g.
            // "Alerta Fiscal"). Renaming a tile changes it.
            Selecionado = e.Item.Text;

            Close();
        }

        private void FormMenuFiscal_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets this fire while the tiles have focus. Selecionado stays null.
            if (e.KeyCode.Equals(Keys.Escape))
                Close();
        }
        private void tileItemAtualizarTabelas_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // Selecionado is not set here, so the menu stays open afterwards.
            using (FormAtualizarTabelas formAtualizarTabelas = new FormAtualizarTabelas())
                formAtualizarTabelas.ShowDialog();
        }

        #endregion
    }
}
