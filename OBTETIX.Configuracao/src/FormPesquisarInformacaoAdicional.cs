/*
 * Shows a searchable list of additional-information records, lets the user pick one, and hands it
 * back through InfoAdicionalSelecionada. The constructor loads the records, drops the ones that
 * are already active on the current note, binds the rest to the grid and styles it through
 * FormatarGrid. Typing in the search box rebinds the grid to a filtered copy, while moving the
 * focused row fills the read-only detail panel. Double-click, Enter or the Selecionar button all
 * go through SelecionarSair, which stores the focused row and closes the form, so the caller reads
 * the field after the dialog closes and finds null if the user left with Escape.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Estilo;
using OBTETIX.Model;
using OBTETIX.Model.ModelNoBD;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Configuracao
{
    public partial class FormPesquisarInformacaoAdicional : Form
    {
        /// <summary>
        /// Full candidate list after the constructor's removals; the search filter always starts
        /// from this list, so clearing the search brings every candidate back.
        /// </summary>
        private List<Model.ConsultaNFENFCe.InformacoesAdicionais> _informacoesAdicionais;
        /// <summary>
        /// Set only by SelecionarSair just before the form closes.
        /// </summary>
        public Model.ConsultaNFENFCe.InformacoesAdicionais InfoAdicionalSelecionada;

        /// <summary>
        /// Only entries of the given selection that are not marked Inativo hide their record from
        /// the list, so an inactive entry leaves its record available to pick again.
        /// </summary>
        public FormPesquisarInformacaoAdicional(InformacoesAdicionaisSelecionado informacoesAdicionaisSelecionado = null, bool inativo = false)
        {
            InitializeComponent();
            _informacoesAdicionais = new Model.ConsultaNFENFCe.InformacoesAdicionais().Get(inativo);

            // Tested before the removals: a list that is empty from the start shows the "none
            // registered" label, while one emptied by the removals reaches the else branch of
            // FormatarGrid.
            if (_informacoesAdicionais?.Count > 0)
            {
                if (informacoesAdicionaisSelecionado != null)
                {
                    if (informacoesAdicionaisSelecionado?.VendasInformacoesAdicionais?.Count > 0)
                    {
                        foreach (var item in informacoesAdicionaisSelecionado.VendasInformacoesAdicionais)
                        {
                            if (!item.Inativo)
                            {
                                // RemoveAll deletes every record with the same id, so duplicated
                                // ids in the loaded list are hidden together.
                                _informacoesAdicionais.RemoveAll(n => n.idInformacoesAdicionais.Equals(item.idInformacoesAdicionais));
                            }
                        }
                    }
                }

                gridControlinformacoesAdicionais.DataSource = _informacoesAdicionais;
                FormatarGrid();
            }
            else
            {
                gridControlinformacoesAdicionais.Visible = false;
                labelNenhumaCadastrada.Visible = true;
            }
        }

        /// <summary>
        /// Columns are reached by position, so this assumes the bound type exposes the description
        /// as its second property and the other three hidden properties at positions 0, 2 and 3.
        /// </summary>
        private void FormatarGrid()
        {
            try
            {
                if (_informacoesAdicionais?.Count > 0)
                {
                    gridViewInformacoesAdicionais.Columns[0].Visible = false;
                    gridViewInformacoesAdicionais.Columns[2].Visible = false;
                    gridViewInformacoesAdicionais.Columns[3].Visible = false;
                    gridViewInformacoesAdicionais.Columns[1].Caption = "Descrição";
                    Estilo.Estilo.BtnSelecionar(buttonSelecionar);

                    TxtBoxDescricao.Enabled = true;
                    gridViewInformacoesAdicionais.Columns[1].OptionsColumn.AllowEdit = false;
                    panelGridInformacoes.Visible = true;
                    panelDetalheInformacao.Visible = true;

                    labelNadaEncontrado.ForeColor = Color.IndianRed;
                    labelNadaEncontrado.Font = new Font("Segoe WP", 11.25F);
                    labelNadaEncontrado.TextAlign = ContentAlignment.TopLeft;
                }
                else
                {
                    // Reached when every loaded record was already on the note; the search box and
                    // button are disabled, so this message is the final state of the form.
                    labelNadaEncontrado.Visible = true;
                    Estilo.Estilo.BtnDesativado(buttonSelecionar);
                    TxtBoxDescricao.Enabled = false;
                    panelGridInformacoes.Visible = false;
                    panelDetalheInformacao.Visible = false;

                    // Replaces the "Nada encontrado" text and style, which are reset in the other
                    // branch so a later call shows the search-miss look again.
                    labelNadaEncontrado.Text = "Todas as informações já foram adicionadas nesta nota!";
                    labelNadaEncontrado.ForeColor = Color.Gray;
                    labelNadaEncontrado.Font = new Font("Segoe WP", 13.00F);
                    labelNadaEncontrado.TextAlign = ContentAlignment.TopCenter;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void FormPesquisarInformacaoAdicional_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void gridViewInformacoesAdicionais_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            try
            {
                var currentRow = (Model.ConsultaNFENFCe.InformacoesAdicionais)gridViewInformacoesAdicionais.GetFocusedRow();
                // Null when the grid has no rows, for example after a search with no matches.
                if (currentRow == null) return;

                textBoxInformacoesAdicionais.Text = currentRow.Informacoes;
                labelDescricao.Text = currentRow.Descricao;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewInformacoesAdicionais_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // A single click only moves focus; two clicks choose the row.
            if (e.Clicks == 2)
            {
                SelecionarSair();
            }
        }

        private void SelecionarSair()
        {
            try
            {
                var currentRow = (Model.ConsultaNFENFCe.InformacoesAdicionais)gridViewInformacoesAdicionais.GetFocusedRow();
                // With no focused row the form stays open and nothing is chosen.
                if (currentRow == null) return;

                InfoAdicionalSelecionada = currentRow;
                this.Close();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonSelecionar_Click(object sender, EventArgs e)
        {
            SelecionarSair();
        }

        private void TxtBoxDescricao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                // Lets the user leave the search box and move through the results with the arrow
                // keys.
                this.gridViewInformacoesAdicionais.Focus();
            }

            if (e.KeyCode == Keys.Return)
            {
                // Enter picks whichever row is focused in the grid, even though focus is still in
                // the search box.
                SelecionarSair();
            }
        }

        private void textBoxInformacoesAdicionais_TextChanged(object sender, EventArgs e)
        {
            // Example: 250 characters shows "250/1000"; the label turns red only at exactly 1000.
            int qtd = textBoxInformacoesAdicionais.Text.Length;
            labelQtdCaracteresInfoAdic.Text = $"{qtd}/1000";
            if (qtd == 1000)
            {
                labelQtdCaracteresInfoAdic.ForeColor = Color.IndianRed;
            }
            else
            {
                labelQtdCaracteresInfoAdic.ForeColor = Color.Gray;
            }
        }

        private void gridViewInformacoesAdicionais_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SelecionarSair();
            }
        }

        private void TxtBoxDescricao_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Contains is case-sensitive and the search box forces upper case, so typing
                // "FRETE" matches only records holding "FRETE" in upper case; an empty box matches
                // every record. A null Descricao or Informacoes throws here and the exception is
                // logged.
                var pesquisa = _informacoesAdicionais.Where(n => n.Descricao.Contains(TxtBoxDescricao.Text) || n.Informacoes.Contains(TxtBoxDescricao.Text)).ToList();
                if (pesquisa?.Count > 0)
                {
                    gridControlinformacoesAdicionais.Visible = true;
                    labelNadaEncontrado.Visible = false;
                    panelDetalheInformacao.Visible = true;
                    gridControlinformacoesAdicionais.DataSource = pesquisa;
                    gridViewInformacoesAdicionais.RefreshData();
                }
                else
                {
                    gridControlinformacoesAdicionais.Visible = false;
                    panelDetalheInformacao.Visible = false;
                    labelNadaEncontrado.Visible = true;
                    // The grid stays bound to the previous results while hidden.
                    labelNadaEncontrado.Text = $"Nada encontrado para\"{TxtBoxDescricao.Text}\"";
                }
            }
            catch (Exception ex)
            {

                LogPdv.Instance.Error(ex);
            }
        }
    }
}
