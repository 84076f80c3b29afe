/*
 * Shows the delivery history for one sale. The constructor fills the header labels from the sale,
 * binds the history list to the grid and then formats the columns. The search box applies the
 * grid's find filter and swaps the grid for a "nothing found" label when no rows match. Two grid
 * events colour each row by its type and format each row's quantity with that row's number of
 * decimal places. Escape closes the form, F5 reapplies the column layout, and handlers log
 * exceptions instead of throwing them.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using OBTETIX.Estilo;
using OBTETIX.Model.ConsultaEntrega;
using OBTETIX.Model.ModelEntregas;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using LogPdv = OBTETIX.ConexoesSignalrCore.LogPdv;
using OBTETIX.Model.Venda;

namespace OBTETIX.Telas.TelaEntregas
{
    public partial class FormHistoricoEntrega : Form
    {
        public FormHistoricoEntrega(List<Model.ConsultaEntrega.HistoricoEntrega> lista, VendasEntrega vendaEntrega)
        {
            InitializeComponent();
            labelNomeDoCliente.Text = vendaEntrega?.NomeCliente;
            labelDataVenda.Text = vendaEntrega?.DataVenda.ToString("dd/MM/yyyy HH:mm");
            labelVenda.Text = $"Venda Nº {new VendasNumero().NumeroDaVenda(vendaEntrega.idVendas)}";
            labelVenda.Visible = true;
            // Hooked up here rather than in InitializeComponent; this handler sets the Quantidade
            // text per row.
            gridViewItens.CustomColumnDisplayText += gridViewItens_CustomColumnDisplayText;
            gridControlProdutos.DataSource = lista;
            // Must run after DataSource is set, because FormatarGrid looks columns up by field
            // name and they only exist once the grid has bound the list.
            FormatarGrid();
        }

        private void FormatarGrid()
        {
            try
            {
                // If any column name below is absent, the exception is logged and the remaining
                // columns keep whatever state they had when it was thrown.
                gridViewItens.OcultarColunas();
                gridViewItens.BloquearEdicao();
                gridViewItens.FontePadrao(new Font("Segoe WP", 10f));

                gridViewItens.Columns["DescricaoProduto"].VisibleIndex = 1;
                gridViewItens.Columns["DescricaoProduto"].Width = 259;
                gridViewItens.Columns["DescricaoProduto"].AppearanceCell.Font = new Font("Segoe WP", 8.0f);


                gridViewItens.Columns["DataEntrega"].VisibleIndex = 2;
                gridViewItens.Columns["DataEntrega"].DisplayFormat.FormatType = FormatType.DateTime;
                gridViewItens.Columns["DataEntrega"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
                gridViewItens.Columns["DataEntrega"].Width = 118;

                gridViewItens.Columns["Tipo"].VisibleIndex = 3;
                gridViewItens.Columns["Tipo"].Width = 102;

                gridViewItens.Columns["Responsavel"].VisibleIndex = 4;
                gridViewItens.Columns["Responsavel"].Width = 111;

                gridViewItens.Columns["Quantidade"].VisibleIndex = 5;
                gridViewItens.Columns["Quantidade"].Caption = "Qtd.";
                gridViewItens.Columns["Quantidade"].Width = 50;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void FormHistoricoEntrega_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
                Close();

            // Reapplies the same column layout, visible order and widths without rebinding the
            // data.
            if (e.KeyCode.Equals(Keys.F5))
                FormatarGrid();
        }

        private void textBoxPesquisaVenda_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // DataRowCount counts only the rows that pass this filter. For example, typing
                // "xyz" with no matches hides the grid and shows Nada encontrado para:"xyz", using
                // the untrimmed text.
                gridViewItens.FindFilterText = textBoxPesquisaVenda.Text.Trim();
                if (gridViewItens.DataRowCount == 0)
                {
                    gridControlProdutos.Visible = false;
                    labelNenhumaVendaEncontrada.Text = "Nada encontrado para:\"" + textBoxPesquisaVenda.Text + "\"";
                    labelNenhumaVendaEncontrada.Visible = true;
                }
                else
                {
                    gridControlProdutos.Visible = true;
                    labelNenhumaVendaEncontrada.Visible = false;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewItens_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                var historico = gridViewItens.GetRow(e.RowHandle) as Model.ConsultaEntrega.HistoricoEntrega;
                
                // Only an exact, case-sensitive "RETIRADA" gets dark orange; every other type,
                // including empty, gets dark yellow. A row that is not a HistoricoEntrega ends up
                // in the catch and keeps its default colour.
                if (historico.Tipo.Equals("RETIRADA") )
                {
                    e.Appearance.ForeColor = Estilo.Estilo.LaranjaEscuro;
                }
                else
                {
                    e.Appearance.ForeColor = Estilo.Estilo.AmareloEscuro;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        // formata decimal
        private void gridViewItens_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                // Only the column named colQuantidade is reformatted; null or DBNull values keep
                // the grid's default text.
                if (!e.Column.Name.Equals("colQuantidade") || e.Value == null || e.Value is DBNull)
                    return;
                // ListSourceRowIndex is a data-source index, so it is converted to a row handle
                // before the row object is fetched.
                var historico = gridViewItens.GetRow(gridViewItens.GetRowHandle(e.ListSourceRowIndex)) as Model.ConsultaEntrega.HistoricoEntrega;
                if (historico == null)
                    return;
                // With CasasDecimais 3 and a value of 2.5, the format "N3" gives 2.500, using the
                // current culture's separators.
                e.DisplayText = Convert.ToDecimal(e.Value).ToString($"N{historico.CasasDecimais}");
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
