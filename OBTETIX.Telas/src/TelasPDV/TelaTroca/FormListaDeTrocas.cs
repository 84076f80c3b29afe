/*
 * Loads the list of exchanges (trocas) into the grid when the filter button is clicked.
 * buttonFiltrar_Click calls CarregarDados, which shows a wait screen, fetches TrocaViewModel rows
 * through Troca.GetTrocaViewModels and hands them to FormatarGrid. FormatarGrid either binds and
 * lays out the grid or shows the "Nenhuma troca..." label. Errors from any step are caught in the
 * click handler and shown as a message.
 */
using System;
using System.Windows.Forms;
using OBTETIX.Dialogos;
using OBTETIX.Util.Extendidos;
using System.Drawing;
using System.Collections.Generic;
using OBTETIX.Model.ModelTroca.NoDB;

namespace OBTETIX.Telas.TelasPDV.TelaTroca
{
    public partial class FormListaDeTrocas : Form
    {
        public FormListaDeTrocas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The wait screen is closed in finally, so it goes away even when the fetch or
        /// FormatarGrid throws; the exception still reaches buttonFiltrar_Click.
        /// </summary>
        private void CarregarDados()
        {
            TelaEspera.TelaEspera.Exibir("Por favor, aguarde...", "Carregando dados...", false);

            try
            {
                List<TrocaViewModel> trocas = new Model.ModelTroca.Troca().GetTrocaViewModels();
                FormatarGrid(trocas);
            }
            finally
            {
                TelaEspera.TelaEspera.Fechar();
            }
        }

        private void FormatarGrid(List<TrocaViewModel> trocas)
        {
            // A null list and an empty list both count as 0 here, so either one takes the else
            // branch and shows the empty-list label.
            if ((trocas?.Count ?? 0) > 0)
            {
                gridControlTrocas.Visible = true;
                this.gridControlTrocas.DataSource = trocas;

                labelNenhumaTroca.Visible = false;

                ExGrid.BloquearEdicao(gridViewTrocas);
                ExGrid.OcultarColunas(gridViewTrocas);
                ExGrid.EfeitoZebra(gridViewTrocas);
                ExGrid.FontePadrao(gridViewTrocas, "Segoe WP", 14F, FontStyle.Regular);

                // Each column name below must match a column the grid built from the bound
                // TrocaViewModel list.
                gridViewTrocas.Columns["idTroca"].Visible = true;
                gridViewTrocas.Columns["DataHora"].Visible = true;
                gridViewTrocas.Columns["NomeCliente"].Visible = true;
                gridViewTrocas.Columns["CNPJ_CPF"].Visible = true;
                gridViewTrocas.Columns["NumeroOfline"].Visible = true;
                gridViewTrocas.Columns["NumeroOnline"].Visible = true;
                gridViewTrocas.Columns["Serie"].Visible = true;

                // Pre-increment starts the order at 1, so idTroca gets 1 and Serie gets 7.
                var idx = 0;
                gridViewTrocas.Columns["idTroca"].VisibleIndex = ++idx;
                gridViewTrocas.Columns["DataHora"].VisibleIndex = ++idx;
                gridViewTrocas.Columns["NomeCliente"].VisibleIndex = ++idx;
                gridViewTrocas.Columns["CNPJ_CPF"].VisibleIndex = ++idx;
                gridViewTrocas.Columns["NumeroOfline"].VisibleIndex = ++idx;
                gridViewTrocas.Columns["NumeroOnline"].VisibleIndex = ++idx;
                gridViewTrocas.Columns["Serie"].VisibleIndex = ++idx;

                // Runs after visibility and order are set, so the widths fit the loaded rows.
                gridViewTrocas.BestFitColumns();
            }
            else
            {
                gridControlTrocas.DataSource = null;

                labelNenhumaTroca.Visible = true;
            }
        }

        private void buttonFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                CarregarDados();
            }
            catch (Exception ex)
            {
                // Failures from loading or formatting stop here and appear as a message instead of
                // leaving the click handler.
                MessageBoxPDV.Atencao(ex.Message);
            }
        }

    }
}
