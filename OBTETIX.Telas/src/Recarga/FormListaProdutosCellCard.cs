/*
 * Lists CELL Card products in a read-only grid and filters it as the user types. When the filter
 * leaves no rows, the grid is hidden and a red label naming the search text appears in the same
 * area. The clear button appears only while the text is non-blank, and emptying the box re-runs
 * the filter and restores the full list.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Recargas.Model;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace OBTETIX.Telas.Recarga {
    public partial class FormListaProdutosCellCard : Form {

        public FormListaProdutosCellCard(List<ProdutoCellCard> _listaDeProdutos) {
            InitializeComponent();

            gridOperadoras.DataSource = _listaDeProdutos;
            ExGrid.BloquearEdicao(gridViewOperadoras);
            ExGrid.FontePadrao(gridViewOperadoras, new Font("Segoe WP", 12));

            // Runs after the font change so column widths are measured with the larger font.
            gridViewOperadoras.BestFitColumns();
        }

        private void textBoxBusca_TextChanged(object sender, EventArgs e) {
            try {
                buttonLimpar.Visible = !string.IsNullOrEmpty(textBoxBusca.Text.Trim());

                // Text of only spaces trims to empty, which removes the filter instead of
                // searching for blanks.
                gridViewOperadoras.FindFilterText = textBoxBusca.Text.Trim();
                if (gridViewOperadoras.RowCount > 0) {
                    gridOperadoras.Visible = true;
                    labelNadaEncontrado.Visible = false;
                } else {
                    labelNadaEncontrado.Text = "Nada encontrado para: \"" + textBoxBusca.Text.Trim() + "\"";
                    gridOperadoras.Visible = false;
                    labelNadaEncontrado.Visible = true;
                }
            } catch (Exception ex) {
                // Errors are only logged, so the grid and label keep whatever state they had
                // before the failure.
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonLimpar_Click(object sender, EventArgs e) {
            textBoxBusca.Clear();
        }
    }
}
