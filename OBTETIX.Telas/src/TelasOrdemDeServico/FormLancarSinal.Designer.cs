namespace OBTETIX.Telas.TelasOrdemDeServico
{
    partial class FormLancarSinal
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLancarSinal));
            this.gridPagamentos = new DevExpress.XtraGrid.GridControl();
            this.gridViewPagamentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxFPagamento = new System.Windows.Forms.ComboBox();
            this.BtnSair = new System.Windows.Forms.Button();
            this.buttonAddFormaPagamento = new System.Windows.Forms.Button();
            this.ButtonConfirmar = new System.Windows.Forms.Button();
            this.labelDescricao = new System.Windows.Forms.Label();
            this.numericUpDownValorPago = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.labelNnehumaForma = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelTroco = new System.Windows.Forms.Label();
            this.labelValorSinal = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBoxDescricao = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelRestante = new System.Windows.Forms.Label();
            this.numericUpDownValorPagar = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridPagamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPagamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValorPago)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValorPagar)).BeginInit();
            this.SuspendLayout();
            // 
            // gridPagamentos
            // 
            this.gridPagamentos.Location = new System.Drawing.Point(348, 9);
            this.gridPagamentos.MainView = this.gridViewPagamentos;
            this.gridPagamentos.Name = "gridPagamentos";
            this.gridPagamentos.Size = new System.Drawing.Size(323, 243);
            this.gridPagamentos.TabIndex = 27;
            this.gridPagamentos.TabStop = false;
            this.gridPagamentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPagamentos});
            this.gridPagamentos.Visible = false;
            // 
            // gridViewPagamentos
            // 
            this.gridViewPagamentos.ActiveFilterEnabled = false;
            this.gridViewPagamentos.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewPagamentos.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.gridViewPagamentos.Appearance.Row.Options.UseFont = true;
            this.gridViewPagamentos.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewPagamentos.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewPagamentos.GridControl = this.gridPagamentos;
            this.gridViewPagamentos.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewPagamentos.Name = "gridViewPagamentos";
            this.gridViewPagamentos.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gridViewPagamentos.OptionsMenu.DialogFormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.gridViewPagamentos.OptionsMenu.EnableColumnMenu = false;
            this.gridViewPagamentos.OptionsMenu.EnableFooterMenu = false;
            this.gridViewPagamentos.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewPagamentos.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewPagamentos.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewPagamentos.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewPagamentos.OptionsMenu.ShowSplitItem = false;
            this.gridViewPagamentos.OptionsView.ShowGroupPanel = false;
            this.gridViewPagamentos.OptionsView.ShowIndicator = false;
            this.gridViewPagamentos.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(12, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(152, 20);
            this.label3.TabIndex = 2;
            this.label3.Text = "Forma de Pagamento";
            // 
            // comboBoxFPagamento
            // 
            this.comboBoxFPagamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFPagamento.Font = new System.Drawing.Font("Segoe WP", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxFPagamento.FormattingEnabled = true;
            this.comboBoxFPagamento.Location = new System.Drawing.Point(16, 88);
            this.comboBoxFPagamento.Name = "comboBoxFPagamento";
            this.comboBoxFPagamento.Size = new System.Drawing.Size(323, 44);
            this.comboBoxFPagamento.TabIndex = 3;
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.Cursor = System.Windows.Forms.Cursors.Default;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(16, 336);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(107, 52);
            this.BtnSair.TabIndex = 13;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // buttonAddFormaPagamento
            // 
            this.buttonAddFormaPagamento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.buttonAddFormaPagamento.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonAddFormaPagamento.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonAddFormaPagamento.FlatAppearance.BorderSize = 0;
            this.buttonAddFormaPagamento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAddFormaPagamento.Font = new System.Drawing.Font("Segoe WP", 13F);
            this.buttonAddFormaPagamento.ForeColor = System.Drawing.Color.White;
            this.buttonAddFormaPagamento.Image = global::OBTETIX.Telas.Properties.Resources.IconEntrar;
            this.buttonAddFormaPagamento.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAddFormaPagamento.Location = new System.Drawing.Point(167, 207);
            this.buttonAddFormaPagamento.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonAddFormaPagamento.Name = "buttonAddFormaPagamento";
            this.buttonAddFormaPagamento.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.buttonAddFormaPagamento.Size = new System.Drawing.Size(171, 45);
            this.buttonAddFormaPagamento.TabIndex = 9;
            this.buttonAddFormaPagamento.Text = "Incluir";
            this.buttonAddFormaPagamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAddFormaPagamento.UseVisualStyleBackColor = false;
            this.buttonAddFormaPagamento.Click += new System.EventHandler(this.buttonAddFormaPagamento_Click);
            // 
            // ButtonConfirmar
            // 
            this.ButtonConfirmar.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.ButtonConfirmar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonConfirmar.Cursor = System.Windows.Forms.Cursors.Default;
            this.ButtonConfirmar.FlatAppearance.BorderSize = 0;
            this.ButtonConfirmar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonConfirmar.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.ButtonConfirmar.ForeColor = System.Drawing.Color.White;
            this.ButtonConfirmar.Image = global::OBTETIX.Telas.Properties.Resources.IconOk3;
            this.ButtonConfirmar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonConfirmar.Location = new System.Drawing.Point(508, 336);
            this.ButtonConfirmar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonConfirmar.Name = "ButtonConfirmar";
            this.ButtonConfirmar.Padding = new System.Windows.Forms.Padding(10);
            this.ButtonConfirmar.Size = new System.Drawing.Size(163, 52);
            this.ButtonConfirmar.TabIndex = 12;
            this.ButtonConfirmar.Text = "Finalizar [F5]";
            this.ButtonConfirmar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonConfirmar.UseVisualStyleBackColor = false;
            this.ButtonConfirmar.Click += new System.EventHandler(this.ButtonConfirmar_Click);
            // 
            // labelDescricao
            // 
            this.labelDescricao.AutoSize = true;
            this.labelDescricao.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.labelDescricao.ForeColor = System.Drawing.Color.Black;
            this.labelDescricao.Location = new System.Drawing.Point(12, 9);
            this.labelDescricao.Name = "labelDescricao";
            this.labelDescricao.Size = new System.Drawing.Size(74, 20);
            this.labelDescricao.TabIndex = 0;
            this.labelDescricao.Text = "Descrição";
            // 
            // numericUpDownValorPago
            // 
            this.numericUpDownValorPago.DecimalPlaces = 2;
            this.numericUpDownValorPago.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.numericUpDownValorPago.Location = new System.Drawing.Point(168, 159);
            this.numericUpDownValorPago.Maximum = new decimal(new int[] {
            -1304428545,
            434162106,
            542,
            0});
            this.numericUpDownValorPago.Name = "numericUpDownValorPago";
            this.numericUpDownValorPago.Size = new System.Drawing.Size(171, 38);
            this.numericUpDownValorPago.TabIndex = 7;
            this.numericUpDownValorPago.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownValorPago.Enter += new System.EventHandler(this.numericUpDownValorPago_Enter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(164, 135);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 21);
            this.label4.TabIndex = 6;
            this.label4.Text = "Valor Pago";
            // 
            // labelNnehumaForma
            // 
            this.labelNnehumaForma.Font = new System.Drawing.Font("Segoe WP", 20F);
            this.labelNnehumaForma.ForeColor = System.Drawing.Color.Gray;
            this.labelNnehumaForma.Location = new System.Drawing.Point(348, 9);
            this.labelNnehumaForma.Name = "labelNnehumaForma";
            this.labelNnehumaForma.Size = new System.Drawing.Size(323, 243);
            this.labelNnehumaForma.TabIndex = 8;
            this.labelNnehumaForma.Text = "Nenhuma forma de pagamento inclusa.";
            this.labelNnehumaForma.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelTroco);
            this.groupBox3.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.groupBox3.Location = new System.Drawing.Point(460, 260);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(211, 66);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Troco";
            // 
            // labelTroco
            // 
            this.labelTroco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTroco.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelTroco.ForeColor = System.Drawing.Color.Black;
            this.labelTroco.Location = new System.Drawing.Point(3, 23);
            this.labelTroco.Name = "labelTroco";
            this.labelTroco.Size = new System.Drawing.Size(205, 40);
            this.labelTroco.TabIndex = 0;
            this.labelTroco.Text = "0,00";
            this.labelTroco.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelValorSinal
            // 
            this.labelValorSinal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelValorSinal.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelValorSinal.ForeColor = System.Drawing.Color.Black;
            this.labelValorSinal.Location = new System.Drawing.Point(3, 23);
            this.labelValorSinal.Name = "labelValorSinal";
            this.labelValorSinal.Size = new System.Drawing.Size(211, 40);
            this.labelValorSinal.TabIndex = 0;
            this.labelValorSinal.Text = "0,00";
            this.labelValorSinal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelValorSinal);
            this.groupBox1.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.groupBox1.Location = new System.Drawing.Point(16, 260);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(217, 66);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Valor do Sinal";
            // 
            // textBoxDescricao
            // 
            this.textBoxDescricao.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.textBoxDescricao.Location = new System.Drawing.Point(16, 32);
            this.textBoxDescricao.MaxLength = 200;
            this.textBoxDescricao.Name = "textBoxDescricao";
            this.textBoxDescricao.Size = new System.Drawing.Size(323, 29);
            this.textBoxDescricao.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelRestante);
            this.groupBox2.Font = new System.Drawing.Font("Segoe WP", 11F);
            this.groupBox2.Location = new System.Drawing.Point(239, 260);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(215, 66);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Restante";
            // 
            // labelRestante
            // 
            this.labelRestante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelRestante.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelRestante.ForeColor = System.Drawing.Color.Black;
            this.labelRestante.Location = new System.Drawing.Point(3, 23);
            this.labelRestante.Name = "labelRestante";
            this.labelRestante.Size = new System.Drawing.Size(209, 40);
            this.labelRestante.TabIndex = 0;
            this.labelRestante.Text = "0,00";
            this.labelRestante.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numericUpDownValorPagar
            // 
            this.numericUpDownValorPagar.DecimalPlaces = 2;
            this.numericUpDownValorPagar.Font = new System.Drawing.Font("Segoe WP", 17F);
            this.numericUpDownValorPagar.Location = new System.Drawing.Point(16, 159);
            this.numericUpDownValorPagar.Maximum = new decimal(new int[] {
            -1304428545,
            434162106,
            542,
            0});
            this.numericUpDownValorPagar.Name = "numericUpDownValorPagar";
            this.numericUpDownValorPagar.Size = new System.Drawing.Size(146, 38);
            this.numericUpDownValorPagar.TabIndex = 5;
            this.numericUpDownValorPagar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownValorPagar.Enter += new System.EventHandler(this.numericUpDownValorPago_Enter);
            this.numericUpDownValorPagar.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDownValorPagar_Validating);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(12, 135);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 21);
            this.label5.TabIndex = 4;
            this.label5.Text = "Valor Sinal";
            // 
            // FormLancarSinal
            // 
            this.AccessibleName = "OS-SINAL";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(691, 400);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.textBoxDescricao);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.labelNnehumaForma);
            this.Controls.Add(this.numericUpDownValorPagar);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.numericUpDownValorPago);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.labelDescricao);
            this.Controls.Add(this.gridPagamentos);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBoxFPagamento);
            this.Controls.Add(this.BtnSair);
            this.Controls.Add(this.buttonAddFormaPagamento);
            this.Controls.Add(this.ButtonConfirmar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLancarSinal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Novo Sinal";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormLancarSinal_FormClosing);
            this.Load += new System.EventHandler(this.FormLancarSinal_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormLancarSinal_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridPagamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPagamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValorPago)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValorPagar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridPagamentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPagamentos;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxFPagamento;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button buttonAddFormaPagamento;
        private System.Windows.Forms.Button ButtonConfirmar;
        private System.Windows.Forms.Label labelDescricao;
        private System.Windows.Forms.NumericUpDown numericUpDownValorPago;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelNnehumaForma;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label labelTroco;
        private System.Windows.Forms.Label labelValorSinal;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBoxDescricao;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelRestante;
        private System.Windows.Forms.NumericUpDown numericUpDownValorPagar;
        private System.Windows.Forms.Label label5;
    }
}
