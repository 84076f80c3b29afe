namespace OBTETIX.Dialogos
{
    partial class UserControlPropaganda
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.labelCorpo1 = new System.Windows.Forms.Label();
            this.labelTitulo = new System.Windows.Forms.Label();
            this.panelPrincipal = new System.Windows.Forms.Panel();
            this.pictureBoxIcone = new System.Windows.Forms.PictureBox();
            this.buttonSair = new System.Windows.Forms.Button();
            this.panelPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcone)).BeginInit();
            this.SuspendLayout();
            // 
            // labelCorpo1
            // 
            this.labelCorpo1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelCorpo1.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelCorpo1.ForeColor = System.Drawing.Color.Black;
            this.labelCorpo1.Location = new System.Drawing.Point(129, 40);
            this.labelCorpo1.Name = "labelCorpo1";
            this.labelCorpo1.Size = new System.Drawing.Size(278, 84);
            this.labelCorpo1.TabIndex = 8;
            this.labelCorpo1.Text = "Clique aqui, e saiba como anunciar para todos os clientes que utilizam o Vendix";
            this.labelCorpo1.Click += new System.EventHandler(this.labelTitulo_Click);
            // 
            // labelTitulo
            // 
            this.labelTitulo.AutoSize = true;
            this.labelTitulo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelTitulo.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Bold);
            this.labelTitulo.ForeColor = System.Drawing.Color.Black;
            this.labelTitulo.Location = new System.Drawing.Point(128, 9);
            this.labelTitulo.Name = "labelTitulo";
            this.labelTitulo.Size = new System.Drawing.Size(103, 21);
            this.labelTitulo.TabIndex = 7;
            this.labelTitulo.Text = "Propaganda";
            this.labelTitulo.Click += new System.EventHandler(this.labelTitulo_Click);
            // 
            // panelPrincipal
            // 
            this.panelPrincipal.BackColor = System.Drawing.SystemColors.Control;
            this.panelPrincipal.Controls.Add(this.pictureBoxIcone);
            this.panelPrincipal.Controls.Add(this.buttonSair);
            this.panelPrincipal.Controls.Add(this.labelTitulo);
            this.panelPrincipal.Controls.Add(this.labelCorpo1);
            this.panelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPrincipal.Location = new System.Drawing.Point(1, 1);
            this.panelPrincipal.Name = "panelPrincipal";
            this.panelPrincipal.Size = new System.Drawing.Size(410, 138);
            this.panelPrincipal.TabIndex = 10;
            // 
            // pictureBoxIcone
            // 
            this.pictureBoxIcone.BackgroundImage = global::OBTETIX.Dialogos.Properties.Resources.IconePropaganda;
            this.pictureBoxIcone.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxIcone.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxIcone.Location = new System.Drawing.Point(7, 9);
            this.pictureBoxIcone.Name = "pictureBoxIcone";
            this.pictureBoxIcone.Size = new System.Drawing.Size(116, 115);
            this.pictureBoxIcone.TabIndex = 6;
            this.pictureBoxIcone.TabStop = false;
            this.pictureBoxIcone.Click += new System.EventHandler(this.pictureBoxIcone_Click);
            // 
            // buttonSair
            // 
            this.buttonSair.BackgroundImage = global::OBTETIX.Dialogos.Properties.Resources.IconCloseNotificacao;
            this.buttonSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonSair.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSair.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonSair.FlatAppearance.BorderSize = 0;
            this.buttonSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSair.Location = new System.Drawing.Point(392, 3);
            this.buttonSair.Name = "buttonSair";
            this.buttonSair.Size = new System.Drawing.Size(15, 15);
            this.buttonSair.TabIndex = 9;
            this.buttonSair.UseVisualStyleBackColor = true;
            this.buttonSair.Click += new System.EventHandler(this.buttonSair_Click);
            // 
            // UserControlPropaganda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.panelPrincipal);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "UserControlPropaganda";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(412, 140);
            this.Click += new System.EventHandler(this.FormNotificacao_Click);
            this.panelPrincipal.ResumeLayout(false);
            this.panelPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcone)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonSair;
        private System.Windows.Forms.Label labelCorpo1;
        private System.Windows.Forms.Label labelTitulo;
        private System.Windows.Forms.PictureBox pictureBoxIcone;
        private System.Windows.Forms.Panel panelPrincipal;
    }
}
