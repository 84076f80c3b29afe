namespace OBTETIX.Telas.Cadastros.InfoAdicional
{
    partial class FormEditarInfoAdicional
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEditarInfoAdicional));
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.textBoxCodigo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.LabelInformaçãoAdicional = new System.Windows.Forms.Label();
            this.toggleSwitchAtivo = new DevExpress.XtraEditors.ToggleSwitch();
            this.LabelDescricao = new System.Windows.Forms.Label();
            this.textBoxDescricao = new System.Windows.Forms.TextBox();
            this.ButtonPesquisar = new System.Windows.Forms.Button();
            this.ButtonNovo = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.ButtonSalvar = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxInformacoesAdicionais = new System.Windows.Forms.RichTextBox();
            this.panelRich = new System.Windows.Forms.Panel();
            this.labelCaracteresMotivo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchAtivo.Properties)).BeginInit();
            this.panelRich.SuspendLayout();
            this.SuspendLayout();
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(9, 271);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 12;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // textBoxCodigo
            // 
            this.textBoxCodigo.Enabled = false;
            this.textBoxCodigo.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.textBoxCodigo.Location = new System.Drawing.Point(12, 34);
            this.textBoxCodigo.Name = "textBoxCodigo";
            this.textBoxCodigo.Size = new System.Drawing.Size(137, 25);
            this.textBoxCodigo.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "Código";
            // 
            // LabelInformaçãoAdicional
            // 
            this.LabelInformaçãoAdicional.AutoSize = true;
            this.LabelInformaçãoAdicional.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.LabelInformaçãoAdicional.Location = new System.Drawing.Point(8, 64);
            this.LabelInformaçãoAdicional.Name = "LabelInformaçãoAdicional";
            this.LabelInformaçãoAdicional.Size = new System.Drawing.Size(137, 19);
            this.LabelInformaçãoAdicional.TabIndex = 4;
            this.LabelInformaçãoAdicional.Text = "Informação Adicional";
            // 
            // toggleSwitchAtivo
            // 
            this.toggleSwitchAtivo.EditValue = true;
            this.toggleSwitchAtivo.Location = new System.Drawing.Point(462, 176);
            this.toggleSwitchAtivo.Name = "toggleSwitchAtivo";
            this.toggleSwitchAtivo.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 13.25F);
            this.toggleSwitchAtivo.Properties.Appearance.Options.UseBackColor = true;
            this.toggleSwitchAtivo.Properties.Appearance.Options.UseBorderColor = true;
            this.toggleSwitchAtivo.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchAtivo.Properties.Appearance.Options.UseForeColor = true;
            this.toggleSwitchAtivo.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.Lime;
            this.toggleSwitchAtivo.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchAtivo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchAtivo.Properties.OffText = "Desativado";
            this.toggleSwitchAtivo.Properties.OnText = "Ativo";
            this.toggleSwitchAtivo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toggleSwitchAtivo.ShowToolTips = false;
            this.toggleSwitchAtivo.Size = new System.Drawing.Size(197, 34);
            this.toggleSwitchAtivo.TabIndex = 7;
            this.toggleSwitchAtivo.TabStop = false;
            this.toggleSwitchAtivo.Toggled += new System.EventHandler(this.toggleSwitchAtivo_Toggled);
            this.toggleSwitchAtivo.Validating += new System.ComponentModel.CancelEventHandler(this.toggleSwitchAtivo_Validating);
            // 
            // LabelDescricao
            // 
            this.LabelDescricao.AutoSize = true;
            this.LabelDescricao.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.LabelDescricao.Location = new System.Drawing.Point(151, 12);
            this.LabelDescricao.Name = "LabelDescricao";
            this.LabelDescricao.Size = new System.Drawing.Size(67, 19);
            this.LabelDescricao.TabIndex = 2;
            this.LabelDescricao.Text = "Descrição";
            // 
            // textBoxDescricao
            // 
            this.textBoxDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxDescricao.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.textBoxDescricao.Location = new System.Drawing.Point(155, 34);
            this.textBoxDescricao.Name = "textBoxDescricao";
            this.textBoxDescricao.Size = new System.Drawing.Size(504, 25);
            this.textBoxDescricao.TabIndex = 3;
            this.textBoxDescricao.TextChanged += new System.EventHandler(this.textBoxDescricao_TextChanged);
            // 
            // ButtonPesquisar
            // 
            this.ButtonPesquisar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.ButtonPesquisar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonPesquisar.FlatAppearance.BorderSize = 0;
            this.ButtonPesquisar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonPesquisar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.ButtonPesquisar.ForeColor = System.Drawing.Color.White;
            this.ButtonPesquisar.Image = global::OBTETIX.Telas.Properties.Resources.IconPesquisarBranco;
            this.ButtonPesquisar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonPesquisar.Location = new System.Drawing.Point(206, 229);
            this.ButtonPesquisar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonPesquisar.Name = "ButtonPesquisar";
            this.ButtonPesquisar.Padding = new System.Windows.Forms.Padding(5);
            this.ButtonPesquisar.Size = new System.Drawing.Size(147, 52);
            this.ButtonPesquisar.TabIndex = 10;
            this.ButtonPesquisar.Text = "Pesquisar [F2]";
            this.ButtonPesquisar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonPesquisar.UseVisualStyleBackColor = false;
            this.ButtonPesquisar.Click += new System.EventHandler(this.ButtonPesquisar_Click);
            // 
            // ButtonNovo
            // 
            this.ButtonNovo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.ButtonNovo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonNovo.FlatAppearance.BorderSize = 0;
            this.ButtonNovo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonNovo.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.ButtonNovo.ForeColor = System.Drawing.Color.White;
            this.ButtonNovo.Image = global::OBTETIX.Telas.Properties.Resources.IconNovo;
            this.ButtonNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonNovo.Location = new System.Drawing.Point(359, 229);
            this.ButtonNovo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonNovo.Name = "ButtonNovo";
            this.ButtonNovo.Padding = new System.Windows.Forms.Padding(5);
            this.ButtonNovo.Size = new System.Drawing.Size(147, 52);
            this.ButtonNovo.TabIndex = 9;
            this.ButtonNovo.Text = "Novo [F3]";
            this.ButtonNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonNovo.UseVisualStyleBackColor = false;
            this.ButtonNovo.Click += new System.EventHandler(this.ButtonNovo_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(12, 229);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSair.Size = new System.Drawing.Size(108, 37);
            this.BtnSair.TabIndex = 11;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // ButtonSalvar
            // 
            this.ButtonSalvar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.ButtonSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonSalvar.FlatAppearance.BorderSize = 0;
            this.ButtonSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonSalvar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.ButtonSalvar.ForeColor = System.Drawing.Color.White;
            this.ButtonSalvar.Image = global::OBTETIX.Telas.Properties.Resources.iconSalvarCadastro;
            this.ButtonSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonSalvar.Location = new System.Drawing.Point(512, 229);
            this.ButtonSalvar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonSalvar.Name = "ButtonSalvar";
            this.ButtonSalvar.Padding = new System.Windows.Forms.Padding(5);
            this.ButtonSalvar.Size = new System.Drawing.Size(147, 52);
            this.ButtonSalvar.TabIndex = 8;
            this.ButtonSalvar.Text = "Salvar [F5]";
            this.ButtonSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonSalvar.UseVisualStyleBackColor = false;
            this.ButtonSalvar.Click += new System.EventHandler(this.ButtonSalvar_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(8, 173);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(434, 16);
            this.label2.TabIndex = 6;
            this.label2.Text = "As quebras de linha serão removidas ao inserir as informações adicionais na nota.";
            // 
            // textBoxInformacoesAdicionais
            // 
            this.textBoxInformacoesAdicionais.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxInformacoesAdicionais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxInformacoesAdicionais.Location = new System.Drawing.Point(0, 0);
            this.textBoxInformacoesAdicionais.MaxLength = 1000;
            this.textBoxInformacoesAdicionais.Name = "textBoxInformacoesAdicionais";
            this.textBoxInformacoesAdicionais.Size = new System.Drawing.Size(646, 82);
            this.textBoxInformacoesAdicionais.TabIndex = 0;
            this.textBoxInformacoesAdicionais.Text = "";
            this.textBoxInformacoesAdicionais.TextChanged += new System.EventHandler(this.textBoxInformacoesAdicionais_TextChanged_1);
            // 
            // panelRich
            // 
            this.panelRich.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelRich.Controls.Add(this.textBoxInformacoesAdicionais);
            this.panelRich.Location = new System.Drawing.Point(11, 86);
            this.panelRich.Name = "panelRich";
            this.panelRich.Size = new System.Drawing.Size(648, 84);
            this.panelRich.TabIndex = 5;
            // 
            // labelCaracteresMotivo
            // 
            this.labelCaracteresMotivo.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelCaracteresMotivo.Location = new System.Drawing.Point(582, 62);
            this.labelCaracteresMotivo.Name = "labelCaracteresMotivo";
            this.labelCaracteresMotivo.Size = new System.Drawing.Size(77, 19);
            this.labelCaracteresMotivo.TabIndex = 4;
            this.labelCaracteresMotivo.Text = "0/1000";
            this.labelCaracteresMotivo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FormEditarInfoAdicional
            // 
            this.AccessibleName = "CAD-INFO-ADICIONAL";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(671, 295);
            this.Controls.Add(this.panelRich);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.LabelDescricao);
            this.Controls.Add(this.textBoxDescricao);
            this.Controls.Add(this.toggleSwitchAtivo);
            this.Controls.Add(this.labelCaracteresMotivo);
            this.Controls.Add(this.LabelInformaçãoAdicional);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxCodigo);
            this.Controls.Add(this.LabelAdministrarAcessos);
            this.Controls.Add(this.ButtonPesquisar);
            this.Controls.Add(this.ButtonNovo);
            this.Controls.Add(this.BtnSair);
            this.Controls.Add(this.ButtonSalvar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEditarInfoAdicional";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de informações adicionais da NF-e/NFC-e";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormEditarInfoAdicional_FormClosing);
            this.Load += new System.EventHandler(this.FormEditarInfoAdicional_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormEditarInfoAdicional_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchAtivo.Properties)).EndInit();
            this.panelRich.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button ButtonSalvar;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button ButtonNovo;
        private System.Windows.Forms.Button ButtonPesquisar;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.TextBox textBoxCodigo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label LabelInformaçãoAdicional;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchAtivo;
        private System.Windows.Forms.Label LabelDescricao;
        private System.Windows.Forms.TextBox textBoxDescricao;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RichTextBox textBoxInformacoesAdicionais;
        private System.Windows.Forms.Panel panelRich;
        private System.Windows.Forms.Label labelCaracteresMotivo;
    }
}
