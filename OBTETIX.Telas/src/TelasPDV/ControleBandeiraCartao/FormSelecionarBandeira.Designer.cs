namespace OBTETIX.Telas.TelasPDV.ControleBandeiraCartao
{
    partial class FormSelecionarBandeira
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSelecionarBandeira));
            this.numericUpDownParcelas = new System.Windows.Forms.NumericUpDown();
            this.labelParcelas = new System.Windows.Forms.Label();
            this.labelBandeira = new System.Windows.Forms.Label();
            this.labelInfo = new System.Windows.Forms.Label();
            this.buttonCancelar = new System.Windows.Forms.Button();
            this.buttonAddFormaPagamento = new System.Windows.Forms.Button();
            this.labelValorParcela = new System.Windows.Forms.Label();
            this.imageComboBoxEditBand = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.labelParcelasMaximas = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownParcelas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditBand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // numericUpDownParcelas
            // 
            this.numericUpDownParcelas.Enabled = false;
            this.numericUpDownParcelas.Font = new System.Drawing.Font("Segoe WP", 21F);
            this.numericUpDownParcelas.Location = new System.Drawing.Point(389, 96);
            this.numericUpDownParcelas.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.numericUpDownParcelas.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownParcelas.Name = "numericUpDownParcelas";
            this.numericUpDownParcelas.Size = new System.Drawing.Size(133, 45);
            this.numericUpDownParcelas.TabIndex = 4;
            this.numericUpDownParcelas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownParcelas.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownParcelas.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownParcelas_KeyPress);
            this.numericUpDownParcelas.Validated += new System.EventHandler(this.numericUpDownParcelas_Validated);
            // 
            // labelParcelas
            // 
            this.labelParcelas.AutoSize = true;
            this.labelParcelas.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelParcelas.ForeColor = System.Drawing.Color.Black;
            this.labelParcelas.Location = new System.Drawing.Point(385, 72);
            this.labelParcelas.Name = "labelParcelas";
            this.labelParcelas.Size = new System.Drawing.Size(67, 21);
            this.labelParcelas.TabIndex = 3;
            this.labelParcelas.Text = "Parcelas";
            // 
            // labelBandeira
            // 
            this.labelBandeira.AutoSize = true;
            this.labelBandeira.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelBandeira.ForeColor = System.Drawing.Color.Black;
            this.labelBandeira.Location = new System.Drawing.Point(8, 73);
            this.labelBandeira.Name = "labelBandeira";
            this.labelBandeira.Size = new System.Drawing.Size(71, 21);
            this.labelBandeira.TabIndex = 1;
            this.labelBandeira.Text = "Bandeira";
            // 
            // labelInfo
            // 
            this.labelInfo.BackColor = System.Drawing.Color.FromArgb(44, 62, 80);
            this.labelInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelInfo.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.labelInfo.ForeColor = System.Drawing.Color.White;
            this.labelInfo.Image = global::OBTETIX.Telas.Properties.Resources.iconCartaoCredito;
            this.labelInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelInfo.Location = new System.Drawing.Point(0, 0);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.labelInfo.Size = new System.Drawing.Size(532, 58);
            this.labelInfo.TabIndex = 0;
            this.labelInfo.Text = "CARTÃO DE CRÉDITO R$ 20,00";
            this.labelInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.BackColor = System.Drawing.Color.FromArgb(192, 57, 43);
            this.buttonCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonCancelar.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonCancelar.FlatAppearance.BorderSize = 0;
            this.buttonCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancelar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonCancelar.ForeColor = System.Drawing.Color.White;
            this.buttonCancelar.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.buttonCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCancelar.Location = new System.Drawing.Point(12, 179);
            this.buttonCancelar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.buttonCancelar.Size = new System.Drawing.Size(133, 53);
            this.buttonCancelar.TabIndex = 6;
            this.buttonCancelar.Text = "Cancelar";
            this.buttonCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCancelar.UseVisualStyleBackColor = false;
            this.buttonCancelar.Click += new System.EventHandler(this.buttonCancelar_Click);
            // 
            // buttonAddFormaPagamento
            // 
            this.buttonAddFormaPagamento.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.buttonAddFormaPagamento.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonAddFormaPagamento.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonAddFormaPagamento.FlatAppearance.BorderSize = 0;
            this.buttonAddFormaPagamento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddFormaPagamento.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.buttonAddFormaPagamento.ForeColor = System.Drawing.Color.White;
            this.buttonAddFormaPagamento.Image = global::OBTETIX.Telas.Properties.Resources.IconOk11;
            this.buttonAddFormaPagamento.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAddFormaPagamento.Location = new System.Drawing.Point(345, 179);
            this.buttonAddFormaPagamento.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonAddFormaPagamento.Name = "buttonAddFormaPagamento";
            this.buttonAddFormaPagamento.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.buttonAddFormaPagamento.Size = new System.Drawing.Size(177, 53);
            this.buttonAddFormaPagamento.TabIndex = 5;
            this.buttonAddFormaPagamento.Text = "Confirmar [F5]";
            this.buttonAddFormaPagamento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAddFormaPagamento.UseVisualStyleBackColor = false;
            this.buttonAddFormaPagamento.Click += new System.EventHandler(this.buttonAddFormaPagamento_Click);
            // 
            // labelValorParcela
            // 
            this.labelValorParcela.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelValorParcela.ForeColor = System.Drawing.Color.Gray;
            this.labelValorParcela.Location = new System.Drawing.Point(345, 145);
            this.labelValorParcela.Name = "labelValorParcela";
            this.labelValorParcela.Size = new System.Drawing.Size(177, 27);
            this.labelValorParcela.TabIndex = 1;
            this.labelValorParcela.Text = "1x R$20,00";
            this.labelValorParcela.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // imageComboBoxEditBand
            // 
            this.imageComboBoxEditBand.Location = new System.Drawing.Point(12, 97);
            this.imageComboBoxEditBand.Name = "imageComboBoxEditBand";
            this.imageComboBoxEditBand.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 21F);
            this.imageComboBoxEditBand.Properties.Appearance.Options.UseFont = true;
            this.imageComboBoxEditBand.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.imageComboBoxEditBand.Properties.AppearanceDropDown.Options.UseFont = true;
            this.imageComboBoxEditBand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imageComboBoxEditBand.Size = new System.Drawing.Size(371, 44);
            this.imageComboBoxEditBand.TabIndex = 7;
            this.imageComboBoxEditBand.SelectedIndexChanged += new System.EventHandler(this.imageComboBoxEditBand_SelectedIndexChanged);
            // 
            // labelParcelasMaximas
            // 
            this.labelParcelasMaximas.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelParcelasMaximas.ForeColor = System.Drawing.Color.Gray;
            this.labelParcelasMaximas.Location = new System.Drawing.Point(458, 73);
            this.labelParcelasMaximas.Name = "labelParcelasMaximas";
            this.labelParcelasMaximas.Size = new System.Drawing.Size(64, 21);
            this.labelParcelasMaximas.TabIndex = 3;
            this.labelParcelasMaximas.Text = "max: 1";
            this.labelParcelasMaximas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FormSelecionarBandeira
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(532, 246);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.numericUpDownParcelas);
            this.Controls.Add(this.labelValorParcela);
            this.Controls.Add(this.labelBandeira);
            this.Controls.Add(this.labelParcelasMaximas);
            this.Controls.Add(this.labelParcelas);
            this.Controls.Add(this.buttonCancelar);
            this.Controls.Add(this.buttonAddFormaPagamento);
            this.Controls.Add(this.imageComboBoxEditBand);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSelecionarBandeira";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Selecione a bandeira do cartão";
            this.Load += new System.EventHandler(this.FormSelecionarBandeira_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSelecionarBandeira_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownParcelas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditBand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.NumericUpDown numericUpDownParcelas;
        private System.Windows.Forms.Label labelParcelas;
        private System.Windows.Forms.Button buttonAddFormaPagamento;
        private System.Windows.Forms.Label labelBandeira;
        private System.Windows.Forms.Label labelInfo;
        private System.Windows.Forms.Button buttonCancelar;
        private System.Windows.Forms.Label labelValorParcela;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEditBand;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private System.Windows.Forms.Label labelParcelasMaximas;
    }
}
