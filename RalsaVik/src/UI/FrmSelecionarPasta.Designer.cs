namespace RalsaVik.UI
{
    partial class FrmSelecionarPasta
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelecionarPasta));
            this.btGravar1 = new LibBase.Controles.BotoesPadrao.BtGravar();
            this.btSair1 = new LibBase.Controles.BotoesPadrao.BtSair();
            this.btOpenDialog = new System.Windows.Forms.Button();
            this.txtPasta = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btGravar1
            // 
            this.btGravar1.AtalhoTeclado = null;
            this.btGravar1.Image = ((System.Drawing.Image)(resources.GetObject("btGravar1.Image")));
            this.btGravar1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btGravar1.IniciarDesabilitado = false;
            this.btGravar1.Location = new System.Drawing.Point(436, 54);
            this.btGravar1.Name = "btGravar1";
            this.btGravar1.Size = new System.Drawing.Size(84, 40);
            this.btGravar1.TabIndex = 70;
            this.btGravar1.Text = "        &Gravar";
            this.btGravar1.UseVisualStyleBackColor = true;
            this.btGravar1.Click += new System.EventHandler(this.btGravar1_Click);
            // 
            // btSair1
            // 
            this.btSair1.AtalhoTeclado = null;
            this.btSair1.Image = ((System.Drawing.Image)(resources.GetObject("btSair1.Image")));
            this.btSair1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSair1.IniciarDesabilitado = false;
            this.btSair1.Location = new System.Drawing.Point(520, 54);
            this.btSair1.Name = "btSair1";
            this.btSair1.Size = new System.Drawing.Size(84, 40);
            this.btSair1.TabIndex = 71;
            this.btSair1.Text = "        &Sair";
            this.btSair1.UseVisualStyleBackColor = true;
            this.btSair1.Click += new System.EventHandler(this.btSair1_Click);
            // 
            // btOpenDialog
            // 
            this.btOpenDialog.Location = new System.Drawing.Point(576, 12);
            this.btOpenDialog.Name = "btOpenDialog";
            this.btOpenDialog.Size = new System.Drawing.Size(28, 24);
            this.btOpenDialog.TabIndex = 72;
            this.btOpenDialog.Text = "...";
            this.btOpenDialog.UseVisualStyleBackColor = true;
            this.btOpenDialog.Click += new System.EventHandler(this.btOpenDialog_Click);
            // 
            // txtPasta
            // 
            this.txtPasta.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPasta.Location = new System.Drawing.Point(13, 13);
            this.txtPasta.Name = "txtPasta";
            this.txtPasta.Size = new System.Drawing.Size(557, 22);
            this.txtPasta.TabIndex = 73;
            // 
            // FrmSelecionarPasta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 108);
            this.Controls.Add(this.txtPasta);
            this.Controls.Add(this.btOpenDialog);
            this.Controls.Add(this.btGravar1);
            this.Controls.Add(this.btSair1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmSelecionarPasta";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configuração";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private LibBase.Controles.BotoesPadrao.BtGravar btGravar1;
        private LibBase.Controles.BotoesPadrao.BtSair btSair1;
        private System.Windows.Forms.Button btOpenDialog;
        private System.Windows.Forms.TextBox txtPasta;
    }
}
