namespace OBTETIX.Telas.Cadastros.CadProduto
{
    partial class FormAlteracaoQtde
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAlteracaoQtde));
            this.LabelQuantidade = new System.Windows.Forms.Label();
            this.BtnSair = new System.Windows.Forms.Button();
            this.BtnSalvar = new System.Windows.Forms.Button();
            this.labelEstAtual = new System.Windows.Forms.Label();
            this.TxtBoxQuantidade = new System.Windows.Forms.NumericUpDown();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.labelEmpresa = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBoxQuantidade)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelQuantidade
            // 
            this.LabelQuantidade.AutoSize = true;
            this.LabelQuantidade.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelQuantidade.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LabelQuantidade.Location = new System.Drawing.Point(12, 59);
            this.LabelQuantidade.Name = "LabelQuantidade";
            this.LabelQuantidade.Size = new System.Drawing.Size(76, 17);
            this.LabelQuantidade.TabIndex = 0;
            this.LabelQuantidade.Text = "Quantidade";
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
            this.BtnSair.Location = new System.Drawing.Point(15, 165);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSair.Size = new System.Drawing.Size(108, 46);
            this.BtnSair.TabIndex = 4;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BtnSair, "Sair da tela");
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // BtnSalvar
            // 
            this.BtnSalvar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.BtnSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSalvar.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSalvar.FlatAppearance.BorderSize = 0;
            this.BtnSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSalvar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnSalvar.ForeColor = System.Drawing.Color.White;
            this.BtnSalvar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk3;
            this.BtnSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSalvar.Location = new System.Drawing.Point(194, 165);
            this.BtnSalvar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSalvar.Name = "BtnSalvar";
            this.BtnSalvar.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSalvar.Size = new System.Drawing.Size(165, 56);
            this.BtnSalvar.TabIndex = 3;
            this.BtnSalvar.Text = "Salvar [F5]";
            this.BtnSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BtnSalvar, "Salvar alteração de estoque");
            this.BtnSalvar.UseVisualStyleBackColor = false;
            this.BtnSalvar.Click += new System.EventHandler(this.BtnSalvar_Click);
            // 
            // labelEstAtual
            // 
            this.labelEstAtual.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.labelEstAtual.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelEstAtual.Location = new System.Drawing.Point(15, 117);
            this.labelEstAtual.Name = "labelEstAtual";
            this.labelEstAtual.Size = new System.Drawing.Size(344, 41);
            this.labelEstAtual.TabIndex = 2;
            this.labelEstAtual.Text = "Estoque Atual: ";
            this.labelEstAtual.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TxtBoxQuantidade
            // 
            this.TxtBoxQuantidade.Font = new System.Drawing.Font("Segoe WP", 15.25F);
            this.TxtBoxQuantidade.Location = new System.Drawing.Point(15, 79);
            this.TxtBoxQuantidade.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.TxtBoxQuantidade.Name = "TxtBoxQuantidade";
            this.TxtBoxQuantidade.Size = new System.Drawing.Size(344, 35);
            this.TxtBoxQuantidade.TabIndex = 1;
            this.TxtBoxQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxtBoxQuantidade.Enter += new System.EventHandler(this.TxtBoxQuantidade_Enter);
            this.TxtBoxQuantidade.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtBoxQuantidade_KeyDown);
            this.TxtBoxQuantidade.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtBoxQuantidade_KeyPress_1);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(12, 216);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 22;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // labelEmpresa
            // 
            this.labelEmpresa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.labelEmpresa.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelEmpresa.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelEmpresa.ForeColor = System.Drawing.Color.White;
            this.labelEmpresa.Location = new System.Drawing.Point(0, 0);
            this.labelEmpresa.Name = "labelEmpresa";
            this.labelEmpresa.Size = new System.Drawing.Size(368, 43);
            this.labelEmpresa.TabIndex = 23;
            this.labelEmpresa.Text = "001 - NOME DA EMPRESA";
            this.labelEmpresa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormAlteracaoQtde
            // 
            this.AccessibleName = "ALT-QTDE";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(368, 241);
            this.Controls.Add(this.labelEmpresa);
            this.Controls.Add(this.LabelAdministrarAcessos);
            this.Controls.Add(this.TxtBoxQuantidade);
            this.Controls.Add(this.labelEstAtual);
            this.Controls.Add(this.LabelQuantidade);
            this.Controls.Add(this.BtnSair);
            this.Controls.Add(this.BtnSalvar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAlteracaoQtde";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alteração de quantidade em estoque";
            this.Load += new System.EventHandler(this.FormAlteracaoQtde_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormAlteracaoQtde_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.TxtBoxQuantidade)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label LabelQuantidade;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button BtnSalvar;
        private System.Windows.Forms.Label labelEstAtual;
        private System.Windows.Forms.NumericUpDown TxtBoxQuantidade;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Label labelEmpresa;
    }
}
