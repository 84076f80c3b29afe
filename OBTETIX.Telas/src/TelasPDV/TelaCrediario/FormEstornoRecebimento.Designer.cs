namespace OBTETIX.Telas.TelasPDV.TelaCrediario
{
    partial class FormEstornoRecebimento
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEstornoRecebimento));
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.labelRecebimentos = new System.Windows.Forms.Label();
            this.labelEstornados = new System.Windows.Forms.Label();
            this.buttonEstorno = new System.Windows.Forms.Button();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.BtnSair = new System.Windows.Forms.Button();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.gridControlRecebimentos = new DevExpress.XtraGrid.GridControl();
            this.gridViewRecebimentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNadaEncontrado = new System.Windows.Forms.Label();
            this.panelCab = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBoxCodigoRecebimento = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DateEditFim = new DevExpress.XtraEditors.DateEdit();
            this.DateEditInicio = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonFiltrar = new System.Windows.Forms.Button();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRecebimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRecebimentos)).BeginInit();
            this.panelCab.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 1;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelBotoes, 0, 2);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelGrid, 0, 1);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelCab, 0, 0);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 3;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(664, 526);
            this.tableLayoutPanelPrincipal.TabIndex = 0;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Controls.Add(this.labelRecebimentos);
            this.panelBotoes.Controls.Add(this.labelEstornados);
            this.panelBotoes.Controls.Add(this.buttonEstorno);
            this.panelBotoes.Controls.Add(this.LabelAdministrarAcessos);
            this.panelBotoes.Controls.Add(this.BtnSair);
            this.panelBotoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBotoes.Location = new System.Drawing.Point(3, 444);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(658, 79);
            this.panelBotoes.TabIndex = 2;
            // 
            // labelRecebimentos
            // 
            this.labelRecebimentos.AutoSize = true;
            this.labelRecebimentos.BackColor = System.Drawing.SystemColors.Control;
            this.labelRecebimentos.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRecebimentos.Location = new System.Drawing.Point(123, 11);
            this.labelRecebimentos.Name = "labelRecebimentos";
            this.labelRecebimentos.Size = new System.Drawing.Size(124, 21);
            this.labelRecebimentos.TabIndex = 65;
            this.labelRecebimentos.Text = "Recebimentos: 0";
            // 
            // labelEstornados
            // 
            this.labelEstornados.AutoSize = true;
            this.labelEstornados.BackColor = System.Drawing.SystemColors.Control;
            this.labelEstornados.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEstornados.ForeColor = System.Drawing.Color.FromArgb(155, 89, 182);
            this.labelEstornados.Location = new System.Drawing.Point(123, 36);
            this.labelEstornados.Name = "labelEstornados";
            this.labelEstornados.Size = new System.Drawing.Size(103, 21);
            this.labelEstornados.TabIndex = 65;
            this.labelEstornados.Text = "Estornados: 0";
            // 
            // buttonEstorno
            // 
            this.buttonEstorno.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonEstorno.BackColor = System.Drawing.Color.FromArgb(155, 89, 182);
            this.buttonEstorno.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonEstorno.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonEstorno.Enabled = false;
            this.buttonEstorno.FlatAppearance.BorderSize = 0;
            this.buttonEstorno.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEstorno.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonEstorno.ForeColor = System.Drawing.Color.White;
            this.buttonEstorno.Image = global::OBTETIX.Telas.Properties.Resources.IconEstorno;
            this.buttonEstorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonEstorno.Location = new System.Drawing.Point(504, 11);
            this.buttonEstorno.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonEstorno.Name = "buttonEstorno";
            this.buttonEstorno.Padding = new System.Windows.Forms.Padding(5);
            this.buttonEstorno.Size = new System.Drawing.Size(145, 57);
            this.buttonEstorno.TabIndex = 58;
            this.buttonEstorno.Text = "Estornar [F5]";
            this.buttonEstorno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonEstorno.UseVisualStyleBackColor = false;
            this.buttonEstorno.Click += new System.EventHandler(this.buttonEstorno_Click);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(5, 55);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 57;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // BtnSair
            // 
            this.BtnSair.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(192, 63, 66);
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(8, 11);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(108, 46);
            this.BtnSair.TabIndex = 56;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.gridControlRecebimentos);
            this.panelGrid.Controls.Add(this.labelNadaEncontrado);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(3, 83);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(658, 355);
            this.panelGrid.TabIndex = 1;
            // 
            // gridControlRecebimentos
            // 
            this.gridControlRecebimentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlRecebimentos.Location = new System.Drawing.Point(0, 0);
            this.gridControlRecebimentos.MainView = this.gridViewRecebimentos;
            this.gridControlRecebimentos.Name = "gridControlRecebimentos";
            this.gridControlRecebimentos.Size = new System.Drawing.Size(658, 355);
            this.gridControlRecebimentos.TabIndex = 66;
            this.gridControlRecebimentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRecebimentos});
            // 
            // gridViewRecebimentos
            // 
            this.gridViewRecebimentos.ActiveFilterEnabled = false;
            this.gridViewRecebimentos.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewRecebimentos.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewRecebimentos.Appearance.Row.Options.UseFont = true;
            this.gridViewRecebimentos.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewRecebimentos.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewRecebimentos.GridControl = this.gridControlRecebimentos;
            this.gridViewRecebimentos.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewRecebimentos.Name = "gridViewRecebimentos";
            this.gridViewRecebimentos.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gridViewRecebimentos.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.gridViewRecebimentos.OptionsMenu.EnableColumnMenu = false;
            this.gridViewRecebimentos.OptionsMenu.EnableFooterMenu = false;
            this.gridViewRecebimentos.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewRecebimentos.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewRecebimentos.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewRecebimentos.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewRecebimentos.OptionsMenu.ShowSplitItem = false;
            this.gridViewRecebimentos.OptionsSelection.MultiSelect = true;
            this.gridViewRecebimentos.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewRecebimentos.OptionsView.ShowGroupPanel = false;
            this.gridViewRecebimentos.OptionsView.ShowIndicator = false;
            this.gridViewRecebimentos.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewRecebimentos.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewRecebimentos_RowClick);
            this.gridViewRecebimentos.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewRecebimentos_CustomDrawCell);
            this.gridViewRecebimentos.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewRecebimentos_RowCellStyle);
            this.gridViewRecebimentos.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewRecebimentos_SelectionChanged);
            this.gridViewRecebimentos.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridViewRecebimentos_MouseMove);
            // 
            // labelNadaEncontrado
            // 
            this.labelNadaEncontrado.BackColor = System.Drawing.SystemColors.Control;
            this.labelNadaEncontrado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNadaEncontrado.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.labelNadaEncontrado.ForeColor = System.Drawing.Color.Gray;
            this.labelNadaEncontrado.Location = new System.Drawing.Point(0, 0);
            this.labelNadaEncontrado.Name = "labelNadaEncontrado";
            this.labelNadaEncontrado.Size = new System.Drawing.Size(658, 355);
            this.labelNadaEncontrado.TabIndex = 65;
            this.labelNadaEncontrado.Text = "Nenhum recebimento encontrado";
            this.labelNadaEncontrado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelCab
            // 
            this.panelCab.Controls.Add(this.groupBox2);
            this.panelCab.Controls.Add(this.groupBox1);
            this.panelCab.Controls.Add(this.buttonFiltrar);
            this.panelCab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCab.Location = new System.Drawing.Point(3, 3);
            this.panelCab.Name = "panelCab";
            this.panelCab.Size = new System.Drawing.Size(658, 74);
            this.panelCab.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBoxCodigoRecebimento);
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBox2.Location = new System.Drawing.Point(325, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(179, 62);
            this.groupBox2.TabIndex = 65;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Código do Recebimento";
            // 
            // textBoxCodigoRecebimento
            // 
            this.textBoxCodigoRecebimento.Location = new System.Drawing.Point(16, 27);
            this.textBoxCodigoRecebimento.MaxLength = 10;
            this.textBoxCodigoRecebimento.Name = "textBoxCodigoRecebimento";
            this.textBoxCodigoRecebimento.Size = new System.Drawing.Size(149, 24);
            this.textBoxCodigoRecebimento.TabIndex = 0;
            this.toolTipController1.SetTitle(this.textBoxCodigoRecebimento, "Código");
            this.toolTipController1.SetToolTip(this.textBoxCodigoRecebimento, "O código é encontrado na parte inferior do comprovante de recebimento.");
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.DateEditFim);
            this.groupBox1.Controls.Add(this.DateEditInicio);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBox1.Location = new System.Drawing.Point(7, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(312, 62);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Data do Recebimento";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.SystemColors.Control;
            this.label2.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(153, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 21);
            this.label2.TabIndex = 64;
            this.label2.Text = "Até:";
            // 
            // DateEditFim
            // 
            this.DateEditFim.EditValue = null;
            this.DateEditFim.Location = new System.Drawing.Point(195, 23);
            this.DateEditFim.Name = "DateEditFim";
            this.DateEditFim.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.DateEditFim.Properties.Appearance.Options.UseFont = true;
            this.DateEditFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditFim.Size = new System.Drawing.Size(103, 26);
            this.DateEditFim.TabIndex = 1;
            this.DateEditFim.EditValueChanged += new System.EventHandler(this.DateEditFim_EditValueChanged);
            // 
            // DateEditInicio
            // 
            this.DateEditInicio.AllowDrop = true;
            this.DateEditInicio.EditValue = new System.DateTime(2019, 2, 26, 9, 33, 17, 0);
            this.DateEditInicio.Location = new System.Drawing.Point(44, 23);
            this.DateEditInicio.Name = "DateEditInicio";
            this.DateEditInicio.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.DateEditInicio.Properties.Appearance.Options.UseFont = true;
            this.DateEditInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditInicio.Size = new System.Drawing.Size(103, 26);
            this.DateEditInicio.TabIndex = 0;
            this.DateEditInicio.EditValueChanged += new System.EventHandler(this.DateEditInicio_EditValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(11, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 21);
            this.label1.TabIndex = 63;
            this.label1.Text = "De:";
            // 
            // buttonFiltrar
            // 
            this.buttonFiltrar.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.buttonFiltrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonFiltrar.FlatAppearance.BorderSize = 0;
            this.buttonFiltrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFiltrar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonFiltrar.ForeColor = System.Drawing.Color.White;
            this.buttonFiltrar.Image = global::OBTETIX.Telas.Properties.Resources.IconFiltroPreco;
            this.buttonFiltrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonFiltrar.Location = new System.Drawing.Point(510, 13);
            this.buttonFiltrar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonFiltrar.Name = "buttonFiltrar";
            this.buttonFiltrar.Padding = new System.Windows.Forms.Padding(5);
            this.buttonFiltrar.Size = new System.Drawing.Size(139, 53);
            this.buttonFiltrar.TabIndex = 5;
            this.buttonFiltrar.Text = "Filtrar [F3]";
            this.buttonFiltrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonFiltrar.UseVisualStyleBackColor = false;
            this.buttonFiltrar.Click += new System.EventHandler(this.buttonFiltrar_Click);
            // 
            // FormEstornoRecebimento
            // 
            this.AccessibleName = "";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(664, 526);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEstornoRecebimento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Estorno de Recebimento";
            this.Load += new System.EventHandler(this.FormEstornoRecebimento_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormEstornoRecebimento_KeyDown);
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panelBotoes.ResumeLayout(false);
            this.panelBotoes.PerformLayout();
            this.panelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRecebimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRecebimentos)).EndInit();
            this.panelCab.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditInicio.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.Panel panelCab;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.Panel panelGrid;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button buttonEstorno;
        private System.Windows.Forms.Button buttonFiltrar;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.DateEdit DateEditFim;
        private DevExpress.XtraEditors.DateEdit DateEditInicio;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox textBoxCodigoRecebimento;
        private System.Windows.Forms.Label labelNadaEncontrado;
        private DevExpress.XtraGrid.GridControl gridControlRecebimentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRecebimentos;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private System.Windows.Forms.Label labelRecebimentos;
        private System.Windows.Forms.Label labelEstornados;
    }
}
