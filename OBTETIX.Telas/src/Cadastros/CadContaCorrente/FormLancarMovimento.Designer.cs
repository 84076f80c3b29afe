namespace OBTETIX.Telas.Cadastros.CadContaCorrente
{
    partial class FormLancarMovimento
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLancarMovimento));
            this.dateTimePickerData = new System.Windows.Forms.DateTimePicker();
            this.labelDescricao = new System.Windows.Forms.Label();
            this.textBoxObservacao = new System.Windows.Forms.TextBox();
            this.labelFornecedor = new System.Windows.Forms.Label();
            this.textBoxCliente = new System.Windows.Forms.TextBox();
            this.textBoxValor = new System.Windows.Forms.NumericUpDown();
            this.labelValor = new System.Windows.Forms.Label();
            this.labelDataEmissao = new System.Windows.Forms.Label();
            this.BtnSair = new System.Windows.Forms.Button();
            this.buttonSalvar = new System.Windows.Forms.Button();
            this.labelNumDocumento = new System.Windows.Forms.Label();
            this.textBoxDocumento = new System.Windows.Forms.TextBox();
            this.buttonPesquisarCliente = new System.Windows.Forms.Button();
            this.buttonPesquisarFornecedor = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxFornecedor = new System.Windows.Forms.TextBox();
            this.buttonIncluirCliente = new System.Windows.Forms.Button();
            this.buttonIncluirFornecedor = new System.Windows.Forms.Button();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxValor)).BeginInit();
            this.SuspendLayout();
            // 
            // dateTimePickerData
            // 
            this.dateTimePickerData.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.dateTimePickerData.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerData.Location = new System.Drawing.Point(24, 44);
            this.dateTimePickerData.Name = "dateTimePickerData";
            this.dateTimePickerData.Size = new System.Drawing.Size(239, 29);
            this.dateTimePickerData.TabIndex = 1;
            this.dateTimePickerData.ValueChanged += new System.EventHandler(this.dateTimePickerData_ValueChanged);
            // 
            // labelDescricao
            // 
            this.labelDescricao.AutoSize = true;
            this.labelDescricao.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelDescricao.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelDescricao.Location = new System.Drawing.Point(20, 375);
            this.labelDescricao.Name = "labelDescricao";
            this.labelDescricao.Size = new System.Drawing.Size(87, 20);
            this.labelDescricao.TabIndex = 54;
            this.labelDescricao.Text = "Observação";
            // 
            // textBoxObservacao
            // 
            this.textBoxObservacao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxObservacao.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxObservacao.Location = new System.Drawing.Point(25, 395);
            this.textBoxObservacao.MaxLength = 100;
            this.textBoxObservacao.Name = "textBoxObservacao";
            this.textBoxObservacao.Size = new System.Drawing.Size(481, 29);
            this.textBoxObservacao.TabIndex = 10;
            this.textBoxObservacao.TextChanged += new System.EventHandler(this.textBoxObservacao_TextChanged);
            // 
            // labelFornecedor
            // 
            this.labelFornecedor.AutoSize = true;
            this.labelFornecedor.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelFornecedor.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelFornecedor.Location = new System.Drawing.Point(21, 158);
            this.labelFornecedor.Name = "labelFornecedor";
            this.labelFornecedor.Size = new System.Drawing.Size(55, 20);
            this.labelFornecedor.TabIndex = 59;
            this.labelFornecedor.Text = "Cliente";
            // 
            // textBoxCliente
            // 
            this.textBoxCliente.Enabled = false;
            this.textBoxCliente.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxCliente.Location = new System.Drawing.Point(24, 181);
            this.textBoxCliente.Name = "textBoxCliente";
            this.textBoxCliente.Size = new System.Drawing.Size(482, 29);
            this.textBoxCliente.TabIndex = 3;
            // 
            // textBoxValor
            // 
            this.textBoxValor.DecimalPlaces = 2;
            this.textBoxValor.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxValor.Location = new System.Drawing.Point(24, 327);
            this.textBoxValor.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.textBoxValor.Name = "textBoxValor";
            this.textBoxValor.Size = new System.Drawing.Size(174, 29);
            this.textBoxValor.TabIndex = 9;
            this.textBoxValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxValor.ValueChanged += new System.EventHandler(this.textBoxValor_ValueChanged);
            // 
            // labelValor
            // 
            this.labelValor.AutoSize = true;
            this.labelValor.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelValor.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelValor.Location = new System.Drawing.Point(20, 304);
            this.labelValor.Name = "labelValor";
            this.labelValor.Size = new System.Drawing.Size(75, 20);
            this.labelValor.TabIndex = 64;
            this.labelValor.Text = "Valor (R$)";
            // 
            // labelDataEmissao
            // 
            this.labelDataEmissao.AutoSize = true;
            this.labelDataEmissao.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelDataEmissao.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelDataEmissao.Location = new System.Drawing.Point(18, 21);
            this.labelDataEmissao.Name = "labelDataEmissao";
            this.labelDataEmissao.Size = new System.Drawing.Size(144, 20);
            this.labelDataEmissao.TabIndex = 62;
            this.labelDataEmissao.Text = "Data de lançamento";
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
            this.BtnSair.Location = new System.Drawing.Point(23, 449);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSair.Size = new System.Drawing.Size(111, 37);
            this.BtnSair.TabIndex = 11;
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
            this.buttonSalvar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonSalvar.ForeColor = System.Drawing.Color.White;
            this.buttonSalvar.Image = global::OBTETIX.Telas.Properties.Resources.iconSalvarCadastro;
            this.buttonSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSalvar.Location = new System.Drawing.Point(331, 449);
            this.buttonSalvar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSalvar.Name = "buttonSalvar";
            this.buttonSalvar.Padding = new System.Windows.Forms.Padding(10);
            this.buttonSalvar.Size = new System.Drawing.Size(175, 59);
            this.buttonSalvar.TabIndex = 12;
            this.buttonSalvar.Text = "Salvar [F5]";
            this.buttonSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSalvar.UseVisualStyleBackColor = false;
            this.buttonSalvar.Click += new System.EventHandler(this.buttonSalvar_Click);
            // 
            // labelNumDocumento
            // 
            this.labelNumDocumento.AutoSize = true;
            this.labelNumDocumento.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelNumDocumento.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelNumDocumento.Location = new System.Drawing.Point(20, 90);
            this.labelNumDocumento.Name = "labelNumDocumento";
            this.labelNumDocumento.Size = new System.Drawing.Size(167, 20);
            this.labelNumDocumento.TabIndex = 52;
            this.labelNumDocumento.Text = "Número do Documento";
            // 
            // textBoxDocumento
            // 
            this.textBoxDocumento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxDocumento.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxDocumento.Location = new System.Drawing.Point(24, 113);
            this.textBoxDocumento.MaxLength = 20;
            this.textBoxDocumento.Name = "textBoxDocumento";
            this.textBoxDocumento.Size = new System.Drawing.Size(239, 29);
            this.textBoxDocumento.TabIndex = 2;
            this.textBoxDocumento.TextChanged += new System.EventHandler(this.textBoxDocumento_TextChanged);
            // 
            // buttonPesquisarCliente
            // 
            this.buttonPesquisarCliente.BackColor = System.Drawing.Color.White;
            this.buttonPesquisarCliente.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonPesquisarCliente.BackgroundImage")));
            this.buttonPesquisarCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonPesquisarCliente.FlatAppearance.BorderSize = 0;
            this.buttonPesquisarCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPesquisarCliente.Location = new System.Drawing.Point(473, 184);
            this.buttonPesquisarCliente.Name = "buttonPesquisarCliente";
            this.buttonPesquisarCliente.Size = new System.Drawing.Size(24, 24);
            this.buttonPesquisarCliente.TabIndex = 4;
            this.buttonPesquisarCliente.UseVisualStyleBackColor = false;
            this.buttonPesquisarCliente.Click += new System.EventHandler(this.buttonPesquisarCliente_Click);
            // 
            // buttonPesquisarFornecedor
            // 
            this.buttonPesquisarFornecedor.BackColor = System.Drawing.Color.White;
            this.buttonPesquisarFornecedor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonPesquisarFornecedor.BackgroundImage")));
            this.buttonPesquisarFornecedor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonPesquisarFornecedor.FlatAppearance.BorderSize = 0;
            this.buttonPesquisarFornecedor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPesquisarFornecedor.Location = new System.Drawing.Point(473, 257);
            this.buttonPesquisarFornecedor.Name = "buttonPesquisarFornecedor";
            this.buttonPesquisarFornecedor.Size = new System.Drawing.Size(24, 24);
            this.buttonPesquisarFornecedor.TabIndex = 7;
            this.buttonPesquisarFornecedor.UseVisualStyleBackColor = false;
            this.buttonPesquisarFornecedor.Click += new System.EventHandler(this.buttonFornecedor_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label1.Location = new System.Drawing.Point(21, 231);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 20);
            this.label1.TabIndex = 70;
            this.label1.Text = "Fornecedor";
            // 
            // textBoxFornecedor
            // 
            this.textBoxFornecedor.Enabled = false;
            this.textBoxFornecedor.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxFornecedor.Location = new System.Drawing.Point(24, 254);
            this.textBoxFornecedor.Name = "textBoxFornecedor";
            this.textBoxFornecedor.Size = new System.Drawing.Size(482, 29);
            this.textBoxFornecedor.TabIndex = 6;
            // 
            // buttonIncluirCliente
            // 
            this.buttonIncluirCliente.BackColor = System.Drawing.Color.Transparent;
            this.buttonIncluirCliente.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconAddCadastro;
            this.buttonIncluirCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonIncluirCliente.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonIncluirCliente.FlatAppearance.BorderSize = 0;
            this.buttonIncluirCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonIncluirCliente.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.buttonIncluirCliente.ForeColor = System.Drawing.Color.Black;
            this.buttonIncluirCliente.Location = new System.Drawing.Point(511, 181);
            this.buttonIncluirCliente.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonIncluirCliente.Name = "buttonIncluirCliente";
            this.buttonIncluirCliente.Padding = new System.Windows.Forms.Padding(10);
            this.buttonIncluirCliente.Size = new System.Drawing.Size(19, 29);
            this.buttonIncluirCliente.TabIndex = 5;
            this.buttonIncluirCliente.TabStop = false;
            this.buttonIncluirCliente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonIncluirCliente.UseVisualStyleBackColor = false;
            // 
            // buttonIncluirFornecedor
            // 
            this.buttonIncluirFornecedor.BackColor = System.Drawing.Color.Transparent;
            this.buttonIncluirFornecedor.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconAddCadastro;
            this.buttonIncluirFornecedor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonIncluirFornecedor.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonIncluirFornecedor.FlatAppearance.BorderSize = 0;
            this.buttonIncluirFornecedor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonIncluirFornecedor.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.buttonIncluirFornecedor.ForeColor = System.Drawing.Color.Black;
            this.buttonIncluirFornecedor.Location = new System.Drawing.Point(511, 252);
            this.buttonIncluirFornecedor.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonIncluirFornecedor.Name = "buttonIncluirFornecedor";
            this.buttonIncluirFornecedor.Padding = new System.Windows.Forms.Padding(10);
            this.buttonIncluirFornecedor.Size = new System.Drawing.Size(19, 29);
            this.buttonIncluirFornecedor.TabIndex = 8;
            this.buttonIncluirFornecedor.TabStop = false;
            this.buttonIncluirFornecedor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonIncluirFornecedor.UseVisualStyleBackColor = false;
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(22, 491);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(111, 16);
            this.LabelAdministrarAcessos.TabIndex = 13;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.Click += new System.EventHandler(this.LabelAdministrarAcessos_Click);
            // 
            // FormLancarMovimento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(548, 522);
            this.Controls.Add(this.LabelAdministrarAcessos);
            this.Controls.Add(this.buttonIncluirFornecedor);
            this.Controls.Add(this.buttonIncluirCliente);
            this.Controls.Add(this.buttonPesquisarFornecedor);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxFornecedor);
            this.Controls.Add(this.buttonPesquisarCliente);
            this.Controls.Add(this.dateTimePickerData);
            this.Controls.Add(this.labelDescricao);
            this.Controls.Add(this.textBoxObservacao);
            this.Controls.Add(this.labelFornecedor);
            this.Controls.Add(this.textBoxCliente);
            this.Controls.Add(this.textBoxValor);
            this.Controls.Add(this.labelValor);
            this.Controls.Add(this.labelDataEmissao);
            this.Controls.Add(this.BtnSair);
            this.Controls.Add(this.buttonSalvar);
            this.Controls.Add(this.labelNumDocumento);
            this.Controls.Add(this.textBoxDocumento);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLancarMovimento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lançar movimentação";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormLancarMovimento_FormClosing);
            this.Load += new System.EventHandler(this.FormLancarMovimento_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormLancarMovimento_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.textBoxValor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DateTimePicker dateTimePickerData;
        private System.Windows.Forms.Label labelDescricao;
        private System.Windows.Forms.TextBox textBoxObservacao;
        private System.Windows.Forms.Label labelFornecedor;
        private System.Windows.Forms.TextBox textBoxCliente;
        private System.Windows.Forms.NumericUpDown textBoxValor;
        private System.Windows.Forms.Label labelValor;
        private System.Windows.Forms.Label labelDataEmissao;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button buttonSalvar;
        private System.Windows.Forms.Label labelNumDocumento;
        private System.Windows.Forms.TextBox textBoxDocumento;
        private System.Windows.Forms.Button buttonPesquisarCliente;
        private System.Windows.Forms.Button buttonPesquisarFornecedor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxFornecedor;
        private System.Windows.Forms.Button buttonIncluirCliente;
        private System.Windows.Forms.Button buttonIncluirFornecedor;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
    }
}
