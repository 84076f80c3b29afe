namespace OBTETIX.Telas.Cadastros.Transporte
{
    partial class FormTransporteVeiculos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTransporteVeiculos));
            this.BtnSair = new System.Windows.Forms.Button();
            this.BtnSalvar = new System.Windows.Forms.Button();
            this.labelPlaca = new System.Windows.Forms.Label();
            this.LabelTipo = new System.Windows.Forms.Label();
            this.comboBoxUF = new System.Windows.Forms.ComboBox();
            this.numericUpDownCapTara = new System.Windows.Forms.NumericUpDown();
            this.labelCapTara = new System.Windows.Forms.Label();
            this.groupBoxCapacidade = new System.Windows.Forms.GroupBox();
            this.numericUpDownCapKG = new System.Windows.Forms.NumericUpDown();
            this.labelCapKg = new System.Windows.Forms.Label();
            this.numericUpDownCapM3 = new System.Windows.Forms.NumericUpDown();
            this.labelCapM3 = new System.Windows.Forms.Label();
            this.comboBoxTipodeRodado = new System.Windows.Forms.ComboBox();
            this.labelTipodeRodado = new System.Windows.Forms.Label();
            this.comboBoxTipodeCarroceria = new System.Windows.Forms.ComboBox();
            this.labelTipodeCarroceria = new System.Windows.Forms.Label();
            this.labelRenavam = new System.Windows.Forms.Label();
            this.textBoxRenavam = new System.Windows.Forms.TextBox();
            this.TextBoxPlaca = new System.Windows.Forms.TextBox();
            this.labelCodInt = new System.Windows.Forms.Label();
            this.textBoxCodInt = new System.Windows.Forms.TextBox();
            this.textBoxRNTC = new System.Windows.Forms.TextBox();
            this.labelRNTC = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCapTara)).BeginInit();
            this.groupBoxCapacidade.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCapKG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCapM3)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnSair
            // 
            this.BtnSair.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(17, 236);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSair.Size = new System.Drawing.Size(109, 52);
            this.BtnSair.TabIndex = 14;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // BtnSalvar
            // 
            this.BtnSalvar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.BtnSalvar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.BtnSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSalvar.FlatAppearance.BorderSize = 0;
            this.BtnSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSalvar.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.BtnSalvar.ForeColor = System.Drawing.Color.White;
            this.BtnSalvar.Image = global::OBTETIX.Telas.Properties.Resources.IconSalvar;
            this.BtnSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSalvar.Location = new System.Drawing.Point(349, 236);
            this.BtnSalvar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSalvar.Name = "BtnSalvar";
            this.BtnSalvar.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSalvar.Size = new System.Drawing.Size(149, 52);
            this.BtnSalvar.TabIndex = 13;
            this.BtnSalvar.Text = "Salvar";
            this.BtnSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSalvar.UseVisualStyleBackColor = false;
            this.BtnSalvar.Click += new System.EventHandler(this.BtnSalvar_Click);
            // 
            // labelPlaca
            // 
            this.labelPlaca.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelPlaca.AutoSize = true;
            this.labelPlaca.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelPlaca.Location = new System.Drawing.Point(13, 17);
            this.labelPlaca.Name = "labelPlaca";
            this.labelPlaca.Size = new System.Drawing.Size(40, 19);
            this.labelPlaca.TabIndex = 0;
            this.labelPlaca.Text = "Placa";
            // 
            // LabelTipo
            // 
            this.LabelTipo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.LabelTipo.AutoSize = true;
            this.LabelTipo.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelTipo.ForeColor = System.Drawing.Color.Black;
            this.LabelTipo.Location = new System.Drawing.Point(14, 65);
            this.LabelTipo.Name = "LabelTipo";
            this.LabelTipo.Size = new System.Drawing.Size(23, 17);
            this.LabelTipo.TabIndex = 4;
            this.LabelTipo.Text = "UF";
            // 
            // comboBoxUF
            // 
            this.comboBoxUF.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboBoxUF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUF.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.comboBoxUF.FormattingEnabled = true;
            this.comboBoxUF.Items.AddRange(new object[] {
            "Física",
            "Jurídica"});
            this.comboBoxUF.Location = new System.Drawing.Point(17, 90);
            this.comboBoxUF.Name = "comboBoxUF";
            this.comboBoxUF.Size = new System.Drawing.Size(141, 28);
            this.comboBoxUF.TabIndex = 5;
            this.comboBoxUF.SelectedIndexChanged += new System.EventHandler(this.comboBoxUF_SelectedIndexChanged);
            // 
            // numericUpDownCapTara
            // 
            this.numericUpDownCapTara.AccessibleName = "";
            this.numericUpDownCapTara.DecimalPlaces = 3;
            this.numericUpDownCapTara.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.numericUpDownCapTara.Location = new System.Drawing.Point(26, 149);
            this.numericUpDownCapTara.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDownCapTara.Name = "numericUpDownCapTara";
            this.numericUpDownCapTara.Size = new System.Drawing.Size(132, 27);
            this.numericUpDownCapTara.TabIndex = 5;
            this.numericUpDownCapTara.Tag = "";
            this.numericUpDownCapTara.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownCapTara.ValueChanged += new System.EventHandler(this.numericUpDownCapTara_ValueChanged);
            this.numericUpDownCapTara.Enter += new System.EventHandler(this.numericUpDownCapTara_Enter);
            // 
            // labelCapTara
            // 
            this.labelCapTara.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCapTara.AutoSize = true;
            this.labelCapTara.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelCapTara.ForeColor = System.Drawing.Color.Black;
            this.labelCapTara.Location = new System.Drawing.Point(23, 130);
            this.labelCapTara.Name = "labelCapTara";
            this.labelCapTara.Size = new System.Drawing.Size(61, 17);
            this.labelCapTara.TabIndex = 4;
            this.labelCapTara.Text = "Tara (Kg)";
            // 
            // groupBoxCapacidade
            // 
            this.groupBoxCapacidade.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBoxCapacidade.Controls.Add(this.numericUpDownCapKG);
            this.groupBoxCapacidade.Controls.Add(this.labelCapKg);
            this.groupBoxCapacidade.Controls.Add(this.numericUpDownCapM3);
            this.groupBoxCapacidade.Controls.Add(this.labelCapM3);
            this.groupBoxCapacidade.Controls.Add(this.numericUpDownCapTara);
            this.groupBoxCapacidade.Controls.Add(this.labelCapTara);
            this.groupBoxCapacidade.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxCapacidade.Location = new System.Drawing.Point(311, 17);
            this.groupBoxCapacidade.Name = "groupBoxCapacidade";
            this.groupBoxCapacidade.Size = new System.Drawing.Size(187, 194);
            this.groupBoxCapacidade.TabIndex = 12;
            this.groupBoxCapacidade.TabStop = false;
            this.groupBoxCapacidade.Text = "Capacidade";
            // 
            // numericUpDownCapKG
            // 
            this.numericUpDownCapKG.AccessibleName = "REQUIRED";
            this.numericUpDownCapKG.DecimalPlaces = 3;
            this.numericUpDownCapKG.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.numericUpDownCapKG.Location = new System.Drawing.Point(26, 97);
            this.numericUpDownCapKG.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDownCapKG.Name = "numericUpDownCapKG";
            this.numericUpDownCapKG.Size = new System.Drawing.Size(132, 27);
            this.numericUpDownCapKG.TabIndex = 3;
            this.numericUpDownCapKG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownCapKG.Enter += new System.EventHandler(this.numericUpDownCapKG_Enter);
            // 
            // labelCapKg
            // 
            this.labelCapKg.AutoSize = true;
            this.labelCapKg.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelCapKg.ForeColor = System.Drawing.Color.Black;
            this.labelCapKg.Location = new System.Drawing.Point(23, 78);
            this.labelCapKg.Name = "labelCapKg";
            this.labelCapKg.Size = new System.Drawing.Size(24, 17);
            this.labelCapKg.TabIndex = 2;
            this.labelCapKg.Text = "KG";
            // 
            // numericUpDownCapM3
            // 
            this.numericUpDownCapM3.AccessibleName = "REQUIRED";
            this.numericUpDownCapM3.DecimalPlaces = 3;
            this.numericUpDownCapM3.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.numericUpDownCapM3.Location = new System.Drawing.Point(26, 43);
            this.numericUpDownCapM3.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDownCapM3.Name = "numericUpDownCapM3";
            this.numericUpDownCapM3.Size = new System.Drawing.Size(132, 27);
            this.numericUpDownCapM3.TabIndex = 1;
            this.numericUpDownCapM3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownCapM3.Enter += new System.EventHandler(this.numericUpDownCapM3_Enter);
            // 
            // labelCapM3
            // 
            this.labelCapM3.AutoSize = true;
            this.labelCapM3.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelCapM3.ForeColor = System.Drawing.Color.Black;
            this.labelCapM3.Location = new System.Drawing.Point(23, 24);
            this.labelCapM3.Name = "labelCapM3";
            this.labelCapM3.Size = new System.Drawing.Size(25, 17);
            this.labelCapM3.TabIndex = 0;
            this.labelCapM3.Text = "M³";
            // 
            // comboBoxTipodeRodado
            // 
            this.comboBoxTipodeRodado.AccessibleName = "REQUIRED";
            this.comboBoxTipodeRodado.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboBoxTipodeRodado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipodeRodado.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.comboBoxTipodeRodado.FormattingEnabled = true;
            this.comboBoxTipodeRodado.Items.AddRange(new object[] {
            "Física",
            "Jurídica"});
            this.comboBoxTipodeRodado.Location = new System.Drawing.Point(164, 90);
            this.comboBoxTipodeRodado.Name = "comboBoxTipodeRodado";
            this.comboBoxTipodeRodado.Size = new System.Drawing.Size(141, 28);
            this.comboBoxTipodeRodado.TabIndex = 7;
            this.comboBoxTipodeRodado.SelectedIndexChanged += new System.EventHandler(this.comboBoxTipodeRodado_SelectedIndexChanged);
            // 
            // labelTipodeRodado
            // 
            this.labelTipodeRodado.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelTipodeRodado.AutoSize = true;
            this.labelTipodeRodado.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelTipodeRodado.ForeColor = System.Drawing.Color.Black;
            this.labelTipodeRodado.Location = new System.Drawing.Point(161, 70);
            this.labelTipodeRodado.Name = "labelTipodeRodado";
            this.labelTipodeRodado.Size = new System.Drawing.Size(104, 17);
            this.labelTipodeRodado.TabIndex = 6;
            this.labelTipodeRodado.Text = "Tipo de Rodado";
            // 
            // comboBoxTipodeCarroceria
            // 
            this.comboBoxTipodeCarroceria.AccessibleName = "REQUIRED";
            this.comboBoxTipodeCarroceria.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboBoxTipodeCarroceria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipodeCarroceria.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.comboBoxTipodeCarroceria.FormattingEnabled = true;
            this.comboBoxTipodeCarroceria.Items.AddRange(new object[] {
            "Física",
            "Jurídica"});
            this.comboBoxTipodeCarroceria.Location = new System.Drawing.Point(164, 141);
            this.comboBoxTipodeCarroceria.Name = "comboBoxTipodeCarroceria";
            this.comboBoxTipodeCarroceria.Size = new System.Drawing.Size(141, 28);
            this.comboBoxTipodeCarroceria.TabIndex = 11;
            this.comboBoxTipodeCarroceria.SelectedIndexChanged += new System.EventHandler(this.comboBoxTipodeCarroceria_SelectedIndexChanged);
            // 
            // labelTipodeCarroceria
            // 
            this.labelTipodeCarroceria.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelTipodeCarroceria.AutoSize = true;
            this.labelTipodeCarroceria.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelTipodeCarroceria.ForeColor = System.Drawing.Color.Black;
            this.labelTipodeCarroceria.Location = new System.Drawing.Point(161, 121);
            this.labelTipodeCarroceria.Name = "labelTipodeCarroceria";
            this.labelTipodeCarroceria.Size = new System.Drawing.Size(118, 17);
            this.labelTipodeCarroceria.TabIndex = 10;
            this.labelTipodeCarroceria.Text = "Tipo de Carroceria";
            // 
            // labelRenavam
            // 
            this.labelRenavam.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelRenavam.AutoSize = true;
            this.labelRenavam.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelRenavam.ForeColor = System.Drawing.Color.Black;
            this.labelRenavam.Location = new System.Drawing.Point(14, 124);
            this.labelRenavam.Name = "labelRenavam";
            this.labelRenavam.Size = new System.Drawing.Size(61, 17);
            this.labelRenavam.TabIndex = 8;
            this.labelRenavam.Text = "Renavam";
            // 
            // textBoxRenavam
            // 
            this.textBoxRenavam.AccessibleName = "REQUIRED";
            this.textBoxRenavam.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxRenavam.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxRenavam.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.textBoxRenavam.Location = new System.Drawing.Point(17, 143);
            this.textBoxRenavam.MaxLength = 11;
            this.textBoxRenavam.Name = "textBoxRenavam";
            this.textBoxRenavam.Size = new System.Drawing.Size(141, 25);
            this.textBoxRenavam.TabIndex = 9;
            this.textBoxRenavam.TextChanged += new System.EventHandler(this.textBoxRenavam_TextChanged);
            // 
            // TextBoxPlaca
            // 
            this.TextBoxPlaca.AccessibleName = "REQUIRED";
            this.TextBoxPlaca.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.TextBoxPlaca.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBoxPlaca.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.TextBoxPlaca.Location = new System.Drawing.Point(17, 39);
            this.TextBoxPlaca.MaxLength = 7;
            this.TextBoxPlaca.Name = "TextBoxPlaca";
            this.TextBoxPlaca.Size = new System.Drawing.Size(141, 25);
            this.TextBoxPlaca.TabIndex = 1;
            this.TextBoxPlaca.TextChanged += new System.EventHandler(this.TextBoxPlaca_TextChanged);
            // 
            // labelCodInt
            // 
            this.labelCodInt.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelCodInt.AutoSize = true;
            this.labelCodInt.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelCodInt.Location = new System.Drawing.Point(160, 17);
            this.labelCodInt.Name = "labelCodInt";
            this.labelCodInt.Size = new System.Drawing.Size(102, 19);
            this.labelCodInt.TabIndex = 2;
            this.labelCodInt.Text = "Código Interno";
            // 
            // textBoxCodInt
            // 
            this.textBoxCodInt.AccessibleName = "REQUIRED";
            this.textBoxCodInt.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxCodInt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCodInt.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.textBoxCodInt.Location = new System.Drawing.Point(164, 39);
            this.textBoxCodInt.MaxLength = 7;
            this.textBoxCodInt.Name = "textBoxCodInt";
            this.textBoxCodInt.Size = new System.Drawing.Size(141, 25);
            this.textBoxCodInt.TabIndex = 3;
            // 
            // textBoxRNTC
            // 
            this.textBoxRNTC.AccessibleName = "REQUIRED";
            this.textBoxRNTC.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxRNTC.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxRNTC.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.textBoxRNTC.Location = new System.Drawing.Point(17, 190);
            this.textBoxRNTC.MaxLength = 11;
            this.textBoxRNTC.Name = "textBoxRNTC";
            this.textBoxRNTC.Size = new System.Drawing.Size(141, 25);
            this.textBoxRNTC.TabIndex = 16;
            // 
            // labelRNTC
            // 
            this.labelRNTC.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelRNTC.AutoSize = true;
            this.labelRNTC.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelRNTC.ForeColor = System.Drawing.Color.Black;
            this.labelRNTC.Location = new System.Drawing.Point(14, 171);
            this.labelRNTC.Name = "labelRNTC";
            this.labelRNTC.Size = new System.Drawing.Size(40, 17);
            this.labelRNTC.TabIndex = 15;
            this.labelRNTC.Text = "RNTC";
            // 
            // FormTransporteVeiculos
            // 
            this.AccessibleName = "CAD-TRANSPORTE-VEICULO";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 299);
            this.Controls.Add(this.textBoxRNTC);
            this.Controls.Add(this.labelRNTC);
            this.Controls.Add(this.textBoxRenavam);
            this.Controls.Add(this.textBoxCodInt);
            this.Controls.Add(this.TextBoxPlaca);
            this.Controls.Add(this.groupBoxCapacidade);
            this.Controls.Add(this.labelRenavam);
            this.Controls.Add(this.labelTipodeCarroceria);
            this.Controls.Add(this.labelTipodeRodado);
            this.Controls.Add(this.LabelTipo);
            this.Controls.Add(this.comboBoxTipodeCarroceria);
            this.Controls.Add(this.comboBoxTipodeRodado);
            this.Controls.Add(this.labelCodInt);
            this.Controls.Add(this.comboBoxUF);
            this.Controls.Add(this.labelPlaca);
            this.Controls.Add(this.BtnSair);
            this.Controls.Add(this.BtnSalvar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTransporteVeiculos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Transportadora - Veiculos";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_keyDown);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCapTara)).EndInit();
            this.groupBoxCapacidade.ResumeLayout(false);
            this.groupBoxCapacidade.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCapKG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCapM3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button BtnSalvar;
        private System.Windows.Forms.Label labelPlaca;
        private System.Windows.Forms.Label LabelTipo;
        private System.Windows.Forms.ComboBox comboBoxUF;
        private System.Windows.Forms.NumericUpDown numericUpDownCapTara;
        private System.Windows.Forms.Label labelCapTara;
        private System.Windows.Forms.GroupBox groupBoxCapacidade;
        private System.Windows.Forms.NumericUpDown numericUpDownCapKG;
        private System.Windows.Forms.Label labelCapKg;
        private System.Windows.Forms.NumericUpDown numericUpDownCapM3;
        private System.Windows.Forms.Label labelCapM3;
        private System.Windows.Forms.ComboBox comboBoxTipodeRodado;
        private System.Windows.Forms.Label labelTipodeRodado;
        private System.Windows.Forms.ComboBox comboBoxTipodeCarroceria;
        private System.Windows.Forms.Label labelTipodeCarroceria;
        private System.Windows.Forms.Label labelRenavam;
        private System.Windows.Forms.TextBox textBoxRenavam;
        private System.Windows.Forms.TextBox TextBoxPlaca;
        private System.Windows.Forms.Label labelCodInt;
        private System.Windows.Forms.TextBox textBoxCodInt;
        private System.Windows.Forms.TextBox textBoxRNTC;
        private System.Windows.Forms.Label labelRNTC;
    }
}
