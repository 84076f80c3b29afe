/*
 * Shows a read-only grid of cash movements for one movement type, under a header giving the type's
 * description, its net total as currency and how many movements are listed. The constructor fills
 * the header labels, copies the type's description into movements whose own description is blank,
 * binds the list to the grid and then sets up the Data, Descricao and TotalLiquido columns.
 * Pressing Escape closes the form.
 */
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.Informativas.EncerramentoCaixa
{
    public partial class FormVisualizarMovimentos : Form
    {
        private List<OBTETIX.Model.Financeiro.FinanceiroMovimento> movimentoPorTipo;

        public FormVisualizarMovimentos(List<OBTETIX.Model.Financeiro.FinanceiroMovimento> movimentoPorTipo, OBTETIX.Model.ModelNoBD.CaixaMovimentoFinanceiro tipo)
        {
            InitializeComponent();
            labelInfoCab.Text = tipo.Descricao;
            labelValor.Text = string.Format("{0:C2}", tipo.TotalLiquido);
            // Plural only when the count is above one, so 0 shows as "0 Movimentação" and 3 as "3
            // Movimentaçoes".
            string label = movimentoPorTipo.Count > 1 ? "Movimentaçoes" : "Movimentação";
            labelQtdMovimentos.Text = String.Format("{0} {1}", movimentoPorTipo.Count, label);

            if(movimentoPorTipo != null)
            {
                // Changes the caller's movement objects in place, so the grid shows the type's
                // description instead of an empty cell.
                movimentoPorTipo.Where(n => String.IsNullOrEmpty(n.Descricao))
                    ?.ToList()?.ForEach(n =>
                    {
                        n.Descricao = tipo.Descricao;
                    });
            }

            gridControlMovimentoFinanceiro.DataSource = movimentoPorTipo;
            this.gridViewMovimentoFinanceiro.OcultarColunas();
            this.gridViewMovimentoFinanceiro.FontePadrao("Segoe WP", 12, FontStyle.Regular);
            // These lookups by name need the bound item type to have properties named Data,
            // Descricao and TotalLiquido.
            this.gridViewMovimentoFinanceiro.Columns["Data"].VisibleIndex = 1;
            this.gridViewMovimentoFinanceiro.Columns["Data"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.gridViewMovimentoFinanceiro.Columns["Descricao"].VisibleIndex = 2;
            this.gridViewMovimentoFinanceiro.Columns["Descricao"].Caption = "Descrição";
            this.gridViewMovimentoFinanceiro.Columns["TotalLiquido"].VisibleIndex = 3;
            this.gridViewMovimentoFinanceiro.Columns["TotalLiquido"].DisplayFormat.FormatString = "N2";
            this.gridViewMovimentoFinanceiro.Columns["TotalLiquido"].Caption = "Valor";
            // Runs last, so column widths fit the formatted text.
            gridViewMovimentoFinanceiro.BestFitColumns();

        }

        private void FormVisualizarMovimentos_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so the form gets Escape even while the grid has
            // focus.
            if (e.KeyCode.Equals(Keys.Escape))
            {
                this.Close();
            }
        }
    }
}
