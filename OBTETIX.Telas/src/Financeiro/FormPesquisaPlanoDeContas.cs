/*
 * Shows the formatted chart-of-accounts list as a fully expanded tree, filters it by typed text,
 * and collects the user's picks into the public PlanoDeContasSelecionado list. Typing in the text
 * box, or typing letters while the tree has focus, sets the tree's find filter. The button, Enter
 * on the tree or a double-click runs ConsultarSair. ConsultarSair does nothing until Load has seen
 * a non-empty list. In single mode it toggles the focused row into the list; in multi mode it
 * checks the visible leaves when a search is typed. Either way it then closes the form. On every
 * close, Escape included, FormClosed also toggles each fully checked node's row into the same
 * list, so callers read the list after the form has closed.
 */
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Model.Financeiro.ContasAPagar;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace OBTETIX.Telas.Financeiro
{
    public class FormPesquisaPlanoDeContas : Form
    {
        /// <summary>
        /// Loaded once in the constructor and bound as the tree's data source; Load reads its count
        /// to allow selection.
        /// </summary>
        private List<PlanoDeContasDetalhe> listaPlanoDeContasDetalhe;
        /// <summary>
        /// Stays null until something is picked; entries are toggled, so a row met twice is removed
        /// again.
        /// </summary>
        public List<PlanoDeContasDetalhe> PlanoDeContasSelecionado;

        /// <summary>
        /// Set by the constructor; decides whether confirming checks filtered leaves or takes the
        /// focused row.
        /// </summary>
        bool _MultiSelecao;
        /// <summary>
        /// False until Load finds at least one row; while false, ConsultarSair ignores every
        /// confirm action.
        /// </summary>
        bool _podeSelecionar;

        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel2;
        private Panel panel4;
        private Label labelNadaEncontrado;
        private Label label14;
        private Button BtnPesquisar;
        private ToolTip toolTip1;
        private TextBox TxtBoxDescricao;
        private TreeList treeListPlanoDeContas;

        /// <summary>
        /// The list must exist before the extension formatter runs, because the formatter is given
        /// the same list and the multi-selection flag.
        /// </summary>
        public FormPesquisaPlanoDeContas(bool MultiSelecao = false)
        {
            InitializeComponent();
            _MultiSelecao = MultiSelecao;
            listaPlanoDeContasDetalhe = new PlanoDeContasDetalhe().GetListaFormatada();
            treeListPlanoDeContas.DataSource = listaPlanoDeContasDetalhe;
            treeListPlanoDeContas.FormatarTreeListGridPlanoContas(listaPlanoDeContasDetalhe, _MultiSelecao);
            treeListPlanoDeContas.ExpandAll();
        }

        private void BtnPesquisar_Click(object sender, EventArgs e)
        {
            ConsultarSair();
        }
        /// <summary>
        /// Reads the focused row, not the checked nodes, so it is independent of
        /// PlanoDeContasSelecionado.
        /// </summary>
        public string PegarIdPlanoDeContasDetalhe()
        {
            return ((PlanoDeContasDetalhe)this.treeListPlanoDeContas.GetFocusedRow()).IdPlanoDeContasDetalhe;
        }
        private void ConsultarSair()
        {
            try
            {
                if (_podeSelecionar)
                {
                    if (_MultiSelecao)
                    {
                        // With an empty search, no leaves are marked here, so only nodes the user
                        // checked by hand are collected when the form closes.
                        if (!String.IsNullOrEmpty(TxtBoxDescricao.Text))
                        {
                            MarcarRecursivo(this.treeListPlanoDeContas.Nodes, _MultiSelecao);
                        }
                        
                        Close();
                    }
                    else
                    {
                        PlanoDeContasDetalhe obj = (PlanoDeContasDetalhe)this.treeListPlanoDeContas.GetFocusedRow();

                        // Without a focused row the form stays open, so the user can pick again.
                        if (obj == null)
                        {
                            return;
                        }

                        // Toggle rather than add: if the caller pre-filled the list with this
                        // object, confirming removes it.
                        if (PlanoDeContasSelecionado == null)
                        {
                            PlanoDeContasSelecionado = new List<PlanoDeContasDetalhe>() { obj };
                        }
                        else
                        {
                            if (PlanoDeContasSelecionado.Contains(obj))
                            {
                                PlanoDeContasSelecionado.Remove(obj);
                            }
                            else
                            {
                                PlanoDeContasSelecionado.Add(obj);
                            }
                        }

                        Close();
                    }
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
                // The text box already forces upper case; the ToUpper keeps the filter upper case
                // for text appended from the tree's KeyPress.
                this.treeListPlanoDeContas.FindFilterText = TxtBoxDescricao.Text.ToUpper();
            }
            catch (Exception ex)
            {
                MessageBoxPDV.Erro("Ocorreu um comportamento inesperado ao buscar plano de contas.");
                LogPdv.Instance.Error(ex);
            }
            
        }

        private void TxtBoxDescricao_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter only moves focus to the button; a second Enter or a click is needed to
            // confirm.
            if (e.KeyCode == Keys.Return)
                BtnPesquisar.Focus();

            if (e.KeyCode == Keys.Down)
                this.treeListPlanoDeContas.Focus();
        }

        private void gridViewPlanoContas_DoubleClick(object sender, EventArgs e)
        {
            ConsultarSair();
        }

        private void FormPesquisaPlanoDeContas_Load(object sender, EventArgs e)
        {
            if (listaPlanoDeContasDetalhe?.Count > 0)
            {
                _podeSelecionar = true;
            }
        }

        /// <summary>
        /// KeyPreview is on, so Escape closes from any child control, and FormClosed still collects
        /// the checked nodes.
        /// </summary>
        private void FormPesquisaPlanoDeContas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void treeListPlanoDeContas_DoubleClick(object sender, EventArgs e)
        {
            ConsultarSair();
        }

        private void treeListPlanoDeContas_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Letters, digits and space typed in the tree go to the search box, whose TextChanged
            // refilters the tree.
            if (Char.IsDigit(e.KeyChar) == true ||
                Char.IsLetter(e.KeyChar) == true ||
                e.KeyChar == ' ')
            {
                this.TxtBoxDescricao.Text = this.TxtBoxDescricao.Text + e.KeyChar;
            }
            else if (e.KeyChar == 8)
            {
                this.TxtBoxDescricao.Focus();
            }
        }

        private void treeListPlanoDeContas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ConsultarSair();
            }
        }

        /// <summary>
        /// Runs on every close path, so checked nodes are added even when the user leaves with
        /// Escape.
        /// </summary>
        private void FormPesquisaPlanoDeContas_FormClosed(object sender, FormClosedEventArgs e)
        {
            VerificarRecursivo(this.treeListPlanoDeContas.Nodes);
        }

        private void VerificarRecursivo(TreeListNodes nodes)
        {
            try
            {
                foreach (TreeListNode node in nodes)
                {
                    // Children are visited before their parent, so a checked child's row is
                    // toggled in ahead of the parent's.
                    if (node.Nodes.Count > 0)
                    {
                        VerificarRecursivo(node.Nodes);
                    }

                    // Partly checked parents, whose state is Indeterminate, are skipped; only
                    // fully checked nodes count.
                    if (node.Checked && node.CheckState == CheckState.Checked)
                    {
                        PlanoDeContasDetalhe obj = (PlanoDeContasDetalhe)this.treeListPlanoDeContas.GetRow(node.Id);

                        if (PlanoDeContasSelecionado == null)
                        {
                            PlanoDeContasSelecionado = new List<PlanoDeContasDetalhe>() { obj };
                        }
                        else
                        {
                            if (PlanoDeContasSelecionado.Contains(obj))
                            {
                                PlanoDeContasSelecionado.Remove(obj);
                            }
                            else
                            {
                                PlanoDeContasSelecionado.Add(obj);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void MarcarRecursivo(TreeListNodes nodes, bool _MultiSelecao)
        {
            try
            {
                foreach (TreeListNode node in nodes)
                {
                    if (node.Nodes.Count > 0)
                    {
                        MarcarRecursivo(node.Nodes, _MultiSelecao);
                    }
                    else if (node.Visible)
                    {
                        node.Checked = true;
                        node.CheckState = CheckState.Checked;
                        this.treeListPlanoDeContas.RefreshNode(node);

                        // The return leaves only the current level; outer recursion levels keep
                        // iterating their remaining nodes.
                        if (!_MultiSelecao)
                        {
                            return;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires the events. The tree is given checkboxes on
        /// every node, recursive checking and multi-select. The form has KeyPreview on so its
        /// Escape handler sees keys from children.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesquisaPlanoDeContas));
            this.panel4 = new Panel();
            this.labelNadaEncontrado = new Label();
            this.label14 = new Label();
            this.BtnPesquisar = new Button();
            this.TxtBoxDescricao = new TextBox();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.treeListPlanoDeContas = new TreeList();
            this.toolTip1 = new ToolTip(this.components);
            this.panel4.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListPlanoDeContas)).BeginInit();
            this.SuspendLayout();
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.labelNadaEncontrado);
            this.panel4.Controls.Add(this.label14);
            this.panel4.Controls.Add(this.BtnPesquisar);
            this.panel4.Controls.Add(this.TxtBoxDescricao);
            this.panel4.Dock = DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(2, 2);
            this.panel4.Margin = new Padding(2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(525, 95);
            this.panel4.TabIndex = 0;
            // 
            // labelNadaEncontrado
            // 
            this.labelNadaEncontrado.AutoSize = true;
            this.labelNadaEncontrado.Font = new System.Drawing.Font("Segoe WP", 13.25F);
            this.labelNadaEncontrado.ForeColor = System.Drawing.Color.IndianRed;
            this.labelNadaEncontrado.Location = new System.Drawing.Point(5, 68);
            this.labelNadaEncontrado.Name = "labelNadaEncontrado";
            this.labelNadaEncontrado.Size = new System.Drawing.Size(192, 24);
            this.labelNadaEncontrado.TabIndex = 6;
            this.labelNadaEncontrado.Text = "Nada encontrado para:";
            this.labelNadaEncontrado.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(6, 1);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(71, 19);
            this.label14.TabIndex = 2;
            this.label14.Text = "Pesquisar ";
            // 
            // BtnPesquisar
            // 
            this.BtnPesquisar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.BtnPesquisar.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.BtnPesquisar.BackgroundImageLayout = ImageLayout.Center;
            this.BtnPesquisar.FlatAppearance.BorderSize = 0;
            this.BtnPesquisar.FlatStyle = FlatStyle.Flat;
            this.BtnPesquisar.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.BtnPesquisar.ForeColor = System.Drawing.Color.White;
            this.BtnPesquisar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk3;
            this.BtnPesquisar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnPesquisar.Location = new System.Drawing.Point(399, 24);
            this.BtnPesquisar.Margin = new Padding(3, 7, 3, 5);
            this.BtnPesquisar.Name = "BtnPesquisar";
            this.BtnPesquisar.Size = new System.Drawing.Size(112, 38);
            this.BtnPesquisar.TabIndex = 1;
            this.BtnPesquisar.Text = "Selecionar";
            this.BtnPesquisar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BtnPesquisar, "Selecionar produto.");
            this.BtnPesquisar.UseVisualStyleBackColor = false;
            this.BtnPesquisar.Click += new EventHandler(this.BtnPesquisar_Click);
            // 
            // TxtBoxDescricao
            // 
            this.TxtBoxDescricao.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.TxtBoxDescricao.CharacterCasing = CharacterCasing.Upper;
            this.TxtBoxDescricao.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.TxtBoxDescricao.Location = new System.Drawing.Point(10, 23);
            this.TxtBoxDescricao.Name = "TxtBoxDescricao";
            this.TxtBoxDescricao.Size = new System.Drawing.Size(383, 38);
            this.TxtBoxDescricao.TabIndex = 0;
            this.TxtBoxDescricao.TextChanged += new EventHandler(this.TxtBoxDescricao_TextChanged);
            this.TxtBoxDescricao.KeyDown += new KeyEventHandler(this.TxtBoxDescricao_KeyDown);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.treeListPlanoDeContas, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel4, 0, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new Padding(2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 99F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(529, 453);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // treeListPlanoDeContas
            // 
            this.treeListPlanoDeContas.Dock = DockStyle.Fill;
            this.treeListPlanoDeContas.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListPlanoDeContas.Location = new System.Drawing.Point(3, 102);
            this.treeListPlanoDeContas.Name = "treeListPlanoDeContas";
            this.treeListPlanoDeContas.OptionsBehavior.AllowRecursiveNodeChecking = true;
            this.treeListPlanoDeContas.OptionsBehavior.Editable = false;
            this.treeListPlanoDeContas.OptionsFind.FindNullPrompt = "";
            this.treeListPlanoDeContas.OptionsScrollAnnotations.ShowSelectedRows = DevExpress.Utils.DefaultBoolean.True;
            this.treeListPlanoDeContas.OptionsSelection.MultiSelect = true;
            this.treeListPlanoDeContas.OptionsSelection.UseIndicatorForSelection = true;
            this.treeListPlanoDeContas.OptionsView.CheckBoxStyle = DefaultNodeCheckBoxStyle.Check;
            this.treeListPlanoDeContas.OptionsView.RootCheckBoxStyle = NodeCheckBoxStyle.Check;
            this.treeListPlanoDeContas.OptionsView.ShowCaption = true;
            this.treeListPlanoDeContas.Size = new System.Drawing.Size(523, 348);
            this.treeListPlanoDeContas.TabIndex = 4;
            this.treeListPlanoDeContas.DoubleClick += new EventHandler(this.treeListPlanoDeContas_DoubleClick);
            this.treeListPlanoDeContas.KeyDown += new KeyEventHandler(this.treeListPlanoDeContas_KeyDown);
            this.treeListPlanoDeContas.KeyPress += new KeyPressEventHandler(this.treeListPlanoDeContas_KeyPress);
            // 
            // FormPesquisaPlanoDeContas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(529, 453);
            this.Controls.Add(this.tableLayoutPanel2);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FormPesquisaPlanoDeContas";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Pesquisa Plano de Contas";
            this.FormClosed += new FormClosedEventHandler(this.FormPesquisaPlanoDeContas_FormClosed);
            this.Load += new EventHandler(this.FormPesquisaPlanoDeContas_Load);
            this.KeyDown += new KeyEventHandler(this.FormPesquisaPlanoDeContas_KeyDown);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListPlanoDeContas)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
