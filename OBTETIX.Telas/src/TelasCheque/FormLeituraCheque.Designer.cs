namespace OBTETIX.Telas.TelasCheque
{
    partial class FormLeituraCheque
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLeituraCheque));
            this.textEditCMC7 = new DevExpress.XtraEditors.TextEdit();
            this.labelInfo = new System.Windows.Forms.Label();
            this.buttonConfirmar = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.labelInfosCheque = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCMC7.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // textEditCMC7
            // 
            this.textEditCMC7.EditValue = "";
            this.textEditCMC7.Location = new System.Drawing.Point(16, 33);
            this.textEditCMC7.Name = "textEditCMC7";
            this.textEditCMC7.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 18F);
            this.textEditCMC7.Properties.Appearance.Options.UseFont = true;
            this.textEditCMC7.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditCMC7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEditCMC7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditCMC7.Properties.Mask.EditMask = "[0-9]{8} [0-9]{10} [0-9]{12}";
            this.textEditCMC7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEditCMC7.Properties.Mask.ShowPlaceHolders = false;
            this.textEditCMC7.Size = new System.Drawing.Size(542, 38);
            this.textEditCMC7.TabIndex = 1;
            this.textEditCMC7.TextChanged += new System.EventHandler(this.textEditCMC7_TextChanged);
            // 
            // labelInfo
            // 
            this.labelInfo.AutoSize = true;
            this.labelInfo.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelInfo.Location = new System.Drawing.Point(12, 9);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(238, 21);
            this.labelInfo.TabIndex = 0;
            this.labelInfo.Text = "Insira o código CMC7 do cheque.";
            // 
            // buttonConfirmar
            // 
            this.buttonConfirmar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonConfirmar.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.buttonConfirmar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonConfirmar.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonConfirmar.FlatAppearance.BorderSize = 0;
            this.buttonConfirmar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConfirmar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonConfirmar.ForeColor = System.Drawing.Color.White;
            this.buttonConfirmar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk11;
            this.buttonConfirmar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonConfirmar.Location = new System.Drawing.Point(386, 102);
            this.buttonConfirmar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonConfirmar.Name = "buttonConfirmar";
            this.buttonConfirmar.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.buttonConfirmar.Size = new System.Drawing.Size(172, 50);
            this.buttonConfirmar.TabIndex = 2;
            this.buttonConfirmar.Text = "Confirmar [F5]";
            this.buttonConfirmar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonConfirmar.UseVisualStyleBackColor = false;
            this.buttonConfirmar.Click += new System.EventHandler(this.buttonConfirmar_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(192, 63, 66);
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(16, 116);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSair.Size = new System.Drawing.Size(110, 36);
            this.BtnSair.TabIndex = 3;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // labelInfosCheque
            // 
            this.labelInfosCheque.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelInfosCheque.ForeColor = System.Drawing.Color.FromArgb(192, 57, 43);
            this.labelInfosCheque.Location = new System.Drawing.Point(12, 74);
            this.labelInfosCheque.Name = "labelInfosCheque";
            this.labelInfosCheque.Size = new System.Drawing.Size(546, 21);
            this.labelInfosCheque.TabIndex = 0;
            this.labelInfosCheque.Text = "CMC-7 Inválido";
            this.labelInfosCheque.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelInfosCheque.Visible = false;
            // 
            // FormLeituraCheque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(570, 163);
            this.Controls.Add(this.buttonConfirmar);
            this.Controls.Add(this.BtnSair);
            this.Controls.Add(this.labelInfosCheque);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.textEditCMC7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLeituraCheque";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Leitura CMC7";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormLeituraCheque_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.textEditCMC7.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.TextEdit textEditCMC7;
        private System.Windows.Forms.Label labelInfo;
        private System.Windows.Forms.Button buttonConfirmar;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Label labelInfosCheque;
    }
}
