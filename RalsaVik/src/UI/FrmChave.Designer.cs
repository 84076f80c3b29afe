using System;
using System.Drawing;
using LibBase.Controles;
namespace RalsaVik.UI
{
    partial class FrmChave : FormPadrao
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtChave;
        private LibBase.Controles.BotoesPadrao.BtGravar btGravar1;
        private LibBase.Controles.BotoesPadrao.BtSair btSair1;

        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmChave));
            this.label1 = new System.Windows.Forms.Label();
            this.txtChave = new System.Windows.Forms.TextBox();
            this.btSair1 = new LibBase.Controles.BotoesPadrao.BtSair();
            this.btGravar1 = new LibBase.Controles.BotoesPadrao.BtGravar();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(13, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Chave";
            // 
            // txtChave
            // 
            this.txtChave.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChave.Location = new System.Drawing.Point(13, 30);
            this.txtChave.Name = "txtChave";
            this.txtChave.Size = new System.Drawing.Size(524, 32);
            this.txtChave.TabIndex = 1;
            // 
            // btGravar1
            // 
            this.btGravar1.AtalhoTeclado = null;
            this.btGravar1.Image = ((System.Drawing.Image)(resources.GetObject("btGravar1.Image")));
            this.btGravar1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btGravar1.IniciarDesabilitado = false;
            this.btGravar1.Location = new System.Drawing.Point(368, 77);
            this.btGravar1.Name = "btGravar1";
            this.btGravar1.Size = new System.Drawing.Size(84, 40);
            this.btGravar1.TabIndex = 2;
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
            this.btSair1.Location = new System.Drawing.Point(453, 77);
            this.btSair1.Name = "btSair1";
            this.btSair1.Size = new System.Drawing.Size(84, 40);
            this.btSair1.TabIndex = 3;
            this.btSair1.Text = "        &Sair";
            this.btSair1.UseVisualStyleBackColor = true;
            this.btSair1.Click += new System.EventHandler(this.btSair1_Click);
            // 
            // FrmChave
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(547, 132);
            this.Controls.Add(this.btSair1);
            this.Controls.Add(this.btGravar1);
            this.Controls.Add(this.txtChave);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmChave";
            this.ShowIcon = false;
            this.Text = "Chave";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
