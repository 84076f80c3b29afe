using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.NFeUtil;
using System;
using System.Drawing;
using System.Windows.Forms;
using OBTETIX.Estilo;

namespace OBTETIX.Telas.AlteracaoDePreco
{
    public partial class FormAlteracaoPrecosNFe : Form
    {
        #region INITCOMPONENTS
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


        #region Eventos Grid

        private void gridViewInfoProduto_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                // The row is read as dynamic, so IdEmpresa and Estoque are resolved at runtime; a
                // null row or one without these members throws and leaves the cell with its
                // default look.
                dynamic row = gridViewInfoProduto.GetRow(e.RowHandle);
                if(row.IdEmpresa ==  EmpresaSelecionada.Empresa.IdEmpresa)
                {
                    // FontStyleDelta adds bold to the grid's existing font rather than replacing
                    // it.
                    e.Appearance.FontStyleDelta = FontStyle.Bold;
                }

                // Checked independently, so a current-company row with negative stock is both bold
                // and dark red.
                if(row.Estoque < 0)
                {
                    e.Appearance.ForeColor = Estilo.Estilo.VermelhoEscuro;
                }

            }
            catch (Exception ex)
            {
                // This handler runs for every cell, so one bad row can log once per visible
                // column.
                LogPdv.Instance.Error(ex);
            }
        }

        #endregion
    }
}
