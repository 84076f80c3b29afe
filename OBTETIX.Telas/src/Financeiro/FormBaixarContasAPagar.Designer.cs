namespace OBTETIX.Telas.Financeiro
{
    partial class FormBaixarContasAPagar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBaixarContasAPagar));
            this.buttonConfirmar = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.DateEditBaixa = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.richTextBoxObservacao = new System.Windows.Forms.RichTextBox();
            this.labelObs = new System.Windows.Forms.Label();
            this.labelQtdCheques = new System.Windows.Forms.Label();
            this.labelValorTotal = new System.Windows.Forms.Label();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.labelFormaPagamento = new System.Windows.Forms.Label();
            this.comboBoxFPagamento = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditBaixa.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditBaixa.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonConfirmar
            // 
            this.buttonConfirmar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.buttonConfirmar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonConfirmar.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonConfirmar.FlatAppearance.BorderSize = 0;
            this.buttonConfirmar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConfirmar.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.buttonConfirmar.ForeColor = System.Drawing.Color.White;
            this.buttonConfirmar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk3;
            this.buttonConfirmar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonConfirmar.Location = new System.Drawing.Point(196, 436);
            this.buttonConfirmar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonConfirmar.Name = "buttonConfirmar";
            this.buttonConfirmar.Padding = new System.Windows.Forms.Padding(10);
            this.buttonConfirmar.Size = new System.Drawing.Size(178, 52);
            this.buttonConfirmar.TabIndex = 6;
            this.buttonConfirmar.Text = "Baixar [F5]";
            this.buttonConfirmar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonConfirmar.UseVisualStyleBackColor = false;
            this.buttonConfirmar.Click += new System.EventHandler(this.buttonConfirmar_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(12, 436);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSair.Size = new System.Drawing.Size(109, 37);
            this.BtnSair.TabIndex = 7;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // DateEditBaixa
            // 
            this.DateEditBaixa.EditValue = new System.DateTime(2019, 2, 26, 7, 31, 41, 0);
            this.DateEditBaixa.Location = new System.Drawing.Point(12, 135);
            this.DateEditBaixa.Name = "DateEditBaixa";
            this.DateEditBaixa.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 19.15F);
            this.DateEditBaixa.Properties.Appearance.Options.UseFont = true;
            this.DateEditBaixa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditBaixa.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditBaixa.Size = new System.Drawing.Size(362, 42);
            this.DateEditBaixa.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 10.5F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(8, 109);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(2);
            this.label1.Size = new System.Drawing.Size(96, 23);
            this.label1.TabIndex = 7;
            this.label1.Text = "Data da Baixa";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.richTextBoxObservacao);
            this.panel1.Location = new System.Drawing.Point(12, 304);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(2);
            this.panel1.Size = new System.Drawing.Size(362, 94);
            this.panel1.TabIndex = 4;
            // 
            // richTextBoxObservacao
            // 
            this.richTextBoxObservacao.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxObservacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxObservacao.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.richTextBoxObservacao.Location = new System.Drawing.Point(2, 2);
            this.richTextBoxObservacao.MaxLength = 5000;
            this.richTextBoxObservacao.Name = "richTextBoxObservacao";
            this.richTextBoxObservacao.Size = new System.Drawing.Size(356, 88);
            this.richTextBoxObservacao.TabIndex = 5;
            this.richTextBoxObservacao.Text = "";
            // 
            // labelObs
            // 
            this.labelObs.AutoSize = true;
            this.labelObs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelObs.Font = new System.Drawing.Font("Segoe WP", 12.5F);
            this.labelObs.ForeColor = System.Drawing.Color.Black;
            this.labelObs.Location = new System.Drawing.Point(8, 275);
            this.labelObs.Name = "labelObs";
            this.labelObs.Padding = new System.Windows.Forms.Padding(2);
            this.labelObs.Size = new System.Drawing.Size(103, 26);
            this.labelObs.TabIndex = 7;
            this.labelObs.Text = "Observação";
            // 
            // labelQtdCheques
            // 
            this.labelQtdCheques.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.labelQtdCheques.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelQtdCheques.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelQtdCheques.Font = new System.Drawing.Font("Segoe WP", 17.5F);
            this.labelQtdCheques.ForeColor = System.Drawing.Color.White;
            this.labelQtdCheques.Location = new System.Drawing.Point(0, 0);
            this.labelQtdCheques.Name = "labelQtdCheques";
            this.labelQtdCheques.Padding = new System.Windows.Forms.Padding(2);
            this.labelQtdCheques.Size = new System.Drawing.Size(387, 50);
            this.labelQtdCheques.TabIndex = 7;
            this.labelQtdCheques.Text = "Titulos: 32";
            this.labelQtdCheques.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelValorTotal
            // 
            this.labelValorTotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.labelValorTotal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelValorTotal.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelValorTotal.Font = new System.Drawing.Font("Segoe WP", 17.5F);
            this.labelValorTotal.ForeColor = System.Drawing.Color.White;
            this.labelValorTotal.Location = new System.Drawing.Point(0, 50);
            this.labelValorTotal.Name = "labelValorTotal";
            this.labelValorTotal.Padding = new System.Windows.Forms.Padding(2);
            this.labelValorTotal.Size = new System.Drawing.Size(387, 50);
            this.labelValorTotal.TabIndex = 7;
            this.labelValorTotal.Text = "Total: 350,35";
            this.labelValorTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(9, 478);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 8;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            // 
            // labelFormaPagamento
            // 
            this.labelFormaPagamento.AutoSize = true;
            this.labelFormaPagamento.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelFormaPagamento.ForeColor = System.Drawing.Color.Black;
            this.labelFormaPagamento.Location = new System.Drawing.Point(8, 192);
            this.labelFormaPagamento.Name = "labelFormaPagamento";
            this.labelFormaPagamento.Size = new System.Drawing.Size(159, 21);
            this.labelFormaPagamento.TabIndex = 37;
            this.labelFormaPagamento.Text = "Forma de Pagamento";
            // 
            // comboBoxFPagamento
            // 
            this.comboBoxFPagamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFPagamento.Font = new System.Drawing.Font("Segoe WP", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxFPagamento.FormattingEnabled = true;
            this.comboBoxFPagamento.Location = new System.Drawing.Point(12, 216);
            this.comboBoxFPagamento.Name = "comboBoxFPagamento";
            this.comboBoxFPagamento.Size = new System.Drawing.Size(362, 44);
            this.comboBoxFPagamento.TabIndex = 2;
            // 
            // FormBaixarContasAPagar
            // 
            this.AccessibleName = "CONTAS-A-PAGAR-BAIXA";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(387, 499);
            this.Controls.Add(this.labelFormaPagamento);
            this.Controls.Add(this.comboBoxFPagamento);
            this.Controls.Add(this.LabelAdministrarAcessos);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.DateEditBaixa);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelObs);
            this.Controls.Add(this.labelValorTotal);
            this.Controls.Add(this.labelQtdCheques);
            this.Controls.Add(this.buttonConfirmar);
            this.Controls.Add(this.BtnSair);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBaixarContasAPagar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Contas a pagar - Baixa";
            this.Load += new System.EventHandler(this.FormBaixarContasAPagar_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormBaixarCheque_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.DateEditBaixa.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditBaixa.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button buttonConfirmar;
        private System.Windows.Forms.Button BtnSair;
        private DevExpress.XtraEditors.DateEdit DateEditBaixa;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RichTextBox richTextBoxObservacao;
        private System.Windows.Forms.Label labelObs;
        private System.Windows.Forms.Label labelQtdCheques;
        private System.Windows.Forms.Label labelValorTotal;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Label labelFormaPagamento;
        private System.Windows.Forms.ComboBox comboBoxFPagamento;
    }
}
