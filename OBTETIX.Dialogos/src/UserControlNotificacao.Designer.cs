using System.Windows.Forms;

namespace OBTETIX.Dialogos
{
    partial class UserControlNotificacao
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

        #region Component Designer generated code

        /// <summary> 
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelNao = new System.Windows.Forms.Label();
            this.labelSim = new System.Windows.Forms.Label();
            this.labelCorpo1 = new System.Windows.Forms.Label();
            this.labelTitulo = new System.Windows.Forms.Label();
            this.pictureBoxIcone = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip();
            this.labelFechar = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcone)).BeginInit();
            this.SuspendLayout();
            // 
            // labelNao
            // 
            this.labelNao.AutoSize = true;
            this.labelNao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelNao.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelNao.ForeColor = System.Drawing.Color.White;
            this.labelNao.Location = new System.Drawing.Point(220, 77);
            this.labelNao.Name = "labelNao";
            this.labelNao.Size = new System.Drawing.Size(39, 21);
            this.labelNao.TabIndex = 11;
            this.labelNao.Text = "Não";
            this.labelNao.Visible = false;
            this.labelNao.Click += new System.EventHandler(this.labelNao_Click);
            // 
            // labelSim
            // 
            this.labelSim.AutoSize = true;
            this.labelSim.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelSim.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelSim.ForeColor = System.Drawing.Color.White;
            this.labelSim.Location = new System.Drawing.Point(136, 77);
            this.labelSim.Name = "labelSim";
            this.labelSim.Size = new System.Drawing.Size(37, 21);
            this.labelSim.TabIndex = 10;
            this.labelSim.Text = "Sim";
            this.labelSim.Visible = false;
            this.labelSim.Click += new System.EventHandler(this.labelSim_Click);
            // 
            // labelCorpo1
            // 
            this.labelCorpo1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelCorpo1.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelCorpo1.ForeColor = System.Drawing.Color.White;
            this.labelCorpo1.Location = new System.Drawing.Point(96, 31);
            this.labelCorpo1.Name = "labelCorpo1";
            this.labelCorpo1.Size = new System.Drawing.Size(212, 41);
            this.labelCorpo1.TabIndex = 8;
            this.labelCorpo1.Text = "Titulo";
            this.labelCorpo1.Click += new System.EventHandler(this.ClickGeral);
            // 
            // labelTitulo
            // 
            this.labelTitulo.AutoSize = true;
            this.labelTitulo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelTitulo.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Bold);
            this.labelTitulo.ForeColor = System.Drawing.Color.White;
            this.labelTitulo.Location = new System.Drawing.Point(95, 12);
            this.labelTitulo.Name = "labelTitulo";
            this.labelTitulo.Size = new System.Drawing.Size(49, 19);
            this.labelTitulo.TabIndex = 7;
            this.labelTitulo.Text = "Titulo";
            this.labelTitulo.Click += new System.EventHandler(this.ClickGeral);
            // 
            // pictureBoxIcone
            // 
            this.pictureBoxIcone.BackgroundImage = global::OBTETIX.Dialogos.Properties.Resources.IconeBrancoMessageboxError;
            this.pictureBoxIcone.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxIcone.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxIcone.Location = new System.Drawing.Point(8, 12);
            this.pictureBoxIcone.Name = "pictureBoxIcone";
            this.pictureBoxIcone.Size = new System.Drawing.Size(82, 81);
            this.pictureBoxIcone.TabIndex = 6;
            this.pictureBoxIcone.TabStop = false;
            this.pictureBoxIcone.Click += new System.EventHandler(this.ClickGeral);
            // 
            // labelFechar
            // 
            this.labelFechar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelFechar.Image = global::OBTETIX.Dialogos.Properties.Resources.IconeFecharNotificacaoBranco;
            this.labelFechar.Location = new System.Drawing.Point(300, 3);
            this.labelFechar.Name = "labelFechar";
            this.labelFechar.Size = new System.Drawing.Size(15, 15);
            this.labelFechar.TabIndex = 12;
            this.toolTip1.SetToolTip(this.labelFechar, "Fechar Notificacao");
            this.labelFechar.Click += new System.EventHandler(this.labelFechar_Click);
            // 
            // UserControlNotificacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(192, 57, 43);
            this.Controls.Add(this.labelFechar);
            this.Controls.Add(this.labelNao);
            this.Controls.Add(this.labelSim);
            this.Controls.Add(this.labelCorpo1);
            this.Controls.Add(this.labelTitulo);
            this.Controls.Add(this.pictureBoxIcone);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "UserControlNotificacao";
            this.Size = new System.Drawing.Size(319, 108);
            this.Click += new System.EventHandler(this.ClickGeral);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcone)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label labelNao;
        private System.Windows.Forms.Label labelSim;
        private System.Windows.Forms.Label labelCorpo1;
        private System.Windows.Forms.Label labelTitulo;
        private System.Windows.Forms.PictureBox pictureBoxIcone;
        private ToolTip toolTip1;
        private Label labelFechar;
    }
}
