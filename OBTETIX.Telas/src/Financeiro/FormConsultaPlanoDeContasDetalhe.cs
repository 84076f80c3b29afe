/*
 * Shows the detail lines of one chart of accounts as an editable DevExpress tree, where each line
 * is keyed by CodigoConta and hangs under the line whose code is in its CodigoContaPai. A right
 * click focuses the clicked node and opens a custom context menu, which shows or hides its expand
 * and collapse items each time it pops up. "Nova Linha" and the Novo button add one unsaved line
 * to the in-memory list, rebind the tree and open the Descricao editor on it. ValidatingEditor
 * saves the typed description with Post or Put and then turns editing off again.
 * FocusedNodeChanged guards the unsaved line by asking to discard it, so both add paths unhook
 * that handler while they move focus and hook it again afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.DragDrop;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Model.Financeiro.ContasAPagar;
using OBTETIX.Util.Extendidos;

namespace OBTETIX.Telas.Financeiro
{
    /// <summary>
    /// Every handler works on treeListPlanoDeContas and reads or changes the shared
    /// ListaPlanoDeContasDetalhe. A line whose IdPlanoDeContasDetalhe is null or empty counts as
    /// pending (not yet saved), and at most one is created at a time.
    /// </summary>
    public class FormConsultaPlanoDeContasDetalhe : Form
    {
        /// <summary>
        /// InitializeComponent must run first, because it creates treeListPlanoDeContas and wires
        /// its FocusedNodeChanged and ValidatingEditor handlers; every later step uses that
        /// control.
        /// </summary>
        public FormConsultaPlanoDeContasDetalhe(PlanoDeContas planoDeContas)
        {
            InitializeComponent();
            // Kept so new lines can be given its IdPlanoDeContas.
            this.planoDeContas = planoDeContas;

            // The detail list is kept in this field; new lines are added to it, and the filter and
            // the discard step read from it.
            ListaPlanoDeContasDetalhe = new PlanoDeContasDetalhe().GetLista(planoDeContas);

            this.treeListPlanoDeContas.DataSource = ListaPlanoDeContasDetalhe;

            // Hooked here rather than in InitializeComponent. It moves focus to the node under a
            // right click, so ContextMenu_Popup and the menu actions, which all read FocusedNode,
            // act on the clicked node.
            treeListPlanoDeContas.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TreeListPlanoDeContas_MouseDown);
            // The built-in DevExpress menus are turned off so only the custom ContextMenu from
            // IniciarPopupMenu appears.
            treeListPlanoDeContas.OptionsMenu.EnableNodeMenu = false;
            treeListPlanoDeContas.OptionsMenu.EnableColumnMenu = false;            
            treeListPlanoDeContas.OptionsMenu.EnableFooterMenu = false;
                   
            this.IniciarPopupMenu();

            // Called with the same list that was just bound; the third argument is false in every
            // call in this form.
            ExTreeList.FormatarTreeListGridPlanoContas(treeListPlanoDeContas, ListaPlanoDeContasDetalhe, false);
            // The whole hierarchy starts expanded so every account is visible when the form opens.
            treeListPlanoDeContas.ExpandAll();

        }

        /// <summary>
        /// Holds all loaded lines plus any pending one. The filter never changes it; it only passes
        /// a filtered copy to the tree.
        /// </summary>
        private List<PlanoDeContasDetalhe> ListaPlanoDeContasDetalhe { get; set; }
        private PlanoDeContas planoDeContas { get; set; }
        

        /// <summary>
        /// Focus is moved only on right clicks that land on a node; clicks on empty space leave the
        /// current focus as it is.
        /// </summary>
        private void TreeListPlanoDeContas_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // se o botão pressionado for o direito
                if (e.Button == MouseButtons.Right)
                {
                    // Pegamos a TreeListHitInfo através do ponto clicado
                    TreeListHitInfo hitInfo = treeListPlanoDeContas.CalcHitInfo(e.Location);

                    // se não estiver null, é porque conseguiu encaixar o ponto em uma linha, no caso obtivemos sucesso.
                    if (hitInfo.Node != null)
                        // ai mudamos a linha de foco, com a linha clicada
                        treeListPlanoDeContas.FocusedNode = hitInfo.Node;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// The Name of each item matters: ContextMenu_Popup looks up itemExpandir, itemRecolher,
        /// itemExpandirTudo and itemRecolherTudo by name, so renaming one breaks that lookup. "Nova
        /// Linha" and "Renomear" are not touched by the popup handler, so they are always shown.
        /// Errors while building the menu are only logged.
        /// </summary>
        private void IniciarPopupMenu()
        {
            try
            {
                treeListPlanoDeContas.ContextMenu = new ContextMenu();

                MenuItem menuItemNovaLinha = new MenuItem
                {
                    Name = "itemNovaLinha",
                    Text = "Nova Linha"
                };

                menuItemNovaLinha.Click += ItemNovaLinha_Click;

                treeListPlanoDeContas.ContextMenu.MenuItems.Add(menuItemNovaLinha);

                MenuItem menuItemRenomear = new MenuItem
                {
                    Name = "itemRenomear",
                    Text = "Renomear"
                };

                menuItemRenomear.Click += ItemRenomear_Click;

                treeListPlanoDeContas.ContextMenu.MenuItems.Add(menuItemRenomear);

                MenuItem menuItemExpandir = new MenuItem
                {
                    Name = "itemExpandir",
                    Text = "Expandir"
                };
                menuItemExpandir.Click += (e, s) => treeListPlanoDeContas.FocusedNode.Expand();

                treeListPlanoDeContas.ContextMenu.MenuItems.Add(menuItemExpandir);

                MenuItem menuItemRecolher = new MenuItem
                {
                    Name = "itemRecolher",
                    Text = "Recolher"
                };
                menuItemRecolher.Click += (e, s) => treeListPlanoDeContas.FocusedNode.Collapse();

                treeListPlanoDeContas.ContextMenu.MenuItems.Add(menuItemRecolher);

                MenuItem menuItemExpandirTudo = new MenuItem
                {
                    Name = "itemExpandirTudo",
                    Text = "Expandir Tudo"
                };
                menuItemExpandirTudo.Click += (e, s) => treeListPlanoDeContas.ExpandAll();

                treeListPlanoDeContas.ContextMenu.MenuItems.Add(menuItemExpandirTudo);

                MenuItem menuItemRecolherTudo = new MenuItem
                {
                    Name = "itemRecolherTudo",
                    Text = "Recolher Tudo"
                };
                menuItemRecolherTudo.Click += (e, s) => treeListPlanoDeContas.CollapseAll();

                treeListPlanoDeContas.ContextMenu.MenuItems.Add(menuItemRecolherTudo);

                // cria o evento chamado antes de mostrar o menu de cotexto
                treeListPlanoDeContas.ContextMenu.Popup += new EventHandler(this.ContextMenu_Popup);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Runs each time the menu opens and works from FocusedNode. If reading the focused node
        /// throws, the error is logged and the items keep the visibility they had at the last
        /// popup.
        /// </summary>
        private void ContextMenu_Popup(object sender, EventArgs e)
        {
            try
            {
                var itemFocado = treeListPlanoDeContas.FocusedNode;
                // Expand is shown only for a collapsed node that has children, and Collapse only
                // for an expanded one, so neither option does nothing.
                treeListPlanoDeContas.ContextMenu.MenuItems["itemExpandir"].Visible = !itemFocado.Expanded && itemFocado.HasChildren;
                treeListPlanoDeContas.ContextMenu.MenuItems["itemRecolher"].Visible = itemFocado.Expanded;
                // These checks look only at root nodes (Nodes), not at deeper levels.
                treeListPlanoDeContas.ContextMenu.MenuItems["itemRecolherTudo"].Visible = treeListPlanoDeContas.Nodes.Any(n => n.Expanded);
                treeListPlanoDeContas.ContextMenu.MenuItems["itemExpandirTudo"].Visible = treeListPlanoDeContas.Nodes.Any(n => !n.Expanded && n.HasChildren);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Builds the next free code under the chosen parent, adds a pending line with that code
        /// and opens the Descricao editor on it.
        /// </summary>
        private void ItemNovaLinha_Click(object sender, EventArgs e)
        {
            try
            {
                // Unhooked during the insert so that moving focus to the new node does not raise
                // the "Descartar nova linha?" prompt; it is hooked again once the editor is open.
                treeListPlanoDeContas.FocusedNodeChanged -= treeListPlanoDeContas_FocusedNodeChanged;

                // Only one unsaved line (empty IdPlanoDeContasDetalhe) may exist at a time; if one
                // is already pending, focus goes back to it instead of creating another.
                if (!ListaPlanoDeContasDetalhe.Any(n => string.IsNullOrEmpty(n.IdPlanoDeContasDetalhe)))
                {

                    // The focused row supplies the parent code: its own code, or its parent's code
                    // when it is at level 3.
                    PlanoDeContasDetalhe pdcd = (PlanoDeContasDetalhe)treeListPlanoDeContas.GetFocusedRow();
                    var node = treeListPlanoDeContas.FocusedNode;
                    // Level 3 is the deepest level handled here: a new line on a level-3 node
                    // becomes its sibling (same parent), while on shallower nodes it becomes a
                    // child of the focused node.
                    var codigoPai = node.Level == 3 ? pdcd.CodigoContaPai : pdcd.CodigoConta;
                    // Index of the dot-separated segment that gets incremented; it is one past the
                    // focused node's level, except at level 3, where it stays 3.
                    var level = node.Level == 3 ? 3 : node.Level + 1;
                    List<string> lista = new List<string> { };
                    var maiorCodigoLocal = ListaPlanoDeContasDetalhe.Where(n => n.CodigoContaPai == codigoPai).OrderByDescending(n => int.Parse(n.CodigoConta.Replace(".", ""))).FirstOrDefault()?.CodigoConta ?? codigoPai;
                    var codigos = maiorCodigoLocal?.Split('.');
                    for (int i = 0; i < codigos.Length; i++)
                    {
                        if (i == level)
                        {
                            int valor = int.Parse(codigos[i]);
                            valor++;
                            // From level 2 on, segments are kept two digits wide, so 9 + 1 gives
                            // "10" and 4 + 1 gives "05". Levels 0 and 1 get no padding.
                            var valor2 = (level >= 2 && valor < 10) ? $"0{valor}" : $"{valor}";
                            lista.Add(valor2);
                        }
                        else
                        {
                            lista.Add(codigos[i]);
                        }
                    }

                    // If the base code has fewer segments than the target level needs, one "00"
                    // segment is appended; only one is added, however many segments are short.
                    if (lista.Count < level + 1) lista.Add("00");

                    string codigoConta = string.Join(".", lista);

                    // A null Id is what marks this line as pending for the checks in this form.
                    // "NOVA LINHA" stays as the description until the user types another one.
                    PlanoDeContasDetalhe pdcn = new PlanoDeContasDetalhe
                    {
                        IdPlanoDeContasDetalhe = null,
                        CodigoContaPai = codigoPai,
                        CodigoConta = codigoConta,
                        IdPlanoDeContas = this.planoDeContas.IdPlanoDeContas,
                        Descricao = "NOVA LINHA"
                    };

                    ListaPlanoDeContasDetalhe.Add(pdcn);
                    // Reassigns the source and the key/parent field names so the tree places the
                    // new item under its parent by CodigoContaPai before the new node is looked
                    // up.
                    treeListPlanoDeContas.DataSource = ListaPlanoDeContasDetalhe;
                    treeListPlanoDeContas.KeyFieldName = "CodigoConta";
                    treeListPlanoDeContas.ParentFieldName = "CodigoContaPai";
                    treeListPlanoDeContas.RefreshDataSource();
                    // The whole tree must be editable for ShowEditor to open. After that, each
                    // edit is allowed or blocked through AllowEdit on the Descricao column.
                    treeListPlanoDeContas.OptionsBehavior.Editable = true;

                    // The node is located by its generated code, which is also the tree key, so
                    // the code must not match an existing line.
                    TreeListNode novoNode = treeListPlanoDeContas.FindNodeByFieldValue("CodigoConta", codigoConta);

                    treeListPlanoDeContas.FocusedNode = novoNode;
                }
                else
                {
                    // Focuses the existing pending line by its null Id, instead of adding a second
                    // one.
                    TreeListNode novoNode = treeListPlanoDeContas.FindNodeByFieldValue("IdPlanoDeContasDetalhe", null);

                    treeListPlanoDeContas.FocusedNode = novoNode;

                }



                // The focused column and AllowEdit must be set before ShowEditor; otherwise the
                // editor opens on another column or does not open.
                treeListPlanoDeContas.FocusedColumn = this.treeListPlanoDeContas.Columns["Descricao"];
                this.treeListPlanoDeContas.Columns["Descricao"].OptionsColumn.AllowEdit = true;
                this.treeListPlanoDeContas.ShowEditor();
                treeListPlanoDeContas.FocusedNodeChanged += treeListPlanoDeContas_FocusedNodeChanged;


            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                // Hooking the handler again here means an error during the insert does not leave
                // the discard prompt unhooked. Each path through this method adds the handler back
                // exactly once.
                treeListPlanoDeContas.FocusedNodeChanged += treeListPlanoDeContas_FocusedNodeChanged;
            }
        }

        /// <summary>
        /// Opens the editor on the focused cell without moving focus or changing the focused
        /// column. The focus handler stays hooked here, unlike in the add paths.
        /// </summary>
        private void ItemRenomear_Click(object sender, EventArgs e)
        {
            try
            {
                this.treeListPlanoDeContas.OptionsBehavior.Editable = true;
                this.treeListPlanoDeContas.Columns["Descricao"].OptionsColumn.AllowEdit = true;
                this.treeListPlanoDeContas.ShowEditor();

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Adds a new top-level line, unless a pending line already exists, in which case that line
        /// is focused for editing instead.
        /// </summary>
        private void buttonNovo_Click(object sender, EventArgs e)
        {
            try
            {

                // Same reason as in ItemNovaLinha_Click: focus changes made while adding must not
                // trigger the discard prompt.
                treeListPlanoDeContas.FocusedNodeChanged -= treeListPlanoDeContas_FocusedNodeChanged;

                if (!ListaPlanoDeContasDetalhe.Any(n => string.IsNullOrEmpty(n.IdPlanoDeContasDetalhe)))
                {
                    int lastId = int.Parse(new PlanoDeContasDetalhe().UltimoCodigoConta().Split('.')[0]);
                    lastId++;
                    // CodigoContaPai is set to the line's own code, and no description is set.
                    PlanoDeContasDetalhe novo = new PlanoDeContasDetalhe
                    {
                        IdPlanoDeContas = planoDeContas.IdPlanoDeContas,
                        CodigoConta = $"{lastId}.0.0.0",
                        CodigoContaPai = $"{lastId}.0.0.0",
                    };
                    ListaPlanoDeContasDetalhe.Add(novo);
                    treeListPlanoDeContas.DataSource = ListaPlanoDeContasDetalhe;
                    treeListPlanoDeContas.KeyFieldName = "CodigoConta";
                    treeListPlanoDeContas.ParentFieldName = "CodigoContaPai";
                    treeListPlanoDeContas.RefreshDataSource();
                }

                treeListPlanoDeContas.OptionsBehavior.Editable = true;
                // A pending line is focused for editing when it can be found; otherwise MoveLast
                // is relied on to focus the new root as the last node.
                TreeListNode pendente = treeListPlanoDeContas.FindNodeByFieldValue("IdPlanoDeContasDetalhe", null);
                if (pendente != null) treeListPlanoDeContas.FocusedNode = pendente;
                else treeListPlanoDeContas.MoveLast();
                treeListPlanoDeContas.FocusedColumn = this.treeListPlanoDeContas.Columns["Descricao"];
                this.treeListPlanoDeContas.Columns["Descricao"].OptionsColumn.AllowEdit = true;
                this.treeListPlanoDeContas.ShowEditor();
                treeListPlanoDeContas.FocusedNodeChanged += treeListPlanoDeContas_FocusedNodeChanged;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                // Same reason as in ItemNovaLinha_Click: the handler is hooked again even when the
                // add fails.
                treeListPlanoDeContas.FocusedNodeChanged += treeListPlanoDeContas_FocusedNodeChanged;
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void TextBoxFiltro_TextChanged(object sender, EventArgs e)
        {
            // Matching is case-sensitive, with Contains; the box types in upper case, so
            // descriptions stored in lower case do not match. Entries with a null description are
            // skipped.
            var filtro = this.ListaPlanoDeContasDetalhe.Where(a => a.Descricao != null && a.Descricao.Contains(TextBoxFiltro.Text)).ToList();

            // Only the tree is rebuilt, from the filtered copy. An empty filter matches every line
            // that has a description, so clearing the box brings those lines back.
            ExTreeList.FormatarTreeListGridPlanoContas(treeListPlanoDeContas, filtro, false);
            treeListPlanoDeContas.ExpandAll();

        }

        /// <summary>
        /// Fecha o form no clique do ESC.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormConsultaPlanoDeContasDetalhe_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so the form sees Esc even while a child
            // control has focus.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Runs when an edited value is committed, and acts only on the Descricao column. Both the
        /// empty and the filled case end with AllowEdit turned off.
        /// </summary>
        private void treeListPlanoDeContas_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                if (this.treeListPlanoDeContas.FocusedColumn.FieldName == "Descricao")
                {

                    PlanoDeContasDetalhe pdcd = (PlanoDeContasDetalhe)treeListPlanoDeContas.GetFocusedRow();

                    // Interpolation turns a null value into an empty string, so a cleared editor
                    // falls into the empty case.
                    var descricao = $"{e.Value}";

                    // An empty edit is undone by restoring the old description, and nothing is
                    // saved.
                    if (string.IsNullOrEmpty(descricao))
                    {
                        e.Value = pdcd.Descricao;
                    }
                    else
                    {
                        var descricaoAnterior = pdcd.Descricao;
                        // The description is written to the object before Post or Put, which are
                        // called on that object. If saving fails, the object and the editor value
                        // both go back to the old text, and the error is logged and shown.
                        pdcd.Descricao = descricao;
                        // A line without an Id has not been saved yet, so it is inserted with
                        // Post; lines that already exist are updated with Put.
                        try
                        {
                            if (string.IsNullOrEmpty(pdcd.IdPlanoDeContasDetalhe)) pdcd.Post();
                            else pdcd.Put();
                        }
                        catch (Exception exSalvar)
                        {
                            pdcd.Descricao = descricaoAnterior;
                            e.Value = descricaoAnterior;
                            LogPdv.Instance.Error(exSalvar);
                            MessageBoxPDV.Erro(exSalvar.Message);
                        }
                    }


                    // Editing is allowed for one edit only; it is switched back on by the menu or
                    // the button.
                    this.treeListPlanoDeContas.Columns["Descricao"].OptionsColumn.AllowEdit = false;

                }


            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Any focus change first takes away edit permission, so an editor opened by the menu or
        /// the button applies only to the node it was opened on.
        /// </summary>
        private void treeListPlanoDeContas_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            try
            {
                if (this.treeListPlanoDeContas.Columns["Descricao"].OptionsColumn.AllowEdit)
                {
                    this.treeListPlanoDeContas.Columns["Descricao"].OptionsColumn.AllowEdit = false;
                }

                // Leaving a pending new line asks whether to drop it. "No" moves focus back to it
                // and reopens the editor, so the user stays on that line until they save or
                // discard it.
                if (ListaPlanoDeContasDetalhe.Any(n => string.IsNullOrEmpty(n.IdPlanoDeContasDetalhe)))
                {
                    if (MessageBoxPDV.Pergunta("Descartar nova linha?", null, MessageBoxButtons.YesNo,
                        MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar") == DialogResult.Yes)
                    {
                        // Removes every pending line, not only the one that was being edited.
                        ListaPlanoDeContasDetalhe.RemoveAll(n => string.IsNullOrEmpty(n.IdPlanoDeContasDetalhe));
                        // The data source is cleared before the tree is rebuilt so the removed
                        // item is no longer bound.
                        treeListPlanoDeContas.DataSource = DBNull.Value;
                       
                        ExTreeList.FormatarTreeListGridPlanoContas(treeListPlanoDeContas, ListaPlanoDeContasDetalhe, false);
                    }
                    else
                    {
                        TreeListNode novoNode = treeListPlanoDeContas.FindNodeByFieldValue("IdPlanoDeContasDetalhe", null);
                        treeListPlanoDeContas.FocusedNode = novoNode;
                        this.treeListPlanoDeContas.Columns["Descricao"].OptionsColumn.AllowEdit = true;
                        this.treeListPlanoDeContas.ShowEditor();
                    }
                }
                
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// components holds toolTip2, so disposing the container also disposes the tooltip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region COMPONETES DE TELA 

        /// <summary>
        /// Creates and lays out the controls: a filter box on top that types in upper case, the
        /// tree in the middle and the buttons at the bottom. The tree starts non-editable, and the
        /// "nothing found" label starts hidden under it. This method also wires FocusedNodeChanged,
        /// ValidatingEditor, the button clicks and the form's KeyDown handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormConsultaPlanoDeContasDetalhe));
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.buttonNovo = new System.Windows.Forms.Button();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.BtnSair = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.TextBoxFiltro = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelNadaEncontrado = new System.Windows.Forms.Label();
            this.treeListPlanoDeContas = new DevExpress.XtraTreeList.TreeList();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListPlanoDeContas)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 1;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panel3, 0, 2);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 3;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(915, 558);
            this.tableLayoutPanelPrincipal.TabIndex = 57;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.buttonNovo);
            this.panel3.Controls.Add(this.LabelAdministrarAcessos);
            this.panel3.Controls.Add(this.BtnSair);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 481);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(909, 74);
            this.panel3.TabIndex = 5;
            // 
            // buttonNovo
            // 
            this.buttonNovo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonNovo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(156)))), ((int)(((byte)(18)))));
            this.buttonNovo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonNovo.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonNovo.FlatAppearance.BorderSize = 0;
            this.buttonNovo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNovo.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonNovo.ForeColor = System.Drawing.Color.White;
            this.buttonNovo.Image = global::OBTETIX.Telas.Properties.Resources.IconCancelNf;
            this.buttonNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNovo.Location = new System.Drawing.Point(753, 7);
            this.buttonNovo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonNovo.Name = "buttonNovo";
            this.buttonNovo.Padding = new System.Windows.Forms.Padding(5);
            this.buttonNovo.Size = new System.Drawing.Size(145, 56);
            this.buttonNovo.TabIndex = 3;
            this.buttonNovo.Text = "Novo";
            this.buttonNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip2.SetToolTip(this.buttonNovo, "Nova devolução");
            this.buttonNovo.UseVisualStyleBackColor = false;
            this.buttonNovo.Click += new System.EventHandler(this.buttonNovo_Click);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(7, 56);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 1;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(9, 7);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(109, 45);
            this.BtnSair.TabIndex = 0;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.TextBoxFiltro);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(909, 47);
            this.panel2.TabIndex = 1;
            // 
            // TextBoxFiltro
            // 
            this.TextBoxFiltro.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBoxFiltro.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.TextBoxFiltro.Location = new System.Drawing.Point(10, 9);
            this.TextBoxFiltro.Name = "TextBoxFiltro";
            this.TextBoxFiltro.Size = new System.Drawing.Size(896, 29);
            this.TextBoxFiltro.TabIndex = 0;
            this.TextBoxFiltro.TextChanged += new System.EventHandler(this.TextBoxFiltro_TextChanged);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.treeListPlanoDeContas);
            this.panel1.Controls.Add(this.labelNadaEncontrado);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 56);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(909, 419);
            this.panel1.TabIndex = 3;
            // 
            // labelNadaEncontrado
            // 
            this.labelNadaEncontrado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNadaEncontrado.Font = new System.Drawing.Font("Segoe WP", 20.25F);
            this.labelNadaEncontrado.ForeColor = System.Drawing.Color.IndianRed;
            this.labelNadaEncontrado.Location = new System.Drawing.Point(0, 0);
            this.labelNadaEncontrado.Name = "labelNadaEncontrado";
            this.labelNadaEncontrado.Size = new System.Drawing.Size(907, 417);
            this.labelNadaEncontrado.TabIndex = 2;
            this.labelNadaEncontrado.Text = "Nenhum resultado para este filtro.";
            this.labelNadaEncontrado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelNadaEncontrado.Visible = false;
            // 
            // treeListPlanoDeContas
            // 
            this.treeListPlanoDeContas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListPlanoDeContas.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListPlanoDeContas.Location = new System.Drawing.Point(0, 0);
            this.treeListPlanoDeContas.LookAndFeel.SkinName = "The Bezier";
            this.treeListPlanoDeContas.LookAndFeel.UseDefaultLookAndFeel = false;
            this.treeListPlanoDeContas.Name = "treeListPlanoDeContas";
            this.treeListPlanoDeContas.OptionsBehavior.Editable = false;
            this.treeListPlanoDeContas.OptionsFind.FindNullPrompt = "";
            this.treeListPlanoDeContas.OptionsView.ShowCaption = true;
            this.treeListPlanoDeContas.Size = new System.Drawing.Size(907, 417);
            this.treeListPlanoDeContas.TabIndex = 5;
            this.treeListPlanoDeContas.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListPlanoDeContas_FocusedNodeChanged);
            this.treeListPlanoDeContas.ValidatingEditor += treeListPlanoDeContas_ValidatingEditor;
            // 
            // FormConsultaPlanoDeContasDetalhe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(915, 558);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FormConsultaPlanoDeContasDetalhe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consulta Plano De Contas";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormConsultaPlanoDeContasDetalhe_KeyDown);
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListPlanoDeContas)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Container for components such as toolTip2; Dispose releases it.
        /// </summary>
        private IContainer components;

        private TableLayoutPanel tableLayoutPanelPrincipal;
        private Panel panel3;
        private ToolTip toolTip2;
        private LinkLabel LabelAdministrarAcessos;
        private Button BtnSair;
        private Panel panel2;
        private TextBox TextBoxFiltro;
        public Panel panel1;
        private Label labelNadaEncontrado;
        /// <summary>
        /// Bound to ListaPlanoDeContasDetalhe with CodigoConta as the key field and CodigoContaPai
        /// as the parent field whenever a line is added.
        /// </summary>
        private TreeList treeListPlanoDeContas;
        private Button buttonNovo;
        #endregion
    }
}
