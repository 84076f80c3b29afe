namespace OBTETIX.Telas.Recarga {
    partial class FormListaProdutosCellCard {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormListaProdutosCellCard));
            this.gridOperadoras = new DevExpress.XtraGrid.GridControl();
            this.gridViewOperadoras = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.textBoxBusca = new System.Windows.Forms.TextBox();
            this.labelNadaEncontrado = new System.Windows.Forms.Label();
            this.buttonLimpar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridOperadoras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOperadoras)).BeginInit();
            this.SuspendLayout();
            // 
            // gridOperadoras
            // 
            this.gridOperadoras.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridOperadoras.Location = new System.Drawing.Point(0, 40);
            this.gridOperadoras.MainView = this.gridViewOperadoras;
            this.gridOperadoras.Name = "gridOperadoras";
            this.gridOperadoras.Size = new System.Drawing.Size(984, 410);
            this.gridOperadoras.TabIndex = 5;
            this.gridOperadoras.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOperadoras});
            // 
            // gridViewOperadoras
            // 
            this.gridViewOperadoras.ActiveFilterEnabled = false;
            this.gridViewOperadoras.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewOperadoras.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewOperadoras.Appearance.Row.Options.UseFont = true;
            this.gridViewOperadoras.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewOperadoras.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewOperadoras.GridControl = this.gridOperadoras;
            this.gridViewOperadoras.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewOperadoras.Name = "gridViewOperadoras";
            this.gridViewOperadoras.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gridViewOperadoras.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.None;
            this.gridViewOperadoras.OptionsMenu.EnableColumnMenu = false;
            this.gridViewOperadoras.OptionsMenu.EnableFooterMenu = false;
            this.gridViewOperadoras.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewOperadoras.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewOperadoras.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewOperadoras.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewOperadoras.OptionsMenu.ShowSplitItem = false;
            this.gridViewOperadoras.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewOperadoras.OptionsView.ShowGroupPanel = false;
            this.gridViewOperadoras.OptionsView.ShowIndicator = false;
            this.gridViewOperadoras.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            // 
            // textBoxBusca
            // 
            this.textBoxBusca.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBoxBusca.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.textBoxBusca.Location = new System.Drawing.Point(0, 0);
            this.textBoxBusca.Name = "textBoxBusca";
            this.textBoxBusca.Size = new System.Drawing.Size(984, 34);
            this.textBoxBusca.TabIndex = 6;
            this.textBoxBusca.TextChanged += new System.EventHandler(this.textBoxBusca_TextChanged);
            // 
            // labelNadaEncontrado
            // 
            this.labelNadaEncontrado.Font = new System.Drawing.Font("Segoe WP", 18F);
            this.labelNadaEncontrado.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.labelNadaEncontrado.Location = new System.Drawing.Point(0, 40);
            this.labelNadaEncontrado.Name = "labelNadaEncontrado";
            this.labelNadaEncontrado.Size = new System.Drawing.Size(984, 410);
            this.labelNadaEncontrado.TabIndex = 7;
            this.labelNadaEncontrado.Text = "Nada encontrado para:";
            // 
            // buttonLimpar
            // 
            this.buttonLimpar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.buttonLimpar.FlatAppearance.BorderSize = 0;
            this.buttonLimpar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLimpar.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.buttonLimpar.Location = new System.Drawing.Point(939, 1);
            this.buttonLimpar.Name = "buttonLimpar";
            this.buttonLimpar.Size = new System.Drawing.Size(44, 32);
            this.buttonLimpar.TabIndex = 8;
            this.buttonLimpar.UseVisualStyleBackColor = false;
            this.buttonLimpar.Visible = false;
            this.buttonLimpar.Click += new System.EventHandler(this.buttonLimpar_Click);
            // 
            // FormListaProdutosCellCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 450);
            this.Controls.Add(this.buttonLimpar);
            this.Controls.Add(this.textBoxBusca);
            this.Controls.Add(this.gridOperadoras);
            this.Controls.Add(this.labelNadaEncontrado);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormListaProdutosCellCard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tabela CELL Card";
            ((System.ComponentModel.ISupportInitialize)(this.gridOperadoras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOperadoras)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl gridOperadoras;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOperadoras;
        private System.Windows.Forms.TextBox textBoxBusca;
        private System.Windows.Forms.Label labelNadaEncontrado;
        private System.Windows.Forms.Button buttonLimpar;
    }
}
