namespace OBTETIX.Telas.TelasPicPay
{
    partial class FormPagamentoPicPay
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPagamentoPicPay));
            this.textBoxNome = new System.Windows.Forms.TextBox();
            this.labelNome = new System.Windows.Forms.Label();
            this.labelSobrenome = new System.Windows.Forms.Label();
            this.textBoxSobrenome = new System.Windows.Forms.TextBox();
            this.labelCPF = new System.Windows.Forms.Label();
            this.maskedTextBoxCpf = new System.Windows.Forms.MaskedTextBox();
            this.labelEmail = new System.Windows.Forms.Label();
            this.textBoxEmail = new System.Windows.Forms.TextBox();
            this.maskedTextBoxTelefone = new System.Windows.Forms.MaskedTextBox();
            this.labelTelefone = new System.Windows.Forms.Label();
            this.buttonConfirmar = new System.Windows.Forms.Button();
            this.buttonSair = new System.Windows.Forms.Button();
            this.pictureBoxPicPay = new System.Windows.Forms.PictureBox();
            this.xtraTabControlPicPay = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageGerarPagamento = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageAguardando = new DevExpress.XtraTab.XtraTabPage();
            this.buttonCancelarPagamento = new System.Windows.Forms.Button();
            this.labelAguardandoPagamento = new System.Windows.Forms.Label();
            this.labelBuscandoStatus = new System.Windows.Forms.Label();
            this.pictureBoxQrCode = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPicPay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlPicPay)).BeginInit();
            this.xtraTabControlPicPay.SuspendLayout();
            this.xtraTabPageGerarPagamento.SuspendLayout();
            this.xtraTabPageAguardando.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQrCode)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxNome
            // 
            this.textBoxNome.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxNome.Location = new System.Drawing.Point(16, 114);
            this.textBoxNome.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxNome.Name = "textBoxNome";
            this.textBoxNome.Size = new System.Drawing.Size(369, 29);
            this.textBoxNome.TabIndex = 1;
            this.textBoxNome.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxNome_KeyDown);
            // 
            // labelNome
            // 
            this.labelNome.AutoSize = true;
            this.labelNome.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelNome.Location = new System.Drawing.Point(12, 91);
            this.labelNome.Name = "labelNome";
            this.labelNome.Size = new System.Drawing.Size(46, 19);
            this.labelNome.TabIndex = 0;
            this.labelNome.Text = "Nome";
            // 
            // labelSobrenome
            // 
            this.labelSobrenome.AutoSize = true;
            this.labelSobrenome.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelSobrenome.Location = new System.Drawing.Point(12, 157);
            this.labelSobrenome.Name = "labelSobrenome";
            this.labelSobrenome.Size = new System.Drawing.Size(79, 19);
            this.labelSobrenome.TabIndex = 2;
            this.labelSobrenome.Text = "Sobrenome";
            // 
            // textBoxSobrenome
            // 
            this.textBoxSobrenome.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxSobrenome.Location = new System.Drawing.Point(16, 180);
            this.textBoxSobrenome.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxSobrenome.Name = "textBoxSobrenome";
            this.textBoxSobrenome.Size = new System.Drawing.Size(369, 29);
            this.textBoxSobrenome.TabIndex = 3;
            this.textBoxSobrenome.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxNome_KeyDown);
            // 
            // labelCPF
            // 
            this.labelCPF.AutoSize = true;
            this.labelCPF.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelCPF.Location = new System.Drawing.Point(12, 223);
            this.labelCPF.Name = "labelCPF";
            this.labelCPF.Size = new System.Drawing.Size(33, 19);
            this.labelCPF.TabIndex = 4;
            this.labelCPF.Text = "CPF";
            // 
            // maskedTextBoxCpf
            // 
            this.maskedTextBoxCpf.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.maskedTextBoxCpf.Location = new System.Drawing.Point(16, 245);
            this.maskedTextBoxCpf.Name = "maskedTextBoxCpf";
            this.maskedTextBoxCpf.Size = new System.Drawing.Size(369, 34);
            this.maskedTextBoxCpf.TabIndex = 5;
            this.maskedTextBoxCpf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxNome_KeyDown);
            // 
            // labelEmail
            // 
            this.labelEmail.AutoSize = true;
            this.labelEmail.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelEmail.Location = new System.Drawing.Point(12, 292);
            this.labelEmail.Name = "labelEmail";
            this.labelEmail.Size = new System.Drawing.Size(41, 19);
            this.labelEmail.TabIndex = 6;
            this.labelEmail.Text = "Email";
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxEmail.Location = new System.Drawing.Point(16, 315);
            this.textBoxEmail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.Size = new System.Drawing.Size(369, 29);
            this.textBoxEmail.TabIndex = 7;
            this.textBoxEmail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxNome_KeyDown);
            // 
            // maskedTextBoxTelefone
            // 
            this.maskedTextBoxTelefone.Font = new System.Drawing.Font("Segoe WP", 18F);
            this.maskedTextBoxTelefone.Location = new System.Drawing.Point(16, 380);
            this.maskedTextBoxTelefone.Name = "maskedTextBoxTelefone";
            this.maskedTextBoxTelefone.Size = new System.Drawing.Size(369, 39);
            this.maskedTextBoxTelefone.TabIndex = 9;
            this.maskedTextBoxTelefone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxNome_KeyDown);
            // 
            // labelTelefone
            // 
            this.labelTelefone.AutoSize = true;
            this.labelTelefone.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelTelefone.Location = new System.Drawing.Point(12, 358);
            this.labelTelefone.Name = "labelTelefone";
            this.labelTelefone.Size = new System.Drawing.Size(60, 19);
            this.labelTelefone.TabIndex = 8;
            this.labelTelefone.Text = "Telefone";
            // 
            // buttonConfirmar
            // 
            this.buttonConfirmar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonConfirmar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(194)))), ((int)(((byte)(94)))));
            this.buttonConfirmar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonConfirmar.FlatAppearance.BorderSize = 0;
            this.buttonConfirmar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConfirmar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonConfirmar.ForeColor = System.Drawing.Color.White;
            this.buttonConfirmar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk11;
            this.buttonConfirmar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonConfirmar.Location = new System.Drawing.Point(106, 446);
            this.buttonConfirmar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonConfirmar.Name = "buttonConfirmar";
            this.buttonConfirmar.Padding = new System.Windows.Forms.Padding(10);
            this.buttonConfirmar.Size = new System.Drawing.Size(279, 60);
            this.buttonConfirmar.TabIndex = 10;
            this.buttonConfirmar.Text = "Confirmar [F5]";
            this.buttonConfirmar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonConfirmar.UseVisualStyleBackColor = false;
            this.buttonConfirmar.Click += new System.EventHandler(this.buttonConfirmar_Click);
            // 
            // buttonSair
            // 
            this.buttonSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.buttonSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonSair.FlatAppearance.BorderSize = 0;
            this.buttonSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSair.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonSair.ForeColor = System.Drawing.Color.White;
            this.buttonSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.buttonSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSair.Location = new System.Drawing.Point(16, 446);
            this.buttonSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSair.Name = "buttonSair";
            this.buttonSair.Padding = new System.Windows.Forms.Padding(10);
            this.buttonSair.Size = new System.Drawing.Size(84, 60);
            this.buttonSair.TabIndex = 11;
            this.buttonSair.Text = "Sair";
            this.buttonSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSair.UseVisualStyleBackColor = false;
            this.buttonSair.Click += new System.EventHandler(this.buttonSair_Click);
            // 
            // pictureBoxPicPay
            // 
            this.pictureBoxPicPay.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.logoPicPay;
            this.pictureBoxPicPay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxPicPay.Location = new System.Drawing.Point(16, 8);
            this.pictureBoxPicPay.Name = "pictureBoxPicPay";
            this.pictureBoxPicPay.Size = new System.Drawing.Size(369, 80);
            this.pictureBoxPicPay.TabIndex = 14;
            this.pictureBoxPicPay.TabStop = false;
            // 
            // xtraTabControlPicPay
            // 
            this.xtraTabControlPicPay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlPicPay.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlPicPay.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.xtraTabControlPicPay.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControlPicPay.LookAndFeel.UseWindowsXPTheme = true;
            this.xtraTabControlPicPay.Name = "xtraTabControlPicPay";
            this.xtraTabControlPicPay.SelectedTabPage = this.xtraTabPageGerarPagamento;
            this.xtraTabControlPicPay.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControlPicPay.Size = new System.Drawing.Size(415, 546);
            this.xtraTabControlPicPay.TabIndex = 0;
            this.xtraTabControlPicPay.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageAguardando,
            this.xtraTabPageGerarPagamento});
            this.xtraTabControlPicPay.TabStop = false;
            // 
            // xtraTabPageGerarPagamento
            // 
            this.xtraTabPageGerarPagamento.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.xtraTabPageGerarPagamento.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageGerarPagamento.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabPageGerarPagamento.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPageGerarPagamento.Controls.Add(this.pictureBoxPicPay);
            this.xtraTabPageGerarPagamento.Controls.Add(this.buttonSair);
            this.xtraTabPageGerarPagamento.Controls.Add(this.textBoxNome);
            this.xtraTabPageGerarPagamento.Controls.Add(this.buttonConfirmar);
            this.xtraTabPageGerarPagamento.Controls.Add(this.labelNome);
            this.xtraTabPageGerarPagamento.Controls.Add(this.maskedTextBoxTelefone);
            this.xtraTabPageGerarPagamento.Controls.Add(this.textBoxSobrenome);
            this.xtraTabPageGerarPagamento.Controls.Add(this.labelTelefone);
            this.xtraTabPageGerarPagamento.Controls.Add(this.labelSobrenome);
            this.xtraTabPageGerarPagamento.Controls.Add(this.textBoxEmail);
            this.xtraTabPageGerarPagamento.Controls.Add(this.labelCPF);
            this.xtraTabPageGerarPagamento.Controls.Add(this.labelEmail);
            this.xtraTabPageGerarPagamento.Controls.Add(this.maskedTextBoxCpf);
            this.xtraTabPageGerarPagamento.Name = "xtraTabPageGerarPagamento";
            this.xtraTabPageGerarPagamento.Size = new System.Drawing.Size(407, 538);
            this.xtraTabPageGerarPagamento.Text = "Aguardando";
            // 
            // xtraTabPageAguardando
            // 
            this.xtraTabPageAguardando.Appearance.Header.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.xtraTabPageAguardando.Appearance.Header.Options.UseFont = true;
            this.xtraTabPageAguardando.Appearance.PageClient.BackColor = System.Drawing.SystemColors.Control;
            this.xtraTabPageAguardando.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPageAguardando.Controls.Add(this.buttonCancelarPagamento);
            this.xtraTabPageAguardando.Controls.Add(this.labelAguardandoPagamento);
            this.xtraTabPageAguardando.Controls.Add(this.labelBuscandoStatus);
            this.xtraTabPageAguardando.Controls.Add(this.pictureBoxQrCode);
            this.xtraTabPageAguardando.Name = "xtraTabPageAguardando";
            this.xtraTabPageAguardando.Size = new System.Drawing.Size(407, 538);
            this.xtraTabPageAguardando.Text = "Pagamento";
            // 
            // buttonCancelarPagamento
            // 
            this.buttonCancelarPagamento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancelarPagamento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.buttonCancelarPagamento.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonCancelarPagamento.FlatAppearance.BorderSize = 0;
            this.buttonCancelarPagamento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancelarPagamento.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonCancelarPagamento.ForeColor = System.Drawing.Color.White;
            this.buttonCancelarPagamento.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.buttonCancelarPagamento.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCancelarPagamento.Location = new System.Drawing.Point(7, 482);
            this.buttonCancelarPagamento.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonCancelarPagamento.Name = "buttonCancelarPagamento";
            this.buttonCancelarPagamento.Padding = new System.Windows.Forms.Padding(10);
            this.buttonCancelarPagamento.Size = new System.Drawing.Size(396, 46);
            this.buttonCancelarPagamento.TabIndex = 1;
            this.buttonCancelarPagamento.Text = "Cancelar";
            this.buttonCancelarPagamento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCancelarPagamento.UseVisualStyleBackColor = false;
            this.buttonCancelarPagamento.Click += new System.EventHandler(this.buttonCancelarPagamento_Click);
            // 
            // labelAguardandoPagamento
            // 
            this.labelAguardandoPagamento.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelAguardandoPagamento.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelAguardandoPagamento.Location = new System.Drawing.Point(0, 0);
            this.labelAguardandoPagamento.Name = "labelAguardandoPagamento";
            this.labelAguardandoPagamento.Size = new System.Drawing.Size(407, 44);
            this.labelAguardandoPagamento.TabIndex = 1;
            this.labelAguardandoPagamento.Text = "Aguardando pagamento...";
            this.labelAguardandoPagamento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBuscandoStatus
            // 
            this.labelBuscandoStatus.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelBuscandoStatus.Location = new System.Drawing.Point(3, 450);
            this.labelBuscandoStatus.Name = "labelBuscandoStatus";
            this.labelBuscandoStatus.Size = new System.Drawing.Size(400, 25);
            this.labelBuscandoStatus.TabIndex = 0;
            this.labelBuscandoStatus.Text = "Buscando pagamento em 3...";
            this.labelBuscandoStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBoxQrCode
            // 
            this.pictureBoxQrCode.Location = new System.Drawing.Point(3, 47);
            this.pictureBoxQrCode.Name = "pictureBoxQrCode";
            this.pictureBoxQrCode.Size = new System.Drawing.Size(400, 400);
            this.pictureBoxQrCode.TabIndex = 0;
            this.pictureBoxQrCode.TabStop = false;
            // 
            // FormPagamentoPicPay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(415, 546);
            this.Controls.Add(this.xtraTabControlPicPay);
            this.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPagamentoPicPay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pic Pay";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPagamentoPicPay_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormPagamentoPicPay_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPicPay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlPicPay)).EndInit();
            this.xtraTabControlPicPay.ResumeLayout(false);
            this.xtraTabPageGerarPagamento.ResumeLayout(false);
            this.xtraTabPageGerarPagamento.PerformLayout();
            this.xtraTabPageAguardando.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxQrCode)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxNome;
        private System.Windows.Forms.Label labelNome;
        private System.Windows.Forms.Label labelSobrenome;
        private System.Windows.Forms.TextBox textBoxSobrenome;
        private System.Windows.Forms.Label labelCPF;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxCpf;
        private System.Windows.Forms.Label labelEmail;
        private System.Windows.Forms.TextBox textBoxEmail;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxTelefone;
        private System.Windows.Forms.Label labelTelefone;
        private System.Windows.Forms.Button buttonConfirmar;
        private System.Windows.Forms.Button buttonSair;
        private System.Windows.Forms.PictureBox pictureBoxPicPay;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlPicPay;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageAguardando;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageGerarPagamento;
        private System.Windows.Forms.Label labelBuscandoStatus;
        private System.Windows.Forms.PictureBox pictureBoxQrCode;
        private System.Windows.Forms.Button buttonCancelarPagamento;
        private System.Windows.Forms.Label labelAguardandoPagamento;
    }
}
