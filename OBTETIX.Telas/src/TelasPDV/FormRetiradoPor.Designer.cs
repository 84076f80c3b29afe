namespace OBTETIX.Telas.TelasPDV
{
    partial class FormRetiradoPor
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
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRetiradoPor));
            this.panel2 = new System.Windows.Forms.Panel();
            this.checkBoxOproprio = new System.Windows.Forms.CheckBox();
            this.labelClienteSelecionado = new System.Windows.Forms.Label();
            this.labelDescricao = new System.Windows.Forms.Label();
            this.textBoxRetiradoPor = new System.Windows.Forms.TextBox();
            this.ButtonConfirmar = new System.Windows.Forms.Button();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.checkBoxOproprio);
            this.panel2.Controls.Add(this.labelClienteSelecionado);
            this.panel2.Controls.Add(this.labelDescricao);
            this.panel2.Controls.Add(this.textBoxRetiradoPor);
            this.panel2.Controls.Add(this.ButtonConfirmar);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(518, 188);
            this.panel2.TabIndex = 0;
            // 
            // checkBoxOproprio
            // 
            this.checkBoxOproprio.AutoSize = true;
            this.checkBoxOproprio.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.checkBoxOproprio.Location = new System.Drawing.Point(418, 44);
            this.checkBoxOproprio.Name = "checkBoxOproprio";
            this.checkBoxOproprio.Size = new System.Drawing.Size(88, 23);
            this.checkBoxOproprio.TabIndex = 4;
            this.checkBoxOproprio.Text = "O próprio";
            this.checkBoxOproprio.UseVisualStyleBackColor = true;
            this.checkBoxOproprio.CheckedChanged += new System.EventHandler(this.checkBoxOproprio_CheckedChanged);
            // 
            // labelClienteSelecionado
            // 
            this.labelClienteSelecionado.AutoSize = true;
            this.labelClienteSelecionado.Font = new System.Drawing.Font("Segoe WP", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelClienteSelecionado.ForeColor = System.Drawing.Color.Gray;
            this.labelClienteSelecionado.Location = new System.Drawing.Point(12, 9);
            this.labelClienteSelecionado.Name = "labelClienteSelecionado";
            this.labelClienteSelecionado.Size = new System.Drawing.Size(91, 28);
            this.labelClienteSelecionado.TabIndex = 0;
            this.labelClienteSelecionado.Text = "Cliente...";
            // 
            // labelDescricao
            // 
            this.labelDescricao.AutoSize = true;
            this.labelDescricao.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelDescricao.ForeColor = System.Drawing.Color.Black;
            this.labelDescricao.Location = new System.Drawing.Point(13, 44);
            this.labelDescricao.Name = "labelDescricao";
            this.labelDescricao.Size = new System.Drawing.Size(246, 21);
            this.labelDescricao.TabIndex = 1;
            this.labelDescricao.Text = "Quem está levando a mercadoria?";
            // 
            // textBoxRetiradoPor
            // 
            this.textBoxRetiradoPor.Font = new System.Drawing.Font("Segoe WP", 20F);
            this.textBoxRetiradoPor.Location = new System.Drawing.Point(17, 73);
            this.textBoxRetiradoPor.Name = "textBoxRetiradoPor";
            this.textBoxRetiradoPor.Size = new System.Drawing.Size(489, 43);
            this.textBoxRetiradoPor.TabIndex = 2;
            this.textBoxRetiradoPor.TextChanged += new System.EventHandler(this.textBoxRetiradoPor_TextChanged);
            // 
            // ButtonConfirmar
            // 
            this.ButtonConfirmar.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.ButtonConfirmar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonConfirmar.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonConfirmar.FlatAppearance.BorderSize = 0;
            this.ButtonConfirmar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonConfirmar.Font = new System.Drawing.Font("Segoe WP", 9.75F);
            this.ButtonConfirmar.ForeColor = System.Drawing.Color.White;
            this.ButtonConfirmar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk3;
            this.ButtonConfirmar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonConfirmar.Location = new System.Drawing.Point(347, 126);
            this.ButtonConfirmar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonConfirmar.Name = "ButtonConfirmar";
            this.ButtonConfirmar.Padding = new System.Windows.Forms.Padding(10);
            this.ButtonConfirmar.Size = new System.Drawing.Size(159, 48);
            this.ButtonConfirmar.TabIndex = 3;
            this.ButtonConfirmar.Text = "Confirmar [F5]";
            this.ButtonConfirmar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonConfirmar.UseVisualStyleBackColor = false;
            this.ButtonConfirmar.Click += new System.EventHandler(this.ButtonConfirmar_Click);
            // 
            // FormRetiradoPor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(518, 188);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRetiradoPor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Retirado por";
            this.Load += new System.EventHandler(this.FormRetiradoPor_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormRetiradoPor_KeyDown);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelDescricao;
        private System.Windows.Forms.Button ButtonConfirmar;
        private System.Windows.Forms.TextBox textBoxRetiradoPor;
        private System.Windows.Forms.Label labelClienteSelecionado;
        private System.Windows.Forms.CheckBox checkBoxOproprio;
    }
}
