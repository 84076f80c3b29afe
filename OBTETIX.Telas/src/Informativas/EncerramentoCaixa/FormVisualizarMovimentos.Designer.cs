namespace OBTETIX.Telas.Informativas.EncerramentoCaixa
{
    partial class FormVisualizarMovimentos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVisualizarMovimentos));
            this.gridControlMovimentoFinanceiro = new DevExpress.XtraGrid.GridControl();
            this.gridViewMovimentoFinanceiro = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelInfo = new System.Windows.Forms.Panel();
            this.labelQtdMovimentos = new System.Windows.Forms.Label();
            this.labelValor = new System.Windows.Forms.Label();
            this.labelInfoCab = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMovimentoFinanceiro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMovimentoFinanceiro)).BeginInit();
            this.panelInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControlMovimentoFinanceiro
            // 
            this.gridControlMovimentoFinanceiro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlMovimentoFinanceiro.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlMovimentoFinanceiro.Location = new System.Drawing.Point(0, 100);
            this.gridControlMovimentoFinanceiro.MainView = this.gridViewMovimentoFinanceiro;
            this.gridControlMovimentoFinanceiro.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlMovimentoFinanceiro.Name = "gridControlMovimentoFinanceiro";
            this.gridControlMovimentoFinanceiro.Size = new System.Drawing.Size(610, 418);
            this.gridControlMovimentoFinanceiro.TabIndex = 10;
            this.gridControlMovimentoFinanceiro.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMovimentoFinanceiro});
            // 
            // gridViewMovimentoFinanceiro
            // 
            this.gridViewMovimentoFinanceiro.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewMovimentoFinanceiro.Appearance.Row.Options.UseFont = true;
            this.gridViewMovimentoFinanceiro.GridControl = this.gridControlMovimentoFinanceiro;
            this.gridViewMovimentoFinanceiro.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewMovimentoFinanceiro.Name = "gridViewMovimentoFinanceiro";
            this.gridViewMovimentoFinanceiro.OptionsBehavior.Editable = false;
            this.gridViewMovimentoFinanceiro.OptionsView.ShowGroupPanel = false;
            // 
            // panelInfo
            // 
            this.panelInfo.Controls.Add(this.labelQtdMovimentos);
            this.panelInfo.Controls.Add(this.labelValor);
            this.panelInfo.Controls.Add(this.labelInfoCab);
            this.panelInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelInfo.Location = new System.Drawing.Point(0, 0);
            this.panelInfo.Name = "panelInfo";
            this.panelInfo.Size = new System.Drawing.Size(610, 100);
            this.panelInfo.TabIndex = 11;
            // 
            // labelQtdMovimentos
            // 
            this.labelQtdMovimentos.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelQtdMovimentos.Font = new System.Drawing.Font("Segoe WP", 13F, System.Drawing.FontStyle.Bold);
            this.labelQtdMovimentos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.labelQtdMovimentos.Location = new System.Drawing.Point(0, 52);
            this.labelQtdMovimentos.Name = "labelQtdMovimentos";
            this.labelQtdMovimentos.Size = new System.Drawing.Size(305, 48);
            this.labelQtdMovimentos.TabIndex = 2;
            this.labelQtdMovimentos.Text = "25 Movimentaçoes";
            this.labelQtdMovimentos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelValor
            // 
            this.labelValor.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelValor.Font = new System.Drawing.Font("Segoe WP", 13F, System.Drawing.FontStyle.Bold);
            this.labelValor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.labelValor.Location = new System.Drawing.Point(305, 52);
            this.labelValor.Name = "labelValor";
            this.labelValor.Size = new System.Drawing.Size(305, 48);
            this.labelValor.TabIndex = 1;
            this.labelValor.Text = "R$150,00";
            this.labelValor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelInfoCab
            // 
            this.labelInfoCab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.labelInfoCab.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelInfoCab.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.labelInfoCab.ForeColor = System.Drawing.Color.White;
            this.labelInfoCab.Location = new System.Drawing.Point(0, 0);
            this.labelInfoCab.Name = "labelInfoCab";
            this.labelInfoCab.Size = new System.Drawing.Size(610, 52);
            this.labelInfoCab.TabIndex = 0;
            this.labelInfoCab.Text = "FINANCEIRO MOVIMENTO";
            this.labelInfoCab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormVisualizarMovimentos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(610, 518);
            this.Controls.Add(this.gridControlMovimentoFinanceiro);
            this.Controls.Add(this.panelInfo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVisualizarMovimentos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Movimentos do Caixa";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormVisualizarMovimentos_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMovimentoFinanceiro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMovimentoFinanceiro)).EndInit();
            this.panelInfo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControlMovimentoFinanceiro;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMovimentoFinanceiro;
        private System.Windows.Forms.Panel panelInfo;
        private System.Windows.Forms.Label labelInfoCab;
        private System.Windows.Forms.Label labelValor;
        private System.Windows.Forms.Label labelQtdMovimentos;
    }
}
