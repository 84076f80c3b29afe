namespace OBTETIX.Tef.Telas
{
    partial class FormEscolha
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
            this.listBoxOpcoes = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // listBoxOpcoes
            // 
            this.listBoxOpcoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxOpcoes.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.listBoxOpcoes.IntegralHeight = false;
            this.listBoxOpcoes.Name = "listBoxOpcoes";
            this.listBoxOpcoes.TabIndex = 0;
            this.listBoxOpcoes.DoubleClick += new System.EventHandler(this.listBoxOpcoes_DoubleClick);
            this.listBoxOpcoes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxOpcoes_KeyDown);
            this.listBoxOpcoes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.listBoxOpcoes_KeyPress);
            // 
            // FormEscolha
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 360);
            this.Controls.Add(this.listBoxOpcoes);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEscolha";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Escolha uma opção";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListBox listBoxOpcoes;
    }
}
