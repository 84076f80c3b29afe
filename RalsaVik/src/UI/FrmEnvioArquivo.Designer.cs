namespace RalsaVik.UI
{
    partial class FrmEnvioArquivo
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
            this.txtArquivo = new System.Windows.Forms.TextBox();
            this.btArquivo = new System.Windows.Forms.Button();
            this.btEnviar = new System.Windows.Forms.Button();
            this.btSair = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.txtArquivo.Location = new System.Drawing.Point(12, 12);
            this.txtArquivo.Size = new System.Drawing.Size(460, 20);
            this.btArquivo.Location = new System.Drawing.Point(478, 10);
            this.btArquivo.Size = new System.Drawing.Size(28, 24);
            this.btArquivo.Text = "...";
            this.btArquivo.Click += new System.EventHandler(this.btArquivo_Click);
            this.btEnviar.Location = new System.Drawing.Point(260, 44);
            this.btEnviar.Size = new System.Drawing.Size(120, 45);
            this.btEnviar.Text = "Enviar";
            this.btEnviar.Click += new System.EventHandler(this.btEnviar_Click);
            this.btSair.Location = new System.Drawing.Point(386, 44);
            this.btSair.Size = new System.Drawing.Size(120, 45);
            this.btSair.Text = "Sair";
            this.btSair.Click += new System.EventHandler(this.btSair_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(518, 101);
            this.Controls.Add(this.txtArquivo);
            this.Controls.Add(this.btArquivo);
            this.Controls.Add(this.btEnviar);
            this.Controls.Add(this.btSair);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmEnvioArquivo";
            this.Text = "Importar arquivo";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtArquivo;
        private System.Windows.Forms.Button btArquivo;
        private System.Windows.Forms.Button btEnviar;
        private System.Windows.Forms.Button btSair;
    }
}
