namespace OBTETIX.Telas.TelaEntregas
{
    partial class FormEntregadorOcupado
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEntregadorOcupado));
            this.labelInfo = new System.Windows.Forms.Label();
            this.labelNome = new System.Windows.Forms.Label();
            this.gridControlVendasEntregas = new DevExpress.XtraGrid.GridControl();
            this.gridViewVendasEntregas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.buttonEntrega = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVendasEntregas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVendasEntregas)).BeginInit();
            this.SuspendLayout();
            // 
            // labelInfo
            // 
            this.labelInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelInfo.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelInfo.ForeColor = System.Drawing.Color.Gray;
            this.labelInfo.Location = new System.Drawing.Point(0, 50);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(516, 50);
            this.labelInfo.TabIndex = 1;
            this.labelInfo.Text = "Este entregador estará ocupado no periodo selecionado.";
            this.labelInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelNome
            // 
            this.labelNome.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelNome.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelNome.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelNome.Image = global::OBTETIX.Telas.Properties.Resources.iconVeiculoEntrega;
            this.labelNome.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelNome.Location = new System.Drawing.Point(0, 0);
            this.labelNome.Name = "labelNome";
            this.labelNome.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.labelNome.Size = new System.Drawing.Size(516, 50);
            this.labelNome.TabIndex = 0;
            this.labelNome.Text = "JACKSON FIVE";
            this.labelNome.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridControlVendasEntregas
            // 
            this.gridControlVendasEntregas.Dock = System.Windows.Forms.DockStyle.Top;
            gridLevelNode1.RelationName = "Level1";
            this.gridControlVendasEntregas.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlVendasEntregas.Location = new System.Drawing.Point(0, 100);
            this.gridControlVendasEntregas.MainView = this.gridViewVendasEntregas;
            this.gridControlVendasEntregas.Name = "gridControlVendasEntregas";
            this.gridControlVendasEntregas.Size = new System.Drawing.Size(516, 269);
            this.gridControlVendasEntregas.TabIndex = 6;
            this.gridControlVendasEntregas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVendasEntregas});
            // 
            // gridViewVendasEntregas
            // 
            this.gridViewVendasEntregas.ActiveFilterEnabled = false;
            this.gridViewVendasEntregas.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewVendasEntregas.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewVendasEntregas.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewVendasEntregas.Appearance.Row.Options.UseFont = true;
            this.gridViewVendasEntregas.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewVendasEntregas.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewVendasEntregas.GridControl = this.gridControlVendasEntregas;
            this.gridViewVendasEntregas.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewVendasEntregas.Name = "gridViewVendasEntregas";
            this.gridViewVendasEntregas.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gridViewVendasEntregas.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.gridViewVendasEntregas.OptionsMenu.EnableColumnMenu = false;
            this.gridViewVendasEntregas.OptionsMenu.EnableFooterMenu = false;
            this.gridViewVendasEntregas.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewVendasEntregas.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewVendasEntregas.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewVendasEntregas.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewVendasEntregas.OptionsMenu.ShowSplitItem = false;
            this.gridViewVendasEntregas.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewVendasEntregas.OptionsView.ShowGroupPanel = false;
            this.gridViewVendasEntregas.OptionsView.ShowIndicator = false;
            this.gridViewVendasEntregas.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewVendasEntregas.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewVendasEntregas_CustomDrawCell);
            // 
            // buttonEntrega
            // 
            this.buttonEntrega.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEntrega.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonEntrega.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonEntrega.FlatAppearance.BorderSize = 0;
            this.buttonEntrega.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEntrega.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonEntrega.ForeColor = System.Drawing.Color.White;
            this.buttonEntrega.Image = global::OBTETIX.Telas.Properties.Resources.IconOk11;
            this.buttonEntrega.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonEntrega.Location = new System.Drawing.Point(361, 379);
            this.buttonEntrega.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonEntrega.Name = "buttonEntrega";
            this.buttonEntrega.Padding = new System.Windows.Forms.Padding(5, 5, 10, 5);
            this.buttonEntrega.Size = new System.Drawing.Size(143, 49);
            this.buttonEntrega.TabIndex = 10;
            this.buttonEntrega.Text = "Entendi";
            this.buttonEntrega.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonEntrega.UseVisualStyleBackColor = false;
            this.buttonEntrega.Click += new System.EventHandler(this.buttonEntrega_Click);
            // 
            // FormEntregadorOcupado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 438);
            this.Controls.Add(this.buttonEntrega);
            this.Controls.Add(this.gridControlVendasEntregas);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.labelNome);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEntregadorOcupado";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Entregador Ocupado";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVendasEntregas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVendasEntregas)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Label labelNome;
        private System.Windows.Forms.Label labelInfo;
        private DevExpress.XtraGrid.GridControl gridControlVendasEntregas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVendasEntregas;
        private System.Windows.Forms.Button buttonEntrega;
    }
}
