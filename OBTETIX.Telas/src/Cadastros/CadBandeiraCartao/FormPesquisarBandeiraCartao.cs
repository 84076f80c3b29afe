/*
 * Shows a modal list of card brands, narrows it as the user types, and hands the pick back through
 * public fields. The constructor loads the full list once into FormasPg, drops ids already in use,
 * sets single or checkbox multi selection and binds the grid. Each change of the search text
 * filters FormasPg again and rebinds the grid, setting PodeSelecionar by whether anything matched.
 * Enter in the grid, the button, and a double-click in single mode all go through ConsultarSair,
 * which reads the focused or checked rows from the current binding, stores them and closes.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Model.ModelBandeiraCartao;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.Cadastros.CadBandeiraCartao
{
    /// <summary>
    /// Card brand picker. In single mode the choice is left in CartaoBandeiraSelecionado; in multi
    /// mode it goes in ListaBandeiraSelecionada. Either stays null if the dialog closes without a
    /// choice.
    /// </summary>
    public class FormPesquisarBandeiraCartao : Form
    {
        /// <summary>
        /// Set only by ConsultarSair in single mode, just before the dialog closes.
        /// </summary>
        public CartaoBandeira CartaoBandeiraSelecionado;
        /// <summary>
        /// Set only in multi mode, and only when at least one row was checked.
        /// </summary>
        public List<CartaoBandeira> ListaBandeiraSelecionada;
        /// <summary>
        /// Full list after the constructor's removals; filtering reads it but never changes it, so
        /// clearing the search box brings every row back.
        /// </summary>
        List<CartaoBandeira> FormasPg;
        CartaoBandeira formaABuscar;

        /// <summary>
        /// Fixed by the constructor; it picks the branch in ConsultarSair and what a double-click
        /// does.
        /// </summary>
        private bool _multSelecao;

        private IContainer components;
        private GridControl gridControlBandeiras;
        private TableLayoutPanel tableLayoutPanel2;
        private Panel panel4;
        private Label label14;
        private Button BtnPesquisar;
        private ToolTip toolTip1;
        private TextBox TxtBoxDescricao;
        private GridView gridViewFormaPagamento;
        private Label labelNadaEncontrado;

        public FormPesquisarBandeiraCartao(bool FiltrarInativos = false, bool MultSelecao = false, List<string> listaJaInclusa = null)
        {
            // Must run first, because every later step uses the grid and view it creates.
            InitializeComponent();
            // FiltrarInativos is passed straight to Get, and the list is loaded only here, once
            // per dialog.
            FormasPg = new CartaoBandeira().Get(FiltrarInativos);
            if(listaJaInclusa != null)
            {
                // Brands whose IdCartaoBandeira equals any string in listaJaInclusa are dropped,
                // so they cannot be picked again.
                listaJaInclusa.ForEach(n => FormasPg.RemoveAll(b => b.IdCartaoBandeira.Equals(n)));
            }
            formaABuscar = new CartaoBandeira();
            _multSelecao = MultSelecao;
            if (_multSelecao)
            {
                // In checkbox mode the picks are the checked rows, which ConsultarSair reads with
                // GetSelectedRows.
                gridViewFormaPagamento.OptionsSelection.MultiSelect = _multSelecao;
                gridViewFormaPagamento.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            }
            // Only offered in single mode with no brands. FormasPg is not reloaded after the
            // registration dialog, so a brand registered there is not listed in this instance.
            if (!_multSelecao && FormasPg.Count == 0)
            {
                new CadastroBandeiraCartao().ShowDialog();
            }
            // The first binding keeps the order Get returned; rows are sorted by Descricao only
            // once the search text changes.
            gridControlBandeiras.DataSource = FormasPg;
            // Runs after binding because formatarGrid looks columns up by name, and the grid
            // builds them from the bound rows.
            formatarGrid();
        }

        /// <summary>
        /// Cleared while the filter finds nothing, so Enter or the button cannot pick a row from
        /// the hidden grid.
        /// </summary>
        bool PodeSelecionar = true;

        private void FormPesquisarProduto_Load(object sender, EventArgs e)
        {
            TxtBoxDescricao.Focus();
        }



        private void formatarGrid()
        {
            try
            {
                // All columns are hidden first, then only Descricao and Taxa are shown again. Any
                // failure is swallowed, which can leave the formatting half done.
                ExGrid.OcultarColunas(gridViewFormaPagamento);
                ExGrid.BloquearEdicao(gridViewFormaPagamento);
                ExGrid.EfeitoZebra(gridViewFormaPagamento);
                // Setting a VisibleIndex makes the hidden column visible again, with Descricao
                // placed before Taxa.
                gridViewFormaPagamento.Columns["Descricao"].VisibleIndex = 1;
                gridViewFormaPagamento.Columns["Descricao"].Caption = "Descrição";
                gridViewFormaPagamento.Columns["Taxa"].VisibleIndex = 2;
                gridViewFormaPagamento.Columns["Taxa"].Caption = "Taxa (%)";
                gridViewFormaPagamento.Columns["Taxa"].DisplayFormat.FormatType = FormatType.Custom;
                // The value is shown with two decimals and a percent sign, using the culture's
                // decimal separator. For example, 2.5 shows as "2.50%" or "2,50%".
                gridViewFormaPagamento.Columns["Taxa"].DisplayFormat.FormatString = "{0:N2}%";
                // Widths are fitted to the rows bound at this moment.
                gridViewFormaPagamento.BestFitColumns();
            }
            catch (Exception) { }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnPesquisar_Click(object sender, EventArgs e)
        {
            ConsultarSair();
        }

        private void TxtBoxDescricao_TextChanged(object sender, EventArgs e)
        {
            // Any exception while filtering is swallowed, leaving the grid, the label and
            // PodeSelecionar as they were.
            try
            {

                // Contains is case-sensitive and the typed text is uppercased and trimmed, so only
                // uppercase parts of Descricao can match. Empty text matches every brand, and the
                // result is sorted by Descricao.
                var arrayProds = FormasPg.Where(a => a.Descricao.Contains(TxtBoxDescricao.Text.ToUpper().Trim())).OrderBy(b => b.Descricao).ToList();

                // For example, with "VISA" and "MASTERCARD", typing "vi" becomes "VI" and shows
                // only VISA; typing "x" matches nothing, so the grid is hidden instead.
                if (arrayProds.Count() > 0)
                {
                    gridControlBandeiras.Visible = true;
                    labelNadaEncontrado.Visible = false;
                    gridControlBandeiras.DataSource = arrayProds;
                    PodeSelecionar = true;
                }
                else
                {
                    gridControlBandeiras.Visible = false;
                    labelNadaEncontrado.Visible = true;
                    // The message repeats the text exactly as typed, not the uppercased, trimmed
                    // form used for matching.
                    labelNadaEncontrado.Text = "Nada encontrado para: \"" + TxtBoxDescricao.Text + "\"";
                    PodeSelecionar = false;
                }


            }
            catch (Exception) { }

        }

        private void ConsultarSair()
        {
            try
            {
                if (!_multSelecao)
                {
                    // When the last filter found nothing, this does nothing and the dialog stays
                    // open.
                    if (PodeSelecionar)
                    {
                        // This may be null when the grid has no rows, and the dialog then closes
                        // with a null selection.
                        CartaoBandeira CartaoBandeiraDs = (CartaoBandeira)gridViewFormaPagamento.GetFocusedRow();
                        CartaoBandeiraSelecionado = CartaoBandeiraDs;
                        Close();
                    }
                }
                else
                {
                    // With no rows checked, nothing is stored and the dialog stays open.
                    if(gridViewFormaPagamento.SelectedRowsCount > 0)
                    {
                        // The handles refer to the rows of the current binding, so only rows shown
                        // by the active filter can be read.
                        var arrIndexProdSelecionado = gridViewFormaPagamento.GetSelectedRows();
                        // The list is created once and appended to, in the order GetSelectedRows
                        // returns.
                        if(ListaBandeiraSelecionada == null)
                        {
                            ListaBandeiraSelecionada = new List<CartaoBandeira>();
                        }
                        foreach (var index in arrIndexProdSelecionado)
                        {
                            // GetRow maps each handle back to the CartaoBandeira object in the
                            // bound list.
                            CartaoBandeira PredioDs = gridViewFormaPagamento.GetRow(index) as CartaoBandeira;
                            ListaBandeiraSelecionada.Add(PredioDs);
                        }
                        if(ListaBandeiraSelecionada?.Count > 0)
                        {
                            Close();
                        }
                    }
                }
            }
            catch (Exception erro)
            {
                // After the message the dialog stays open, and any selection field set before the
                // error keeps its value.
                MessageBoxPDV.Show("Erro na consulta\n\n" + erro.Message, "Consulta", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, 10, "Sim", "Não", "Cancelar");
            }
        }

        private void FormPesquisarProduto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void TxtBoxDescricao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter does not select here. It only moves focus to BtnPesquisar, and the next
                // Enter presses it.
                this.BtnPesquisar.Focus();
            }

            // Down moves focus into the grid, where arrow keys move between rows and Enter
            // selects.
            if (e.KeyCode == Keys.Down)
            {
                this.gridViewFormaPagamento.Focus();
            }


        }

        /// <summary>
        /// Letters, digits and spaces typed in the grid go to the search box, which filters again
        /// through TextChanged. Backspace only moves focus back to the box and deletes nothing.
        /// </summary>
        private void gridViewGrupos_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsDigit(e.KeyChar) || char.IsLetter(e.KeyChar) || e.KeyChar == ' ')
            {
                // Changing Text fires TextChanged, so the grid is filtered again while focus stays
                // in the grid.
                this.TxtBoxDescricao.Text += e.KeyChar.ToString();
            }
            else if (e.KeyChar == (char)Keys.Back)
            {
                TxtBoxDescricao.Focus();
            }
        }

        private void gridViewGrupos_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the grid selects at once, unlike Enter in the search box, which only moves
            // focus.
            if (e.KeyCode == Keys.Enter)
            {
                ConsultarSair();
            }
        }

        private void gridViewFormaPagamento_RowClick(object sender, RowClickEventArgs e)
        {
            // A double-click picks the row and closes in single mode. In multi mode it only
            // toggles the row's checkbox selection.
            if (e.Clicks == 2)
            {
                if (!_multSelecao)
                {
                    ConsultarSair();
                }
                else
                {
                    // The toggle acts on the focused row, so a double-click adds the row to the
                    // checked set or removes it.
                    int linhaSelecionada = gridViewFormaPagamento.FocusedRowHandle;

                    if (gridViewFormaPagamento.IsRowSelected(linhaSelecionada))
                    {
                        gridViewFormaPagamento.UnselectRow(linhaSelecionada);
                    }
                    else
                    {
                        gridViewFormaPagamento.SelectRow(linhaSelecionada);
                    }
                }

            }
        }

        private void FormPesquisarGrupo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void gridViewFormaPagamento_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                // Each row is cast to CartaoBandeira, and inactive brands are drawn in red. Errors
                // are logged and then raised again.
                if (((CartaoBandeira)gridViewFormaPagamento.GetRow(e.RowHandle)).Inativo)
                {
                    e.Appearance.ForeColor = Color.IndianRed;
                }
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
                throw erro;
            }
        }

        /// <summary>
        /// KeyPreview is on, so this sees Escape before the focused control does, and Escape closes
        /// the dialog from any control.
        /// </summary>
        private void FormPesquisarFormaPagamento_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// The components container owns toolTip1, so disposing it also releases the tooltip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a two-row layout with the search panel on top and the grid below it, wires the
        /// grid, text box, button and form key events, and turns on KeyPreview so the form sees
        /// keys first.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormPesquisarBandeiraCartao));
            gridControlBandeiras = new GridControl();
            gridViewFormaPagamento = new GridView();
            panel4 = new Panel();
            labelNadaEncontrado = new Label();
            label14 = new Label();
            BtnPesquisar = new Button();
            TxtBoxDescricao = new TextBox();
            tableLayoutPanel2 = new TableLayoutPanel();
            toolTip1 = new ToolTip(components);
            ((ISupportInitialize)gridControlBandeiras).BeginInit();
            ((ISupportInitialize)gridViewFormaPagamento).BeginInit();
            panel4.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            SuspendLayout();

            tableLayoutPanel2.SetColumnSpan(gridControlBandeiras, 2);
            gridControlBandeiras.Dock = DockStyle.Fill;
            gridControlBandeiras.Location = new Point(3, 101);
            gridControlBandeiras.MainView = gridViewFormaPagamento;
            gridControlBandeiras.Name = "gridControlBandeiras";
            gridControlBandeiras.Size = new Size(526, 299);
            gridControlBandeiras.TabIndex = 2;
            gridControlBandeiras.ViewCollection.AddRange(new BaseView[] { gridViewFormaPagamento });

            gridViewFormaPagamento.ActiveFilterEnabled = false;
            gridViewFormaPagamento.Appearance.Row.Font = new Font("Tahoma", 12F);
            gridViewFormaPagamento.Appearance.Row.Options.UseFont = true;
            gridViewFormaPagamento.GridControl = gridControlBandeiras;
            gridViewFormaPagamento.Name = "gridViewFormaPagamento";
            gridViewFormaPagamento.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            gridViewFormaPagamento.OptionsMenu.EnableColumnMenu = false;
            gridViewFormaPagamento.OptionsMenu.EnableFooterMenu = false;
            gridViewFormaPagamento.OptionsMenu.EnableGroupPanelMenu = false;
            gridViewFormaPagamento.OptionsView.ShowGroupPanel = false;
            gridViewFormaPagamento.RowClick += new RowClickEventHandler(gridViewFormaPagamento_RowClick);
            gridViewFormaPagamento.RowCellStyle += new RowCellStyleEventHandler(gridViewFormaPagamento_RowCellStyle);
            gridViewFormaPagamento.KeyDown += new KeyEventHandler(gridViewGrupos_KeyDown);
            gridViewFormaPagamento.KeyPress += new KeyPressEventHandler(gridViewGrupos_KeyPress);

            tableLayoutPanel2.SetColumnSpan(panel4, 2);
            panel4.Controls.Add(labelNadaEncontrado);
            panel4.Controls.Add(label14);
            panel4.Controls.Add(BtnPesquisar);
            panel4.Controls.Add(TxtBoxDescricao);
            panel4.Dock = DockStyle.Fill;
            panel4.Location = new Point(2, 2);
            panel4.Margin = new Padding(2);
            panel4.Name = "panel4";
            panel4.Size = new Size(528, 94);
            panel4.TabIndex = 0;

            labelNadaEncontrado.AutoSize = true;
            labelNadaEncontrado.Font = new Font("Segoe WP", 13.25F);
            labelNadaEncontrado.ForeColor = Color.IndianRed;
            labelNadaEncontrado.Location = new Point(10, 63);
            labelNadaEncontrado.Name = "labelNadaEncontrado";
            labelNadaEncontrado.Size = new Size(194, 25);
            labelNadaEncontrado.TabIndex = 4;
            labelNadaEncontrado.Text = "Nada encontrado para:";
            labelNadaEncontrado.Visible = false;

            label14.AutoSize = true;
            label14.Font = new Font("Segoe WP", 10.25F);
            label14.ForeColor = Color.Black;
            label14.Location = new Point(11, 0);
            label14.Name = "label14";
            label14.Size = new Size(66, 19);
            label14.TabIndex = 2;
            label14.Text = "Pesquisar ";

            BtnPesquisar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtnPesquisar.BackColor = Color.FromArgb(41, 128, 185);
            BtnPesquisar.BackgroundImageLayout = ImageLayout.Center;
            BtnPesquisar.FlatAppearance.BorderSize = 0;
            BtnPesquisar.FlatStyle = FlatStyle.Flat;
            BtnPesquisar.Font = new Font("Segoe WP", 9F);
            BtnPesquisar.ForeColor = Color.White;
            BtnPesquisar.Image = Properties.Resources.IconOk3;
            BtnPesquisar.ImageAlign = ContentAlignment.MiddleLeft;
            BtnPesquisar.Location = new Point(400, 22);
            BtnPesquisar.Margin = new Padding(3, 7, 3, 5);
            BtnPesquisar.Name = "BtnPesquisar";
            BtnPesquisar.Padding = new Padding(5);
            BtnPesquisar.Size = new Size(119, 38);
            BtnPesquisar.TabIndex = 1;
            BtnPesquisar.Text = "Selecionar";
            BtnPesquisar.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(BtnPesquisar, "Selecionar forma de pagamento");
            BtnPesquisar.UseVisualStyleBackColor = false;
            BtnPesquisar.Click += new EventHandler(BtnPesquisar_Click);

            TxtBoxDescricao.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            TxtBoxDescricao.Font = new Font("Segoe WP", 17F);
            TxtBoxDescricao.Location = new Point(15, 22);
            TxtBoxDescricao.Name = "TxtBoxDescricao";
            TxtBoxDescricao.Size = new Size(379, 38);
            TxtBoxDescricao.TabIndex = 0;
            TxtBoxDescricao.TextChanged += new EventHandler(TxtBoxDescricao_TextChanged);
            TxtBoxDescricao.KeyDown += new KeyEventHandler(TxtBoxDescricao_KeyDown);

            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 301F));
            tableLayoutPanel2.Controls.Add(gridControlBandeiras, 0, 1);
            tableLayoutPanel2.Controls.Add(panel4, 0, 0);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new Point(0, 0);
            tableLayoutPanel2.Margin = new Padding(2);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 2;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 98F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel2.Size = new Size(532, 403);
            tableLayoutPanel2.TabIndex = 3;

            AccessibleName = "PFP";
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(532, 403);
            Controls.Add(tableLayoutPanel2);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormPesquisarBandeiraCartao";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Pesquisar Bandeira Cartão";
            KeyDown += new KeyEventHandler(FormPesquisarFormaPagamento_KeyDown);
            ((ISupportInitialize)gridControlBandeiras).EndInit();
            ((ISupportInitialize)gridViewFormaPagamento).EndInit();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
