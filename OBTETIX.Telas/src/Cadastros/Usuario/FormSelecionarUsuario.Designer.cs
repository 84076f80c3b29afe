namespace OBTETIX.Telas.Cadastros.Usuario
{
    partial class FormSelecionarUsuario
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSelecionarUsuario));
            this.panelPrincipal = new System.Windows.Forms.Panel();
            this.labelInfo = new System.Windows.Forms.Label();
            this.BtnSelecionarProduto = new System.Windows.Forms.Button();
            this.comboBoxUsuarios = new System.Windows.Forms.ComboBox();
            this.panelPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelPrincipal
            // 
            this.panelPrincipal.Controls.Add(this.labelInfo);
            this.panelPrincipal.Controls.Add(this.BtnSelecionarProduto);
            this.panelPrincipal.Controls.Add(this.comboBoxUsuarios);
            this.panelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.panelPrincipal.Name = "panelPrincipal";
            this.panelPrincipal.Size = new System.Drawing.Size(443, 131);
            this.panelPrincipal.TabIndex = 0;
            // 
            // labelInfo
            // 
            this.labelInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.labelInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelInfo.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelInfo.ForeColor = System.Drawing.Color.White;
            this.labelInfo.Location = new System.Drawing.Point(0, 0);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(443, 51);
            this.labelInfo.TabIndex = 3;
            this.labelInfo.Text = "Selecione o Vendedor";
            this.labelInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BtnSelecionarProduto
            // 
            this.BtnSelecionarProduto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.BtnSelecionarProduto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSelecionarProduto.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSelecionarProduto.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.BtnSelecionarProduto.FlatAppearance.BorderSize = 0;
            this.BtnSelecionarProduto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSelecionarProduto.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnSelecionarProduto.ForeColor = System.Drawing.Color.White;
            this.BtnSelecionarProduto.Image = global::OBTETIX.Telas.Properties.Resources.IconOk11;
            this.BtnSelecionarProduto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSelecionarProduto.Location = new System.Drawing.Point(303, 69);
            this.BtnSelecionarProduto.Margin = new System.Windows.Forms.Padding(0);
            this.BtnSelecionarProduto.Name = "BtnSelecionarProduto";
            this.BtnSelecionarProduto.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSelecionarProduto.Size = new System.Drawing.Size(128, 40);
            this.BtnSelecionarProduto.TabIndex = 2;
            this.BtnSelecionarProduto.Text = "Selecionar";
            this.BtnSelecionarProduto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSelecionarProduto.UseVisualStyleBackColor = false;
            this.BtnSelecionarProduto.Click += new System.EventHandler(this.BtnSelecionarProduto_Click);
            // 
            // comboBoxUsuarios
            // 
            this.comboBoxUsuarios.Font = new System.Drawing.Font("Segoe WP", 18F);
            this.comboBoxUsuarios.FormattingEnabled = true;
            this.comboBoxUsuarios.Location = new System.Drawing.Point(12, 69);
            this.comboBoxUsuarios.Name = "comboBoxUsuarios";
            this.comboBoxUsuarios.Size = new System.Drawing.Size(285, 40);
            this.comboBoxUsuarios.TabIndex = 0;
            this.comboBoxUsuarios.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxUsuarios_KeyDown);
            // 
            // FormSelecionarUsuario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(443, 131);
            this.Controls.Add(this.panelPrincipal);
            this.Font = new System.Drawing.Font("Segoe WP", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSelecionarUsuario";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Selecionar Vendedor";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSelecionarUsuario_KeyDown);
            this.panelPrincipal.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelPrincipal;
        private System.Windows.Forms.ComboBox comboBoxUsuarios;
        private System.Windows.Forms.Button BtnSelecionarProduto;
        private System.Windows.Forms.Label labelInfo;
    }
}
