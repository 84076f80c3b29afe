namespace OBTETIX.Telas.AdmCartao
{
    partial class FormSelecionarTipoEnum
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSelecionarTipoEnum));
            this.gridControlTipo = new DevExpress.XtraGrid.GridControl();
            this.gridViewTipo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.buttonImprimir = new System.Windows.Forms.Button();
            this.buttonSair = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTipo)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlTipo
            // 
            this.gridControlTipo.Dock = System.Windows.Forms.DockStyle.Top;
            gridLevelNode1.RelationName = "Level1";
            this.gridControlTipo.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlTipo.Location = new System.Drawing.Point(0, 0);
            this.gridControlTipo.MainView = this.gridViewTipo;
            this.gridControlTipo.Name = "gridControlTipo";
            this.gridControlTipo.Size = new System.Drawing.Size(455, 351);
            this.gridControlTipo.TabIndex = 2;
            this.gridControlTipo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTipo});
            // 
            // gridViewTipo
            // 
            this.gridViewTipo.ActiveFilterEnabled = false;
            this.gridViewTipo.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewTipo.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewTipo.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewTipo.Appearance.Row.Options.UseFont = true;
            this.gridViewTipo.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewTipo.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewTipo.GridControl = this.gridControlTipo;
            this.gridViewTipo.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewTipo.Name = "gridViewTipo";
            this.gridViewTipo.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gridViewTipo.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.gridViewTipo.OptionsMenu.EnableColumnMenu = false;
            this.gridViewTipo.OptionsMenu.EnableFooterMenu = false;
            this.gridViewTipo.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewTipo.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewTipo.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewTipo.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewTipo.OptionsMenu.ShowSplitItem = false;
            this.gridViewTipo.OptionsSelection.MultiSelect = true;
            this.gridViewTipo.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewTipo.OptionsView.ShowGroupPanel = false;
            this.gridViewTipo.OptionsView.ShowIndicator = false;
            this.gridViewTipo.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            // 
            // buttonImprimir
            // 
            this.buttonImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonImprimir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonImprimir.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.buttonImprimir.FlatAppearance.BorderSize = 0;
            this.buttonImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonImprimir.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonImprimir.ForeColor = System.Drawing.Color.White;
            this.buttonImprimir.Image = global::OBTETIX.Telas.Properties.Resources.IconOk11;
            this.buttonImprimir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonImprimir.Location = new System.Drawing.Point(292, 361);
            this.buttonImprimir.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonImprimir.Name = "buttonImprimir";
            this.buttonImprimir.Padding = new System.Windows.Forms.Padding(5);
            this.buttonImprimir.Size = new System.Drawing.Size(151, 58);
            this.buttonImprimir.TabIndex = 57;
            this.buttonImprimir.Text = "Confirmar";
            this.buttonImprimir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonImprimir.UseVisualStyleBackColor = false;
            // 
            // buttonSair
            // 
            this.buttonSair.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.buttonSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonSair.DialogResult = System.Windows.Forms.DialogResult.No;
            this.buttonSair.FlatAppearance.BorderSize = 0;
            this.buttonSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSair.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonSair.ForeColor = System.Drawing.Color.White;
            this.buttonSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.buttonSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSair.Location = new System.Drawing.Point(12, 361);
            this.buttonSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSair.Name = "buttonSair";
            this.buttonSair.Padding = new System.Windows.Forms.Padding(5);
            this.buttonSair.Size = new System.Drawing.Size(107, 58);
            this.buttonSair.TabIndex = 58;
            this.buttonSair.Text = "Sair";
            this.buttonSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSair.UseVisualStyleBackColor = false;
            // 
            // FormSelecionarTipoEnum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(455, 426);
            this.Controls.Add(this.buttonSair);
            this.Controls.Add(this.buttonImprimir);
            this.Controls.Add(this.gridControlTipo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSelecionarTipoEnum";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Selecione o Tipo";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSelecionarTipoEnum_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTipo)).EndInit();
            this.ResumeLayout(false);
        }

        public DevExpress.XtraGrid.GridControl gridControlTipo;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewTipo;
        private System.Windows.Forms.Button buttonImprimir;
        private System.Windows.Forms.Button buttonSair;
    }
}
