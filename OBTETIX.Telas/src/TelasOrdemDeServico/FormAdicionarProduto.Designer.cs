namespace OBTETIX.Telas.TelasOrdemDeServico
{
    partial class FormAdicionarProduto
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAdicionarProduto));
            this.buttonSelecionarProduto = new System.Windows.Forms.Button();
            this.labelProduto = new System.Windows.Forms.Label();
            this.textBoxProduto = new System.Windows.Forms.TextBox();
            this.numericUpDownValor = new System.Windows.Forms.NumericUpDown();
            this.LabelValorServico = new System.Windows.Forms.Label();
            this.buttonSelecionarResponsavel = new System.Windows.Forms.Button();
            this.labelResponsavel = new System.Windows.Forms.Label();
            this.textBoxResponsavel = new System.Windows.Forms.TextBox();
            this.buttonCadastrarProduto = new System.Windows.Forms.Button();
            this.buttonCadastrarUsuario = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.buttonSalvar = new System.Windows.Forms.Button();
            this.numericUpDownDesconto = new System.Windows.Forms.NumericUpDown();
            this.labelDesconto = new System.Windows.Forms.Label();
            this.numericUpDownAcrescimo = new System.Windows.Forms.NumericUpDown();
            this.labelAcrescimo = new System.Windows.Forms.Label();
            this.numericUpDownQuantidade = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelValorUnitario = new System.Windows.Forms.Label();
            this.groupBoxtOTAL = new System.Windows.Forms.GroupBox();
            this.labelTotalDesconto = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelTotalAcrescimo = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.labelTotalBruto = new System.Windows.Forms.Label();
            this.labelPromocao = new System.Windows.Forms.Label();
            this.groupBoxPromocao = new System.Windows.Forms.GroupBox();
            this.buttonRemoverPromocao = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDesconto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAcrescimo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQuantidade)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBoxtOTAL.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBoxPromocao.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonSelecionarProduto
            // 
            this.buttonSelecionarProduto.BackColor = System.Drawing.Color.White;
            this.buttonSelecionarProduto.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonSelecionarProduto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionarProduto.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarProduto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarProduto.Location = new System.Drawing.Point(461, 42);
            this.buttonSelecionarProduto.Name = "buttonSelecionarProduto";
            this.buttonSelecionarProduto.Size = new System.Drawing.Size(30, 27);
            this.buttonSelecionarProduto.TabIndex = 2;
            this.buttonSelecionarProduto.UseVisualStyleBackColor = false;
            this.buttonSelecionarProduto.Click += new System.EventHandler(this.buttonSelecionarProduto_Click);
            // 
            // labelProduto
            // 
            this.labelProduto.AutoSize = true;
            this.labelProduto.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelProduto.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelProduto.Location = new System.Drawing.Point(12, 18);
            this.labelProduto.Name = "labelProduto";
            this.labelProduto.Size = new System.Drawing.Size(62, 20);
            this.labelProduto.TabIndex = 0;
            this.labelProduto.Text = "Produto";
            // 
            // textBoxProduto
            // 
            this.textBoxProduto.Enabled = false;
            this.textBoxProduto.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxProduto.Location = new System.Drawing.Point(16, 41);
            this.textBoxProduto.Name = "textBoxProduto";
            this.textBoxProduto.Size = new System.Drawing.Size(476, 29);
            this.textBoxProduto.TabIndex = 1;
            this.textBoxProduto.TextChanged += new System.EventHandler(this.textBoxProduto_TextChanged);
            // 
            // numericUpDownValor
            // 
            this.numericUpDownValor.DecimalPlaces = 2;
            this.numericUpDownValor.Enabled = false;
            this.numericUpDownValor.Font = new System.Drawing.Font("Segoe WP", 25F);
            this.numericUpDownValor.Location = new System.Drawing.Point(316, 275);
            this.numericUpDownValor.Maximum = new decimal(new int[] {
            1661992959,
            1808227885,
            5,
            0});
            this.numericUpDownValor.Name = "numericUpDownValor";
            this.numericUpDownValor.Size = new System.Drawing.Size(211, 52);
            this.numericUpDownValor.TabIndex = 19;
            this.numericUpDownValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownValor.ValueChanged += new System.EventHandler(this.numericUpDownValor_ValueChanged);
            this.numericUpDownValor.Enter += new System.EventHandler(this.numericUpDownDesconto_Enter);
            this.numericUpDownValor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_KeyDown);
            this.numericUpDownValor.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDownValor_Validating);
            // 
            // LabelValorServico
            // 
            this.LabelValorServico.AutoSize = true;
            this.LabelValorServico.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.LabelValorServico.ForeColor = System.Drawing.Color.Black;
            this.LabelValorServico.Location = new System.Drawing.Point(313, 255);
            this.LabelValorServico.Name = "LabelValorServico";
            this.LabelValorServico.Size = new System.Drawing.Size(39, 17);
            this.LabelValorServico.TabIndex = 18;
            this.LabelValorServico.Text = "Valor";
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
            this.labelResponsavel.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelResponsavel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelResponsavel.Location = new System.Drawing.Point(12, 73);
            this.labelResponsavel.Name = "labelResponsavel";
            this.labelResponsavel.Size = new System.Drawing.Size(74, 20);
            this.labelResponsavel.TabIndex = 4;
            this.labelResponsavel.Text = "Vendedor";
            // 
            // textBoxResponsavel
            // 
            this.textBoxResponsavel.Enabled = false;
            this.textBoxResponsavel.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxResponsavel.Location = new System.Drawing.Point(16, 96);
            this.textBoxResponsavel.Name = "textBoxResponsavel";
            this.textBoxResponsavel.Size = new System.Drawing.Size(476, 29);
            this.textBoxResponsavel.TabIndex = 5;
            this.textBoxResponsavel.TextChanged += new System.EventHandler(this.textBoxResponsavel_TextChanged);
            // 
            // buttonCadastrarProduto
            // 
            this.buttonCadastrarProduto.BackColor = System.Drawing.SystemColors.Control;
            this.buttonCadastrarProduto.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconAddGrid;
            this.buttonCadastrarProduto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonCadastrarProduto.FlatAppearance.BorderSize = 0;
            this.buttonCadastrarProduto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCadastrarProduto.Location = new System.Drawing.Point(497, 42);
            this.buttonCadastrarProduto.Name = "buttonCadastrarProduto";
            this.buttonCadastrarProduto.Size = new System.Drawing.Size(30, 27);
            this.buttonCadastrarProduto.TabIndex = 3;
            this.buttonCadastrarProduto.UseVisualStyleBackColor = false;
            this.buttonCadastrarProduto.Click += new System.EventHandler(this.buttonCadastrarServico_Click);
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
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(16, 337);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSair.Size = new System.Drawing.Size(109, 52);
            this.BtnSair.TabIndex = 21;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // buttonSalvar
            // 
            this.buttonSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSalvar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.buttonSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonSalvar.FlatAppearance.BorderSize = 0;
            this.buttonSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSalvar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonSalvar.ForeColor = System.Drawing.Color.White;
            this.buttonSalvar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk11;
            this.buttonSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSalvar.Location = new System.Drawing.Point(316, 337);
            this.buttonSalvar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSalvar.Name = "buttonSalvar";
            this.buttonSalvar.Padding = new System.Windows.Forms.Padding(5);
            this.buttonSalvar.Size = new System.Drawing.Size(211, 52);
            this.buttonSalvar.TabIndex = 20;
            this.buttonSalvar.Text = "Salvar [F5]";
            this.buttonSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSalvar.UseVisualStyleBackColor = false;
            this.buttonSalvar.Click += new System.EventHandler(this.buttonSalvar_Click);
            // 
            // numericUpDownDesconto
            // 
            this.numericUpDownDesconto.DecimalPlaces = 2;
            this.numericUpDownDesconto.Enabled = false;
            this.numericUpDownDesconto.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.numericUpDownDesconto.Location = new System.Drawing.Point(16, 148);
            this.numericUpDownDesconto.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            131072});
            this.numericUpDownDesconto.Name = "numericUpDownDesconto";
            this.numericUpDownDesconto.Size = new System.Drawing.Size(211, 34);
            this.numericUpDownDesconto.TabIndex = 9;
            this.numericUpDownDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownDesconto.Enter += new System.EventHandler(this.numericUpDownDesconto_Enter);
            this.numericUpDownDesconto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_KeyDown);
            this.numericUpDownDesconto.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDownDesconto_Validating);
            // 
            // labelDesconto
            // 
            this.labelDesconto.AutoSize = true;
            this.labelDesconto.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelDesconto.ForeColor = System.Drawing.Color.Black;
            this.labelDesconto.Location = new System.Drawing.Point(13, 128);
            this.labelDesconto.Name = "labelDesconto";
            this.labelDesconto.Size = new System.Drawing.Size(86, 17);
            this.labelDesconto.TabIndex = 8;
            this.labelDesconto.Text = "Desconto (%)";
            // 
            // numericUpDownAcrescimo
            // 
            this.numericUpDownAcrescimo.DecimalPlaces = 2;
            this.numericUpDownAcrescimo.Enabled = false;
            this.numericUpDownAcrescimo.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.numericUpDownAcrescimo.Location = new System.Drawing.Point(316, 148);
            this.numericUpDownAcrescimo.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownAcrescimo.Name = "numericUpDownAcrescimo";
            this.numericUpDownAcrescimo.Size = new System.Drawing.Size(211, 34);
            this.numericUpDownAcrescimo.TabIndex = 11;
            this.numericUpDownAcrescimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownAcrescimo.Enter += new System.EventHandler(this.numericUpDownDesconto_Enter);
            this.numericUpDownAcrescimo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_KeyDown);
            this.numericUpDownAcrescimo.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDownAcrescimo_Validating);
            // 
            // labelAcrescimo
            // 
            this.labelAcrescimo.AutoSize = true;
            this.labelAcrescimo.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.labelAcrescimo.ForeColor = System.Drawing.Color.Black;
            this.labelAcrescimo.Location = new System.Drawing.Point(313, 128);
            this.labelAcrescimo.Name = "labelAcrescimo";
            this.labelAcrescimo.Size = new System.Drawing.Size(91, 17);
            this.labelAcrescimo.TabIndex = 10;
            this.labelAcrescimo.Text = "Acréscimo (%)";
            // 
            // numericUpDownQuantidade
            // 
            this.numericUpDownQuantidade.Enabled = false;
            this.numericUpDownQuantidade.Font = new System.Drawing.Font("Segoe WP", 25F);
            this.numericUpDownQuantidade.Location = new System.Drawing.Point(12, 275);
            this.numericUpDownQuantidade.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDownQuantidade.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numericUpDownQuantidade.Name = "numericUpDownQuantidade";
            this.numericUpDownQuantidade.Size = new System.Drawing.Size(211, 52);
            this.numericUpDownQuantidade.TabIndex = 17;
            this.numericUpDownQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownQuantidade.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownQuantidade.ValueChanged += new System.EventHandler(this.numericUpDownQuantidade_ValueChanged);
            this.numericUpDownQuantidade.Enter += new System.EventHandler(this.numericUpDownDesconto_Enter);
            this.numericUpDownQuantidade.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_KeyDown);
            this.numericUpDownQuantidade.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDownQuantidade_Validating);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 9.25F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(13, 255);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 17);
            this.label1.TabIndex = 16;
            this.label1.Text = "Quantidade";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelValorUnitario);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(16, 192);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(124, 60);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Valor Unitário";
            // 
            // labelValorUnitario
            // 
            this.labelValorUnitario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelValorUnitario.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelValorUnitario.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(156)))), ((int)(((byte)(18)))));
            this.labelValorUnitario.Location = new System.Drawing.Point(3, 21);
            this.labelValorUnitario.Name = "labelValorUnitario";
            this.labelValorUnitario.Size = new System.Drawing.Size(118, 36);
            this.labelValorUnitario.TabIndex = 0;
            this.labelValorUnitario.Text = "0,00";
            this.labelValorUnitario.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxtOTAL
            // 
            this.groupBoxtOTAL.Controls.Add(this.labelTotalDesconto);
            this.groupBoxtOTAL.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxtOTAL.ForeColor = System.Drawing.Color.Black;
            this.groupBoxtOTAL.Location = new System.Drawing.Point(146, 192);
            this.groupBoxtOTAL.Name = "groupBoxtOTAL";
            this.groupBoxtOTAL.Size = new System.Drawing.Size(123, 60);
            this.groupBoxtOTAL.TabIndex = 13;
            this.groupBoxtOTAL.TabStop = false;
            this.groupBoxtOTAL.Text = "Desconto";
            // 
            // labelTotalDesconto
            // 
            this.labelTotalDesconto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalDesconto.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelTotalDesconto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.labelTotalDesconto.Location = new System.Drawing.Point(3, 21);
            this.labelTotalDesconto.Name = "labelTotalDesconto";
            this.labelTotalDesconto.Size = new System.Drawing.Size(117, 36);
            this.labelTotalDesconto.TabIndex = 1;
            this.labelTotalDesconto.Text = "0,00";
            this.labelTotalDesconto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelTotalAcrescimo);
            this.groupBox3.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox3.ForeColor = System.Drawing.Color.Black;
            this.groupBox3.Location = new System.Drawing.Point(275, 192);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(123, 60);
            this.groupBox3.TabIndex = 14;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Acréscimo";
            // 
            // labelTotalAcrescimo
            // 
            this.labelTotalAcrescimo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalAcrescimo.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelTotalAcrescimo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.labelTotalAcrescimo.Location = new System.Drawing.Point(3, 21);
            this.labelTotalAcrescimo.Name = "labelTotalAcrescimo";
            this.labelTotalAcrescimo.Size = new System.Drawing.Size(117, 36);
            this.labelTotalAcrescimo.TabIndex = 1;
            this.labelTotalAcrescimo.Text = "0,00";
            this.labelTotalAcrescimo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.labelTotalBruto);
            this.groupBox4.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBox4.ForeColor = System.Drawing.Color.Black;
            this.groupBox4.Location = new System.Drawing.Point(404, 192);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(123, 60);
            this.groupBox4.TabIndex = 15;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Bruto";
            // 
            // labelTotalBruto
            // 
            this.labelTotalBruto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTotalBruto.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelTotalBruto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.labelTotalBruto.Location = new System.Drawing.Point(3, 21);
            this.labelTotalBruto.Name = "labelTotalBruto";
            this.labelTotalBruto.Size = new System.Drawing.Size(117, 36);
            this.labelTotalBruto.TabIndex = 1;
            this.labelTotalBruto.Text = "0,00";
            this.labelTotalBruto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPromocao
            // 
            this.labelPromocao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPromocao.Font = new System.Drawing.Font("Segoe WP", 10F, System.Drawing.FontStyle.Bold);
            this.labelPromocao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.labelPromocao.Location = new System.Drawing.Point(1, 18);
            this.labelPromocao.Name = "labelPromocao";
            this.labelPromocao.Size = new System.Drawing.Size(373, 30);
            this.labelPromocao.TabIndex = 22;
            this.labelPromocao.Text = "99,99% - DESCONTO PROMOCIONAL";
            this.labelPromocao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxPromocao
            // 
            this.groupBoxPromocao.Controls.Add(this.labelPromocao);
            this.groupBoxPromocao.Controls.Add(this.buttonRemoverPromocao);
            this.groupBoxPromocao.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.groupBoxPromocao.ForeColor = System.Drawing.Color.Black;
            this.groupBoxPromocao.Location = new System.Drawing.Point(16, 131);
            this.groupBoxPromocao.Name = "groupBoxPromocao";
            this.groupBoxPromocao.Padding = new System.Windows.Forms.Padding(1, 0, 10, 10);
            this.groupBoxPromocao.Size = new System.Drawing.Size(511, 58);
            this.groupBoxPromocao.TabIndex = 23;
            this.groupBoxPromocao.TabStop = false;
            this.groupBoxPromocao.Text = "Promoção";
            this.groupBoxPromocao.Visible = false;
            this.groupBoxPromocao.VisibleChanged += new System.EventHandler(this.groupBoxPromocao_VisibleChanged);
            // 
            // buttonRemoverPromocao
            // 
            this.buttonRemoverPromocao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonRemoverPromocao.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonRemoverPromocao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemoverPromocao.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.buttonRemoverPromocao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.buttonRemoverPromocao.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRemoverPromocao.Location = new System.Drawing.Point(374, 18);
            this.buttonRemoverPromocao.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonRemoverPromocao.Name = "buttonRemoverPromocao";
            this.buttonRemoverPromocao.Size = new System.Drawing.Size(127, 30);
            this.buttonRemoverPromocao.TabIndex = 23;
            this.buttonRemoverPromocao.Text = "Remover Promoção";
            this.buttonRemoverPromocao.UseVisualStyleBackColor = false;
            this.buttonRemoverPromocao.TextChanged += new System.EventHandler(this.buttonRemoverPromocao_TextChanged);
            this.buttonRemoverPromocao.Click += new System.EventHandler(this.buttonRemoverPromocao_Click);
            // 
            // FormAdicionarProduto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(541, 407);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBoxtOTAL);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.numericUpDownQuantidade);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonSalvar);
            this.Controls.Add(this.BtnSair);
            this.Controls.Add(this.buttonCadastrarUsuario);
            this.Controls.Add(this.buttonSelecionarResponsavel);
            this.Controls.Add(this.labelResponsavel);
            this.Controls.Add(this.textBoxResponsavel);
            this.Controls.Add(this.numericUpDownValor);
            this.Controls.Add(this.LabelValorServico);
            this.Controls.Add(this.buttonCadastrarProduto);
            this.Controls.Add(this.buttonSelecionarProduto);
            this.Controls.Add(this.labelProduto);
            this.Controls.Add(this.textBoxProduto);
            this.Controls.Add(this.groupBoxPromocao);
            this.Controls.Add(this.numericUpDownAcrescimo);
            this.Controls.Add(this.labelAcrescimo);
            this.Controls.Add(this.numericUpDownDesconto);
            this.Controls.Add(this.labelDesconto);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAdicionarProduto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Adicionar produto";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormAdicionarServico_FormClosing);
            this.Load += new System.EventHandler(this.FormAdicionarProduto_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormAdicionarServico_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDesconto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAcrescimo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQuantidade)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBoxtOTAL.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBoxPromocao.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonSelecionarProduto;
        private System.Windows.Forms.Label labelProduto;
        private System.Windows.Forms.TextBox textBoxProduto;
        private System.Windows.Forms.NumericUpDown numericUpDownValor;
        private System.Windows.Forms.Label LabelValorServico;
        private System.Windows.Forms.Button buttonSelecionarResponsavel;
        private System.Windows.Forms.Label labelResponsavel;
        private System.Windows.Forms.TextBox textBoxResponsavel;
        private System.Windows.Forms.Button buttonCadastrarProduto;
        private System.Windows.Forms.Button buttonCadastrarUsuario;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button buttonSalvar;
        private System.Windows.Forms.NumericUpDown numericUpDownDesconto;
        private System.Windows.Forms.Label labelDesconto;
        private System.Windows.Forms.NumericUpDown numericUpDownAcrescimo;
        private System.Windows.Forms.Label labelAcrescimo;
        private System.Windows.Forms.NumericUpDown numericUpDownQuantidade;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBoxtOTAL;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label labelValorUnitario;
        private System.Windows.Forms.Label labelTotalDesconto;
        private System.Windows.Forms.Label labelTotalAcrescimo;
        private System.Windows.Forms.Label labelTotalBruto;
        private System.Windows.Forms.Label labelPromocao;
        private System.Windows.Forms.GroupBox groupBoxPromocao;
        private System.Windows.Forms.Button buttonRemoverPromocao;
    }
}
