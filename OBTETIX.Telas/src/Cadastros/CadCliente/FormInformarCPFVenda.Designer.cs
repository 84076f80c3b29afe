namespace OBTETIX.Telas.Cadastros.CadCliente
{
    partial class FormInformarCPFVenda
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormInformarCPFVenda));
            this.panelPrincipal = new System.Windows.Forms.Panel();
            this.LabelTipo = new System.Windows.Forms.Label();
            this.comboBoxTipo = new System.Windows.Forms.ComboBox();
            this.buttonSair = new System.Windows.Forms.Button();
            this.ButtonConfirmar = new System.Windows.Forms.Button();
            this.textBoxNome = new System.Windows.Forms.TextBox();
            this.labelFantasia = new System.Windows.Forms.Label();
            this.maskedTextBoxCNPJCPF = new System.Windows.Forms.MaskedTextBox();
            this.labelInvalido = new System.Windows.Forms.Label();
            this.labelCNPJCPF = new System.Windows.Forms.Label();
            this.panelPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelPrincipal
            // 
            this.panelPrincipal.Controls.Add(this.LabelTipo);
            this.panelPrincipal.Controls.Add(this.comboBoxTipo);
            this.panelPrincipal.Controls.Add(this.buttonSair);
            this.panelPrincipal.Controls.Add(this.ButtonConfirmar);
            this.panelPrincipal.Controls.Add(this.textBoxNome);
            this.panelPrincipal.Controls.Add(this.labelFantasia);
            this.panelPrincipal.Controls.Add(this.maskedTextBoxCNPJCPF);
            this.panelPrincipal.Controls.Add(this.labelInvalido);
            this.panelPrincipal.Controls.Add(this.labelCNPJCPF);
            this.panelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.panelPrincipal.Margin = new System.Windows.Forms.Padding(2);
            this.panelPrincipal.Name = "panelPrincipal";
            this.panelPrincipal.Size = new System.Drawing.Size(438, 239);
            this.panelPrincipal.TabIndex = 0;
            // 
            // LabelTipo
            // 
            this.LabelTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelTipo.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTipo.ForeColor = System.Drawing.Color.Black;
            this.LabelTipo.Location = new System.Drawing.Point(22, 18);
            this.LabelTipo.Name = "LabelTipo";
            this.LabelTipo.Size = new System.Drawing.Size(82, 24);
            this.LabelTipo.TabIndex = 0;
            this.LabelTipo.Text = "Tipo";
            // 
            // comboBoxTipo
            // 
            this.comboBoxTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipo.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.comboBoxTipo.FormattingEnabled = true;
            this.comboBoxTipo.Items.AddRange(new object[] {
            "Física",
            "Jurídica"});
            this.comboBoxTipo.Location = new System.Drawing.Point(26, 44);
            this.comboBoxTipo.Name = "comboBoxTipo";
            this.comboBoxTipo.Size = new System.Drawing.Size(94, 35);
            this.comboBoxTipo.TabIndex = 1;
            this.comboBoxTipo.TabStop = false;
            this.comboBoxTipo.SelectedIndexChanged += new System.EventHandler(this.comboBoxTipo_SelectedIndexChanged);
            this.comboBoxTipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxTipo_KeyDown);
            // 
            // buttonSair
            // 
            this.buttonSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.buttonSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonSair.FlatAppearance.BorderSize = 0;
            this.buttonSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSair.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonSair.ForeColor = System.Drawing.Color.White;
            this.buttonSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.buttonSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSair.Location = new System.Drawing.Point(26, 170);
            this.buttonSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSair.Name = "buttonSair";
            this.buttonSair.Padding = new System.Windows.Forms.Padding(10);
            this.buttonSair.Size = new System.Drawing.Size(145, 48);
            this.buttonSair.TabIndex = 8;
            this.buttonSair.Text = "Não informar";
            this.buttonSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSair.UseVisualStyleBackColor = false;
            this.buttonSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // ButtonConfirmar
            // 
            this.ButtonConfirmar.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.ButtonConfirmar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonConfirmar.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonConfirmar.FlatAppearance.BorderSize = 0;
            this.ButtonConfirmar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonConfirmar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.ButtonConfirmar.ForeColor = System.Drawing.Color.White;
            this.ButtonConfirmar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk3;
            this.ButtonConfirmar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonConfirmar.Location = new System.Drawing.Point(244, 170);
            this.ButtonConfirmar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonConfirmar.Name = "ButtonConfirmar";
            this.ButtonConfirmar.Padding = new System.Windows.Forms.Padding(10);
            this.ButtonConfirmar.Size = new System.Drawing.Size(173, 48);
            this.ButtonConfirmar.TabIndex = 7;
            this.ButtonConfirmar.Text = "Confirmar [F5]";
            this.ButtonConfirmar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonConfirmar.UseVisualStyleBackColor = false;
            this.ButtonConfirmar.Click += new System.EventHandler(this.ButtonConfirmar_Click);
            // 
            // textBoxNome
            // 
            this.textBoxNome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxNome.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxNome.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxNome.Location = new System.Drawing.Point(26, 129);
            this.textBoxNome.Name = "textBoxNome";
            this.textBoxNome.Size = new System.Drawing.Size(391, 29);
            this.textBoxNome.TabIndex = 6;
            this.textBoxNome.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxNome_KeyDown);
            // 
            // labelFantasia
            // 
            this.labelFantasia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelFantasia.AutoSize = true;
            this.labelFantasia.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFantasia.ForeColor = System.Drawing.Color.Black;
            this.labelFantasia.Location = new System.Drawing.Point(22, 105);
            this.labelFantasia.Name = "labelFantasia";
            this.labelFantasia.Size = new System.Drawing.Size(53, 21);
            this.labelFantasia.TabIndex = 5;
            this.labelFantasia.Text = "Nome";
            // 
            // maskedTextBoxCNPJCPF
            // 
            this.maskedTextBoxCNPJCPF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.maskedTextBoxCNPJCPF.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.maskedTextBoxCNPJCPF.Location = new System.Drawing.Point(126, 44);
            this.maskedTextBoxCNPJCPF.Mask = "##,###,###/####-##";
            this.maskedTextBoxCNPJCPF.Name = "maskedTextBoxCNPJCPF";
            this.maskedTextBoxCNPJCPF.Size = new System.Drawing.Size(291, 34);
            this.maskedTextBoxCNPJCPF.TabIndex = 3;
            this.maskedTextBoxCNPJCPF.TextChanged += new System.EventHandler(this.maskedTextBoxCNPJCPF_TextChanged);
            this.maskedTextBoxCNPJCPF.KeyDown += new System.Windows.Forms.KeyEventHandler(this.maskedTextBoxCNPJCPF_KeyDown);
            this.maskedTextBoxCNPJCPF.Validating += new System.ComponentModel.CancelEventHandler(this.maskedTextBoxCNPJCPF_Validating);
            // 
            // labelInvalido
            // 
            this.labelInvalido.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelInvalido.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelInvalido.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.labelInvalido.Location = new System.Drawing.Point(26, 81);
            this.labelInvalido.Name = "labelInvalido";
            this.labelInvalido.Size = new System.Drawing.Size(400, 24);
            this.labelInvalido.TabIndex = 4;
            this.labelInvalido.Text = "Inválido";
            this.labelInvalido.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelInvalido.Visible = false;
            // 
            // labelCNPJCPF
            // 
            this.labelCNPJCPF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCNPJCPF.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCNPJCPF.ForeColor = System.Drawing.Color.Black;
            this.labelCNPJCPF.Location = new System.Drawing.Point(122, 18);
            this.labelCNPJCPF.Name = "labelCNPJCPF";
            this.labelCNPJCPF.Size = new System.Drawing.Size(143, 24);
            this.labelCNPJCPF.TabIndex = 2;
            this.labelCNPJCPF.Text = "CNPJ / CPF";
            // 
            // FormInformarCPFVenda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(438, 239);
            this.Controls.Add(this.panelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormInformarCPFVenda";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Informar Consumidor";
            this.Load += new System.EventHandler(this.FormInformarCPFVenda_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormInformarCPFVenda_KeyDown);
            this.panelPrincipal.ResumeLayout(false);
            this.panelPrincipal.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelPrincipal;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxCNPJCPF;
        private System.Windows.Forms.Label labelCNPJCPF;
        private System.Windows.Forms.TextBox textBoxNome;
        private System.Windows.Forms.Label labelFantasia;
        private System.Windows.Forms.Button buttonSair;
        private System.Windows.Forms.Button ButtonConfirmar;
        private System.Windows.Forms.Label LabelTipo;
        private System.Windows.Forms.ComboBox comboBoxTipo;
        private System.Windows.Forms.Label labelInvalido;
    }
}
