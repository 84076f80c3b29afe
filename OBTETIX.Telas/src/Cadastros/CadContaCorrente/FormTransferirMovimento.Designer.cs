namespace OBTETIX.Telas.Cadastros.CadContaCorrente
{
    partial class FormTransferirMovimento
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

        #region Código gerado pelo Designer de Windows Form

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelContaCorrente = new System.Windows.Forms.Label();
            this.comboBoxContaCorrente = new System.Windows.Forms.ComboBox();
            this.DateEditTranferencia = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonTransferir = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.labelQtdLancamento = new System.Windows.Forms.Label();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditTranferencia.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditTranferencia.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelContaCorrente
            // 
            this.labelContaCorrente.AutoSize = true;
            this.labelContaCorrente.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelContaCorrente.ForeColor = System.Drawing.Color.Black;
            this.labelContaCorrente.Location = new System.Drawing.Point(5, 146);
            this.labelContaCorrente.Name = "labelContaCorrente";
            this.labelContaCorrente.Size = new System.Drawing.Size(113, 21);
            this.labelContaCorrente.TabIndex = 46;
            this.labelContaCorrente.Text = "Conta corrente";
            // 
            // comboBoxContaCorrente
            // 
            this.comboBoxContaCorrente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxContaCorrente.Font = new System.Drawing.Font("Segoe WP", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxContaCorrente.FormattingEnabled = true;
            this.comboBoxContaCorrente.Location = new System.Drawing.Point(9, 170);
            this.comboBoxContaCorrente.Name = "comboBoxContaCorrente";
            this.comboBoxContaCorrente.Size = new System.Drawing.Size(362, 44);
            this.comboBoxContaCorrente.TabIndex = 2;
            this.comboBoxContaCorrente.SelectedIndexChanged += new System.EventHandler(this.comboBoxContaCorrente_SelectedIndexChanged);
            // 
            // DateEditTranferencia
            // 
            this.DateEditTranferencia.EditValue = new System.DateTime(2019, 2, 26, 7, 31, 41, 0);
            this.DateEditTranferencia.Location = new System.Drawing.Point(9, 91);
            this.DateEditTranferencia.Name = "DateEditTranferencia";
            this.DateEditTranferencia.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 19.15F);
            this.DateEditTranferencia.Properties.Appearance.Options.UseFont = true;
            this.DateEditTranferencia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditTranferencia.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEditTranferencia.Size = new System.Drawing.Size(362, 42);
            this.DateEditTranferencia.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 10.5F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(5, 65);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(2);
            this.label1.Size = new System.Drawing.Size(96, 23);
            this.label1.TabIndex = 43;
            this.label1.Text = "Data da Baixa";
            // 
            // buttonTransferir
            // 
            this.buttonTransferir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.buttonTransferir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonTransferir.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonTransferir.FlatAppearance.BorderSize = 0;
            this.buttonTransferir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonTransferir.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.buttonTransferir.ForeColor = System.Drawing.Color.White;
            this.buttonTransferir.Image = global::OBTETIX.Telas.Properties.Resources.IconOk3;
            this.buttonTransferir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonTransferir.Location = new System.Drawing.Point(193, 258);
            this.buttonTransferir.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonTransferir.Name = "buttonTransferir";
            this.buttonTransferir.Padding = new System.Windows.Forms.Padding(10, 10, 10, 10);
            this.buttonTransferir.Size = new System.Drawing.Size(178, 52);
            this.buttonTransferir.TabIndex = 3;
            this.buttonTransferir.Text = "Transferir [F5]";
            this.buttonTransferir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonTransferir.UseVisualStyleBackColor = false;
            this.buttonTransferir.Click += new System.EventHandler(this.buttonTransferir_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(9, 258);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.BtnSair.Size = new System.Drawing.Size(109, 37);
            this.BtnSair.TabIndex = 4;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // labelQtdLancamento
            // 
            this.labelQtdLancamento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.labelQtdLancamento.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelQtdLancamento.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelQtdLancamento.Font = new System.Drawing.Font("Segoe WP", 17.5F);
            this.labelQtdLancamento.ForeColor = System.Drawing.Color.White;
            this.labelQtdLancamento.Location = new System.Drawing.Point(0, 0);
            this.labelQtdLancamento.Name = "labelQtdLancamento";
            this.labelQtdLancamento.Padding = new System.Windows.Forms.Padding(2);
            this.labelQtdLancamento.Size = new System.Drawing.Size(383, 50);
            this.labelQtdLancamento.TabIndex = 48;
            this.labelQtdLancamento.Text = "Movimentações: 03";
            this.labelQtdLancamento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(6, 299);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(111, 16);
            this.LabelAdministrarAcessos.TabIndex = 5;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.Click += new System.EventHandler(this.LabelAdministrarAcessos_Click);
            // 
            // FormTransferirMovimento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(383, 324);
            this.Controls.Add(this.LabelAdministrarAcessos);
            this.Controls.Add(this.labelQtdLancamento);
            this.Controls.Add(this.labelContaCorrente);
            this.Controls.Add(this.comboBoxContaCorrente);
            this.Controls.Add(this.DateEditTranferencia);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonTransferir);
            this.Controls.Add(this.BtnSair);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTransferirMovimento";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Transferir movimento";
            this.Load += new System.EventHandler(this.FormTransferirMovimento_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormTransferirMovimento_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.DateEditTranferencia.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditTranferencia.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
