/*
 * A Windows Forms dialog for designing a pivot-grid layout over query result rows. The rows become
 * a DataTable bound to the grid, and any layout already saved on the report is restored. The
 * grid's layout events mark the form as having unsaved changes, and that flag drives the "discard
 * changes?" prompt shown on closing. The "Colunas" dialog edits field properties, which are then
 * written back to the grid. Saving serializes the grid layout into LayoutSelecionado for the
 * caller and closes the form.
 */
using DevExpress.Utils;
using DevExpress.XtraPivotGrid;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Configuracao;
using OBTETIX.Dialogos;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
namespace OBTETIX.Relatorio
{
    public class FormDesignerPivot : Form
    {
        public Model.RelatorioModel.Relatorio RelatorioAtual { get; }
        public List<object> DadosAtuais { get; }
        public List<Model.RelatorioModel.TipoColunaPivot> Colunas { get; set; }
        private bool _descartarAlteracoes = false;
        /// <summary>
        /// Set only by buttonSalvar_Click, so it stays null if the form closes without saving.
        /// </summary>
        public string LayoutSelecionado;

        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanelPrincipal;
        private Panel panelGrid;
        private Panel panelBotoes;
        private Button buttonSair;
        private Button buttonSalvar;
        private Panel panelCab;
        private Button buttonColunas;
        private PivotGridControl pivotGridControlRelatorio;

        public FormDesignerPivot(Model.RelatorioModel.Relatorio _relatorioAtual, List<object> dadosDaConsulta)
        {
            InitializeComponent();
            RelatorioAtual = _relatorioAtual;
            DadosAtuais = dadosDaConsulta;
            IniciarEdicao();
        }

        /// <summary>
        /// With validarLayot false, fields are still bound and listed, but the report's saved
        /// layout is not restored.
        /// </summary>
        private void IniciarEdicao(bool validarLayot = true)
        {
            try
            {
                var dtTable = DynamicToDataTable.ToDataTable(DadosAtuais);
                pivotGridControlRelatorio.DataSource = dtTable;

                // Fields are generated only when the grid has none yet. Each Name gets a "col"
                // prefix while FieldName keeps the column name. If Fields were null, the lifted
                // comparison is false and nothing is generated.
                if (pivotGridControlRelatorio.Fields?.Count <= 0)
                {
                    foreach (System.Data.DataColumn item in dtTable.Columns)
                    {
                        PivotGridField temp = new PivotGridField();
                        temp.FieldName = item.ColumnName;
                        temp.Name = $"col{item.ColumnName}";
                        temp.Caption = item.Caption;
                        pivotGridControlRelatorio.Fields.Add(temp);
                    }
                }

                // The restore runs only when the report holds a non-empty layout string, and it is
                // applied after the fields exist.
                if ((!string.IsNullOrEmpty(RelatorioAtual.LayoutPivot)) & (validarLayot))
                {
                    pivotGridControlRelatorio.RestoreLayoutFromStream(RelatorioAtual.LayoutPivot.ToStream());
                }

                // Rebuilt after any restore, so it reflects the restored captions, areas and
                // visibility. It carries fewer properties than the list built in
                // buttonColunas_Click.
                Colunas = new List<Model.RelatorioModel.TipoColunaPivot>();
                foreach (PivotGridField item in pivotGridControlRelatorio.Fields)
                {
                    Colunas.Add(new Model.RelatorioModel.TipoColunaPivot
                    {
                        Nome = item.Name,
                        NomeVisivel = item.Caption,
                        Tipo = item.UnboundType,
                        Area = item.Area,
                        Mostrar = item.Visible,
                        StringFormat = item.CellFormat.FormatString
                    });
                }
                // Cleared after loading so that any GridLayout raised while binding or restoring
                // does not trigger the discard prompt.
                _descartarAlteracoes = false;
            }
            catch (Exception ex)
            {
                // Errors are only logged, so the form still opens with whatever state was reached.
                LogPdv.Instance.Error(ex);
            }
        }

        private void PivotGridControlRelatorio_Layout(object sender, EventArgs e)
        {
            // Any layout change, whether by the user or by code, marks the design as unsaved.
            _descartarAlteracoes = true;
        }

        private void FormDesignerPivot_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so Escape reaches the form even when a
            // child control has focus. Close still passes through the FormClosing prompt.
            if (e.KeyCode.Equals(Keys.Escape))
            {
                this.Close();
            }
        }

