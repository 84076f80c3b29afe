/*
 * Lets the user search the vehicles loaded by GetMdfeCte, edit, add or soft-delete them, and pick
 * one. The picked vehicle is left in the public Veiculo field for the caller to read after the
 * dialog closes. ListaVeiculo holds the full loaded set: Filtrar binds a narrowed view of it to
 * the grid, while edits and removals work on that same list. Picking goes through SelecionarSair,
 * which calls LiberarSaidaForm before Close, the counterpart of the BloquearSaidaForm call in the
 * constructor. Leaving through Sair or Escape calls Close without either step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.Model;
using OBTETIX.Telas.Cadastros;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using OBTETIX.Telas.Cadastros.Transporte;
using OBTETIX.Model.TransportadoraModel;
using DevExpress.XtraEditors.Controls;
using OBTETIX.Dialogos;
using DevExpress.XtraEditors;

namespace OBTETIX.Telas.MDFe
{
    public partial class FormConsultaVeiculo : Form, IFormDescartavel
    {
        /// <summary>
        /// Set only by SelecionarSair, so it is not assigned when the form is left through Sair or
        /// Escape.
        /// </summary>
        public PessoaTransportadoraVeiculo Veiculo;
        /// <summary>
        /// The full unfiltered list. Each CarregarLista call replaces it, it is handed to
        /// FormTransporteVeiculos, and Filtrar narrows it for display.
        /// </summary>
        private List<PessoaTransportadoraVeiculo> ListaVeiculo;
        public bool Descartar { get ; set ; }

        public FormConsultaVeiculo()
        {
            InitializeComponent();
            CarregarLista();
            FormDescartavel.BloquearSaidaForm(this);
            FormDescartavel.TratarSaidaForm(this);
        }

        private void CarregarLista()
        {
            ListaVeiculo = new PessoaTransportadoraVeiculo().GetMdfeCte();
            gridControlVeiculo.DataSource = ListaVeiculo;
            gridControlVeiculo.RepositoryItems.Clear();

            gridViewVeiculo.OcultarColunas();
            gridViewVeiculo.EfeitoZebra();
            gridViewVeiculo.BloquearEdicao();

            if (gridControlVeiculo.RepositoryItems.Count.Equals(0))
            {
                gridControlVeiculo.AddButton(gridViewVeiculo, this.Editar, ButtonPredefines.Glyph, null, 30, "Editar", Properties.Resources.IconEditGrid);
                gridControlVeiculo.AddButton(gridViewVeiculo, this.Remover, ButtonPredefines.Glyph, null, 30, "Remover", Properties.Resources.IconRemoveMessageBox);
            }


            // Columns are looked up by bound property name, so these strings must match the
            // properties of PessoaTransportadoraVeiculo.
            gridViewVeiculo.Columns["CodInt"].VisibleIndex = 0;
            gridViewVeiculo.Columns["Placa"].VisibleIndex = 1;
            gridViewVeiculo.Columns["UF"].VisibleIndex = 2;
            gridViewVeiculo.Columns["RNTC"].VisibleIndex = 3;
            gridViewVeiculo.Columns["Renavam"].VisibleIndex = 4;
            gridViewVeiculo.Columns["Tara"].VisibleIndex = 5;
            gridViewVeiculo.Columns["CapM3"].VisibleIndex = 6;
            gridViewVeiculo.Columns["CapKG"].VisibleIndex = 7;
            gridViewVeiculo.Columns["TipodeRodado"].VisibleIndex = 8;
            gridViewVeiculo.Columns["TipodeCarroceria"].VisibleIndex = 9;

            gridViewVeiculo.Columns["UF"].Width = 40;
            gridViewVeiculo.Columns["RNTC"].Width = 100;
            gridViewVeiculo.Columns["Renavam"].Width = 100;
        }

        private void Remover(object sender, EventArgs e)
        {
            try
            {
                var veiculo = (PessoaTransportadoraVeiculo)gridViewVeiculo.GetFocusedRow();

                if (MessageBoxPDV.Pergunta($"Deseja realmente remover o veículo de placa {veiculo.Placa}?").Equals(DialogResult.Yes))
                {
                    // The vehicle is flagged Inativo and saved rather than deleted.
                    veiculo.Inativo = true;
                    veiculo.Salvar();
                    // Clearing the filter raises TextChanged, which refilters before the Remove
                    // below runs. Filtrar is therefore called again after the Remove to drop the
                    // removed row from the grid.
                    TextBoxFiltro.Text = string.Empty;
                    ListaVeiculo.Remove(veiculo);
                    this.Filtrar();
                }
            }
            catch (Exception)
            {
            }
        }

        private void Editar(object sender, EventArgs e)
        {
            PessoaTransportadoraVeiculo veiculo = (PessoaTransportadoraVeiculo)gridViewVeiculo.GetFocusedRow();
            FormTransporteVeiculos formVeiculo = new FormTransporteVeiculos(ListaVeiculo, veiculo);
            formVeiculo.ShowDialog();
            // Redraws the rows in place without reloading from GetMdfeCte, so changes made on
            // ListaVeiculo's objects show directly.
            gridViewVeiculo.RefreshData();
        }

        private void buttonNovo_Click(object sender, EventArgs e)
        {
            FormTransporteVeiculos formVeiculo = new FormTransporteVeiculos(ListaVeiculo, null);
            formVeiculo.ShowDialog();
            // Reloads and rebinds the whole list, so the grid shows every vehicle even if filter
            // text is still in the box.
            CarregarLista();
        }

        private void buttonSelecionarSeguradora_Click(object sender, EventArgs e)
        {
            SelecionarSair();
        }

        private void SelecionarSair()
        {
            // GetFocusedRow gives null when no row is focused, so Veiculo can still be null after
            // a pick.
            Veiculo = (PessoaTransportadoraVeiculo)gridViewVeiculo.GetFocusedRow();
            FormDescartavel.LiberarSaidaForm(this);
            Close();
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview is set on the form, so Enter and Escape reach this handler even while the
        /// filter box or the grid has focus.
        /// </summary>
        private void FormConsultaSeguradora_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }

            if (e.KeyCode == Keys.Enter)
            {
                SelecionarSair();
            }
        }

        private void gridViewlConsultaSeguradora_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (e.Clicks == 2)
            {
                SelecionarSair();
            }
        }

        private void TextBoxFiltro_TextChanged(object sender, EventArgs e)
        {
            this.Filtrar();
        }

        private void Filtrar()
        {
            // Matches are substring and case-insensitive on Placa, Renavam or CodInt, using
            // trimmed text. For example, " abc " becomes "ABC" and matches placa "ABC1234". The
            // query is deferred and is evaluated when the grid reads it.
            var lista = ListaVeiculo.Where(a =>
                        a.Placa.ToUpper().Contains(TextBoxFiltro.Text.ToUpper().Trim())
                        || a.Renavam.ToUpper().Contains(TextBoxFiltro.Text.ToUpper().Trim())
                        || a.CodInt.ToUpper().Contains(TextBoxFiltro.Text.ToUpper().Trim()));

            if (!lista.Any() && TextBoxFiltro.Text.Length == 0)
                lista = ListaVeiculo;

            gridControlVeiculo.Visible = true;
            gridControlVeiculo.DataSource = lista;
            gridViewVeiculo.RefreshData();
        }
    }
}
