namespace OBTETIX.Telas.Cadastros.Unidade
{
    partial class CadastrodeUnidade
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CadastrodeUnidade));
            this.textBoxUnidade = new System.Windows.Forms.TextBox();
            this.LabelUnidade = new System.Windows.Forms.Label();
            this.textBoxDescricao = new System.Windows.Forms.TextBox();
            this.LabelDescricao = new System.Windows.Forms.Label();
            this.BtnPesquisarUnidade = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.BtnSalvar = new System.Windows.Forms.Button();
            this.ButtonNovo = new System.Windows.Forms.Button();
            this.numericCasasDecimais = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.numericCasasDecimais)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxUnidade
            // 
            this.textBoxUnidade.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxUnidade.Font = new System.Drawing.Font("Segoe WP", 10.75F);
            this.textBoxUnidade.Location = new System.Drawing.Point(12, 29);
            this.textBoxUnidade.MaxLength = 3;
            this.textBoxUnidade.Name = "textBoxUnidade";
            this.textBoxUnidade.Size = new System.Drawing.Size(101, 27);
            this.textBoxUnidade.TabIndex = 1;
            this.textBoxUnidade.TextChanged += new System.EventHandler(this.textBoxUnidade_TextChanged);
            this.textBoxUnidade.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxUnidade_KeyPress);
            // 
            // LabelUnidade
            // 
            this.LabelUnidade.AutoSize = true;
            this.LabelUnidade.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelUnidade.ForeColor = System.Drawing.Color.Black;
            this.LabelUnidade.Location = new System.Drawing.Point(9, 9);
            this.LabelUnidade.Name = "LabelUnidade";
            this.LabelUnidade.Size = new System.Drawing.Size(57, 17);
            this.LabelUnidade.TabIndex = 0;
            this.LabelUnidade.Text = "Unidade";
            // 
            // textBoxDescricao
            // 
            this.textBoxDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxDescricao.Font = new System.Drawing.Font("Segoe WP", 10.75F);
            this.textBoxDescricao.Location = new System.Drawing.Point(119, 29);
            this.textBoxDescricao.Name = "textBoxDescricao";
            this.textBoxDescricao.Size = new System.Drawing.Size(330, 27);
            this.textBoxDescricao.TabIndex = 3;
            this.textBoxDescricao.TextChanged += new System.EventHandler(this.textBoxDescricao_TextChanged);
            this.textBoxDescricao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxDescricao_KeyDown);
            this.textBoxDescricao.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxDescricao_Validating);
            // 
            // LabelDescricao
            // 
            this.LabelDescricao.AutoSize = true;
            this.LabelDescricao.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelDescricao.ForeColor = System.Drawing.Color.Black;
            this.LabelDescricao.Location = new System.Drawing.Point(116, 9);
            this.LabelDescricao.Name = "LabelDescricao";
            this.LabelDescricao.Size = new System.Drawing.Size(65, 17);
            this.LabelDescricao.TabIndex = 2;
            this.LabelDescricao.Text = "Descrição";
            // 
            // BtnPesquisarUnidade
            // 
            this.BtnPesquisarUnidade.BackColor = System.Drawing.Color.FromArgb(130, 130, 130);
            this.BtnPesquisarUnidade.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnPesquisarUnidade.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnPesquisarUnidade.FlatAppearance.BorderSize = 0;
            this.BtnPesquisarUnidade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPesquisarUnidade.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.BtnPesquisarUnidade.ForeColor = System.Drawing.Color.White;
            this.BtnPesquisarUnidade.Image = global::OBTETIX.Telas.Properties.Resources.IconPesquisarBranco;
            this.BtnPesquisarUnidade.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnPesquisarUnidade.Location = new System.Drawing.Point(129, 81);
            this.BtnPesquisarUnidade.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnPesquisarUnidade.Name = "BtnPesquisarUnidade";
            this.BtnPesquisarUnidade.Padding = new System.Windows.Forms.Padding(10);
            this.BtnPesquisarUnidade.Size = new System.Drawing.Size(144, 52);
            this.BtnPesquisarUnidade.TabIndex = 10;
            this.BtnPesquisarUnidade.TabStop = false;
            this.BtnPesquisarUnidade.Text = "Pesquisar [F2]";
            this.BtnPesquisarUnidade.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnPesquisarUnidade.UseVisualStyleBackColor = false;
            this.BtnPesquisarUnidade.Click += new System.EventHandler(this.BtnPesquisarProduto_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(192, 63, 66);
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(12, 81);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSair.Size = new System.Drawing.Size(101, 40);
            this.BtnSair.TabIndex = 11;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // BtnSalvar
            // 
            this.BtnSalvar.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.BtnSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSalvar.FlatAppearance.BorderSize = 0;
            this.BtnSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSalvar.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.BtnSalvar.ForeColor = System.Drawing.Color.White;
            this.BtnSalvar.Image = global::OBTETIX.Telas.Properties.Resources.iconSalvarCadastro;
            this.BtnSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSalvar.Location = new System.Drawing.Point(410, 81);
            this.BtnSalvar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSalvar.Name = "BtnSalvar";
            this.BtnSalvar.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSalvar.Size = new System.Drawing.Size(149, 52);
            this.BtnSalvar.TabIndex = 8;
            this.BtnSalvar.Text = "Salvar [F5]";
            this.BtnSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSalvar.UseVisualStyleBackColor = false;
            this.BtnSalvar.Click += new System.EventHandler(this.BtnSalvar_Click);
            // 
            // ButtonNovo
            // 
            this.ButtonNovo.BackColor = System.Drawing.Color.FromArgb(130, 130, 130);
            this.ButtonNovo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonNovo.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonNovo.FlatAppearance.BorderSize = 0;
            this.ButtonNovo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonNovo.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.ButtonNovo.ForeColor = System.Drawing.Color.White;
            this.ButtonNovo.Image = global::OBTETIX.Telas.Properties.Resources.IconNovo11;
            this.ButtonNovo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonNovo.Location = new System.Drawing.Point(279, 81);
            this.ButtonNovo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonNovo.Name = "ButtonNovo";
            this.ButtonNovo.Padding = new System.Windows.Forms.Padding(10);
            this.ButtonNovo.Size = new System.Drawing.Size(125, 52);
            this.ButtonNovo.TabIndex = 9;
            this.ButtonNovo.TabStop = false;
            this.ButtonNovo.Text = "Novo [F3]";
            this.ButtonNovo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonNovo.UseVisualStyleBackColor = false;
            this.ButtonNovo.Click += new System.EventHandler(this.ButtonNovo_Click);
            // 
            // numericCasasDecimais
            // 
            this.numericCasasDecimais.Cursor = System.Windows.Forms.Cursors.Default;
            this.numericCasasDecimais.Font = new System.Drawing.Font("Segoe WP", 10.75F);
            this.numericCasasDecimais.Location = new System.Drawing.Point(455, 29);
            this.numericCasasDecimais.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.numericCasasDecimais.Name = "numericCasasDecimais";
            this.numericCasasDecimais.Size = new System.Drawing.Size(101, 27);
            this.numericCasasDecimais.TabIndex = 5;
            this.numericCasasDecimais.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericCasasDecimais.ValueChanged += new System.EventHandler(this.numericCasasDecimais_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(452, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 17);
            this.label1.TabIndex = 4;
            this.label1.Text = "Casas decimais";
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(12, 126);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 12;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // CadastrodeUnidade
            // 
            this.AccessibleName = "CAD-UNIDADE";
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 147);
            this.Controls.Add(this.LabelAdministrarAcessos);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericCasasDecimais);
            this.Controls.Add(this.ButtonNovo);
            this.Controls.Add(this.BtnPesquisarUnidade);
            this.Controls.Add(this.BtnSair);
            this.Controls.Add(this.BtnSalvar);
            this.Controls.Add(this.textBoxDescricao);
            this.Controls.Add(this.LabelDescricao);
            this.Controls.Add(this.textBoxUnidade);
            this.Controls.Add(this.LabelUnidade);
            this.Font = new System.Drawing.Font("Segoe WP", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CadastrodeUnidade";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Unidade";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CadastrodeUnidade_FormClosing);
            this.Load += new System.EventHandler(this.CadastrodeUnidade_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CadastrodeUnidade_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.numericCasasDecimais)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox textBoxUnidade;
        private System.Windows.Forms.Label LabelUnidade;
        private System.Windows.Forms.TextBox textBoxDescricao;
        private System.Windows.Forms.Label LabelDescricao;
        private System.Windows.Forms.Button BtnPesquisarUnidade;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button BtnSalvar;
        private System.Windows.Forms.Button ButtonNovo;
        private System.Windows.Forms.NumericUpDown numericCasasDecimais;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
    }
}
