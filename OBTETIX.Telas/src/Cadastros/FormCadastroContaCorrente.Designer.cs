namespace OBTETIX.Telas.Cadastros
{
    partial class FormCadastroContaCorrente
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCadastroContaCorrente));
            this.textEditDigitoConta = new DevExpress.XtraEditors.TextEdit();
            this.textEditConta = new DevExpress.XtraEditors.TextEdit();
            this.textEditAgencia = new DevExpress.XtraEditors.TextEdit();
            this.textEditBanco = new DevExpress.XtraEditors.TextEdit();
            this.labelConta = new System.Windows.Forms.Label();
            this.labelAgencia = new System.Windows.Forms.Label();
            this.labelBanco = new System.Windows.Forms.Label();
            this.labelContaDV = new System.Windows.Forms.Label();
            this.textBoxNome = new System.Windows.Forms.TextBox();
            this.labelTitular = new System.Windows.Forms.Label();
            this.SwitchInativo = new DevExpress.XtraEditors.ToggleSwitch();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.ButtonNovo = new System.Windows.Forms.Button();
            this.BtnPesquisar = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.BtnSalvar = new System.Windows.Forms.Button();
            this.LabelTipo = new System.Windows.Forms.Label();
            this.comboBoxTipo = new System.Windows.Forms.ComboBox();
            this.labelNomeBanco = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDigitoConta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditConta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAgencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBanco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SwitchInativo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // textEditDigitoConta
            // 
            this.textEditDigitoConta.CausesValidation = false;
            this.textEditDigitoConta.Location = new System.Drawing.Point(543, 29);
            this.textEditDigitoConta.Name = "textEditDigitoConta";
            this.textEditDigitoConta.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textEditDigitoConta.Properties.Appearance.Options.UseFont = true;
            this.textEditDigitoConta.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditDigitoConta.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEditDigitoConta.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditDigitoConta.Properties.Mask.EditMask = "[0-9]{1}";
            this.textEditDigitoConta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditDigitoConta.Properties.Mask.ShowPlaceHolders = false;
            this.textEditDigitoConta.Size = new System.Drawing.Size(27, 28);
            this.textEditDigitoConta.TabIndex = 5;
            this.textEditDigitoConta.EditValueChanged += new System.EventHandler(this.textEditDigitoConta_EditValueChanged);
            // 
            // textEditConta
            // 
            this.textEditConta.CausesValidation = false;
            this.textEditConta.Location = new System.Drawing.Point(426, 29);
            this.textEditConta.Name = "textEditConta";
            this.textEditConta.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textEditConta.Properties.Appearance.Options.UseFont = true;
            this.textEditConta.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditConta.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEditConta.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditConta.Properties.Mask.EditMask = "[0-9]{10}";
            this.textEditConta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditConta.Properties.Mask.ShowPlaceHolders = false;
            this.textEditConta.Size = new System.Drawing.Size(111, 28);
            this.textEditConta.TabIndex = 4;
            // 
            // textEditAgencia
            // 
            this.textEditAgencia.CausesValidation = false;
            this.textEditAgencia.Location = new System.Drawing.Point(310, 29);
            this.textEditAgencia.Name = "textEditAgencia";
            this.textEditAgencia.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textEditAgencia.Properties.Appearance.Options.UseFont = true;
            this.textEditAgencia.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditAgencia.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEditAgencia.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditAgencia.Properties.Mask.EditMask = "[0-9A-Z]{4}";
            this.textEditAgencia.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditAgencia.Properties.Mask.ShowPlaceHolders = false;
            this.textEditAgencia.Size = new System.Drawing.Size(107, 28);
            this.textEditAgencia.TabIndex = 3;
            this.textEditAgencia.EditValueChanged += new System.EventHandler(this.textEditAgencia_EditValueChanged);
            // 
            // textEditBanco
            // 
            this.textEditBanco.CausesValidation = false;
            this.textEditBanco.Location = new System.Drawing.Point(227, 29);
            this.textEditBanco.Name = "textEditBanco";
            this.textEditBanco.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textEditBanco.Properties.Appearance.Options.UseFont = true;
            this.textEditBanco.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditBanco.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEditBanco.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditBanco.Properties.Mask.EditMask = "[0-9]{3}";
            this.textEditBanco.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditBanco.Properties.Mask.ShowPlaceHolders = false;
            this.textEditBanco.Size = new System.Drawing.Size(74, 28);
            this.textEditBanco.TabIndex = 2;
            this.textEditBanco.EditValueChanged += new System.EventHandler(this.textEditBanco_EditValueChanged);
            this.textEditBanco.Leave += new System.EventHandler(this.textEditBanco_Leave);
            // 
            // labelConta
            // 
            this.labelConta.AutoSize = true;
            this.labelConta.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelConta.ForeColor = System.Drawing.Color.Black;
            this.labelConta.Location = new System.Drawing.Point(423, 11);
            this.labelConta.Name = "labelConta";
            this.labelConta.Size = new System.Drawing.Size(42, 17);
            this.labelConta.TabIndex = 30;
            this.labelConta.Text = "Conta";
            // 
            // labelAgencia
            // 
            this.labelAgencia.AutoSize = true;
            this.labelAgencia.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelAgencia.ForeColor = System.Drawing.Color.Black;
            this.labelAgencia.Location = new System.Drawing.Point(307, 11);
            this.labelAgencia.Name = "labelAgencia";
            this.labelAgencia.Size = new System.Drawing.Size(54, 17);
            this.labelAgencia.TabIndex = 26;
            this.labelAgencia.Text = "Agência";
            // 
            // labelBanco
            // 
            this.labelBanco.AutoSize = true;
            this.labelBanco.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelBanco.ForeColor = System.Drawing.Color.Black;
            this.labelBanco.Location = new System.Drawing.Point(224, 9);
            this.labelBanco.Name = "labelBanco";
            this.labelBanco.Size = new System.Drawing.Size(43, 17);
            this.labelBanco.TabIndex = 24;
            this.labelBanco.Text = "Banco";
            // 
            // labelContaDV
            // 
            this.labelContaDV.AutoSize = true;
            this.labelContaDV.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelContaDV.ForeColor = System.Drawing.Color.Black;
            this.labelContaDV.Location = new System.Drawing.Point(544, 10);
            this.labelContaDV.Name = "labelContaDV";
            this.labelContaDV.Size = new System.Drawing.Size(25, 17);
            this.labelContaDV.TabIndex = 34;
            this.labelContaDV.Text = "DV";
            // 
            // textBoxNome
            // 
            this.textBoxNome.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxNome.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxNome.Location = new System.Drawing.Point(28, 96);
            this.textBoxNome.MaxLength = 100;
            this.textBoxNome.Name = "textBoxNome";
            this.textBoxNome.Size = new System.Drawing.Size(542, 29);
            this.textBoxNome.TabIndex = 6;
            this.textBoxNome.TextChanged += new System.EventHandler(this.textBoxNome_TextChanged);
            // 
            // labelTitular
            // 
            this.labelTitular.AutoSize = true;
            this.labelTitular.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelTitular.ForeColor = System.Drawing.Color.Black;
            this.labelTitular.Location = new System.Drawing.Point(24, 74);
            this.labelTitular.Name = "labelTitular";
            this.labelTitular.Size = new System.Drawing.Size(47, 19);
            this.labelTitular.TabIndex = 35;
            this.labelTitular.Text = "Titular";
            // 
            // SwitchInativo
            // 
            this.SwitchInativo.EditValue = true;
            this.SwitchInativo.Location = new System.Drawing.Point(429, 139);
            this.SwitchInativo.Name = "SwitchInativo";
            this.SwitchInativo.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.SwitchInativo.Properties.Appearance.Options.UseFont = true;
            this.SwitchInativo.Properties.Appearance.Options.UseTextOptions = true;
            this.SwitchInativo.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.SwitchInativo.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.SwitchInativo.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(35, 105, 255);
            this.SwitchInativo.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.SwitchInativo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.SwitchInativo.Properties.OffText = "Inativo";
            this.SwitchInativo.Properties.OnText = "Ativo";
            this.SwitchInativo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SwitchInativo.Size = new System.Drawing.Size(145, 29);
            this.SwitchInativo.TabIndex = 7;
            this.SwitchInativo.TabStop = false;
            this.SwitchInativo.Toggled += new System.EventHandler(this.SwitchInativo_Toggled);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(22, 226);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(111, 16);
            this.LabelAdministrarAcessos.TabIndex = 12;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // ButtonNovo
            // 
            this.ButtonNovo.BackColor = System.Drawing.Color.FromArgb(130, 130, 130);
            this.ButtonNovo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonNovo.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonNovo.FlatAppearance.BorderSize = 0;
            this.ButtonNovo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonNovo.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.ButtonNovo.ForeColor = System.Drawing.Color.White;
            this.ButtonNovo.Image = global::OBTETIX.Telas.Properties.Resources.IconNovo11;
            this.ButtonNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonNovo.Location = new System.Drawing.Point(294, 174);
            this.ButtonNovo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonNovo.Name = "ButtonNovo";
            this.ButtonNovo.Padding = new System.Windows.Forms.Padding(10);
            this.ButtonNovo.Size = new System.Drawing.Size(125, 52);
            this.ButtonNovo.TabIndex = 10;
            this.ButtonNovo.TabStop = false;
            this.ButtonNovo.Text = "Novo [F3]";
            this.ButtonNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonNovo.UseVisualStyleBackColor = false;
            this.ButtonNovo.Click += new System.EventHandler(this.ButtonNovo_Click);
            // 
            // BtnPesquisar
            // 
            this.BtnPesquisar.BackColor = System.Drawing.Color.FromArgb(130, 130, 130);
            this.BtnPesquisar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnPesquisar.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnPesquisar.FlatAppearance.BorderSize = 0;
            this.BtnPesquisar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPesquisar.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.BtnPesquisar.ForeColor = System.Drawing.Color.White;
            this.BtnPesquisar.Image = global::OBTETIX.Telas.Properties.Resources.IconPesquisarBranco;
            this.BtnPesquisar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnPesquisar.Location = new System.Drawing.Point(145, 174);
            this.BtnPesquisar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnPesquisar.Name = "BtnPesquisar";
            this.BtnPesquisar.Padding = new System.Windows.Forms.Padding(10);
            this.BtnPesquisar.Size = new System.Drawing.Size(143, 52);
            this.BtnPesquisar.TabIndex = 9;
            this.BtnPesquisar.TabStop = false;
            this.BtnPesquisar.Text = "Pesquisar [F2]";
            this.BtnPesquisar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnPesquisar.UseVisualStyleBackColor = false;
            this.BtnPesquisar.Click += new System.EventHandler(this.BtnPesquisar_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(192, 63, 66);
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(25, 178);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(109, 45);
            this.BtnSair.TabIndex = 8;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // BtnSalvar
            // 
            this.BtnSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSalvar.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.BtnSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSalvar.FlatAppearance.BorderSize = 0;
            this.BtnSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSalvar.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.BtnSalvar.ForeColor = System.Drawing.Color.White;
            this.BtnSalvar.Image = global::OBTETIX.Telas.Properties.Resources.iconSalvarCadastro;
            this.BtnSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSalvar.Location = new System.Drawing.Point(426, 174);
            this.BtnSalvar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSalvar.Name = "BtnSalvar";
            this.BtnSalvar.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSalvar.Size = new System.Drawing.Size(149, 52);
            this.BtnSalvar.TabIndex = 11;
            this.BtnSalvar.Text = "Salvar [F5]";
            this.BtnSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSalvar.UseVisualStyleBackColor = false;
            this.BtnSalvar.Click += new System.EventHandler(this.BtnSalvar_Click);
            // 
            // LabelTipo
            // 
            this.LabelTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelTipo.AutoSize = true;
            this.LabelTipo.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelTipo.ForeColor = System.Drawing.Color.Black;
            this.LabelTipo.Location = new System.Drawing.Point(18, 9);
            this.LabelTipo.Name = "LabelTipo";
            this.LabelTipo.Size = new System.Drawing.Size(34, 17);
            this.LabelTipo.TabIndex = 43;
            this.LabelTipo.Text = "Tipo";
            // 
            // comboBoxTipo
            // 
            this.comboBoxTipo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboBoxTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipo.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.comboBoxTipo.FormattingEnabled = true;
            this.comboBoxTipo.Items.AddRange(new object[] {
            "Conta corrente",
            "Poupança"});
            this.comboBoxTipo.Location = new System.Drawing.Point(25, 33);
            this.comboBoxTipo.Name = "comboBoxTipo";
            this.comboBoxTipo.Size = new System.Drawing.Size(186, 24);
            this.comboBoxTipo.TabIndex = 1;
            this.comboBoxTipo.TabStop = false;
            this.comboBoxTipo.SelectedIndexChanged += new System.EventHandler(this.comboBoxTipo_SelectedIndexChanged);
            // 
            // labelNomeBanco
            // 
            this.labelNomeBanco.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.labelNomeBanco.ForeColor = System.Drawing.Color.Gray;
            this.labelNomeBanco.Location = new System.Drawing.Point(227, 60);
            this.labelNomeBanco.Name = "labelNomeBanco";
            this.labelNomeBanco.Size = new System.Drawing.Size(74, 18);
            this.labelNomeBanco.TabIndex = 45;
            this.labelNomeBanco.Text = "ITAU";
            this.labelNomeBanco.Visible = false;
            // 
            // FormCadastroContaCorrente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(587, 258);
            this.Controls.Add(this.labelNomeBanco);
            this.Controls.Add(this.LabelTipo);
            this.Controls.Add(this.comboBoxTipo);
            this.Controls.Add(this.SwitchInativo);
            this.Controls.Add(this.LabelAdministrarAcessos);
            this.Controls.Add(this.ButtonNovo);
            this.Controls.Add(this.BtnPesquisar);
            this.Controls.Add(this.BtnSair);
            this.Controls.Add(this.BtnSalvar);
            this.Controls.Add(this.textBoxNome);
            this.Controls.Add(this.labelTitular);
            this.Controls.Add(this.labelContaDV);
            this.Controls.Add(this.textEditDigitoConta);
            this.Controls.Add(this.textEditConta);
            this.Controls.Add(this.textEditAgencia);
            this.Controls.Add(this.textEditBanco);
            this.Controls.Add(this.labelConta);
            this.Controls.Add(this.labelAgencia);
            this.Controls.Add(this.labelBanco);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCadastroContaCorrente";
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de conta corrente / poupança";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCadastroContaCorrente_FormClosing);
            this.Load += new System.EventHandler(this.FormCadastroContaCorrente_Load);
            this.Shown += new System.EventHandler(this.FormCadastroContaCorrente_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormCadastroContaCorrente_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.textEditDigitoConta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditConta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAgencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBanco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SwitchInativo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.TextEdit textEditDigitoConta;
        private DevExpress.XtraEditors.TextEdit textEditConta;
        private DevExpress.XtraEditors.TextEdit textEditAgencia;
        private DevExpress.XtraEditors.TextEdit textEditBanco;
        private System.Windows.Forms.Label labelConta;
        private System.Windows.Forms.Label labelAgencia;
        private System.Windows.Forms.Label labelBanco;
        private System.Windows.Forms.Label labelContaDV;
        private System.Windows.Forms.TextBox textBoxNome;
        private System.Windows.Forms.Label labelTitular;
        private DevExpress.XtraEditors.ToggleSwitch SwitchInativo;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Button ButtonNovo;
        private System.Windows.Forms.Button BtnPesquisar;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button BtnSalvar;
        private System.Windows.Forms.Label LabelTipo;
        private System.Windows.Forms.ComboBox comboBoxTipo;
        private System.Windows.Forms.Label labelNomeBanco;
    }
}
