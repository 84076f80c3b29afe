namespace OBTETIX.ValidaProduto.TelaBloqueio
{
    partial class FormLiberarLicenca
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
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
        /// Método necessário para suporte do Designer - não modifique
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelChave = new System.Windows.Forms.Label();
            this.textBoxChave = new System.Windows.Forms.TextBox();
            this.buttonLiberar = new System.Windows.Forms.Button();
            this.buttonCancelar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelChave
            // 
            this.labelChave.AutoSize = true;
            this.labelChave.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelChave.Location = new System.Drawing.Point(12, 15);
            this.labelChave.Name = "labelChave";
            this.labelChave.Size = new System.Drawing.Size(125, 19);
            this.labelChave.TabIndex = 0;
            this.labelChave.Text = "Chave de liberação:";
            // 
            // textBoxChave
            // 
            this.textBoxChave.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.textBoxChave.Location = new System.Drawing.Point(16, 40);
            this.textBoxChave.Name = "textBoxChave";
            this.textBoxChave.Size = new System.Drawing.Size(392, 25);
            this.textBoxChave.TabIndex = 1;
            // 
            // buttonLiberar
            // 
            this.buttonLiberar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonLiberar.Location = new System.Drawing.Point(222, 80);
            this.buttonLiberar.Name = "buttonLiberar";
            this.buttonLiberar.Size = new System.Drawing.Size(90, 32);
            this.buttonLiberar.TabIndex = 2;
            this.buttonLiberar.Text = "Liberar";
            this.buttonLiberar.Click += new System.EventHandler(this.buttonLiberar_Click);
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonCancelar.Location = new System.Drawing.Point(318, 80);
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Size = new System.Drawing.Size(90, 32);
            this.buttonCancelar.TabIndex = 3;
            this.buttonCancelar.Text = "Cancelar";
            this.buttonCancelar.Click += new System.EventHandler(this.buttonCancelar_Click);
            // 
            // FormLiberarLicenca
            // 
            this.AcceptButton = this.buttonLiberar;
            this.CancelButton = this.buttonCancelar;
            this.ClientSize = new System.Drawing.Size(424, 126);
            this.Controls.Add(this.labelChave);
            this.Controls.Add(this.textBoxChave);
            this.Controls.Add(this.buttonLiberar);
            this.Controls.Add(this.buttonCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLiberarLicenca";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Liberar licença";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelChave;
        private System.Windows.Forms.TextBox textBoxChave;
        private System.Windows.Forms.Button buttonLiberar;
        private System.Windows.Forms.Button buttonCancelar;
    }
}
