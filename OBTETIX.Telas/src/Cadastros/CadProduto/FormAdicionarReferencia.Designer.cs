namespace OBTETIX.Telas.Cadastros.CadProduto
{
    partial class FormAdicionarReferencia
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAdicionarReferencia));
            this.panel2 = new System.Windows.Forms.Panel();
            this.textBoxReferencia = new DevExpress.XtraEditors.TextEdit();
            this.labelReferencia = new System.Windows.Forms.Label();
            this.BtnSair = new System.Windows.Forms.Button();
            this.buttonSalvar = new System.Windows.Forms.Button();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxReferencia.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.textBoxReferencia);
            this.panel2.Controls.Add(this.labelReferencia);
            this.panel2.Controls.Add(this.BtnSair);
            this.panel2.Controls.Add(this.buttonSalvar);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(357, 140);
            this.panel2.TabIndex = 0;
            // 
            // textBoxReferencia
            // 
            this.textBoxReferencia.CausesValidation = false;
            this.textBoxReferencia.EditValue = "";
            this.textBoxReferencia.Location = new System.Drawing.Point(15, 29);
            this.textBoxReferencia.Name = "textBoxReferencia";
            this.textBoxReferencia.Properties.Appearance.BorderColor = System.Drawing.Color.Black;
            this.textBoxReferencia.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 15F, System.Drawing.FontStyle.Bold);
            this.textBoxReferencia.Properties.Appearance.Options.UseBorderColor = true;
            this.textBoxReferencia.Properties.Appearance.Options.UseFont = true;
            this.textBoxReferencia.Properties.LookAndFeel.SkinName = "Office 2010 Black";
            this.textBoxReferencia.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.textBoxReferencia.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
            this.textBoxReferencia.Size = new System.Drawing.Size(330, 34);
            this.textBoxReferencia.TabIndex = 1;
            this.textBoxReferencia.EditValueChanged += new System.EventHandler(this.textBoxReferencia_EditValueChanged);
            this.textBoxReferencia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxReferencia_KeyDown);
            // 
            // labelReferencia
            // 
            this.labelReferencia.AutoSize = true;
            this.labelReferencia.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelReferencia.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelReferencia.Location = new System.Drawing.Point(12, 9);
            this.labelReferencia.Name = "labelReferencia";
            this.labelReferencia.Size = new System.Drawing.Size(69, 17);
            this.labelReferencia.TabIndex = 0;
            this.labelReferencia.Text = "Referência";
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
            this.BtnSair.Location = new System.Drawing.Point(15, 73);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(89, 52);
            this.BtnSair.TabIndex = 3;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // buttonSalvar
            // 
            this.buttonSalvar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonSalvar.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonSalvar.FlatAppearance.BorderSize = 0;
            this.buttonSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSalvar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonSalvar.ForeColor = System.Drawing.Color.White;
            this.buttonSalvar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk3;
            this.buttonSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSalvar.Location = new System.Drawing.Point(185, 73);
            this.buttonSalvar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSalvar.Name = "buttonSalvar";
            this.buttonSalvar.Padding = new System.Windows.Forms.Padding(10);
            this.buttonSalvar.Size = new System.Drawing.Size(160, 52);
            this.buttonSalvar.TabIndex = 2;
            this.buttonSalvar.Text = "Adicionar [F5]";
            this.buttonSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSalvar.UseVisualStyleBackColor = false;
            this.buttonSalvar.Click += new System.EventHandler(this.BtnSalvar_Click);
            // 
            // FormAdicionarReferencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(357, 140);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAdicionarReferencia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Adicionar referência";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormAdicionarReferencia_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormAdicionarReferencia_KeyDown);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxReferencia.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.TextEdit textBoxReferencia;
        private System.Windows.Forms.Label labelReferencia;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button buttonSalvar;
    }
}
