namespace OBTETIX.ControleDeAcesso.Telas
{
    partial class TelaSolicitarAcesso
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TelaSolicitarAcesso));
            this.panelSenhaBorda = new System.Windows.Forms.Panel();
            this.panelSenhaDentro = new System.Windows.Forms.Panel();
            this.PictureBoxSenha = new System.Windows.Forms.PictureBox();
            this.textBoxSenha = new System.Windows.Forms.TextBox();
            this.panelEditUsuarioBorda = new System.Windows.Forms.Panel();
            this.panelEditUsuarioDentro = new System.Windows.Forms.Panel();
            this.PictureBoxUsuario = new System.Windows.Forms.PictureBox();
            this.textBoxUsuario = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip();
            this.ButtonNao = new System.Windows.Forms.Button();
            this.LabelDescricaoAcesso = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ButtonCancelar = new System.Windows.Forms.Button();
            this.ButtonConfirmar = new System.Windows.Forms.Button();
            this.panelSenhaBorda.SuspendLayout();
            this.panelSenhaDentro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxSenha)).BeginInit();
            this.panelEditUsuarioBorda.SuspendLayout();
            this.panelEditUsuarioDentro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxUsuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelSenhaBorda
            // 
            this.panelSenhaBorda.BackColor = System.Drawing.Color.Black;
            this.panelSenhaBorda.Controls.Add(this.panelSenhaDentro);
            this.panelSenhaBorda.Location = new System.Drawing.Point(174, 116);
            this.panelSenhaBorda.Name = "panelSenhaBorda";
            this.panelSenhaBorda.Padding = new System.Windows.Forms.Padding(1);
            this.panelSenhaBorda.Size = new System.Drawing.Size(289, 38);
            this.panelSenhaBorda.TabIndex = 7;
            // 
            // panelSenhaDentro
            // 
            this.panelSenhaDentro.BackColor = System.Drawing.Color.White;
            this.panelSenhaDentro.Controls.Add(this.PictureBoxSenha);
            this.panelSenhaDentro.Controls.Add(this.textBoxSenha);
            this.panelSenhaDentro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSenhaDentro.Location = new System.Drawing.Point(1, 1);
            this.panelSenhaDentro.Name = "panelSenhaDentro";
            this.panelSenhaDentro.Size = new System.Drawing.Size(287, 36);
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
            this.textBoxSenha.Size = new System.Drawing.Size(247, 31);
            this.textBoxSenha.TabIndex = 0;
            this.textBoxSenha.UseSystemPasswordChar = true;
            this.textBoxSenha.TextChanged += new System.EventHandler(this.textBoxSenha_TextChanged);
            this.textBoxSenha.Enter += new System.EventHandler(this.textBoxSenha_Enter);
            this.textBoxSenha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxSenha_KeyDown);
            // 
            // panelEditUsuarioBorda
            // 
            this.panelEditUsuarioBorda.BackColor = System.Drawing.Color.Black;
            this.panelEditUsuarioBorda.Controls.Add(this.panelEditUsuarioDentro);
            this.panelEditUsuarioBorda.Location = new System.Drawing.Point(174, 60);
            this.panelEditUsuarioBorda.Name = "panelEditUsuarioBorda";
            this.panelEditUsuarioBorda.Padding = new System.Windows.Forms.Padding(1);
            this.panelEditUsuarioBorda.Size = new System.Drawing.Size(289, 38);
            this.panelEditUsuarioBorda.TabIndex = 6;
            // 
            // panelEditUsuarioDentro
            // 
            this.panelEditUsuarioDentro.BackColor = System.Drawing.Color.White;
            this.panelEditUsuarioDentro.Controls.Add(this.PictureBoxUsuario);
            this.panelEditUsuarioDentro.Controls.Add(this.textBoxUsuario);
            this.panelEditUsuarioDentro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEditUsuarioDentro.Location = new System.Drawing.Point(1, 1);
            this.panelEditUsuarioDentro.Name = "panelEditUsuarioDentro";
            this.panelEditUsuarioDentro.Size = new System.Drawing.Size(287, 36);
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
            // textBoxUsuario
            // 
            this.textBoxUsuario.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.textBoxUsuario.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.textBoxUsuario.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxUsuario.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.textBoxUsuario.Location = new System.Drawing.Point(37, 2);
            this.textBoxUsuario.Name = "textBoxUsuario";
            this.textBoxUsuario.Size = new System.Drawing.Size(247, 31);
            this.textBoxUsuario.TabIndex = 0;
            this.textBoxUsuario.Enter += new System.EventHandler(this.TxtBoxUsuario_Enter);
            this.textBoxUsuario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtBoxUsuario_KeyDown);
            // 
            // ButtonNao
            // 
            this.ButtonNao.BackColor = System.Drawing.Color.White;
            this.ButtonNao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonNao.DialogResult = System.Windows.Forms.DialogResult.No;
            this.ButtonNao.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.ButtonNao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonNao.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F);
            this.ButtonNao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.ButtonNao.Image = global::OBTETIX.ControleDeAcesso.Properties.Resources.IconSolicitarAcesso;
            this.ButtonNao.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonNao.Location = new System.Drawing.Point(174, 218);
            this.ButtonNao.Margin = new System.Windows.Forms.Padding(0);
            this.ButtonNao.Name = "ButtonNao";
            this.ButtonNao.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.ButtonNao.Size = new System.Drawing.Size(288, 32);
            this.ButtonNao.TabIndex = 39;
            this.ButtonNao.TabStop = false;
            this.ButtonNao.Text = "Solicitar Acesso";
            this.ButtonNao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.ButtonNao, "Gera uma solicitação de acesso na adminitração");
            this.ButtonNao.UseVisualStyleBackColor = false;
            this.ButtonNao.Visible = false;
            // 
            // LabelDescricaoAcesso
            // 
            this.LabelDescricaoAcesso.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.LabelDescricaoAcesso.Dock = System.Windows.Forms.DockStyle.Top;
            this.LabelDescricaoAcesso.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.LabelDescricaoAcesso.ForeColor = System.Drawing.Color.White;
            this.LabelDescricaoAcesso.Location = new System.Drawing.Point(0, 0);
            this.LabelDescricaoAcesso.Name = "LabelDescricaoAcesso";
            this.LabelDescricaoAcesso.Size = new System.Drawing.Size(479, 39);
            this.LabelDescricaoAcesso.TabIndex = 40;
            this.LabelDescricaoAcesso.Text = "Cadastro de Produto - Inativar";
            this.LabelDescricaoAcesso.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::OBTETIX.ControleDeAcesso.Properties.Resources.IconSolicitarAutenticacao;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox1.Location = new System.Drawing.Point(18, 60);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(150, 151);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 38;
            this.pictureBox1.TabStop = false;
            // 
            // ButtonCancelar
            // 
            this.ButtonCancelar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.ButtonCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonCancelar.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonCancelar.FlatAppearance.BorderSize = 0;
            this.ButtonCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonCancelar.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.ButtonCancelar.ForeColor = System.Drawing.Color.White;
            this.ButtonCancelar.Image = global::OBTETIX.ControleDeAcesso.Properties.Resources.IconRemove11;
            this.ButtonCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonCancelar.Location = new System.Drawing.Point(174, 169);
            this.ButtonCancelar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonCancelar.Name = "ButtonCancelar";
            this.ButtonCancelar.Padding = new System.Windows.Forms.Padding(10);
            this.ButtonCancelar.Size = new System.Drawing.Size(99, 42);
            this.ButtonCancelar.TabIndex = 10;
            this.ButtonCancelar.Text = "Cancelar";
            this.ButtonCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonCancelar.UseVisualStyleBackColor = false;
            this.ButtonCancelar.Click += new System.EventHandler(this.ButtonCancelar_Click);
            // 
            // ButtonConfirmar
            // 
            this.ButtonConfirmar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.ButtonConfirmar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonConfirmar.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonConfirmar.FlatAppearance.BorderSize = 0;
            this.ButtonConfirmar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonConfirmar.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.ButtonConfirmar.ForeColor = System.Drawing.Color.White;
            this.ButtonConfirmar.Image = global::OBTETIX.ControleDeAcesso.Properties.Resources.IconOk3;
            this.ButtonConfirmar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonConfirmar.Location = new System.Drawing.Point(311, 169);
            this.ButtonConfirmar.Name = "ButtonConfirmar";
            this.ButtonConfirmar.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.ButtonConfirmar.Size = new System.Drawing.Size(151, 42);
            this.ButtonConfirmar.TabIndex = 8;
            this.ButtonConfirmar.Text = "Confirmar";
            this.ButtonConfirmar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonConfirmar.UseVisualStyleBackColor = false;
            this.ButtonConfirmar.Click += new System.EventHandler(this.ButtonConfirmar_Click);
            // 
            // TelaSolicitarAcesso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(479, 260);
            this.Controls.Add(this.LabelDescricaoAcesso);
            this.Controls.Add(this.ButtonNao);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.ButtonCancelar);
            this.Controls.Add(this.ButtonConfirmar);
            this.Controls.Add(this.panelSenhaBorda);
            this.Controls.Add(this.panelEditUsuarioBorda);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TelaSolicitarAcesso";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Autenticação";
            this.Load += new System.EventHandler(this.TelaSolicitarAcesso_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TelaSolicitarAcesso_KeyDown);
            this.panelSenhaBorda.ResumeLayout(false);
            this.panelSenhaDentro.ResumeLayout(false);
            this.panelSenhaDentro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxSenha)).EndInit();
            this.panelEditUsuarioBorda.ResumeLayout(false);
            this.panelEditUsuarioDentro.ResumeLayout(false);
            this.panelEditUsuarioDentro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxUsuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelSenhaBorda;
        private System.Windows.Forms.Panel panelSenhaDentro;
        private System.Windows.Forms.PictureBox PictureBoxSenha;
        private System.Windows.Forms.TextBox textBoxSenha;
        private System.Windows.Forms.Panel panelEditUsuarioBorda;
        private System.Windows.Forms.Panel panelEditUsuarioDentro;
        private System.Windows.Forms.PictureBox PictureBoxUsuario;
        private System.Windows.Forms.TextBox textBoxUsuario;
        private System.Windows.Forms.Button ButtonConfirmar;
        private System.Windows.Forms.Button ButtonCancelar;
        private System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.Button ButtonNao;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label LabelDescricaoAcesso;
    }
}
