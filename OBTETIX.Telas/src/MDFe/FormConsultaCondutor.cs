/*
 * Lists conductors in a grid that can be filtered by name or CPF, and lets the user add, edit,
 * remove or pick one. The constructor loads the list and then sets up the FormDescartavel exit
 * handling. Picking a row, by button or double-click, releases that exit lock and stores the
 * focused row in condutor before closing. Filtering rebinds the grid to a query over
 * listCondutores, so adding, editing and removing all work on that same list.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using OBTETIX.Dialogos;
using OBTETIX.Model.TransportadoraModel;
using OBTETIX.Telas.Cadastros.Transporte;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.MDFe
{
    public partial class FormConsultaCondutor : Form, IFormDescartavel
    {
        /// <summary>
        /// Result for the caller. Only SelecionarSair assigns it, so it stays null when the form is
        /// closed with Sair or Escape.
        /// </summary>
        public TransportadoraCondutor condutor;
        private List<TransportadoraCondutor> listCondutores;
        public bool Descartar { get; set; }

        public FormConsultaCondutor()
        {
            InitializeComponent();
            CarregarLista();
            FormDescartavel.BloquearSaidaForm(this);
            FormDescartavel.TratarSaidaForm(this);
        }

        void CarregarLista()
        {
            listCondutores = new TransportadoraCondutor().GetMdfeCte();
            gridControlCondutor.DataSource = listCondutores;
            // Clearing first keeps the count check below at zero, so the Editar and Remover
            // buttons are added again after each reload from Novo.
            gridControlCondutor.RepositoryItems.Clear();
            ExGrid.OcultarColunas(gridViewCondutor);
            ExGrid.EfeitoZebra(gridViewCondutor);
            ExGrid.BloquearEdicao(gridViewCondutor);
            if (gridControlCondutor.RepositoryItems.Count.Equals(0))
            {
                ExGrid.AddButton(gridControlCondutor, gridViewCondutor, Editar, DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, null, 30, "Editar", Properties.Resources.IconEditGrid);
                ExGrid.AddButton(gridControlCondutor, gridViewCondutor, Remover, DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, null, 30, "Remover", Properties.Resources.IconRemoveMessageBox);
            }
            // These column names must match properties of TransportadoraCondutor; they put Nome
            // first and CPF second.
            gridViewCondutor.Columns["Nome"].VisibleIndex = 0;
            gridViewCondutor.Columns["CPF"].VisibleIndex = 1;
        }

        void Remover(object sender, EventArgs e)
        {
            try
            {
                var cond = (TransportadoraCondutor)gridViewCondutor.GetFocusedRow();
                if (MessageBoxPDV.Pergunta($"Deseja realmente remover o condutor {cond.Nome}?")
                    .Equals(DialogResult.Yes))
                {
                    // Removal is soft: the record is marked Inativo and saved, then dropped only
                    // from the in-memory list. Clearing the filter first makes Filtrar show the
                    // whole remaining list.
                    cond.Inativo = true;
                    cond.Salvar();
                    TextBoxFiltro.Text = string.Empty;
                    listCondutores.Remove(cond);
                    gridViewCondutor.RefreshData();
                    Filtrar();
                }
            }
            catch (Exception) { }
        }

        void Editar(object sender, EventArgs e)
        {
            var condutor = (TransportadoraCondutor)gridViewCondutor.GetFocusedRow();
            var cond = new FormTransporteCondutor(listCondutores, condutor);
            cond.ShowDialog();
            gridViewCondutor.RefreshData();
        }

        void buttonNovo_Click(object sender, EventArgs e)
        {
            var cond = new FormTransporteCondutor(listCondutores, null);
            cond.ShowDialog();
            CarregarLista();
        }

        private void buttonSelecionarSeguradora_Click(object sender, EventArgs e)
        {
            SelecionarSair();
        }

        private void SelecionarSair()
        {
            // The exit lock set in the constructor is released only on this path, before the
            // focused row is read.
            FormDescartavel.LiberarSaidaForm(this);
            condutor = (TransportadoraCondutor)gridViewCondutor.GetFocusedRow();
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

        private void gridViewlConsultaSeguradora_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // A double-click on a row selects it, the same as the Selecionar button.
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
            // The match ignores case and trims the filter. For example, "joa" matches "JOAO". An
            // empty filter matches every name, since Contains of an empty string is true.
            var temp = listCondutores.Where(a => a.Nome.ToUpper().Contains(TextBoxFiltro.Text.ToUpper().Trim()) ||
                                                   a.CPF.ToUpper().Contains(TextBoxFiltro.Text.ToUpper().Trim()));
            if (!temp.Any() && TextBoxFiltro.Text.Length == 0) temp = listCondutores;
            gridControlCondutor.Visible = true;
            gridControlCondutor.DataSource = temp;
            gridViewCondutor.RefreshData();
        }
    }
}
