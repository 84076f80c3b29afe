namespace OBTETIX.ControleDeAcesso.Telas
{
    partial class FormUsuarioSenha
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
        /// Método necessário para suporte ao Designer.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUsuarioSenha));
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonLicenca = new System.Windows.Forms.Button();
            this.pictureBoxInferior = new System.Windows.Forms.PictureBox();
            this.LabelCopyr = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelSenhaBorda = new System.Windows.Forms.Panel();
            this.panelSenhaDentro = new System.Windows.Forms.Panel();
            this.PictureBoxSenha = new System.Windows.Forms.PictureBox();
            this.textBoxSenha = new System.Windows.Forms.TextBox();
            this.panelEditUsuarioBorda = new System.Windows.Forms.Panel();
            this.panelEditUsuarioDentro = new System.Windows.Forms.Panel();
            this.PictureBoxUsuario = new System.Windows.Forms.PictureBox();
            this.textboxUsuario = new System.Windows.Forms.TextBox();
            this.LabelSenha = new System.Windows.Forms.Label();
            this.labelLogin = new System.Windows.Forms.Label();
            this.BtnSalvarSubGrupo = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInferior)).BeginInit();
            this.panel1.SuspendLayout();
            this.panelSenhaBorda.SuspendLayout();
            this.panelSenhaDentro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxSenha)).BeginInit();
            this.panelEditUsuarioBorda.SuspendLayout();
            this.panelEditUsuarioDentro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxUsuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.buttonLicenca);
            this.panel2.Controls.Add(this.pictureBoxInferior);
            this.panel2.Controls.Add(this.LabelCopyr);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(468, 310);
            this.panel2.TabIndex = 0;
            // 
            // buttonLicenca
            // 
            this.buttonLicenca.BackColor = System.Drawing.SystemColors.Control;
            this.buttonLicenca.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonLicenca.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonLicenca.FlatAppearance.BorderSize = 0;
            this.buttonLicenca.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLicenca.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.buttonLicenca.ForeColor = System.Drawing.Color.White;
            this.buttonLicenca.Image = global::OBTETIX.ControleDeAcesso.Properties.Resources.iconLicenca1;
            this.buttonLicenca.Location = new System.Drawing.Point(411, 261);
            this.buttonLicenca.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonLicenca.Name = "buttonLicenca";
            this.buttonLicenca.Padding = new System.Windows.Forms.Padding(10);
            this.buttonLicenca.Size = new System.Drawing.Size(48, 43);
            this.buttonLicenca.TabIndex = 43;
            this.toolTipController1.SetTitle(this.buttonLicenca, "Licença");
            this.toolTipController1.SetToolTip(this.buttonLicenca, "Opçoes de  Licença");
            this.buttonLicenca.UseVisualStyleBackColor = false;
            this.buttonLicenca.Click += new System.EventHandler(this.buttonLicenca_Click);
            // 
            // pictureBoxInferior
            // 
            this.pictureBoxInferior.Image = global::OBTETIX.ControleDeAcesso.Properties.Resources.LogoObteTixSemGlobo;
            this.pictureBoxInferior.Location = new System.Drawing.Point(9, 157);
            this.pictureBoxInferior.Name = "pictureBoxInferior";
            this.pictureBoxInferior.Size = new System.Drawing.Size(188, 101);
            this.pictureBoxInferior.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxInferior.TabIndex = 42;
            this.pictureBoxInferior.TabStop = false;
            // 
            // LabelCopyr
            // 
            this.LabelCopyr.Font = new System.Drawing.Font("Segoe WP", 13.25F);
            this.LabelCopyr.ForeColor = System.Drawing.Color.Gray;
            this.LabelCopyr.Location = new System.Drawing.Point(9, 261);
            this.LabelCopyr.Name = "LabelCopyr";
            this.LabelCopyr.Size = new System.Drawing.Size(396, 43);
            this.LabelCopyr.TabIndex = 41;
            this.LabelCopyr.Text = "Copyright © IXBETIA Sistemas";
            this.LabelCopyr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panelSenhaBorda);
            this.panel1.Controls.Add(this.panelEditUsuarioBorda);
            this.panel1.Controls.Add(this.LabelSenha);
            this.panel1.Controls.Add(this.labelLogin);
            this.panel1.Controls.Add(this.BtnSalvarSubGrupo);
            this.panel1.Location = new System.Drawing.Point(203, 6);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(10);
            this.panel1.Size = new System.Drawing.Size(256, 252);
            this.panel1.TabIndex = 1;
            // 
            // panelSenhaBorda
            // 
            this.panelSenhaBorda.BackColor = System.Drawing.Color.Black;
            this.panelSenhaBorda.Controls.Add(this.panelSenhaDentro);
            this.panelSenhaBorda.Location = new System.Drawing.Point(10, 110);
            this.panelSenhaBorda.Name = "panelSenhaBorda";
            this.panelSenhaBorda.Padding = new System.Windows.Forms.Padding(1);
            this.panelSenhaBorda.Size = new System.Drawing.Size(231, 38);
            this.panelSenhaBorda.TabIndex = 3;
            // 
            // panelSenhaDentro
            // 
            this.panelSenhaDentro.BackColor = System.Drawing.Color.White;
            this.panelSenhaDentro.Controls.Add(this.PictureBoxSenha);
            this.panelSenhaDentro.Controls.Add(this.textBoxSenha);
            this.panelSenhaDentro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSenhaDentro.Location = new System.Drawing.Point(1, 1);
            this.panelSenhaDentro.Name = "panelSenhaDentro";
            this.panelSenhaDentro.Size = new System.Drawing.Size(229, 36);
            this.panelSenhaDentro.TabIndex = 0;
            // 
            // PictureBoxSenha
            // 
            this.PictureBoxSenha.BackColor = System.Drawing.Color.White;
            this.PictureBoxSenha.BackgroundImage = global::OBTETIX.ControleDeAcesso.Properties.Resources.LoginFormInicialChave;
            this.PictureBoxSenha.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PictureBoxSenha.Location = new System.Drawing.Point(0, 0);
            this.PictureBoxSenha.Name = "PictureBoxSenha";
            this.PictureBoxSenha.Padding = new System.Windows.Forms.Padding(5);
            this.PictureBoxSenha.Size = new System.Drawing.Size(35, 36);
            this.PictureBoxSenha.TabIndex = 5;
            this.PictureBoxSenha.TabStop = false;
            // 
            // textBoxSenha
            // 
            this.textBoxSenha.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxSenha.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.textBoxSenha.Location = new System.Drawing.Point(37, 2);
            this.textBoxSenha.Name = "textBoxSenha";
            this.textBoxSenha.Size = new System.Drawing.Size(189, 31);
            this.textBoxSenha.TabIndex = 0;
            this.textBoxSenha.UseSystemPasswordChar = true;
            this.textBoxSenha.TextChanged += new System.EventHandler(this.textBoxSenha_TextChanged);
            this.textBoxSenha.Enter += new System.EventHandler(this.textBoxSenha_Enter);
            this.textBoxSenha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxSenha_KeyDown);
            this.textBoxSenha.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxSenha_KeyPress);
            // 
            // panelEditUsuarioBorda
            // 
            this.panelEditUsuarioBorda.BackColor = System.Drawing.Color.Black;
            this.panelEditUsuarioBorda.Controls.Add(this.panelEditUsuarioDentro);
            this.panelEditUsuarioBorda.Location = new System.Drawing.Point(9, 28);
            this.panelEditUsuarioBorda.Name = "panelEditUsuarioBorda";
            this.panelEditUsuarioBorda.Padding = new System.Windows.Forms.Padding(1);
            this.panelEditUsuarioBorda.Size = new System.Drawing.Size(233, 38);
            this.panelEditUsuarioBorda.TabIndex = 1;
            // 
            // panelEditUsuarioDentro
            // 
            this.panelEditUsuarioDentro.BackColor = System.Drawing.Color.White;
            this.panelEditUsuarioDentro.Controls.Add(this.PictureBoxUsuario);
            this.panelEditUsuarioDentro.Controls.Add(this.textboxUsuario);
            this.panelEditUsuarioDentro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEditUsuarioDentro.Location = new System.Drawing.Point(1, 1);
            this.panelEditUsuarioDentro.Name = "panelEditUsuarioDentro";
            this.panelEditUsuarioDentro.Size = new System.Drawing.Size(231, 36);
            this.panelEditUsuarioDentro.TabIndex = 0;
            // 
            // PictureBoxUsuario
            // 
            this.PictureBoxUsuario.BackColor = System.Drawing.Color.White;
            this.PictureBoxUsuario.BackgroundImage = global::OBTETIX.ControleDeAcesso.Properties.Resources.LoginFormInicial1;
            this.PictureBoxUsuario.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PictureBoxUsuario.Dock = System.Windows.Forms.DockStyle.Left;
            this.PictureBoxUsuario.Location = new System.Drawing.Point(0, 0);
            this.PictureBoxUsuario.Name = "PictureBoxUsuario";
            this.PictureBoxUsuario.Padding = new System.Windows.Forms.Padding(5);
            this.PictureBoxUsuario.Size = new System.Drawing.Size(35, 36);
            this.PictureBoxUsuario.TabIndex = 4;
            this.PictureBoxUsuario.TabStop = false;
            // 
            // textboxUsuario
            // 
            this.textboxUsuario.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.textboxUsuario.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.textboxUsuario.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textboxUsuario.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.textboxUsuario.Location = new System.Drawing.Point(37, 2);
            this.textboxUsuario.Name = "textboxUsuario";
            this.textboxUsuario.Size = new System.Drawing.Size(192, 31);
            this.textboxUsuario.TabIndex = 0;
            this.textboxUsuario.Enter += new System.EventHandler(this.TxtBoxUsuario_Enter);
            this.textboxUsuario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtBoxUsuario_KeyDown);
            this.textboxUsuario.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtBoxUsuario_KeyPress);
            // 
            // LabelSenha
            // 
            this.LabelSenha.AutoSize = true;
            this.LabelSenha.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.LabelSenha.Location = new System.Drawing.Point(5, 86);
            this.LabelSenha.Name = "LabelSenha";
            this.LabelSenha.Size = new System.Drawing.Size(53, 21);
            this.LabelSenha.TabIndex = 0;
            this.LabelSenha.Text = "Senha";
            // 
            // labelLogin
            // 
            this.labelLogin.AutoSize = true;
            this.labelLogin.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelLogin.Location = new System.Drawing.Point(7, 4);
            this.labelLogin.Name = "labelLogin";
            this.labelLogin.Size = new System.Drawing.Size(49, 21);
            this.labelLogin.TabIndex = 4;
            this.labelLogin.Text = "Login";
            // 
            // BtnSalvarSubGrupo
            // 
            this.BtnSalvarSubGrupo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.BtnSalvarSubGrupo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSalvarSubGrupo.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSalvarSubGrupo.FlatAppearance.BorderSize = 0;
            this.BtnSalvarSubGrupo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSalvarSubGrupo.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.BtnSalvarSubGrupo.ForeColor = System.Drawing.Color.White;
            this.BtnSalvarSubGrupo.Image = global::OBTETIX.ControleDeAcesso.Properties.Resources.IconEntrar;
            this.BtnSalvarSubGrupo.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSalvarSubGrupo.Location = new System.Drawing.Point(9, 186);
            this.BtnSalvarSubGrupo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSalvarSubGrupo.Name = "BtnSalvarSubGrupo";
            this.BtnSalvarSubGrupo.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSalvarSubGrupo.Size = new System.Drawing.Size(233, 52);
            this.BtnSalvarSubGrupo.TabIndex = 4;
            this.BtnSalvarSubGrupo.Text = "Entrar";
            this.BtnSalvarSubGrupo.UseVisualStyleBackColor = false;
            this.BtnSalvarSubGrupo.Click += new System.EventHandler(this.BtnSalvarSubGrupo_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::OBTETIX.ControleDeAcesso.Properties.Resources.Logo_PDV_Novo;
            this.pictureBox1.Location = new System.Drawing.Point(9, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(188, 146);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 37;
            this.pictureBox1.TabStop = false;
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
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 316F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(474, 316);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // FormUsuarioSenha
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(474, 316);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormUsuarioSenha";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormUsuarioSenha_FormClosed);
            this.Load += new System.EventHandler(this.FormUsuarioSenha_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormUsuarioSenha_KeyDown);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInferior)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelSenhaBorda.ResumeLayout(false);
            this.panelSenhaDentro.ResumeLayout(false);
            this.panelSenhaDentro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxSenha)).EndInit();
            this.panelEditUsuarioBorda.ResumeLayout(false);
            this.panelEditUsuarioDentro.ResumeLayout(false);
            this.panelEditUsuarioDentro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxUsuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox textboxUsuario;
        private System.Windows.Forms.Button BtnSalvarSubGrupo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TextBox textBoxSenha;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox PictureBoxUsuario;
        private System.Windows.Forms.PictureBox PictureBoxSenha;
        private System.Windows.Forms.Label LabelSenha;
        private System.Windows.Forms.Label labelLogin;
        private System.Windows.Forms.Panel panelEditUsuarioBorda;
        private System.Windows.Forms.Panel panelEditUsuarioDentro;
        private System.Windows.Forms.Panel panelSenhaBorda;
        private System.Windows.Forms.Panel panelSenhaDentro;
        private System.Windows.Forms.Label LabelCopyr;
        private System.Windows.Forms.PictureBox pictureBoxInferior;
        private System.Windows.Forms.Button buttonLicenca;
        private DevExpress.Utils.ToolTipController toolTipController1;
    }
}
