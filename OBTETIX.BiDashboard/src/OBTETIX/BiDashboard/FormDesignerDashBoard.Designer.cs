namespace OBTETIX.BiDashboard
{
    partial class FormDesignerDashBoard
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.dashboardDesignerPrincipal = new DevExpress.DashboardWin.DashboardDesigner();
            this.SuspendLayout();
            // 
            // dashboardDesignerPrincipal
            // 
            this.dashboardDesignerPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dashboardDesignerPrincipal.Location = new System.Drawing.Point(0, 0);
            this.dashboardDesignerPrincipal.Name = "dashboardDesignerPrincipal";
            this.dashboardDesignerPrincipal.Size = new System.Drawing.Size(1024, 640);
            this.dashboardDesignerPrincipal.TabIndex = 0;
            // 
            // FormDesignerDashBoard
            // 
            this.ClientSize = new System.Drawing.Size(1024, 640);
            this.Controls.Add(this.dashboardDesignerPrincipal);
            this.Name = "FormDesignerDashBoard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Desinger Dashboard";
            this.ResumeLayout(false);

        }

        #endregion

        public DevExpress.DashboardWin.DashboardDesigner dashboardDesignerPrincipal;
    }
}
