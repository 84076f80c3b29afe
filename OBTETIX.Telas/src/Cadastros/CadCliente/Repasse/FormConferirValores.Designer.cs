namespace OBTETIX.Telas.Cadastros.CadCliente.Repasse
{
    partial class FormConferirValores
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormConferirValores));
            this.gridControlClientes = new DevExpress.XtraGrid.GridControl();
            this.gridViewClientes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelInfo = new System.Windows.Forms.Panel();
            this.labelInfo = new System.Windows.Forms.Label();
            this.buttonEfetuarRepasse = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewClientes)).BeginInit();
            this.panelInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControlClientes
            // 
            this.gridControlClientes.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControlClientes.Location = new System.Drawing.Point(0, 88);
            this.gridControlClientes.MainView = this.gridViewClientes;
            this.gridControlClientes.Name = "gridControlClientes";
            this.gridControlClientes.Size = new System.Drawing.Size(534, 414);
            this.gridControlClientes.TabIndex = 1;
            this.gridControlClientes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewClientes});
            this.gridControlClientes.Visible = false;
            // 
            // gridViewClientes
            // 
            this.gridViewClientes.Appearance.Row.Font = new System.Drawing.Font("Segoe WP", 8.25F);
            this.gridViewClientes.Appearance.Row.Options.UseFont = true;
            this.gridViewClientes.GridControl = this.gridControlClientes;
            this.gridViewClientes.Name = "gridViewClientes";
            this.gridViewClientes.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridViewClientes.OptionsFilter.AllowFilterEditor = false;
            this.gridViewClientes.OptionsMenu.EnableColumnMenu = false;
            this.gridViewClientes.OptionsMenu.EnableFooterMenu = false;
            this.gridViewClientes.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewClientes.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewClientes.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewClientes.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewClientes.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridViewClientes.OptionsMenu.ShowSplitItem = false;
            this.gridViewClientes.OptionsView.ShowGroupPanel = false;
            this.gridViewClientes.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewClientes_RowCellStyle);
            // 
            // panelInfo
            // 
            this.panelInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.panelInfo.Controls.Add(this.labelInfo);
            this.panelInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelInfo.Location = new System.Drawing.Point(0, 0);
            this.panelInfo.Name = "panelInfo";
            this.panelInfo.Size = new System.Drawing.Size(534, 88);
            this.panelInfo.TabIndex = 2;
            // 
            // labelInfo
            // 
            this.labelInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelInfo.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelInfo.ForeColor = System.Drawing.Color.White;
            this.labelInfo.Location = new System.Drawing.Point(0, 0);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(534, 88);
            this.labelInfo.TabIndex = 0;
            this.labelInfo.Text = "Confira o valor";
            this.labelInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonEfetuarRepasse
            // 
            this.buttonEfetuarRepasse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEfetuarRepasse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.buttonEfetuarRepasse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonEfetuarRepasse.FlatAppearance.BorderSize = 0;
            this.buttonEfetuarRepasse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEfetuarRepasse.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.buttonEfetuarRepasse.ForeColor = System.Drawing.Color.White;
            this.buttonEfetuarRepasse.Image = global::OBTETIX.Telas.Properties.Resources.IconOk11;
            this.buttonEfetuarRepasse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonEfetuarRepasse.Location = new System.Drawing.Point(340, 512);
            this.buttonEfetuarRepasse.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonEfetuarRepasse.Name = "buttonEfetuarRepasse";
            this.buttonEfetuarRepasse.Padding = new System.Windows.Forms.Padding(10);
            this.buttonEfetuarRepasse.Size = new System.Drawing.Size(182, 52);
            this.buttonEfetuarRepasse.TabIndex = 3;
            this.buttonEfetuarRepasse.Text = "Confirmar [F5]";
            this.buttonEfetuarRepasse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonEfetuarRepasse.UseVisualStyleBackColor = false;
            this.buttonEfetuarRepasse.Click += new System.EventHandler(this.buttonEfetuarRepasse_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(12, 512);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(109, 52);
            this.BtnSair.TabIndex = 4;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // FormConferirValores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 578);
            this.Controls.Add(this.BtnSair);
            this.Controls.Add(this.buttonEfetuarRepasse);
            this.Controls.Add(this.gridControlClientes);
            this.Controls.Add(this.panelInfo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormConferirValores";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Conferir Valores";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormConferirValores_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewClientes)).EndInit();
            this.panelInfo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControlClientes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewClientes;
        private System.Windows.Forms.Panel panelInfo;
        private System.Windows.Forms.Label labelInfo;
        private System.Windows.Forms.Button buttonEfetuarRepasse;
        private System.Windows.Forms.Button BtnSair;
    }
}
