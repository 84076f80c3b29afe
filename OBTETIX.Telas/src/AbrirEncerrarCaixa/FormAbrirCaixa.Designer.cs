namespace OBTETIX.Telas.AbrirEncerrarCaixa
{
    partial class FormAbrirCaixa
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAbrirCaixa));
            this.TxtBoxNumeroCaixa = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.TextBoxUsuario = new System.Windows.Forms.TextBox();
            this.textBoxValorAbertura = new System.Windows.Forms.NumericUpDown();
            this.LabelValorInicialCaixa = new System.Windows.Forms.Label();
            this.LabelNumeroCaixa = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.toolTip1 = new System.Windows.Forms.ToolTip();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.BtnSair = new System.Windows.Forms.Button();
            this.BtnConfirmar = new System.Windows.Forms.Button();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxValorAbertura)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // TxtBoxNumeroCaixa
            // 
            this.TxtBoxNumeroCaixa.Font = new System.Drawing.Font("Segoe WP", 18F);
            this.TxtBoxNumeroCaixa.Location = new System.Drawing.Point(9, 79);
            this.TxtBoxNumeroCaixa.MaxLength = 3;
            this.TxtBoxNumeroCaixa.Name = "TxtBoxNumeroCaixa";
            this.TxtBoxNumeroCaixa.Size = new System.Drawing.Size(272, 39);
            this.TxtBoxNumeroCaixa.TabIndex = 2;
            this.TxtBoxNumeroCaixa.Text = "001";
            this.TxtBoxNumeroCaixa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.TxtBoxNumeroCaixa, "Número do caixa a ser aberto");
            this.TxtBoxNumeroCaixa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtBoxNumeroCaixa_KeyDown);
            this.TxtBoxNumeroCaixa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtBoxNumeroCaixa_KeyPress);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.LabelAdministrarAcessos);
            this.panel2.Controls.Add(this.TextBoxUsuario);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.textBoxValorAbertura);
            this.panel2.Controls.Add(this.LabelValorInicialCaixa);
            this.panel2.Controls.Add(this.LabelNumeroCaixa);
            this.panel2.Controls.Add(this.TxtBoxNumeroCaixa);
            this.panel2.Controls.Add(this.BtnSair);
            this.panel2.Controls.Add(this.BtnConfirmar);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(290, 281);
            this.panel2.TabIndex = 0;
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(6, 252);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 16;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // TextBoxUsuario
            // 
            this.TextBoxUsuario.Enabled = false;
            this.TextBoxUsuario.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.TextBoxUsuario.Location = new System.Drawing.Point(40, 19);
            this.TextBoxUsuario.Name = "TextBoxUsuario";
            this.TextBoxUsuario.Size = new System.Drawing.Size(241, 27);
            this.TextBoxUsuario.TabIndex = 15;
            this.toolTip1.SetToolTip(this.TextBoxUsuario, "Nome do operador");
            // 
            // textBoxValorAbertura
            // 
            this.textBoxValorAbertura.DecimalPlaces = 2;
            this.textBoxValorAbertura.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.textBoxValorAbertura.Location = new System.Drawing.Point(9, 149);
            this.textBoxValorAbertura.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.textBoxValorAbertura.Name = "textBoxValorAbertura";
            this.textBoxValorAbertura.Size = new System.Drawing.Size(272, 34);
            this.textBoxValorAbertura.TabIndex = 4;
            this.textBoxValorAbertura.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.textBoxValorAbertura, "Valor de abertura do caixa");
            this.textBoxValorAbertura.Enter += new System.EventHandler(this.textBoxValorAbertura_Enter);
            this.textBoxValorAbertura.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxValorAbertura_KeyPress);
            // 
            // LabelValorInicialCaixa
            // 
            this.LabelValorInicialCaixa.AutoSize = true;
            this.LabelValorInicialCaixa.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.LabelValorInicialCaixa.ForeColor = System.Drawing.Color.Black;
            this.LabelValorInicialCaixa.Location = new System.Drawing.Point(5, 127);
            this.LabelValorInicialCaixa.Name = "LabelValorInicialCaixa";
            this.LabelValorInicialCaixa.Size = new System.Drawing.Size(131, 19);
            this.LabelValorInicialCaixa.TabIndex = 3;
            this.LabelValorInicialCaixa.Text = "Valor inicial no caixa";
            // 
            // LabelNumeroCaixa
            // 
            this.LabelNumeroCaixa.AutoSize = true;
            this.LabelNumeroCaixa.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.LabelNumeroCaixa.ForeColor = System.Drawing.Color.Black;
            this.LabelNumeroCaixa.Location = new System.Drawing.Point(5, 57);
            this.LabelNumeroCaixa.Name = "LabelNumeroCaixa";
            this.LabelNumeroCaixa.Size = new System.Drawing.Size(115, 19);
            this.LabelNumeroCaixa.TabIndex = 1;
            this.LabelNumeroCaixa.Text = "Número do Caixa";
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
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 287F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(296, 287);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconOperadorCaixa;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Location = new System.Drawing.Point(9, 19);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Padding = new System.Windows.Forms.Padding(2);
            this.pictureBox1.Size = new System.Drawing.Size(25, 27);
            this.pictureBox1.TabIndex = 14;
            this.pictureBox1.TabStop = false;
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(192, 63, 66);
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(9, 195);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(108, 52);
            this.BtnSair.TabIndex = 6;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BtnSair, "Sair da tela");
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // BtnConfirmar
            // 
            this.BtnConfirmar.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.BtnConfirmar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnConfirmar.FlatAppearance.BorderSize = 0;
            this.BtnConfirmar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnConfirmar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.BtnConfirmar.ForeColor = System.Drawing.Color.White;
            this.BtnConfirmar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk3;
            this.BtnConfirmar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnConfirmar.Location = new System.Drawing.Point(126, 195);
            this.BtnConfirmar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnConfirmar.Name = "BtnConfirmar";
            this.BtnConfirmar.Padding = new System.Windows.Forms.Padding(10);
            this.BtnConfirmar.Size = new System.Drawing.Size(155, 52);
            this.BtnConfirmar.TabIndex = 5;
            this.BtnConfirmar.Text = "Confirmar";
            this.BtnConfirmar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BtnConfirmar, "Abrir caixa");
            this.BtnConfirmar.UseVisualStyleBackColor = false;
            this.BtnConfirmar.Click += new System.EventHandler(this.BtnConfirmar_Click);
            // 
            // FormAbrirCaixa
            // 
            this.AccessibleName = "CXA-ABERTURA";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(296, 287);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAbrirCaixa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Abertura de Caixa";
            this.Load += new System.EventHandler(this.FormAbrirCaixa_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormAbrirCaixa_KeyDown);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxValorAbertura)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TextBox TxtBoxNumeroCaixa;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label LabelValorInicialCaixa;
        private System.Windows.Forms.Label LabelNumeroCaixa;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button BtnConfirmar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.NumericUpDown textBoxValorAbertura;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox TextBoxUsuario;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
    }
}
