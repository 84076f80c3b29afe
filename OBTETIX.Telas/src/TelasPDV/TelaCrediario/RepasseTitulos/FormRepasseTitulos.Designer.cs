namespace OBTETIX.Telas.TelasPDV.TelaCrediario.RepasseTitulos
{
    partial class FormRepasseTitulos
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRepasseTitulos));
            this.buttonSelecionarTitulos = new System.Windows.Forms.Button();
            this.textBoxTitulos = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonSelecionarItens = new System.Windows.Forms.Button();
            this.textBoxItens = new System.Windows.Forms.TextBox();
            this.buttonEfetuarRepasse = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonSelecionarTitulos
            // 
            this.buttonSelecionarTitulos.BackColor = System.Drawing.SystemColors.Control;
            this.buttonSelecionarTitulos.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonSelecionarTitulos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionarTitulos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSelecionarTitulos.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarTitulos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarTitulos.Location = new System.Drawing.Point(404, 55);
            this.buttonSelecionarTitulos.Name = "buttonSelecionarTitulos";
            this.buttonSelecionarTitulos.Size = new System.Drawing.Size(32, 28);
            this.buttonSelecionarTitulos.TabIndex = 12;
            this.buttonSelecionarTitulos.UseVisualStyleBackColor = false;
            this.buttonSelecionarTitulos.Click += new System.EventHandler(this.buttonSelecionarTitulos_Click);
            // 
            // textBoxTitulos
            // 
            this.textBoxTitulos.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxTitulos.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxTitulos.Enabled = false;
            this.textBoxTitulos.Font = new System.Drawing.Font("Segoe WP", 14F);
            this.textBoxTitulos.Location = new System.Drawing.Point(12, 53);
            this.textBoxTitulos.Name = "textBoxTitulos";
            this.textBoxTitulos.Size = new System.Drawing.Size(426, 32);
            this.textBoxTitulos.TabIndex = 11;
            this.textBoxTitulos.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.label1.Location = new System.Drawing.Point(8, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(207, 21);
            this.label1.TabIndex = 13;
            this.label1.Text = "Selecionar arquivo de títulos";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.label2.Location = new System.Drawing.Point(8, 103);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(197, 21);
            this.label2.TabIndex = 16;
            this.label2.Text = "Selecionar arquivo de itens";
            // 
            // buttonSelecionarItens
            // 
            this.buttonSelecionarItens.BackColor = System.Drawing.SystemColors.Control;
            this.buttonSelecionarItens.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonSelecionarItens.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionarItens.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSelecionarItens.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarItens.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarItens.Location = new System.Drawing.Point(404, 129);
            this.buttonSelecionarItens.Name = "buttonSelecionarItens";
            this.buttonSelecionarItens.Size = new System.Drawing.Size(32, 28);
            this.buttonSelecionarItens.TabIndex = 15;
            this.buttonSelecionarItens.UseVisualStyleBackColor = false;
            this.buttonSelecionarItens.Click += new System.EventHandler(this.buttonSelecionarItens_Click);
            // 
            // textBoxItens
            // 
            this.textBoxItens.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxItens.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxItens.Enabled = false;
            this.textBoxItens.Font = new System.Drawing.Font("Segoe WP", 14F);
            this.textBoxItens.Location = new System.Drawing.Point(12, 127);
            this.textBoxItens.Name = "textBoxItens";
            this.textBoxItens.Size = new System.Drawing.Size(426, 32);
            this.textBoxItens.TabIndex = 14;
            this.textBoxItens.TabStop = false;
            // 
            // buttonEfetuarRepasse
            // 
            this.buttonEfetuarRepasse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEfetuarRepasse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.buttonEfetuarRepasse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonEfetuarRepasse.FlatAppearance.BorderSize = 0;
            this.buttonEfetuarRepasse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEfetuarRepasse.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.buttonEfetuarRepasse.ForeColor = System.Drawing.Color.White;
            this.buttonEfetuarRepasse.Image = global::OBTETIX.Telas.Properties.Resources.IconRepasse;
            this.buttonEfetuarRepasse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonEfetuarRepasse.Location = new System.Drawing.Point(167, 236);
            this.buttonEfetuarRepasse.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonEfetuarRepasse.Name = "buttonEfetuarRepasse";
            this.buttonEfetuarRepasse.Padding = new System.Windows.Forms.Padding(10);
            this.buttonEfetuarRepasse.Size = new System.Drawing.Size(271, 52);
            this.buttonEfetuarRepasse.TabIndex = 17;
            this.buttonEfetuarRepasse.Text = "Iniciar Repasse [F5]";
            this.buttonEfetuarRepasse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonEfetuarRepasse.UseVisualStyleBackColor = false;
            this.buttonEfetuarRepasse.Click += new System.EventHandler(this.buttonEfetuarRepasse_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(12, 236);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(109, 52);
            this.BtnSair.TabIndex = 18;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // FormRepasseTitulos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(449, 302);
            this.Controls.Add(this.BtnSair);
            this.Controls.Add(this.buttonEfetuarRepasse);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buttonSelecionarItens);
            this.Controls.Add(this.textBoxItens);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonSelecionarTitulos);
            this.Controls.Add(this.textBoxTitulos);
            this.Font = new System.Drawing.Font("Segoe WP", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRepasseTitulos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Repasse de Títulos";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormRepasseTitulos_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonSelecionarTitulos;
        private System.Windows.Forms.TextBox textBoxTitulos;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonSelecionarItens;
        private System.Windows.Forms.TextBox textBoxItens;
        private System.Windows.Forms.Button buttonEfetuarRepasse;
        private System.Windows.Forms.Button BtnSair;
    }
}
