namespace OBTETIX.Telas.TelasDashBoard
{
    partial class FormSalvarDashBoard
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSalvarDashBoard));
            this.buttonImprimirLista = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.pictureBoxIcone = new System.Windows.Forms.PictureBox();
            this.labelButton = new System.Windows.Forms.Label();
            this.panelBotao = new System.Windows.Forms.Panel();
            this.labelDescricao = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBoxNome = new System.Windows.Forms.RichTextBox();
            this.richTextBoxDescricao = new System.Windows.Forms.RichTextBox();
            this.panelDescricao = new System.Windows.Forms.Panel();
            this.labelTipo = new System.Windows.Forms.Label();
            this.comboBoxTipo = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcone)).BeginInit();
            this.panelBotao.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelDescricao.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonImprimirLista
            // 
            this.buttonImprimirLista.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(152)))), ((int)(((byte)(219)))));
            this.buttonImprimirLista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonImprimirLista.FlatAppearance.BorderSize = 0;
            this.buttonImprimirLista.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonImprimirLista.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonImprimirLista.ForeColor = System.Drawing.Color.White;
            this.buttonImprimirLista.Image = global::OBTETIX.Telas.Properties.Resources.IconOk11;
            this.buttonImprimirLista.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonImprimirLista.Location = new System.Drawing.Point(337, 230);
            this.buttonImprimirLista.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonImprimirLista.Name = "buttonImprimirLista";
            this.buttonImprimirLista.Padding = new System.Windows.Forms.Padding(5);
            this.buttonImprimirLista.Size = new System.Drawing.Size(156, 56);
            this.buttonImprimirLista.TabIndex = 2;
            this.buttonImprimirLista.Text = "Salvar [F5]";
            this.buttonImprimirLista.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonImprimirLista.UseVisualStyleBackColor = false;
            this.buttonImprimirLista.Click += new System.EventHandler(this.buttonImprimirLista_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(12, 230);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSair.Size = new System.Drawing.Size(109, 56);
            this.BtnSair.TabIndex = 3;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // pictureBoxIcone
            // 
            this.pictureBoxIcone.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxIcone.Location = new System.Drawing.Point(9, 16);
            this.pictureBoxIcone.Name = "pictureBoxIcone";
            this.pictureBoxIcone.Size = new System.Drawing.Size(79, 59);
            this.pictureBoxIcone.TabIndex = 6;
            this.pictureBoxIcone.TabStop = false;
            this.pictureBoxIcone.Click += new System.EventHandler(this.pictureBoxIcone_Click);
            // 
            // labelButton
            // 
            this.labelButton.AutoSize = true;
            this.labelButton.ForeColor = System.Drawing.Color.White;
            this.labelButton.Location = new System.Drawing.Point(12, 9);
            this.labelButton.Name = "labelButton";
            this.labelButton.Size = new System.Drawing.Size(50, 21);
            this.labelButton.TabIndex = 0;
            this.labelButton.Text = "Botão";
            // 
            // panelBotao
            // 
            this.panelBotao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.panelBotao.Controls.Add(this.comboBoxTipo);
            this.panelBotao.Controls.Add(this.panel1);
            this.panelBotao.Controls.Add(this.labelTipo);
            this.panelBotao.Controls.Add(this.labelButton);
            this.panelBotao.Location = new System.Drawing.Point(0, 0);
            this.panelBotao.Name = "panelBotao";
            this.panelBotao.Size = new System.Drawing.Size(233, 216);
            this.panelBotao.TabIndex = 0;
            // 
            // labelDescricao
            // 
            this.labelDescricao.AutoSize = true;
            this.labelDescricao.ForeColor = System.Drawing.Color.Black;
            this.labelDescricao.Location = new System.Drawing.Point(239, 9);
            this.labelDescricao.Name = "labelDescricao";
            this.labelDescricao.Size = new System.Drawing.Size(77, 21);
            this.labelDescricao.TabIndex = 1;
            this.labelDescricao.Text = "Descrição";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.textBoxNome);
            this.panel1.Controls.Add(this.pictureBoxIcone);
            this.panel1.Location = new System.Drawing.Point(16, 33);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(195, 90);
            this.panel1.TabIndex = 2;
            // 
            // textBoxNome
            // 
            this.textBoxNome.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNome.Location = new System.Drawing.Point(94, 16);
            this.textBoxNome.MaxLength = 20;
            this.textBoxNome.Name = "textBoxNome";
            this.textBoxNome.Size = new System.Drawing.Size(98, 59);
            this.textBoxNome.TabIndex = 0;
            this.textBoxNome.Text = "Nome";
            // 
            // richTextBoxDescricao
            // 
            this.richTextBoxDescricao.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxDescricao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxDescricao.Location = new System.Drawing.Point(0, 0);
            this.richTextBoxDescricao.MaxLength = 1000;
            this.richTextBoxDescricao.Name = "richTextBoxDescricao";
            this.richTextBoxDescricao.Size = new System.Drawing.Size(243, 181);
            this.richTextBoxDescricao.TabIndex = 0;
            this.richTextBoxDescricao.Text = "";
            // 
            // panelDescricao
            // 
            this.panelDescricao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDescricao.Controls.Add(this.richTextBoxDescricao);
            this.panelDescricao.Location = new System.Drawing.Point(243, 33);
            this.panelDescricao.Name = "panelDescricao";
            this.panelDescricao.Size = new System.Drawing.Size(245, 183);
            this.panelDescricao.TabIndex = 10;
            // 
            // labelTipo
            // 
            this.labelTipo.AutoSize = true;
            this.labelTipo.ForeColor = System.Drawing.Color.White;
            this.labelTipo.Location = new System.Drawing.Point(12, 142);
            this.labelTipo.Name = "labelTipo";
            this.labelTipo.Size = new System.Drawing.Size(40, 21);
            this.labelTipo.TabIndex = 3;
            this.labelTipo.Text = "Tipo";
            // 
            // comboBoxTipo
            // 
            this.comboBoxTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipo.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.comboBoxTipo.FormattingEnabled = true;
            this.comboBoxTipo.Location = new System.Drawing.Point(16, 166);
            this.comboBoxTipo.Name = "comboBoxTipo";
            this.comboBoxTipo.Size = new System.Drawing.Size(195, 35);
            this.comboBoxTipo.TabIndex = 0;
            // 
            // FormSalvarDashBoard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 310);
            this.Controls.Add(this.labelDescricao);
            this.Controls.Add(this.panelDescricao);
            this.Controls.Add(this.panelBotao);
            this.Controls.Add(this.buttonImprimirLista);
            this.Controls.Add(this.BtnSair);
            this.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSalvarDashBoard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Salvar Dashboard";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSalvarDashBoard_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcone)).EndInit();
            this.panelBotao.ResumeLayout(false);
            this.panelBotao.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panelDescricao.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonImprimirLista;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.PictureBox pictureBoxIcone;
        private System.Windows.Forms.Label labelButton;
        private System.Windows.Forms.Panel panelBotao;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RichTextBox richTextBoxDescricao;
        private System.Windows.Forms.Panel panelDescricao;
        private System.Windows.Forms.Label labelDescricao;
        private System.Windows.Forms.RichTextBox textBoxNome;
        private System.Windows.Forms.Label labelTipo;
        private System.Windows.Forms.ComboBox comboBoxTipo;
    }
}
