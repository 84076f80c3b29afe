namespace OBTETIX.Telas.Cadastros.CadProduto.Informacao
{
    partial class FormEstoqueFilial
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControlQtd;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewQtd;
        private System.Windows.Forms.Label labelDescricaoProduto;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEstoqueFilial));
            gridControlQtd = new DevExpress.XtraGrid.GridControl();
            gridViewQtd = new DevExpress.XtraGrid.Views.Grid.GridView();
            labelDescricaoProduto = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)gridControlQtd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewQtd).BeginInit();
            SuspendLayout();
            // 
            // gridControlQtd
            // 
            gridControlQtd.Dock = System.Windows.Forms.DockStyle.Bottom;
            gridControlQtd.Location = new System.Drawing.Point(0, 56);
            gridControlQtd.MainView = gridViewQtd;
            gridControlQtd.Name = "gridControlQtd";
            gridControlQtd.Size = new System.Drawing.Size(729, 341);
            gridControlQtd.TabIndex = 1;
            gridControlQtd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewQtd });
            // 
            // gridViewQtd
            // 
            gridViewQtd.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            gridViewQtd.Appearance.Row.Options.UseFont = true;
            gridViewQtd.GridControl = gridControlQtd;
            gridViewQtd.Name = "gridViewQtd";
            gridViewQtd.OptionsMenu.EnableColumnMenu = false;
            gridViewQtd.OptionsMenu.EnableFooterMenu = false;
            gridViewQtd.OptionsMenu.EnableGroupPanelMenu = false;
            gridViewQtd.OptionsView.ShowGroupPanel = false;
            gridViewQtd.OptionsView.ShowIndicator = false;
            gridViewQtd.RowCellStyle += gridViewQtd_RowCellStyle;
            // 
            // labelDescricaoProduto
            // 
            labelDescricaoProduto.Dock = System.Windows.Forms.DockStyle.Top;
            labelDescricaoProduto.Font = new System.Drawing.Font("Segoe WP", 20F);
            labelDescricaoProduto.Location = new System.Drawing.Point(0, 0);
            labelDescricaoProduto.Name = "labelDescricaoProduto";
            labelDescricaoProduto.Size = new System.Drawing.Size(729, 53);
            labelDescricaoProduto.TabIndex = 2;
            labelDescricaoProduto.Text = "BALINHA";
            labelDescricaoProduto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormEstoqueFilial
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(729, 397);
            Controls.Add(labelDescricaoProduto);
            Controls.Add(gridControlQtd);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormEstoqueFilial";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Dados do produto por filial";
            KeyDown += FormEstoqueFilial_KeyDown;
            ((System.ComponentModel.ISupportInitialize)gridControlQtd).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewQtd).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
