namespace OBTETIX.Telas.TelasOrdemDeServico
{
    partial class FormAdicionarServico
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">verdadeiro se for necessário descartar os recursos gerenciados; caso contrário, falso.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAdicionarServico));
            this.buttonSelecionarServico = new System.Windows.Forms.Button();
            this.labelOs = new System.Windows.Forms.Label();
            this.textBoxServico = new System.Windows.Forms.TextBox();
            this.numericUpDownValor = new System.Windows.Forms.NumericUpDown();
            this.LabelValorServico = new System.Windows.Forms.Label();
            this.buttonSelecionarResponsavel = new System.Windows.Forms.Button();
            this.labelResponsavel = new System.Windows.Forms.Label();
            this.textBoxResponsavel = new System.Windows.Forms.TextBox();
            this.buttonCadastrarServico = new System.Windows.Forms.Button();
            this.buttonCadastrarUsuario = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.labelTempoMedio = new System.Windows.Forms.Label();
            this.labelGarantia = new System.Windows.Forms.Label();
            this.buttonSalvar = new System.Windows.Forms.Button();
            this.labelQuantidade = new System.Windows.Forms.Label();
            this.numericUpDownQuantidade = new System.Windows.Forms.NumericUpDown();
            this.labelTotal = new System.Windows.Forms.Label();
            this.richTextBoxObservacao = new System.Windows.Forms.RichTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQuantidade)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonSelecionarServico
            // 
            this.buttonSelecionarServico.BackColor = System.Drawing.Color.White;
            this.buttonSelecionarServico.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonSelecionarServico.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionarServico.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarServico.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarServico.Location = new System.Drawing.Point(461, 42);
            this.buttonSelecionarServico.Name = "buttonSelecionarServico";
            this.buttonSelecionarServico.Size = new System.Drawing.Size(30, 27);
            this.buttonSelecionarServico.TabIndex = 2;
            this.buttonSelecionarServico.UseVisualStyleBackColor = false;
            this.buttonSelecionarServico.Click += new System.EventHandler(this.buttonSelecionarServico_Click);
            // 
            // labelOs
            // 
            this.labelOs.AutoSize = true;
            this.labelOs.Font = new System.Drawing.Font("Segoe WP", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOs.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelOs.Location = new System.Drawing.Point(12, 18);
            this.labelOs.Name = "labelOs";
            this.labelOs.Size = new System.Drawing.Size(57, 20);
            this.labelOs.TabIndex = 0;
            this.labelOs.Text = "Serviço";
            // 
            // textBoxServico
            // 
            this.textBoxServico.Enabled = false;
            this.textBoxServico.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxServico.Location = new System.Drawing.Point(16, 41);
            this.textBoxServico.Name = "textBoxServico";
            this.textBoxServico.Size = new System.Drawing.Size(476, 29);
            this.textBoxServico.TabIndex = 1;
            this.textBoxServico.TextChanged += new System.EventHandler(this.textBoxServico_TextChanged);
            // 
            // numericUpDownValor
            // 
            this.numericUpDownValor.DecimalPlaces = 2;
            this.numericUpDownValor.Enabled = false;
            this.numericUpDownValor.Font = new System.Drawing.Font("Segoe WP", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownValor.Location = new System.Drawing.Point(16, 224);
            this.numericUpDownValor.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownValor.Name = "numericUpDownValor";
            this.numericUpDownValor.Size = new System.Drawing.Size(205, 43);
            this.numericUpDownValor.TabIndex = 11;
            this.numericUpDownValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownValor.ValueChanged += new System.EventHandler(this.numericUpDownValor_ValueChanged);
            this.numericUpDownValor.Enter += new System.EventHandler(this.numericUpDownQuantidade_Enter);
            this.numericUpDownValor.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDownValor_Validating);
            // 
            // LabelValorServico
            // 
            this.LabelValorServico.AutoSize = true;
            this.LabelValorServico.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelValorServico.ForeColor = System.Drawing.Color.Black;
            this.LabelValorServico.Location = new System.Drawing.Point(13, 204);
            this.LabelValorServico.Name = "LabelValorServico";
            this.LabelValorServico.Size = new System.Drawing.Size(89, 17);
            this.LabelValorServico.TabIndex = 10;
            this.LabelValorServico.Text = "Valor Unitário";
            // 
            // buttonSelecionarResponsavel
            // 
            this.buttonSelecionarResponsavel.BackColor = System.Drawing.Color.White;
            this.buttonSelecionarResponsavel.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonSelecionarResponsavel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionarResponsavel.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarResponsavel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarResponsavel.Location = new System.Drawing.Point(461, 97);
            this.buttonSelecionarResponsavel.Name = "buttonSelecionarResponsavel";
            this.buttonSelecionarResponsavel.Size = new System.Drawing.Size(30, 27);
            this.buttonSelecionarResponsavel.TabIndex = 6;
            this.buttonSelecionarResponsavel.UseVisualStyleBackColor = false;
            this.buttonSelecionarResponsavel.Click += new System.EventHandler(this.buttonSelecionarResponsavel_Click);
            // 
            // labelResponsavel
            // 
            this.labelResponsavel.AutoSize = true;
            this.labelResponsavel.Font = new System.Drawing.Font("Segoe WP", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelResponsavel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelResponsavel.Location = new System.Drawing.Point(12, 73);
            this.labelResponsavel.Name = "labelResponsavel";
            this.labelResponsavel.Size = new System.Drawing.Size(91, 20);
            this.labelResponsavel.TabIndex = 4;
            this.labelResponsavel.Text = "Responsável";
            // 
            // textBoxResponsavel
            // 
            this.textBoxResponsavel.Enabled = false;
            this.textBoxResponsavel.Font = new System.Drawing.Font("Segoe WP", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxResponsavel.Location = new System.Drawing.Point(16, 96);
            this.textBoxResponsavel.Name = "textBoxResponsavel";
            this.textBoxResponsavel.Size = new System.Drawing.Size(476, 29);
            this.textBoxResponsavel.TabIndex = 5;
            this.textBoxResponsavel.TextChanged += new System.EventHandler(this.textBoxResponsavel_TextChanged);
            // 
            // buttonCadastrarServico
            // 
            this.buttonCadastrarServico.BackColor = System.Drawing.SystemColors.Control;
            this.buttonCadastrarServico.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconAddGrid;
            this.buttonCadastrarServico.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonCadastrarServico.FlatAppearance.BorderSize = 0;
            this.buttonCadastrarServico.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCadastrarServico.Location = new System.Drawing.Point(497, 42);
            this.buttonCadastrarServico.Name = "buttonCadastrarServico";
            this.buttonCadastrarServico.Size = new System.Drawing.Size(30, 27);
            this.buttonCadastrarServico.TabIndex = 3;
            this.buttonCadastrarServico.UseVisualStyleBackColor = false;
            this.buttonCadastrarServico.Click += new System.EventHandler(this.buttonCadastrarServico_Click);
            // 
            // buttonCadastrarUsuario
            // 
            this.buttonCadastrarUsuario.BackColor = System.Drawing.SystemColors.Control;
            this.buttonCadastrarUsuario.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconAddGrid;
            this.buttonCadastrarUsuario.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonCadastrarUsuario.FlatAppearance.BorderSize = 0;
            this.buttonCadastrarUsuario.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCadastrarUsuario.Location = new System.Drawing.Point(497, 97);
            this.buttonCadastrarUsuario.Name = "buttonCadastrarUsuario";
            this.buttonCadastrarUsuario.Size = new System.Drawing.Size(30, 27);
            this.buttonCadastrarUsuario.TabIndex = 7;
            this.buttonCadastrarUsuario.UseVisualStyleBackColor = false;
            this.buttonCadastrarUsuario.Click += new System.EventHandler(this.buttonCadastrarUsuario_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(16, 354);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSair.Size = new System.Drawing.Size(109, 52);
            this.BtnSair.TabIndex = 18;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // labelTempoMedio
            // 
            this.labelTempoMedio.Font = new System.Drawing.Font("Segoe WP", 13.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTempoMedio.ForeColor = System.Drawing.Color.Gray;
            this.labelTempoMedio.Location = new System.Drawing.Point(12, 270);
            this.labelTempoMedio.Name = "labelTempoMedio";
            this.labelTempoMedio.Size = new System.Drawing.Size(515, 37);
            this.labelTempoMedio.TabIndex = 14;
            this.labelTempoMedio.Text = "Tempo médio: sem tempo medio";
            this.labelTempoMedio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelGarantia
            // 
            this.labelGarantia.Font = new System.Drawing.Font("Segoe WP", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGarantia.ForeColor = System.Drawing.Color.Gray;
            this.labelGarantia.Location = new System.Drawing.Point(12, 307);
            this.labelGarantia.Name = "labelGarantia";
            this.labelGarantia.Size = new System.Drawing.Size(515, 40);
            this.labelGarantia.TabIndex = 15;
            this.labelGarantia.Text = "Garantia: sem garantia";
            // 
            // buttonSalvar
            // 
            this.buttonSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSalvar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.buttonSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonSalvar.FlatAppearance.BorderSize = 0;
            this.buttonSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSalvar.Font = new System.Drawing.Font("Segoe WP", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSalvar.ForeColor = System.Drawing.Color.White;
            this.buttonSalvar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk11;
            this.buttonSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSalvar.Location = new System.Drawing.Point(372, 354);
            this.buttonSalvar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSalvar.Name = "buttonSalvar";
            this.buttonSalvar.Padding = new System.Windows.Forms.Padding(5);
            this.buttonSalvar.Size = new System.Drawing.Size(155, 52);
            this.buttonSalvar.TabIndex = 16;
            this.buttonSalvar.Text = "Salvar [F5]";
            this.buttonSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSalvar.UseVisualStyleBackColor = false;
            this.buttonSalvar.Click += new System.EventHandler(this.buttonSalvar_Click);
            // 
            // labelQuantidade
            // 
            this.labelQuantidade.AutoSize = true;
            this.labelQuantidade.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelQuantidade.ForeColor = System.Drawing.Color.Black;
            this.labelQuantidade.Location = new System.Drawing.Point(13, 136);
            this.labelQuantidade.Name = "labelQuantidade";
            this.labelQuantidade.Size = new System.Drawing.Size(76, 17);
            this.labelQuantidade.TabIndex = 8;
            this.labelQuantidade.Text = "Quantidade";
            // 
            // numericUpDownQuantidade
            // 
            this.numericUpDownQuantidade.Enabled = false;
            this.numericUpDownQuantidade.Font = new System.Drawing.Font("Segoe WP", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownQuantidade.Location = new System.Drawing.Point(16, 156);
            this.numericUpDownQuantidade.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownQuantidade.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownQuantidade.Name = "numericUpDownQuantidade";
            this.numericUpDownQuantidade.Size = new System.Drawing.Size(205, 43);
            this.numericUpDownQuantidade.TabIndex = 9;
            this.numericUpDownQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownQuantidade.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownQuantidade.ValueChanged += new System.EventHandler(this.numericUpDownQuantidade_ValueChanged);
            this.numericUpDownQuantidade.Enter += new System.EventHandler(this.numericUpDownQuantidade_Enter);
            this.numericUpDownQuantidade.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDownQuantidade_Validating);
            // 
            // labelTotal
            // 
            this.labelTotal.Font = new System.Drawing.Font("Segoe WP", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.labelTotal.Location = new System.Drawing.Point(131, 354);
            this.labelTotal.Name = "labelTotal";
            this.labelTotal.Size = new System.Drawing.Size(235, 52);
            this.labelTotal.TabIndex = 17;
            this.labelTotal.Text = "TOTAL: R$0,00";
            this.labelTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // richTextBoxObservacao
            // 
            this.richTextBoxObservacao.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxObservacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxObservacao.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxObservacao.Location = new System.Drawing.Point(2, 2);
            this.richTextBoxObservacao.MaxLength = 5000;
            this.richTextBoxObservacao.Name = "richTextBoxObservacao";
            this.richTextBoxObservacao.Size = new System.Drawing.Size(294, 105);
            this.richTextBoxObservacao.TabIndex = 0;
            this.richTextBoxObservacao.Text = "";
            this.richTextBoxObservacao.TextChanged += new System.EventHandler(this.richTextBoxObservacao_TextChanged);
            this.richTextBoxObservacao.Validating += new System.ComponentModel.CancelEventHandler(this.richTextBoxObservacao_Validating);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(224, 136);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 17);
            this.label1.TabIndex = 12;
            this.label1.Text = "Observação";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.richTextBoxObservacao);
            this.panel1.Location = new System.Drawing.Point(227, 156);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(2);
            this.panel1.Size = new System.Drawing.Size(300, 111);
            this.panel1.TabIndex = 13;
            // 
            // FormAdicionarServico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(541, 420);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.labelTotal);
            this.Controls.Add(this.buttonSalvar);
            this.Controls.Add(this.BtnSair);
            this.Controls.Add(this.buttonCadastrarUsuario);
            this.Controls.Add(this.buttonSelecionarResponsavel);
            this.Controls.Add(this.labelGarantia);
            this.Controls.Add(this.labelTempoMedio);
            this.Controls.Add(this.labelResponsavel);
            this.Controls.Add(this.textBoxResponsavel);
            this.Controls.Add(this.numericUpDownQuantidade);
            this.Controls.Add(this.numericUpDownValor);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelQuantidade);
            this.Controls.Add(this.LabelValorServico);
            this.Controls.Add(this.buttonCadastrarServico);
            this.Controls.Add(this.buttonSelecionarServico);
            this.Controls.Add(this.labelOs);
            this.Controls.Add(this.textBoxServico);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAdicionarServico";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Adicionar serviço";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormAdicionarServico_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormAdicionarServico_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQuantidade)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonSelecionarServico;
        private System.Windows.Forms.Label labelOs;
        private System.Windows.Forms.TextBox textBoxServico;
        private System.Windows.Forms.NumericUpDown numericUpDownValor;
        private System.Windows.Forms.Label LabelValorServico;
        private System.Windows.Forms.Button buttonSelecionarResponsavel;
        private System.Windows.Forms.Label labelResponsavel;
        private System.Windows.Forms.TextBox textBoxResponsavel;
        private System.Windows.Forms.Button buttonCadastrarServico;
        private System.Windows.Forms.Button buttonCadastrarUsuario;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Label labelTempoMedio;
        private System.Windows.Forms.Label labelGarantia;
        private System.Windows.Forms.Button buttonSalvar;
        private System.Windows.Forms.Label labelQuantidade;
        private System.Windows.Forms.NumericUpDown numericUpDownQuantidade;
        private System.Windows.Forms.Label labelTotal;
        private System.Windows.Forms.RichTextBox richTextBoxObservacao;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
    }
}
