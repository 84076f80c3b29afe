namespace OBTETIX.Telas.MDFe
{
    partial class FormMDFeSeguro
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMDFeSeguro));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.comboBoxRespSeg = new System.Windows.Forms.ComboBox();
            this.labelRespSeg = new System.Windows.Forms.Label();
            this.LabelTipo = new System.Windows.Forms.Label();
            this.comboBoxTipo = new System.Windows.Forms.ComboBox();
            this.maskedTextBoxCnpjCpf = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBoxCnpjSeguradora = new System.Windows.Forms.MaskedTextBox();
            this.labelCnpjSeguradora = new System.Windows.Forms.Label();
            this.labelCNPJ_CPF_Resp = new System.Windows.Forms.Label();
            this.labelNumApolice = new System.Windows.Forms.Label();
            this.LabelNomeSeguradora = new System.Windows.Forms.Label();
            this.textBoxNumeroApolice = new System.Windows.Forms.TextBox();
            this.TxtBoxNomeSeguradora = new System.Windows.Forms.TextBox();
            this.BtnSair = new System.Windows.Forms.Button();
            this.BtnOK = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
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
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 257F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(484, 249);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.comboBoxRespSeg);
            this.panel2.Controls.Add(this.labelRespSeg);
            this.panel2.Controls.Add(this.LabelTipo);
            this.panel2.Controls.Add(this.comboBoxTipo);
            this.panel2.Controls.Add(this.maskedTextBoxCnpjCpf);
            this.panel2.Controls.Add(this.maskedTextBoxCnpjSeguradora);
            this.panel2.Controls.Add(this.labelCnpjSeguradora);
            this.panel2.Controls.Add(this.labelCNPJ_CPF_Resp);
            this.panel2.Controls.Add(this.labelNumApolice);
            this.panel2.Controls.Add(this.LabelNomeSeguradora);
            this.panel2.Controls.Add(this.textBoxNumeroApolice);
            this.panel2.Controls.Add(this.TxtBoxNomeSeguradora);
            this.panel2.Controls.Add(this.BtnSair);
            this.panel2.Controls.Add(this.BtnOK);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(478, 243);
            this.panel2.TabIndex = 0;
            // 
            // comboBoxRespSeg
            // 
            this.comboBoxRespSeg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRespSeg.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.comboBoxRespSeg.FormattingEnabled = true;
            this.comboBoxRespSeg.Location = new System.Drawing.Point(9, 22);
            this.comboBoxRespSeg.Name = "comboBoxRespSeg";
            this.comboBoxRespSeg.Size = new System.Drawing.Size(233, 29);
            this.comboBoxRespSeg.TabIndex = 19;
            this.comboBoxRespSeg.SelectedIndexChanged += new System.EventHandler(this.comboBoxRespSeg_SelectedIndexChanged);
            // 
            // labelRespSeg
            // 
            this.labelRespSeg.AutoSize = true;
            this.labelRespSeg.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelRespSeg.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelRespSeg.Location = new System.Drawing.Point(5, 4);
            this.labelRespSeg.Name = "labelRespSeg";
            this.labelRespSeg.Size = new System.Drawing.Size(156, 17);
            this.labelRespSeg.TabIndex = 18;
            this.labelRespSeg.Text = "Responsável pelo seguro";
            // 
            // LabelTipo
            // 
            this.LabelTipo.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.LabelTipo.ForeColor = System.Drawing.Color.Black;
            this.LabelTipo.Location = new System.Drawing.Point(244, 1);
            this.LabelTipo.Name = "LabelTipo";
            this.LabelTipo.Size = new System.Drawing.Size(90, 18);
            this.LabelTipo.TabIndex = 2;
            this.LabelTipo.Text = "Tipo";
            // 
            // comboBoxTipo
            // 
            this.comboBoxTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipo.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.comboBoxTipo.FormattingEnabled = true;
            this.comboBoxTipo.Items.AddRange(new object[] {
            "Física",
            "Jurídica"});
            this.comboBoxTipo.Location = new System.Drawing.Point(248, 22);
            this.comboBoxTipo.Name = "comboBoxTipo";
            this.comboBoxTipo.Size = new System.Drawing.Size(86, 29);
            this.comboBoxTipo.TabIndex = 3;
            this.comboBoxTipo.TabStop = false;
            this.comboBoxTipo.SelectedIndexChanged += new System.EventHandler(this.comboBoxTipo_SelectedIndexChanged);
            // 
            // maskedTextBoxCnpjCpf
            // 
            this.maskedTextBoxCnpjCpf.Enabled = false;
            this.maskedTextBoxCnpjCpf.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.maskedTextBoxCnpjCpf.Location = new System.Drawing.Point(340, 22);
            this.maskedTextBoxCnpjCpf.Mask = "##,###,###/####-##";
            this.maskedTextBoxCnpjCpf.Name = "maskedTextBoxCnpjCpf";
            this.maskedTextBoxCnpjCpf.Size = new System.Drawing.Size(128, 29);
            this.maskedTextBoxCnpjCpf.TabIndex = 5;
            this.maskedTextBoxCnpjCpf.TextChanged += new System.EventHandler(this.maskedTextBoxCnpjCpf_TextChanged);
            // 
            // maskedTextBoxCnpjSeguradora
            // 
            this.maskedTextBoxCnpjSeguradora.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.maskedTextBoxCnpjSeguradora.Location = new System.Drawing.Point(9, 128);
            this.maskedTextBoxCnpjSeguradora.Mask = "##,###,###/####-##";
            this.maskedTextBoxCnpjSeguradora.Name = "maskedTextBoxCnpjSeguradora";
            this.maskedTextBoxCnpjSeguradora.Size = new System.Drawing.Size(157, 29);
            this.maskedTextBoxCnpjSeguradora.TabIndex = 7;
            this.maskedTextBoxCnpjSeguradora.TextChanged += new System.EventHandler(this.maskedTextBoxCnpjSeguradora_TextChanged);
            // 
            // labelCnpjSeguradora
            // 
            this.labelCnpjSeguradora.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelCnpjSeguradora.ForeColor = System.Drawing.Color.Black;
            this.labelCnpjSeguradora.Location = new System.Drawing.Point(3, 107);
            this.labelCnpjSeguradora.Name = "labelCnpjSeguradora";
            this.labelCnpjSeguradora.Size = new System.Drawing.Size(143, 17);
            this.labelCnpjSeguradora.TabIndex = 6;
            this.labelCnpjSeguradora.Text = "CNPJ Seguradora";
            // 
            // labelCNPJ_CPF_Resp
            // 
            this.labelCNPJ_CPF_Resp.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelCNPJ_CPF_Resp.ForeColor = System.Drawing.Color.Black;
            this.labelCNPJ_CPF_Resp.Location = new System.Drawing.Point(336, 1);
            this.labelCNPJ_CPF_Resp.Name = "labelCNPJ_CPF_Resp";
            this.labelCNPJ_CPF_Resp.Size = new System.Drawing.Size(78, 18);
            this.labelCNPJ_CPF_Resp.TabIndex = 4;
            this.labelCNPJ_CPF_Resp.Text = "CNPJ/CPF";
            // 
            // labelNumApolice
            // 
            this.labelNumApolice.AutoSize = true;
            this.labelNumApolice.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelNumApolice.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelNumApolice.Location = new System.Drawing.Point(168, 107);
            this.labelNumApolice.Name = "labelNumApolice";
            this.labelNumApolice.Size = new System.Drawing.Size(118, 20);
            this.labelNumApolice.TabIndex = 10;
            this.labelNumApolice.Text = "Número Apólice";
            // 
            // LabelNomeSeguradora
            // 
            this.LabelNomeSeguradora.AutoSize = true;
            this.LabelNomeSeguradora.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.LabelNomeSeguradora.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LabelNomeSeguradora.Location = new System.Drawing.Point(4, 54);
            this.LabelNomeSeguradora.Name = "LabelNomeSeguradora";
            this.LabelNomeSeguradora.Size = new System.Drawing.Size(131, 20);
            this.LabelNomeSeguradora.TabIndex = 8;
            this.LabelNomeSeguradora.Text = "Nome Seguradora";
            // 
            // textBoxNumeroApolice
            // 
            this.textBoxNumeroApolice.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxNumeroApolice.Location = new System.Drawing.Point(172, 128);
            this.textBoxNumeroApolice.MaxLength = 20;
            this.textBoxNumeroApolice.Name = "textBoxNumeroApolice";
            this.textBoxNumeroApolice.Size = new System.Drawing.Size(297, 29);
            this.textBoxNumeroApolice.TabIndex = 11;
            this.textBoxNumeroApolice.TextChanged += new System.EventHandler(this.textBoxNumeroApolice_TextChanged);
            // 
            // TxtBoxNomeSeguradora
            // 
            this.TxtBoxNomeSeguradora.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.TxtBoxNomeSeguradora.Location = new System.Drawing.Point(8, 77);
            this.TxtBoxNomeSeguradora.MaxLength = 30;
            this.TxtBoxNomeSeguradora.Name = "TxtBoxNomeSeguradora";
            this.TxtBoxNomeSeguradora.Size = new System.Drawing.Size(460, 29);
            this.TxtBoxNomeSeguradora.TabIndex = 9;
            this.TxtBoxNomeSeguradora.TextChanged += new System.EventHandler(this.TxtBoxNomeSeguradora_TextChanged);
            // 
            // BtnSair
            // 
            this.BtnSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(8, 182);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.BtnSair.Size = new System.Drawing.Size(90, 50);
            this.BtnSair.TabIndex = 17;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.BtnSair, "Sair da tela");
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // BtnOK
            // 
            this.BtnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.BtnOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnOK.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnOK.FlatAppearance.BorderSize = 0;
            this.BtnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnOK.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnOK.ForeColor = System.Drawing.Color.White;
            this.BtnOK.Image = global::OBTETIX.Telas.Properties.Resources.IconSalvar;
            this.BtnOK.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.BtnOK.Location = new System.Drawing.Point(329, 182);
            this.BtnOK.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Padding = new System.Windows.Forms.Padding(10, 10, 10, 10);
            this.BtnOK.Size = new System.Drawing.Size(140, 50);
            this.BtnOK.TabIndex = 16;
            this.BtnOK.Text = "Salvar";
            this.BtnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip.SetToolTip(this.BtnOK, "Salvar cadastro de Grupo");
            this.BtnOK.UseVisualStyleBackColor = false;
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 1000;
            this.toolTip.ReshowDelay = 100;
            // 
            // FormMDFeSeguro
            // 
            this.AccessibleName = "CAD-GRUPO";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(484, 249);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMDFeSeguro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Informações de Seguro da Carga";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMDFeSeguro_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxCnpjSeguradora;
        private System.Windows.Forms.Label labelCnpjSeguradora;
        private System.Windows.Forms.Label labelNumApolice;
        private System.Windows.Forms.Label LabelNomeSeguradora;
        private System.Windows.Forms.TextBox textBoxNumeroApolice;
        private System.Windows.Forms.TextBox TxtBoxNomeSeguradora;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button BtnOK;
        private System.Windows.Forms.Label LabelTipo;
        private System.Windows.Forms.ComboBox comboBoxTipo;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxCnpjCpf;
        private System.Windows.Forms.Label labelCNPJ_CPF_Resp;
        private System.Windows.Forms.ComboBox comboBoxRespSeg;
        private System.Windows.Forms.Label labelRespSeg;
    }
}
