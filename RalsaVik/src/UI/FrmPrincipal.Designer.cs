namespace RalsaVik.UI
{
    partial class FrmPrincipal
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
            this.btIniciar = new System.Windows.Forms.Button();
            this.btConfig = new System.Windows.Forms.Button();
            this.btChave = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblMsg = new System.Windows.Forms.Label();
            this.bgWorkerUpdate = new System.ComponentModel.BackgroundWorker();
            this.btIniAgente = new System.Windows.Forms.Button();
            this.btOutros = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btIniciar
            // 
            this.btIniciar.Location = new System.Drawing.Point(12, 12);
            this.btIniciar.Name = "btIniciar";
            this.btIniciar.Size = new System.Drawing.Size(120, 45);
            this.btIniciar.TabIndex = 0;
            this.btIniciar.Text = "Importar";
            this.btIniciar.UseVisualStyleBackColor = true;
            this.btIniciar.Click += new System.EventHandler(this.btIniciar_Click);
            // 
            // btConfig
            // 
            this.btConfig.Location = new System.Drawing.Point(12, 112);
            this.btConfig.Name = "btConfig";
            this.btConfig.Size = new System.Drawing.Size(120, 45);
            this.btConfig.TabIndex = 2;
            this.btConfig.Text = "Configurar";
            this.btConfig.UseVisualStyleBackColor = true;
            this.btConfig.Click += new System.EventHandler(this.btConfig_Click);
            // 
            // btChave
            // 
            this.btChave.Location = new System.Drawing.Point(12, 162);
            this.btChave.Name = "btChave";
            this.btChave.Size = new System.Drawing.Size(120, 45);
            this.btChave.TabIndex = 3;
            this.btChave.Text = "Chave";
            this.btChave.UseVisualStyleBackColor = true;
            this.btChave.Click += new System.EventHandler(this.btChave_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 280);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(120, 23);
            this.progressBar1.TabIndex = 4;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg.Location = new System.Drawing.Point(12, 264);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(0, 13);
            this.lblMsg.TabIndex = 5;
            // 
            // bgWorkerUpdate
            // 
            this.bgWorkerUpdate.WorkerReportsProgress = true;
            this.bgWorkerUpdate.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkerUpdate_DoWork);
            this.bgWorkerUpdate.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgWorkerUpdate_ProgressChanged);
            this.bgWorkerUpdate.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorkerUpdate_RunWorkerCompleted);
            // 
            // btIniAgente
            // 
            this.btIniAgente.Location = new System.Drawing.Point(12, 62);
            this.btIniAgente.Name = "btIniAgente";
            this.btIniAgente.Size = new System.Drawing.Size(120, 45);
            this.btIniAgente.TabIndex = 6;
            this.btIniAgente.Text = "Instalar Agentes";
            this.btIniAgente.UseVisualStyleBackColor = true;
            this.btIniAgente.Click += new System.EventHandler(this.btIniAgente_Click);
            // 
            // btOutros
            // 
            this.btOutros.Location = new System.Drawing.Point(12, 212);
            this.btOutros.Name = "btOutros";
            this.btOutros.Size = new System.Drawing.Size(120, 45);
            this.btOutros.TabIndex = 7;
            this.btOutros.Text = "Outros";
            this.btOutros.UseVisualStyleBackColor = true;
            this.btOutros.Click += new System.EventHandler(this.btOutros_Click);
            // 
            // FrmPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(144, 315);
            this.Controls.Add(this.btOutros);
            this.Controls.Add(this.btIniAgente);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btChave);
            this.Controls.Add(this.btConfig);
            this.Controls.Add(this.btIniciar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmPrincipal";
            this.ShowIcon = false;
            this.Text = "Início";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btIniciar;
        private System.Windows.Forms.Button btConfig;
        private System.Windows.Forms.Button btChave;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lblMsg;
        private System.ComponentModel.BackgroundWorker bgWorkerUpdate;
        private System.Windows.Forms.Button btIniAgente;
        private System.Windows.Forms.Button btOutros;
    }
}
