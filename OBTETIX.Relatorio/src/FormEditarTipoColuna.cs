/*
 * Shows a list of column descriptors in an editable grid so the user can change per-column report
 * settings. FormatarFrid binds the list, makes the Nome column read-only and hides the Expressao,
 * FieldName and Calculado columns. Only the constructor that takes a PivotGridControl adds row
 * buttons, which open the pivot's expression editor for a calculated field or delete one.
 * Adicionar appends a new calculated row, focuses it and opens the expression editor straight
 * away. Salvar only closes the form; there is no separate commit step.
 */
using DevExpress.XtraPivotGrid;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Model.RelatorioModel;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Relatorio
{
    /// <summary>
    /// Editor for column settings over either pivot (TipoColunaPivot) or grid (TipoColunaGrid)
    /// column lists; edits are made in place on the list passed in.
    /// </summary>
    public class FormEditarTipoColuna : Form
    {
        /// <summary>
        /// Only the TipoColunaPivot constructor sets Colunas and only the TipoColunaGrid
        /// constructors set Columns, so one of the two is always null.
        /// </summary>
        public List<TipoColunaPivot> Colunas { get; set; }
        public List<TipoColunaGrid> Columns { get; set; }
        /// <summary>
        /// Stays null unless the three-argument constructor is used, and FormatarFrid adds the row
        /// buttons only when it is set.
        /// </summary>
        private PivotGridControl PivotGrid { get; set; }

        private DevExpress.XtraGrid.Columns.GridColumnCollection columns;
        private IContainer components = null;
        public DevExpress.XtraGrid.GridControl gridControlResultado;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewResultado;
        private Button buttonSalvar;
        private Button addCampoCalculado;
        private TextBox txtPesquisaField;

        /// <summary>
        /// No pivot grid is given here, so the rows get no buttons and Adicionar stays hidden.
        /// </summary>
        public FormEditarTipoColuna(List<TipoColunaGrid> columns)
        {
            InitializeComponent();
            Columns = columns;
            FormatarFrid(Columns);
        }

        /// <summary>
        /// With a pivot grid supplied, rows get expression and delete buttons; editavel only
        /// controls whether new calculated fields can be added.
        /// </summary>
        public FormEditarTipoColuna(List<TipoColunaGrid> columns,bool editavel,PivotGridControl pgrid)
        {
            InitializeComponent();
            Columns = columns;
            // Adicionar starts hidden, so it shows only when editavel is true.
            addCampoCalculado.Visible = editavel;
            // Set before FormatarFrid runs, because FormatarFrid checks it to decide whether to
            // add the row buttons.
            PivotGrid = pgrid;
            FormatarFrid(Columns);
        }

        /// <summary>
        /// The bound type must expose Nome, Expressao, FieldName and Calculado, since those grid
        /// columns are looked up by name.
        /// </summary>
        private void FormatarFrid<T>(List<T> data)
        {
            gridControlResultado.DataSource = data;
            gridViewResultado.FontePadrao(new Font("Segoe WP", 13));
            gridViewResultado.Columns["Nome"].OptionsColumn.AllowEdit = false;
            gridViewResultado.Columns["Expressao"].Visible = false;
            gridViewResultado.Columns["FieldName"].Visible = false;
            gridViewResultado.Columns["Calculado"].Visible = false;

            // The row buttons work on the pivot grid, so they are added only when one was passed
            // in.
            if (PivotGrid != null)
            {
                gridViewResultado.AddButton(editarExpressao);
                gridViewResultado.AddButton(removerCalculado, DevExpress.XtraEditors.Controls.ButtonPredefines.Delete);
            }

        }

        private void removerCalculado(object sender, EventArgs e)
        {
            try
            {
                // The buttons exist only with the TipoColunaGrid constructors, so the focused row
                // is a TipoColunaGrid.
                var tipo = (TipoColunaGrid)gridViewResultado.GetFocusedRow();
                if (tipo.Calculado == false)
                    MessageBoxPDV.Atencao("Não é permitido apagar um campo não calculado");
                else
                {
                    // The field is removed from both the pivot and the list so the two stay
                    // matched.
                    var atual = PivotGrid.Fields[tipo.FieldName];
                    PivotGrid.Fields.Remove(atual);
                    Columns.Remove(tipo);
                    // A List<T> raises no change notifications, so the grid must be refreshed to
                    // drop the removed row.
                    gridViewResultado.RefreshData();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void editarExpressao(object sender, EventArgs e)
        {
            try
            {
                var tipo = (TipoColunaGrid)gridViewResultado.GetFocusedRow();
                // Rows that are not calculated are rejected before the pivot grid is looked up.
                if (tipo.Calculado == false)
                {
                    MessageBoxPDV.Atencao("Não é possível a editar expressão desta coluna pois não é um campo calculado.");
                    return;
                }

                // A new calculated row has no pivot field yet; it is created in the filter area as
                // a Decimal unbound field under its FieldName.
                if (PivotGrid.Fields[tipo.FieldName] == null)
                {
                    PivotGrid.Fields.Add(new PivotGridField()
                    {
                        Visible = true,
                        Area = PivotArea.FilterArea,
                        Caption = tipo.Nome,
                        Name = tipo.Nome,
                        FieldName = tipo.FieldName,
                        UnboundType = DevExpress.Data.UnboundColumnType.Decimal
                    });
                }
                // Fetched again by FieldName, so this is the existing field or the one just added.
                var rornar = PivotGrid.Fields[tipo.FieldName];
                PivotGrid.ShowUnboundExpressionEditor(rornar);
                // The expression editor is modal; whatever expression it leaves, changed or not,
                // is copied back to the row.
                tipo.Expressao = rornar.UnboundExpression;


            }
            catch (Exception)
            {
                throw;
            }
        }

        private void buttonSalvar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void addCampoCalculado_Click(object sender, EventArgs e)
        {
            // Numbering is the calculated-field count plus one, skipping any number whose
            // FieldName is already in use.
            var addCount = Columns.Where(x => x.Calculado == true).Count() + 1;
            // Example: with two calculated rows the count starts at 3, and if CampoCalculado3 is
            // already taken it moves on to 4.
            while (Columns.Any(x => x.FieldName == $"CampoCalculado{addCount}"))
                addCount++;
            // Nome adds the prefix "field" to the FieldName, and the number format defaults to two
            // decimals.
            Columns.Add(new TipoColunaGrid
            {
                Nome = $"fieldCampoCalculado{addCount}",
                Calculado = true,
                Mostrar = true,
                FieldName = $"CampoCalculado{addCount}",
                TipoFormat = DevExpress.Utils.FormatType.Numeric,
                StringFormat = "N2"
            });
            // The new row is appended last, so focusing the final row makes editarExpressao act on
            // it.
            gridViewResultado.RefreshData();
            // The refresh before this line lets RowCount include the new row.
            gridViewResultado.FocusedRowHandle = gridViewResultado.RowCount - 1;
            // A null sender is fine because editarExpressao reads only the focused row.
            editarExpressao(null, null);
            gridViewResultado.RefreshData();
        }

        /// <summary>
        /// Without a pivot grid the pivot rows get no buttons, so they can only be edited in the
        /// cells.
        /// </summary>
        public FormEditarTipoColuna(List<TipoColunaPivot> colunas)
        {
            InitializeComponent();
            Colunas = colunas;
            FormatarFrid(Colunas);
        }

        private void txtPesquisaField_TextChanged(object sender, EventArgs e)
        {
            // The text box forces upper case; the grid's find panel filters the rows to those
            // matching the text.
            gridViewResultado.FindFilterText = $"{txtPesquisaField.Text}";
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
        /// No grid columns are declared here, so the view builds them from the bound list, and
        /// FormatarFrid then looks them up by name.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormEditarTipoColuna));
            this.gridControlResultado = new DevExpress.XtraGrid.GridControl();
            this.gridViewResultado = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.buttonSalvar = new Button();
            this.addCampoCalculado = new Button();
            this.txtPesquisaField = new TextBox();
            ((ISupportInitialize)(this.gridControlResultado)).BeginInit();
            ((ISupportInitialize)(this.gridViewResultado)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlResultado
            // 
            this.gridControlResultado.Location = new Point(12, 54);
            this.gridControlResultado.MainView = this.gridViewResultado;
            this.gridControlResultado.Name = "gridControlResultado";
            this.gridControlResultado.Size = new Size(983, 425);
            this.gridControlResultado.TabIndex = 8;
            this.gridControlResultado.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewResultado});
            // 
            // gridViewResultado
            // 
            this.gridViewResultado.GridControl = this.gridControlResultado;
            this.gridViewResultado.Name = "gridViewResultado";
            this.gridViewResultado.OptionsView.ShowGroupPanel = false;
            // 
            // buttonSalvar
            // 
            this.buttonSalvar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonSalvar.Font = new Font("Segoe WP", 12F);
            this.buttonSalvar.Location = new Point(790, 485);
            this.buttonSalvar.Name = "buttonSalvar";
            this.buttonSalvar.Size = new Size(205, 46);
            this.buttonSalvar.TabIndex = 9;
            this.buttonSalvar.Text = "Salvar";
            this.buttonSalvar.UseVisualStyleBackColor = true;
            this.buttonSalvar.Click += new EventHandler(this.buttonSalvar_Click);
            // 
            // addCampoCalculado
            // 
            this.addCampoCalculado.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.addCampoCalculado.Font = new Font("Segoe WP", 12F);
            this.addCampoCalculado.Location = new Point(12, 485);
            this.addCampoCalculado.Name = "addCampoCalculado";
            this.addCampoCalculado.Size = new Size(205, 46);
            this.addCampoCalculado.TabIndex = 10;
            this.addCampoCalculado.Text = "Adicionar";
            this.addCampoCalculado.UseVisualStyleBackColor = true;
            this.addCampoCalculado.Visible = false;
            this.addCampoCalculado.Click += new EventHandler(this.addCampoCalculado_Click);
            // 
            // txtPesquisaField
            // 
            this.txtPesquisaField.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.txtPesquisaField.CharacterCasing = CharacterCasing.Upper;
            this.txtPesquisaField.Font = new Font("Segoe WP", 15F);
            this.txtPesquisaField.Location = new Point(12, 12);
            this.txtPesquisaField.Name = "txtPesquisaField";
            this.txtPesquisaField.Size = new Size(983, 34);
            this.txtPesquisaField.TabIndex = 14;
            this.txtPesquisaField.TextChanged += new EventHandler(this.txtPesquisaField_TextChanged);
            // 
            // FormEditarTipoColuna
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1007, 543);
            this.Controls.Add(this.txtPesquisaField);
            this.Controls.Add(this.addCampoCalculado);
            this.Controls.Add(this.buttonSalvar);
            this.Controls.Add(this.gridControlResultado);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEditarTipoColuna";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Editar Colunas";
            ((ISupportInitialize)(this.gridControlResultado)).EndInit();
            ((ISupportInitialize)(this.gridViewResultado)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
