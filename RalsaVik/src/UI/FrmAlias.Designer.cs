using System;
using LibBase.Controles;
namespace RalsaVik.UI
{
    partial class FrmAlias : FormPadrao
    {

        private LibBase.Controles.BotoesPadrao.BtSair btSair1;
        private LibBase.Controles.BotoesPadrao.BtGravar btGravar1;
        private System.Windows.Forms.TextBox txtAlias;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAlias));
            this.btSair1 = new LibBase.Controles.BotoesPadrao.BtSair();
            this.btGravar1 = new LibBase.Controles.BotoesPadrao.BtGravar();
            this.txtAlias = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btSair1
            // 
            this.btSair1.AtalhoTeclado = null;
            this.btSair1.Image = ((System.Drawing.Image)(resources.GetObject("btSair1.Image")));
            this.btSair1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSair1.IniciarDesabilitado = false;
            this.btSair1.Location = new System.Drawing.Point(452, 75);
            this.btSair1.Name = "btSair1";
            this.btSair1.Size = new System.Drawing.Size(84, 40);
            this.btSair1.TabIndex = 7;
            this.btSair1.Text = "        &Sair";
            this.btSair1.UseVisualStyleBackColor = true;
            this.btSair1.Click += new System.EventHandler(this.btSair1_Click);
            // 
            // btGravar1
            // 
            this.btGravar1.AtalhoTeclado = null;
            this.btGravar1.Image = ((System.Drawing.Image)(resources.GetObject("btGravar1.Image")));
            this.btGravar1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btGravar1.IniciarDesabilitado = false;
            this.btGravar1.Location = new System.Drawing.Point(367, 75);
            this.btGravar1.Name = "btGravar1";
            this.btGravar1.Size = new System.Drawing.Size(84, 40);
            this.btGravar1.TabIndex = 6;
            this.btGravar1.Text = "        &Gravar";
            this.btGravar1.UseVisualStyleBackColor = true;
            this.btGravar1.Click += new System.EventHandler(this.btGravar1_Click);
            // 
            // txtAlias
            // 
            this.txtAlias.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAlias.Location = new System.Drawing.Point(12, 28);
            this.txtAlias.Name = "txtAlias";
            this.txtAlias.Size = new System.Drawing.Size(524, 32);
            this.txtAlias.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(123, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Nome da Estação (Alias)";
            // 
            // FrmAlias
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(548, 129);
            this.Controls.Add(this.btSair1);
            this.Controls.Add(this.btGravar1);
            this.Controls.Add(this.txtAlias);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmAlias";
            this.ShowIcon = false;
            this.Text = "Alias";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        
        #endregion
    }
}
