/*
 * Loads every chart-of-accounts entry from PlanoDeContas.GetLista into one list and binds it to
 * the grid, where the user can filter by description, add an entry, rename one inline, pick the
 * single active entry, or open a detail dialog by double-clicking. That list is the state all
 * handlers share: the grid edits its objects in place, and saves go through Post or Put on the
 * same instances. The Descricao column starts read-only. It becomes editable only through the
 * Renomear menu or the Novo button, and is locked again when the edit is validated or the focused
 * row changes.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Model.Financeiro.ContasAPagar;
using OBTETIX.Telas.Properties;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static OBTETIX.ConexoesSignalrCore.LogPdv;

namespace OBTETIX.Telas.Financeiro
{
    public partial class FormConsultaPlanoDeContas : Form
    {

        /// <summary>
        /// Sole backing store. The filter binds a filtered sequence over it, while Novo and the
        /// constructor bind the list itself.
        /// </summary>
        private List<PlanoDeContas> ListaPlanoDeContas { get; set; }

        /// <summary>
        /// Construtor
        /// </summary>
        public FormConsultaPlanoDeContas()
        {
            InitializeComponent();

            // Bound directly, so grid edits change these same objects and no copy has to be
            // synchronised.
            ListaPlanoDeContas = new PlanoDeContas().GetLista();
            gridControlPlanoDeContas.DataSource = ListaPlanoDeContas;

            // The menu belongs to the whole grid, so Renomear acts on whichever row is focused
            // when it is clicked.
            gridControlPlanoDeContas.ContextMenu = new ContextMenu();
            MenuItem menuItem = new MenuItem()
            {
                Name = "renomear",
                Text = $"Renomear"
            };
            menuItem.Click += MenuItemRenomear_Click;
            gridControlPlanoDeContas.ContextMenu.MenuItems.Add(menuItem);

            FormatarGrid();
        }

        /// <summary>
        /// Trata o menu do contexto clicando na opção de renomear.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItemRenomear_Click(object sender, EventArgs e)
        {
            try
            {
                // AllowEdit is set before ShowEditor because a read-only column won't open an
                // editor. ValidatingEditor or a row change clears it again.
                gridViewPlanoDeContas.Columns["Descricao"].OptionsColumn.AllowEdit = true;
                gridViewPlanoDeContas.ShowEditor();
            }
            catch (Exception ex)
            {
                Instance.Error(ex);
            }
        }

        /// <summary>
        /// Formata a largura das colunas do grid.
        /// </summary>
        private void FormatarGrid()
        {
            try
            {
                ExGrid.EfeitoZebra(gridViewPlanoDeContas);
                ExGrid.OcultarColunas(gridViewPlanoDeContas);
                ExGrid.BloquearOrdenacao(gridViewPlanoDeContas);

                // Descricao is placed first and Ativo second after the generic grid helpers run.
                gridViewPlanoDeContas.Columns["Descricao"].VisibleIndex = 0;
                gridViewPlanoDeContas.Columns["Ativo"].VisibleIndex = 1;

                // Read-only by default, so text can only change through an explicit rename or
                // Novo.
                gridViewPlanoDeContas.Columns["Descricao"].OptionsColumn.AllowEdit = false;

                gridViewPlanoDeContas.Columns["Ativo"].Width = 20;

            }
            catch (Exception ex)
            {
                Instance.Error(ex);
            }
        }

        /// <summary>
        /// Botão que adiciona uma nova linha para coleta dos dados.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonNovo_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing the text fires TextChanged, which binds a sequence without null
                // descriptions, and that would hide the blank new row. The next line rebinds the
                // full list so the row can be focused.
                TextBoxFiltro.Text = string.Empty;
                gridControlPlanoDeContas.DataSource = ListaPlanoDeContas;
                // At most one unsaved entry (empty IdPlanoDeContas) is added. Pressing Novo again
                // reuses it instead of appending another blank row.
                if (!ListaPlanoDeContas.Any(n => string.IsNullOrEmpty(n.IdPlanoDeContas)))
                {
                    ListaPlanoDeContas.Add(new PlanoDeContas()
                    {
                        Ativo = false
                    });
                    gridViewPlanoDeContas.RefreshData();
                }

                // Focuses the last row, where Add appended the blank entry, and opens its
                // description editor.
                gridViewPlanoDeContas.MoveLast();
                gridViewPlanoDeContas.Columns["Descricao"].OptionsColumn.AllowEdit = true;
                gridViewPlanoDeContas.FocusedColumn = gridViewPlanoDeContas.Columns["Descricao"];
                gridViewPlanoDeContas.ShowEditor();
            }
            catch (Exception ex)
            {
                Instance.Error(ex);
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void TextBoxFiltro_TextChanged(object sender, EventArgs e)
        {
            // Contains is case-sensitive, but the box forces uppercase, so typing "caixa" matches
            // only descriptions containing "CAIXA". Entries with null Descricao never appear while
            // filtering.
            gridControlPlanoDeContas.DataSource = ListaPlanoDeContas.Where(x => x.Descricao != null && x.Descricao.Contains(TextBoxFiltro.Text));
        }

        private void gridViewPlanoDeContas_RowClick(object sender, RowClickEventArgs e)
        {
            // Single clicks are ignored; only a double-click opens the detail dialog for the
            // focused entry.
            if (e.Clicks != 2)
                return;

            PlanoDeContas plano = (PlanoDeContas)gridViewPlanoDeContas.GetFocusedRow();
            if (plano != null)
            {
                FormConsultaPlanoDeContasDetalhe formConsultaPlanoDeContasDetalhe = new FormConsultaPlanoDeContasDetalhe(plano);
                formConsultaPlanoDeContasDetalhe.ShowDialog();
            }
        }

        private void gridViewPlanoDeContas_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                // Any change to Ativo, checking or unchecking, makes the focused entry the active
                // one. Example: with A active, toggling B saves B as active, then saves A and
                // every other entry as inactive, one Put per entry.
                if (e.Column.FieldName == "Ativo")
                {
                    PlanoDeContas plano = (PlanoDeContas)gridViewPlanoDeContas.GetFocusedRow();
                    if (plano != null)
                    {
                        plano.Ativo = true;
                        plano.Put();

                        foreach(PlanoDeContas p in ListaPlanoDeContas)
                        {
                            if (p.IdPlanoDeContas != plano.IdPlanoDeContas)
                            {
                                p.Ativo = false;
                                p.Put();
                            }
                        }

                        // Refreshes so the grid shows the forced values rather than the value
                        // typed into the editor.
                        gridControlPlanoDeContas.RefreshDataSource();
                        gridViewPlanoDeContas.RefreshData();
                    }
                }
            }
            catch (Exception ex)
            {
                Instance.Error(ex);
            }
        }

        /// <summary>
        /// Escape closes the form here, in the filter box and in the grid.
        /// </summary>
        private void FormConsultaPlanoDeContas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
            }
        }

        private void TextBoxFiltro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
            }
        }

        /// <summary>
        /// Controle dos atalhos do gridview.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewPlanoDeContas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
            }
        }

        /// <summary>
        /// Salva o plano de conta informada ao pressionar Enter quando o campo de texto estiver sendo editado.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewPlanoDeContas_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                // Checks the focused column rather than the event's column, so only description
                // edits are handled.
                if (gridViewPlanoDeContas.FocusedColumn.FieldName == "Descricao")
                {
                    PlanoDeContas plano = (PlanoDeContas)gridViewPlanoDeContas.GetFocusedRow();

                    // Interpolation turns a null value into an empty string, and Trim drops
                    // surrounding spaces, so "  CAIXA " is saved as "CAIXA".
                    string descricao = $"{e.Value}".Trim();
                    if (!string.IsNullOrEmpty(descricao))
                    {
                        plano.Descricao = descricao;

                        // An empty id marks the entry Novo created, which is inserted with Post.
                        // Existing entries are updated with Put.
                        if (string.IsNullOrEmpty(plano.IdPlanoDeContas))
                        {
                            plano.Post();
                        }
                        else
                        {
                            plano.Put();
                        }
                    }
                    else
                    {
                        // A blank entry restores the previous description, so nothing is saved and
                        // a new row stays unsaved.
                        e.Value = plano.Descricao;
                    }

                    // Locks the column after every validated edit, so the next change needs
                    // Renomear or Novo again.
                    gridViewPlanoDeContas.Columns["Descricao"].OptionsColumn.AllowEdit = false;

                }
            }
            catch (Exception ex)
            {
                Instance.Error(ex);
            }
        }

        /// <summary>
        /// Bloqueia a edição quando editar outro registro na tabela.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewPlanoDeContas_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            // Moving to another row ends the rename, so edit permission can't carry over to a
            // different entry.
            if (gridViewPlanoDeContas.Columns["Descricao"].OptionsColumn.AllowEdit)
            {
                gridViewPlanoDeContas.Columns["Descricao"].OptionsColumn.AllowEdit = false;
            }
        }
    }
}
