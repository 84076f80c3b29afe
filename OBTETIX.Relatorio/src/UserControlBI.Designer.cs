namespace OBTETIX.Relatorio
{
    partial class UserControlBI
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
            this.pivotGridControlBI = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.BtnCarregarCenario = new System.Windows.Forms.Button();
            this.btnSalvarLayout = new System.Windows.Forms.Button();
            this.textBoxCenario = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonEditaPivotGrid = new System.Windows.Forms.Button();
            this.btnExportPdf = new System.Windows.Forms.Button();
            this.btnExportarCSV = new System.Windows.Forms.Button();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.toolTipBiLayout = new DevExpress.Utils.ToolTipController();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControlBI)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pivotGridControlBI
            // 
            this.pivotGridControlBI.Appearance.ColumnHeaderArea.BackColor = System.Drawing.Color.White;
            this.pivotGridControlBI.Appearance.ColumnHeaderArea.Options.UseBackColor = true;
            this.pivotGridControlBI.Appearance.DataHeaderArea.BackColor = System.Drawing.Color.White;
            this.pivotGridControlBI.Appearance.DataHeaderArea.Options.UseBackColor = true;
            this.pivotGridControlBI.Appearance.FilterHeaderArea.BackColor = System.Drawing.Color.White;
            this.pivotGridControlBI.Appearance.FilterHeaderArea.Options.UseBackColor = true;
            this.pivotGridControlBI.Appearance.HeaderArea.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pivotGridControlBI.Appearance.HeaderArea.Options.UseBackColor = true;
            this.pivotGridControlBI.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.pivotGridControlBI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControlBI.Location = new System.Drawing.Point(0, 78);
            this.pivotGridControlBI.Name = "pivotGridControlBI";
            this.pivotGridControlBI.OptionsLayout.Columns.RemoveOldColumns = false;
            this.pivotGridControlBI.OptionsLayout.StoreAllOptions = true;
            this.pivotGridControlBI.OptionsLayout.StoreAppearance = true;
            this.pivotGridControlBI.OptionsLayout.StoreFormatRules = true;
            this.pivotGridControlBI.OptionsLayout.StoreLayoutOptions = true;
            this.pivotGridControlBI.Size = new System.Drawing.Size(785, 476);
            this.pivotGridControlBI.TabIndex = 16;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.BtnCarregarCenario);
            this.panel2.Controls.Add(this.btnSalvarLayout);
            this.panel2.Controls.Add(this.textBoxCenario);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(785, 78);
            this.panel2.TabIndex = 17;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.label1.Location = new System.Drawing.Point(3, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 19);
            this.label1.TabIndex = 14;
            this.label1.Text = "Cenário";
            // 
            // BtnCarregarCenario
            // 
            this.BtnCarregarCenario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnCarregarCenario.BackColor = System.Drawing.Color.White;
            this.BtnCarregarCenario.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BtnCarregarCenario.FlatAppearance.BorderSize = 0;
            this.BtnCarregarCenario.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnCarregarCenario.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnCarregarCenario.ForeColor = System.Drawing.Color.White;
            this.BtnCarregarCenario.Image = global::OBTETIX.Relatorio.Properties.Resources.IconPesquisarTextBox;
            this.BtnCarregarCenario.Location = new System.Drawing.Point(677, 31);
            this.BtnCarregarCenario.Margin = new System.Windows.Forms.Padding(3, 8, 3, 6);
            this.BtnCarregarCenario.Name = "BtnCarregarCenario";
            this.BtnCarregarCenario.Padding = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.BtnCarregarCenario.Size = new System.Drawing.Size(37, 32);
            this.BtnCarregarCenario.TabIndex = 12;
            this.BtnCarregarCenario.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnCarregarCenario.UseVisualStyleBackColor = false;
            this.BtnCarregarCenario.Click += new System.EventHandler(this.BtnCarregarCenario_Click);
            // 
            // btnSalvarLayout
            // 
            this.btnSalvarLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSalvarLayout.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.btnSalvarLayout.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSalvarLayout.Enabled = false;
            this.btnSalvarLayout.FlatAppearance.BorderSize = 0;
            this.btnSalvarLayout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalvarLayout.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.btnSalvarLayout.ForeColor = System.Drawing.Color.White;
            this.btnSalvarLayout.Image = global::OBTETIX.Relatorio.Properties.Resources.IconSalvar;
            this.btnSalvarLayout.Location = new System.Drawing.Point(721, 30);
            this.btnSalvarLayout.Margin = new System.Windows.Forms.Padding(3, 8, 3, 6);
            this.btnSalvarLayout.Name = "btnSalvarLayout";
            this.btnSalvarLayout.Padding = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.btnSalvarLayout.Size = new System.Drawing.Size(61, 34);
            this.btnSalvarLayout.TabIndex = 11;
            this.btnSalvarLayout.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSalvarLayout.UseVisualStyleBackColor = false;
            this.btnSalvarLayout.Click += new System.EventHandler(this.btnSalvarLayout_Click);
            // 
            // textBoxCenario
            // 
            this.textBoxCenario.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCenario.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCenario.Enabled = false;
            this.textBoxCenario.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.textBoxCenario.Location = new System.Drawing.Point(6, 30);
            this.textBoxCenario.Name = "textBoxCenario";
            this.textBoxCenario.Size = new System.Drawing.Size(709, 34);
            this.textBoxCenario.TabIndex = 13;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.buttonEditaPivotGrid);
            this.panel1.Controls.Add(this.btnExportPdf);
            this.panel1.Controls.Add(this.btnExportarCSV);
            this.panel1.Controls.Add(this.btnImprimir);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 554);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(785, 73);
            this.panel1.TabIndex = 15;
            // 
            // buttonEditaPivotGrid
            // 
            this.buttonEditaPivotGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonEditaPivotGrid.BackColor = System.Drawing.Color.White;
            this.buttonEditaPivotGrid.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonEditaPivotGrid.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonEditaPivotGrid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEditaPivotGrid.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonEditaPivotGrid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonEditaPivotGrid.Image = global::OBTETIX.Relatorio.Properties.Resources.IconAlterados;
            this.buttonEditaPivotGrid.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonEditaPivotGrid.Location = new System.Drawing.Point(7, 8);
            this.buttonEditaPivotGrid.Margin = new System.Windows.Forms.Padding(3, 8, 3, 6);
            this.buttonEditaPivotGrid.Name = "buttonEditaPivotGrid";
            this.buttonEditaPivotGrid.Padding = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.buttonEditaPivotGrid.Size = new System.Drawing.Size(172, 58);
            this.buttonEditaPivotGrid.TabIndex = 11;
            this.buttonEditaPivotGrid.Text = "Editar campos";
            this.buttonEditaPivotGrid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonEditaPivotGrid.UseVisualStyleBackColor = false;
            this.buttonEditaPivotGrid.Click += new System.EventHandler(this.buttonEditaPivotGrid_Click_1);
            // 
            // btnExportPdf
            // 
            this.btnExportPdf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportPdf.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(31)))), ((int)(((byte)(36)))));
            this.btnExportPdf.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnExportPdf.FlatAppearance.BorderSize = 0;
            this.btnExportPdf.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExportPdf.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.btnExportPdf.ForeColor = System.Drawing.Color.White;
            this.btnExportPdf.Image = global::OBTETIX.Relatorio.Properties.Resources.iconPdf;
            this.btnExportPdf.Location = new System.Drawing.Point(559, 5);
            this.btnExportPdf.Margin = new System.Windows.Forms.Padding(3, 8, 3, 6);
            this.btnExportPdf.Name = "btnExportPdf";
            this.btnExportPdf.Padding = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.btnExportPdf.Size = new System.Drawing.Size(61, 59);
            this.btnExportPdf.TabIndex = 10;
            this.btnExportPdf.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExportPdf.UseVisualStyleBackColor = false;
            this.btnExportPdf.Click += new System.EventHandler(this.btnExportPdf_Click);
            // 
            // btnExportarCSV
            // 
            this.btnExportarCSV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportarCSV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(117)))), ((int)(((byte)(71)))));
            this.btnExportarCSV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnExportarCSV.FlatAppearance.BorderSize = 0;
            this.btnExportarCSV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExportarCSV.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.btnExportarCSV.ForeColor = System.Drawing.Color.White;
            this.btnExportarCSV.Image = global::OBTETIX.Relatorio.Properties.Resources.iconBtnExcel;
            this.btnExportarCSV.Location = new System.Drawing.Point(492, 5);
            this.btnExportarCSV.Margin = new System.Windows.Forms.Padding(3, 8, 3, 6);
            this.btnExportarCSV.Name = "btnExportarCSV";
            this.btnExportarCSV.Padding = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.btnExportarCSV.Size = new System.Drawing.Size(61, 59);
            this.btnExportarCSV.TabIndex = 10;
            this.btnExportarCSV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExportarCSV.UseVisualStyleBackColor = false;
            this.btnExportarCSV.Click += new System.EventHandler(this.btnExportarCSV_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.btnImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnImprimir.FlatAppearance.BorderSize = 0;
            this.btnImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImprimir.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.btnImprimir.ForeColor = System.Drawing.Color.White;
            this.btnImprimir.Image = global::OBTETIX.Relatorio.Properties.Resources.IconPrint;
            this.btnImprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImprimir.Location = new System.Drawing.Point(626, 6);
            this.btnImprimir.Margin = new System.Windows.Forms.Padding(3, 8, 3, 6);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Padding = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.btnImprimir.Size = new System.Drawing.Size(151, 59);
            this.btnImprimir.TabIndex = 10;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnImprimir.UseVisualStyleBackColor = false;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // UserControlBI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pivotGridControlBI);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe WP", 8.25F);
            this.Name = "UserControlBI";
            this.Size = new System.Drawing.Size(785, 627);
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControlBI)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public DevExpress.XtraPivotGrid.PivotGridControl pivotGridControlBI;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button BtnCarregarCenario;
        private System.Windows.Forms.TextBox textBoxCenario;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonEditaPivotGrid;
        private System.Windows.Forms.Button btnExportPdf;
        private System.Windows.Forms.Button btnExportarCSV;
        private System.Windows.Forms.Button btnImprimir;
        private DevExpress.Utils.ToolTipController toolTipBiLayout;
        public System.Windows.Forms.Button btnSalvarLayout;
    }
}
