namespace OBTETIX.ControleDeAcesso.Telas
{
    partial class FormCadastrarPerfil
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

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCadastrarPerfil));
            this.panel2 = new System.Windows.Forms.Panel();
            this.toggleSwitchAtivo = new DevExpress.XtraEditors.ToggleSwitch();
            this.labelCodigo = new System.Windows.Forms.Label();
            this.textBoxCodigo = new System.Windows.Forms.TextBox();
            this.BtnPesquisar = new System.Windows.Forms.Button();
            this.BtnNovo = new System.Windows.Forms.Button();
            this.LabelDescricao = new System.Windows.Forms.Label();
            this.TxtBoxDescricao = new System.Windows.Forms.TextBox();
            this.BtnSairSubGrupo = new System.Windows.Forms.Button();
            this.BtnSalvarPerfil = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.toolTip = new System.Windows.Forms.ToolTip();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchAtivo.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.toggleSwitchAtivo);
            this.panel2.Controls.Add(this.labelCodigo);
            this.panel2.Controls.Add(this.textBoxCodigo);
            this.panel2.Controls.Add(this.BtnPesquisar);
            this.panel2.Controls.Add(this.BtnNovo);
            this.panel2.Controls.Add(this.LabelDescricao);
            this.panel2.Controls.Add(this.TxtBoxDescricao);
            this.panel2.Controls.Add(this.BtnSairSubGrupo);
            this.panel2.Controls.Add(this.BtnSalvarPerfil);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(513, 170);
            this.panel2.TabIndex = 0;
            // 
            // toggleSwitchAtivo
            // 
            this.toggleSwitchAtivo.EditValue = true;
            this.toggleSwitchAtivo.Location = new System.Drawing.Point(307, 67);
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
            this.toggleSwitchAtivo.TabIndex = 34;
            this.toggleSwitchAtivo.TabStop = false;
            // 
            // labelCodigo
            // 
            this.labelCodigo.AutoSize = true;
            this.labelCodigo.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelCodigo.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelCodigo.Location = new System.Drawing.Point(5, 9);
            this.labelCodigo.Name = "labelCodigo";
            this.labelCodigo.Size = new System.Drawing.Size(58, 20);
            this.labelCodigo.TabIndex = 1;
            this.labelCodigo.Text = "Código";
            // 
            // textBoxCodigo
            // 
            this.textBoxCodigo.Enabled = false;
            this.textBoxCodigo.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxCodigo.Location = new System.Drawing.Point(9, 32);
            this.textBoxCodigo.Name = "textBoxCodigo";
            this.textBoxCodigo.Size = new System.Drawing.Size(140, 29);
            this.textBoxCodigo.TabIndex = 2;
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
            this.BtnPesquisar.Image = global::OBTETIX.ControleDeAcesso.Properties.Resources.IconPesquisarBranco;
            this.BtnPesquisar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnPesquisar.Location = new System.Drawing.Point(108, 109);
            this.BtnPesquisar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnPesquisar.Name = "BtnPesquisar";
            this.BtnPesquisar.Padding = new System.Windows.Forms.Padding(10);
            this.BtnPesquisar.Size = new System.Drawing.Size(122, 52);
            this.BtnPesquisar.TabIndex = 7;
            this.BtnPesquisar.Text = "Pesquisar";
            this.BtnPesquisar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.BtnPesquisar, "Abrir pesquisa");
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
            this.BtnNovo.Image = global::OBTETIX.ControleDeAcesso.Properties.Resources.IconNovo;
            this.BtnNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnNovo.Location = new System.Drawing.Point(238, 109);
            this.BtnNovo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnNovo.Name = "BtnNovo";
            this.BtnNovo.Padding = new System.Windows.Forms.Padding(10);
            this.BtnNovo.Size = new System.Drawing.Size(122, 52);
            this.BtnNovo.TabIndex = 6;
            this.BtnNovo.Text = "Novo";
            this.BtnNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.BtnNovo, "Novo cadastro");
            this.BtnNovo.UseVisualStyleBackColor = false;
            this.BtnNovo.Click += new System.EventHandler(this.BtnNovo_Click);
            // 
            // LabelDescricao
            // 
            this.LabelDescricao.AutoSize = true;
            this.LabelDescricao.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.LabelDescricao.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LabelDescricao.Location = new System.Drawing.Point(151, 9);
            this.LabelDescricao.Name = "LabelDescricao";
            this.LabelDescricao.Size = new System.Drawing.Size(74, 20);
            this.LabelDescricao.TabIndex = 3;
            this.LabelDescricao.Text = "Descrição";
            // 
            // TxtBoxDescricao
            // 
            this.TxtBoxDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtBoxDescricao.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.TxtBoxDescricao.Location = new System.Drawing.Point(155, 32);
            this.TxtBoxDescricao.Name = "TxtBoxDescricao";
            this.TxtBoxDescricao.Size = new System.Drawing.Size(349, 29);
            this.TxtBoxDescricao.TabIndex = 4;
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
            this.BtnSairSubGrupo.Image = global::OBTETIX.ControleDeAcesso.Properties.Resources.IconRemove11;
            this.BtnSairSubGrupo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSairSubGrupo.Location = new System.Drawing.Point(9, 109);
            this.BtnSairSubGrupo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSairSubGrupo.Name = "BtnSairSubGrupo";
            this.BtnSairSubGrupo.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSairSubGrupo.Size = new System.Drawing.Size(93, 52);
            this.BtnSairSubGrupo.TabIndex = 8;
            this.BtnSairSubGrupo.Text = "Sair";
            this.BtnSairSubGrupo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.BtnSairSubGrupo, "Sair da tela");
            this.BtnSairSubGrupo.UseVisualStyleBackColor = false;
            this.BtnSairSubGrupo.Click += new System.EventHandler(this.BtnSairSubGrupo_Click);
            // 
            // BtnSalvarPerfil
            // 
            this.BtnSalvarPerfil.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.BtnSalvarPerfil.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSalvarPerfil.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSalvarPerfil.FlatAppearance.BorderSize = 0;
            this.BtnSalvarPerfil.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSalvarPerfil.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnSalvarPerfil.ForeColor = System.Drawing.Color.White;
            this.BtnSalvarPerfil.Image = global::OBTETIX.ControleDeAcesso.Properties.Resources.IconOk3;
            this.BtnSalvarPerfil.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSalvarPerfil.Location = new System.Drawing.Point(368, 109);
            this.BtnSalvarPerfil.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSalvarPerfil.Name = "BtnSalvarPerfil";
            this.BtnSalvarPerfil.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSalvarPerfil.Size = new System.Drawing.Size(136, 52);
            this.BtnSalvarPerfil.TabIndex = 5;
            this.BtnSalvarPerfil.Text = "Salvar";
            this.BtnSalvarPerfil.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.BtnSalvarPerfil, "Salvar cadastro");
            this.BtnSalvarPerfil.UseVisualStyleBackColor = false;
            this.BtnSalvarPerfil.Click += new System.EventHandler(this.BtnSalvarPerfil_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 138F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(519, 176);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 1000;
            this.toolTip.ReshowDelay = 100;
            // 
            // FormCadastrarPerfil
            // 
            this.AccessibleName = "CAD-PERFIL";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(519, 176);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCadastrarPerfil";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Perfil";
            this.Load += new System.EventHandler(this.FormCadastrarPerfil_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchAtivo.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelCodigo;
        private System.Windows.Forms.TextBox textBoxCodigo;
        private System.Windows.Forms.Button BtnPesquisar;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Button BtnNovo;
        private System.Windows.Forms.Label LabelDescricao;
        private System.Windows.Forms.TextBox TxtBoxDescricao;
        private System.Windows.Forms.Button BtnSairSubGrupo;
        private System.Windows.Forms.Button BtnSalvarPerfil;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchAtivo;
    }
}
