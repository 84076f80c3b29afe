namespace Comercio.Telas.PDV.NewPDV
{
    partial class FormVales
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVales));
            this.gridControlValeTroca = new DevExpress.XtraGrid.GridControl();
            this.gridViewValeTroca = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.PanelInfo = new System.Windows.Forms.Panel();
            this.labelInfoMouse = new System.Windows.Forms.Label();
            this.panelLabel = new System.Windows.Forms.Panel();
            this.labelTotais = new System.Windows.Forms.Label();
            this.labelInfo = new System.Windows.Forms.Label();
            this.panelGrid = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlValeTroca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewValeTroca)).BeginInit();
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.PanelInfo.SuspendLayout();
            this.panelLabel.SuspendLayout();
            this.panelGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControlValeTroca
            // 
            this.gridControlValeTroca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlValeTroca.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlValeTroca.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.gridControlValeTroca.Location = new System.Drawing.Point(0, 0);
            this.gridControlValeTroca.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.gridControlValeTroca.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.gridControlValeTroca.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControlValeTroca.MainView = this.gridViewValeTroca;
            this.gridControlValeTroca.Name = "gridControlValeTroca";
            this.gridControlValeTroca.Size = new System.Drawing.Size(592, 299);
            this.gridControlValeTroca.TabIndex = 1;
            this.gridControlValeTroca.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewValeTroca});
            this.gridControlValeTroca.Visible = false;
            // 
            // gridViewValeTroca
            // 
            this.gridViewValeTroca.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewValeTroca.Appearance.Row.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.gridViewValeTroca.Appearance.Row.Options.UseFont = true;
            this.gridViewValeTroca.Appearance.Row.Options.UseForeColor = true;
            this.gridViewValeTroca.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.gridViewValeTroca.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewValeTroca.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewValeTroca.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewValeTroca.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewValeTroca.GridControl = this.gridControlValeTroca;
            this.gridViewValeTroca.Name = "gridViewValeTroca";
            this.gridViewValeTroca.OptionsBehavior.AllowSortAnimation = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewValeTroca.OptionsBehavior.KeepGroupExpandedOnSorting = false;
            this.gridViewValeTroca.OptionsCustomization.AllowSort = false;
            this.gridViewValeTroca.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewValeTroca.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridViewValeTroca.OptionsView.ShowGroupPanel = false;
            this.gridViewValeTroca.OptionsView.ShowIndicator = false;
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 2;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.PanelInfo, 0, 2);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelLabel, 0, 0);
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelGrid, 0, 1);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 3;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(598, 385);
            this.tableLayoutPanelPrincipal.TabIndex = 0;
            // 
            // PanelInfo
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.PanelInfo, 2);
            this.PanelInfo.Controls.Add(this.labelInfoMouse);
            this.PanelInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelInfo.Location = new System.Drawing.Point(3, 358);
            this.PanelInfo.Name = "PanelInfo";
            this.PanelInfo.Size = new System.Drawing.Size(592, 24);
            this.PanelInfo.TabIndex = 2;
            // 
            // labelInfoMouse
            // 
            this.labelInfoMouse.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelInfoMouse.ForeColor = System.Drawing.Color.DimGray;
            this.labelInfoMouse.Image = global::Comercio.Properties.Resources.IconeBotaoDireito18;
            this.labelInfoMouse.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelInfoMouse.Location = new System.Drawing.Point(98, 0);
            this.labelInfoMouse.Name = "labelInfoMouse";
            this.labelInfoMouse.Size = new System.Drawing.Size(391, 24);
            this.labelInfoMouse.TabIndex = 0;
            this.labelInfoMouse.Text = "Clique com o botão direito do mouse para remover ";
            this.labelInfoMouse.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelLabel
            // 
            this.panelLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(156)))), ((int)(((byte)(18)))));
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelLabel, 2);
            this.panelLabel.Controls.Add(this.labelTotais);
            this.panelLabel.Controls.Add(this.labelInfo);
            this.panelLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLabel.Location = new System.Drawing.Point(0, 0);
            this.panelLabel.Margin = new System.Windows.Forms.Padding(0);
            this.panelLabel.Name = "panelLabel";
            this.panelLabel.Size = new System.Drawing.Size(598, 50);
            this.panelLabel.TabIndex = 0;
            // 
            // labelTotais
            // 
            this.labelTotais.BackColor = System.Drawing.Color.Transparent;
            this.labelTotais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotais.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.labelTotais.ForeColor = System.Drawing.Color.White;
            this.labelTotais.Location = new System.Drawing.Point(0, 0);
            this.labelTotais.Name = "labelTotais";
            this.labelTotais.Size = new System.Drawing.Size(598, 50);
            this.labelTotais.TabIndex = 0;
            this.labelTotais.Text = "1 Vale troca : R$0,25";
            this.labelTotais.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelInfo
            // 
            this.labelInfo.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelInfo.ForeColor = System.Drawing.Color.Gray;
            this.labelInfo.Image = global::Comercio.Properties.Resources.IconeBotaoDireito18;
            this.labelInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelInfo.Location = new System.Drawing.Point(12, 17);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(583, 30);
            this.labelInfo.TabIndex = 2;
            this.labelInfo.Text = "Clique com botão direito do mouse para alterar";
            this.labelInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelGrid
            // 
            this.tableLayoutPanelPrincipal.SetColumnSpan(this.panelGrid, 2);
            this.panelGrid.Controls.Add(this.gridControlValeTroca);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(3, 53);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(592, 299);
            this.panelGrid.TabIndex = 1;
            // 
            // FormVales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(598, 385);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVales";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Vale Troca";
            this.Load += new System.EventHandler(this.FormVales_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormValeTroca_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlValeTroca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewValeTroca)).EndInit();
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.PanelInfo.ResumeLayout(false);
            this.panelLabel.ResumeLayout(false);
            this.panelGrid.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlValeTroca;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewValeTroca;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.Panel panelLabel;
        private System.Windows.Forms.Panel panelGrid;
        private System.Windows.Forms.Label labelTotais;
        private System.Windows.Forms.Label labelInfo;
        private System.Windows.Forms.Panel PanelInfo;
        private System.Windows.Forms.Label labelInfoMouse;
    }
}
