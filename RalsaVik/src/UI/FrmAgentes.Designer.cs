using LibBase.Controles;
namespace RalsaVik.UI
{
    partial class FrmAgentes : FormPadrao
    {
        private System.Windows.Forms.Button btAgente;
        private System.Windows.Forms.Button btAgenteAtu;
        private System.Windows.Forms.Button btSair;
        private System.Windows.Forms.Button btAlias;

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
            this.btAgente = new System.Windows.Forms.Button();
            this.btAgenteAtu = new System.Windows.Forms.Button();
            this.btSair = new System.Windows.Forms.Button();
            this.btAlias = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btAgente
            // 
            this.btAgente.Location = new System.Drawing.Point(12, 12);
            this.btAgente.Name = "btAgente";
            this.btAgente.Size = new System.Drawing.Size(120, 45);
            this.btAgente.TabIndex = 9;
            this.btAgente.Text = "Agente Integração";
            this.btAgente.UseVisualStyleBackColor = true;
            this.btAgente.Click += new System.EventHandler(this.btAgente_Click);
            // 
            // btAgenteAtu
            // 
            this.btAgenteAtu.Location = new System.Drawing.Point(138, 12);
            this.btAgenteAtu.Name = "btAgenteAtu";
            this.btAgenteAtu.Size = new System.Drawing.Size(120, 45);
            this.btAgenteAtu.TabIndex = 8;
            this.btAgenteAtu.Text = "Agente Atualizador";
            this.btAgenteAtu.UseVisualStyleBackColor = true;
            this.btAgenteAtu.Click += new System.EventHandler(this.btAgenteAtu_Click);
            // 
            // btSair
            // 
            this.btSair.Location = new System.Drawing.Point(390, 12);
            this.btSair.Name = "btSair";
            this.btSair.Size = new System.Drawing.Size(120, 45);
            this.btSair.TabIndex = 10;
            this.btSair.Text = "Sair";
            this.btSair.UseVisualStyleBackColor = true;
            this.btSair.Click += new System.EventHandler(this.btSair_Click);
            // 
            // btAlias
            // 
            this.btAlias.Location = new System.Drawing.Point(264, 12);
            this.btAlias.Name = "btAlias";
            this.btAlias.Size = new System.Drawing.Size(120, 45);
            this.btAlias.TabIndex = 11;
            this.btAlias.Text = "Alias";
            this.btAlias.UseVisualStyleBackColor = true;
            this.btAlias.Click += new System.EventHandler(this.btAlias_Click);
            // 
            // FrmAgentes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(519, 69);
            this.Controls.Add(this.btAlias);
            this.Controls.Add(this.btSair);
            this.Controls.Add(this.btAgente);
            this.Controls.Add(this.btAgenteAtu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmAgentes";
            this.Text = "Outros";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
