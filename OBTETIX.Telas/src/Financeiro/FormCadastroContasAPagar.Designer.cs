namespace OBTETIX.Telas.Financeiro
{
    partial class FormCadastroContasAPagar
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCadastroContasAPagar));
            this.labelNumDocumento = new System.Windows.Forms.Label();
            this.textBoxNumDoc = new System.Windows.Forms.TextBox();
            this.LabelEmpresa = new System.Windows.Forms.Label();
            this.TxtBoxEmpresa = new System.Windows.Forms.TextBox();
            this.labelDataVencimento = new System.Windows.Forms.Label();
            this.labelValor = new System.Windows.Forms.Label();
            this.labelTaxa = new System.Windows.Forms.Label();
            this.labelDesconto = new System.Windows.Forms.Label();
            this.labelValorTotal = new System.Windows.Forms.Label();
            this.LabelPlanoDeContas = new System.Windows.Forms.Label();
            this.checkBoxProvisao = new System.Windows.Forms.CheckBox();
            this.numericUpDownProvisao = new System.Windows.Forms.NumericUpDown();
            this.textBoxValor = new System.Windows.Forms.NumericUpDown();
            this.textBoxTaxa = new System.Windows.Forms.NumericUpDown();
            this.textBoxDesconto = new System.Windows.Forms.NumericUpDown();
            this.textBoxValorTotal = new System.Windows.Forms.NumericUpDown();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.labelFornecedor = new System.Windows.Forms.Label();
            this.textBoxFornecedor = new System.Windows.Forms.TextBox();
            this.labelAcrescimo = new System.Windows.Forms.Label();
            this.textBoxAcrescimo = new System.Windows.Forms.NumericUpDown();
            this.buttonBuscaFornecedor = new System.Windows.Forms.Button();
            this.buttonIncluirFornecedor = new System.Windows.Forms.Button();
            this.buttonPesquisaEmpresa = new System.Windows.Forms.Button();
            this.buttonIncluirEmpresa = new System.Windows.Forms.Button();
            this.buttonNovoPlanoDeContas = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.buttonSalvar = new System.Windows.Forms.Button();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.labelDataEmissao = new System.Windows.Forms.Label();
            this.labelDescricao = new System.Windows.Forms.Label();
            this.textBoxDescricao = new System.Windows.Forms.TextBox();
            this.textBoxPlanoDeContas = new System.Windows.Forms.TextBox();
            this.buttonBuscaPlanoDeContas = new System.Windows.Forms.Button();
            this.dateTimePickerEmissao = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerDataVencimento = new System.Windows.Forms.DateTimePicker();
            this.BtnBaixar = new System.Windows.Forms.Button();
            this.labelObsBaixa = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownProvisao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxValor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTaxa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDesconto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxValorTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAcrescimo)).BeginInit();
            this.SuspendLayout();
            // 
            // labelNumDocumento
            // 
            this.labelNumDocumento.AutoSize = true;
            this.labelNumDocumento.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelNumDocumento.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelNumDocumento.Location = new System.Drawing.Point(8, 6);
            this.labelNumDocumento.Name = "labelNumDocumento";
            this.labelNumDocumento.Size = new System.Drawing.Size(167, 20);
            this.labelNumDocumento.TabIndex = 0;
            this.labelNumDocumento.Text = "Número do Documento";
            // 
            // textBoxNumDoc
            // 
            this.textBoxNumDoc.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxNumDoc.Location = new System.Drawing.Point(12, 29);
            this.textBoxNumDoc.MaxLength = 20;
            this.textBoxNumDoc.Name = "textBoxNumDoc";
            this.textBoxNumDoc.Size = new System.Drawing.Size(510, 29);
            this.textBoxNumDoc.TabIndex = 1;
            // 
            // LabelEmpresa
            // 
            this.LabelEmpresa.AutoSize = true;
            this.LabelEmpresa.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.LabelEmpresa.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LabelEmpresa.Location = new System.Drawing.Point(8, 114);
            this.LabelEmpresa.Name = "LabelEmpresa";
            this.LabelEmpresa.Size = new System.Drawing.Size(66, 20);
            this.LabelEmpresa.TabIndex = 4;
            this.LabelEmpresa.Text = "Empresa";
            // 
            // TxtBoxEmpresa
            // 
            this.TxtBoxEmpresa.Enabled = false;
            this.TxtBoxEmpresa.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.TxtBoxEmpresa.Location = new System.Drawing.Point(13, 134);
            this.TxtBoxEmpresa.Name = "TxtBoxEmpresa";
            this.TxtBoxEmpresa.Size = new System.Drawing.Size(486, 29);
            this.TxtBoxEmpresa.TabIndex = 5;
            // 
            // labelDataVencimento
            // 
            this.labelDataVencimento.AutoSize = true;
            this.labelDataVencimento.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelDataVencimento.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelDataVencimento.Location = new System.Drawing.Point(279, 282);
            this.labelDataVencimento.Name = "labelDataVencimento";
            this.labelDataVencimento.Size = new System.Drawing.Size(124, 20);
            this.labelDataVencimento.TabIndex = 18;
            this.labelDataVencimento.Text = "Data Vencimento";
            // 
            // labelValor
            // 
            this.labelValor.AutoSize = true;
            this.labelValor.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelValor.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelValor.Location = new System.Drawing.Point(8, 340);
            this.labelValor.Name = "labelValor";
            this.labelValor.Size = new System.Drawing.Size(75, 20);
            this.labelValor.TabIndex = 20;
            this.labelValor.Text = "Valor (R$)";
            // 
            // labelTaxa
            // 
            this.labelTaxa.AutoSize = true;
            this.labelTaxa.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelTaxa.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelTaxa.Location = new System.Drawing.Point(188, 395);
            this.labelTaxa.Name = "labelTaxa";
            this.labelTaxa.Size = new System.Drawing.Size(66, 20);
            this.labelTaxa.TabIndex = 26;
            this.labelTaxa.Text = "Taxa (%)";
            // 
            // labelDesconto
            // 
            this.labelDesconto.AutoSize = true;
            this.labelDesconto.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelDesconto.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelDesconto.Location = new System.Drawing.Point(188, 340);
            this.labelDesconto.Name = "labelDesconto";
            this.labelDesconto.Size = new System.Drawing.Size(103, 20);
            this.labelDesconto.TabIndex = 22;
            this.labelDesconto.Text = "Desconto (R$)";
            // 
            // labelValorTotal
            // 
            this.labelValorTotal.AutoSize = true;
            this.labelValorTotal.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelValorTotal.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelValorTotal.Location = new System.Drawing.Point(366, 395);
            this.labelValorTotal.Name = "labelValorTotal";
            this.labelValorTotal.Size = new System.Drawing.Size(113, 20);
            this.labelValorTotal.TabIndex = 28;
            this.labelValorTotal.Text = "Valor Total (R$)";
            // 
            // LabelPlanoDeContas
            // 
            this.LabelPlanoDeContas.AutoSize = true;
            this.LabelPlanoDeContas.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.LabelPlanoDeContas.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LabelPlanoDeContas.Location = new System.Drawing.Point(9, 221);
            this.LabelPlanoDeContas.Name = "LabelPlanoDeContas";
            this.LabelPlanoDeContas.Size = new System.Drawing.Size(114, 20);
            this.LabelPlanoDeContas.TabIndex = 12;
            this.LabelPlanoDeContas.Text = "Plano de contas";
            // 
            // checkBoxProvisao
            // 
            this.checkBoxProvisao.BackColor = System.Drawing.Color.White;
            this.checkBoxProvisao.Font = new System.Drawing.Font("Segoe WP", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxProvisao.Location = new System.Drawing.Point(16, 470);
            this.checkBoxProvisao.Name = "checkBoxProvisao";
            this.checkBoxProvisao.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.checkBoxProvisao.Size = new System.Drawing.Size(90, 32);
            this.checkBoxProvisao.TabIndex = 30;
            this.checkBoxProvisao.Text = "Provisão";
            this.checkBoxProvisao.UseVisualStyleBackColor = false;
            this.checkBoxProvisao.CheckedChanged += new System.EventHandler(this.checkBoxProvisao_CheckedChanged);
            // 
            // numericUpDownProvisao
            // 
            this.numericUpDownProvisao.Enabled = false;
            this.numericUpDownProvisao.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.numericUpDownProvisao.Location = new System.Drawing.Point(15, 469);
            this.numericUpDownProvisao.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownProvisao.Name = "numericUpDownProvisao";
            this.numericUpDownProvisao.Size = new System.Drawing.Size(171, 34);
            this.numericUpDownProvisao.TabIndex = 31;
            this.numericUpDownProvisao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownProvisao.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDownProvisao.ValueChanged += new System.EventHandler(this.numericUpDownProvisao_ValueChanged);
            // 
            // textBoxValor
            // 
            this.textBoxValor.DecimalPlaces = 2;
            this.textBoxValor.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxValor.Location = new System.Drawing.Point(12, 363);
            this.textBoxValor.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.textBoxValor.Name = "textBoxValor";
            this.textBoxValor.Size = new System.Drawing.Size(174, 29);
            this.textBoxValor.TabIndex = 21;
            this.textBoxValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxValor.ValueChanged += new System.EventHandler(this.textBoxValor_ValueChanged);
            this.textBoxValor.Enter += new System.EventHandler(this.textBox_Enter);
            // 
            // textBoxTaxa
            // 
            this.textBoxTaxa.DecimalPlaces = 2;
            this.textBoxTaxa.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxTaxa.Location = new System.Drawing.Point(192, 418);
            this.textBoxTaxa.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.textBoxTaxa.Name = "textBoxTaxa";
            this.textBoxTaxa.Size = new System.Drawing.Size(172, 29);
            this.textBoxTaxa.TabIndex = 27;
            this.textBoxTaxa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxTaxa.ValueChanged += new System.EventHandler(this.textBoxTaxa_ValueChanged);
            this.textBoxTaxa.Enter += new System.EventHandler(this.textBox_Enter);
            // 
            // textBoxDesconto
            // 
            this.textBoxDesconto.DecimalPlaces = 2;
            this.textBoxDesconto.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxDesconto.Location = new System.Drawing.Point(192, 363);
            this.textBoxDesconto.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.textBoxDesconto.Name = "textBoxDesconto";
            this.textBoxDesconto.Size = new System.Drawing.Size(172, 29);
            this.textBoxDesconto.TabIndex = 23;
            this.textBoxDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxDesconto.ValueChanged += new System.EventHandler(this.textBoxDesconto_ValueChanged);
            this.textBoxDesconto.Enter += new System.EventHandler(this.textBox_Enter);
            // 
            // textBoxValorTotal
            // 
            this.textBoxValorTotal.DecimalPlaces = 2;
            this.textBoxValorTotal.Enabled = false;
            this.textBoxValorTotal.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxValorTotal.Location = new System.Drawing.Point(370, 418);
            this.textBoxValorTotal.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.textBoxValorTotal.Name = "textBoxValorTotal";
            this.textBoxValorTotal.Size = new System.Drawing.Size(152, 29);
            this.textBoxValorTotal.TabIndex = 29;
            this.textBoxValorTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxValorTotal.ValueChanged += new System.EventHandler(this.textBoxValorTotal_ValueChanged);
            this.textBoxValorTotal.Enter += new System.EventHandler(this.textBox_Enter);
            // 
            // labelFornecedor
            // 
            this.labelFornecedor.AutoSize = true;
            this.labelFornecedor.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelFornecedor.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelFornecedor.Location = new System.Drawing.Point(9, 167);
            this.labelFornecedor.Name = "labelFornecedor";
            this.labelFornecedor.Size = new System.Drawing.Size(84, 20);
            this.labelFornecedor.TabIndex = 8;
            this.labelFornecedor.Text = "Fornecedor";
            // 
            // textBoxFornecedor
            // 
            this.textBoxFornecedor.Enabled = false;
            this.textBoxFornecedor.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxFornecedor.Location = new System.Drawing.Point(12, 190);
            this.textBoxFornecedor.Name = "textBoxFornecedor";
            this.textBoxFornecedor.Size = new System.Drawing.Size(487, 29);
            this.textBoxFornecedor.TabIndex = 9;
            // 
            // labelAcrescimo
            // 
            this.labelAcrescimo.AutoSize = true;
            this.labelAcrescimo.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelAcrescimo.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelAcrescimo.Location = new System.Drawing.Point(9, 395);
            this.labelAcrescimo.Name = "labelAcrescimo";
            this.labelAcrescimo.Size = new System.Drawing.Size(109, 20);
            this.labelAcrescimo.TabIndex = 24;
            this.labelAcrescimo.Text = "Acréscimo (R$)";
            // 
            // textBoxAcrescimo
            // 
            this.textBoxAcrescimo.DecimalPlaces = 2;
            this.textBoxAcrescimo.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxAcrescimo.Location = new System.Drawing.Point(13, 418);
            this.textBoxAcrescimo.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.textBoxAcrescimo.Name = "textBoxAcrescimo";
            this.textBoxAcrescimo.Size = new System.Drawing.Size(173, 29);
            this.textBoxAcrescimo.TabIndex = 25;
            this.textBoxAcrescimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxAcrescimo.ValueChanged += new System.EventHandler(this.textBoxAcrescimo_ValueChanged);
            this.textBoxAcrescimo.Enter += new System.EventHandler(this.textBox_Enter);
            // 
            // buttonBuscaFornecedor
            // 
            this.buttonBuscaFornecedor.BackColor = System.Drawing.Color.White;
            this.buttonBuscaFornecedor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonBuscaFornecedor.BackgroundImage")));
            this.buttonBuscaFornecedor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonBuscaFornecedor.FlatAppearance.BorderSize = 0;
            this.buttonBuscaFornecedor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBuscaFornecedor.Location = new System.Drawing.Point(473, 191);
            this.buttonBuscaFornecedor.Name = "buttonBuscaFornecedor";
            this.buttonBuscaFornecedor.Size = new System.Drawing.Size(24, 26);
            this.buttonBuscaFornecedor.TabIndex = 10;
            this.buttonBuscaFornecedor.UseVisualStyleBackColor = false;
            this.buttonBuscaFornecedor.Click += new System.EventHandler(this.buttonBuscaFornecedor_Click);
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
            this.buttonIncluirFornecedor.Location = new System.Drawing.Point(503, 190);
            this.buttonIncluirFornecedor.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonIncluirFornecedor.Name = "buttonIncluirFornecedor";
            this.buttonIncluirFornecedor.Padding = new System.Windows.Forms.Padding(10);
            this.buttonIncluirFornecedor.Size = new System.Drawing.Size(19, 29);
            this.buttonIncluirFornecedor.TabIndex = 11;
            this.buttonIncluirFornecedor.TabStop = false;
            this.buttonIncluirFornecedor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonIncluirFornecedor.UseVisualStyleBackColor = false;
            this.buttonIncluirFornecedor.Click += new System.EventHandler(this.buttonIncluirFornecedor_Click);
            // 
            // buttonPesquisaEmpresa
            // 
            this.buttonPesquisaEmpresa.BackColor = System.Drawing.Color.White;
            this.buttonPesquisaEmpresa.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonPesquisaEmpresa.BackgroundImage")));
            this.buttonPesquisaEmpresa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonPesquisaEmpresa.FlatAppearance.BorderSize = 0;
            this.buttonPesquisaEmpresa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPesquisaEmpresa.Location = new System.Drawing.Point(473, 135);
            this.buttonPesquisaEmpresa.Name = "buttonPesquisaEmpresa";
            this.buttonPesquisaEmpresa.Size = new System.Drawing.Size(24, 26);
            this.buttonPesquisaEmpresa.TabIndex = 6;
            this.buttonPesquisaEmpresa.UseVisualStyleBackColor = false;
            this.buttonPesquisaEmpresa.Click += new System.EventHandler(this.buttonPesquisaEmpresa_Click);
            // 
            // buttonIncluirEmpresa
            // 
            this.buttonIncluirEmpresa.BackColor = System.Drawing.Color.Transparent;
            this.buttonIncluirEmpresa.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconAddCadastro;
            this.buttonIncluirEmpresa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonIncluirEmpresa.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonIncluirEmpresa.FlatAppearance.BorderSize = 0;
            this.buttonIncluirEmpresa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonIncluirEmpresa.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.buttonIncluirEmpresa.ForeColor = System.Drawing.Color.Black;
            this.buttonIncluirEmpresa.Location = new System.Drawing.Point(503, 134);
            this.buttonIncluirEmpresa.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonIncluirEmpresa.Name = "buttonIncluirEmpresa";
            this.buttonIncluirEmpresa.Padding = new System.Windows.Forms.Padding(10);
            this.buttonIncluirEmpresa.Size = new System.Drawing.Size(19, 29);
            this.buttonIncluirEmpresa.TabIndex = 7;
            this.buttonIncluirEmpresa.TabStop = false;
            this.buttonIncluirEmpresa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonIncluirEmpresa.UseVisualStyleBackColor = false;
            this.buttonIncluirEmpresa.Click += new System.EventHandler(this.buttonIncluirEmpresa_Click);
            // 
            // buttonNovoPlanoDeContas
            // 
            this.buttonNovoPlanoDeContas.BackColor = System.Drawing.Color.Transparent;
            this.buttonNovoPlanoDeContas.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconAddCadastro;
            this.buttonNovoPlanoDeContas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonNovoPlanoDeContas.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonNovoPlanoDeContas.FlatAppearance.BorderSize = 0;
            this.buttonNovoPlanoDeContas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNovoPlanoDeContas.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.buttonNovoPlanoDeContas.ForeColor = System.Drawing.Color.Black;
            this.buttonNovoPlanoDeContas.Location = new System.Drawing.Point(503, 244);
            this.buttonNovoPlanoDeContas.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonNovoPlanoDeContas.Name = "buttonNovoPlanoDeContas";
            this.buttonNovoPlanoDeContas.Padding = new System.Windows.Forms.Padding(10);
            this.buttonNovoPlanoDeContas.Size = new System.Drawing.Size(19, 29);
            this.buttonNovoPlanoDeContas.TabIndex = 15;
            this.buttonNovoPlanoDeContas.TabStop = false;
            this.buttonNovoPlanoDeContas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNovoPlanoDeContas.UseVisualStyleBackColor = false;
            this.buttonNovoPlanoDeContas.Click += new System.EventHandler(this.buttonNovoPlanoDeContas_Click);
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
            this.BtnSair.Location = new System.Drawing.Point(13, 534);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(5);
            this.BtnSair.Size = new System.Drawing.Size(111, 38);
            this.BtnSair.TabIndex = 33;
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
            this.buttonSalvar.Location = new System.Drawing.Point(347, 534);
            this.buttonSalvar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonSalvar.Name = "buttonSalvar";
            this.buttonSalvar.Padding = new System.Windows.Forms.Padding(10);
            this.buttonSalvar.Size = new System.Drawing.Size(175, 59);
            this.buttonSalvar.TabIndex = 32;
            this.buttonSalvar.Text = "Salvar [F5]";
            this.buttonSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSalvar.UseVisualStyleBackColor = false;
            this.buttonSalvar.Click += new System.EventHandler(this.BtnSalvarPlanoDeContas_Click);
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(12, 577);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 34;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // labelDataEmissao
            // 
            this.labelDataEmissao.AutoSize = true;
            this.labelDataEmissao.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelDataEmissao.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelDataEmissao.Location = new System.Drawing.Point(7, 282);
            this.labelDataEmissao.Name = "labelDataEmissao";
            this.labelDataEmissao.Size = new System.Drawing.Size(99, 20);
            this.labelDataEmissao.TabIndex = 16;
            this.labelDataEmissao.Text = "Data Emissão";
            // 
            // labelDescricao
            // 
            this.labelDescricao.AutoSize = true;
            this.labelDescricao.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelDescricao.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelDescricao.Location = new System.Drawing.Point(9, 60);
            this.labelDescricao.Name = "labelDescricao";
            this.labelDescricao.Size = new System.Drawing.Size(74, 20);
            this.labelDescricao.TabIndex = 2;
            this.labelDescricao.Text = "Descrição";
            // 
            // textBoxDescricao
            // 
            this.textBoxDescricao.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxDescricao.Location = new System.Drawing.Point(14, 80);
            this.textBoxDescricao.MaxLength = 100;
            this.textBoxDescricao.Name = "textBoxDescricao";
            this.textBoxDescricao.Size = new System.Drawing.Size(508, 29);
            this.textBoxDescricao.TabIndex = 3;
            // 
            // textBoxPlanoDeContas
            // 
            this.textBoxPlanoDeContas.Enabled = false;
            this.textBoxPlanoDeContas.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxPlanoDeContas.Location = new System.Drawing.Point(12, 244);
            this.textBoxPlanoDeContas.Name = "textBoxPlanoDeContas";
            this.textBoxPlanoDeContas.Size = new System.Drawing.Size(487, 29);
            this.textBoxPlanoDeContas.TabIndex = 13;
            // 
            // buttonBuscaPlanoDeContas
            // 
            this.buttonBuscaPlanoDeContas.BackColor = System.Drawing.Color.White;
            this.buttonBuscaPlanoDeContas.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonBuscaPlanoDeContas.BackgroundImage")));
            this.buttonBuscaPlanoDeContas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonBuscaPlanoDeContas.FlatAppearance.BorderSize = 0;
            this.buttonBuscaPlanoDeContas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBuscaPlanoDeContas.Location = new System.Drawing.Point(473, 245);
            this.buttonBuscaPlanoDeContas.Name = "buttonBuscaPlanoDeContas";
            this.buttonBuscaPlanoDeContas.Size = new System.Drawing.Size(24, 26);
            this.buttonBuscaPlanoDeContas.TabIndex = 14;
            this.buttonBuscaPlanoDeContas.UseVisualStyleBackColor = false;
            this.buttonBuscaPlanoDeContas.Click += new System.EventHandler(this.buttonBuscaPlanoDeContas_Click);
            // 
            // dateTimePickerEmissao
            // 
            this.dateTimePickerEmissao.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.dateTimePickerEmissao.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerEmissao.Location = new System.Drawing.Point(13, 305);
            this.dateTimePickerEmissao.Name = "dateTimePickerEmissao";
            this.dateTimePickerEmissao.Size = new System.Drawing.Size(239, 29);
            this.dateTimePickerEmissao.TabIndex = 17;
            // 
            // dateTimePickerDataVencimento
            // 
            this.dateTimePickerDataVencimento.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.dateTimePickerDataVencimento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerDataVencimento.Location = new System.Drawing.Point(283, 305);
            this.dateTimePickerDataVencimento.Name = "dateTimePickerDataVencimento";
            this.dateTimePickerDataVencimento.Size = new System.Drawing.Size(239, 29);
            this.dateTimePickerDataVencimento.TabIndex = 19;
            // 
            // BtnBaixar
            // 
            this.BtnBaixar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnBaixar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.BtnBaixar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnBaixar.FlatAppearance.BorderSize = 0;
            this.BtnBaixar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnBaixar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnBaixar.ForeColor = System.Drawing.Color.White;
            this.BtnBaixar.Image = global::OBTETIX.Telas.Properties.Resources.iconBaixarCheque;
            this.BtnBaixar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnBaixar.Location = new System.Drawing.Point(192, 534);
            this.BtnBaixar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnBaixar.Name = "BtnBaixar";
            this.BtnBaixar.Padding = new System.Windows.Forms.Padding(5);
            this.BtnBaixar.Size = new System.Drawing.Size(149, 59);
            this.BtnBaixar.TabIndex = 35;
            this.BtnBaixar.Text = "Baixar";
            this.BtnBaixar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnBaixar.UseVisualStyleBackColor = false;
            this.BtnBaixar.Click += new System.EventHandler(this.BtnBaixar_Click);
            // 
            // labelObsBaixa
            // 
            this.labelObsBaixa.Font = new System.Drawing.Font("Segoe WP", 11.25F);
            this.labelObsBaixa.ForeColor = System.Drawing.Color.Gray;
            this.labelObsBaixa.Location = new System.Drawing.Point(192, 453);
            this.labelObsBaixa.Name = "labelObsBaixa";
            this.labelObsBaixa.Size = new System.Drawing.Size(330, 74);
            this.labelObsBaixa.TabIndex = 36;
            this.labelObsBaixa.Text = "Este título ainda não foi baixado";
            this.labelObsBaixa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormCadastroContasAPagar
            // 
            this.AccessibleName = "CONTAS-A-PAGAR-NOVO";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(534, 602);
            this.Controls.Add(this.labelObsBaixa);
            this.Controls.Add(this.BtnBaixar);
            this.Controls.Add(this.dateTimePickerDataVencimento);
            this.Controls.Add(this.dateTimePickerEmissao);
            this.Controls.Add(this.labelDescricao);
            this.Controls.Add(this.textBoxDescricao);
            this.Controls.Add(this.LabelAdministrarAcessos);
            this.Controls.Add(this.buttonBuscaPlanoDeContas);
            this.Controls.Add(this.buttonBuscaFornecedor);
            this.Controls.Add(this.buttonIncluirFornecedor);
            this.Controls.Add(this.labelFornecedor);
            this.Controls.Add(this.textBoxPlanoDeContas);
            this.Controls.Add(this.textBoxFornecedor);
            this.Controls.Add(this.textBoxAcrescimo);
            this.Controls.Add(this.textBoxValorTotal);
            this.Controls.Add(this.textBoxDesconto);
            this.Controls.Add(this.textBoxTaxa);
            this.Controls.Add(this.textBoxValor);
            this.Controls.Add(this.checkBoxProvisao);
            this.Controls.Add(this.buttonPesquisaEmpresa);
            this.Controls.Add(this.buttonIncluirEmpresa);
            this.Controls.Add(this.buttonNovoPlanoDeContas);
            this.Controls.Add(this.labelAcrescimo);
            this.Controls.Add(this.LabelPlanoDeContas);
            this.Controls.Add(this.labelValorTotal);
            this.Controls.Add(this.labelDesconto);
            this.Controls.Add(this.labelTaxa);
            this.Controls.Add(this.labelValor);
            this.Controls.Add(this.labelDataEmissao);
            this.Controls.Add(this.labelDataVencimento);
            this.Controls.Add(this.BtnSair);
            this.Controls.Add(this.buttonSalvar);
            this.Controls.Add(this.labelNumDocumento);
            this.Controls.Add(this.textBoxNumDoc);
            this.Controls.Add(this.LabelEmpresa);
            this.Controls.Add(this.TxtBoxEmpresa);
            this.Controls.Add(this.numericUpDownProvisao);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCadastroContasAPagar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de contas a pagar";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCadastroContasAPagar_FormClosing);
            this.Load += new System.EventHandler(this.FormCadastroContasAPagar_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormCadastroContasAPagar_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownProvisao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxTaxa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDesconto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxValorTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAcrescimo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelNumDocumento;
        private System.Windows.Forms.TextBox textBoxNumDoc;
        private System.Windows.Forms.Label LabelEmpresa;
        private System.Windows.Forms.TextBox TxtBoxEmpresa;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button buttonSalvar;
        private System.Windows.Forms.Label labelDataVencimento;
        private System.Windows.Forms.Label labelValor;
        private System.Windows.Forms.Label labelTaxa;
        private System.Windows.Forms.Label labelDesconto;
        private System.Windows.Forms.Label labelValorTotal;
        private System.Windows.Forms.Button buttonNovoPlanoDeContas;
        private System.Windows.Forms.Label LabelPlanoDeContas;
        private System.Windows.Forms.CheckBox checkBoxProvisao;
        private System.Windows.Forms.NumericUpDown numericUpDownProvisao;
        private System.Windows.Forms.NumericUpDown textBoxValor;
        private System.Windows.Forms.NumericUpDown textBoxTaxa;
        private System.Windows.Forms.NumericUpDown textBoxDesconto;
        private System.Windows.Forms.NumericUpDown textBoxValorTotal;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button buttonPesquisaEmpresa;
        private System.Windows.Forms.Button buttonIncluirEmpresa;
        private System.Windows.Forms.Button buttonBuscaFornecedor;
        private System.Windows.Forms.Button buttonIncluirFornecedor;
        private System.Windows.Forms.Label labelFornecedor;
        private System.Windows.Forms.TextBox textBoxFornecedor;
        private System.Windows.Forms.Label labelAcrescimo;
        private System.Windows.Forms.NumericUpDown textBoxAcrescimo;
        private System.Windows.Forms.Label labelDataEmissao;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Label labelDescricao;
        private System.Windows.Forms.TextBox textBoxDescricao;
        private System.Windows.Forms.TextBox textBoxPlanoDeContas;
        private System.Windows.Forms.Button buttonBuscaPlanoDeContas;
        private System.Windows.Forms.DateTimePicker dateTimePickerEmissao;
        private System.Windows.Forms.DateTimePicker dateTimePickerDataVencimento;
        private System.Windows.Forms.Button BtnBaixar;
        private System.Windows.Forms.Label labelObsBaixa;
    }
}
