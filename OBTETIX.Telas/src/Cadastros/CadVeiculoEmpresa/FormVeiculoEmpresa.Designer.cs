namespace OBTETIX.Telas.Cadastros.CadVeiculoEmpresa
{
    partial class FormVeiculoEmpresa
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVeiculoEmpresa));
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.BtnPesquisar = new System.Windows.Forms.Button();
            this.BtnNovo = new System.Windows.Forms.Button();
            this.labelModelo = new System.Windows.Forms.Label();
            this.textBoxModelo = new System.Windows.Forms.TextBox();
            this.labelUF = new System.Windows.Forms.Label();
            this.labelMarca = new System.Windows.Forms.Label();
            this.textBoxMarca = new System.Windows.Forms.TextBox();
            this.BtnSair = new System.Windows.Forms.Button();
            this.BtnSalvar = new System.Windows.Forms.Button();
            this.labelPlaca = new System.Windows.Forms.Label();
            this.textBoxPlaca = new System.Windows.Forms.TextBox();
            this.buttonSelecionarImagem = new System.Windows.Forms.Button();
            this.buttonRemoverImagem = new System.Windows.Forms.Button();
            this.pictureBoxImagem = new System.Windows.Forms.PictureBox();
            this.textBoxRenavam = new System.Windows.Forms.TextBox();
            this.labelRenavam = new System.Windows.Forms.Label();
            this.textBoxCor = new System.Windows.Forms.TextBox();
            this.labelCor = new System.Windows.Forms.Label();
            this.toggleSwitchStatusProduto = new DevExpress.XtraEditors.ToggleSwitch();
            this.comboBoxUF = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImagem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchStatusProduto.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(12, 223);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 19;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            // 
            // BtnPesquisar
            // 
            this.BtnPesquisar.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.BtnPesquisar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnPesquisar.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnPesquisar.FlatAppearance.BorderSize = 0;
            this.BtnPesquisar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPesquisar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnPesquisar.ForeColor = System.Drawing.Color.White;
            this.BtnPesquisar.Image = global::OBTETIX.Telas.Properties.Resources.IconPesquisarBranco;
            this.BtnPesquisar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnPesquisar.Location = new System.Drawing.Point(131, 182);
            this.BtnPesquisar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnPesquisar.Name = "BtnPesquisar";
            this.BtnPesquisar.Padding = new System.Windows.Forms.Padding(10);
            this.BtnPesquisar.Size = new System.Drawing.Size(141, 52);
            this.BtnPesquisar.TabIndex = 17;
            this.BtnPesquisar.TabStop = false;
            this.BtnPesquisar.Text = "Pesquisar [F2]";
            this.BtnPesquisar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnPesquisar.UseVisualStyleBackColor = false;
            this.BtnPesquisar.Click += new System.EventHandler(this.BtnPesquisar_Click);
            // 
            // BtnNovo
            // 
            this.BtnNovo.BackColor = System.Drawing.Color.FromArgb(243, 156, 18);
            this.BtnNovo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnNovo.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnNovo.FlatAppearance.BorderSize = 0;
            this.BtnNovo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnNovo.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnNovo.ForeColor = System.Drawing.Color.White;
            this.BtnNovo.Image = global::OBTETIX.Telas.Properties.Resources.IconNovo11;
            this.BtnNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnNovo.Location = new System.Drawing.Point(278, 182);
            this.BtnNovo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnNovo.Name = "BtnNovo";
            this.BtnNovo.Padding = new System.Windows.Forms.Padding(10);
            this.BtnNovo.Size = new System.Drawing.Size(141, 52);
            this.BtnNovo.TabIndex = 16;
            this.BtnNovo.TabStop = false;
            this.BtnNovo.Text = "Novo [F3]";
            this.BtnNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnNovo.UseVisualStyleBackColor = false;
            this.BtnNovo.Click += new System.EventHandler(this.BtnNovo_Click);
            // 
            // labelModelo
            // 
            this.labelModelo.AutoSize = true;
            this.labelModelo.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelModelo.ForeColor = System.Drawing.Color.Black;
            this.labelModelo.Location = new System.Drawing.Point(259, 9);
            this.labelModelo.Name = "labelModelo";
            this.labelModelo.Size = new System.Drawing.Size(54, 17);
            this.labelModelo.TabIndex = 2;
            this.labelModelo.Text = "Modelo";
            // 
            // textBoxModelo
            // 
            this.textBoxModelo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxModelo.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxModelo.Location = new System.Drawing.Point(262, 29);
            this.textBoxModelo.Name = "textBoxModelo";
            this.textBoxModelo.Size = new System.Drawing.Size(130, 29);
            this.textBoxModelo.TabIndex = 3;
            this.textBoxModelo.TextChanged += new System.EventHandler(this.textBoxCor_TextChanged);
            // 
            // labelUF
            // 
            this.labelUF.AutoSize = true;
            this.labelUF.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelUF.ForeColor = System.Drawing.Color.Black;
            this.labelUF.Location = new System.Drawing.Point(194, 61);
            this.labelUF.Name = "labelUF";
            this.labelUF.Size = new System.Drawing.Size(23, 17);
            this.labelUF.TabIndex = 6;
            this.labelUF.Text = "UF";
            // 
            // labelMarca
            // 
            this.labelMarca.AutoSize = true;
            this.labelMarca.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelMarca.ForeColor = System.Drawing.Color.Black;
            this.labelMarca.Location = new System.Drawing.Point(12, 9);
            this.labelMarca.Name = "labelMarca";
            this.labelMarca.Size = new System.Drawing.Size(45, 17);
            this.labelMarca.TabIndex = 0;
            this.labelMarca.Text = "Marca";
            // 
            // textBoxMarca
            // 
            this.textBoxMarca.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxMarca.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxMarca.Location = new System.Drawing.Point(15, 29);
            this.textBoxMarca.Name = "textBoxMarca";
            this.textBoxMarca.Size = new System.Drawing.Size(241, 29);
            this.textBoxMarca.TabIndex = 1;
            this.textBoxMarca.TextChanged += new System.EventHandler(this.textBoxCor_TextChanged);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(192, 63, 66);
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(15, 182);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSair.Size = new System.Drawing.Size(108, 36);
            this.BtnSair.TabIndex = 18;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // BtnSalvar
            // 
            this.BtnSalvar.BackColor = System.Drawing.Color.FromArgb(46, 204, 113);
            this.BtnSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSalvar.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSalvar.FlatAppearance.BorderSize = 0;
            this.BtnSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSalvar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnSalvar.ForeColor = System.Drawing.Color.White;
            this.BtnSalvar.Image = global::OBTETIX.Telas.Properties.Resources.iconSalvarCadastro;
            this.BtnSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSalvar.Location = new System.Drawing.Point(425, 182);
            this.BtnSalvar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSalvar.Name = "BtnSalvar";
            this.BtnSalvar.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSalvar.Size = new System.Drawing.Size(141, 52);
            this.BtnSalvar.TabIndex = 15;
            this.BtnSalvar.Text = "Salvar [F5]";
            this.BtnSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSalvar.UseVisualStyleBackColor = false;
            this.BtnSalvar.Click += new System.EventHandler(this.BtnSalvar_Click);
            // 
            // labelPlaca
            // 
            this.labelPlaca.AutoSize = true;
            this.labelPlaca.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelPlaca.ForeColor = System.Drawing.Color.Black;
            this.labelPlaca.Location = new System.Drawing.Point(12, 61);
            this.labelPlaca.Name = "labelPlaca";
            this.labelPlaca.Size = new System.Drawing.Size(38, 17);
            this.labelPlaca.TabIndex = 4;
            this.labelPlaca.Text = "Placa";
            // 
            // textBoxPlaca
            // 
            this.textBoxPlaca.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxPlaca.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxPlaca.Location = new System.Drawing.Point(15, 81);
            this.textBoxPlaca.Name = "textBoxPlaca";
            this.textBoxPlaca.Size = new System.Drawing.Size(176, 29);
            this.textBoxPlaca.TabIndex = 5;
            this.textBoxPlaca.TextChanged += new System.EventHandler(this.textBoxCor_TextChanged);
            // 
            // buttonSelecionarImagem
            // 
            this.buttonSelecionarImagem.BackColor = System.Drawing.SystemColors.Control;
            this.buttonSelecionarImagem.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonSelecionarImagem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionarImagem.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarImagem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarImagem.Location = new System.Drawing.Point(540, 138);
            this.buttonSelecionarImagem.Name = "buttonSelecionarImagem";
            this.buttonSelecionarImagem.Size = new System.Drawing.Size(26, 21);
            this.buttonSelecionarImagem.TabIndex = 14;
            this.buttonSelecionarImagem.UseVisualStyleBackColor = false;
            this.buttonSelecionarImagem.Click += new System.EventHandler(this.buttonSelecionarImagem_Click);
            // 
            // buttonRemoverImagem
            // 
            this.buttonRemoverImagem.BackColor = System.Drawing.SystemColors.Control;
            this.buttonRemoverImagem.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconRemoveMessageBox;
            this.buttonRemoverImagem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonRemoverImagem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonRemoverImagem.FlatAppearance.BorderSize = 0;
            this.buttonRemoverImagem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemoverImagem.Location = new System.Drawing.Point(407, 138);
            this.buttonRemoverImagem.Name = "buttonRemoverImagem";
            this.buttonRemoverImagem.Size = new System.Drawing.Size(22, 20);
            this.buttonRemoverImagem.TabIndex = 13;
            this.buttonRemoverImagem.TabStop = false;
            this.buttonRemoverImagem.UseVisualStyleBackColor = false;
            this.buttonRemoverImagem.Visible = false;
            this.buttonRemoverImagem.Click += new System.EventHandler(this.buttonRemoverImagem_Click);
            // 
            // pictureBoxImagem
            // 
            this.pictureBoxImagem.AccessibleName = "PICTURE-VEICULO";
            this.pictureBoxImagem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxImagem.Image = global::OBTETIX.Telas.Properties.Resources.IconVeiculoSemFoto;
            this.pictureBoxImagem.Location = new System.Drawing.Point(407, 12);
            this.pictureBoxImagem.Name = "pictureBoxImagem";
            this.pictureBoxImagem.Size = new System.Drawing.Size(158, 120);
            this.pictureBoxImagem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxImagem.TabIndex = 45;
            this.pictureBoxImagem.TabStop = false;
            // 
            // textBoxRenavam
            // 
            this.textBoxRenavam.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxRenavam.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxRenavam.Location = new System.Drawing.Point(262, 81);
            this.textBoxRenavam.Name = "textBoxRenavam";
            this.textBoxRenavam.Size = new System.Drawing.Size(130, 29);
            this.textBoxRenavam.TabIndex = 9;
            this.textBoxRenavam.TextChanged += new System.EventHandler(this.textBoxCor_TextChanged);
            // 
            // labelRenavam
            // 
            this.labelRenavam.AutoSize = true;
            this.labelRenavam.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelRenavam.ForeColor = System.Drawing.Color.Black;
            this.labelRenavam.Location = new System.Drawing.Point(259, 61);
            this.labelRenavam.Name = "labelRenavam";
            this.labelRenavam.Size = new System.Drawing.Size(61, 17);
            this.labelRenavam.TabIndex = 8;
            this.labelRenavam.Text = "Renavam";
            // 
            // textBoxCor
            // 
            this.textBoxCor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCor.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxCor.Location = new System.Drawing.Point(15, 136);
            this.textBoxCor.Name = "textBoxCor";
            this.textBoxCor.Size = new System.Drawing.Size(176, 29);
            this.textBoxCor.TabIndex = 11;
            this.textBoxCor.TextChanged += new System.EventHandler(this.textBoxCor_TextChanged);
            // 
            // labelCor
            // 
            this.labelCor.AutoSize = true;
            this.labelCor.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelCor.ForeColor = System.Drawing.Color.Black;
            this.labelCor.Location = new System.Drawing.Point(12, 116);
            this.labelCor.Name = "labelCor";
            this.labelCor.Size = new System.Drawing.Size(29, 17);
            this.labelCor.TabIndex = 10;
            this.labelCor.Text = "Cor";
            // 
            // toggleSwitchStatusProduto
            // 
            this.toggleSwitchStatusProduto.EditValue = true;
            this.toggleSwitchStatusProduto.Location = new System.Drawing.Point(204, 136);
            this.toggleSwitchStatusProduto.Name = "toggleSwitchStatusProduto";
            this.toggleSwitchStatusProduto.Properties.AccessibleName = "IGNORE";
            this.toggleSwitchStatusProduto.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.toggleSwitchStatusProduto.Properties.Appearance.Options.UseBackColor = true;
            this.toggleSwitchStatusProduto.Properties.Appearance.Options.UseBorderColor = true;
            this.toggleSwitchStatusProduto.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchStatusProduto.Properties.Appearance.Options.UseForeColor = true;
            this.toggleSwitchStatusProduto.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.Lime;
            this.toggleSwitchStatusProduto.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchStatusProduto.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchStatusProduto.Properties.OffText = "Desativado";
            this.toggleSwitchStatusProduto.Properties.OnText = "Ativo";
            this.toggleSwitchStatusProduto.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toggleSwitchStatusProduto.ShowToolTips = false;
            this.toggleSwitchStatusProduto.Size = new System.Drawing.Size(188, 29);
            this.toggleSwitchStatusProduto.TabIndex = 12;
            this.toggleSwitchStatusProduto.TabStop = false;
            this.toggleSwitchStatusProduto.Toggled += new System.EventHandler(this.toggleSwitchStatusProduto_Toggled);
            // 
            // comboBoxUF
            // 
            this.comboBoxUF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUF.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.comboBoxUF.FormattingEnabled = true;
            this.comboBoxUF.Location = new System.Drawing.Point(197, 81);
            this.comboBoxUF.Name = "comboBoxUF";
            this.comboBoxUF.Size = new System.Drawing.Size(58, 29);
            this.comboBoxUF.TabIndex = 7;
            // 
            // FormVeiculoEmpresa
            // 
            this.AccessibleName = "CADASTRO-VEICULO-EMPRESA";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(577, 247);
            this.Controls.Add(this.comboBoxUF);
            this.Controls.Add(this.toggleSwitchStatusProduto);
            this.Controls.Add(this.buttonSelecionarImagem);
            this.Controls.Add(this.buttonRemoverImagem);
            this.Controls.Add(this.pictureBoxImagem);
            this.Controls.Add(this.labelPlaca);
            this.Controls.Add(this.textBoxPlaca);
            this.Controls.Add(this.LabelAdministrarAcessos);
            this.Controls.Add(this.BtnPesquisar);
            this.Controls.Add(this.BtnNovo);
            this.Controls.Add(this.labelCor);
            this.Controls.Add(this.labelRenavam);
            this.Controls.Add(this.labelModelo);
            this.Controls.Add(this.textBoxCor);
            this.Controls.Add(this.textBoxRenavam);
            this.Controls.Add(this.textBoxModelo);
            this.Controls.Add(this.labelUF);
            this.Controls.Add(this.labelMarca);
            this.Controls.Add(this.textBoxMarca);
            this.Controls.Add(this.BtnSair);
            this.Controls.Add(this.BtnSalvar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVeiculoEmpresa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Veiculo da Empresa";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormVeiculoEmpresa_FormClosing);
            this.Load += new System.EventHandler(this.FormVeiculoEmpresa_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormVeiculoEmpresa_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImagem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchStatusProduto.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Button BtnPesquisar;
        private System.Windows.Forms.Button BtnNovo;
        private System.Windows.Forms.Label labelModelo;
        private System.Windows.Forms.TextBox textBoxModelo;
        private System.Windows.Forms.Label labelUF;
        private System.Windows.Forms.Label labelMarca;
        private System.Windows.Forms.TextBox textBoxMarca;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button BtnSalvar;
        private System.Windows.Forms.Label labelPlaca;
        private System.Windows.Forms.TextBox textBoxPlaca;
        private System.Windows.Forms.Button buttonSelecionarImagem;
        private System.Windows.Forms.Button buttonRemoverImagem;
        private System.Windows.Forms.PictureBox pictureBoxImagem;
        private System.Windows.Forms.TextBox textBoxRenavam;
        private System.Windows.Forms.Label labelRenavam;
        private System.Windows.Forms.TextBox textBoxCor;
        private System.Windows.Forms.Label labelCor;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchStatusProduto;
        private System.Windows.Forms.ComboBox comboBoxUF;
    }
}