        private void FormDesignerPivot_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled only when there are unsaved changes and the answer is not Yes.
            // With the flag false, the form closes without asking.
            e.Cancel = _descartarAlteracoes && MessageBoxPDV.Pergunta("Descartar alterações?") != DialogResult.Yes;
        }

        private void buttonSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonSalvar_Click(object sender, EventArgs e)
        {
            // The stream is rewound to 0 after saving so that LerString reads the layout from the
            // start.
            Stream stream = new MemoryStream();
            pivotGridControlRelatorio.SaveLayoutToStream(stream);
            stream.Position = 0;
            LayoutSelecionado = stream.LerString();
            // Cleared before Close so that saving does not raise the discard prompt.
            _descartarAlteracoes = false;
            Close();
        }

        private void buttonColunas_Click(object sender, EventArgs e)
        {
            try
            {
                // Built fresh from the grid so the dialog starts from the current field state,
                // including format type, summary and top-value settings.
                Colunas = new List<Model.RelatorioModel.TipoColunaPivot>();
                foreach (PivotGridField item in pivotGridControlRelatorio.Fields)
                {
                    Colunas.Add(new Model.RelatorioModel.TipoColunaPivot
                    {
                        Nome = item.Name,
                        NomeVisivel = item.Caption,
                        Tipo = item.UnboundType,
                        Area = item.Area,
                        Mostrar = item.Visible,
                        StringFormat = item.CellFormat.FormatString,
                        TipoFormat = item.CellFormat.FormatType,
                        TipoSummary = item.SummaryType,
                        SummaryDisplayType = item.SummaryDisplayType,
                        TopValueType = item.TopValueType
                    });
                }
                FormEditarTipoColuna formT = new FormEditarTipoColuna(Colunas);
                formT.ShowDialog();
                // The dialog's list replaces Colunas, and each entry is then applied to its
                // matching grid field.
                Colunas = formT.Colunas;

                foreach (Model.RelatorioModel.TipoColunaPivot item in Colunas)
                {
                    // Nome is "col" plus the column name, so removing the leading "col" gives the
                    // FieldName used as the key, e.g. "colTotal" -> "Total".
                    string nomeCampo = item.Nome.StartsWith("col", StringComparison.Ordinal) ? item.Nome.Substring(3) : item.Nome;
                    // If a lookup or assignment throws, the entries before it stay applied and the
                    // error is only logged.
                    pivotGridControlRelatorio.Fields[nomeCampo].UnboundType = item.Tipo;
                    pivotGridControlRelatorio.Fields[nomeCampo].Caption = item.NomeVisivel;
                    pivotGridControlRelatorio.Fields[nomeCampo].Area = item.Area;
                    pivotGridControlRelatorio.Fields[nomeCampo].Visible = item.Mostrar;
                    pivotGridControlRelatorio.Fields[nomeCampo].CellFormat.FormatType = item.TipoFormat;
                    pivotGridControlRelatorio.Fields[nomeCampo].CellFormat.FormatString = item.StringFormat;
                    pivotGridControlRelatorio.Fields[nomeCampo].SummaryType = item.TipoSummary;
                    pivotGridControlRelatorio.Fields[nomeCampo].SummaryDisplayType = item.SummaryDisplayType;
                    pivotGridControlRelatorio.Fields[nomeCampo].TopValueType = item.TopValueType;
                }
                // Recomputes the pivot so that changed summary and format settings show at once.
                pivotGridControlRelatorio.RefreshData();
                formT.Dispose();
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
        /// Builds a header row of 54 px holding Colunas, a grid row that fills the remaining space,
        /// and a 70 px button row. The Store* layout options make saved layouts include appearance
        /// and options, not only field placement.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormDesignerPivot));
            this.tableLayoutPanelPrincipal = new TableLayoutPanel();
            this.panelGrid = new Panel();
            this.pivotGridControlRelatorio = new PivotGridControl();
            this.panelBotoes = new Panel();
            this.buttonSair = new Button();
            this.buttonSalvar = new Button();
            this.panelCab = new Panel();
            this.buttonColunas = new Button();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panelGrid.SuspendLayout();
            ((ISupportInitialize)(this.pivotGridControlRelatorio)).BeginInit();
            this.panelBotoes.SuspendLayout();
            this.panelCab.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 1;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelGrid, 0, 1);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelBotoes, 0, 2);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelCab, 0, 0);
            this.tableLayoutPanelPrincipal.Dock = DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 3;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new RowStyle(SizeType.Absolute, 54F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new RowStyle(SizeType.Absolute, 70F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanelPrincipal.Size = new Size(1023, 645);
            this.tableLayoutPanelPrincipal.TabIndex = 1;
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.pivotGridControlRelatorio);
            this.panelGrid.Dock = DockStyle.Fill;
            this.panelGrid.Location = new Point(3, 57);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new Size(1017, 515);
            this.panelGrid.TabIndex = 0;
            // 
            // pivotGridControlRelatorio
            // 
            this.pivotGridControlRelatorio.Dock = DockStyle.Fill;
            this.pivotGridControlRelatorio.Location = new Point(0, 0);
            this.pivotGridControlRelatorio.LookAndFeel.SkinName = "Office 2010 Silver";
            this.pivotGridControlRelatorio.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pivotGridControlRelatorio.Name = "pivotGridControlRelatorio";
            this.pivotGridControlRelatorio.OptionsLayout.StoreAllOptions = true;
            this.pivotGridControlRelatorio.OptionsLayout.StoreAppearance = true;
            this.pivotGridControlRelatorio.OptionsLayout.StoreLayoutOptions = true;
            this.pivotGridControlRelatorio.OptionsView.ShowGrandTotalsForSingleValues = true;
            this.pivotGridControlRelatorio.Size = new Size(1017, 515);
            this.pivotGridControlRelatorio.TabIndex = 0;
            this.pivotGridControlRelatorio.GridLayout += new EventHandler(this.PivotGridControlRelatorio_Layout);
            // 
            // panelBotoes
            // 
            this.panelBotoes.Controls.Add(this.buttonSair);
            this.panelBotoes.Controls.Add(this.buttonSalvar);
            this.panelBotoes.Dock = DockStyle.Fill;
            this.panelBotoes.Location = new Point(3, 578);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new Size(1017, 64);
            this.panelBotoes.TabIndex = 1;
            // 
            // buttonSair
            // 
            this.buttonSair.Font = new Font("Segoe WP", 12F);
            this.buttonSair.Location = new Point(9, 9);
            this.buttonSair.Name = "buttonSair";
            this.buttonSair.Size = new Size(121, 47);
            this.buttonSair.TabIndex = 15;
            this.buttonSair.Text = "Sair";
            this.buttonSair.UseVisualStyleBackColor = true;
            this.buttonSair.Click += new EventHandler(this.buttonSair_Click);
            // 
            // buttonSalvar
            // 
            this.buttonSalvar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonSalvar.Font = new Font("Segoe WP", 12F);
            this.buttonSalvar.Location = new Point(818, 9);
            this.buttonSalvar.Name = "buttonSalvar";
            this.buttonSalvar.Size = new Size(189, 47);
            this.buttonSalvar.TabIndex = 15;
            this.buttonSalvar.Text = "Salvar";
            this.buttonSalvar.UseVisualStyleBackColor = true;
            this.buttonSalvar.Click += new EventHandler(this.buttonSalvar_Click);
            // 
            // panelCab
            // 
            this.panelCab.Controls.Add(this.buttonColunas);
            this.panelCab.Dock = DockStyle.Fill;
            this.panelCab.Location = new Point(3, 3);
            this.panelCab.Name = "panelCab";
            this.panelCab.Size = new Size(1017, 48);
            this.panelCab.TabIndex = 2;
            // 
            // buttonColunas
            // 
            this.buttonColunas.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonColunas.Font = new Font("Segoe WP", 12F);
            this.buttonColunas.Location = new Point(819, 5);
            this.buttonColunas.Name = "buttonColunas";
            this.buttonColunas.Size = new Size(189, 36);
            this.buttonColunas.TabIndex = 16;
            this.buttonColunas.Text = "Colunas";
            this.buttonColunas.UseVisualStyleBackColor = true;
            this.buttonColunas.Click += new EventHandler(this.buttonColunas_Click);
            // 
            // FormDesignerPivot
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1023, 645);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "FormDesignerPivot";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Design Pivot Grid";
            this.FormClosing += new FormClosingEventHandler(this.FormDesignerPivot_FormClosing);
            this.KeyDown += new KeyEventHandler(this.FormDesignerPivot_KeyDown);
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panelGrid.ResumeLayout(false);
            ((ISupportInitialize)(this.pivotGridControlRelatorio)).EndInit();
            this.panelBotoes.ResumeLayout(false);
            this.panelCab.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
