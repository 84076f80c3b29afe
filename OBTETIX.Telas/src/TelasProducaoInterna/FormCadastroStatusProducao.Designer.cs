namespace OBTETIX.Telas.TelasProducaoInterna
{
    partial class FormCadastroStatusProducao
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCadastroStatusProducao));
            this.LabelNome = new System.Windows.Forms.Label();
            this.tableLayoutPanelPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.panelPrincipal = new System.Windows.Forms.Panel();
            this.toggleSwitchStatusProduto = new DevExpress.XtraEditors.ToggleSwitch();
            this.panelDescricao = new System.Windows.Forms.Panel();
            this.richTextBoxObservacao = new System.Windows.Forms.RichTextBox();
            this.labelObservacao = new System.Windows.Forms.Label();
            this.pictureBoxInfoCor = new System.Windows.Forms.PictureBox();
            this.labelCorStatus = new System.Windows.Forms.Label();
            this.colorPickEditCorStatus = new DevExpress.XtraEditors.ColorPickEdit();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.labelCodigo = new System.Windows.Forms.Label();
            this.textBoxCodigo = new System.Windows.Forms.TextBox();
            this.BtnPesquisar = new System.Windows.Forms.Button();
            this.BtnNovo = new System.Windows.Forms.Button();
            this.textBoxNome = new System.Windows.Forms.TextBox();
            this.BtnSairSubGrupo = new System.Windows.Forms.Button();
            this.BtnSalvarGrupo = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanelPrincipal.SuspendLayout();
            this.panelPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchStatusProduto.Properties)).BeginInit();
            this.panelDescricao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInfoCor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEditCorStatus.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelNome
            // 
            this.LabelNome.AutoSize = true;
            this.LabelNome.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.LabelNome.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LabelNome.Location = new System.Drawing.Point(151, 9);
            this.LabelNome.Name = "LabelNome";
            this.LabelNome.Size = new System.Drawing.Size(74, 20);
            this.LabelNome.TabIndex = 2;
            this.LabelNome.Text = "Descrição";
            // 
            // tableLayoutPanelPrincipal
            // 
            this.tableLayoutPanelPrincipal.ColumnCount = 1;
            this.tableLayoutPanelPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.Controls.Add(this.panelPrincipal, 0, 0);
            this.tableLayoutPanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrincipal.Name = "tableLayoutPanelPrincipal";
            this.tableLayoutPanelPrincipal.RowCount = 1;
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 306F));
            this.tableLayoutPanelPrincipal.Size = new System.Drawing.Size(569, 281);
            this.tableLayoutPanelPrincipal.TabIndex = 0;
            // 
            // panelPrincipal
            // 
            this.panelPrincipal.Controls.Add(this.toggleSwitchStatusProduto);
            this.panelPrincipal.Controls.Add(this.panelDescricao);
            this.panelPrincipal.Controls.Add(this.labelObservacao);
            this.panelPrincipal.Controls.Add(this.pictureBoxInfoCor);
            this.panelPrincipal.Controls.Add(this.labelCorStatus);
            this.panelPrincipal.Controls.Add(this.colorPickEditCorStatus);
            this.panelPrincipal.Controls.Add(this.LabelAdministrarAcessos);
            this.panelPrincipal.Controls.Add(this.labelCodigo);
            this.panelPrincipal.Controls.Add(this.textBoxCodigo);
            this.panelPrincipal.Controls.Add(this.BtnPesquisar);
            this.panelPrincipal.Controls.Add(this.BtnNovo);
            this.panelPrincipal.Controls.Add(this.LabelNome);
            this.panelPrincipal.Controls.Add(this.textBoxNome);
            this.panelPrincipal.Controls.Add(this.BtnSairSubGrupo);
            this.panelPrincipal.Controls.Add(this.BtnSalvarGrupo);
            this.panelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPrincipal.Location = new System.Drawing.Point(3, 3);
            this.panelPrincipal.Name = "panelPrincipal";
            this.panelPrincipal.Size = new System.Drawing.Size(563, 275);
            this.panelPrincipal.TabIndex = 0;
            // 
            // toggleSwitchStatusProduto
            // 
            this.toggleSwitchStatusProduto.EditValue = true;
            this.toggleSwitchStatusProduto.Location = new System.Drawing.Point(354, 174);
            this.toggleSwitchStatusProduto.Name = "toggleSwitchStatusProduto";
            this.toggleSwitchStatusProduto.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 11.25F);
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
            this.toggleSwitchStatusProduto.Size = new System.Drawing.Size(197, 30);
            this.toggleSwitchStatusProduto.TabIndex = 39;
            this.toggleSwitchStatusProduto.TabStop = false;
            this.toggleSwitchStatusProduto.TextChanged += new System.EventHandler(this.textBoxNome_TextChanged);
            // 
            // panelDescricao
            // 
            this.panelDescricao.BackColor = System.Drawing.Color.White;
            this.panelDescricao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDescricao.Controls.Add(this.richTextBoxObservacao);
            this.panelDescricao.Location = new System.Drawing.Point(9, 91);
            this.panelDescricao.Name = "panelDescricao";
            this.panelDescricao.Padding = new System.Windows.Forms.Padding(2);
            this.panelDescricao.Size = new System.Drawing.Size(542, 80);
            this.panelDescricao.TabIndex = 7;
            // 
            // richTextBoxObservacao
            // 
            this.richTextBoxObservacao.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxObservacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxObservacao.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.richTextBoxObservacao.Location = new System.Drawing.Point(2, 2);
            this.richTextBoxObservacao.Name = "richTextBoxObservacao";
            this.richTextBoxObservacao.Size = new System.Drawing.Size(536, 74);
            this.richTextBoxObservacao.TabIndex = 0;
            this.richTextBoxObservacao.Text = "";
            this.richTextBoxObservacao.TextChanged += new System.EventHandler(this.textBoxNome_TextChanged);
            // 
            // labelObservacao
            // 
            this.labelObservacao.AutoSize = true;
            this.labelObservacao.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelObservacao.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelObservacao.Location = new System.Drawing.Point(5, 68);
            this.labelObservacao.Name = "labelObservacao";
            this.labelObservacao.Size = new System.Drawing.Size(87, 20);
            this.labelObservacao.TabIndex = 6;
            this.labelObservacao.Text = "Observação";
            // 
            // pictureBoxInfoCor
            // 
            this.pictureBoxInfoCor.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconInfoAdicional;
            this.pictureBoxInfoCor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxInfoCor.Location = new System.Drawing.Point(526, 8);
            this.pictureBoxInfoCor.Name = "pictureBoxInfoCor";
            this.pictureBoxInfoCor.Size = new System.Drawing.Size(25, 21);
            this.pictureBoxInfoCor.TabIndex = 26;
            this.pictureBoxInfoCor.TabStop = false;
            this.toolTip.SetToolTip(this.pictureBoxInfoCor, "Essa cor será exibida na linha do produto\r\nna tela do aplicativo, indicando o seu status.");
            // 
            // labelCorStatus
            // 
            this.labelCorStatus.AutoSize = true;
            this.labelCorStatus.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelCorStatus.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelCorStatus.Location = new System.Drawing.Point(411, 8);
            this.labelCorStatus.Name = "labelCorStatus";
            this.labelCorStatus.Size = new System.Drawing.Size(98, 20);
            this.labelCorStatus.TabIndex = 4;
            this.labelCorStatus.Text = "Cor do Status";
            // 
            // colorPickEditCorStatus
            // 
            this.colorPickEditCorStatus.EditValue = System.Drawing.Color.Empty;
            this.colorPickEditCorStatus.Location = new System.Drawing.Point(415, 31);
            this.colorPickEditCorStatus.Name = "colorPickEditCorStatus";
            this.colorPickEditCorStatus.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.colorPickEditCorStatus.Properties.Appearance.Options.UseFont = true;
            this.colorPickEditCorStatus.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.colorPickEditCorStatus.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.colorPickEditCorStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorPickEditCorStatus.Properties.ShowSystemColors = false;
            this.colorPickEditCorStatus.Properties.ShowWebColors = false;
            this.colorPickEditCorStatus.Size = new System.Drawing.Size(136, 28);
            this.colorPickEditCorStatus.TabIndex = 5;
            this.colorPickEditCorStatus.TextChanged += new System.EventHandler(this.textBoxNome_TextChanged);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(6, 256);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 12;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // labelCodigo
            // 
            this.labelCodigo.AutoSize = true;
            this.labelCodigo.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelCodigo.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelCodigo.Location = new System.Drawing.Point(5, 9);
            this.labelCodigo.Name = "labelCodigo";
            this.labelCodigo.Size = new System.Drawing.Size(58, 20);
            this.labelCodigo.TabIndex = 0;
            this.labelCodigo.Text = "Código";
            // 
            // textBoxCodigo
            // 
            this.textBoxCodigo.Enabled = false;
            this.textBoxCodigo.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxCodigo.Location = new System.Drawing.Point(9, 32);
            this.textBoxCodigo.Name = "textBoxCodigo";
            this.textBoxCodigo.Size = new System.Drawing.Size(140, 29);
            this.textBoxCodigo.TabIndex = 1;
            // 
            // BtnPesquisar
            // 
            this.BtnPesquisar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.BtnPesquisar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnPesquisar.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnPesquisar.FlatAppearance.BorderSize = 0;
            this.BtnPesquisar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPesquisar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnPesquisar.ForeColor = System.Drawing.Color.White;
            this.BtnPesquisar.Image = global::OBTETIX.Telas.Properties.Resources.IconPesquisarBranco;
            this.BtnPesquisar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnPesquisar.Location = new System.Drawing.Point(123, 214);
            this.BtnPesquisar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnPesquisar.Name = "BtnPesquisar";
            this.BtnPesquisar.Padding = new System.Windows.Forms.Padding(10);
            this.BtnPesquisar.Size = new System.Drawing.Size(139, 52);
            this.BtnPesquisar.TabIndex = 10;
            this.BtnPesquisar.Text = "Pesquisar [F2]";
            this.BtnPesquisar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.BtnPesquisar, "Abrir pesquisa de cadastro de Grupo");
            this.BtnPesquisar.UseVisualStyleBackColor = false;
            this.BtnPesquisar.Click += new System.EventHandler(this.BtnPesquisar_Click);
            // 
            // BtnNovo
            // 
            this.BtnNovo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.BtnNovo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnNovo.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnNovo.FlatAppearance.BorderSize = 0;
            this.BtnNovo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnNovo.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnNovo.ForeColor = System.Drawing.Color.White;
            this.BtnNovo.Image = global::OBTETIX.Telas.Properties.Resources.IconNovo11;
            this.BtnNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnNovo.Location = new System.Drawing.Point(268, 214);
            this.BtnNovo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnNovo.Name = "BtnNovo";
            this.BtnNovo.Padding = new System.Windows.Forms.Padding(10);
            this.BtnNovo.Size = new System.Drawing.Size(134, 52);
            this.BtnNovo.TabIndex = 9;
            this.BtnNovo.Text = "Novo [F3]";
            this.BtnNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.BtnNovo, "Novo cadastro de Grupo");
            this.BtnNovo.UseVisualStyleBackColor = false;
            this.BtnNovo.Click += new System.EventHandler(this.BtnNovo_Click);
            // 
            // textBoxNome
            // 
            this.textBoxNome.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxNome.Location = new System.Drawing.Point(155, 32);
            this.textBoxNome.Name = "textBoxNome";
            this.textBoxNome.Size = new System.Drawing.Size(254, 29);
            this.textBoxNome.TabIndex = 3;
            this.textBoxNome.TextChanged += new System.EventHandler(this.textBoxNome_TextChanged);
            // 
            // BtnSairSubGrupo
            // 
            this.BtnSairSubGrupo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSairSubGrupo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSairSubGrupo.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSairSubGrupo.FlatAppearance.BorderSize = 0;
            this.BtnSairSubGrupo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSairSubGrupo.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnSairSubGrupo.ForeColor = System.Drawing.Color.White;
            this.BtnSairSubGrupo.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSairSubGrupo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSairSubGrupo.Location = new System.Drawing.Point(9, 214);
            this.BtnSairSubGrupo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSairSubGrupo.Name = "BtnSairSubGrupo";
            this.BtnSairSubGrupo.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSairSubGrupo.Size = new System.Drawing.Size(108, 37);
            this.BtnSairSubGrupo.TabIndex = 11;
            this.BtnSairSubGrupo.Text = "Sair";
            this.BtnSairSubGrupo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.BtnSairSubGrupo, "Sair da tela");
            this.BtnSairSubGrupo.UseVisualStyleBackColor = false;
            this.BtnSairSubGrupo.Click += new System.EventHandler(this.BtnSairSubGrupo_Click);
            // 
            // BtnSalvarGrupo
            // 
            this.BtnSalvarGrupo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.BtnSalvarGrupo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSalvarGrupo.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSalvarGrupo.FlatAppearance.BorderSize = 0;
            this.BtnSalvarGrupo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSalvarGrupo.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnSalvarGrupo.ForeColor = System.Drawing.Color.White;
            this.BtnSalvarGrupo.Image = global::OBTETIX.Telas.Properties.Resources.iconSalvarCadastro;
            this.BtnSalvarGrupo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSalvarGrupo.Location = new System.Drawing.Point(408, 214);
            this.BtnSalvarGrupo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSalvarGrupo.Name = "BtnSalvarGrupo";
            this.BtnSalvarGrupo.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSalvarGrupo.Size = new System.Drawing.Size(143, 52);
            this.BtnSalvarGrupo.TabIndex = 8;
            this.BtnSalvarGrupo.Text = "Salvar [F5]";
            this.BtnSalvarGrupo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.BtnSalvarGrupo, "Salvar cadastro de Grupo");
            this.BtnSalvarGrupo.UseVisualStyleBackColor = false;
            this.BtnSalvarGrupo.Click += new System.EventHandler(this.BtnSalvarGrupo_Click);
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 1000;
            this.toolTip.ReshowDelay = 100;
            // 
            // FormCadastroStatusProducao
            // 
            this.AccessibleName = "CAD-STATUS-PROD-INTERNO";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(569, 281);
            this.Controls.Add(this.tableLayoutPanelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCadastroStatusProducao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Status de Produção Interna";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCadastroStatusProducao_FormClosing);
            this.Load += new System.EventHandler(this.FormCadastroStatusProducao_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormCadastroStatusProducao_KeyDown);
            this.tableLayoutPanelPrincipal.ResumeLayout(false);
            this.panelPrincipal.ResumeLayout(false);
            this.panelPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchStatusProduto.Properties)).EndInit();
            this.panelDescricao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInfoCor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEditCorStatus.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label LabelNome;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrincipal;
        private System.Windows.Forms.Panel panelPrincipal;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Label labelCodigo;
        private System.Windows.Forms.TextBox textBoxCodigo;
        private System.Windows.Forms.Button BtnPesquisar;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Button BtnNovo;
        private System.Windows.Forms.TextBox textBoxNome;
        private System.Windows.Forms.Button BtnSairSubGrupo;
        private System.Windows.Forms.Button BtnSalvarGrupo;
        private System.Windows.Forms.Label labelCorStatus;
        private DevExpress.XtraEditors.ColorPickEdit colorPickEditCorStatus;
        private System.Windows.Forms.PictureBox pictureBoxInfoCor;
        private System.Windows.Forms.Label labelObservacao;
        private System.Windows.Forms.RichTextBox richTextBoxObservacao;
        private System.Windows.Forms.Panel panelDescricao;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchStatusProduto;
    }
}
