namespace OBTETIX.Telas.Recarga {
    partial class FormConfirmarRecarga {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormConfirmarRecarga));
            this.labelValor = new System.Windows.Forms.Label();
            this.labelIdentificacao = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBoxOperadora = new System.Windows.Forms.GroupBox();
            this.labelOperadora = new System.Windows.Forms.Label();
            this.BtnSair = new System.Windows.Forms.Button();
            this.ButtonConfirmar = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBoxOperadora.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelValor
            // 
            this.labelValor.BackColor = System.Drawing.SystemColors.Control;
            this.labelValor.Font = new System.Drawing.Font("Segoe WP", 25F, System.Drawing.FontStyle.Bold);
            this.labelValor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.labelValor.Location = new System.Drawing.Point(3, 21);
            this.labelValor.Name = "labelValor";
            this.labelValor.Size = new System.Drawing.Size(368, 75);
            this.labelValor.TabIndex = 0;
            this.labelValor.Text = "50,00";
            this.labelValor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelIdentificacao
            // 
            this.labelIdentificacao.BackColor = System.Drawing.SystemColors.Control;
            this.labelIdentificacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelIdentificacao.Font = new System.Drawing.Font("Segoe WP", 30F, System.Drawing.FontStyle.Bold);
            this.labelIdentificacao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.labelIdentificacao.Location = new System.Drawing.Point(3, 27);
            this.labelIdentificacao.Name = "labelIdentificacao";
            this.labelIdentificacao.Size = new System.Drawing.Size(380, 68);
            this.labelIdentificacao.TabIndex = 0;
            this.labelIdentificacao.Text = "11 900000000";
            this.labelIdentificacao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.groupBoxOperadora);
            this.panel1.Controls.Add(this.BtnSair);
            this.panel1.Controls.Add(this.ButtonConfirmar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(386, 410);
            this.panel1.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelIdentificacao);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.groupBox2.Location = new System.Drawing.Point(0, 207);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(386, 98);
            this.groupBox2.TabIndex = 20;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Identificação";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelValor);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.groupBox1.Location = new System.Drawing.Point(0, 100);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(386, 107);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Valor";
            // 
            // groupBoxOperadora
            // 
            this.groupBoxOperadora.Controls.Add(this.labelOperadora);
            this.groupBoxOperadora.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxOperadora.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.groupBoxOperadora.Location = new System.Drawing.Point(0, 0);
            this.groupBoxOperadora.Name = "groupBoxOperadora";
            this.groupBoxOperadora.Size = new System.Drawing.Size(386, 100);
            this.groupBoxOperadora.TabIndex = 18;
            this.groupBoxOperadora.TabStop = false;
            this.groupBoxOperadora.Text = "Operadora";
            // 
            // labelOperadora
            // 
            this.labelOperadora.BackColor = System.Drawing.SystemColors.Control;
            this.labelOperadora.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelOperadora.Font = new System.Drawing.Font("Segoe WP", 25F, System.Drawing.FontStyle.Bold);
            this.labelOperadora.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.labelOperadora.Location = new System.Drawing.Point(3, 27);
            this.labelOperadora.Name = "labelOperadora";
            this.labelOperadora.Size = new System.Drawing.Size(380, 70);
            this.labelOperadora.TabIndex = 0;
            this.labelOperadora.Text = "VIVO";
            this.labelOperadora.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(12, 332);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(144, 64);
            this.BtnSair.TabIndex = 17;
            this.BtnSair.Text = "Cancelar";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            // 
            // ButtonConfirmar
            // 
            this.ButtonConfirmar.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.ButtonConfirmar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonConfirmar.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonConfirmar.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.ButtonConfirmar.FlatAppearance.BorderSize = 0;
            this.ButtonConfirmar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonConfirmar.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.ButtonConfirmar.ForeColor = System.Drawing.Color.White;
            this.ButtonConfirmar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk11;
            this.ButtonConfirmar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonConfirmar.Location = new System.Drawing.Point(192, 332);
            this.ButtonConfirmar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonConfirmar.Name = "ButtonConfirmar";
            this.ButtonConfirmar.Padding = new System.Windows.Forms.Padding(10);
            this.ButtonConfirmar.Size = new System.Drawing.Size(182, 64);
            this.ButtonConfirmar.TabIndex = 16;
            this.ButtonConfirmar.Text = "Confirmar [F5]";
            this.ButtonConfirmar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonConfirmar.UseVisualStyleBackColor = false;
            // 
            // FormConfirmarRecarga
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(386, 410);
            this.Controls.Add(this.panel1);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormConfirmarRecarga";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Confirmar recarga";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormConfirmarRecarga_KeyDown);
            this.panel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBoxOperadora.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelValor;
        private System.Windows.Forms.Label labelIdentificacao;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button ButtonConfirmar;
        private System.Windows.Forms.Label labelOperadora;
        private System.Windows.Forms.GroupBox groupBoxOperadora;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
    }
}
