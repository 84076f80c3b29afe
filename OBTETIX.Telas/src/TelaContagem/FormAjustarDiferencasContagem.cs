/*
 * Shows a grid of counted items whose stock moved after counting and lets the operator fill in the
 * quantity to post in the QtdAjustada column. Grid edits, and the bulk copy done by the
 * keep-quantity button, are written into the objects of the caller's Produtos list. After the form
 * closes, the caller reads Confirmado, which is true only if the operator answered Yes to the
 * confirmation question, from the button or F5. Errors inside the handlers are logged and
 * swallowed, so the form stays open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Mask;

using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.SharedModel.Contagem.ViewModels;
using OBTETIX.Util.Extendidos;
using DevExpress.XtraGrid;


namespace OBTETIX.Telas.TelaContagem
{
    public partial class FormAjustarDiferencasContagem : Form
    {
        /// <summary>
        /// Starts false and is set true only in buttonConfirmar_Click after a Yes answer, so
        /// closing through Sair, Escape or the window leaves it false.
        /// </summary>
        public bool Confirmado { get; set; }

        /// <summary>
        /// Holds the caller's list reference, not a copy, so the caller sees every QtdAjustada
        /// change made on this form.
        /// </summary>
        public List<ContagemItemViewModel> Produtos { get; }

        /// <summary>
        /// One editor shared by all QtdAjustada cells; its numeric mask is rebuilt each time an
        /// editor opens, to match that row's decimal places.
        /// </summary>
        RepositoryItemTextEdit editTextGrid = new RepositoryItemTextEdit();

        public FormAjustarDiferencasContagem(List<ContagemItemViewModel> produtos)
        {
            InitializeComponent();
            this.Produtos = produtos;
            this.editTextGrid.Appearance.Font = new Font("Segoe WP", 13);
        }

        private void buttonConfirmar_Click(object sender, EventArgs e)
        {
            try
            {
                // Any answer other than Yes returns with Confirmado unchanged and the form still
                // open.
                if (MessageBoxPDV.Pergunta("As quantidades atuais estão corretas?") != DialogResult.Yes)
                    return;

                this.Confirmado = true;

                this.Close();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void FormAjustarDiferencasContagem_Load(object sender, EventArgs e)
        {
            this.PopularTela();
        }

        private void PopularTela()
        {
            try
            {
                gridControlContagem.DataSource = Produtos;

                // Extra columns for the two after-count totals; their display text is set in
                // gridViewContagem_CustomDrawCell.
                gridViewContagem.Columns.Add(new GridColumn()
                {
                    Name = "QtdAposZerando",
                    FieldName = "QtdAposZerando",
                    Caption = "Qtd. Após. Zerando"
                });
                gridViewContagem.Columns.Add(new GridColumn()
                {
                    Name = "QtdAposSemZerar",
                    FieldName = "QtdAposSemZerar",
                    Caption = "Qtd. Após. sem Zerar"
                });

                gridViewContagem.OcultarColunas();

                gridViewContagem.BloquearEdicao();

                gridViewContagem.FontePadrao();

                // Pre-increment assigns positions 1 through 8 in the listed order, and because
                // this runs after OcultarColunas these are the last visibility settings applied.
                var visibleIndex = 0;

                gridViewContagem.Columns["CodigoChamada"].VisibleIndex = ++visibleIndex;
                gridViewContagem.Columns["Descricao"].VisibleIndex = ++visibleIndex;
                gridViewContagem.Columns["QtdAnterior"].VisibleIndex = ++visibleIndex;
                gridViewContagem.Columns["QtdContada"].VisibleIndex = ++visibleIndex;
                gridViewContagem.Columns["QtdMovimentada"].VisibleIndex = ++visibleIndex;
                gridViewContagem.Columns["QtdAjustada"].VisibleIndex = ++visibleIndex;
                gridViewContagem.Columns["QtdAposZerando"].VisibleIndex = ++visibleIndex;
                gridViewContagem.Columns["QtdAposSemZerar"].VisibleIndex = ++visibleIndex;

                gridViewContagem.Columns["CodigoChamada"].Caption = "Código";
                gridViewContagem.Columns["Descricao"].Caption = "Descrição";
                gridViewContagem.Columns["QtdAnterior"].Caption = "Qtd. Anterior";
                gridViewContagem.Columns["QtdContada"].Caption = "Qtd. Contada";
                gridViewContagem.Columns["QtdMovimentada"].Caption = "Qtd. Movimentada";
                gridViewContagem.Columns["QtdAjustada"].Caption = "Qtd. Lançar";

                // Set after BloquearEdicao, so this is the last AllowEdit value applied to
                // QtdAjustada, leaving it as the column the operator edits.
                gridViewContagem.Columns["QtdAjustada"].OptionsColumn.AllowEdit = true;
                gridViewContagem.Columns["QtdAjustada"].ColumnEdit = this.editTextGrid;

                gridViewContagem.BestFitColumns();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewContagem_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            try
            {
                // Only the six quantity columns are formatted; code and description cells keep
                // their default text.
                if (e.Column.FieldName != "QtdContada" && e.Column.FieldName != "QtdMovimentada" && e.Column.FieldName != "QtdAnterior" && e.Column.FieldName != "QtdAposZerando" && e.Column.FieldName != "QtdAposSemZerar" && e.Column.FieldName != "QtdAjustada")
                    return;

                // The casts assume these fields hold non-null decimals; a failed cast is caught
                // below and logged, and the cell keeps its default text.
                var qtdMovimentada = (decimal)gridViewContagem.GetRowCellValue(e.RowHandle, "QtdMovimentada");
                var qtdAjustada = (decimal)gridViewContagem.GetRowCellValue(e.RowHandle, "QtdAjustada");
                var qtdAnterior = (decimal)gridViewContagem.GetRowCellValue(e.RowHandle, "QtdAnterior");
                // CasasDecimais sets the precision of the N format, so with 2 the value 3.5 is
                // shown as 3.50.
                var casasDecimais = gridViewContagem.GetRowCellValue(e.RowHandle, "CasasDecimais");

                if (e.Column.FieldName == "QtdAposSemZerar")
                {
                    qtdAjustada += qtdAnterior;
                    qtdAjustada += qtdMovimentada;
                    e.DisplayText = qtdAjustada.ToString($"N{casasDecimais}");


                }
                // QtdAposZerando shows the row's QtdAjustada at the row's precision.
                if (e.Column.FieldName == "QtdAposZerando")
                {
                    e.DisplayText = qtdAjustada.ToString($"N{casasDecimais}");

                }
              
                else
                    { if (e.CellValue == null)
                    return;

                e.DisplayText = ((decimal)e.CellValue).ToString($"N{casasDecimais}");
            }
            }
         
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewContagem_ShowingEditor(object sender, CancelEventArgs e)
        {
            // The focused row is the one about to be edited; with CasasDecimais 3 the mask becomes
            // N3, which accepts three decimal places.
            var produto = (ContagemItemViewModel)this.gridViewContagem.GetFocusedRow();

            this.editTextGrid.Mask.MaskType = MaskType.Numeric;
            this.editTextGrid.Mask.EditMask = $"N{produto.CasasDecimais}";
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonManterQuantidade_Click(object sender, EventArgs e)
        {
            try
            {
                // Copies each item's counted quantity into the quantity to post, and RefreshData
                // then redraws the grid from the changed objects. Confirmado is not set here.
                this.Produtos.ForEach(n => n.QtdAjustada = n.QtdContada);
                this.gridViewContagem.RefreshData();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void FormAjustarDiferencasContagem_KeyDown(object sender, KeyEventArgs e)
        {
            // The form sees these keys before the focused grid does because KeyPreview is set in
            // the designer. Escape closes the form without confirming.
            if (e.KeyCode.Equals(Keys.Escape))
            {
                this.Close();
                return;
            }

            if (e.KeyCode.Equals(Keys.F5))
            {
                // The click handler reads neither argument, so nulls are passed for both.
                buttonConfirmar_Click(null, null);
                return;
            }
        }

    }
}
