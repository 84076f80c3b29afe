namespace OBTETIX.Telas.TelaConsultaPreco
{
    partial class FormConsultaPreco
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormConsultaPreco));
            this.panelPrincipal = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.labelLocalizacao = new System.Windows.Forms.Label();
            this.labelProduto = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelQtdEstoque = new System.Windows.Forms.Label();
            this.numericUpDownQuantidade = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelValorComDesconto = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelPrecodeVenda = new System.Windows.Forms.Label();
            this.pictureBoxImagem = new System.Windows.Forms.PictureBox();
            this.labelDescricaoProduto = new System.Windows.Forms.Label();
            this.numericUpDownDesconto = new System.Windows.Forms.NumericUpDown();
            this.LabelDesconto = new System.Windows.Forms.Label();
            this.buttonPesquisarSubGrupo = new System.Windows.Forms.Button();
            this.textBoxDescricaoProduto = new System.Windows.Forms.TextBox();
            this.groupBoxPromocao = new System.Windows.Forms.GroupBox();
            this.labelPromocao = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panelPrincipal.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQuantidade)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImagem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDesconto)).BeginInit();
            this.groupBoxPromocao.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelPrincipal
            // 
            this.panelPrincipal.BackColor = System.Drawing.SystemColors.Control;
            this.panelPrincipal.Controls.Add(this.groupBoxPromocao);
            this.panelPrincipal.Controls.Add(this.groupBox4);
            this.panelPrincipal.Controls.Add(this.labelProduto);
            this.panelPrincipal.Controls.Add(this.groupBox3);
            this.panelPrincipal.Controls.Add(this.numericUpDownQuantidade);
            this.panelPrincipal.Controls.Add(this.label1);
            this.panelPrincipal.Controls.Add(this.groupBox2);
            this.panelPrincipal.Controls.Add(this.groupBox1);
            this.panelPrincipal.Controls.Add(this.pictureBoxImagem);
            this.panelPrincipal.Controls.Add(this.labelDescricaoProduto);
            this.panelPrincipal.Controls.Add(this.numericUpDownDesconto);
            this.panelPrincipal.Controls.Add(this.LabelDesconto);
            this.panelPrincipal.Controls.Add(this.buttonPesquisarSubGrupo);
            this.panelPrincipal.Controls.Add(this.textBoxDescricaoProduto);
            this.panelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.panelPrincipal.Name = "panelPrincipal";
            this.panelPrincipal.Size = new System.Drawing.Size(752, 543);
            this.panelPrincipal.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.labelLocalizacao);
            this.groupBox4.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.groupBox4.Location = new System.Drawing.Point(6, 287);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(386, 91);
            this.groupBox4.TabIndex = 45;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Localização";
            // 
            // labelLocalizacao
            // 
            this.labelLocalizacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLocalizacao.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelLocalizacao.ForeColor = System.Drawing.Color.Gray;
            this.labelLocalizacao.Location = new System.Drawing.Point(3, 25);
            this.labelLocalizacao.Name = "labelLocalizacao";
            this.labelLocalizacao.Size = new System.Drawing.Size(380, 63);
            this.labelLocalizacao.TabIndex = 0;
            this.labelLocalizacao.Text = "Nenhum produto selecionado";
            this.labelLocalizacao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelProduto
            // 
            this.labelProduto.Font = new System.Drawing.Font("Segoe WP", 20F);
            this.labelProduto.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelProduto.Location = new System.Drawing.Point(6, 52);
            this.labelProduto.Name = "labelProduto";
            this.labelProduto.Size = new System.Drawing.Size(734, 104);
            this.labelProduto.TabIndex = 44;
            this.labelProduto.Text = "Pesquise o produto";
            this.labelProduto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelQtdEstoque);
            this.groupBox3.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.groupBox3.Location = new System.Drawing.Point(6, 456);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(177, 75);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Estoque Atual";
            // 
            // labelQtdEstoque
            // 
            this.labelQtdEstoque.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelQtdEstoque.Font = new System.Drawing.Font("Segoe WP", 23F);
            this.labelQtdEstoque.ForeColor = System.Drawing.Color.Black;
            this.labelQtdEstoque.Location = new System.Drawing.Point(3, 25);
            this.labelQtdEstoque.Name = "labelQtdEstoque";
            this.labelQtdEstoque.Size = new System.Drawing.Size(171, 47);
            this.labelQtdEstoque.TabIndex = 0;
            this.labelQtdEstoque.Text = "0";
            this.labelQtdEstoque.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numericUpDownQuantidade
            // 
            this.numericUpDownQuantidade.DecimalPlaces = 2;
            this.numericUpDownQuantidade.Font = new System.Drawing.Font("Segoe WP", 27F);
            this.numericUpDownQuantidade.Location = new System.Drawing.Point(6, 226);
            this.numericUpDownQuantidade.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            131072});
            this.numericUpDownQuantidade.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownQuantidade.Name = "numericUpDownQuantidade";
            this.numericUpDownQuantidade.Size = new System.Drawing.Size(191, 55);
            this.numericUpDownQuantidade.TabIndex = 5;
            this.numericUpDownQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownQuantidade.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownQuantidade.ValueChanged += new System.EventHandler(this.numericUpDownQuantidade_ValueChanged);
            this.numericUpDownQuantidade.Enter += new System.EventHandler(this.numericUpDownQuantidade_Enter);
            this.numericUpDownQuantidade.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDownQuantidade_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label1.Location = new System.Drawing.Point(2, 203);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 21);
            this.label1.TabIndex = 4;
            this.label1.Text = "Quantidade";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelValorComDesconto);
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.groupBox2.Location = new System.Drawing.Point(458, 456);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(281, 75);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Preço com Desconto";
            // 
            // labelValorComDesconto
            // 
            this.labelValorComDesconto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelValorComDesconto.Font = new System.Drawing.Font("Segoe WP", 27F);
            this.labelValorComDesconto.ForeColor = System.Drawing.Color.FromArgb(192, 57, 43);
            this.labelValorComDesconto.Location = new System.Drawing.Point(3, 25);
            this.labelValorComDesconto.Name = "labelValorComDesconto";
            this.labelValorComDesconto.Size = new System.Drawing.Size(275, 47);
            this.labelValorComDesconto.TabIndex = 0;
            this.labelValorComDesconto.Text = "0,00";
            this.labelValorComDesconto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelPrecodeVenda);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.groupBox1.Location = new System.Drawing.Point(189, 456);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(263, 75);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Preço de Venda";
            // 
            // labelPrecodeVenda
            // 
            this.labelPrecodeVenda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPrecodeVenda.Font = new System.Drawing.Font("Segoe WP", 27F);
            this.labelPrecodeVenda.ForeColor = System.Drawing.Color.Green;
            this.labelPrecodeVenda.Location = new System.Drawing.Point(3, 25);
            this.labelPrecodeVenda.Name = "labelPrecodeVenda";
            this.labelPrecodeVenda.Size = new System.Drawing.Size(257, 47);
            this.labelPrecodeVenda.TabIndex = 0;
            this.labelPrecodeVenda.Text = "0,00";
            this.labelPrecodeVenda.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBoxImagem
            // 
            this.pictureBoxImagem.Image = global::OBTETIX.Telas.Properties.Resources.ProdutoSemImagem;
            this.pictureBoxImagem.Location = new System.Drawing.Point(398, 203);
            this.pictureBoxImagem.Name = "pictureBoxImagem";
            this.pictureBoxImagem.Size = new System.Drawing.Size(342, 175);
            this.pictureBoxImagem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxImagem.TabIndex = 43;
            this.pictureBoxImagem.TabStop = false;
            // 
            // labelDescricaoProduto
            // 
            this.labelDescricaoProduto.BackColor = System.Drawing.Color.FromArgb(44, 62, 80);
            this.labelDescricaoProduto.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelDescricaoProduto.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.labelDescricaoProduto.ForeColor = System.Drawing.Color.White;
            this.labelDescricaoProduto.Image = global::OBTETIX.Telas.Properties.Resources.iconConsultaPreco;
            this.labelDescricaoProduto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelDescricaoProduto.Location = new System.Drawing.Point(0, 0);
            this.labelDescricaoProduto.Name = "labelDescricaoProduto";
            this.labelDescricaoProduto.Padding = new System.Windows.Forms.Padding(15, 5, 5, 5);
            this.labelDescricaoProduto.Size = new System.Drawing.Size(752, 52);
            this.labelDescricaoProduto.TabIndex = 1;
            this.labelDescricaoProduto.Text = "Consulta Preço";
            this.labelDescricaoProduto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numericUpDownDesconto
            // 
            this.numericUpDownDesconto.DecimalPlaces = 2;
            this.numericUpDownDesconto.Font = new System.Drawing.Font("Segoe WP", 27F);
            this.numericUpDownDesconto.Location = new System.Drawing.Point(203, 226);
            this.numericUpDownDesconto.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            131072});
            this.numericUpDownDesconto.Name = "numericUpDownDesconto";
            this.numericUpDownDesconto.Size = new System.Drawing.Size(189, 55);
            this.numericUpDownDesconto.TabIndex = 7;
            this.numericUpDownDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownDesconto.ValueChanged += new System.EventHandler(this.TxtBoxDesconto_ValueChanged);
            this.numericUpDownDesconto.Enter += new System.EventHandler(this.numericUpDownQuantidade_Enter);
            this.numericUpDownDesconto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtBoxDesconto_KeyDown);
            // 
            // LabelDesconto
            // 
            this.LabelDesconto.AutoSize = true;
            this.LabelDesconto.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.LabelDesconto.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LabelDesconto.Location = new System.Drawing.Point(199, 202);
            this.LabelDesconto.Name = "LabelDesconto";
            this.LabelDesconto.Size = new System.Drawing.Size(102, 21);
            this.LabelDesconto.TabIndex = 6;
            this.LabelDesconto.Text = "Desconto (%)";
            // 
            // buttonPesquisarSubGrupo
            // 
            this.buttonPesquisarSubGrupo.BackColor = System.Drawing.Color.White;
            this.buttonPesquisarSubGrupo.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonPesquisarSubGrupo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonPesquisarSubGrupo.FlatAppearance.BorderSize = 0;
            this.buttonPesquisarSubGrupo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPesquisarSubGrupo.Location = new System.Drawing.Point(697, 160);
            this.buttonPesquisarSubGrupo.Name = "buttonPesquisarSubGrupo";
            this.buttonPesquisarSubGrupo.Size = new System.Drawing.Size(42, 36);
            this.buttonPesquisarSubGrupo.TabIndex = 3;
            this.buttonPesquisarSubGrupo.UseVisualStyleBackColor = false;
            this.buttonPesquisarSubGrupo.Click += new System.EventHandler(this.buttonPesquisarSubGrupo_Click);
            // 
            // textBoxDescricaoProduto
            // 
            this.textBoxDescricaoProduto.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.textBoxDescricaoProduto.Location = new System.Drawing.Point(6, 159);
            this.textBoxDescricaoProduto.Name = "textBoxDescricaoProduto";
            this.textBoxDescricaoProduto.Size = new System.Drawing.Size(734, 38);
            this.textBoxDescricaoProduto.TabIndex = 2;
            this.textBoxDescricaoProduto.TextChanged += new System.EventHandler(this.textBoxDescricaoProduto_TextChanged);
            this.textBoxDescricaoProduto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxDescricaoProduto_KeyDown);
            // 
            // groupBoxPromocao
            // 
            this.groupBoxPromocao.Controls.Add(this.labelPromocao);
            this.groupBoxPromocao.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.groupBoxPromocao.Location = new System.Drawing.Point(6, 384);
            this.groupBoxPromocao.Name = "groupBoxPromocao";
            this.groupBoxPromocao.Size = new System.Drawing.Size(734, 66);
            this.groupBoxPromocao.TabIndex = 46;
            this.groupBoxPromocao.TabStop = false;
            this.groupBoxPromocao.Text = "Promoção";
            // 
            // labelPromocao
            // 
            this.labelPromocao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPromocao.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelPromocao.ForeColor = System.Drawing.Color.Gray;
            this.labelPromocao.Location = new System.Drawing.Point(3, 25);
            this.labelPromocao.Name = "labelPromocao";
            this.labelPromocao.Size = new System.Drawing.Size(728, 38);
            this.labelPromocao.TabIndex = 0;
            this.labelPromocao.Text = "Este produto não está em promoção";
            this.labelPromocao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelPromocao.TextChanged += new System.EventHandler(this.labelPromocao_TextChanged);
            // 
            // FormConsultaPreco
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(752, 543);
            this.Controls.Add(this.panelPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormConsultaPreco";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consulta Preço";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormConsultaPreco_KeyDown);
            this.panelPrincipal.ResumeLayout(false);
            this.panelPrincipal.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQuantidade)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImagem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDesconto)).EndInit();
            this.groupBoxPromocao.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelPrincipal;
        private System.Windows.Forms.Button buttonPesquisarSubGrupo;
        private System.Windows.Forms.TextBox textBoxDescricaoProduto;
        private System.Windows.Forms.Label labelQtdEstoque;
        private System.Windows.Forms.NumericUpDown numericUpDownDesconto;
        private System.Windows.Forms.Label LabelDesconto;
        private System.Windows.Forms.Label labelPrecodeVenda;
        private System.Windows.Forms.Label labelValorComDesconto;
        private System.Windows.Forms.Label labelDescricaoProduto;
        private System.Windows.Forms.PictureBox pictureBoxImagem;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown numericUpDownQuantidade;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label labelProduto;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label labelLocalizacao;
        private System.Windows.Forms.GroupBox groupBoxPromocao;
        private System.Windows.Forms.Label labelPromocao;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
