namespace RalsaVik.UI
{
    partial class FrmConfig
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmConfig));
            this.gbCadConn = new LibBase.Controles.GroupBoxPadrao();
            this.lblCmbBaseHelp = new LibBase.Controles.LabelPadrao();
            this.cmbBase = new LibBase.Controles.CmbPadrao();
            this.lblSenha = new LibBase.Controles.LabelPadrao();
            this.txtSenha = new LibBase.Controles.TextBoxPadrao();
            this.lblUser = new LibBase.Controles.LabelPadrao();
            this.txtUsuario = new LibBase.Controles.TextBoxPadrao();
            this.lblBase = new LibBase.Controles.LabelPadrao();
            this.lblServidor = new LibBase.Controles.LabelPadrao();
            this.txtServidor = new LibBase.Controles.TextBoxPadrao();
            this.btGravar1 = new LibBase.Controles.BotoesPadrao.BtGravar();
            this.btSair1 = new LibBase.Controles.BotoesPadrao.BtSair();
            this.lblMensagem = new LibBase.Controles.LabelPadrao();
            this.btTestarConn = new LibBase.Controles.BotoesPadrao.BtPadrao();
            this.gbCadConn.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbCadConn
            // 
            this.gbCadConn.BackColor = System.Drawing.Color.Transparent;
            this.gbCadConn.Controls.Add(this.lblCmbBaseHelp);
            this.gbCadConn.Controls.Add(this.cmbBase);
            this.gbCadConn.Controls.Add(this.lblSenha);
            this.gbCadConn.Controls.Add(this.txtSenha);
            this.gbCadConn.Controls.Add(this.lblUser);
            this.gbCadConn.Controls.Add(this.txtUsuario);
            this.gbCadConn.Controls.Add(this.lblBase);
            this.gbCadConn.Controls.Add(this.lblServidor);
            this.gbCadConn.Controls.Add(this.txtServidor);
            this.gbCadConn.Location = new System.Drawing.Point(12, 12);
            this.gbCadConn.Name = "gbCadConn";
            this.gbCadConn.Size = new System.Drawing.Size(590, 127);
            this.gbCadConn.TabIndex = 70;
            this.gbCadConn.TabStop = false;
            this.gbCadConn.Text = "Dados da Conexão do PDV";
            // 
            // lblCmbBaseHelp
            // 
            this.lblCmbBaseHelp.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblCmbBaseHelp.AutoSize = true;
            this.lblCmbBaseHelp.BackColor = System.Drawing.Color.Transparent;
            this.lblCmbBaseHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.lblCmbBaseHelp.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblCmbBaseHelp.Location = new System.Drawing.Point(496, 71);
            this.lblCmbBaseHelp.Name = "lblCmbBaseHelp";
            this.lblCmbBaseHelp.Padding = new System.Windows.Forms.Padding(0, 10, 5, 0);
            this.lblCmbBaseHelp.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblCmbBaseHelp.Size = new System.Drawing.Size(88, 23);
            this.lblCmbBaseHelp.TabIndex = 23;
            this.lblCmbBaseHelp.Text = "lblCmbBaseHelp";
            this.lblCmbBaseHelp.Visible = false;
            // 
            // cmbBase
            // 
            this.cmbBase.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.cmbBase.FormattingEnabled = true;
            this.cmbBase.IniciarDesabilitado = true;
            this.cmbBase.Location = new System.Drawing.Point(300, 97);
            this.cmbBase.Name = "cmbBase";
            this.cmbBase.RecuperaInformacoes = true;
            this.cmbBase.Size = new System.Drawing.Size(284, 24);
            this.cmbBase.TabIndex = 3;
            this.cmbBase.DropDown += new System.EventHandler(this.cmbBase_DropDown);
            this.cmbBase.Leave += new System.EventHandler(this.cmbBase_Leave);
            // 
            // lblSenha
            // 
            this.lblSenha.AutoSize = true;
            this.lblSenha.BackColor = System.Drawing.Color.Transparent;
            this.lblSenha.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSenha.Location = new System.Drawing.Point(6, 78);
            this.lblSenha.Name = "lblSenha";
            this.lblSenha.Size = new System.Drawing.Size(47, 16);
            this.lblSenha.TabIndex = 20;
            this.lblSenha.Text = "Senha";
            // 
            // txtSenha
            // 
            this.txtSenha.CasasDecimais = 2;
            this.txtSenha.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtSenha.IgnoraKeyUp = false;
            this.txtSenha.IniciarDesabilitado = false;
            this.txtSenha.Location = new System.Drawing.Point(6, 98);
            this.txtSenha.Mascara = null;
            this.txtSenha.Modelo = LibBase.Controles.TipoControle.NORMAL;
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.PasswordChar = '*';
            this.txtSenha.RecuperaInformacoes = true;
            this.txtSenha.Size = new System.Drawing.Size(288, 22);
            this.txtSenha.TabIndex = 2;
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.BackColor = System.Drawing.Color.Transparent;
            this.lblUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUser.Location = new System.Drawing.Point(300, 24);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(55, 16);
            this.lblUser.TabIndex = 18;
            this.lblUser.Text = "Usuário";
            // 
            // txtUsuario
            // 
            this.txtUsuario.CasasDecimais = 2;
            this.txtUsuario.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtUsuario.IgnoraKeyUp = false;
            this.txtUsuario.IniciarDesabilitado = false;
            this.txtUsuario.Location = new System.Drawing.Point(300, 43);
            this.txtUsuario.Mascara = null;
            this.txtUsuario.Modelo = LibBase.Controles.TipoControle.NORMAL;
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.RecuperaInformacoes = true;
            this.txtUsuario.Size = new System.Drawing.Size(284, 22);
            this.txtUsuario.TabIndex = 1;
            // 
            // lblBase
            // 
            this.lblBase.AutoSize = true;
            this.lblBase.BackColor = System.Drawing.Color.Transparent;
            this.lblBase.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBase.Location = new System.Drawing.Point(300, 78);
            this.lblBase.Name = "lblBase";
            this.lblBase.Size = new System.Drawing.Size(101, 16);
            this.lblBase.TabIndex = 16;
            this.lblBase.Text = "Base de dados";
            // 
            // lblServidor
            // 
            this.lblServidor.AutoSize = true;
            this.lblServidor.BackColor = System.Drawing.Color.Transparent;
            this.lblServidor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblServidor.Location = new System.Drawing.Point(6, 23);
            this.lblServidor.Name = "lblServidor";
            this.lblServidor.Size = new System.Drawing.Size(59, 16);
            this.lblServidor.TabIndex = 14;
            this.lblServidor.Text = "Servidor";
            // 
            // txtServidor
            // 
            this.txtServidor.CasasDecimais = 2;
            this.txtServidor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtServidor.IgnoraKeyUp = false;
            this.txtServidor.IniciarDesabilitado = false;
            this.txtServidor.Location = new System.Drawing.Point(6, 43);
            this.txtServidor.Mascara = null;
            this.txtServidor.Modelo = LibBase.Controles.TipoControle.NORMAL;
            this.txtServidor.Name = "txtServidor";
            this.txtServidor.RecuperaInformacoes = true;
            this.txtServidor.Size = new System.Drawing.Size(288, 22);
            this.txtServidor.TabIndex = 0;
            // 
            // btGravar1
            // 
            this.btGravar1.AtalhoTeclado = null;
            this.btGravar1.Enabled = false;
            this.btGravar1.Image = ((System.Drawing.Image)(resources.GetObject("btGravar1.Image")));
            this.btGravar1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btGravar1.IniciarDesabilitado = false;
            this.btGravar1.Location = new System.Drawing.Point(435, 145);
            this.btGravar1.Name = "btGravar1";
            this.btGravar1.Size = new System.Drawing.Size(84, 40);
            this.btGravar1.TabIndex = 68;
            this.btGravar1.Text = "        &Gravar";
            this.btGravar1.UseVisualStyleBackColor = true;
            this.btGravar1.Click += new System.EventHandler(this.btGravar1_Click);
            // 
            // btSair1
            // 
            this.btSair1.AtalhoTeclado = null;
            this.btSair1.Image = ((System.Drawing.Image)(resources.GetObject("btSair1.Image")));
            this.btSair1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSair1.IniciarDesabilitado = false;
            this.btSair1.Location = new System.Drawing.Point(519, 145);
            this.btSair1.Name = "btSair1";
            this.btSair1.Size = new System.Drawing.Size(84, 40);
            this.btSair1.TabIndex = 69;
            this.btSair1.Text = "        &Sair";
            this.btSair1.UseVisualStyleBackColor = true;
            this.btSair1.Click += new System.EventHandler(this.btSair1_Click);
            // 
            // lblMensagem
            // 
            this.lblMensagem.AutoSize = true;
            this.lblMensagem.BackColor = System.Drawing.Color.Transparent;
            this.lblMensagem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.lblMensagem.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblMensagem.Location = new System.Drawing.Point(12, 145);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(69, 13);
            this.lblMensagem.TabIndex = 71;
            this.lblMensagem.Text = "lblMensagem";
            this.lblMensagem.Visible = false;
            // 
            // btTestarConn
            // 
            this.btTestarConn.AtalhoTeclado = null;
            this.btTestarConn.IniciarDesabilitado = true;
            this.btTestarConn.Location = new System.Drawing.Point(351, 145);
            this.btTestarConn.Name = "btTestarConn";
            this.btTestarConn.Size = new System.Drawing.Size(84, 40);
            this.btTestarConn.TabIndex = 67;
            this.btTestarConn.Text = "Testar Conexão";
            this.btTestarConn.UseVisualStyleBackColor = true;
            this.btTestarConn.Visible = false;
            this.btTestarConn.Click += new System.EventHandler(this.btTestarConn_Click);
            // 
            // FrmConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(615, 199);
            this.Controls.Add(this.gbCadConn);
            this.Controls.Add(this.btGravar1);
            this.Controls.Add(this.btSair1);
            this.Controls.Add(this.lblMensagem);
            this.Controls.Add(this.btTestarConn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmConfig";
            this.ShowIcon = false;
            this.Text = "Configuração";
            this.gbCadConn.ResumeLayout(false);
            this.gbCadConn.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private LibBase.Controles.GroupBoxPadrao gbCadConn;
        private LibBase.Controles.LabelPadrao lblCmbBaseHelp;
        private LibBase.Controles.CmbPadrao cmbBase;
        private LibBase.Controles.LabelPadrao lblSenha;
        private LibBase.Controles.TextBoxPadrao txtSenha;
        private LibBase.Controles.LabelPadrao lblUser;
        private LibBase.Controles.TextBoxPadrao txtUsuario;
        private LibBase.Controles.LabelPadrao lblBase;
        private LibBase.Controles.LabelPadrao lblServidor;
        private LibBase.Controles.TextBoxPadrao txtServidor;
        private LibBase.Controles.BotoesPadrao.BtGravar btGravar1;
        private LibBase.Controles.BotoesPadrao.BtSair btSair1;
        private LibBase.Controles.LabelPadrao lblMensagem;
        private LibBase.Controles.BotoesPadrao.BtPadrao btTestarConn;
    }
}
