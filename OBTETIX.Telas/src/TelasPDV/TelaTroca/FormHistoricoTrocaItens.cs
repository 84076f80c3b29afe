/*
 * Shows one exchange's products in two grids, incoming and outgoing, with quantity and value
 * totals and their difference underneath. The constructor loads both lists with
 * ConsultaTrocaItens.GetTroca, passing true for the incoming side and false for the outgoing side.
 * It rounds each list's quantities and then binds each grid. Each binding ends by recomputing the
 * totals. An empty or null list hides its grid and shows the matching "Nenhum produto" label.
 * Every step catches and logs its own exceptions, so a failure leaves the form partly filled
 * rather than closing it.
 */
using OBTETIX.Model;
using OBTETIX.Model.ModelTroca;
using OBTETIX.Model.ModelTroca.NoBD;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Util.Extendidos;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace OBTETIX.Telas.TelasPDV.TelaTroca
{
    public partial class FormHistoricoTrocaItens : Form
    {
        public List<ConsultaTrocaItens> ProdutosEntrando { get; private set; }

        public List<ConsultaTrocaItens> ProdutosSaindo { get; private set; }

        /// <summary>
        /// Totais writes all six totals; only the quantity and value of each side plus vDif are
        /// displayed.
        /// </summary>
        private decimal qEntrando { get; set; } = 0;
        private decimal vEntrando { get; set; } = 0;

        private decimal qSaindo { get; set; } = 0;
        private decimal vSaindo { get; set; } = 0;

        private decimal qDif { get; set; } = 0;
        private decimal vDif { get; set; } = 0;

        public FormHistoricoTrocaItens(string idtroca)
        {
            InitializeComponent();

            // Both lists must be loaded before either grid is bound, because Totais reads both
            // lists and treats a null list as zero.
            ProdutosEntrando = new ConsultaTrocaItens().GetTroca(idtroca, true);
            AtualizarDecimais(ProdutosEntrando);

            ProdutosSaindo = new ConsultaTrocaItens().GetTroca(idtroca, false);
            AtualizarDecimais(ProdutosSaindo);

            GridSaindo();
            GridEntrando();
        }

        /// <summary>
        /// Rounds each quantity to its item's CasasDecimais by formatting with "N{n}" and parsing
        /// the text back, all in the current culture. For example, 2.3449 with 2 places becomes
        /// "2.34" and then 2.34. A failure on one item is logged, and the items before it stay
        /// rounded.
        /// </summary>
        private void AtualizarDecimais(List<ConsultaTrocaItens> troca)
        {
            try
            {
                foreach (var item in troca)
                    item.Quantidade = decimal.Parse((item?.Quantidade ?? 0).ToString(string.Format("N{0}", item.CasasDecimais)));
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// The data source must already be assigned so that the named columns exist. A null column
        /// lookup throws and is logged, and formatting stops there. After the extension helpers
        /// run, the four columns get fixed order, captions and widths, and BestFitColumns then
        /// sizes them to their content.
        /// </summary>
        private void FormatarGrid(GridView grid)
        {
            try
            {
                grid.BloquearEdicao();
                grid.OcultarColunas();
                grid.FontePadrao("Segoe WP", 11, FontStyle.Regular);

                grid.Columns["ChamadaProduto"].VisibleIndex = 1;
                grid.Columns["DescricaoProduto"].VisibleIndex = 2;
                grid.Columns["Quantidade"].VisibleIndex = 3;
                grid.Columns["TotalGeral"].VisibleIndex = 4;

                grid.Columns["ChamadaProduto"].Caption = "Código";
                grid.Columns["DescricaoProduto"].Caption = "Descrição";
                grid.Columns["TotalGeral"].Caption = "Total";
                grid.Columns["Quantidade"].Caption = "Quantidade";

                grid.Columns["ChamadaProduto"].Width = 100;
                grid.Columns["DescricaoProduto"].Width = 200;
                grid.Columns["TotalGeral"].Width = 100;
                grid.Columns["Quantidade"].Width = 100;

                grid.BestFitColumns();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void GridSaindo()
        {
            try
            {
                // The null-conditional yields null for a null list, and null > 0 is false, so a
                // null list takes the empty branch.
                if (ProdutosSaindo?.Count > 0)
                {

                    gridControlSaindo.DataSource = ProdutosSaindo;
                    FormatarGrid(gridViewSaindo);
                    gridControlSaindo.RepositoryItems.Clear();
                    gridControlSaindo.Visible = true;
                    labelNenhumSaindo.Visible = false;
                }
                else
                {
                    gridControlSaindo.Visible = false;
                    labelNenhumSaindo.Visible = true;
                }

                Totais();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Sums Quantidade and TotalGeral per side, counting a null list as zero. For example, 2
        /// items worth 50.00 entering and 3 items worth 80.00 leaving give vDif = 80 - 50 = 30.
        /// vDif is positive when the outgoing value is larger. C2 formats with the current
        /// culture's currency.
        /// </summary>
        private void Totais()
        {
            try
            {
                qEntrando = ProdutosEntrando?.Sum(n => n.Quantidade) ?? 0;
                vEntrando = ProdutosEntrando?.Sum(n => n.TotalGeral) ?? 0;
                
                qSaindo = ProdutosSaindo?.Sum(n => n.Quantidade) ?? 0;
                vSaindo = ProdutosSaindo?.Sum(n => n.TotalGeral) ?? 0;

                labelTotalSaindo.Text = string.Format("{0} / {1:C2}", qSaindo, vSaindo);
                labelTotalEntrando.Text = string.Format("{0} / {1:C2}", qEntrando, vEntrando);
                
                qDif = qSaindo - qEntrando;
                vDif = vSaindo - vEntrando;
                
                labelTotalDiferenca.Text = string.Format("{0:C2}", vDif);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void GridEntrando()
        {
            try
            {
                if (ProdutosEntrando?.Count > 0)
                {
                    gridControlEntrando.DataSource = ProdutosEntrando;
                    FormatarGrid(gridViewEntrando);
                    gridControlEntrando.Visible = true;
                    labelNenhumEntrando.Visible = false;
                }
                else
                {
                    gridControlEntrando.Visible = false;
                    labelNenhumEntrando.Visible = true;
                }

                Totais();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private RepositoryItemTextEdit editTextGrid = new RepositoryItemTextEdit();

        /// <summary>
        /// Before an editor opens, sets the shared numeric mask to the focused row's decimal
        /// places, so CasasDecimais 3 gives "N3".
        /// </summary>
        private void gridViewEntrando_ShowingEditor(object sender, CancelEventArgs e)
        {
            try
            {
                var row = (ConsultaTrocaItens)((GridView)sender).GetFocusedRow();
                editTextGrid.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                editTextGrid.Mask.EditMask = string.Format("N{0}", row.CasasDecimais);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// KeyPreview lets the form see keys before the focused control. Escape closes the form.
        /// Enter moves focus forward, Shift+Enter moves it back, and focus wraps at either end.
        /// </summary>
        private void FormHistoricoTrocaItens_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode.Equals(Keys.Escape))
                    Close();
                else if (e.KeyCode.Equals(Keys.Enter))
                    SelectNextControl(ActiveControl, !e.Shift, true, true, true);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
