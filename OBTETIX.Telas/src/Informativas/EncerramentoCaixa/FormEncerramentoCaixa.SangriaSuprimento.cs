/*
 * Prints a receipt for the focused row of the sangria/suprimento grid and sets up detail subgrids
 * when a master row is expanded in either of two grids. Printing takes the row's
 * idFinanceiroMovimento, builds a ComprovanteSangriaSuprimento from it and passes the print call
 * to ControleImpressao with the configured printer name. Both expansion handlers collapse the
 * other data rows and then style the detail view at level 0.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model.Configuracao;
using OBTETIX.Util.Extendidos;

namespace OBTETIX.Telas.Informativas.EncerramentoCaixa
{
    public partial class FormEncerramentoCaixa : Form
    {
        #region IMPRIMIR SANGRIA / SUPRIMENTO
        private void buttonImprimirSangriaSuprimento_Click(object sender, EventArgs e)
        {
            try
            {
                // The row is dynamic, so idFinanceiroMovimento is looked up at runtime, and any
                // binding failure falls into the catch below.
                dynamic dados = gridViewSangridSuprimento.GetFocusedRow();

                // When no row has focus, the null-conditional gives null and the handler returns
                // without printing.
                if (string.IsNullOrEmpty(dados?.idFinanceiroMovimento))
                    return;

                var nota = new ComprovanteSangriaSuprimento(dados?.idFinanceiroMovimento);

                ControleImpressao.Imprimir(this, "Falha ao imprimir sangria/suprimento", () =>
                {
                    nota.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora);
                });
            }
            catch (Exception ex)
            {
                // Failures while building the receipt are only logged, not shown.
                LogPdv.Instance.Error(ex);
            }
        }
        #endregion

        #region DetalhesSubGrids
        private void gridViewSangridSuprimento_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            // Checando se esta em um grupo
            if (gridViewSangridSuprimento.IsGroupRow(e.RowHandle))
                return;

            var focusedRow = gridViewSangridSuprimento.FocusedRowHandle;
            // Collapses every data row except the focused handle; with DataRowCount 3 and focus on
            // 1, rows 0 and 2 close, so only one detail stays open.
            for (var i = 0; i < gridViewSangridSuprimento.DataRowCount; i++)
            {
                if (i != focusedRow)
                {
                    gridViewSangridSuprimento.CollapseMasterRow(i);
                }
            }

            // Skipped when the detail view is not a GridView.
            if (gridViewSangridSuprimento.GetDetailView(e.RowHandle, 0) is GridView view)
            {
                view.OcultarColunas();
                view.BloquearEdicao();
                view.FontePadrao(new Font("Segoe WP", 8));
                // These column names must exist in the detail rows' data.
                view.Columns["DescricaoFormaPagamento"].VisibleIndex = 0;
                view.Columns["Valor"].VisibleIndex = 1;

                view.Columns["DescricaoFormaPagamento"].Caption = "Forma Pagamento";
                view.Columns["Valor"].Caption = "Valor";
            }
        }

        private void gridViewRecebimentos_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            // Checando se esta em um grupo
            if (gridViewRecebimentos.IsGroupRow(e.RowHandle))
                return;

            var focusedRow = gridViewRecebimentos.FocusedRowHandle;
            for (var i = 0; i < gridViewRecebimentos.DataRowCount; i++)
            {
                if (i != focusedRow)
                {
                    gridViewRecebimentos.CollapseMasterRow(i);
                }
            }

            // Same setup as the sangria grid, but with the Descricao column and font size 10.
            if (gridViewRecebimentos.GetDetailView(e.RowHandle, 0) is GridView view)
            {
                view.OcultarColunas();
                view.BloquearEdicao();
                view.FontePadrao(new Font("Segoe WP", 10));
                view.Columns["Descricao"].VisibleIndex = 0;
                view.Columns["Valor"].VisibleIndex = 1;

                view.Columns["Descricao"].Caption = "Forma Pagamento";
                view.Columns["Valor"].Caption = "Valor";
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no components.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
