namespace Comercio.TelaTesteVenda
{
    partial class FormTesteVenda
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTesteVenda));
            this.numericUpDownQtdVendas = new System.Windows.Forms.NumericUpDown();
            this.labelQtdVendas = new System.Windows.Forms.Label();
            this.numericUpDownIniProd = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownFimProd = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownQtdCancelInicio = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownQtdCancelFim = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDownQtdProdINic = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownQtdProdFim = new System.Windows.Forms.NumericUpDown();
            this.labelqTDiTENS = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.buttonPagamentoParcial = new System.Windows.Forms.Button();
            this.buttonSair = new System.Windows.Forms.Button();
            this.checkBoxNotaManual = new System.Windows.Forms.CheckBox();
            this.numericUpDownDescMin = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownDescMax = new System.Windows.Forms.NumericUpDown();
            this.labelDesconto = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQtdVendas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIniProd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFimProd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQtdCancelInicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQtdCancelFim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQtdProdINic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQtdProdFim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDescMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDescMax)).BeginInit();
            this.SuspendLayout();
            // 
            // numericUpDownQtdVendas
            // 
            this.numericUpDownQtdVendas.Font = new System.Drawing.Font("Segoe WP", 20F);
            this.numericUpDownQtdVendas.Location = new System.Drawing.Point(16, 33);
            this.numericUpDownQtdVendas.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.numericUpDownQtdVendas.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownQtdVendas.Name = "numericUpDownQtdVendas";
            this.numericUpDownQtdVendas.Size = new System.Drawing.Size(386, 43);
            this.numericUpDownQtdVendas.TabIndex = 1;
            this.numericUpDownQtdVendas.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownQtdVendas.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownQtdVendas.Enter += new System.EventHandler(this.numericUpDownQtdVendas_Enter);
            // 
            // labelQtdVendas
            // 
            this.labelQtdVendas.AutoSize = true;
            this.labelQtdVendas.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelQtdVendas.Location = new System.Drawing.Point(12, 9);
            this.labelQtdVendas.Name = "labelQtdVendas";
            this.labelQtdVendas.Size = new System.Drawing.Size(128, 21);
            this.labelQtdVendas.TabIndex = 0;
            this.labelQtdVendas.Text = "Quantas vendas?";
            // 
            // numericUpDownIniProd
            // 
            this.numericUpDownIniProd.Font = new System.Drawing.Font("Segoe WP", 20F);
            this.numericUpDownIniProd.Location = new System.Drawing.Point(16, 103);
            this.numericUpDownIniProd.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.numericUpDownIniProd.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownIniProd.Name = "numericUpDownIniProd";
            this.numericUpDownIniProd.Size = new System.Drawing.Size(124, 43);
            this.numericUpDownIniProd.TabIndex = 3;
            this.numericUpDownIniProd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownIniProd.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownIniProd.ValueChanged += new System.EventHandler(this.numericUpDownIniProd_ValueChanged);
            this.numericUpDownIniProd.Enter += new System.EventHandler(this.numericUpDownQtdVendas_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.label1.Location = new System.Drawing.Point(12, 81);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(167, 19);
            this.label1.TabIndex = 2;
            this.label1.Text = "Quantos itens por venda?";
            // 
            // numericUpDownFimProd
            // 
            this.numericUpDownFimProd.Font = new System.Drawing.Font("Segoe WP", 20F);
            this.numericUpDownFimProd.Location = new System.Drawing.Point(244, 102);
            this.numericUpDownFimProd.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.numericUpDownFimProd.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownFimProd.Name = "numericUpDownFimProd";
            this.numericUpDownFimProd.Size = new System.Drawing.Size(158, 43);
            this.numericUpDownFimProd.TabIndex = 5;
            this.numericUpDownFimProd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownFimProd.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDownFimProd.ValueChanged += new System.EventHandler(this.numericUpDownFimProd_ValueChanged);
            this.numericUpDownFimProd.Enter += new System.EventHandler(this.numericUpDownQtdVendas_Enter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe WP", 20F);
            this.label2.Location = new System.Drawing.Point(180, 108);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 36);
            this.label2.TabIndex = 4;
            this.label2.Text = "à";
            // 
            // numericUpDownQtdCancelInicio
            // 
            this.numericUpDownQtdCancelInicio.Font = new System.Drawing.Font("Segoe WP", 20F);
            this.numericUpDownQtdCancelInicio.Location = new System.Drawing.Point(16, 243);
            this.numericUpDownQtdCancelInicio.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.numericUpDownQtdCancelInicio.Name = "numericUpDownQtdCancelInicio";
            this.numericUpDownQtdCancelInicio.Size = new System.Drawing.Size(124, 43);
            this.numericUpDownQtdCancelInicio.TabIndex = 11;
            this.numericUpDownQtdCancelInicio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownQtdCancelInicio.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownQtdCancelInicio.ValueChanged += new System.EventHandler(this.numericUpDownQtdCancelInicio_ValueChanged);
            this.numericUpDownQtdCancelInicio.Enter += new System.EventHandler(this.numericUpDownQtdVendas_Enter);
            // 
            // numericUpDownQtdCancelFim
            // 
            this.numericUpDownQtdCancelFim.Font = new System.Drawing.Font("Segoe WP", 20F);
            this.numericUpDownQtdCancelFim.Location = new System.Drawing.Point(244, 242);
            this.numericUpDownQtdCancelFim.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.numericUpDownQtdCancelFim.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownQtdCancelFim.Name = "numericUpDownQtdCancelFim";
            this.numericUpDownQtdCancelFim.Size = new System.Drawing.Size(158, 43);
            this.numericUpDownQtdCancelFim.TabIndex = 13;
            this.numericUpDownQtdCancelFim.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownQtdCancelFim.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDownQtdCancelFim.ValueChanged += new System.EventHandler(this.numericUpDownQtdCancelFim_ValueChanged);
            this.numericUpDownQtdCancelFim.Enter += new System.EventHandler(this.numericUpDownQtdVendas_Enter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.label3.Location = new System.Drawing.Point(12, 221);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(234, 19);
            this.label3.TabIndex = 10;
            this.label3.Text = "Cancelar itens a cancelar por venda ?";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe WP", 20F);
            this.label4.Location = new System.Drawing.Point(180, 248);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 36);
            this.label4.TabIndex = 12;
            this.label4.Text = "à";
            // 
            // numericUpDownQtdProdINic
            // 
            this.numericUpDownQtdProdINic.Font = new System.Drawing.Font("Segoe WP", 20F);
            this.numericUpDownQtdProdINic.Location = new System.Drawing.Point(16, 173);
            this.numericUpDownQtdProdINic.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.numericUpDownQtdProdINic.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownQtdProdINic.Name = "numericUpDownQtdProdINic";
            this.numericUpDownQtdProdINic.Size = new System.Drawing.Size(124, 43);
            this.numericUpDownQtdProdINic.TabIndex = 7;
            this.numericUpDownQtdProdINic.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownQtdProdINic.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownQtdProdINic.ValueChanged += new System.EventHandler(this.numericUpDownQtdProdINic_ValueChanged);
            this.numericUpDownQtdProdINic.Enter += new System.EventHandler(this.numericUpDownQtdVendas_Enter);
            // 
            // numericUpDownQtdProdFim
            // 
            this.numericUpDownQtdProdFim.Font = new System.Drawing.Font("Segoe WP", 20F);
            this.numericUpDownQtdProdFim.Location = new System.Drawing.Point(244, 172);
            this.numericUpDownQtdProdFim.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.numericUpDownQtdProdFim.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownQtdProdFim.Name = "numericUpDownQtdProdFim";
            this.numericUpDownQtdProdFim.Size = new System.Drawing.Size(158, 43);
            this.numericUpDownQtdProdFim.TabIndex = 9;
            this.numericUpDownQtdProdFim.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownQtdProdFim.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDownQtdProdFim.ValueChanged += new System.EventHandler(this.numericUpDownQtdProdFim_ValueChanged);
            this.numericUpDownQtdProdFim.Enter += new System.EventHandler(this.numericUpDownQtdVendas_Enter);
            // 
            // labelqTDiTENS
            // 
            this.labelqTDiTENS.AutoSize = true;
            this.labelqTDiTENS.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelqTDiTENS.Location = new System.Drawing.Point(12, 151);
            this.labelqTDiTENS.Name = "labelqTDiTENS";
            this.labelqTDiTENS.Size = new System.Drawing.Size(258, 19);
            this.labelqTDiTENS.TabIndex = 6;
            this.labelqTDiTENS.Text = "Quantidade de cada produto por venda?";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe WP", 20F);
            this.label6.Location = new System.Drawing.Point(180, 178);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 36);
            this.label6.TabIndex = 8;
            this.label6.Text = "à";
            // 
            // buttonPagamentoParcial
            // 
            this.buttonPagamentoParcial.BackColor = System.Drawing.Color.FromArgb(52, 152, 219);
            this.buttonPagamentoParcial.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonPagamentoParcial.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonPagamentoParcial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPagamentoParcial.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.buttonPagamentoParcial.ForeColor = System.Drawing.Color.White;
            this.buttonPagamentoParcial.Image = global::Comercio.Properties.Resources.IconOk3;
            this.buttonPagamentoParcial.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonPagamentoParcial.Location = new System.Drawing.Point(227, 419);
            this.buttonPagamentoParcial.Margin = new System.Windows.Forms.Padding(0);
            this.buttonPagamentoParcial.Name = "buttonPagamentoParcial";
            this.buttonPagamentoParcial.Padding = new System.Windows.Forms.Padding(3);
            this.buttonPagamentoParcial.Size = new System.Drawing.Size(175, 58);
            this.buttonPagamentoParcial.TabIndex = 19;
            this.buttonPagamentoParcial.Text = "Confirmar\r\ne Iniciar Teste";
            this.buttonPagamentoParcial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonPagamentoParcial.UseVisualStyleBackColor = false;
            this.buttonPagamentoParcial.Click += new System.EventHandler(this.buttonPagamentoParcial_Click);
            // 
            // buttonSair
            // 
            this.buttonSair.BackColor = System.Drawing.Color.FromArgb(192, 57, 43);
            this.buttonSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonSair.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.buttonSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSair.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.buttonSair.ForeColor = System.Drawing.Color.White;
            this.buttonSair.Image = global::Comercio.Properties.Resources.IconRemove11;
            this.buttonSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSair.Location = new System.Drawing.Point(16, 419);
            this.buttonSair.Margin = new System.Windows.Forms.Padding(0);
            this.buttonSair.Name = "buttonSair";
            this.buttonSair.Padding = new System.Windows.Forms.Padding(3);
            this.buttonSair.Size = new System.Drawing.Size(101, 58);
            this.buttonSair.TabIndex = 20;
            this.buttonSair.Text = "Sair";
            this.buttonSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSair.UseVisualStyleBackColor = false;
            this.buttonSair.Click += new System.EventHandler(this.buttonSair_Click);
            // 
            // checkBoxNotaManual
            // 
            this.checkBoxNotaManual.AutoSize = true;
            this.checkBoxNotaManual.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.checkBoxNotaManual.Location = new System.Drawing.Point(16, 372);
            this.checkBoxNotaManual.Name = "checkBoxNotaManual";
            this.checkBoxNotaManual.Size = new System.Drawing.Size(131, 28);
            this.checkBoxNotaManual.TabIndex = 18;
            this.checkBoxNotaManual.Text = "Nota Manual";
            this.checkBoxNotaManual.UseVisualStyleBackColor = true;
            // 
            // numericUpDownDescMin
            // 
            this.numericUpDownDescMin.Font = new System.Drawing.Font("Segoe WP", 20F);
            this.numericUpDownDescMin.Location = new System.Drawing.Point(16, 311);
            this.numericUpDownDescMin.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.numericUpDownDescMin.Name = "numericUpDownDescMin";
            this.numericUpDownDescMin.Size = new System.Drawing.Size(124, 43);
            this.numericUpDownDescMin.TabIndex = 15;
            this.numericUpDownDescMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownDescMin.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownDescMin.ValueChanged += new System.EventHandler(this.numericUpDownDescMin_ValueChanged);
            this.numericUpDownDescMin.Enter += new System.EventHandler(this.numericUpDownQtdVendas_Enter);
            // 
            // numericUpDownDescMax
            // 
            this.numericUpDownDescMax.Font = new System.Drawing.Font("Segoe WP", 20F);
            this.numericUpDownDescMax.Location = new System.Drawing.Point(244, 310);
            this.numericUpDownDescMax.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.numericUpDownDescMax.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownDescMax.Name = "numericUpDownDescMax";
            this.numericUpDownDescMax.Size = new System.Drawing.Size(158, 43);
            this.numericUpDownDescMax.TabIndex = 17;
            this.numericUpDownDescMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownDescMax.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDownDescMax.ValueChanged += new System.EventHandler(this.numericUpDownDescMax_ValueChanged);
            this.numericUpDownDescMax.Enter += new System.EventHandler(this.numericUpDownQtdVendas_Enter);
            // 
            // labelDesconto
            // 
            this.labelDesconto.AutoSize = true;
            this.labelDesconto.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelDesconto.Location = new System.Drawing.Point(12, 289);
            this.labelDesconto.Name = "labelDesconto";
            this.labelDesconto.Size = new System.Drawing.Size(130, 19);
            this.labelDesconto.TabIndex = 14;
            this.labelDesconto.Text = "Desconto por Item?";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe WP", 20F);
            this.label7.Location = new System.Drawing.Point(180, 316);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 36);
            this.label7.TabIndex = 16;
            this.label7.Text = "à";
            // 
            // FormTesteVenda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 486);
            this.Controls.Add(this.checkBoxNotaManual);
            this.Controls.Add(this.buttonSair);
            this.Controls.Add(this.buttonPagamentoParcial);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelqTDiTENS);
            this.Controls.Add(this.numericUpDownQtdProdFim);
            this.Controls.Add(this.labelDesconto);
            this.Controls.Add(this.numericUpDownDescMax);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numericUpDownQtdCancelFim);
            this.Controls.Add(this.numericUpDownQtdProdINic);
            this.Controls.Add(this.numericUpDownDescMin);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericUpDownQtdCancelInicio);
            this.Controls.Add(this.numericUpDownFimProd);
            this.Controls.Add(this.numericUpDownIniProd);
            this.Controls.Add(this.labelQtdVendas);
            this.Controls.Add(this.numericUpDownQtdVendas);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTesteVenda";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Teste de Vendas";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormTesteVenda_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQtdVendas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIniProd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFimProd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQtdCancelInicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQtdCancelFim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQtdProdINic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQtdProdFim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDescMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDescMax)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.NumericUpDown numericUpDownQtdVendas;
        private System.Windows.Forms.Label labelQtdVendas;
        private System.Windows.Forms.NumericUpDown numericUpDownIniProd;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDownFimProd;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDownQtdCancelInicio;
        private System.Windows.Forms.NumericUpDown numericUpDownQtdCancelFim;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericUpDownQtdProdINic;
        private System.Windows.Forms.NumericUpDown numericUpDownQtdProdFim;
        private System.Windows.Forms.Label labelqTDiTENS;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button buttonPagamentoParcial;
        private System.Windows.Forms.Button buttonSair;
        private System.Windows.Forms.CheckBox checkBoxNotaManual;
        private System.Windows.Forms.NumericUpDown numericUpDownDescMin;
        private System.Windows.Forms.NumericUpDown numericUpDownDescMax;
        private System.Windows.Forms.Label labelDesconto;
        private System.Windows.Forms.Label label7;
    }
}
