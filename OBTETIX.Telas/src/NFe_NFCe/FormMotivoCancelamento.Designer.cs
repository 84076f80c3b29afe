namespace OBTETIX.Telas.NFe_NFCe
{
    partial class FormMotivoCancelamento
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMotivoCancelamento));
            this.PanelPrincipal = new System.Windows.Forms.Panel();
            this.textEditMotivoCancelamento = new System.Windows.Forms.TextBox();
            this.labelCaracteresMotivo = new System.Windows.Forms.Label();
            this.labelInsiraOMotivo = new System.Windows.Forms.Label();
            this.buttonConfirmar = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.PanelPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelPrincipal
            // 
            this.PanelPrincipal.Controls.Add(this.textEditMotivoCancelamento);
            this.PanelPrincipal.Controls.Add(this.labelCaracteresMotivo);
            this.PanelPrincipal.Controls.Add(this.labelInsiraOMotivo);
            this.PanelPrincipal.Controls.Add(this.buttonConfirmar);
            this.PanelPrincipal.Controls.Add(this.BtnSair);
            this.PanelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.PanelPrincipal.Margin = new System.Windows.Forms.Padding(2);
            this.PanelPrincipal.Name = "PanelPrincipal";
            this.PanelPrincipal.Size = new System.Drawing.Size(600, 146);
            this.PanelPrincipal.TabIndex = 99;
            // 
            // textEditMotivoCancelamento
            // 
            this.textEditMotivoCancelamento.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.textEditMotivoCancelamento.Location = new System.Drawing.Point(12, 46);
            this.textEditMotivoCancelamento.MaxLength = 200;
            this.textEditMotivoCancelamento.Name = "textEditMotivoCancelamento";
            this.textEditMotivoCancelamento.Size = new System.Drawing.Size(576, 27);
            this.textEditMotivoCancelamento.TabIndex = 0;
            this.textEditMotivoCancelamento.TextChanged += new System.EventHandler(this.textEditMotivoCancelamento_TextChanged);
            // 
            // labelCaracteresMotivo
            // 
            this.labelCaracteresMotivo.Font = new System.Drawing.Font("Segoe WP", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCaracteresMotivo.Location = new System.Drawing.Point(510, 22);
            this.labelCaracteresMotivo.Name = "labelCaracteresMotivo";
            this.labelCaracteresMotivo.Size = new System.Drawing.Size(81, 20);
            this.labelCaracteresMotivo.TabIndex = 99;
            this.labelCaracteresMotivo.Text = "0";
            this.labelCaracteresMotivo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelInsiraOMotivo
            // 
            this.labelInsiraOMotivo.AutoSize = true;
            this.labelInsiraOMotivo.Font = new System.Drawing.Font("Segoe WP", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInsiraOMotivo.Location = new System.Drawing.Point(8, 22);
            this.labelInsiraOMotivo.Name = "labelInsiraOMotivo";
            this.labelInsiraOMotivo.Size = new System.Drawing.Size(252, 20);
            this.labelInsiraOMotivo.TabIndex = 99;
            this.labelInsiraOMotivo.Text = "Insira o motivo para o cancelamento";
            // 
            // buttonConfirmar
            // 
            this.buttonConfirmar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonConfirmar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonConfirmar.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonConfirmar.FlatAppearance.BorderSize = 0;
            this.buttonConfirmar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConfirmar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonConfirmar.ForeColor = System.Drawing.Color.White;
            this.buttonConfirmar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk3;
            this.buttonConfirmar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonConfirmar.Location = new System.Drawing.Point(410, 83);
            this.buttonConfirmar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonConfirmar.Name = "buttonConfirmar";
            this.buttonConfirmar.Padding = new System.Windows.Forms.Padding(10);
            this.buttonConfirmar.Size = new System.Drawing.Size(178, 52);
            this.buttonConfirmar.TabIndex = 1;
            this.buttonConfirmar.Text = "Confirmar";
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
            this.BtnSair.Location = new System.Drawing.Point(12, 89);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(88, 52);
            this.BtnSair.TabIndex = 2;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // FormMotivoCancelamento
            // 
            this.AccessibleName = "";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 146);
            this.Controls.Add(this.PanelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMotivoCancelamento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Motivo de Cancelamento";
            this.Load += new System.EventHandler(this.FormMotivoCancelamento_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMotivoCancelamento_KeyDown);
            this.PanelPrincipal.ResumeLayout(false);
            this.PanelPrincipal.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel PanelPrincipal;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button buttonConfirmar;
        private System.Windows.Forms.Label labelInsiraOMotivo;
        private System.Windows.Forms.Label labelCaracteresMotivo;
        private System.Windows.Forms.TextBox textEditMotivoCancelamento;
    }
}
