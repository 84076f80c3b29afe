namespace OBTETIX.ValidaProduto.TelaBloqueio
{
    partial class FormTelaBloqueio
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
            this.components = new System.ComponentModel.Container();
            this.labelTitulo = new System.Windows.Forms.Label();
            this.labelDescricao = new System.Windows.Forms.Label();
            this.labelDataAtualizacao = new System.Windows.Forms.Label();
            this.buttonFechar = new System.Windows.Forms.Button();
            this.timerFechar = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // labelTitulo
            // 
            this.labelTitulo.Font = new System.Drawing.Font("Segoe WP", 16F, System.Drawing.FontStyle.Bold);
            this.labelTitulo.ForeColor = System.Drawing.Color.White;
            this.labelTitulo.Location = new System.Drawing.Point(20, 20);
            this.labelTitulo.Name = "labelTitulo";
            this.labelTitulo.Size = new System.Drawing.Size(460, 32);
            this.labelTitulo.TabIndex = 0;
            // 
            // labelDescricao
            // 
            this.labelDescricao.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelDescricao.ForeColor = System.Drawing.Color.White;
            this.labelDescricao.Location = new System.Drawing.Point(20, 62);
            this.labelDescricao.Name = "labelDescricao";
            this.labelDescricao.Size = new System.Drawing.Size(460, 80);
            this.labelDescricao.TabIndex = 1;
            // 
            // labelDataAtualizacao
            // 
            this.labelDataAtualizacao.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelDataAtualizacao.ForeColor = System.Drawing.Color.Silver;
            this.labelDataAtualizacao.Location = new System.Drawing.Point(20, 150);
            this.labelDataAtualizacao.Name = "labelDataAtualizacao";
            this.labelDataAtualizacao.Size = new System.Drawing.Size(300, 20);
            this.labelDataAtualizacao.TabIndex = 2;
            // 
            // buttonFechar
            // 
            this.buttonFechar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFechar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonFechar.ForeColor = System.Drawing.Color.White;
            this.buttonFechar.Location = new System.Drawing.Point(330, 180);
            this.buttonFechar.Name = "buttonFechar";
            this.buttonFechar.Size = new System.Drawing.Size(150, 36);
            this.buttonFechar.TabIndex = 3;
            this.buttonFechar.Click += new System.EventHandler(this.buttonFechar_Click);
            // 
            // timerFechar
            // 
            this.timerFechar.Interval = 10000;
            // 
            // FormTelaBloqueio
            // 
            this.AcceptButton = this.buttonFechar;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.ClientSize = new System.Drawing.Size(500, 236);
            this.Controls.Add(this.labelTitulo);
            this.Controls.Add(this.labelDescricao);
            this.Controls.Add(this.labelDataAtualizacao);
            this.Controls.Add(this.buttonFechar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTelaBloqueio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormTelaBloqueio_FormClosed);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelTitulo;
        private System.Windows.Forms.Label labelDescricao;
        private System.Windows.Forms.Label labelDataAtualizacao;
        private System.Windows.Forms.Button buttonFechar;
        private System.Windows.Forms.Timer timerFechar;
    }
}
