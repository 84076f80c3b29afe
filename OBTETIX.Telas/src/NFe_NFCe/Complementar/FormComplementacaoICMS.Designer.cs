namespace OBTETIX.Telas.NFe_NFCe.Complementar
{
    partial class FormComplementacaoICMS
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormComplementacaoICMS));
            this.BtnConfirmar = new System.Windows.Forms.Button();
            this.buttonSair = new System.Windows.Forms.Button();
            this.textBoxChaveReferenciada = new System.Windows.Forms.TextBox();
            this.textBoxNatOp = new System.Windows.Forms.TextBox();
            this.labelNatOp = new System.Windows.Forms.Label();
            this.labelInfComplementar = new System.Windows.Forms.Label();
            this.labelchaveReferenciada = new System.Windows.Forms.Label();
            this.labelCadastrarNatOp = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.buttonNovo = new System.Windows.Forms.Button();
            this.buttonSalvar = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelInfoAdicinal = new System.Windows.Forms.Panel();
            this.labelQtdCaracteresInfoAdic = new System.Windows.Forms.Label();
            this.textBoxInformacoesAdicionais = new System.Windows.Forms.TextBox();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel1.SuspendLayout();
            this.panelInfoAdicinal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnConfirmar
            // 
            this.BtnConfirmar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnConfirmar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.BtnConfirmar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnConfirmar.FlatAppearance.BorderSize = 0;
            this.BtnConfirmar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnConfirmar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnConfirmar.ForeColor = System.Drawing.Color.White;
            this.BtnConfirmar.Image = global::OBTETIX.Telas.Properties.Resources.IconSendNfce2;
            this.BtnConfirmar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnConfirmar.Location = new System.Drawing.Point(557, 316);
            this.BtnConfirmar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnConfirmar.Name = "BtnConfirmar";
            this.BtnConfirmar.Padding = new System.Windows.Forms.Padding(5);
            this.BtnConfirmar.Size = new System.Drawing.Size(157, 49);
            this.BtnConfirmar.TabIndex = 90;
            this.BtnConfirmar.Text = "Confirmar [F5]";
            this.BtnConfirmar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnConfirmar.UseVisualStyleBackColor = false;
            this.BtnConfirmar.Click += new System.EventHandler(this.BtnConfirmar_Click);
            // 
            // buttonSair
            // 
            this.buttonSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.buttonSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonSair.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonSair.FlatAppearance.BorderSize = 0;
            this.buttonSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonSair.ForeColor = System.Drawing.Color.White;
            this.buttonSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.buttonSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSair.Location = new System.Drawing.Point(15, 316);
            this.buttonSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSair.Name = "buttonSair";
            this.buttonSair.Padding = new System.Windows.Forms.Padding(5);
            this.buttonSair.Size = new System.Drawing.Size(121, 49);
            this.buttonSair.TabIndex = 91;
            this.buttonSair.Text = "Sair";
            this.buttonSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSair.UseVisualStyleBackColor = false;
            this.buttonSair.Click += new System.EventHandler(this.buttonSair_Click);
            // 
            // textBoxChaveReferenciada
            // 
            this.textBoxChaveReferenciada.Enabled = false;
            this.textBoxChaveReferenciada.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxChaveReferenciada.Location = new System.Drawing.Point(13, 75);
            this.textBoxChaveReferenciada.Name = "textBoxChaveReferenciada";
            this.textBoxChaveReferenciada.Size = new System.Drawing.Size(705, 29);
            this.textBoxChaveReferenciada.TabIndex = 55;
            // 
            // textBoxNatOp
            // 
            this.textBoxNatOp.Enabled = false;
            this.textBoxNatOp.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxNatOp.Location = new System.Drawing.Point(11, 20);
            this.textBoxNatOp.Name = "textBoxNatOp";
            this.textBoxNatOp.Size = new System.Drawing.Size(609, 29);
            this.textBoxNatOp.TabIndex = 50;
            // 
            // labelNatOp
            // 
            this.labelNatOp.AutoSize = true;
            this.labelNatOp.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelNatOp.Location = new System.Drawing.Point(8, 2);
            this.labelNatOp.Name = "labelNatOp";
            this.labelNatOp.Size = new System.Drawing.Size(148, 19);
            this.labelNatOp.TabIndex = 60;
            this.labelNatOp.Text = "Natureza De Operação";
            // 
            // labelInfComplementar
            // 
            this.labelInfComplementar.AutoSize = true;
            this.labelInfComplementar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelInfComplementar.Location = new System.Drawing.Point(9, 108);
            this.labelInfComplementar.Name = "labelInfComplementar";
            this.labelInfComplementar.Size = new System.Drawing.Size(192, 19);
            this.labelInfComplementar.TabIndex = 37;
            this.labelInfComplementar.Text = "Informações Complementares";
            // 
            // labelchaveReferenciada
            // 
            this.labelchaveReferenciada.AutoSize = true;
            this.labelchaveReferenciada.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelchaveReferenciada.Location = new System.Drawing.Point(10, 51);
            this.labelchaveReferenciada.Name = "labelchaveReferenciada";
            this.labelchaveReferenciada.Size = new System.Drawing.Size(156, 19);
            this.labelchaveReferenciada.TabIndex = 33;
            this.labelchaveReferenciada.Text = "Chave NFe Referenciada";
            // 
            // labelCadastrarNatOp
            // 
            this.labelCadastrarNatOp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelCadastrarNatOp.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelCadastrarNatOp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.labelCadastrarNatOp.Image = global::OBTETIX.Telas.Properties.Resources.IconAddGrid;
            this.labelCadastrarNatOp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCadastrarNatOp.Location = new System.Drawing.Point(625, 17);
            this.labelCadastrarNatOp.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCadastrarNatOp.Name = "labelCadastrarNatOp";
            this.labelCadastrarNatOp.Size = new System.Drawing.Size(95, 34);
            this.labelCadastrarNatOp.TabIndex = 52;
            this.labelCadastrarNatOp.Text = "Cadastrar";
            this.labelCadastrarNatOp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelCadastrarNatOp.Click += new System.EventHandler(this.labelCadastrarNatOp_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.White;
            this.button2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button2.BackgroundImage")));
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Location = new System.Drawing.Point(596, 25);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(21, 20);
            this.button2.TabIndex = 51;
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // buttonNovo
            // 
            this.buttonNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNovo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(156)))), ((int)(((byte)(18)))));
            this.buttonNovo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonNovo.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonNovo.FlatAppearance.BorderSize = 0;
            this.buttonNovo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNovo.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonNovo.ForeColor = System.Drawing.Color.White;
            this.buttonNovo.Image = global::OBTETIX.Telas.Properties.Resources.IconNovo11;
            this.buttonNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNovo.Location = new System.Drawing.Point(142, 316);
            this.buttonNovo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonNovo.Name = "buttonNovo";
            this.buttonNovo.Padding = new System.Windows.Forms.Padding(5);
            this.buttonNovo.Size = new System.Drawing.Size(146, 49);
            this.buttonNovo.TabIndex = 92;
            this.buttonNovo.Text = "Complementar";
            this.buttonNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNovo.UseVisualStyleBackColor = false;
            this.buttonNovo.Click += new System.EventHandler(this.buttonNovo_Click);
            // 
            // buttonSalvar
            // 
            this.buttonSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSalvar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonSalvar.FlatAppearance.BorderSize = 0;
            this.buttonSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSalvar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonSalvar.ForeColor = System.Drawing.Color.White;
            this.buttonSalvar.Image = global::OBTETIX.Telas.Properties.Resources.IconSalvar;
            this.buttonSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSalvar.Location = new System.Drawing.Point(416, 316);
            this.buttonSalvar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSalvar.Name = "buttonSalvar";
            this.buttonSalvar.Size = new System.Drawing.Size(135, 49);
            this.buttonSalvar.TabIndex = 93;
            this.buttonSalvar.Text = "Salvar [F3]";
            this.buttonSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSalvar.UseVisualStyleBackColor = false;
            this.buttonSalvar.Click += new System.EventHandler(this.buttonSalvar_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelInfoAdicinal);
            this.panel1.Location = new System.Drawing.Point(14, 130);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(703, 172);
            this.panel1.TabIndex = 94;
            // 
            // panelInfoAdicinal
            // 
            this.panelInfoAdicinal.Controls.Add(this.labelQtdCaracteresInfoAdic);
            this.panelInfoAdicinal.Controls.Add(this.textBoxInformacoesAdicionais);
            this.panelInfoAdicinal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInfoAdicinal.Location = new System.Drawing.Point(0, 0);
            this.panelInfoAdicinal.Name = "panelInfoAdicinal";
            this.panelInfoAdicinal.Size = new System.Drawing.Size(703, 172);
            this.panelInfoAdicinal.TabIndex = 1;
            // 
            // labelQtdCaracteresInfoAdic
            // 
            this.labelQtdCaracteresInfoAdic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelQtdCaracteresInfoAdic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelQtdCaracteresInfoAdic.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelQtdCaracteresInfoAdic.ForeColor = System.Drawing.Color.Gray;
            this.labelQtdCaracteresInfoAdic.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQtdCaracteresInfoAdic.Location = new System.Drawing.Point(603, 145);
            this.labelQtdCaracteresInfoAdic.Name = "labelQtdCaracteresInfoAdic";
            this.labelQtdCaracteresInfoAdic.Size = new System.Drawing.Size(93, 20);
            this.labelQtdCaracteresInfoAdic.TabIndex = 28;
            this.labelQtdCaracteresInfoAdic.Text = "0/1000";
            this.labelQtdCaracteresInfoAdic.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxInformacoesAdicionais
            // 
            this.textBoxInformacoesAdicionais.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxInformacoesAdicionais.Location = new System.Drawing.Point(7, 9);
            this.textBoxInformacoesAdicionais.MaxLength = 1000;
            this.textBoxInformacoesAdicionais.Multiline = true;
            this.textBoxInformacoesAdicionais.Name = "textBoxInformacoesAdicionais";
            this.textBoxInformacoesAdicionais.Size = new System.Drawing.Size(689, 129);
            this.textBoxInformacoesAdicionais.TabIndex = 0;
            this.textBoxInformacoesAdicionais.TextChanged += new System.EventHandler(this.textBoxInformacoesAdicionais_TextChanged);
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // FormComplementacaoICMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(729, 370);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.buttonSalvar);
            this.Controls.Add(this.buttonNovo);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.labelCadastrarNatOp);
            this.Controls.Add(this.textBoxNatOp);
            this.Controls.Add(this.labelNatOp);
            this.Controls.Add(this.labelInfComplementar);
            this.Controls.Add(this.labelchaveReferenciada);
            this.Controls.Add(this.textBoxChaveReferenciada);
            this.Controls.Add(this.BtnConfirmar);
            this.Controls.Add(this.buttonSair);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormComplementacaoICMS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NFe Complementar";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormComplementacaoICMS_FormClosing);
            this.Load += new System.EventHandler(this.FormComplementacaoICMS_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormComplementacaoICMS_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panelInfoAdicinal.ResumeLayout(false);
            this.panelInfoAdicinal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button BtnConfirmar;
        private System.Windows.Forms.Button buttonSair;
        private System.Windows.Forms.TextBox textBoxChaveReferenciada;
        private System.Windows.Forms.TextBox textBoxNatOp;
        private System.Windows.Forms.Label labelNatOp;
        private System.Windows.Forms.Label labelInfComplementar;
        private System.Windows.Forms.Label labelchaveReferenciada;
        private System.Windows.Forms.Label labelCadastrarNatOp;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button buttonNovo;
        private System.Windows.Forms.Button buttonSalvar;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelInfoAdicinal;
        private System.Windows.Forms.TextBox textBoxInformacoesAdicionais;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.Label labelQtdCaracteresInfoAdic;
    }
}
