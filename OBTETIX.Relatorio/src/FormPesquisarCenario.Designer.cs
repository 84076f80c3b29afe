namespace OBTETIX.Relatorio
{
    partial class FormPesquisarCenario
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
            this.listBoxCenarios = new System.Windows.Forms.ListBox();
            this.labelNadaEncontrado = new System.Windows.Forms.Label();
            this.buttonSelecionar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listBoxCenarios
            // 
            this.listBoxCenarios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxCenarios.Font = new System.Drawing.Font("Arial", 12F);
            this.listBoxCenarios.IntegralHeight = false;
            this.listBoxCenarios.Name = "listBoxCenarios";
            this.listBoxCenarios.TabIndex = 0;
            this.listBoxCenarios.DoubleClick += new System.EventHandler(this.listBoxCenarios_DoubleClick);
            // 
            // labelNadaEncontrado
            // 
            this.labelNadaEncontrado.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelNadaEncontrado.Font = new System.Drawing.Font("Arial", 12F);
            this.labelNadaEncontrado.Name = "labelNadaEncontrado";
            this.labelNadaEncontrado.Size = new System.Drawing.Size(400, 30);
            this.labelNadaEncontrado.Text = "Nenhum cenário salvo para este relatório";
            this.labelNadaEncontrado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelNadaEncontrado.Visible = false;
            // 
            // buttonSelecionar
            // 
            this.buttonSelecionar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonSelecionar.Name = "buttonSelecionar";
            this.buttonSelecionar.Size = new System.Drawing.Size(400, 36);
            this.buttonSelecionar.TabIndex = 1;
            this.buttonSelecionar.Text = "Selecionar";
            this.buttonSelecionar.Click += new System.EventHandler(this.buttonSelecionar_Click);
            // 
            // FormPesquisarCenario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 360);
            this.Controls.Add(this.listBoxCenarios);
            this.Controls.Add(this.labelNadaEncontrado);
            this.Controls.Add(this.buttonSelecionar);
            this.KeyPreview = true;
            this.Name = "FormPesquisarCenario";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pesquisar Cenário";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormPesquisarCenario_KeyDown);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListBox listBoxCenarios;
        private System.Windows.Forms.Label labelNadaEncontrado;
        private System.Windows.Forms.Button buttonSelecionar;
    }
}
