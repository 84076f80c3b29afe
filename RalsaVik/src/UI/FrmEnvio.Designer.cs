namespace RalsaVik.UI
{
    partial class FrmEnvio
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
            this.dtpIni = new System.Windows.Forms.DateTimePicker();
            this.dtpFim = new System.Windows.Forms.DateTimePicker();
            this.btEnviar = new System.Windows.Forms.Button();
            this.btSair = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.dtpIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpIni.Location = new System.Drawing.Point(12, 12);
            this.dtpIni.Size = new System.Drawing.Size(120, 20);
            this.dtpFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFim.Location = new System.Drawing.Point(138, 12);
            this.dtpFim.Size = new System.Drawing.Size(120, 20);
            this.btEnviar.Location = new System.Drawing.Point(12, 64);
            this.btEnviar.Size = new System.Drawing.Size(120, 45);
            this.btEnviar.Text = "Enviar";
            this.btEnviar.Click += new System.EventHandler(this.btEnviar_Click);
            this.btSair.Location = new System.Drawing.Point(138, 64);
            this.btSair.Size = new System.Drawing.Size(120, 45);
            this.btSair.Text = "Sair";
            this.btSair.Click += new System.EventHandler(this.btSair_Click);
            this.lblStatus.Location = new System.Drawing.Point(12, 40);
            this.lblStatus.Size = new System.Drawing.Size(246, 18);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(270, 121);
            this.Controls.Add(this.dtpIni);
            this.Controls.Add(this.dtpFim);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btEnviar);
            this.Controls.Add(this.btSair);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmEnvio";
            this.Text = "Importar";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DateTimePicker dtpIni;
        private System.Windows.Forms.DateTimePicker dtpFim;
        private System.Windows.Forms.Button btEnviar;
        private System.Windows.Forms.Button btSair;
        private System.Windows.Forms.Label lblStatus;
    }
}
