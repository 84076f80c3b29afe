namespace OBTETIX.Telas.NFe_NFCe
{
    partial class FormInutilizacaoNFe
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormInutilizacaoNFe));
            this.panel2 = new System.Windows.Forms.Panel();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.labelCaracteresMotivo = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pictureBoxNFe = new System.Windows.Forms.PictureBox();
            this.radioButtonNFce = new System.Windows.Forms.RadioButton();
            this.radioButtonNFe = new System.Windows.Forms.RadioButton();
            this.pictureBoxNFCe = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelNumeroFinal = new System.Windows.Forms.Label();
            this.TxtBoxSerie = new System.Windows.Forms.NumericUpDown();
            this.labelNumeroINicial = new System.Windows.Forms.Label();
            this.textBoxInicio = new System.Windows.Forms.NumericUpDown();
            this.textBoxFim = new System.Windows.Forms.NumericUpDown();
            this.LabelSerie = new System.Windows.Forms.Label();
            this.LabelJustificativa = new System.Windows.Forms.Label();
            this.textBoxJustificativa = new System.Windows.Forms.TextBox();
            this.BtnSair = new System.Windows.Forms.Button();
            this.BtnInutilizar = new System.Windows.Forms.Button();
            this.panel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNFe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNFCe)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBoxSerie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxInicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxFim)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.LabelAdministrarAcessos);
            this.panel2.Controls.Add(this.labelCaracteresMotivo);
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.LabelJustificativa);
            this.panel2.Controls.Add(this.textBoxJustificativa);
            this.panel2.Controls.Add(this.BtnSair);
            this.panel2.Controls.Add(this.BtnInutilizar);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(485, 334);
            this.panel2.TabIndex = 0;
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(9, 312);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 54;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // labelCaracteresMotivo
            // 
            this.labelCaracteresMotivo.Font = new System.Drawing.Font("Segoe WP", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCaracteresMotivo.Location = new System.Drawing.Point(390, 190);
            this.labelCaracteresMotivo.Name = "labelCaracteresMotivo";
            this.labelCaracteresMotivo.Size = new System.Drawing.Size(81, 20);
            this.labelCaracteresMotivo.TabIndex = 4;
            this.labelCaracteresMotivo.Text = "0";
            this.labelCaracteresMotivo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pictureBoxNFe);
            this.groupBox2.Controls.Add(this.radioButtonNFce);
            this.groupBox2.Controls.Add(this.radioButtonNFe);
            this.groupBox2.Controls.Add(this.pictureBoxNFCe);
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.groupBox2.Location = new System.Drawing.Point(12, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(458, 61);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Modelo";
            // 
            // pictureBoxNFe
            // 
            this.pictureBoxNFe.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconNfeCaixa;
            this.pictureBoxNFe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxNFe.Location = new System.Drawing.Point(253, 19);
            this.pictureBoxNFe.Name = "pictureBoxNFe";
            this.pictureBoxNFe.Padding = new System.Windows.Forms.Padding(2);
            this.pictureBoxNFe.Size = new System.Drawing.Size(25, 32);
            this.pictureBoxNFe.TabIndex = 27;
            this.pictureBoxNFe.TabStop = false;
            // 
            // radioButtonNFce
            // 
            this.radioButtonNFce.AutoSize = true;
            this.radioButtonNFce.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.radioButtonNFce.Location = new System.Drawing.Point(122, 19);
            this.radioButtonNFce.Name = "radioButtonNFce";
            this.radioButtonNFce.Size = new System.Drawing.Size(85, 31);
            this.radioButtonNFce.TabIndex = 0;
            this.radioButtonNFce.Text = "NFC-e";
            this.radioButtonNFce.UseVisualStyleBackColor = true;
            this.radioButtonNFce.CheckedChanged += new System.EventHandler(this.radioButtonNFce_CheckedChanged);
            // 
            // radioButtonNFe
            // 
            this.radioButtonNFe.AutoSize = true;
            this.radioButtonNFe.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.radioButtonNFe.Location = new System.Drawing.Point(284, 19);
            this.radioButtonNFe.Name = "radioButtonNFe";
            this.radioButtonNFe.Size = new System.Drawing.Size(73, 31);
            this.radioButtonNFe.TabIndex = 1;
            this.radioButtonNFe.Text = "NF-e";
            this.radioButtonNFe.UseVisualStyleBackColor = true;
            this.radioButtonNFe.CheckedChanged += new System.EventHandler(this.radioButtonNFe_CheckedChanged);
            // 
            // pictureBoxNFCe
            // 
            this.pictureBoxNFCe.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconNfceCaixa;
            this.pictureBoxNFCe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxNFCe.Location = new System.Drawing.Point(91, 19);
            this.pictureBoxNFCe.Name = "pictureBoxNFCe";
            this.pictureBoxNFCe.Padding = new System.Windows.Forms.Padding(2);
            this.pictureBoxNFCe.Size = new System.Drawing.Size(27, 32);
            this.pictureBoxNFCe.TabIndex = 26;
            this.pictureBoxNFCe.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelNumeroFinal);
            this.groupBox1.Controls.Add(this.TxtBoxSerie);
            this.groupBox1.Controls.Add(this.labelNumeroINicial);
            this.groupBox1.Controls.Add(this.textBoxInicio);
            this.groupBox1.Controls.Add(this.textBoxFim);
            this.groupBox1.Controls.Add(this.LabelSerie);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.groupBox1.Location = new System.Drawing.Point(12, 70);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(458, 108);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Sequência para inutilização";
            // 
            // labelNumeroFinal
            // 
            this.labelNumeroFinal.AutoSize = true;
            this.labelNumeroFinal.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelNumeroFinal.ForeColor = System.Drawing.Color.Black;
            this.labelNumeroFinal.Location = new System.Drawing.Point(313, 25);
            this.labelNumeroFinal.Name = "labelNumeroFinal";
            this.labelNumeroFinal.Size = new System.Drawing.Size(98, 20);
            this.labelNumeroFinal.TabIndex = 4;
            this.labelNumeroFinal.Text = "Número Final";
            // 
            // TxtBoxSerie
            // 
            this.TxtBoxSerie.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.TxtBoxSerie.Location = new System.Drawing.Point(9, 48);
            this.TxtBoxSerie.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.TxtBoxSerie.Name = "TxtBoxSerie";
            this.TxtBoxSerie.Size = new System.Drawing.Size(141, 34);
            this.TxtBoxSerie.TabIndex = 1;
            this.TxtBoxSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtBoxSerie.Enter += new System.EventHandler(this.TxtBoxSerie_Enter);
            // 
            // labelNumeroINicial
            // 
            this.labelNumeroINicial.AutoSize = true;
            this.labelNumeroINicial.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelNumeroINicial.ForeColor = System.Drawing.Color.Black;
            this.labelNumeroINicial.Location = new System.Drawing.Point(166, 25);
            this.labelNumeroINicial.Name = "labelNumeroINicial";
            this.labelNumeroINicial.Size = new System.Drawing.Size(106, 20);
            this.labelNumeroINicial.TabIndex = 2;
            this.labelNumeroINicial.Text = "Número Inicial";
            // 
            // textBoxInicio
            // 
            this.textBoxInicio.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.textBoxInicio.Location = new System.Drawing.Point(170, 48);
            this.textBoxInicio.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.textBoxInicio.Name = "textBoxInicio";
            this.textBoxInicio.Size = new System.Drawing.Size(141, 34);
            this.textBoxInicio.TabIndex = 3;
            this.textBoxInicio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxInicio.Enter += new System.EventHandler(this.textBoxInicio_Enter);
            // 
            // textBoxFim
            // 
            this.textBoxFim.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.textBoxFim.Location = new System.Drawing.Point(317, 48);
            this.textBoxFim.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.textBoxFim.Name = "textBoxFim";
            this.textBoxFim.Size = new System.Drawing.Size(141, 34);
            this.textBoxFim.TabIndex = 5;
            this.textBoxFim.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxFim.Enter += new System.EventHandler(this.textBoxFim_Enter);
            // 
            // LabelSerie
            // 
            this.LabelSerie.AutoSize = true;
            this.LabelSerie.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.LabelSerie.ForeColor = System.Drawing.Color.Black;
            this.LabelSerie.Location = new System.Drawing.Point(6, 25);
            this.LabelSerie.Name = "LabelSerie";
            this.LabelSerie.Size = new System.Drawing.Size(42, 20);
            this.LabelSerie.TabIndex = 0;
            this.LabelSerie.Text = "Série";
            // 
            // LabelJustificativa
            // 
            this.LabelJustificativa.AutoSize = true;
            this.LabelJustificativa.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelJustificativa.ForeColor = System.Drawing.Color.Black;
            this.LabelJustificativa.Location = new System.Drawing.Point(9, 191);
            this.LabelJustificativa.Name = "LabelJustificativa";
            this.LabelJustificativa.Size = new System.Drawing.Size(73, 17);
            this.LabelJustificativa.TabIndex = 2;
            this.LabelJustificativa.Text = "Justificativa";
            // 
            // textBoxJustificativa
            // 
            this.textBoxJustificativa.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxJustificativa.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxJustificativa.Location = new System.Drawing.Point(12, 210);
            this.textBoxJustificativa.Name = "textBoxJustificativa";
            this.textBoxJustificativa.Size = new System.Drawing.Size(458, 29);
            this.textBoxJustificativa.TabIndex = 3;
            this.textBoxJustificativa.TextChanged += new System.EventHandler(this.textBoxJustificativa_TextChanged);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(12, 255);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(112, 52);
            this.BtnSair.TabIndex = 6;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // BtnInutilizar
            // 
            this.BtnInutilizar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.BtnInutilizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnInutilizar.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnInutilizar.FlatAppearance.BorderSize = 0;
            this.BtnInutilizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnInutilizar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnInutilizar.ForeColor = System.Drawing.Color.White;
            this.BtnInutilizar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk3;
            this.BtnInutilizar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnInutilizar.Location = new System.Drawing.Point(314, 255);
            this.BtnInutilizar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnInutilizar.Name = "BtnInutilizar";
            this.BtnInutilizar.Padding = new System.Windows.Forms.Padding(10);
            this.BtnInutilizar.Size = new System.Drawing.Size(156, 52);
            this.BtnInutilizar.TabIndex = 5;
            this.BtnInutilizar.Text = "Inutilizar";
            this.BtnInutilizar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnInutilizar.UseVisualStyleBackColor = false;
            this.BtnInutilizar.Click += new System.EventHandler(this.BtnInutilizar_Click);
            // 
            // FormInutilizacaoNFe
            // 
            this.AccessibleName = "NFE-INUT";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(485, 334);
            this.Controls.Add(this.panel2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormInutilizacaoNFe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Inutilização NF-e / NFC-e";
            this.Load += new System.EventHandler(this.FormInutilizacaoNFe_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormInutilizacaoNFe_KeyDown);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNFe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNFCe)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBoxSerie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxInicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxFim)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label LabelSerie;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button BtnInutilizar;
        private System.Windows.Forms.Label LabelJustificativa;
        private System.Windows.Forms.TextBox textBoxJustificativa;
        private System.Windows.Forms.NumericUpDown textBoxInicio;
        private System.Windows.Forms.NumericUpDown textBoxFim;
        private System.Windows.Forms.NumericUpDown TxtBoxSerie;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelNumeroFinal;
        private System.Windows.Forms.Label labelNumeroINicial;
        private System.Windows.Forms.PictureBox pictureBoxNFe;
        private System.Windows.Forms.PictureBox pictureBoxNFCe;
        private System.Windows.Forms.RadioButton radioButtonNFe;
        private System.Windows.Forms.RadioButton radioButtonNFce;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelCaracteresMotivo;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
    }
}
