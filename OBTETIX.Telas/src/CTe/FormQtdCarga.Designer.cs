namespace OBTETIX.Telas.CTe
{
    partial class FormQtdCarga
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
            this.labelUnidade = new System.Windows.Forms.Label();
            this.comboBoxUnidade = new System.Windows.Forms.ComboBox();
            this.labelTipoMedida = new System.Windows.Forms.Label();
            this.textBoxTipoMedida = new System.Windows.Forms.TextBox();
            this.labelQuantidade = new System.Windows.Forms.Label();
            this.numericUpDownQuantidade = new System.Windows.Forms.NumericUpDown();
            this.buttonConfirmar = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQuantidade)).BeginInit();
            this.SuspendLayout();
            // 
            // labelUnidade
            // 
            this.labelUnidade.Location = new System.Drawing.Point(12, 12);
            this.labelUnidade.Name = "labelUnidade";
            this.labelUnidade.Text = "Unidade";
            this.labelUnidade.AutoSize = true;
            // 
            // comboBoxUnidade
            // 
            this.comboBoxUnidade.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.comboBoxUnidade.Location = new System.Drawing.Point(15, 30);
            this.comboBoxUnidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUnidade.Name = "comboBoxUnidade";
            this.comboBoxUnidade.Size = new System.Drawing.Size(160, 25);
            this.comboBoxUnidade.TabIndex = 0;
            // 
            // labelTipoMedida
            // 
            this.labelTipoMedida.Location = new System.Drawing.Point(12, 62);
            this.labelTipoMedida.Name = "labelTipoMedida";
            this.labelTipoMedida.Text = "Tipo da medida";
            this.labelTipoMedida.AutoSize = true;
            // 
            // textBoxTipoMedida
            // 
            this.textBoxTipoMedida.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.textBoxTipoMedida.Location = new System.Drawing.Point(15, 80);
            this.textBoxTipoMedida.MaxLength = 20;
            this.textBoxTipoMedida.Name = "textBoxTipoMedida";
            this.textBoxTipoMedida.Size = new System.Drawing.Size(350, 25);
            this.textBoxTipoMedida.TabIndex = 1;
            // 
            // labelQuantidade
            // 
            this.labelQuantidade.Location = new System.Drawing.Point(12, 112);
            this.labelQuantidade.Name = "labelQuantidade";
            this.labelQuantidade.Text = "Quantidade";
            this.labelQuantidade.AutoSize = true;
            // 
            // numericUpDownQuantidade
            // 
            this.numericUpDownQuantidade.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.numericUpDownQuantidade.Location = new System.Drawing.Point(15, 130);
            this.numericUpDownQuantidade.DecimalPlaces = 4;
            this.numericUpDownQuantidade.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.numericUpDownQuantidade.Name = "numericUpDownQuantidade";
            this.numericUpDownQuantidade.Size = new System.Drawing.Size(160, 25);
            this.numericUpDownQuantidade.TabIndex = 2;
            // 
            // buttonConfirmar
            // 
            this.buttonConfirmar.Location = new System.Drawing.Point(245, 172);
            this.buttonConfirmar.Name = "buttonConfirmar";
            this.buttonConfirmar.Size = new System.Drawing.Size(120, 36);
            this.buttonConfirmar.TabIndex = 3;
            this.buttonConfirmar.Text = "Confirmar";
            this.buttonConfirmar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConfirmar.UseVisualStyleBackColor = true;
            this.buttonConfirmar.Click += new System.EventHandler(this.buttonConfirmar_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.Location = new System.Drawing.Point(15, 172);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Size = new System.Drawing.Size(120, 36);
            this.BtnSair.TabIndex = 4;
            this.BtnSair.Text = "Sair [Esc]";
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.UseVisualStyleBackColor = true;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // FormQtdCarga
            // 
            this.AcceptButton = this.buttonConfirmar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.BtnSair;
            this.ClientSize = new System.Drawing.Size(380, 220);
            this.Controls.Add(this.labelUnidade);
            this.Controls.Add(this.comboBoxUnidade);
            this.Controls.Add(this.labelTipoMedida);
            this.Controls.Add(this.textBoxTipoMedida);
            this.Controls.Add(this.labelQuantidade);
            this.Controls.Add(this.numericUpDownQuantidade);
            this.Controls.Add(this.buttonConfirmar);
            this.Controls.Add(this.BtnSair);
            this.KeyPreview = true;
            this.Name = "FormQtdCarga";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Quantidade da carga";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQuantidade)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelUnidade;
        private System.Windows.Forms.ComboBox comboBoxUnidade;
        private System.Windows.Forms.Label labelTipoMedida;
        private System.Windows.Forms.TextBox textBoxTipoMedida;
        private System.Windows.Forms.Label labelQuantidade;
        private System.Windows.Forms.NumericUpDown numericUpDownQuantidade;
        private System.Windows.Forms.Button buttonConfirmar;
        private System.Windows.Forms.Button BtnSair;
    }
}
