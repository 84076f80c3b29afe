/*
 * Loads the insurers returned by Seguradora.Get() into a DevExpress grid with Editar and Remover
 * button columns, and narrows the grid by name or CNPJ as the filter text changes. Novo and Editar
 * open FormMDFeSeguro with the shared list. Selecting by button or double-click calls
 * LiberarSaidaForm, stores the focused row in Seguradora and closes. Sair and Escape close without
 * that call or that assignment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Dialogos;
using OBTETIX.Model.Seguradora;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;

namespace OBTETIX.Telas.MDFe
{
    public partial class FormConsultaSeguradora : Form, IFormDescartavel
    {
        /// <summary>
        /// Set only in SelecionarSair, so the caller finds it null when the form was closed by Sair
        /// or Escape.
        /// </summary>
        public Seguradora Seguradora;
        /// <summary>
        /// Holds every loaded insurer; Filtrar builds the grid view from it, Remover deletes from
        /// it, and FormMDFeSeguro receives it.
        /// </summary>
        private List<Seguradora> ListaSeguradoras;
        public bool Descartar { get; set; }

        public FormConsultaSeguradora()
        {
            InitializeComponent();
            CarregarLista();
            FormDescartavel.BloquearSaidaForm(this);
            FormDescartavel.TratarSaidaForm(this);
        }

        /// <summary>
        /// Runs at construction and again after Novo, so each load resets the grid to the full list
        /// even if filter text remains.
        /// </summary>
        private void CarregarLista()
        {
            var segu = new Seguradora();
            ListaSeguradoras = segu.Get();
            gridControlConsultaSeguradora.DataSource = ListaSeguradoras;
            // Clearing first makes the count check below pass, so the Editar and Remover buttons
            // are added again on every load.
            gridControlConsultaSeguradora.RepositoryItems.Clear();

            gridViewlConsultaSeguradora.OcultarColunas();
            gridViewlConsultaSeguradora.EfeitoZebra();
            gridViewlConsultaSeguradora.BloquearEdicao();
            if (gridControlConsultaSeguradora.RepositoryItems.Count.Equals(0))
            {
                gridControlConsultaSeguradora.AddButton(gridViewlConsultaSeguradora, Editar,
                    ButtonPredefines.Glyph, null, 30, "Editar", Properties.Resources.IconEditGrid);
                gridControlConsultaSeguradora.AddButton(gridViewlConsultaSeguradora, Remover,
                    ButtonPredefines.Glyph, null, 30, "Remover", Properties.Resources.IconRemoveMessageBox);
            }
            // These keys must match Seguradora property names, because the grid builds its columns
            // from the DataSource.
            gridViewlConsultaSeguradora.Columns["NomeSeguradora"].VisibleIndex = 0;
            gridViewlConsultaSeguradora.Columns["CnpjSeguradora"].VisibleIndex = 1;
            gridViewlConsultaSeguradora.Columns["NumeroApolice"].VisibleIndex = 2;
            gridViewlConsultaSeguradora.Columns["CnpjSeguradora"].Caption = "CNPJ Seguradora";
            gridViewlConsultaSeguradora.Columns["NumeroApolice"].Caption = "Número Apólice";
        }

        
        /// <summary>
        /// Marks the insurer inactive and saves it rather than deleting it. Any exception is
        /// swallowed; for example, with no focused row the cast yields null and the name lookup
        /// throws.
        /// </summary>
        private void Remover(object sender, EventArgs e)
        {
            try
            {
                var seguradora = (Seguradora) gridViewlConsultaSeguradora.GetFocusedRow();
                var result = MessageBoxPDV.Pergunta("Deseja realmente remover a seguradora " +
                    seguradora.NomeSeguradora + "?");
                if (result.Equals(DialogResult.Yes))
                {
                    seguradora.Inativo = true;
                    seguradora.Salvar();
                    // Clearing the text raises TextChanged, which runs Filtrar while the item is
                    // still listed. The explicit Filtrar after Remove is what hides it.
                    TextBoxFiltro.Text = string.Empty;
                    ListaSeguradoras.Remove(seguradora);
                    gridViewlConsultaSeguradora.RefreshData();
                    Filtrar();
                }
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// Passes the focused object itself, so RefreshData shows any changes made to it without
        /// reloading.
        /// </summary>
        private void Editar(object sender, EventArgs e)
        {
            var seguradora =(Seguradora) gridViewlConsultaSeguradora.GetFocusedRow();
            var f = new FormMDFeSeguro(ListaSeguradoras, seguradora);
            f.ShowDialog();
            gridViewlConsultaSeguradora.RefreshData();
        }

        private void buttonNovo_Click(object sender, EventArgs e)
        {
            var f = new FormMDFeSeguro(ListaSeguradoras);
            f.ShowDialog();
            CarregarLista();
        }

        private void buttonSelecionarSeguradora_Click(object sender, EventArgs e)
        {
            SelecionarSair();
        }

        private void SelecionarSair()
        {
            FormDescartavel.LiberarSaidaForm(this);
            Seguradora =(Seguradora)gridViewlConsultaSeguradora.GetFocusedRow();
            Close();
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormConsultaSeguradora_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void gridViewlConsultaSeguradora_RowClick(object sender, RowClickEventArgs e)
        {
            // Two clicks on a row act as the Selecionar button.
            if (e.Clicks == 2)   
            {
                SelecionarSair();
            }
        }

        private void TextBoxFiltro_TextChanged(object sender, EventArgs e)
        {
            Filtrar();
        }

        private void Filtrar()
        {
            // The match ignores case and surrounding spaces and accepts a hit in either field. For
            // example, " abc" becomes "ABC" and matches a name containing "Abc". Empty text
            // matches every item, since Contains("") is true.
            IEnumerable<Seguradora> filtro = ListaSeguradoras.Where(a => a.NomeSeguradora.ToUpper()
                .Contains(TextBoxFiltro.Text.ToUpper().Trim()) ||
                a.CnpjSeguradora.ToUpper().Contains(TextBoxFiltro.Text.ToUpper().Trim()));
            // Only reached when the list itself is empty and there is no text, so the grid gets
            // the list unchanged.
            if (filtro.Any() == false && TextBoxFiltro.Text.Length == 0)
            {
                filtro = ListaSeguradoras;
            }
            gridControlConsultaSeguradora.Visible = true;
            gridControlConsultaSeguradora.DataSource = filtro;
            gridViewlConsultaSeguradora.RefreshData();
        }
    }
}
