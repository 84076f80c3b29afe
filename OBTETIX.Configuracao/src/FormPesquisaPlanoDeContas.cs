/*
 * Shows the formatted chart-of-accounts list as a fully expanded tree, filters it by the typed
 * text, and hands the focused entry back to the caller through a public field. The constructor
 * loads and binds the list. Load decides whether selection is allowed. The button then goes
 * through ConsultarSair, which sets the field and closes the form.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Model.Financeiro.ContasAPagar;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace OBTETIX.Configuracao
{
    public partial class FormPesquisaPlanoDeContas : Form
    {
        /// <summary>
        /// Kept after binding so Load can check whether any entries exist.
        /// </summary>
        private List<PlanoDeContasDetalhe> listaPlanoDeContasDetalhe;

        /// <summary>
        /// Stays null unless ConsultarSair runs with a focused row, so a caller reading it after
        /// Escape or the window's close button gets null.
        /// </summary>
        public PlanoDeContasDetalhe PlanoDeContasSelecionado;

        /// <summary>
        /// Set only in Load. While it is false, ConsultarSair does nothing, so an empty or null
        /// list leaves nothing selectable.
        /// </summary>
        private bool _podeSelecionar = false;

        public FormPesquisaPlanoDeContas()
        {
            InitializeComponent();

            PlanoDeContasDetalhe planoDeContasDetalhe = new PlanoDeContasDetalhe();

            listaPlanoDeContasDetalhe = planoDeContasDetalhe.GetListaFormatada();

            treeListPlanoDeContas.DataSource = listaPlanoDeContasDetalhe;

            ExTreeList.FormatarTreeListGridPlanoContas(treeListPlanoDeContas, listaPlanoDeContasDetalhe, false);

            treeListPlanoDeContas.ExpandAll();

            FormatarGrid();
        }

        private void FormatarGrid()
        {
        }

        #region Metodos de Funcionamento

        private void BtnPesquisar_Click(object sender, EventArgs e)
        {
            ConsultarSair();
        }

        private void ConsultarSair()
        {
            try
            {
                if (_podeSelecionar)
                {
                    var itemselecionado = (PlanoDeContasDetalhe)treeListPlanoDeContas.GetFocusedRow();

                    // With no focused row the form stays open and the field is left unchanged.
                    if (itemselecionado == null)
                        return;

                    PlanoDeContasSelecionado = itemselecionado;

                    Close();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void TxtBoxDescricao_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Feeds the tree's built-in find filter, so each change in the box refilters the
                // tree.
                treeListPlanoDeContas.FindFilterText = TxtBoxDescricao.Text.ToUpper();
            }
            catch (Exception ex)
            {
                MessageBoxPDV.Erro("Ocorreu um comportamento inesperado ao buscar plano de contas.");
                LogPdv.Instance.Error(ex);
            }
        }

        private void TxtBoxDescricao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                BtnPesquisar.Focus();
        }

        private void gridViewPlanoContas_DoubleClick(object sender, EventArgs e)
        {
            ConsultarSair();
        }

        private void FormPesquisaPlanoDeContas_Load(object sender, EventArgs e)
        {
            // The null-conditional makes a null list compare as false, which keeps selection off.
            if (listaPlanoDeContasDetalhe?.Count > 0)
                _podeSelecionar = true;
        }
        #endregion

        private void FormPesquisaPlanoDeContas_KeyDown(object sender, KeyEventArgs e)
        {
            // This still fires while focus is in the text box or tree because the designer sets
            // KeyPreview, letting the form see keys first.
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }

}
