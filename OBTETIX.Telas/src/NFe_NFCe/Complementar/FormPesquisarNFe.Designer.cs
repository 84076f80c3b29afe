namespace OBTETIX.Telas.NFe_NFCe.Complementar
{
    partial class FormPesquisarNFe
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesquisarNFe));
            this.gridControlNFeProc = new DevExpress.XtraGrid.GridControl();
            this.gridViewNFeProc = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.ButtonFiltrar = new System.Windows.Forms.Button();
            this.groupBoxNota = new System.Windows.Forms.GroupBox();
            this.TextBoxNumeroNota = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DateEditAte = new DevExpress.XtraEditors.DateEdit();
            this.dateEditDe = new DevExpress.XtraEditors.DateEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.labelNadaEncontrado = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonGerarXML = new System.Windows.Forms.Button();
            this.BtnSelecionar = new System.Windows.Forms.Button();
            this.buttonSair = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNFeProc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNFeProc)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBoxNota.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxNumeroNota)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditAte.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditAte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDe.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDe.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControlNFeProc
            // 
            this.gridControlNFeProc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlNFeProc.Location = new System.Drawing.Point(3, 110);
            this.gridControlNFeProc.MainView = this.gridViewNFeProc;
            this.gridControlNFeProc.Name = "gridControlNFeProc";
            this.gridControlNFeProc.Size = new System.Drawing.Size(938, 349);
            this.gridControlNFeProc.TabIndex = 1;
            this.gridControlNFeProc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewNFeProc});
            // 
            // gridViewNFeProc
            // 
            this.gridViewNFeProc.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewNFeProc.Appearance.Row.Options.UseFont = true;
            this.gridViewNFeProc.GridControl = this.gridControlNFeProc;
            this.gridViewNFeProc.Name = "gridViewNFeProc";
            this.gridViewNFeProc.OptionsMenu.EnableColumnMenu = false;
            this.gridViewNFeProc.OptionsMenu.EnableFooterMenu = false;
            this.gridViewNFeProc.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewNFeProc.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewNFeProc.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewNFeProc.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewNFeProc.OptionsMenu.ShowSplitItem = false;
            this.gridViewNFeProc.OptionsView.ShowGroupPanel = false;
            this.gridViewNFeProc.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewCEST_RowClick);
            this.gridViewNFeProc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewCEST_KeyDown);
            this.gridViewNFeProc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridViewCEST_KeyPress);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.gridControlNFeProc, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel4, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel1, 0, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 107F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(944, 547);
            this.tableLayoutPanel2.TabIndex = 9;
            // 
            // panel4
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.panel4, 2);
            this.panel4.Controls.Add(this.ButtonFiltrar);
            this.panel4.Controls.Add(this.groupBoxNota);
            this.panel4.Controls.Add(this.groupBox1);
            this.panel4.Controls.Add(this.labelNadaEncontrado);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(2, 2);
            this.panel4.Margin = new System.Windows.Forms.Padding(2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(940, 103);
            this.panel4.TabIndex = 7;
            // 
            // ButtonFiltrar
            // 
            this.ButtonFiltrar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.ButtonFiltrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ButtonFiltrar.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonFiltrar.FlatAppearance.BorderSize = 0;
            this.ButtonFiltrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonFiltrar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.ButtonFiltrar.ForeColor = System.Drawing.Color.White;
            this.ButtonFiltrar.Image = global::OBTETIX.Telas.Properties.Resources.IconFiltroBranco;
            this.ButtonFiltrar.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.ButtonFiltrar.Location = new System.Drawing.Point(800, 7);
            this.ButtonFiltrar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonFiltrar.Name = "ButtonFiltrar";
            this.ButtonFiltrar.Padding = new System.Windows.Forms.Padding(5);
            this.ButtonFiltrar.Size = new System.Drawing.Size(130, 76);
            this.ButtonFiltrar.TabIndex = 9;
            this.ButtonFiltrar.Text = "[F3]";
            this.ButtonFiltrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonFiltrar.UseVisualStyleBackColor = false;
            this.ButtonFiltrar.Click += new System.EventHandler(this.AoAlterarFiltragem);
            // 
            // groupBoxNota
            // 
            this.groupBoxNota.Controls.Add(this.TextBoxNumeroNota);
            this.groupBoxNota.Font = new System.Drawing.Font("Segoe WP", 9.15F);
            this.groupBoxNota.Location = new System.Drawing.Point(353, 10);
            this.groupBoxNota.Name = "groupBoxNota";
            this.groupBoxNota.Size = new System.Drawing.Size(122, 62);
            this.groupBoxNota.TabIndex = 67;
            this.groupBoxNota.TabStop = false;
            this.groupBoxNota.Text = "Número";
            // 
            // TextBoxNumeroNota
            // 
            this.TextBoxNumeroNota.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.TextBoxNumeroNota.Location = new System.Drawing.Point(6, 21);
            this.TextBoxNumeroNota.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.TextBoxNumeroNota.Name = "TextBoxNumeroNota";
            this.TextBoxNumeroNota.Size = new System.Drawing.Size(110, 27);
            this.TextBoxNumeroNota.TabIndex = 0;
            this.TextBoxNumeroNota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.DateEditAte);
            this.groupBox1.Controls.Add(this.dateEditDe);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox1.Location = new System.Drawing.Point(10, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(337, 62);
            this.groupBox1.TabIndex = 66;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Data de emissão";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.SystemColors.Control;
            this.label2.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.label2.Location = new System.Drawing.Point(166, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 24);
            this.label2.TabIndex = 66;
            this.label2.Text = "Até:";
            // 
            // DateEditAte
            // 
            this.DateEditAte.EditValue = null;
            this.DateEditAte.Location = new System.Drawing.Point(210, 21);
            this.DateEditAte.Name = "DateEditAte";
            this.DateEditAte.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12.15F);
            this.DateEditAte.Properties.Appearance.Options.UseFont = true;
            this.DateEditAte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditAte.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditAte.Size = new System.Drawing.Size(110, 28);
            this.DateEditAte.TabIndex = 65;
            this.DateEditAte.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DateEditAte_KeyDown);
            // 
            // dateEditDe
            // 
            this.dateEditDe.EditValue = null;
            this.dateEditDe.Location = new System.Drawing.Point(50, 23);
            this.dateEditDe.Name = "dateEditDe";
            this.dateEditDe.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12.15F);
            this.dateEditDe.Properties.Appearance.Options.UseFont = true;
            this.dateEditDe.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDe.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDe.Size = new System.Drawing.Size(110, 28);
            this.dateEditDe.TabIndex = 0;
            this.dateEditDe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DateEditDe_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.SystemColors.Control;
            this.label3.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.label3.Location = new System.Drawing.Point(6, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 24);
            this.label3.TabIndex = 63;
            this.label3.Text = "De:";
            // 
            // labelNadaEncontrado
            // 
            this.labelNadaEncontrado.AutoSize = true;
            this.labelNadaEncontrado.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.labelNadaEncontrado.ForeColor = System.Drawing.Color.IndianRed;
            this.labelNadaEncontrado.Location = new System.Drawing.Point(10, 75);
            this.labelNadaEncontrado.Name = "labelNadaEncontrado";
            this.labelNadaEncontrado.Size = new System.Drawing.Size(149, 19);
            this.labelNadaEncontrado.TabIndex = 22;
            this.labelNadaEncontrado.Text = "Nada encontrado para:";
            this.labelNadaEncontrado.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonSair);
            this.panel1.Controls.Add(this.buttonGerarXML);
            this.panel1.Controls.Add(this.BtnSelecionar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 465);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(938, 79);
            this.panel1.TabIndex = 8;
            // 
            // buttonGerarXML
            // 
            this.buttonGerarXML.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonGerarXML.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonGerarXML.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonGerarXML.FlatAppearance.BorderSize = 0;
            this.buttonGerarXML.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonGerarXML.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonGerarXML.ForeColor = System.Drawing.Color.White;
            this.buttonGerarXML.Image = global::OBTETIX.Telas.Properties.Resources.IconImportar1;
            this.buttonGerarXML.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonGerarXML.Location = new System.Drawing.Point(645, 9);
            this.buttonGerarXML.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonGerarXML.Name = "buttonGerarXML";
            this.buttonGerarXML.Padding = new System.Windows.Forms.Padding(5);
            this.buttonGerarXML.Size = new System.Drawing.Size(158, 59);
            this.buttonGerarXML.TabIndex = 8;
            this.buttonGerarXML.Text = "Importar XML";
            this.buttonGerarXML.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonGerarXML.UseVisualStyleBackColor = false;
            this.buttonGerarXML.Click += new System.EventHandler(this.buttonGerarXML_Click);
            // 
            // BtnSelecionar
            // 
            this.BtnSelecionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSelecionar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.BtnSelecionar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BtnSelecionar.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSelecionar.FlatAppearance.BorderSize = 0;
            this.BtnSelecionar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSelecionar.Font = new System.Drawing.Font("Segoe WP", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnSelecionar.ForeColor = System.Drawing.Color.White;
            this.BtnSelecionar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk3;
            this.BtnSelecionar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSelecionar.Location = new System.Drawing.Point(809, 9);
            this.BtnSelecionar.Margin = new System.Windows.Forms.Padding(3, 8, 3, 6);
            this.BtnSelecionar.Name = "BtnSelecionar";
            this.BtnSelecionar.Padding = new System.Windows.Forms.Padding(2);
            this.BtnSelecionar.Size = new System.Drawing.Size(120, 59);
            this.BtnSelecionar.TabIndex = 2;
            this.BtnSelecionar.Text = "Selecionar";
            this.BtnSelecionar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSelecionar.UseVisualStyleBackColor = false;
            this.BtnSelecionar.Click += new System.EventHandler(this.BtnPesquisar_Click);
            // 
            // buttonSair
            // 
            this.buttonSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.buttonSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonSair.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonSair.FlatAppearance.BorderSize = 0;
            this.buttonSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonSair.ForeColor = System.Drawing.Color.White;
            this.buttonSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove;
            this.buttonSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSair.Location = new System.Drawing.Point(7, 10);
            this.buttonSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSair.Name = "buttonSair";
            this.buttonSair.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.buttonSair.Size = new System.Drawing.Size(121, 59);
            this.buttonSair.TabIndex = 92;
            this.buttonSair.Text = "Sair";
            this.buttonSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSair.UseVisualStyleBackColor = false;
            this.buttonSair.Click += new System.EventHandler(this.buttonSair_Click);
            // 
            // FormPesquisarNFe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 547);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPesquisarNFe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pesquisar NFe";
            this.Load += new System.EventHandler(this.FormPesquisarCEST_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormPesquisarCEST_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNFeProc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNFeProc)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.groupBoxNota.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxNumeroNota)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditAte.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditAte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDe.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDe.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlNFeProc;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewNFeProc;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button BtnSelecionar;
        private System.Windows.Forms.Label labelNadaEncontrado;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.DateEdit DateEditAte;
        private DevExpress.XtraEditors.DateEdit dateEditDe;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button buttonGerarXML;
        private System.Windows.Forms.GroupBox groupBoxNota;
        private System.Windows.Forms.NumericUpDown TextBoxNumeroNota;
        private System.Windows.Forms.Button ButtonFiltrar;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonSair;
    }
}
